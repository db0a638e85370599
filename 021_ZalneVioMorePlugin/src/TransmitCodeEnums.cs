namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 传秤商品码来源（服务器设置 BarCodeSetting，即 ServerConfig.TransmitBarCodeType）
    /// </summary>
    public enum ProdBarCodeTypeEnum
    {
        /// <summary>
        /// 商品条码：称内码取条码，只列出有条码的规格
        /// </summary>
        BarCode = 0,

        /// <summary>
        /// 商品编码：称内码取商品编码（自编码）
        /// </summary>
        ProductStandardCode = 1
    }

    /// <summary>
    /// 条码秤标识位数（服务器设置 ElectronicCode，即 ServerConfig.TransmitIdentification）
    /// </summary>
    public enum ScaleIdTypeEnum
    {
        /// <summary>
        /// 一位标识，称内码为6位
        /// </summary>
        D6 = 1
    }

    /// <summary>
    /// 打印模板设置界面显示的模板范围（本地配置 ShowPrintTypeModel：0 全部、1 小票模板、2 报表模板）
    /// </summary>
    public enum PrintShowPaperTypeEnum
    {
        /// <summary>
        /// 小票模板
        /// </summary>
        SmallBill = 1,

        /// <summary>
        /// 报表模板
        /// </summary>
        ReportForm = 2
    }
}
