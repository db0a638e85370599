namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 被扫支付请求类
    /// </summary>
    public class TotalPayMicroPayRequest
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        public string service { get; set; } = "unified.trade.micropay";

        /// <summary>
        /// 版本编号
        /// </summary>
        public string version { get; set; } = "3.0.1";

        /// <summary>
        /// 签名方式
        /// </summary>
        public string sign_mode { get; set; } = "RSA";

        /// <summary>
        /// 机构代码
        /// </summary>
        public string mch_id { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        public string out_trade_no { get; set; }

        /// <summary>
        /// 商户订单简要描述
        /// </summary>
        public string body { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public int total_fee { get; set; }

        /// <summary>
        /// 本机的ip或者商户服务器的IP
        /// </summary>
        public string mch_create_ip { get; set; }

        /// <summary>
        /// 授权码; string(128)
        /// </summary>
        public string auth_code { get; set; }

        /// <summary>
        /// 终端设备号 
        /// </summary>
        public string device_info { get; set; }

        /// <summary>
        /// 商户名称 
        /// </summary>
        public string merchant_name { get; set; }

        /// <summary>
        /// 商品详情 
        /// 定义：[{goods_id:,goods_name:,quantity:,
        /// price:,goods_category:,body}]
        /// </summary>
        public string goods_detail { get; set; }

        /// <summary>
        /// 附加数据 
        /// </summary>
        public string attach { get; set; }

        /// <summary>
        /// 交易起始时间 
        /// </summary>
        public string time_start { get; set; }

        /// <summary>
        /// 交易结束时间
        /// </summary>
        public string time_expire { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string op_user_id { get; set; }

        /// <summary>
        /// 门店ID 顺联宝门店ID(对应收银系统的机构ID)
        /// </summary>
        public string op_shop_id { get; set; }

        /// <summary>
        /// 订单优惠标记 
        /// </summary>
        public string goods_tag { get; set; }

        /// <summary>
        /// 微信子商户的APPID
        /// </summary>
        public string sub_appid { get; set; }

        /// <summary>
        /// 扫码场景
        ///默认1.bar_code条形码及二维码
        /// </summary>
        public string scene { get; set; }

        /// <summary>
        /// 微信红包分期期数   
        /// </summary>
        public string hb_fq_num { get; set; }

        /// <summary>
        /// 微信红包分期转嫁给用户的费用比例 
        /// </summary>
        public string hb_fq_seller_percent { get; set; }

        /// <summary>
        /// 用于验证签名的数据
        /// </summary>
        public string sign { get; set; }

        /// <summary>
        /// 终端信息
        /// </summary>
        public string terminal_info { get; set; }
    }

    /// <summary>
    /// 被扫支付请求类-商品详情列表
    /// </summary>
    public class goods_detail
    {
        /// <summary>
        /// 微信商品ID
        /// </summary>
        public string goods_id { get; set; }

        /// <summary>
        /// 支付平台商品Id
        /// string(32)
        /// </summary>
        public string pay_goods_id { get; set; }

        /// <summary>
        /// 商品名称 
        /// </summary>
        public string goods_name { get; set; }

        /// <summary>
        /// 商品数量 
        /// </summary>
        public int quantity { get; set; }

        /// <summary>
        /// 商品的单价，以分为单位 
        /// </summary>
        public int price { get; set; }

        /// <summary>
        ///商品类目树，从商品类目根节点到叶子节点
        /// </summary>
        public string goods_category { get; set; }

        /// <summary>
        /// 商品描述信息
        /// </summary>
        public string body { get; set; }
 
    }

    /// <summary>
    /// 被扫支付请求类-终端信息
    /// </summary>
    public class terminal_info
    {
        /// <summary>
        /// 终端设备类型  
        /// whole number (2) fixed , “11” default
        /// </summary>
        public string device_type { get; set; } = "11";

        /// <summary>
        /// 经度    
        /// number (12，7)
        /// </summary>
        public decimal longitude { get; set; }

        /// <summary>
        /// 纬度 
        /// number (12，7)
        /// </summary>
        public decimal latitude { get; set; }

        /// <summary>
        /// IP地址     
        /// 字符串(15)
        /// </summary>
        public string ip_address { get; set; }

        /// <summary>
        /// 终端序列号
        /// 字符串(30) 
        /// </summary>
        public string serial_num { get; set; }

        /// <summary>
        /// 可以用于验证终端设备
        /// 字符串(32) 
        /// </summary>
        public string terminal_id { get; set; }

        /// <summary>
        /// 网络了解证件，SAM卡号 
        /// 字符串(32)
        /// </summary>
        public string network_license { get; set; }

        /// <summary>
        /// 用于解密指纹、签名等密文数据，设备生成的随机数+付款码的SHA256Base64的前10位
        /// 字符串(16)
        /// </summary>
        public string encrypt_factor { get; set; }

        /// <summary>
        ///指纹、签名密文
        /// base64编码，使用AES(密钥: encrypt_factor前八位asc码本身)加密，
        /// Base64编码，UTF-8编码
        /// 格式：指纹命令=指纹特征(当功能码为08时)+指纹explain+验证标志+SHA256摘要，
        /// 或 签名命令=NFC硬件识别码+时间戳+签名flag+SHA256摘要。
        /// </summary>
        public string cipher_text { get; set; }

        /// <summary>
        /// 应用版本号 uint8 主版本号(1 byte)+特征版本号(1 byte)+功能版本号(1 byte), 
        /// 默认为0.若需对应其他功能终端下发,看终端决定是否使用。
        /// 字符串(6)
        /// </summary>
        public string app_version { get; set; }

        /// <summary>
        /// Country number of the terminal, sent as part of terminal_info next to the device,
        /// location and security fields above. Note that TotalPayMicroPayRequest.terminal_info and
        /// goods_detail are plain strings, so these classes have to be serialised into them before
        /// signing. total_fee and goods_detail.price are ints; price is given in fen (the smallest
        /// currency unit), so 12.50 is sent as 1250. The service, version and sign_mode defaults
        /// name the gateway call and must match what the gateway expects.
        /// </summary>
        public string ctryno { get; set; }

        /// <summary>
        /// Area number of the terminal, serialised together with ctryno inside terminal_info.
        /// </summary>
        public string areano { get; set; }
    }
}
