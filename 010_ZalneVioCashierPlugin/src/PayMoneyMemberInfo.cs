/*
 * Shows a member's details on the cashier pay screen as a panel with a title bar above a painted
 * two-column list of labels and values. SetMemberInfo stores the member, shows the bar only while
 * a member is set, and requests a repaint. OnChildPaint then draws five rows from Member, using
 * colours that SetTheme reads from the theme.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public class PayMoneyMemberInfo : CommonPanel
    {
        /// <summary>
        /// Header bar with rounded top corners, 30 pixels tall; the painted rows start just below
        /// it.
        /// </summary>
        private SettleAccountBarControl _barControl;

        public MemberPersonEntity Member
        {
            get;
            set;
        }

        protected Color TitleForeColor
        {
            get;
            set;
        }

        protected Color ContentForeColor
        {
            get;
            set;
        }

        public PayMoneyMemberInfo()
        {
            InitControl();
            InitEvent();
        }


        private void InitControl()
        {
            BackColor = Color.FromArgb(241, 252, 255);

            _barControl = new SettleAccountBarControl();
            _barControl.RoundPathStyle = RoundPathStyleEnum.TopLeftBounds | RoundPathStyleEnum.TopRightBounds;
            _barControl.Location = new Point(0, 0);
            _barControl.Size = new Size(135, 30);
            _barControl.TextContent = "会员信息";
            _barControl.Font = new Font("微软雅黑", 11);
            _barControl.IconBackColor = Color.FromArgb(81, 100, 152);
            _barControl.BackColor = Color.FromArgb(226, 249, 255);

            this.Controls.Add(_barControl);
        }

        private void InitEvent()
        {

        }

        /// <summary>
        /// Reads the colours OnChildPaint draws with and sets the bar's icon, so _barControl must
        /// already exist when this runs.
        /// </summary>
        protected override void SetTheme()
        {
            _barControl.Icon = this.Theme.GetResToImage("icon_cashpage_member");
            this.TitleForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            this.ContentForeColor = this.Theme.GetResToColor("theme_common_title_text_font_color");

            base.SetTheme();
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);

            // With no member, only the base painting is done, so no rows appear.
            if (Member == null)
            {
                return;
            }

            Font font = new Font("微软雅黑", 10);
            // Labels sit at x 14, and each row moves down 25 pixels, so the five rows land at y
            // 43, 68, 93, 118 and 143.
            Point drawPoint = new Point(14, 43);
            SolidBrush drawBrush = new SolidBrush(TitleForeColor);

            e.Graphics.DrawString("会员名称", font, drawBrush, drawPoint);

            drawPoint.Y += 25;
            e.Graphics.DrawString("会员卡号", font, drawBrush, drawPoint);

            drawPoint.Y += 25;
            e.Graphics.DrawString("会员类型", font, drawBrush, drawPoint);

            drawPoint.Y += 25;
            e.Graphics.DrawString("会员积分", font, drawBrush, drawPoint);

            drawPoint.Y += 25;
            e.Graphics.DrawString("会员储值", font, drawBrush, drawPoint);

            drawBrush = new SolidBrush(ContentForeColor);

            // Values restart at y 43 in a second column at x 80, which keeps each value on the
            // same row as its label.
            drawPoint = new Point(80, 43);
            //文字内容
            e.Graphics.DrawString(Member.PersonName, font, drawBrush, drawPoint);

            drawPoint.Y += 25;
            //文字内容
            e.Graphics.DrawString(CommonProcess.HideKeyInfoString(Member.MemberUser.CardNumber, false), font, drawBrush, drawPoint);

            drawPoint.Y += 25;
            //文字内容
            e.Graphics.DrawString(Member.MemberUser.MemberCardType.Name + "-" + Member.MemberUser.MemberCardTypeLevel.LevelName, font, drawBrush, drawPoint);

            drawPoint.Y += 25;
            //文字内容
            e.Graphics.DrawString(Member.MemberUser.LeftPoint.ToString("0.##"), font, drawBrush, drawPoint);

            drawPoint.Y += 25;
            //文字内容
            string money = (Member.MemberUser.LeftMoney + Member.MemberUser.LeftGivenMoney).ToString("0.##");
            e.Graphics.DrawString(money, font, drawBrush, drawPoint);
        }

        /// <summary>
        /// Passing null clears the panel and hides the header bar.
        /// </summary>
        public void SetMemberInfo(MemberPersonEntity member)
        {
            Member = member;
            _barControl.Visible = member != null;
            // A repaint is requested either way, so a cleared member's details are wiped too.
            Invalidate();
        }
    }
}
