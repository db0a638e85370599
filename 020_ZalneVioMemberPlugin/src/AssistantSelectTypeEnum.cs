namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 人员选择窗口（AssistantForm.SetFormAttribute）的选择类型
    /// </summary>
    public enum AssistantSelectTypeEnum
    {
        /// <summary>
        /// 收银员选择（首行为“全部”）
        /// </summary>
        Cashier = 2,
        /// <summary>
        /// 导购员选择（从服务器读取门店人员）
        /// </summary>
        Salesman = 3
    }
}
