/*
 * Renders one suspended bill as a themed panel card and shows a popup tooltip with fuller bill
 * details while the mouse hovers over it. Assigning BillMaster may replace the given bill with one
 * loaded through IocService when it has no detail lines, so the paint and hover code can sum those
 * lines. OnChildPaint draws a fixed label column and a value column whose rows depend on whether
 * the bill has a member and a remark. The hover handler builds the tooltip text, ToolTip_Draw
 * paints it as a rounded box, and GetHangUpTime supplies the elapsed-time text to both.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Controls;
using System.Drawing;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
namespace ZalneVio.CashierPlugin
{
    public class HangUpBillControl : CommonPanel
    {
        public Color TitleForeColor { get; set; }
        public Color ContentForeColor { get; set; }
        private BillMasterEntity _billMaster;

        /// <summary>
        /// Callers should set this before the control paints or is hovered, since OnChildPaint and
        /// the hover handler read the bill and its detail list without checks.
        /// </summary>
        public BillMasterEntity BillMaster
        {
            get
            {
                return _billMaster;
            }
            set
            {
                _billMaster = value;
                // A bill with a null or empty detail list is swapped for the entity returned by
                // the GetBillDetail operation, so the stored reference can differ from the
                // assigned one.
                if (_billMaster.ClientBillOrderDetailList == null || _billMaster.ClientBillOrderDetailList.Count <= 0)
                {
                    _billMaster = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBillDetail, _billMaster);
                }
            }
        }

        public HangUpBillControl()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {

            // Owner drawing routes all tooltip painting through ToolTip_Draw.
            _toolTip.OwnerDraw = true;

        }

        private void InitEvent()
        {
            _toolTip.Draw += ToolTip_Draw;
            this.MouseHover += Product2ShoppingCartControl_MouseHover;

            this.MouseLeave += Product2ShoppingCartControl_MouseLeave;
        }

        protected override void SetTheme()
        {
            // SetTheme fills both colours before calling the base, so OnChildPaint reads themed
            // values rather than the default empty Color.
            this.TitleForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.ContentForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            base.SetTheme();
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);

            Font ft = new Font("微软雅黑", 12);
            SolidBrush backBrush = new SolidBrush(this.TitleForeColor);
            Point lPoint = new Point(5, 2);
            e.Graphics.DrawString("序号", ft, backBrush, lPoint);

            lPoint.X = 95;
            e.Graphics.DrawString("数量", ft, backBrush, lPoint);

            lPoint.X = 195;
            e.Graphics.DrawString("金额", ft, backBrush, lPoint);


            ft = new Font("微软雅黑", 10);
            lPoint.X = 15;
            lPoint.Y += 23;
            e.Graphics.DrawString("账单编号", ft, backBrush, lPoint);

            // Each optional label row advances Y by 20 only when its value row below advances too,
            // keeping each label level with its value.
            if (this.BillMaster.MemberUserId != 0)
            {
                lPoint.Y += 20;
                e.Graphics.DrawString("会员信息", ft, backBrush, lPoint);
            }

            if (!string.IsNullOrEmpty(this.BillMaster.Remark))
            {
                lPoint.Y += 20;
                e.Graphics.DrawString("整单备注", ft, backBrush, lPoint);
            }
            // The elapsed-time row is skipped only when the bill has both a member and a remark,
            // so at most three rows follow the bill number line.
            if (this.BillMaster.MemberUserId == 0 || string.IsNullOrEmpty(this.BillMaster.Remark))
            {
                lPoint.Y += 20;
                e.Graphics.DrawString("挂单时长", ft, backBrush, lPoint);
            }


            ft = new Font("微软雅黑", 12);
            lPoint.X = 45;
            lPoint.Y = 2;
            backBrush = new SolidBrush(this.ContentForeColor);

            e.Graphics.DrawString(this.BillMaster.HuangupRowIndex.ToString(), ft, backBrush, lPoint);
            lPoint.X = 132;
            // The "0.0##" format keeps one to three decimals: 2 gives "2.0" and 1.2345 gives
            // "1.235".
            e.Graphics.DrawString(string.Format("{0:0.0##}", this.BillMaster.ClientBillOrderDetailList.Sum(p => p.Qty)), ft, backBrush, lPoint);

            backBrush = new SolidBrush(this.Theme.GetResToColor("theme_text_highlighted_color"));
            lPoint.X = 232;
            // The painted total adds every detail line's taste and package totals to FinalTotal,
            // for example 50.00 plus 3.00 and 2.00 gives "55.00".
            decimal decTotal = this.BillMaster.FinalTotal + this.BillMaster.ClientBillOrderDetailList.Sum(p => BusinessDataCalculate.GetProductTasteFinalTotal(p) + BusinessDataCalculate.GetProductPackageFinalTotal(p));
            e.Graphics.DrawString(string.Format("{0:0.00}", decTotal), ft, backBrush, lPoint);

            ft = new Font("微软雅黑", 10);
            lPoint.X = 80;
            // Value rows start at Y 24 while labels start at 25, and member and remark values then
            // step by 21 instead of 20.
            lPoint.Y += 22;
            backBrush = new SolidBrush(this.ContentForeColor);
            e.Graphics.DrawString(this.BillMaster.BillNumber, ft, backBrush, lPoint);


            if (this.BillMaster.MemberUserId != 0)
            {
                lPoint.Y += 21;
                e.Graphics.DrawString(this.BillMaster.MemberPersonName + "[" + this.BillMaster.MemberUserCardNumber + "]", ft, backBrush, lPoint);
            }

            if (!string.IsNullOrEmpty(this.BillMaster.Remark))
            {
                lPoint.Y += 21;
                e.Graphics.DrawString(this.BillMaster.Remark, ft, backBrush, lPoint);
            }
            if (this.BillMaster.MemberUserId == 0 || string.IsNullOrEmpty(this.BillMaster.Remark))
            {
                lPoint.Y += 20;
                e.Graphics.DrawString(GetHangUpTime(), ft, backBrush, lPoint);
            }
        }

        /// <summary>
        /// 绘制提示框
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Pixel;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            #region 绘制圆角矩形

            // The first path fills the full bounds in white, and the second, inset by a 1-pixel
            // Padding, fills grey on top, leaving a 1-pixel white rim with 8-pixel rounded
            // corners.
            var roundPath = new Rectangle(Point.Empty, e.Bounds.Size).RoundPath(Padding.Empty, 8, CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.TopRight | CommonEntitys.RoundPathStyleEnum.BottomLeft | CommonEntitys.RoundPathStyleEnum.BottomRight);
            g.FillPath(new SolidBrush(Color.White), roundPath);

            roundPath = new Rectangle(Point.Empty, e.Bounds.Size).RoundPath(new Padding(1), 8, CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.TopRight | CommonEntitys.RoundPathStyleEnum.BottomLeft | CommonEntitys.RoundPathStyleEnum.BottomRight);
            g.FillPath(new SolidBrush(Color.FromArgb(100, 100, 100)), roundPath);

            #endregion

            Font ft = new Font("微软雅黑", 9);
            // The measured text size centres the text, for example bounds 200 wide and text 150
            // wide put it at X 25.
            System.Drawing.Size size = g.MeasureString(e.ToolTipText, ft).ToSize();
            g.DrawString(e.ToolTipText, ft, new SolidBrush(Color.White), new Point((e.Bounds.Width - size.Width) / 2, (e.Bounds.Height - size.Height) / 2));
        }

        private void Product2ShoppingCartControl_MouseHover(object sender, EventArgs e)
        {
            string strStr = string.Format("挂单序号：{0}{1}", this.BillMaster.HuangupRowIndex, Environment.NewLine);
            strStr += "单据编号：" + this.BillMaster.BillNumber + Environment.NewLine;

            if (this.BillMaster.MemberUserId != 0)
            {
                strStr += "会员卡号：" + this.BillMaster.MemberUserCardNumber + Environment.NewLine;
                strStr += "会员名称：" + this.BillMaster.MemberPersonName + Environment.NewLine;
            }

            // The tooltip shows FinalTotal alone, without the taste and package sums that
            // OnChildPaint adds to its total.
            strStr += string.Format("商品数量：{0:0.000}{1}", this.BillMaster.ClientBillOrderDetailList.Sum(p => p.Qty), Environment.NewLine);
            strStr += string.Format("商品金额：{0:0.00}{1}", this.BillMaster.FinalTotal, Environment.NewLine);
            strStr += "挂单时长：" + this.GetHangUpTime() + Environment.NewLine;

            if (!string.IsNullOrEmpty(this.BillMaster.Remark))
            {
                string strRemark = this.BillMaster.Remark;
                // The remark is broken into 20-character lines, each break followed by a run of
                // spaces that indents the continuation under the text after the label.
                int intStep = 20;
                if (strRemark.Length > intStep)
                {
                    int intCount = Convert.ToInt32(Math.Floor(strRemark.Length * 1.0 / intStep));
                    for (int i = 0; i < intCount; i++)
                    {
                        string strFix = Environment.NewLine + "                 ";
                        int intIndex = (i + 1) * intStep;
                        // Earlier insertions each lengthen the string by strFix.Length, so the
                        // break index skips them: with f as that length, breaks fall at 20, then
                        // 40 + f.
                        intIndex += strFix.Length * i;
                        // This check prevents a trailing break: a 40-character remark gets its
                        // first break at 20, growing to 40 + f, so the second index 40 + f is not
                        // less than the length and nothing is inserted.
                        if (strRemark.Length > intIndex)
                        {
                            strRemark = strRemark.Insert(intIndex, strFix);
                        }
                    }
                }
                strStr += "整单备注：" + strRemark + Environment.NewLine;
            }
            strStr += string.Format("创建时间：{0:yyyy-MM-dd HH:mm:ss}", this.BillMaster.CreateDatetime);
            // The tooltip appears just below the control and closes after 5000 ms or when the
            // mouse leaves.
            _toolTip.Show(strStr, this, new Point(0, this.Height), 5000);
        }
        private void Product2ShoppingCartControl_MouseLeave(object sender, EventArgs e)
        {
            _toolTip.Hide(this);
        }

        private string GetHangUpTime()
        {
            string strTitme = string.Empty;
            // DateTime.Parse throws FormatException if CreateDatetime is not a parseable date
            // string.
            TimeSpan ts = CommonBasicData.AppDateTime - DateTime.Parse(this.BillMaster.CreateDatetime);
            // Only non-zero day, hour and minute parts are appended, so 1 day, 0 hours and 5
            // minutes yields the day and minute parts with no hour part, and seconds are dropped.
            if (ts.Days > 0)
            {
                strTitme = string.Format("{0}天", ts.Days);
            }
            if (ts.Hours > 0)
            {
                strTitme = string.Format("{0}{1}小时", strTitme, ts.Hours);
            }
            if (ts.Minutes > 0)
            {
                strTitme = string.Format("{0}{1}分", strTitme, ts.Minutes);
            }

            // A span under one minute, or a negative one, leaves the text empty, so the one-minute
            // fallback is shown instead.
            if (string.IsNullOrEmpty(strTitme))
            {
                strTitme = "1分钟";
            }

            return strTitme;
        }

    }
}
