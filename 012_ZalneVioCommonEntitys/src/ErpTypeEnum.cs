namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// ERP families by their PosInfoEntity.ErpType value (an int, numbered as ERPType), under the names
    /// the ERP screens and the cashier compare it with. Constants, so they compare with the int field
    /// and serve as its switch labels.
    /// </summary>
    public static class ErpTypeEnum
    {
        /// <summary>
        /// 单机版（未对接ERP）
        /// </summary>
        public const int 单机版 = (int)ERPType.None;
        /// <summary>
        /// 企业版默认ERP（小掌柜）
        /// </summary>
        public const int Calmebex = (int)ERPType.Enterprise_Ver_Default;
        /// <summary>
        /// LorveVia ERP: one of the two further types (21, 25) the sales-out screen is offered for
        /// </summary>
        public const int LorveVia = (int)ERPType.Enterprise_Ver_Aisino_V1;
        /// <summary>
        /// 易零售云掌柜二期
        /// </summary>
        public const int VELLEZO = (int)ERPType.VELLEZO_Yun_ZhangGui_V2;
        /// <summary>
        /// EvtaNix ERP: the other further type the sales-out screen is offered for
        /// </summary>
        public const int EvtaNix = (int)ERPType.Enterprise_Ver_Aisino_V2;
    }
}
