namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 修改密码请求类
    /// </summary>
    public class UpdatePasswordRequest
    {
        /// <summary>
        /// 旧密码
        /// </summary>
        /// <example>abc</example>
        public string OldPassword { get; set; }

        /// <summary>
        /// 新密码
        /// </summary>
        /// <example>defghi</example>
        public string Password { get; set; }
    }
}
