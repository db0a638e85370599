using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    ///  图标绘制
    /// </summary>
    public enum IconDrawTypeEnum
    {
        /// <summary>
        /// Values are explicit; None (0) is the default when no icon shape is chosen.
        /// </summary>
        None = 0,
        Ellipse = 1
    }

}
