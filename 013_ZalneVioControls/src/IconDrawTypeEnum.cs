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
        Ellipse = 1,

        // Other names the designers use: the icon cut to an ellipse, else drawn as it is.
        IconCutImageHandler = Ellipse,
        Default = None, IsDefault = None, Fill = None, Normal = None, Left = None, Center = None, AtBack = None,
        RawOriginAreaCenter = None, Img = None, Both = None, Stretch = None, NoDraw = None, NotSpecified = None,
        Null = None, Image = None, IconCenter = None, DrawByNormal = None, OriginalSize_Center = None, Stream = None,
        OriginalSize = None, No = None, FitToPoint = None, DefaultDraw = None, NotDraw = None, NO = None,
        IconAutoLeft = None, DrawOrigin = None, FormerAndLater = None, FillImage = None, FillIcon = None,
        CentreIcon = None, BestQuality = None, WH = None, ImageReal = None, IconReadonly = None, FixedSize = None,
        CenterLocation = None, Up = None, OnlyShowIcon = None, IconBeforeText = None, Graph = None, FitSize = None,
        DoubleCenter = None, ZoomIcon = None, WHOLDICON = None, IconBeforeContent = None, Position = None, LeftSide = None,
        都不要 = None,
        // The member plugin's forms name "no drawing" in Chinese.
        不绘制 = None,
        // The ERP plugin's designers.
        无 = None, 段位图绘制 = None, 微软风格 = None, 正常显示 = None,
        // The cashier plugin's designers.
        原图显示 = None, 提示图标 = None
    }

}
