using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.StartupForm
{
    public class LoadingControl : BaseUserControl
    {
        #region 默认属性
        /// <summary>
        /// The design size. It is also the initial control size, and all Paint offsets are measured
        /// from this area's centred origin.
        /// </summary>
        private Size _defaultSize = new Size(840, 473);
        #endregion

        #region 变量定义
        /// <summary>
        /// 进度条控件
        /// </summary>
        private ProgressBarControl progressBarControl;

        /// <summary>
        /// 背景大图
        /// </summary>
        private Image _load_form_background = null;
        /// <summary>
        /// logo大图
        /// </summary>
        private Image _load_form_logo = null;

        /// <summary>
        /// 版权信息
        /// </summary>
        private string _main_copyright;
        #endregion

        public LoadingControl()
        {
            // 设置初始化大小
            this.Size = _defaultSize;

            #region 创建进度控件
            progressBarControl = new ProgressBarControl();
            progressBarControl.ProgressBackColor = Theme.GetResToColor("loading_form_progress_bgcolor");
            progressBarControl.ProgressColor = Theme.GetResToColor("loading_form_progress_color");
            // This starting position matches the Paint offset of (170, 255) only while the control
            // is exactly the design size. Paint recomputes it for any other size.
            progressBarControl.Location = new Point(170, 255);
            progressBarControl.Size = new Size(500, 26);
            progressBarControl.ForeColor = Color.White;
            progressBarControl.Font = new Font("微软雅黑", 10);
            this.Controls.Add(progressBarControl);
            #endregion

            // 创建一些图形
            _load_form_background = Theme.GetResToImage("load_form_background");
            _load_form_logo = Theme.GetResToImage("load_form_logo");

            _main_copyright = Theme.GetResToString("main_copyright");

            this.Paint += LoadingControl_Paint;
        }

        /// <summary>
        /// 重绘界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadingControl_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = SetGraphicsQuality(e.Graphics);

            // 大背景图
            Image load_form_background = _load_form_background;
            // Drawn at its natural size from the corner. It is not stretched or centred when the
            // control is larger than the image.
            g.DrawImage(load_form_background, Point.Empty);

            #region 加载布局展示
            // 负责中间的界面
            Point middlePoint = new Point((this.Width - _defaultSize.Width) / 2, (this.Height - _defaultSize.Height) / 2);

            // 绘制logo

            Image logo_image = _load_form_logo;
            // The logo is centred on the whole control width. Its y is the area origin plus 106,
            // so 253 in the 1024×768 case.
            Point logoPoint = new Point((this.Width - logo_image.Width) / 2, middlePoint.Y + 106);
            g.DrawImage(logo_image, logoPoint);

            #region 业态名称展示
            if (CommonBasicData.ShowIndustryTypeTag)
            {
                Size size = new Size(85, 35);
                // The 85×35 tag starts 15 pixels to the right of the logo. Its bottom edge is 2
                // pixels above the logo's bottom edge.
                Point tagPoint = new Point(logoPoint.X + logo_image.Width + 15, logoPoint.Y + logo_image.Height - (size.Height + 2));
                g.FillPath(new SolidBrush(Color.White), ExtensionLibrary.RoundPath(new Rectangle(tagPoint, size), Padding.Empty, 14, RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight));

                string tagText = "零  售";
                if (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.Catering)
                {
                    tagText = "餐  饮";
                }
                Font font = new Font("微软雅黑", 14.5F, FontStyle.Bold | FontStyle.Italic);
                Size tagSize = g.MeasureString(tagText, font).ToSize();
                // Centres the measured text inside the tag on both axes.
                Point textPonint = new Point(tagPoint.X + (size.Width - tagSize.Width) / 2, tagPoint.Y + (size.Height - tagSize.Height) / 2);
                g.DrawString(tagText, font, new SolidBrush(Theme.GetResToColor("theme_highlighted_color")), textPonint);
            }
            #endregion

            // 设置进度条坐标
            progressBarControl.Location = new Point(middlePoint.X + 170, middlePoint.Y + 255);

            // 显示版本及版权信息
            string version = "V" + CommonBasicData.AppVersion;
            Font _font = new Font("微软雅黑", 9);
            SolidBrush _brush = new SolidBrush(Color.White);
            Size _size = g.MeasureString(version, _font).ToSize();
            g.DrawString(version, _font, _brush, new Point((this.Width - _size.Width) / 2, middlePoint.Y + 384));

            string copyRightText = _main_copyright;
            _size = g.MeasureString(copyRightText, _font).ToSize();
            g.DrawString(copyRightText, _font, _brush, new Point((this.Width - _size.Width) / 2, middlePoint.Y + 406));
            #endregion
        }

        /// <summary>
        /// 设置进度提示信息
        /// </summary>
        /// <param name="progressValue">1-100</param>
        /// <param name="progressText"></param>
        public void SetProgress(int progressValue, string progressText)
        {
            // The value and text are passed on unchanged. Any range checking happens inside
            // ProgressBarControl.SetProgress.
            this.progressBarControl.SetProgress(progressValue, progressText);
        }
    }
}
