using System;
using ZalneVio.CommonEntitys;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 客户端配置管理
    /// </summary>
    [Serializable]
    public class AppConfigEntity
    {
        /// <summary>
        /// 屏幕显示类型
        /// </summary>
        public int ScreenType { get; set; }
        /// <summary>
        /// 开启扫描枪
        /// </summary>
        public bool PlayCalmebex { get; set; }
        /// <summary>
        /// 公斤显示精度
        /// </summary>
        public bool IsKGWeight { get; set; }
        /// <summary>
        /// 商品显示模式，表格显示与方式显示
        /// </summary>
        public int ProductType { get; set; }
        /// <summary>
        /// 挂单显示方式
        /// </summary>
        public int HangupPrint { get; set; }
        /// <summary>
        /// 通用单位显示方式
        /// </summary>
        public int ShowProductUnit { get; set; }
        /// <summary>
        /// 通用规格显示方式
        /// </summary>
        public int ShowProductModel { get; set; }
        /// <summary>
        /// 记录密码
        /// </summary>
        public bool RememberUser { get; set; }
        /// <summary>
        /// 登录账户
        /// </summary>
        public string UserAccount { get; set; }
        /// <summary>
        /// 登录Id
        /// </summary>
        public long UserId { get; set; }
        /// <summary>
        /// 传送特殊商品
        /// </summary>
        public bool TransmitSpecial { get; set; }
        /// <summary>
        /// 组合商品显示
        /// </summary>
        public bool ShowCompositionProduct { get; set; }
        /// <summary>
        /// 显示商品编码
        /// </summary>
        public bool ShowProductCode { get; set; }
        /// <summary>
        /// 结算方式
        /// </summary>
        public CashierTypeEnum CashierType { get; set; } = CashierTypeEnum.NoneWhite;
        /// <summary>
        /// 多单上传开关，开启后将多单批量上传至服务器，提高高峰期响应比例
        /// </summary>
        public bool PrintState { get; set; } = true;
        /// <summary>
        /// 收银商品显示行
        /// </summary>
        public int ProductRows { get; set; }
        /// <summary>
        /// 收银商品显示列
        /// </summary>
        public int ProductColumns { get; set; }
        /// <summary>
        /// 确认商品数据更新时，重复商品是否合并
        /// </summary>
        public int ProductMergeIndex { get; set; } = 1;
        /// <summary>
        /// 商品整理时不显示商品更新详情
        /// </summary>
        public bool ShowProductUpdateDetailForm { get; set; } = true;
        /// <summary>
        /// 商品整理时不显示商品详细信息
        /// </summary>
        public bool ShowProductDetailInfo { get; set; } = true;
        /// <summary>
        /// 对商品进行入库频次统计
        /// </summary>
        public bool GetStockInputLog { get; set; }
        /// <summary>
        /// 虚拟键盘宽度
        /// </summary>
        public int KeyboardWidth { get; set; } = 545;
        /// <summary>
        /// 虚拟键盘高度
        /// </summary>
        public int KeyboardHeight { get; set; } = 205;

        /// <summary>
        /// 称重读数限制 
        /// </summary>
        public decimal LimitReadWeightNumber { get; set; } = 15;

        /// <summary>
        ///是否强制开启写入称重流水
        /// </summary>
        public bool WriteWeightData { get; set; }

        /// <summary>
        /// 禁用鼠标操作 
        /// </summary>
        public bool DisableMouseBat { get; set; } = true;
    }
}
