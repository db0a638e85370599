/*
 * Shows one row of a bill's payment list and offers a close icon for removing it. When painted,
 * the row draws the payment or project name on the left, the amount from about the middle (or
 * "***" when HiddenAmount is set) and a light divider at the bottom. GetProjectInfo builds the
 * display name from whichever sub-log of PayDetail is set first, and both painting and the hover
 * tooltip use it. The tooltip is owner-drawn by ToolTip_Draw. Clicking the close icon raises
 * PayDetailRemove and leaves the actual removal to the subscriber. PayDetail must be set before
 * anything is drawn or shown.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 支付记录详情
    /// </summary>
    public class PayDetailControl : CommonPanel
    {
        /// <summary>
        /// Close icon, hidden until the painted detail has IsClosePayDetail set; its image is
        /// swapped between normal and active states on mouse enter and leave.
        /// </summary>
        PictureBox _pictureBox;
        /// <summary>
        /// Every close-icon image, normal or active, is resized to this 32x32 size before it is
        /// assigned.
        /// </summary>
        Size _closeIconSize = new Size(32, 32);

        /// <summary>隐藏金额</summary>
        public bool HiddenAmount { get; set; }

        /// <summary>交易详情明细数据实体</summary>
        public BillPayDetailEntity PayDetail { get; set; }

        /// <summary>
        /// 标题字体颜色
        /// 付款方式/项目等的字体颜色
        /// </summary>
        public Color TitleForeColor { get; set; }

        /// <summary>
        /// 内容字体颜色
        /// 付款金额，折扣等的字体颜色
        /// </summary>
        public Color ContentForeColor { get; set; }

        /// <summary>
        /// 交易详情明细付款方式/项目样式配置
        /// </summary>
        public LocationFontConfig DetailsPayPayDetailProjectName { get; set; }

        /// <summary>
        /// 支付记录删除事件
        /// </summary>
        public event EventHandler PayDetailRemove;

        /// <summary>构造函数</summary>
        public PayDetailControl()
        {
            InitControl();
            InitEvent();
        }

        void InitControl()
        {
            // The font and colour of the project-name text come from this named location config,
            // not from the theme.
            DetailsPayPayDetailProjectName = CommonLocationConfigs.GetConfigData<LocationFontConfig>("DetailsPayPayDetailProjectName");
            MouseEnterBackColorChange = true;

            // OwnerDraw makes the shared tooltip raise Draw, so ToolTip_Draw paints the tooltip
            // shown on hover.
            _toolTip.OwnerDraw = true;


            // The icon is added as a child control, so it receives its own clicks. OnChildPaint
            // moves it to the right edge each time the row paints.
            _pictureBox = new PictureBox();
            _pictureBox.Visible = false;

            Image img = Theme.GetResToImage("icon_cashpage_pay_close_normal");
            _pictureBox.Image = img.ResizeImage(_closeIconSize);
            this.Controls.Add(_pictureBox);
        }

        void InitEvent()
        {
            _toolTip.Draw += ToolTip_Draw;
            MouseHover += PayDetailControl_MouseHover;
            MouseLeave += PayDetailControl_MouseLeave;

            _pictureBox.Click += PictureBox_Click;
            _pictureBox.MouseEnter += PictureBox_MouseEnter;
            _pictureBox.MouseLeave += PictureBox_MouseLeave;
        }

        /// <summary>
        /// 设置主题颜色
        /// </summary>
        protected override void SetTheme()
        {
            // Title and content colours are assigned before base.SetTheme runs. Only
            // ContentForeColor is used when painting: it colours the amount.
            this.TitleForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.ContentForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            base.SetTheme();
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            // With no PayDetail, the method returns before base.OnChildPaint, so the row paints
            // nothing. This also keeps GetProjectInfo from reading a null model.
            if (this.PayDetail == null)
            {
                return;
            }

            base.OnChildPaint(e);

            BillPayDetailEntity model = this.PayDetail;

            string payProject = this.GetProjectInfo().Item1;

            Font font = this.DetailsPayPayDetailProjectName.Font;
            SolidBrush foreColorBrush = new SolidBrush(this.DetailsPayPayDetailProjectName.ForeColor);
            // The name gets 55% of the row width. For example, a 300px row gives a 165px text box
            // starting at x=1, and the amount starts at 150+2=152.
            int textMaxWidth = this.Width * 55 / 100;
            // Height is measured with wrapping inside the text box, capped at Height-5, and the
            // box is centred vertically. For a 50px row and 20px text, y = (50-20)/2-1 = 14.
            Size size = e.Graphics.MeasureString(payProject, font, new SizeF(textMaxWidth, this.Height - 5)).ToSize();
            Point pt = new Point(1, (this.Height - size.Height) / 2 - 1);
            Size s = new Size(textMaxWidth, size.Height);
            e.Graphics.DrawString(payProject, font, foreColorBrush, new Rectangle(pt, s));


            font = this.DetailsPayPayDetailProjectName.DefaultFont;
            string amount = model.Amount.ToString("0.00");
            // The height used to centre the amount comes from measuring the project text in the
            // default font.
            size = e.Graphics.MeasureString(payProject, font).ToSize();

            foreColorBrush = new SolidBrush(ContentForeColor);

            // With HiddenAmount set, the row shows "***" in place of the amount; the hover tip
            // masks it the same way.
            if (HiddenAmount)
            {
                amount = "***";
            }
            e.Graphics.DrawString(amount, font, foreColorBrush, new Point(this.Width * 50 / 100 + 2, (this.Height - size.Height) / 2));


            // The icon's visibility is set again on every paint, so it follows the current
            // PayDetail's IsClosePayDetail.
            this._pictureBox.Visible = model.IsClosePayDetail;
            if (model.IsClosePayDetail)
            {
                // Keeps 10px from the right edge and centres vertically. With a 300x50 row and a
                // 32x32 image, the icon sits at (258, 9).
                this._pictureBox.Location = new Point(this.Width - this._pictureBox.Image.Width - 10, (this.Height - this._pictureBox.Image.Height) / 2);
            }

            // A 2px light-grey divider 2px above the bottom, inset by half the corner radius at
            // each end so it stays off the rounded corners.
            e.Graphics.DrawLine(new Pen(new SolidBrush(Color.FromArgb(240, 240, 240)), 2), new Point(this.Radius / 2, this.Height - 2), new Point(this.Width - this.Radius / 2, this.Height - 2));
        }

        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            Graphics g = e.Graphics;
            // The tooltip is painted in pixel units with high-quality smoothing, so the rounded
            // background edges are anti-aliased.
            g.PageUnit = GraphicsUnit.Pixel;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // The first fill is a white rounded rectangle over the whole tooltip bounds. The
            // second, with a padding of 1, is dark grey and drawn over it.
            GraphicsPath gpath = new Rectangle(Point.Empty, e.Bounds.Size).RoundPath(Padding.Empty, 8, CommonEntitys.RoundPathStyleEnum.AllRound);
            g.FillPath(new SolidBrush(Color.White), gpath);

            gpath = new Rectangle(Point.Empty, e.Bounds.Size).RoundPath(new Padding(1), 8, CommonEntitys.RoundPathStyleEnum.AllRound);
            g.FillPath(new SolidBrush(Color.FromArgb(100, 100, 100)), gpath);


            Font tfont = new Font("微软雅黑", 9);
            // Text is centred in the bounds. For 200x40 bounds and 120x30 text, it is drawn at
            // (40, 5).
            Size tsize = g.MeasureString(e.ToolTipText, tfont).ToSize();
            g.DrawString(e.ToolTipText, tfont, new SolidBrush(Color.White), new Point((e.Bounds.Width - tsize.Width) / 2, (e.Bounds.Height - tsize.Height) / 2));
        }

        private void PayDetailControl_MouseHover(object sender, EventArgs e)
        {
            if (this.PayDetail == null)
            {
                return;
            }

            // The name goes through GetLineString before it is placed on the first tip line. The
            // second line masks the amount the same way the painted row does.
            string payProject = this.GetLineString(this.GetProjectInfo().Item1);
            string tipString = "名  称：" + payProject + Environment.NewLine;
            tipString += HiddenAmount ? "金  额：***" : string.Format("金  额：￥{0:0.00}", PayDetail.Amount);
            // The tip appears directly below the control (y = Height) for 5000 ms. MouseLeave
            // hides it early.
            _toolTip.Show(tipString, this, new Point(0, Height), 5000);
        }

        private void PayDetailControl_MouseLeave(object sender, EventArgs e)
        {
            _toolTip.Hide(this);
        }

        private void PictureBox_Click(object sender, EventArgs e)
        {
            // The control passes itself as sender. Nothing is removed here unless a subscriber
            // does it.
            if (this.PayDetailRemove != null)
            {
                PayDetailRemove(this, e);
            }
        }

        private void PictureBox_MouseEnter(object sender, EventArgs e)
        {
            // On hover the icon switches to the active image, and the whole row's cursor, not just
            // the icon's, becomes a hand. MouseLeave restores both.
            Image img = Theme.GetResToImage("icon_cashpage_pay_close_active");
            _pictureBox.Image = img.ResizeImage(_closeIconSize);
            this.Cursor = Cursors.Hand;
        }

        private void PictureBox_MouseLeave(object sender, EventArgs e)
        {
            Image img = Theme.GetResToImage("icon_cashpage_pay_close_normal");
            _pictureBox.Image = img.ResizeImage(_closeIconSize);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 获取项目信息
        /// </summary>
        /// <returns></returns>
        public Tuple<string, string> GetProjectInfo()
        {
            // PayDetail is read without a null check, so callers must make sure it is set. Both
            // callers in this class check first.
            BillPayDetailEntity model = this.PayDetail;
            // Defaults are the payment way name and the JSON of the whole detail. They are used
            // when no sub-log is present.
            string payProject = model.PaymentWayName;
            string tipJson = model.TryToJson(false);
            // Only the first non-null log in this order is used. A project log therefore wins over
            // every member, coupon or gift-card log set on the same detail.
            if (model.ProjectPayLog != null)
            {
                payProject = model.ProjectPayLog.ProjectMasterName;
                tipJson = model.ProjectPayLog.TryToJson(false);
            }
            else if (model.MemberCardPayLog != null)
            {
                // Member card, credit and point logs keep the payment way name and append the
                // member pay name in parentheses, e.g. "Card" and "Gold" give "Card(Gold)".
                payProject = model.PaymentWayName + "(" + model.MemberCardPayLog.MemberPayName + ")";
                tipJson = model.MemberCardPayLog.TryToJson(false);
            }
            else if (model.MemberCreditPayLog != null)
            {
                payProject = model.PaymentWayName + "(" + model.MemberCreditPayLog.MemberPayName + ")";
                tipJson = model.MemberCreditPayLog.TryToJson(false);
            }
            else if (model.MemberPointPayLog != null)
            {
                payProject = model.PaymentWayName + "(" + model.MemberPointPayLog.MemberPayName + ")";
                tipJson = model.MemberPointPayLog.TryToJson(false);
            }
            else if (model.VeltaTroLog != null)
            {
                payProject = model.VeltaTroLog.VeltaTroName;
                tipJson = model.VeltaTroLog.TryToJson(false);
            }
            else if (model.CouponPayLog != null)
            {
                payProject = model.CouponPayLog.CouponName;
                tipJson = model.CouponPayLog.TryToJson(false);
            }
            else if (model.GiftCardPayLog != null)
            {
                payProject = model.GiftCardPayLog.GiftCardName;
                tipJson = model.GiftCardPayLog.TryToJson(false);
            }

            // Item1 is the display name and Item2 the JSON of the object that supplied it.
            return new Tuple<string, string>(payProject, tipJson);
        }
    }
}
