/*
 * Paints the member panel: a themed rounded background, the icon and caption, and then either the
 * current member's details or a prompt to search for a member. The member details are the name
 * with the phone passed through HideKeyInfoString, a stored-value balance in a highlighted box,
 * and the points. Each member paint records the balance box in _memberMoneyRectangle. MouseMove
 * hit-tests the pointer against that box and sets _isMemberMoneyRect, and OnClick reads the flag
 * to choose between the stored-value flow and the base click. SetControlStyle loads the three font
 * and color pairs; while the name font is still null, the prompt is drawn even if a member is
 * loaded.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.CommonData;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 会员信息控件
    /// </summary>
    public class MemberInfoControl_v2 : BaseMemberInfoControl
    {
        #region
        /// <summary>
        /// Set by MouseMove and read by OnClick. It is true only while the pointer is inside the
        /// balance box from the last paint.
        /// </summary>
        bool _isMemberMoneyRect;            //鼠标是否移动到会员余额
        Color _memberNameColor = Color.Empty;      //会员昵称颜色
        Font _memberNameFont;               //会员昵称字体
        Color _moneyColor = Color.Empty;       //余额颜色
        Font _moneyFont;                    //金额字体
        Color _pointColor = Color.Empty;       //积分颜色
        Font _pointFont;                    //积分字体
        /// <summary>
        /// Written on every paint that draws a member and stays Empty until the first such paint.
        /// </summary>
        Rectangle _memberMoneyRectangle = Rectangle.Empty;      //会员余额控件区域
        #endregion

        #region 构造函数
        public MemberInfoControl_v2()
        {
            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始化
        void InitControl()
        {

        }

        void InitEvent()
        {
            MouseMove += new MouseEventHandler(ProductBlackMemberInfoControl_MouseMove);

        }
        #endregion

        #region 内部方法
        protected override void OnChildPaint(PaintEventArgs e)
        {
            Color borderColor = BorderColor;
            Color backColor = BackColor;
            Color foreColor = ForeColor;
            // Hover colors apply only when MouseEnterBackColorChange is on and the mouse is over
            // the control.
            if (MouseEnterBackColorChange && _mouseEnter)
            {
                // On hover the border becomes the border color at alpha 150, or ActiveBorderColor
                // if one is set. If the border is empty or the background is transparent, it
                // becomes black at alpha 80.
                if (borderColor != Color.Empty && backColor != Color.Transparent)
                {
                    borderColor = Color.FromArgb(150, BorderColor);
                    if (ActiveBorderColor != Color.Empty)
                    {
                        borderColor = ActiveBorderColor;
                    }
                }
                else
                {
                    borderColor = Color.FromArgb(80, Color.Black);
                }

                // The background follows the same rule. For example, a white BackColor becomes
                // white at alpha 150 unless ActiveBackColor is set.
                if (backColor != Color.Empty && backColor != Color.Transparent)
                {
                    backColor = Color.FromArgb(150, BackColor);
                    if (ActiveBackColor != Color.Empty)
                    {
                        backColor = ActiveBackColor;
                    }
                }
                else
                {
                    backColor = Color.FromArgb(80, Color.Black);
                }

                // The text color changes on hover only when ActiveForeColor is set.
                if (foreColor != Color.Empty && foreColor != Color.Transparent && ActiveForeColor != Color.Empty)
                {
                    foreColor = ActiveForeColor;
                }
            }
            // The whole rounded shape is filled with the border color, then an inset shape with
            // the background, leaving a ring of BorderWidth. For example, 200 x 100 with
            // BorderWidth 2 gives a 196 x 96 fill at (2,2).
            Brush borderBrush = new SolidBrush(borderColor);
            GraphicsPath gp = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, Size), Padding, Radius, RoundPathStyle);
            e.Graphics.FillPath(borderBrush, gp);
            int offset = BorderWidth;
            Point backColorPoint = new Point(offset, offset);
            Size backColorSize = new Size(Width - offset * 2, Height - offset * 2);
            gp = ExtensionLibrary.RoundPath(new Rectangle(backColorPoint, backColorSize), Padding, Radius, RoundPathStyle);
            e.Graphics.FillPath(new SolidBrush(backColor), gp);
            if (Icon != null)
            {
                // The icon is centered only when no position is set; MemberInfoControl_SizeChanged
                // sets (2,2).
                if (IconPoint == Point.Empty)
                {
                    IconPoint = new Point((Width - Icon.Width) / 2, (Height - Icon.Height) / 2);

                }
                if (IconDrawType == IconDrawTypeEnum.Ellipse)
                {
                    // With the ellipse draw type, Icon is replaced by an ellipse-cut copy on each
                    // paint.
                    Icon = Icon.CutImageEllipse(Icon.Size);
                }
                e.Graphics.DrawImage(Icon, IconPoint);
            }
            Size size;
            if (AutoGTextPoint)
            {
                SizeF sf = e.Graphics.MeasureString(TextContent, Font);
                size = sf.ToSize();
                // The caption is centered when it has no position yet or would run past the right
                // edge, and its X is kept at 1 or more. For example, Width 100 and a 120 px text
                // give X = -10, which is clamped to 1.
                if (GTextPoint == Point.Empty || GTextPoint.X + size.Width > Width)
                {
                    GTextPoint = new Point((Width - size.Width) / 2, (Height - size.Height) / 2);
                }
                if (GTextPoint.X <= 0)
                {
                    GTextPoint = new Point(1, GTextPoint.Y);
                }
            }
            e.Graphics.DrawString(TextContent, Font, new SolidBrush(foreColor), GTextPoint);

            // Member details need both a loaded member and the name font that SetControlStyle
            // loads.
            if (CommonBasicData.MemberPerson != null && _memberNameFont != null)
            {
                MemberPersonEntity memberPerson = CommonBasicData.MemberPerson;
                Font font = _memberNameFont;
                SolidBrush brush = new SolidBrush(_memberNameColor);
                string drawString;

                drawString = memberPerson.PersonName + "-" + CommonProcess.HideKeyInfoString(memberPerson.PersonPhone, true);
                SizeF sf = e.Graphics.MeasureString(drawString, font);
                size = sf.ToSize();
                // The name line sits 5 px below the icon's bottom, so it uses Icon, which
                // MemberInfoControl_SizeChanged loads.
                e.Graphics.DrawString(drawString, font, brush, new Point(0, IconPoint.Y + Icon.Height + 5));

                font = _moneyFont;
                brush = new SolidBrush(Theme.GetResToColor("theme_common_title_text_color"));
                sf = e.Graphics.MeasureString("储值", font);
                size = sf.ToSize();
                // The balance row is anchored 3 px above the bottom edge, using the height of the
                // label measured in the money font.
                Point memberMoneyPoint = new Point(0, Height - size.Height - 3);
                e.Graphics.DrawString("储值", font, brush, memberMoneyPoint);
                // The box starts right after the label and ends 5 px past half the width. For
                // example, Width 240 and a 30 px label give x = 30, width 95, ending at 125.
                int memberMoneyWidth = Width / 2 - size.Width + 5;
                Size memberMoneySize = new Size(memberMoneyWidth, size.Height);
                memberMoneyPoint = new Point(size.Width, memberMoneyPoint.Y);
                // Stored so MouseMove can hit-test it and OnClick can react to it.
                _memberMoneyRectangle = new Rectangle(memberMoneyPoint, memberMoneySize);
                gp = ExtensionLibrary.RoundPath(_memberMoneyRectangle, Padding.Empty, 6, RoundPathStyleEnum.AllRadius);
                e.Graphics.FillPath(new SolidBrush(Theme.GetResToColor("theme_common_operation_control_bgcolor")), gp);

                brush = new SolidBrush(_moneyColor);
                // The balance is LeftMoney plus LeftGivenMoney. "0.0#" shows one or two decimals,
                // so 12 shows as "12.0" and 12.34 as "12.34".
                decimal money = memberPerson.MemberUser.LeftMoney + memberPerson.MemberUser.LeftGivenMoney;
                string moneyString = money.ToString("0.0#");
                // Drawing into the rectangle lays the amount out inside the box.
                e.Graphics.DrawString(moneyString, font, brush, _memberMoneyRectangle);
                // The "+" sits 8 px left of the center line, at the right end of the box.
                e.Graphics.DrawString("+", font, new SolidBrush(Theme.GetResToColor("theme_text_highlighted_color")), new Point(((Width / 2) - 8), memberMoneyPoint.Y));

                font = _pointFont;
                brush = new SolidBrush(Theme.GetResToColor("theme_common_title_text_color"));
                // The points label starts 5 px right of the center, on the same row as the
                // balance.
                memberMoneyPoint = new Point(Width / 2 + 5, memberMoneyPoint.Y);
                e.Graphics.DrawString("积分", font, brush, memberMoneyPoint);
                brush = new SolidBrush(_pointColor);
                Decimal point = memberPerson.MemberUser.LeftPoint;
                // "0.##" drops trailing zeros, so 10 shows as "10" and 10.5 as "10.5".
                string pointString = point.ToString("0.##");
                // The offset uses size, which still holds the measured balance label from the
                // money font.
                e.Graphics.DrawString(pointString, font, brush, new Point(memberMoneyPoint.X + size.Width - 3, memberMoneyPoint.Y));
            }
            else
            {
                // The prompt uses a fixed bold 11 pt font and is drawn 29 px below vertical
                // center.
                Font font = new Font("微软雅黑", 11F, FontStyle.Bold);
                string drawString = "点击搜索会员信息";
                SizeF sf = e.Graphics.MeasureString(drawString, font);
                Size size1 = sf.ToSize();
                e.Graphics.DrawString(drawString, font, new SolidBrush(Theme.GetResToColor("theme_common_title_text_color")),
                    new Point(0, ((Height - size1.Height) / 2) + 15 + 14));
            }
        }

        protected override void MemberInfoControl_SizeChanged(object sender, EventArgs e)
        {
            // Each resize puts the icon back at (2,2), reloads it and hides the stored-value
            // button, so the centering branch in paint does not apply after a resize.
            IconPoint = new Point(2, 2);
            Icon = Theme.GetResToImage("icon_member");
            _btnStored.Visible = false;
        }
        #endregion

        #region 事件

        protected override void OnClick(EventArgs e)
        {
            // This is an ordinary click when no member is loaded or the pointer is outside the
            // balance box.
            if (CommonBasicData.MemberPerson==null||!_isMemberMoneyRect)
            {
                base.OnClick(e);
                return;
            }
            // Runs the CashierStore method with the current member. A non-null result replaces the
            // member, and the panel repaints either way.
            object member =
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.CashierStore, CommonBasicData.MemberPerson);
            if (member != null)
            {
                CommonBasicData.MemberPerson = member as MemberPersonEntity;
            }
            Invalidate();
        }

        /// <summary>
        /// 鼠标移动到控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ProductBlackMemberInfoControl_MouseMove(object sender, MouseEventArgs e)
        {
            // Both edges of the box count as inside.
            bool mouseEnter = false;
            Rectangle memberMoney = _memberMoneyRectangle;
            Point p1 = new Point(memberMoney.X, memberMoney.Y);
            Point p2 = new Point(memberMoney.X + memberMoney.Width, memberMoney.Y + memberMoney.Height);
            if (e.X >= p1.X && e.X <= p2.X
                 && e.Y >= p1.Y && e.Y <= p2.Y)
            {
                mouseEnter = true;
            }
            else
            {
                mouseEnter = false;
            }
            // The panel repaints only when the inside/outside state changes, not on every mouse
            // move.
            if (_isMemberMoneyRect != mouseEnter)
            {
                _isMemberMoneyRect = mouseEnter;
                Invalidate();
            }
        }
        #endregion

        #region 公开方法
        public override void SetControlStyle()
        {
            // Each style key fills its own color and font pair by reference; the repaint then
            // shows them.
            SetControlFontStyle("MemberControlMemberName", ref _memberNameColor, ref _memberNameFont);
            SetControlFontStyle("MemberControlMemberMoney", ref _moneyColor, ref _moneyFont);
            SetControlFontStyle("MemberControlMemberPoint", ref _pointColor, ref _pointFont);
            Invalidate();
        }
        #endregion

        #region 打印
        #endregion
    }
}
