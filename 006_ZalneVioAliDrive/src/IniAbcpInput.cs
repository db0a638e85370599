namespace ZalneVio.AliDrive
{
    /// <summary>
    /// 初始化小指令传入参数
    /// </summary>
    public class IniAbcpInput : BaseAbcpInput
    {
        /// <summary>
        /// 判断哪个版本的小主指令配置文件，做到适配复用小指令配置文件
        /// <para>1.0.0.0</para>
        /// </summary>
        public string app_version { get; set; } = "1.0.0.0";
    }

    /// <summary>
    /// 初始化小指令传入参数
    /// </summary>
    public class IniParamInput
    {
        /// <summary>
        /// BPS信息，资金收银JSAPI对应值：c0aeb71f-2f3e-4481-899b-6c37447ed813
        /// <para>pos收银即扫即付对应值：0465f10a-04b6-4762-847c-4071257eb75e</para>
        /// </summary>
        public string bpaasSign { get; set; } = "0465f10a-04b6-4762-847c-4071257eb75e";
        /// <summary>
        /// 编码字段，当传中文乱码，或返回数据乱码的时候可以启用，不然最终传文件的时候会出现还原乱码的情况，强制编码标志，为1时，为强制全部小指令输入输出数据编码为ANSI格式，为0时，所有数据在内部系统统一做UTF-8编码。
        /// </summary>
        public int encode_sys_ansi { get; set; } = 1;
        /// <summary>
        /// 商家信息
        /// </summary>
        public StoreInfo storeInfo { get; set; }
    }

    /// <summary>
    /// Sent as part of the init parameters; cashRegisterCode has to match the device number given
    /// at registration.
    /// </summary>
    public class StoreInfo
    {
        /// <summary>
        /// 商家门店编号
        /// <para>xxxxx</para>
        /// </summary>
        public string storeCode { get; set; }
        /// <summary>
        /// 商家门店名称
        /// <para>天府广场店</para>
        /// </summary>
        public string storeName { get; set; }
        /// <summary>
        /// 商家设备编号，注册的时候填写的设备编号，会核对必须填
        /// </summary>
        public string cashRegisterCode { get; set; }
    }
}
