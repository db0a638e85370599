namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// Paper format of a printable document type. None is 0, so a value left unset reads as None;
    /// the other members take implicit values 1 to 3 in declaration order, so inserting a member
    /// shifts every later number.
    /// </summary>
    public enum PrintPaperTypeEnum
    {
        /// <summary>
        /// 没有纸片名字
        /// </summary>
        None = 0,
        /// <summary>
        /// A4纸
        /// </summary>
        PaperA4,
        /// <summary>
        /// 标签
        /// </summary>
        Label,
        /// <summary>
        /// 通用
        /// </summary>
        Common,

        // The bill (small ticket) templates are those without a paper name.
        Bill = None
    }
}
