namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 支付网络请求
    /// </summary>
    public class FuiouPayMoneyRequest
    {
        public string version { get; set; } = "1";
        /// <summary>
        /// 接入机构号
        /// </summary>
        public string ins_cd { get; set; }
        /// <summary>
        /// 商户代码
        /// </summary>
        public string mchnt_cd { get; set; }
        /// <summary>
        /// 终端号
        /// </summary>
        public string term_id { get; set; } = "88888888";
        /// <summary>
        /// 终端IP
        /// </summary>
        public string term_ip { get; set; } = "127.0.0.1";
        /// <summary>
        /// 场景 1-条码 2-声波 3-扫码  只有线下才是1  线上都是2
        /// </summary>
        public string sence { get; set; } = "1";
        /// <summary>
        /// 随机字符串
        /// </summary>
        public string random_str { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string sign { get; set; }
        /// <summary>
        /// 订单类型
        /// 微信：W01扫码 W07公众号wx    W09小程序
        /// 支付宝：A01扫码 A06生活号 A10服务窗
        /// 银联：U01 扫码   U06 数字货币
        /// 京东：J01 扫码
        /// </summary>
        public string order_type { get; set; }
        /// <summary>
        /// 商品描述
        /// </summary>
        public string goods_des { get; set; }
        /// <summary>
        /// 商品详情
        /// </summary>
        public string goods_detail { get; set; }
        /// <summary>
        /// 附加信息
        /// </summary>
        public string addn_inf { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string mchnt_order_no { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string curr_type { get; set; }
        /// <summary>
        /// 订单金额
        /// </summary>
        public long order_amt { get; set; }
        /// <summary>
        /// 交易起始时间
        /// </summary>
        public string txn_begin_ts { get; set; }
        /// <summary>
        /// 商品标记
        /// </summary>
        public string goods_tag { get; set; }
        /// <summary>
        /// 授权码
        /// </summary>
        public string auth_code { get; set; }
        /// <summary>
        /// appid
        /// </summary>
        public string reserved_sub_appid { get; set; }
        /// <summary>
        /// 是否禁用信用卡
        /// </summary>
        public string reserved_limit_pay { get; set; }
        /// <summary>
        /// 订单失效时间
        /// </summary>
        public long reserved_expire_minute { get; set; }
        /// <summary>
        /// 富友终端号
        /// </summary>
        public string reserved_fy_term_id { get; set; }
        /// <summary>
        /// 终端版本号
        /// </summary>
        public string reserved_fy_term_type { get; set; }
        /// <summary>
        /// 终端标识
        /// </summary>
        public string reserved_terminal_info { get; set; }
        /// <summary>
        /// 终端序列号
        /// </summary>
        public string reserved_fy_term_sn { get; set; }
        /// <summary>
        /// 设备名称
        /// </summary>
        public string reserved_device_info { get; set; }
        /// <summary>
        /// 支付宝扩展参数
        /// </summary>
        public string reserved_ali_extend_params { get; set; }
    }
    /// <summary>
    /// ali消费推广渠道。
    /// </summary>
    public class FuiouAlipayExtendParams
    {
        /// <summary>
        /// 卡类型。目前仅支持取值：DYNAMIC_TOKEN_CARD。
        /// </summary>
        public string dynamic_token_out_biz_no { get; set; }
        /// <summary>
        /// 花呗分期数。目前仅支持传入3、6、12，同时也支持不传或传空。
        /// </summary>
        public string hb_fq_num { get; set; }
        /// <summary>
        /// 	营销渠道需要的数据
        /// </summary>
        public FuiouIndustryRefluxInfo industry_reflux_info { get; set; }
    }

    /// <summary>
    /// 上下文营销返流渠道
    /// </summary>
    public class FuiouIndustryRefluxInfo
    {
        /// <summary>
        /// Optional scene data. When it is null, only scene_code and channel are sent with their
        /// default values. order_amt on the payment request is a long, so amounts are given in
        /// whole minor units, for example 12.34 yuan is sent as 1234. The sign field is computed
        /// over these fields, so it must be set after every other field has been filled.
        /// </summary>
        public FuiouSceneData scene_data { get; set; }
        /// <summary>
        /// 上下文ID
        /// </summary>
        public string scene_code { get; set; } = "metro_tradeorder";
        /// <summary>
        /// 推广的渠道代码
        /// </summary>
        public string channel { get; set; } = "xxxx";
    }
    /// <summary>
    /// 有价券渠道
    /// </summary>
    public class FuiouSceneData
    {
        /// <summary>
        /// 有价券标签
        /// </summary>
        public string asset_name { get; set; } = "ALIPAY";
    }
}
