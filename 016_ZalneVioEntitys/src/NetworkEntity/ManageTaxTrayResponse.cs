using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 管理后台接收的开票信息
    /// </summary>
    public class ManageTaxTrayResponse
    {
        /// <summary>
        /// 开票抬头
        /// </summary>
        [Description("开票抬头")]
        public string Header { get; set; }

        /// <summary>
        /// 税号
        /// </summary>
        [Description("税号")]
        public string TaxNumber { get; set; }

        /// <summary>
        /// 开户行
        /// </summary>
        [Description("开户行")]
        public string OpeningBank { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        [Description("卡号")]
        public string BankCardNumber { get; set; }

        /// <summary>
        /// 开票人
        /// </summary>
        [Description("开票人")]
        public string Drawer { get; set; }

        /// <summary>
        /// 收款人
        /// </summary>
        [Description("收款人")]
        public string Payee { get; set; }

        /// <summary>
        /// 复核人
        /// </summary>
        [Description("复核人")]
        public string Reviewer { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        [Description("设备编号")]
        public string EquipmentNumber { get; set; }

        /// <summary>
        /// 分机号
        /// </summary>
        [Description("分机号")]
        public string ExtensionNumber { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [Description("电话")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [Description("地址")]
        public string Address { get; set; }
    }
}
