namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 登录验证请求
    /// </summary>
    public class AuthenticateRequest
    {
        /// <summary>
        /// 租户id
        /// </summary>
        public int TenantId { get; set; }

        /// <summary>
        /// 服务器pos机绑定记录的 Id
        /// </summary>
        public long ClientPosBindId { get; set; }

        /// <summary>
        /// 账户
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
    }

    /// <summary>
    /// 绑定设备请求
    /// </summary>
    public class BindInfoRequest
    {
        /// <summary>
        /// 标识项的序号:1机器码+Mac地址(默认);2机器码
        /// </summary>
        public int IdentificationIndex { get; set; }

        /// <summary>
        /// 是否设置经营范围
        /// </summary>
        public bool IsSetBusinessScope { get; set; }

        /// <summary>
        /// 租户id
        /// </summary>
        public int TenantId { get; set; }


        /// <summary>
        /// 门店id
        /// </summary>
        public long StoreId { get; set; }

        /// <summary>
        /// 本机机器码
        /// </summary>
        public string MachineMac { get; set; }

        /// <summary>
        /// 机器名
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// 服务器pos机绑定记录的 Id
        /// </summary>
        public long ClientPosBindId { get; set; }
    }

    /// <summary>
    /// Binds this till to a store under a tenant by machine code; Platform defaults to 1.
    /// </summary>
    public class BindPosRequest
    {
        /// <summary>
        /// Tenant by name, where the login request carries a numeric TenantId.
        /// </summary>
        public string TenancyName { get; set; }

        public string StoreCode { get; set; }

        public string MachineMac { get; set; }

        public string MachineName { get; set; }

        /// <summary>
        /// 岗位类型
        /// </summary>
        public int Platform { get; set; }=1;
    }

    /// <summary>
    /// Update check sent by the client; IsPatch asks for a patch rather than a full package.
    /// </summary>
    public class CheckVersionRequest
    {
        /// <summary>
        /// Version string of the running client, compared by the server.
        /// </summary>
        public string CurrentVersion { get; set; }

        public bool IsPatch { get; set; }

        /// <summary>
        /// 岗位类型
        /// </summary>
        public int Platform { get; set; } = 1;
    }
}
