/*
 * Shows the previous bill's total and change as two labels at the bottom of the panel. The size
 * handler splits the width, after a 40 px left padding that is dropped when the cashier type is
 * None, into thirds: the total takes the middle third and the change is flush with the right edge.
 * SetControlStyle runs from SetTheme and gives each label its font style. SetOldBillInfo stores
 * the three amounts, writes the total and change into their labels and repaints.
 */
namespace ZalneVio.CashierPlugin
{
    using System;
    using System.Drawing;

    using Controls;
    using Entitys.ClientEntity;
    using System.Windows.Forms;
    using CommonData;
    using CommonEntitys;

    public class BaseOldBillPayInfoControl : CommonPanel
    {
        protected ShowMoireTextLabel _fTotalMoireControl;

        protected ShowMoireTextLabel _cTotalMoireControl;

        private decimal _oTotal;

        private decimal _fTotal;

        private decimal _cTotal;

        public BaseOldBillPayInfoControl()
        {
            this.InitControl();
            this.InitEvent();
        }


        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

            // The panel keeps its cursor on mouse enter.
            this.MouseEnterCursorChnange = false;
            // 合计
            this._fTotalMoireControl = new ShowMoireTextLabel();
            this._fTotalMoireControl.Name = "_fTotalMoireControl";
            this._fTotalMoireControl.TextContent = "0.00";
            this._fTotalMoireControl.Font = new Font("微软雅黑", 13.25F, FontStyle.Bold);
            this.Controls.Add(this._fTotalMoireControl);
            // 找零
            this._cTotalMoireControl = new ShowMoireTextLabel();
            this._cTotalMoireControl.TextContent = "0.00";
            this._cTotalMoireControl.Font = new Font("微软雅黑", 13.25F, FontStyle.Bold);
            this.Controls.Add(this._cTotalMoireControl);
        }

        /// <summary>
        /// 初始化容器内控件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += this.OldBillPayInfoControl_SizeChanged;
        }

        /// <summary>
        /// 设置风格
        /// </summary>
        protected override void SetTheme()
        {
            // Label styles are applied before the base theme runs.
            this.SetControlStyle();
            base.SetTheme();
        }
        #region 事件

        /// <summary>
        /// 大小变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OldBillPayInfoControl_SizeChanged(object sender, EventArgs e)
        {
            int tmpLpadding = 40;
            // The 40 px left padding applies to every cashier type except None.
            if (CommonBasicData.AppConfig.CashierType == CashierTypeEnum.None)
            {
                tmpLpadding = 0;
            }
            // With Width 640 and padding 40 each third is 200 px, the total sits at X 240 and the
            // change at 440; with no padding each is 213 px, the total at 213 and the change at
            // 427.
            int tmpWidth = (this.Width - tmpLpadding) / 3;
            this._fTotalMoireControl.Size = new System.Drawing.Size(tmpWidth, 45);
            this._fTotalMoireControl.Location = new System.Drawing.Point(tmpWidth + tmpLpadding, this.Height - this._fTotalMoireControl.Height);

            this._cTotalMoireControl.Size = new System.Drawing.Size(tmpWidth, 45);
            this._cTotalMoireControl.Location = new System.Drawing.Point(this.Width - this._cTotalMoireControl.Width, this.Height - this._cTotalMoireControl.Height);
        }

        #endregion

        #region 方法

        /// <summary>
        /// 设置控件的样式
        /// </summary>
        public override void SetControlStyle()
        {
            // Total and change take their font styles from the OldPayInfoTotal and OldPayInfoOdd
            // location settings.
            base.SetControlFontStyle("OldPayInfoTotal", this._fTotalMoireControl);
            base.SetControlFontStyle("OldPayInfoOdd", this._cTotalMoireControl);
        }

        /// <summary>
        /// 设置旧账单
        /// </summary>
        /// <param name="oTotal"></param>
        /// <param name="fTotal"></param>
        /// <param name="cTotal"></param>
        public void SetOldBillInfo(decimal oTotal, decimal fTotal, decimal cTotal)
        {
            this._oTotal = oTotal;

            this._fTotal = fTotal;
            // ShowMoire is on only for a positive amount, so zero leaves it off.
            this._fTotalMoireControl.ShowMoire = this._fTotal > 0;
            this._fTotalMoireControl.GTextPoint = Point.Empty;
            this._fTotalMoireControl.TextContent = this._fTotal.ToString("0.00");

            this._cTotal = cTotal;
            this._cTotalMoireControl.ShowMoire = this._cTotal > 0;
            this._cTotalMoireControl.GTextPoint = Point.Empty;
            this._cTotalMoireControl.TextContent = this._cTotal.ToString("0.00");

            // Repaints so the new amounts appear at once.
            this.Invalidate();
        }
        #endregion

        #region 属性

        /// <summary>
        /// 上次的账单
        /// </summary>
        public BillMasterEntity OldBillMaster { get; set; }

        #endregion
    }
}
