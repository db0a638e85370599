/*
 * Shows one bill as a rounded tile and, on hover, a fuller summary in a custom-drawn tooltip.
 * Assigning BillMaster stores the bill and reloads it with its details when its detail list is
 * null or empty, so the tooltip can total the quantities. OnChildPaint paints a fixed layout of
 * labels and values from that bill. MouseHover builds the tooltip text, ToolTip_Draw paints it,
 * and MouseLeave hides it.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    public class ProductRegisterBillControl : CommonPanel
    {
        #region 变量/属性

        private BillMasterEntity _billMaster;

        /// <summary>
        /// 标题前景色
        /// </summary>
        public Color TitleForeColor { get; set; }

        /// <summary>
        /// 内容前景色
        /// </summary>
        public Color ContentForeColor { get; set; }

        public BillMasterEntity BillMaster
        {
            get
            {
                return this._billMaster;
            }
            set
            {
                // The incoming bill must be non-null, because its detail list is read right after
                // it is stored.
                this._billMaster = value;
                //单据明细为空时重新获取单据明细
                if (this._billMaster.ClientBillOrderDetailList == null || this._billMaster.ClientBillOrderDetailList.Count <= 0)
                    this._billMaster = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBillDetail, this._billMaster);
            }
        }

        /// <summary>
        /// Shared by the hover and leave handlers; owner drawing is turned on in InitControl so
        /// that ToolTip_Draw paints every tooltip shown through it.
        /// </summary>
        protected ToolTip _toolTip = new ToolTip();
        #endregion 变量/属性

        #region 构造

        /// <summary>
        /// 初始化 <see cref="ProductRegisterBillControl"/>类的新实例.
        /// </summary>
        public ProductRegisterBillControl()
        {
            //初始化控件
            InitControl();
            //初始化控件事件
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this._toolTip.OwnerDraw = true;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this._toolTip.Draw += ToolTip_Draw;

            this.MouseHover += Product2ShoppingCartControl_MouseHover;
            this.MouseLeave += Product2ShoppingCartControl_MouseLeave;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.TitleForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.ContentForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            base.SetTheme();
        }

        /// <summary>
        /// 重新父类绘制事件进行绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            // Nothing is painted, not even the base panel, until a bill is assigned.
            if (this.BillMaster == null)
                return;

            base.OnChildPaint(e);

            //标题
            var font = new Font("微软雅黑", 12f);
            var foreColorBrush = new SolidBrush(this.TitleForeColor);
            // Labels sit in a left column (title row at y 2, then detail rows at y 25, 45 and 65),
            // and values are drawn in a second pass at matching offsets to their right.
            var startPoint = new Point(5, 2);

            //绘制行数
            e.Graphics.DrawString("序号", font, foreColorBrush, startPoint);

            //商品折扣后总价
            startPoint.X = 160;
            e.Graphics.DrawString("单据金额", font, foreColorBrush, startPoint);

            //Content内容
            font = new Font("微软雅黑", 10f);
            startPoint.X = 15;
            startPoint.Y += 23;
            e.Graphics.DrawString("账单编号", font, foreColorBrush, startPoint);

            startPoint.Y += 20;
            e.Graphics.DrawString("制单时间", font, foreColorBrush, startPoint);

            startPoint.Y += 20;
            e.Graphics.DrawString("收银员", font, foreColorBrush, startPoint);

            //Content
            font = new Font("微软雅黑", 12f);
            // Value pass: the row index goes at x 45 beside its label, and the total goes at x 235
            // beside the amount label at x 160.
            startPoint = new Point(45, 3);
            //行数内容
            foreColorBrush = new SolidBrush(this.ContentForeColor);
            e.Graphics.DrawString(this.BillMaster.HuangupRowIndex.ToString(), font, foreColorBrush, startPoint);

            //商品折扣后总价
            foreColorBrush = new SolidBrush(Theme.GetResToColor("theme_text_highlighted_color"));
            startPoint.X = 235;
            // The total is always shown with two decimals, for example 12.5 is drawn as 12.50.
            e.Graphics.DrawString(string.Format("{0:0.00}", this.BillMaster.FinalTotal), font, foreColorBrush, startPoint);

            font = new Font("微软雅黑", 10f);
            startPoint.X = 80;
            startPoint.Y += 21;
            foreColorBrush = new SolidBrush(this.ContentForeColor);
            e.Graphics.DrawString(this.BillMaster.BillNumber, font, foreColorBrush, startPoint);

            startPoint.Y += 20;
            e.Graphics.DrawString(string.Format("{0:yyyy-MM-dd HH:mm:ss}", this.BillMaster.CreationTime), font, foreColorBrush, startPoint);

            // This step is 19 rather than 20, so the creator name sits at y 63, one pixel above
            // the cashier label at y 65.
            startPoint.Y += 19;
            e.Graphics.DrawString(this.BillMaster.CreatorUserName, font, foreColorBrush, startPoint);

        }

        #endregion 构造
        #region 方法

        /// <summary>
        /// 设置toolTip绘制事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            var g = e.Graphics;
            g.PageUnit = GraphicsUnit.Pixel;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;

            // The whole bounds are filled white first, then an area inset by 1 pixel is filled
            // grey on top. The result is a grey rounded box with a one-pixel white edge.
            using (var borderPath = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, e.Bounds.Size), Padding.Empty, 8, CommonEntitys.RoundPathStyleEnum.Top | CommonEntitys.RoundPathStyleEnum.Right | CommonEntitys.RoundPathStyleEnum.Left | CommonEntitys.RoundPathStyleEnum.Bottom))
                g.FillPath(new SolidBrush(Color.White), borderPath);

            using (var borderPath = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, e.Bounds.Size), new Padding(1), 8, CommonEntitys.RoundPathStyleEnum.Top | CommonEntitys.RoundPathStyleEnum.Right | CommonEntitys.RoundPathStyleEnum.Left | CommonEntitys.RoundPathStyleEnum.Bottom))
                g.FillPath(new SolidBrush(Color.FromArgb(100, 100, 100)), borderPath);

            var textFont = new Font("微软雅黑", 9f);
            var textSize = g.MeasureString(e.ToolTipText, textFont).ToSize();

            // The text is centred by subtracting its measured size from the bounds and halving the
            // remainder on each axis.
            g.DrawString(e.ToolTipText, textFont, new SolidBrush(Color.White), new Point((e.Bounds.Width - textSize.Width) / 2, (e.Bounds.Height - textSize.Height) / 2));
        }

        /// <summary>
        /// 处理容器鼠标悬停事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Product2ShoppingCartControl_MouseHover(object sender, EventArgs e)
        {
            string toolTipString = string.Format("序号：{0}{1}", this.BillMaster.HuangupRowIndex, Environment.NewLine) +
                                    "单据编号：" + this.BillMaster.BillNumber + Environment.NewLine;
            //会员信息
            if (this.BillMaster.MemberUserId != 0)
                toolTipString = toolTipString + "会员卡号：" + this.BillMaster.MemberUserCardNumber + Environment.NewLine +
                                "会员名称：" + this.BillMaster.MemberPersonName + Environment.NewLine;

            // Qty is summed over the detail list, which the BillMaster setter reloads whenever it
            // arrives empty.
            toolTipString = toolTipString + string.Format("商品数量：{0:0.000}{1}", this.BillMaster.ClientBillOrderDetailList.Sum(p => p.Qty), Environment.NewLine) +
                                            string.Format("商品金额：{0:0.00}{1}", this.BillMaster.FinalTotal, Environment.NewLine);

            //整单备注
            if (!string.IsNullOrEmpty(this.BillMaster.Remark))
            {
                // Long remarks are broken every 20 characters. Each break is a newline plus
                // spaces, so continuation lines line up after the label.
                var remark = this.BillMaster.Remark;
                int count = 20;
                if (remark.Length > count)
                {
                    // The number of breaks is the length divided by 20, rounded down. A
                    // 45-character remark gives 2 breaks, and a 40-character remark also gives 2
                    // candidate breaks.
                    int row = Convert.ToInt32(Math.Floor(remark.Length * 1.0 / count));
                    for (int i = 0; i < row; i++)
                    {
                        string enterStr = Environment.NewLine + "                 ";
                        int index = ((i + 1) * count);
                        // Each earlier insertion shifts later positions by the length of enterStr,
                        // so position i is offset by i times that length.
                        index = index + (enterStr.Length * i);
                        // This check skips a break that would land at the very end. For 40
                        // characters, the second break position equals the new length, so no
                        // trailing newline is added.
                        if (remark.Length > index)
                        {
                            remark = remark.Insert(index, enterStr);
                        }
                    }
                }
                toolTipString = toolTipString + "整单备注：" + remark + Environment.NewLine;
            }
            //时间
            toolTipString = toolTipString + string.Format("创建时间：{0:yyyy-MM-dd HH:mm:ss}", this.BillMaster.CreationTime);

            //显示悬停提示层
            this._toolTip.Show(toolTipString, this, new Point(0, this.Height), 5000);
        }

        /// <summary>
        /// 处理悬停离
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Product2ShoppingCartControl_MouseLeave(object sender, EventArgs e)
        {
            this._toolTip.Hide(this);
        }

        /// <summary>
        /// 获取挂单时间
        /// </summary>
        /// <returns></returns>
        private string GetHangUpTime()
        {
            string hangUpTime = string.Empty;
            // The elapsed time since creation is built from non-zero day, hour and minute parts.
            // For example, 1 day, 0 hours and 5 minutes gives 1天5分.
            var count = DateTime.Now - this.BillMaster.CreationTime;
            if (count.Days > 0)
                hangUpTime = string.Format("{0}天", count.Days);
            if (count.Hours > 0)
                hangUpTime = string.Format("{0}{1}小时", hangUpTime, count.Hours);
            if (count.Minutes > 0)
                hangUpTime = string.Format("{0}{1}分", hangUpTime, count.Minutes);
            // Under one minute, every part is zero, so the text falls back to one minute rather
            // than an empty string.
            if (string.IsNullOrEmpty(hangUpTime))
                hangUpTime = "1分钟";

            return hangUpTime;
        }

        #endregion 方法
    }
}
