using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 选择类型
    /// </summary>
    public enum CalendarType
    {
        /// <summary>
        /// 只选时间
        /// </summary>
        Times = 0,
        /// <summary>
        /// 选年月日
        /// </summary>
        Day = 1,
        /// <summary>
        /// 选年月
        /// </summary>
        Month = 2,
        /// <summary>
        ///  选年
        /// </summary>
        Year = 3
    }
}
