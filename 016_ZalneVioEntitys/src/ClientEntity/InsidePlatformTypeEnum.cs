using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 平台（包括微信、饿了么、美团、微商城、收银端等）
    /// 跟数据库的平台信息表存储一致
    /// Note:根据时序图定义的枚举类
    /// </summary>
    public enum InsidePlatformTypeEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        [Description("全部")]
        None = 0,
        /// <summary>
        /// Web管理端
        /// </summary>
        [Description("Web管理端")]
        Web = 1,
        /// <summary>
        /// 收银端POS
        /// </summary>
        [Description("收银端POS")]
        CashRegister = 2,
        /// <summary>
        /// 安卓POS
        /// </summary>
        [Description("安卓POS")]
        Mobil = 3,
        /// <summary>
        /// 微信公众号
        /// </summary>
        [Description("微信公众号")]
        WeiXin = 4,
        /// <summary>
            /// 微商城
            /// </summary>
        [Description("微商城")]
        WeiXinMiniProgram =5,
        /// <summary>
        /// iPad
        /// </summary>
        [Description("iPad")]
        iPad =6,
        /// <summary>
        /// 饿了么
        /// </summary>
        [Description("饿了么")]
        Eleme =7,
        /// <summary>
        /// 美团
        /// </summary>
        [Description("美团")]
        Meituan =8,
        /// <summary>
            ///招财猫
        /// </summary>
        [Description("招财猫")]
        ZhaoEvtaNix = 9,
        /// <summary>
        /// 饿了么零售
        /// </summary>
        [Description("饿了么零售")]
        ElemeRetail = 12,
        /// <summary>
        /// 订货商城
        /// </summary>
        [Description("订货商城")]
        OrderingMall = 20,
        /// <summary>
        /// Other is 99 and MeituanShangou is 100, outside the sequential range. TakeoutTypeEnum
        /// maps its members onto these values. The summary also requires the numbers to match the
        /// platform information table, so none of these values can be changed freely.
        /// </summary>
        [Description("其他平台")]
        Other = 99,
        /// <summary>
        /// 美团闪购
        /// </summary>
        [Description("美团闪购")]
        MeituanShangou = 100,
        /// <summary>
        /// 京东
        /// </summary>
        [Description("京东")]
        京东 = 10,
        /// <summary>
        /// 京东到家
        /// </summary>
        [Description("京东到家")]
        京东到家 = 11,
        /// <summary>
        /// 百度
        /// </summary>
        [Description("百度")]
        百度 = 13,
        /// <summary>
        /// 百度外卖
        /// </summary>
        [Description("百度外卖")]
        百度外卖 = 14,
        /// <summary>
        /// 支付宝
        /// </summary>
        [Description("支付宝")]
        支付宝 = 15,
        /// <summary>
        /// 自建外卖（其订单按美团外卖的平台值存储）
        /// </summary>
        [Description("自建外卖")]
        QuClick = 16
    }
}
