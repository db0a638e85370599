/*
 * Runs a dialog that repays a member's outstanding credit balance. On Load it filters the shared
 * payment ways into a combo box, fetches the first page of unsettled credit items with their sum,
 * and fills the item grid and a one-row totals grid; page changes fetch again. The user types a
 * repay amount and a discount, and the read-only proceeds box always shows amount minus discount.
 * OK checks these values against the fetched unsettled sum, may take a network payment first,
 * posts the repayment, writes a shift bill, stores the returned member and closes. The handlers
 * share _creditPaySumData, _paymentWays (index-aligned with the combo items) and _currentTextBox
 * (the on-screen keyboard's target).
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 挂账还款窗口
    /// </summary>
    public class CreditRepayForm : PageContentForm, IClearMemberInfoOperation
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 清除会员信息
        /// </summary>
        public event EventHandler ClearMemberInfo;

        /// <summary>
        /// Holds the text box the on-screen keyboard is feeding; it is null while focus is on
        /// proceeds or the payment combo, which turns off the numeric checks in
        /// Keyboard_BeforeInputClick.
        /// </summary>
        protected TextBoxEx _currentTextBox = null;
        /// <summary>
        /// 付款方式
        /// </summary>
        List<PaymentWayEntity> _paymentWays = null;

        /// <summary>
        /// Sum of unsettled credit, replaced by every page fetch and null until the first fetch;
        /// BtnOk_Click uses its UnSettleAmount as the upper limit for both repay and proceeds.
        /// </summary>
        MemberCreditUnSettlePayResponse _creditPaySumData = null;

        /// <summary>
        /// 挂账还款
        /// </summary>
        public CreditRepayForm()
        {
            // Must run before InitControl and InitEvent, which read and wire the controls it
            // creates.
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
            // Hands the item grid to the base class through its DataGrid property; both grids are
            // disabled so rows cannot be selected or edited.
            this.DataGrid = dataGrid;
            this.dataGrid.Enabled = false;
            this.dataGridTotal.Enabled = false;
            // Proceeds is never typed: TextBox_TextChanged derives it, so it is read-only and left
            // out of the tab order.
            this.txtProceeds.TextBox.ReadOnly = true;
            this.txtProceeds.TextBox.TabStop = false;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
            this.Load += CreditRepayForm_Load;
            this.Shown += CreditRepayForm_Shown;
            // KeyPress and TextChanged go only to the two editable boxes, while GotFocus also
            // covers proceeds and the combo so keyboard input can be steered away from them.
            this.txtReimbursement.TextBox.KeyPress += TextBox_KeyPress;
            this.txtDiscount.TextBox.KeyPress += TextBox_KeyPress;
            this.txtReimbursement.TextBox.GotFocus += TextBox_GotFocus;
            this.txtDiscount.TextBox.GotFocus += TextBox_GotFocus;
            this.txtProceeds.TextBox.GotFocus += TextBox_GotFocus;
            this.cmbPaymentWay.ComboBox.GotFocus += TextBox_GotFocus;
            this.txtReimbursement.TextBox.TextChanged += TextBox_TextChanged;
            this.txtDiscount.TextBox.TextChanged += TextBox_TextChanged;
            this.keyboard.BeforeInputClick += Keyboard_BeforeInputClick;
        }

        /// <summary>
        /// 确定并关闭当前窗口
        /// </summary>
        protected override void DialogResultOKClose()
        {
            // Raised with null EventArgs before the base close, so subscribers run while the form
            // is still open.
            if (ClearMemberInfo != null)
                ClearMemberInfo(this, null);

            base.DialogResultOKClose();
        }

        /// <summary>
        /// Fetches the page at e.StartIndex with e.Count items, then refreshes the row count, the
        /// shared sum and the totals row.
        /// </summary>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // The lambda blocks on .Result and puts the page items in the tuple's second slot with
            // a null first slot; lst is then used as that item list.
            var lst = LoadingWaitForm.ShowLoadingForm(() =>
            {
                var result = IocService.NetworkRequestAsync<IMemberAPI, MemberCreditUnSettlePayItemResponse>(NetworkRequestEnum.GetMemberCreditPayPaged, new object[] { MemberInfo.MemberUser.Id, CommonBasicData.PosBindInfo.StoreId, e.StartIndex, e.Count }).Result;
                this.dataGrid.DataCountTotal = result.TotalCount;
                // Replacing the sum here means the OK limits follow the most recent fetch.
                _creditPaySumData = result.Sum;
                return Tuple.Create<Func<List<MemberCreditUnSettlePayResponse>>, List<MemberCreditUnSettlePayResponse>>(null, result.Items);
            });

            //绑定数据
            for (int i = 0; i < lst.Count; i++)
            {
                int index = dataGrid.Rows.Add();
                // Columns are date, bill number, amount, settled, unsettled; "0.##" drops trailing
                // zeros, so 12.50 shows as "12.5" and 12.00 as "12".
                dataGrid[0, index].Value = lst[i].ConsumeDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                dataGrid[1, index].Value = lst[i].BillNumber;
                dataGrid[2, index].Value = lst[i].Amount.ToString("0.##");
                dataGrid[3, index].Value = lst[i].SettleAmount.ToString("0.##");
                dataGrid[4, index].Value = lst[i].UnSettleAmount.ToString("0.##");
            }

            // Cleared first so the totals grid keeps a single row; column 0 stays blank and the
            // label sits in column 1.
            this.dataGridTotal.Rows.Clear();
            var totalIndex = this.dataGridTotal.Rows.Add();
            dataGridTotal[1, totalIndex].Value = "还款合计";
            dataGridTotal[2, totalIndex].Value = _creditPaySumData.Amount.ToString("0.##");
            dataGridTotal[3, totalIndex].Value = _creditPaySumData.SettleAmount.ToString("0.##");
            dataGridTotal[4, totalIndex].Value = _creditPaySumData.UnSettleAmount.ToString("0.##");
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Null means no fetch has filled the sum yet, so there is no limit to check against.
            if (_creditPaySumData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请查询会员还款明细");
                return;
            }

            decimal amount;//还款金额
            // A failed parse leaves amount at 0, so empty or non-numeric input ends at the "must
            // be greater than 0" tip.
            decimal.TryParse(this.txtReimbursement.Content, out amount);
            if (amount <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "还款金额必须大于0");
                return;
            }
            // With 100 unsettled, a repay of 120 is refused here.
            if (amount > _creditPaySumData.UnSettleAmount)
            {
                MessageBoxEx.ShowCommonTip(this, string.Format("还款金额不能大于{0:0.##}", _creditPaySumData.UnSettleAmount));
                return;
            }

            decimal money;//实收
            // Proceeds comes from amount minus discount, so a parse failure is reported as bad
            // repay or discount input.
            if (!decimal.TryParse(this.txtProceeds.Content, out money))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入正确的还款、优惠金额");
                return;
            }
            // Happens when the discount is larger than the repay amount, e.g. 50 − 60 = −10.
            if (money < 0)
            {
                MessageBoxEx.ShowCommonTip(this, "收款金额不能小于0");
                return;
            }
            if (money > _creditPaySumData.UnSettleAmount)
            {
                MessageBoxEx.ShowCommonTip(this, string.Format("收款金额不能大于{0:0.##}", _creditPaySumData.UnSettleAmount));
                return;
            }

            // The discount has no check of its own; a bad value parses to 0 and is bounded only
            // through proceeds.
            decimal discountAmount;
            decimal.TryParse(this.txtDiscount.Content, out discountAmount);

            //处理扣款方式
            string billNumber = string.Empty;
            // Load added the names in _paymentWays order and selected index 0, so the combo index
            // is also a valid list index.
            var paymentway = _paymentWays[this.cmbPaymentWay.ComboBox.SelectedIndex];
            // For the payment way with code "00002" and a positive proceeds, NetworkPay runs first
            // with "HK"; a null result or blank BillNumber stops before any repay is posted. Zero
            // proceeds skips this step.
            if (money > 0 && paymentway.Code == "00002")
            {
                var veltaTroResult = NetworkPay(paymentway, money, false, "HK");
                if (veltaTroResult != null)
                    billNumber = veltaTroResult.BillNumber;
                if (string.IsNullOrWhiteSpace(billNumber))
                    return;
            }

            // Amount is the gross repayment, DiscountAmount the discount and FinalAmount the money
            // actually collected, all tied to the current shift key.
            var result = LoadingWaitForm.ShowLoadingForm(() =>
            {
                MemberCreditRepayRequest request = new MemberCreditRepayRequest()
                {
                    MemberUserId = MemberInfo.Id,
                    Amount = amount,
                    DiscountAmount = discountAmount,
                    FinalAmount = money,
                    PaymentWayId = paymentway.Id,
                    ClientShiftKey = CommonBasicData.ShiftData.ShiftKey
                };
                var resultMb = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberCreditRepay, request).Result;
                return Tuple.Create<Func<MemberPersonEntity>, MemberPersonEntity>(null, resultMb);
            });
            // On a null result nothing is written to the shift bill and the form stays open.
            if (result == null)
            {
                MessageBoxEx.ShowCommonTip(this, "还款失败");
                return;
            }

            //保存交班信息
            var shiftBill = new ChangeShiftBillEntity()
            {
                ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                MemberStorageCount = 1,
                CreditRepayTotal = amount,
                CreditRepayDiscountTotal = discountAmount
            };
            // The shift bill counts the gross repay and the discount as totals, while its single
            // payment-way line carries only the collected money under the CreditRepay type.
            shiftBill.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>(){new ChangeShiftPaymentwayEntity()
                {
                    ShiftKey = shiftBill.ShiftKey,
                    PaymentWayName = paymentway.Name,
                    Amount = money,
                    PaymentWayType = ChangeShiftPaymentWayTypeEnum.CreditRepay
                }};
            // Written only after the server call returned a member.
            IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, shiftBill);
            MessageBoxEx.ShowMessage("会员还款成功！");
            // Set before closing so ClearMemberInfo subscribers and the caller read the entity the
            // server returned.
            this.MemberInfo = result;
            this.DialogResultOKClose();
        }

        /// <summary>
        /// Builds the usable payment ways. A way is kept only if it is a cashier Payment-type way
        /// and is not smart-card pay while smart cards are on, not code "YS005", and not the
        /// member, point or member-credit way. The shared VeltaTroPaymentWay is also dropped when
        /// the POS binding has no PayAccount.
        /// </summary>
        void CreditRepayForm_Load(object sender, EventArgs e)
        {
            _paymentWays = new List<PaymentWayEntity>();
            if (CommonBasicData.PaymentWays != null)
                foreach (var payment in CommonBasicData.PaymentWays)
                {
                    if (!payment.IsCashier)
                        continue;
                    if (CommonBasicData.ServerConfig.IsEnableSmartCard && payment.IsSmartCardPay)
                        continue;
                    if (payment.PaymentWayType != (int)PaymentWayTypeEnum.Payment || payment.Code == "YS005" || payment == CommonBasicData.MemberPaymentWay)
                        continue;
                    if (payment == CommonBasicData.VeltaTroPaymentWay && string.IsNullOrEmpty(CommonBasicData.PosBindInfo.PayAccount))
                        continue;
                    if (payment == CommonBasicData.PointPaymentWay || payment == CommonBasicData.MemberCreditPaymentWay)//挂账还款不能赊销挂账方式
                        continue;
                    _paymentWays.Add(payment);
                }

            // With no ways the dialog cancels and returns, which also avoids setting SelectedIndex
            // 0 on an empty combo (WinForms throws ArgumentOutOfRangeException for that).
            if (_paymentWays.Count <= 0)
            {
                MessageBoxEx.ShowWarning("无可用付款方式，操作失败");
                base.DialogResultCancelClose();
                return;
            }
            foreach (var paymentWay in _paymentWays)
            {
                this.cmbPaymentWay.ComboBox.Items.Add(paymentWay.Name);
            }
            this.cmbPaymentWay.ComboBox.SelectedIndex = 0;

            // First page: start index 0 and count dataGrid.PageCount, which the designer sets to
            // 10.
            var lst = LoadingWaitForm.ShowLoadingForm(() =>
            {
                var result = IocService.NetworkRequestAsync<IMemberAPI, MemberCreditUnSettlePayItemResponse>(NetworkRequestEnum.GetMemberCreditPayPaged, new object[] { MemberInfo.MemberUser.Id, CommonBasicData.PosBindInfo.StoreId, 0, this.dataGrid.PageCount }).Result;
                this.dataGrid.DataCountTotal = result.TotalCount;
                _creditPaySumData = result.Sum;
                return Tuple.Create<Func<List<MemberCreditUnSettlePayResponse>>, List<MemberCreditUnSettlePayResponse>>(null, result.Items);
            });

            //绑定数据
            for (int i = 0; i < lst.Count; i++)
            {
                int index = dataGrid.Rows.Add();
                dataGrid[0, index].Value = lst[i].ConsumeDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                dataGrid[1, index].Value = lst[i].BillNumber;
                dataGrid[2, index].Value = lst[i].Amount.ToString("0.##");
                dataGrid[3, index].Value = lst[i].SettleAmount.ToString("0.##");
                dataGrid[4, index].Value = lst[i].UnSettleAmount.ToString("0.##");
            }

            // Not cleared here because Load runs once against an empty totals grid.
            var totalIndex = this.dataGridTotal.Rows.Add();
            dataGridTotal[1, totalIndex].Value = "还款合计";
            dataGridTotal[2, totalIndex].Value = _creditPaySumData.Amount.ToString("0.##");
            dataGridTotal[3, totalIndex].Value = _creditPaySumData.SettleAmount.ToString("0.##");
            dataGridTotal[4, totalIndex].Value = _creditPaySumData.UnSettleAmount.ToString("0.##");
        }

        void CreditRepayForm_Shown(object sender, EventArgs e)
        {
            // Focus on the repay box makes TextBox_GotFocus point the keyboard at it first.
            this.txtReimbursement.TextBox.Focus();
        }

        /// <summary>
        /// For proceeds or the combo, focus moves to the combo and the keyboard targets
        /// txtSubstitute, where every press is blocked; any other box becomes both _currentTextBox
        /// and the keyboard target.
        /// </summary>
        void TextBox_GotFocus(object sender, EventArgs e)
        {
            if (sender == this.txtProceeds.TextBox || sender == this.cmbPaymentWay.ComboBox)
            {
                _currentTextBox = null;
                this.cmbPaymentWay.ComboBox.Focus();
                this.keyboard.InputDataControl = this.txtSubstitute;
            }
            else
            {
                _currentTextBox = sender as TextBoxEx;
                this.keyboard.InputDataControl = sender as TextBoxEx;
            }
        }

        /// <summary>
        /// Unparsable text counts as 0; "100" and "15.5" give "84.5".
        /// </summary>
        void TextBox_TextChanged(object sender, EventArgs e)
        {
            decimal amount;
            decimal.TryParse(this.txtReimbursement.Content, out amount);
            decimal discountAmount;
            decimal.TryParse(this.txtDiscount.Content, out discountAmount);
            this.txtProceeds.Content = (amount - discountAmount).ToString("0.##");
        }

        void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) and Enter pass through; every other key goes to
            // InputKeyPressCheck with Keyboard_BeforeInputClick as its check.
            if (e.KeyChar != (char)8 && e.KeyChar != '\r')
            {
                base.InputKeyPressCheck(sender, e, Keyboard_BeforeInputClick);
            }
        }

        /// <summary>
        /// Setting e.Handled to true blocks the key. While txtSubstitute is the target,
        /// _currentTextBox is null, so the second block cannot undo the first.
        /// </summary>
        protected void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            if (this.keyboard.InputDataControl == this.txtSubstitute)
            {
                e.Handled = true;
            }
            if (_currentTextBox != null)
            {
                // The key must pass ValidateNumber with true and 2. The candidate text then either
                // appends the key or, when RemoveCount > 0, inserts it at RemoveStartIndex. A
                // candidate starting with "00" (typing 0 after "0") is refused.
                e.Handled = !_currentTextBox.Text.Trim().ValidateNumber(e.KeyString, true, 2);
                string newIptText = _currentTextBox.Text + e.KeyString;
                if (e.RemoveCount > 0)
                    newIptText = _currentTextBox.Text.Insert(e.RemoveStartIndex, e.KeyString);
                if (e.Handled == false && newIptText.StartsWith("00"))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// components is disposed only on an explicit dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Item grid and totals grid share the same five columns; the txt and cmb fields are the
        /// input column on the right.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn originalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn finalTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn unpaidTotal;
        private ZalneVio.Controls.InputTitleErrorTextBox txtDiscount;
        private ZalneVio.Controls.InputTitleErrorTextBox txtReimbursement;
        private ZalneVio.Controls.InputTitleComboBox cmbPaymentWay;
        private ZalneVio.Controls.EnterKeyboardControl keyboard;
        private ZalneVio.Controls.InputTitleErrorTextBox txtProceeds;
        private ZalneVio.Controls.TextBoxEx txtSubstitute;
        private ZalneVio.Controls.DataGridViewTotalEx dataGridTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn sOrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn sBillNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn sOriginalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn sFinalTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUnpaidTotal;

        /// <summary>
        /// Places the 575-wide item grid on the left with the totals grid just below it without
        /// headers, and stacks repay, discount, proceeds, payment way and the keyboard on the
        /// right.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditRepayForm));
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.orderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.originalFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.finalTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unpaidTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDiscount = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtReimbursement = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.cmbPaymentWay = new ZalneVio.Controls.InputTitleComboBox();
            this.keyboard = new ZalneVio.Controls.EnterKeyboardControl();
            this.txtProceeds = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtSubstitute = new ZalneVio.Controls.TextBoxEx();
            this.dataGridTotal = new ZalneVio.Controls.DataGridViewTotalEx();
            this.sOrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sBillNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sOriginalFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sFinalTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sUnpaidTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageUp.Location = new System.Drawing.Point(262, 15);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Location = new System.Drawing.Point(442, 15);
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "挂账还款";
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(927, 75);
            this.cirTop.TextContent = "挂账还款";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            this.cirDown.Size = new System.Drawing.Size(927, 75);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            this.downSplitControl.Size = new System.Drawing.Size(927, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(927, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGridTotal);
            this.cirContent.Controls.Add(this.txtProceeds);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.cmbPaymentWay);
            this.cirContent.Controls.Add(this.txtDiscount);
            this.cirContent.Controls.Add(this.txtReimbursement);
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.txtSubstitute);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(927, 490);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.orderDate,
            this.billNumber,
            this.originalFinal,
            this.finalTotal,
            this.unpaidTotal});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(575, 445);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 2;
            this.dataGrid.TabStop = false;
            // 
            // orderDate
            // 
            this.orderDate.HeaderText = "订单日期";
            this.orderDate.Name = "orderDate";
            this.orderDate.ReadOnly = true;
            this.orderDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.orderDate.Width = 165;
            // 
            // billNumber
            // 
            this.billNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.billNumber.HeaderText = "单据编号";
            this.billNumber.Name = "billNumber";
            this.billNumber.ReadOnly = true;
            this.billNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // originalFinal
            // 
            this.originalFinal.HeaderText = "应付金额";
            this.originalFinal.Name = "originalFinal";
            this.originalFinal.ReadOnly = true;
            this.originalFinal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.originalFinal.Width = 70;
            // 
            // finalTotal
            // 
            this.finalTotal.HeaderText = "已付金额";
            this.finalTotal.Name = "finalTotal";
            this.finalTotal.ReadOnly = true;
            this.finalTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.finalTotal.Width = 70;
            // 
            // unpaidTotal
            // 
            this.unpaidTotal.HeaderText = "未付金额";
            this.unpaidTotal.Name = "unpaidTotal";
            this.unpaidTotal.ReadOnly = true;
            this.unpaidTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unpaidTotal.Width = 70;
            // 
            // txtDiscount
            // 
            this.txtDiscount.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtDiscount.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtDiscount.AllConetnt = "优惠金额";
            this.txtDiscount.AutoGTextPoint = true;
            this.txtDiscount.AutoLayout = true;
            this.txtDiscount.AutoLayoutSpace = 20;
            this.txtDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDiscount.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtDiscount.BorderWidth = 1;
            this.txtDiscount.Content = "";
            this.txtDiscount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtDiscount.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtDiscount.Icon = null;
            this.txtDiscount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.txtDiscount.IconPoint = new System.Drawing.Point(0, 0);
            this.txtDiscount.Location = new System.Drawing.Point(584, 49);
            this.txtDiscount.MouseEnterBackColorChange = false;
            this.txtDiscount.MouseEnterCursorChnange = false;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Radius = 14;
            this.txtDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtDiscount.Size = new System.Drawing.Size(336, 35);
            this.txtDiscount.Spac = 10;
            this.txtDiscount.TabIndex = 7;
            this.txtDiscount.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtDiscount.TextContent = "优惠金额";
            // 
            // txtReimbursement
            // 
            this.txtReimbursement.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtReimbursement.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtReimbursement.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtReimbursement.AllConetnt = "还款金额";
            this.txtReimbursement.AutoGTextPoint = true;
            this.txtReimbursement.AutoLayout = true;
            this.txtReimbursement.AutoLayoutSpace = 20;
            this.txtReimbursement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtReimbursement.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtReimbursement.BorderWidth = 1;
            this.txtReimbursement.Content = "";
            this.txtReimbursement.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtReimbursement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtReimbursement.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtReimbursement.Icon = null;
            this.txtReimbursement.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.txtReimbursement.IconPoint = new System.Drawing.Point(0, 0);
            this.txtReimbursement.Location = new System.Drawing.Point(584, 6);
            this.txtReimbursement.MouseEnterBackColorChange = false;
            this.txtReimbursement.MouseEnterCursorChnange = false;
            this.txtReimbursement.Name = "txtReimbursement";
            this.txtReimbursement.Radius = 14;
            this.txtReimbursement.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtReimbursement.Size = new System.Drawing.Size(336, 35);
            this.txtReimbursement.Spac = 10;
            this.txtReimbursement.TabIndex = 6;
            this.txtReimbursement.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtReimbursement.TextContent = "还款金额";
            // 
            // cmbPaymentWay
            // 
            this.cmbPaymentWay.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.AllConetnt = "付款方式";
            this.cmbPaymentWay.AutoGTextPoint = true;
            this.cmbPaymentWay.AutoLayout = true;
            this.cmbPaymentWay.AutoLayoutSpace = 20;
            this.cmbPaymentWay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbPaymentWay.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbPaymentWay.BorderWidth = 1;
            this.cmbPaymentWay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbPaymentWay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbPaymentWay.GTextPoint = new System.Drawing.Point(19, 6);
            this.cmbPaymentWay.Icon = null;
            this.cmbPaymentWay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.cmbPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbPaymentWay.Location = new System.Drawing.Point(584, 138);
            this.cmbPaymentWay.MouseEnterBackColorChange = false;
            this.cmbPaymentWay.MouseEnterCursorChnange = false;
            this.cmbPaymentWay.Name = "cmbPaymentWay";
            this.cmbPaymentWay.Radius = 14;
            this.cmbPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cmbPaymentWay.Size = new System.Drawing.Size(336, 35);
            this.cmbPaymentWay.Spac = 10;
            this.cmbPaymentWay.TabIndex = 9;
            this.cmbPaymentWay.TextContent = "付款方式";
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(577, 191);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(350, 296);
            this.keyboard.TabIndex = 102;
            // 
            // txtProceeds
            // 
            this.txtProceeds.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtProceeds.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtProceeds.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtProceeds.AllConetnt = "收款金额";
            this.txtProceeds.AutoGTextPoint = true;
            this.txtProceeds.AutoLayout = true;
            this.txtProceeds.AutoLayoutSpace = 20;
            this.txtProceeds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProceeds.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtProceeds.BorderWidth = 1;
            this.txtProceeds.Content = "";
            this.txtProceeds.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProceeds.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtProceeds.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtProceeds.Icon = null;
            this.txtProceeds.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Left;
            this.txtProceeds.IconPoint = new System.Drawing.Point(0, 0);
            this.txtProceeds.Location = new System.Drawing.Point(584, 94);
            this.txtProceeds.MouseEnterBackColorChange = false;
            this.txtProceeds.MouseEnterCursorChnange = false;
            this.txtProceeds.Name = "txtProceeds";
            this.txtProceeds.Radius = 14;
            this.txtProceeds.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtProceeds.Size = new System.Drawing.Size(336, 35);
            this.txtProceeds.Spac = 10;
            this.txtProceeds.TabIndex = 103;
            this.txtProceeds.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtProceeds.TextContent = "收款金额";
            // 
            // txtSubstitute
            // 
            this.txtSubstitute.DefaultText = null;
            this.txtSubstitute.FocusedClearDefaultText = false;
            this.txtSubstitute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtSubstitute.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtSubstitute.IsPasswordTextBox = false;
            this.txtSubstitute.Location = new System.Drawing.Point(450, 107);
            this.txtSubstitute.MaxLength = 64;
            this.txtSubstitute.Name = "txtSubstitute";
            this.txtSubstitute.Size = new System.Drawing.Size(100, 21);
            this.txtSubstitute.TabIndex = 104;
            this.txtSubstitute.TextBoxText = "";
            // 
            // dataGridTotal
            // 
            this.dataGridTotal.AllowUserToAddRows = false;
            this.dataGridTotal.AllowUserToDeleteRows = false;
            this.dataGridTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridTotal.AutoRowHeight = true;
            this.dataGridTotal.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridTotal.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridTotal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridTotal.ColumnHeadersHeight = 45;
            this.dataGridTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridTotal.ColumnHeadersVisible = false;
            this.dataGridTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sOrderDate,
            this.sBillNumber,
            this.sOriginalFinal,
            this.sFinalTotal,
            this.sUnpaidTotal});
            this.dataGridTotal.CurrentPage = 1;
            this.dataGridTotal.DataCountTotal = 0;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridTotal.EnableHeadersVisualStyles = false;
            this.dataGridTotal.GridColor = System.Drawing.Color.White;
            this.dataGridTotal.IsValid = true;
            this.dataGridTotal.Location = new System.Drawing.Point(0, 443);
            this.dataGridTotal.MultiSelect = false;
            this.dataGridTotal.Name = "dataGridTotal";
            this.dataGridTotal.PageCount = 0;
            this.dataGridTotal.PageDownAction = null;
            this.dataGridTotal.PageTotal = 0;
            this.dataGridTotal.PageUpAction = null;
            this.dataGridTotal.Radius = 14;
            this.dataGridTotal.ReadOnly = true;
            this.dataGridTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.dataGridTotal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridTotal.RowHeadersVisible = false;
            this.dataGridTotal.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.dataGridTotal.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dataGridTotal.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridTotal.RowTemplate.Height = 45;
            this.dataGridTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridTotal.Size = new System.Drawing.Size(575, 45);
            this.dataGridTotal.StandardTab = true;
            this.dataGridTotal.TabIndex = 105;
            this.dataGridTotal.TabStop = false;
            // 
            // sOrderDate
            // 
            this.sOrderDate.FillWeight = 122.4465F;
            this.sOrderDate.HeaderText = "订单日期";
            this.sOrderDate.Name = "sOrderDate";
            this.sOrderDate.ReadOnly = true;
            this.sOrderDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sOrderDate.Width = 165;
            // 
            // sBillNumber
            // 
            this.sBillNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sBillNumber.FillWeight = 5.936796F;
            this.sBillNumber.HeaderText = "单据编号";
            this.sBillNumber.Name = "sBillNumber";
            this.sBillNumber.ReadOnly = true;
            this.sBillNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sOriginalFinal
            // 
            this.sOriginalFinal.FillWeight = 77.30694F;
            this.sOriginalFinal.HeaderText = "应付金额";
            this.sOriginalFinal.Name = "sOriginalFinal";
            this.sOriginalFinal.ReadOnly = true;
            this.sOriginalFinal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sOriginalFinal.Width = 70;
            // 
            // sFinalTotal
            // 
            this.sFinalTotal.FillWeight = 116.6448F;
            this.sFinalTotal.HeaderText = "已付金额";
            this.sFinalTotal.Name = "sFinalTotal";
            this.sFinalTotal.ReadOnly = true;
            this.sFinalTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sFinalTotal.Width = 70;
            // 
            // sUnpaidTotal
            // 
            this.sUnpaidTotal.FillWeight = 177.665F;
            this.sUnpaidTotal.HeaderText = "未付金额";
            this.sUnpaidTotal.Name = "sUnpaidTotal";
            this.sUnpaidTotal.ReadOnly = true;
            this.sUnpaidTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sUnpaidTotal.Width = 70;
            // 
            // CreditRepayForm
            // 
            this.ClientSize = new System.Drawing.Size(935, 664);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CreditRepayForm";
            this.Text = "CreditRepayForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotal)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
