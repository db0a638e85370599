using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// Members carry no explicit values, so they number 0, 1, 2 in declaration order; inserting one
    /// shifts the others.
    /// </summary>
    public enum ContentPagingTypeEnum
    {
        /// <summary>
        /// 横向
        /// </summary>
        Horizontal,
        /// <summary>
        /// 纵向
        /// </summary>
        Vertical,
        /// <summary>
        /// 横纵向
        /// </summary>
        HorizontalVertical
    }
}
