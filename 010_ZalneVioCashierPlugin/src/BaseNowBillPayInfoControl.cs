/*
 * Shows the current bill's quantity, discount, optional reference cost and total as a row of equal
 * columns at the bottom of the panel, with captions painted above them. _rowCount sets the column
 * count: three normally, four when SetControlStyle finds the NowPayInfoReferenceTotal setting
 * active and the signed-in user allowed to see cost prices. SetControlStyle runs from SetTheme,
 * recomputes that flag and lays the labels out again through the size handler, and OnChildPaint
 * places the captions with the same column width. SetNowBillInfo writes new figures into the four
 * labels and the Dicount and Total properties, then repaints.
 */
namespace ZalneVio.CashierPlugin
{
    using System;
    using System.Drawing;

    using Controls;
    using Entitys.ClientEntity;
    using CommonData;
    using System.Windows.Forms;
    using CommonEntitys;
    using InterfaceCore.NetworkService;
    using Services;

    //实收账款区域
    public class BaseNowBillPayInfoControl : CommonPanel
    {
        /// <summary>
        /// Set only in SetControlStyle; both the label layout and the painted captions read it.
        /// </summary>
        protected bool _showReferenceTotal = false;

        protected ShowMoireTextLabel _countMoireControl;

        protected ShowMoireTextLabel _dicountMoireControl;

        protected ShowMoireTextLabel _referenceMoireControl;

        protected ShowMoireTextLabel _totalMoireControl;

        private decimal _count;

        private decimal _reference;

        /// <summary>
        /// Column count; every label and caption column is Width / _rowCount wide.
        /// </summary>
        protected int _rowCount = 3;

        public BaseNowBillPayInfoControl()
        {
            this.InitControl();
            this.InitEvent();
        }


        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // 实收数量控件
            this._countMoireControl = new ShowMoireTextLabel();
            this._countMoireControl.TextContent = "0.00";
            this._countMoireControl.Font = new Font("微软雅黑", 15F, FontStyle.Bold);
            this.Controls.Add(this._countMoireControl);

            // 实收折扣
            this._dicountMoireControl = new ShowMoireTextLabel();
            this._dicountMoireControl.TextContent = "0.00";
            this._dicountMoireControl.Font = new Font("微软雅黑", 15F, FontStyle.Bold);

            this.Controls.Add(this._dicountMoireControl);
            // 参考总计
            this._referenceMoireControl = new ShowMoireTextLabel();
            this._referenceMoireControl.TextContent = "0.00";
            this._referenceMoireControl.Font = new Font("微软雅黑", 15F, FontStyle.Bold);
            this.Controls.Add(this._referenceMoireControl);
            // 实收总计
            this._totalMoireControl = new ShowMoireTextLabel();
            this._totalMoireControl.TextContent = "0.00";
            // The total uses 21 pt when MainScreenSize is wider than 1024 px, otherwise 18 pt.
            if (this.MainScreenSize.Width > 1024)
            {
                this._totalMoireControl.Font = new Font("微软雅黑", 21F, FontStyle.Bold);
            }
            else
            {
                this._totalMoireControl.Font = new Font("微软雅黑", 18F, FontStyle.Bold);
            }
            this.Controls.Add(this._totalMoireControl);
        }

        /// <summary>
        /// 初始化容器内控件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += this.NowBillPayInfoControl_SizeChanged;
        }

        /// <summary>
        /// 设置风格
        /// </summary>
        protected override void SetTheme()
        {
            // Styles and the column count are applied before the base theme runs.
            this.SetControlStyle();
            base.SetTheme();
        }


        /// <summary>
        /// 子控件绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
            Graphics tmpGraphics = e.Graphics;
            Font tmpFont = new Font("微软雅黑", 12F, FontStyle.Bold);
            SolidBrush curSolidBrush = new SolidBrush(Color.FromArgb(152, 152, 152));
            // For Width 600 and three columns each column is 200 px wide.
            int tmpWidth = this.Width / this._rowCount;
            string tmpShowString = "数量";
            Size tmpSize = tmpGraphics.MeasureString(tmpShowString, tmpFont).ToSize();
            // "数量" is centred in the first column, 25 px above the vertical middle; later captions
            // keep this offset and move one column at a time.
            Point tmpPoint = new Point((tmpWidth - tmpSize.Width) / 2, (this.Height - tmpSize.Height) / 2 - 25);
            tmpGraphics.DrawString(tmpShowString, tmpFont, curSolidBrush, tmpPoint);

            tmpShowString = "优惠";
            tmpPoint.X += tmpWidth;
            tmpGraphics.DrawString(tmpShowString, tmpFont, curSolidBrush, tmpPoint);

            // With the reference total shown, its caption takes the third column and the amount's
            // the fourth. Twice as wide as "数量", it starts half that width further left.
            if (this._showReferenceTotal)
            {
                tmpShowString = "参考成本";
                tmpPoint.X += tmpWidth;
                tmpGraphics.DrawString(tmpShowString, tmpFont, curSolidBrush, tmpPoint.X - tmpSize.Width / 2, tmpPoint.Y);
            }

            tmpShowString = "金额";
            tmpPoint.X += tmpWidth;
            // "金额" lands in the last column: third with three columns, fourth with four.
            tmpGraphics.DrawString(tmpShowString, tmpFont, curSolidBrush, tmpPoint);

        }

        #region 事件

        /// <summary>
        /// 大小变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void NowBillPayInfoControl_SizeChanged(object sender, EventArgs e)
        {
            // 设置各项控件大小位置
            this._countMoireControl.Size = new System.Drawing.Size(this.Width / this._rowCount, 45);
            // Each label is 45 px high and sits on the bottom edge.
            this._countMoireControl.Location = new System.Drawing.Point(0, this.Height - this._countMoireControl.Height);

            this._dicountMoireControl.Size = new System.Drawing.Size(this.Width / this._rowCount, 45);
            // Discount takes the second column.
            this._dicountMoireControl.Location = new System.Drawing.Point(this.Width / this._rowCount, this.Height - this._dicountMoireControl.Height);

            // Hidden in three columns, so the reference cost total shows only where it is allowed.
            this._referenceMoireControl.Visible = this._showReferenceTotal;
            if (this._showReferenceTotal)
            {
                this._referenceMoireControl.Size = new System.Drawing.Size(this.Width / this._rowCount, 45);
                // The reference total takes the third column, between the discount and the total.
                this._referenceMoireControl.Location = new System.Drawing.Point(this.Width / this._rowCount * 2, this.Height - this._referenceMoireControl.Height);
            }
            this._totalMoireControl.Size = new System.Drawing.Size(this.Width / this._rowCount, 45);
            // Total is aligned to the right edge rather than to a column start, so the remainder
            // of the integer division falls before it: Width 601 with three columns gives 200 px
            // labels and the total at X 401.
            this._totalMoireControl.Location = new System.Drawing.Point(this.Width - this._totalMoireControl.Width, this.Height - this._totalMoireControl.Height);

        }

        #endregion

        #region 方法

        /// <summary>
        /// 设置控件的样式
        /// </summary>
        public override void SetControlStyle()
        {
            // Each label takes its font style from its own location setting key.
            base.SetControlFontStyle("NowPayInfoQty", this._countMoireControl);
            base.SetControlFontStyle("NowPayInfoDiscount", this._dicountMoireControl);
            base.SetControlFontStyle("NowPayInfoReferenceTotal", this._referenceMoireControl);
            base.SetControlFontStyle("NowPayInfoTotal", this._totalMoireControl);

            // Without a signed-in user the column count and reference flag keep their previous
            // values.
            if (CommonBasicData.UserInfo != null)
            {
                // Reset to three before the optional fourth column is added, so repeated calls do
                // not keep adding columns.
                _rowCount = 3;
                LocationFontConfig tmpReferenceConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>("NowPayInfoReferenceTotal");
                _showReferenceTotal = tmpReferenceConfig.IsActive && CommonBasicData.UserInfo.IsVisibleCostPrice;
                if (_showReferenceTotal) _rowCount++;
                // Lays the labels out at once, since the column count may have just changed.
                this.NowBillPayInfoControl_SizeChanged(null, null);
            }
        }


        /// <summary>
        /// 设置订单信息
        /// </summary>
        /// <param name="count">数量</param>
        /// <param name="discount">折扣</param>
        /// <param name="reference">参考价格</param>
        /// <param name="total">总价</param>
        public void SetNowBillInfo(decimal count, decimal discount, decimal reference, decimal total)
        {
            this._count = count;
            // ShowMoire is on only for a positive value; zero or negative turns it off.
            this._countMoireControl.ShowMoire = this._count > 0;
            this._countMoireControl.GTextPoint = Point.Empty;
            // Quantity keeps at least two and at most three decimals: 2 gives "2.00", 0.125 gives
            // "0.125".
            this._countMoireControl.TextContent = this._count.ToString("0.00#");

            this.Dicount = discount;
            this._dicountMoireControl.ShowMoire = this.Dicount > 0;
            this._dicountMoireControl.GTextPoint = Point.Empty;
            // Discount, reference and total always show two decimals.
            this._dicountMoireControl.TextContent = this.Dicount.ToString("0.00");

            this._reference = reference;
            this._referenceMoireControl.ShowMoire = this._reference > 0;
            this._referenceMoireControl.GTextPoint = Point.Empty;
            this._referenceMoireControl.TextContent = this._reference.ToString("0.00");

            this.Total = total;
            this._totalMoireControl.ShowMoire = this.Total > 0;
            this._totalMoireControl.GTextPoint = Point.Empty;
            this._totalMoireControl.TextContent = this.Total.ToString("0.00");
            // Repaints so the captions and labels appear together with the new figures.
            this.Invalidate();
        }

        #endregion

        #region 属性

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Dicount { get; private set; }

        /// <summary>
        /// 总计
        /// </summary>
        public decimal Total { get; private set; }

        /// <summary>
        /// 账单备注
        /// </summary>
        public string BillRemark { get; set; }
        #endregion
    }

}
