/*
 * Paints a narrow left sidebar. SetTheme sets the background colour and the picLogo image. The
 * Paint handler draws an optional logo image, a white industry tag under picLogo when
 * CommonBasicData.ShowIndustryTypeTag is set, and the application version centred near the bottom
 * edge. The tag's position is taken from picLogo's location and size, so moving or resizing
 * picLogo in the designer moves the tag too.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 左侧菜单栏控件
    /// </summary>
    public partial class LeftBarControl : Controls.BasePanel
    {
        #region 变量定义
        /// <summary>
        /// logo图标
        /// </summary>
        private Image _logo_icon = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public LeftBarControl()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Paint += LeftBarControl_Paint;
        }
        #endregion

        #region 样式设置
        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_mainform_leftbar_bgcolor");
            this.picLogo.BackgroundImage = Theme.GetResToImage("main_form_logo");

            base.SetTheme();
        }
        #endregion

        #region 事件定义
        /// <summary>
        /// 左侧菜单栏绘画事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeftBarControl_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = SetGraphicsQuality(e.Graphics);

            // Draws only when _logo_icon is non-null. It is centred horizontally at y = 35, the
            // same top as picLogo.
            if (!ReferenceEquals(_logo_icon, null))
            {
                Point drawPoint = new Point((this.Width - _logo_icon.Width) / 2, 35);
                g.DrawImage(_logo_icon, drawPoint);
            }

            #region 业态类型标识
            if (CommonBasicData.ShowIndustryTypeTag)
            {
                // The tag is 2 pixels wider than picLogo and sits 3 pixels below it. With the
                // designer sizes (logo at y 35, 42 high, bar 72 wide), it lands at x = (72 - 44) /
                // 2 = 14, y = 35 + 42 + 3 = 80.
                Size size = new Size(this.picLogo.Width + 2, 21);
                Point tagPoint = new Point((this.Width - size.Width) / 2, this.picLogo.Location.Y + this.picLogo.Height + 3);
                g.FillPath(new SolidBrush(Color.White), ExtensionLibrary.RoundPath(new Rectangle(tagPoint, size), Padding.Empty, 8, RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight));

                string tagText = "零售";
                // Only IndustryTypeEnum.Catering changes the label. Every other industry type
                // keeps the default text.
                if (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.Catering)
                {
                    tagText = "餐饮";
                }
                Font font = new Font("微软雅黑", 11, FontStyle.Bold | FontStyle.Italic);
                Size tagSize = g.MeasureString(tagText, font).ToSize();
                // Centres the measured text horizontally in the bar and vertically inside the
                // 21-pixel tag.
                Point textPonint = new Point((this.Width - tagSize.Width) / 2, tagPoint.Y + (size.Height - tagSize.Height) / 2);
                g.DrawString(tagText, font, new SolidBrush(Theme.GetResToColor("theme_highlighted_color")), textPonint);
            }
            #endregion

            #region 版本显示
            string versionText = $"v{CommonBasicData.AppVersion}";
            Font versionFont = new Font("微软雅黑", 9);
            Size versionSize = g.MeasureString(versionText, versionFont).ToSize();
            // The version is centred horizontally and placed so that its bottom sits 3 pixels
            // above the bar's bottom edge.
            g.DrawString(versionText, versionFont, System.Drawing.Brushes.White, new Point((this.Width - versionSize.Width) / 2, this.Height - versionSize.Height - 3));
            #endregion
        }
        #endregion

    }
}
