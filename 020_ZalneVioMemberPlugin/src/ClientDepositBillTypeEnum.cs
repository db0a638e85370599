namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 商品寄存单据类型（DepositOrderRequest.ClientDepositBillType 的取值）
    /// </summary>
    public enum ClientDepositBillTypeEnum
    {
        /// <summary>
        /// 寄存
        /// </summary>
        Storage = 1,
        /// <summary>
        /// 取货
        /// </summary>
        Pickup = 2
    }
}
