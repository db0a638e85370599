/*
 * Lets the cashier refund a member's counted-use card. On load it shows the card name and the
 * remaining uses. For cards with CounterCardType 1 it also fills in a pro-rated refund; for other
 * cards the cashier types the amount. It adds one button for each eligible payment way and closes
 * with Cancel if none qualify. CurrentPaymentWayControl holds the chosen button and is shared by
 * Load, the button click handler and OK. OK checks the amount, sends the refund request behind a
 * loading form, raises RefreshTallyCardDatas, writes a negative shift-bill record, logs the refund
 * and closes with OK.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 计次卡退款窗体
    /// </summary>
    public class RefundTallyCardForm : ContentForm
    {
        /// <summary>
        /// Backing field for the selected payment button. It stays null until Load selects the
        /// first eligible button.
        /// </summary>
        PaymentWayControl _currentPaymentWayControl = null;
        public PaymentWayControl CurrentPaymentWayControl
        {
            get { return _currentPaymentWayControl; }
            // The setter only applies the selected colours to the new button. Restoring the
            // previous button's normal colours is left to PaymentWayButton_Click.
            set
            {
                _currentPaymentWayControl = value;
                if (value != null)
                {
                    value.MouseEnterBackColorChange = false;
                    value.BackColor = Theme.GetResToColor("theme_common_paymentway_button_select_bgcolor");
                    value.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_select_font_color");
                    value.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_select_border_color");
                    value.Invalidate();
                }
            }
        }

        /// <summary>
        /// 会员数据
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }
        /// <summary>
        /// 计次卡数据
        /// </summary>
        public TallyCardsResponse RefundTallyCardData { get; set; }
        /// <summary>
        /// 刷新会员计次卡数据事件
        /// </summary>
        public event EventHandler RefreshTallyCardDatas;

        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private InputTitleErrorTextBox lblName;
        private InputTitleErrorTextBox txtMoney;
        private InputTitleErrorTextBox lblCount;
        private GroupBoxEx groupPaymentway;
        private CommonPanel panelPaymentWay;

        /// <summary>
        /// 初始化对象
        /// </summary>
        public RefundTallyCardForm()
        {
            // InitializeComponent must run first, because InitControl and InitEvent use the child
            // controls it creates.
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
            // All three fields start read-only and out of the tab order. Load makes txtMoney
            // editable again for cards whose CounterCardType is not 1.
            lblName.TextBox.ReadOnly = true;
            lblName.TextBox.TabStop = false;
            lblName.TextBox.BackColor = Color.White;
            lblName.TextBox.Font = new Font("微软雅黑", 13, FontStyle.Bold);
            lblName.TextBox.InputTextColor = Theme.GetResToColor("theme_text_highlighted_color");
            lblCount.TextBox.ReadOnly = true;
            lblCount.TextBox.TabStop = false;
            lblCount.TextBox.BackColor = Color.White;
            lblCount.TextBox.Font = new Font("微软雅黑", 13, FontStyle.Bold);
            lblCount.TextBox.InputTextColor = Theme.GetResToColor("theme_text_highlighted_color");
            txtMoney.TextBox.ReadOnly = true;
            txtMoney.TextBox.TabStop = false;
            txtMoney.TextBox.BackColor = Color.White;
            txtMoney.TextBox.Font = new Font("微软雅黑", 13, FontStyle.Bold);
            txtMoney.TextBox.InputTextColor = Theme.GetResToColor("theme_text_highlighted_color");
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
            this.Load += RefundTallyCardForm_Load;
            // The KeyPress filter only has an effect while txtMoney is editable.
            txtMoney.TextBox.KeyPress += TextBox_KeyPress;
        }

        /// <summary>
        /// Applies the theme colours and sign border to the payment-way group box, then lets the
        /// base form apply its own theme.
        /// </summary>
        protected override void SetTheme()
        {
            var ctrl = groupPaymentway;
            ctrl.SignBorderWidth = 5;
            ctrl.GroupTextStartPointX = 20;
            ctrl.BorderColor = Theme.GetResToColor("theme_erppage_groupbox_border_color");
            ctrl.SignBorderColor = Theme.GetResToColor("theme_erppage_groupbox_signborder_color");
            ctrl.ForeColor = Theme.GetResToColor("theme_erppage_groupbox_font_color");
            ctrl.ContentBackColor = Theme.GetResToColor("theme_erppage_groupbox_content_bgcolor");
            base.SetTheme();
        }

        /// <summary>
        /// 确认退还计次卡
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Rejects text that does not parse and any amount above the card's Total. For example,
            // with Total 100, an entry of 120 shows the tip and returns, while 100 is accepted.
            if (!decimal.TryParse(txtMoney.Content, out decimal total)
                || RefundTallyCardData.Total < total)
            {
                MessageBoxEx.ShowCommonTip(this, "退款金额无效");
                return;
            }
            // CurrentPaymentWayControl is non-null here as long as Load ran, because Load either
            // selects the first button it adds or closes the form when it added none.
            BuyTallyCardRequest bTallyCardParameter = new BuyTallyCardRequest
            {
                Id = RefundTallyCardData.Id,
                MemberUserId = MemberInfo.MemberUser.Id,
                PaymentWayId = CurrentPaymentWayControl.PaymentWay.Id,
                CounterCardId = RefundTallyCardData.CounterCardId,
                Total = total,
                ClientShiftKey = CommonBasicData.ShiftData.ShiftKey
            };
            //提交到后台
            var refundStatus = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // .Result blocks inside the loading form until the server answers.
                // RefreshTallyCardDatas is raised right after the response, before refundStatus is
                // checked.
                var result = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberBackCounterCard, bTallyCardParameter).Result;
                RefreshTallyCardDatas?.Invoke(sender, e);
                return new Tuple<Func<MemberPersonEntity>, MemberPersonEntity>(null, result);
            });
            // A null return from ShowLoadingForm stops here, so no shift bill is written and
            // nothing is logged.
            if (refundStatus == null)
            {
                return;
            }
            //增加交班数据
            ChangeShiftBillEntity changeShiftData = new ChangeShiftBillEntity
            {
                ShiftKey = CommonBasicData.ShiftData.ShiftKey,
                MemberStorageCount = 1,
                MemberBuyTallyCount = 1,
                MemberBuyTallyTotal = -total
            };
            // The refund is recorded as a negative amount under the selected payment way, typed as
            // Refund. A refund of 37.50 is stored as Amount -37.50, matching MemberBuyTallyTotal.
            changeShiftData.ShiftPaymentWays = new List<ChangeShiftPaymentwayEntity>() 
            {
                new ChangeShiftPaymentwayEntity
                {
                    ShiftKey = changeShiftData.ShiftKey,
                    PaymentWayName=CurrentPaymentWayControl.PaymentWay.Name,
                    Amount = -total,
                    PaymentWayType= ChangeShiftPaymentWayTypeEnum.Refund
                }
            };
            // Saves the shift-bill entry to the local database through IUserInfoBLL.
            IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, changeShiftData);
            //日志记录
            LogLibrary.DebugLoggerWrite("用户执行次卡退卡业务", $"会员({MemberInfo.Id}){MemberInfo.PersonName}计次卡退卡成功：次卡Id {RefundTallyCardData.Id}，"
                       + $"次卡名称 {RefundTallyCardData.Name}，剩余次数 {lblCount.Text}，支付方式：{CurrentPaymentWayControl.PaymentWay.Name} {txtMoney.Text}"
             );
            // Closes with an OK result, so the caller can tell the refund went through.
            DialogResultOKClose();
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        private void RefundTallyCardForm_Load(object sender, EventArgs e)
        {
            lblName.Content = RefundTallyCardData.Name;
            // Type 1 cards are refunded pro rata over paid plus given uses. Example: Total 120,
            // Times 10, GivenTimes 2 and SurplusTimes 5 give 120 / 12 = 10 per use, times 5 = 50,
            // shown as "50.00". If Times plus GivenTimes is 0, the decimal division throws
            // DivideByZeroException.
            if (RefundTallyCardData.CounterCardType == 1)
            {
                decimal currentTimes = RefundTallyCardData.SurplusTimes;
                // The "0.##" format drops trailing zeros, so 5 shows as "5" and 2.5 as "2.5".
                lblCount.Content = currentTimes.ToString("0.##");

                decimal allTimes = RefundTallyCardData.Times + RefundTallyCardData.GivenTimes;
                decimal moneytimes = RefundTallyCardData.Total / allTimes;
                decimal refundMoney = moneytimes * currentTimes;
                txtMoney.Content = refundMoney.ToString("0.00");
            }
            else
            {
                // Other card types have no use count to pro-rate, so the cashier types the amount
                // and BtnOk_Click validates it.
                lblCount.Content = "无限次";
                txtMoney.TextBox.ReadOnly = false;
            }
            //读取支付方式配置
            if (CommonBasicData.PaymentWays != null)
            {
                List<PaymentWayEntity> pays = new List<PaymentWayEntity>();
                for (int i = 0; i < CommonBasicData.PaymentWays.Count; i++)
                {
                    PaymentWayEntity way = CommonBasicData.PaymentWays[i];
                    // Keeps only cashier payment ways. When smart cards are enabled on the server,
                    // it also skips smart-card ways. The inner check then requires the Payment
                    // type and excludes the listed codes.
                    if (way.IsCashier == true)
                    {
                        if (CommonBasicData.ServerConfig.IsEnableSmartCard == false || way.IsSmartCardPay == false)
                        {
                            //系统支付方式除外
                            if (way.PaymentWayType == (int)PaymentWayTypeEnum.Payment
                                && way.Code != "00002"
                                 && way.Code != "YS005"
                                && way.Code != "00004"
                                && way.Code != "YH004"
                                && way.Code != "YH007"
                                && way.Code != "00003"
                                && way.Code != "PS00005"
                                && way.PaymentWayType == (int)PaymentWayTypeEnum.Payment)
                            {
                                PaymentWayControl button = new PaymentWayControl();
                                button.BorderWidth = 1;
                                button.PaymentWay = way;
                                button.Size = new Size(85, 40);
                                button.Font = new Font("微软雅黑", 9, FontStyle.Bold);
                                button.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
                                button.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
                                button.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
                                button.MouseEnterBackColorChange = true;
                                button.ActiveBackColor = Theme.GetResToColor("theme_common_paymentway_button_active_bgcolor");
                                button.ActiveForeColor = Theme.GetResToColor("theme_common_paymentway_button_active_font_color");
                                button.ActiveBorderColor = Theme.GetResToColor("theme_common_paymentway_button_active_border_color");

                                // pays is still empty for the first eligible way, so that button
                                // is selected and becomes CurrentPaymentWayControl. Every later
                                // button starts unselected.
                                if (CurrentPaymentWayControl == null)
                                {
                                    button.IsSelected = pays.Count > 0 ? false : true;
                                    if (button.IsSelected)
                                    {
                                        CurrentPaymentWayControl = button;
                                    }
                                }

                                button.Click += PaymentWayButton_Click;
                                this.panelPaymentWay.Controls.Add(button);
                                pays.Add(way);
                            }
                        }
                    }
                }
                // Arranges the added buttons in the panel with a right and bottom padding of 10.
                panelPaymentWay.ControlAutoLayoutASC(new Padding(0, 0, 10, 10), true);
            }
            // This also catches a null PaymentWays list and the case where every way was filtered
            // out. Either way the form warns and closes with Cancel before the user can press OK.
            if (panelPaymentWay.Controls.Count <= 0)
            {
                MessageBoxEx.ShowWarning("无可用支付方式，操作失败");
                DialogResultCancelClose();
                return;
            }
        }

        /// <summary>
        /// 文本框输入校验
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter always pass. For any other key, the trimmed current text and the
            // typed character go to ValidateNumber, and the key is suppressed when it returns
            // false.
            if (e.KeyChar != (Char)Keys.Back && e.KeyChar != (Char)Keys.Enter)//除了退格键和回车键
            {
                e.Handled = !this.txtMoney.Content.Trim().ValidateNumber(e.KeyChar.ToString(), true, 2, false, false);
            }
        }
        /// <summary>
        /// 支付方式选择
        /// </summary>
        private void PaymentWayButton_Click(object sender, EventArgs e)
        {
            // First restores the normal colours on the previously selected button. When the setter
            // below runs, it then paints the clicked button as selected. Clicking the button that
            // is already selected resets its colours, and the setter paints them back.
            var tcontrol = CurrentPaymentWayControl;
            tcontrol.MouseEnterBackColorChange = true;
            tcontrol.BackColor = Theme.GetResToColor("theme_common_paymentway_button_bgcolor");
            tcontrol.ForeColor = Theme.GetResToColor("theme_common_paymentway_button_font_color");
            tcontrol.BorderColor = Theme.GetResToColor("theme_common_paymentway_button_border_color");
            tcontrol.Invalidate();

            // IsSelected is only swapped when a different button was clicked, so the selection
            // flag stays on exactly one button.
            PaymentWayControl button = sender as PaymentWayControl;
            if (CurrentPaymentWayControl != button)
            {
                button.IsSelected = true;
                CurrentPaymentWayControl.IsSelected = false;
            }
            CurrentPaymentWayControl = button;
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer. The base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefundTallyCardForm));
            this.lblName = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.lblCount = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtMoney = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.groupPaymentway = new ZalneVio.Controls.GroupBoxEx();
            this.panelPaymentWay = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.groupPaymentway.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(187, 18);
            this.cirTop.Size = new System.Drawing.Size(520, 75);
            this.cirTop.TextContent = "计次卡退卡";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 456);
            this.cirDown.Size = new System.Drawing.Size(520, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(520, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 448);
            this.downSplitControl.Size = new System.Drawing.Size(520, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.groupPaymentway);
            this.cirContent.Controls.Add(this.txtMoney);
            this.cirContent.Controls.Add(this.lblCount);
            this.cirContent.Controls.Add(this.lblName);
            this.cirContent.Size = new System.Drawing.Size(520, 365);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // lblName
            // 
            this.lblName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblName.AutoLayout = true;
            this.lblName.AutoLayoutSpace = 20;
            this.lblName.BackColor = System.Drawing.Color.White;
            this.lblName.BorderColor = System.Drawing.Color.Gainsboro;
            this.lblName.BorderWidth = 1;
            this.lblName.Content = "";
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblName.GTextPoint = new System.Drawing.Point(3, 8);
            this.lblName.Icon = null;
            this.lblName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.lblName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblName.Location = new System.Drawing.Point(45, 15);
            this.lblName.MouseEnterBackColorChange = false;
            this.lblName.MouseEnterCursorChnange = false;
            this.lblName.Name = "lblName";
            this.lblName.Radius = 14;
            this.lblName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Full;
            this.lblName.Size = new System.Drawing.Size(443, 40);
            this.lblName.TabIndex = 8;
            this.lblName.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.lblName.TextContent = "计次卡名称";
            // 
            // lblCount
            // 
            this.lblCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCount.AutoLayout = true;
            this.lblCount.AutoLayoutSpace = 20;
            this.lblCount.BackColor = System.Drawing.Color.White;
            this.lblCount.BorderColor = System.Drawing.Color.Gainsboro;
            this.lblCount.BorderWidth = 1;
            this.lblCount.Content = "";
            this.lblCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblCount.GTextPoint = new System.Drawing.Point(19, 8);
            this.lblCount.Icon = null;
            this.lblCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.lblCount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCount.Location = new System.Drawing.Point(45, 61);
            this.lblCount.MouseEnterBackColorChange = false;
            this.lblCount.MouseEnterCursorChnange = false;
            this.lblCount.Name = "lblCount";
            this.lblCount.Radius = 14;
            this.lblCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Full;
            this.lblCount.Size = new System.Drawing.Size(443, 40);
            this.lblCount.TabIndex = 9;
            this.lblCount.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.lblCount.TextContent = "剩余次数";
            // 
            // txtMoney
            // 
            this.txtMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtMoney.AutoLayout = true;
            this.txtMoney.AutoLayoutSpace = 20;
            this.txtMoney.BackColor = System.Drawing.Color.White;
            this.txtMoney.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtMoney.BorderWidth = 1;
            this.txtMoney.Content = "";
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtMoney.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtMoney.Icon = null;
            this.txtMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.txtMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtMoney.Location = new System.Drawing.Point(45, 107);
            this.txtMoney.MouseEnterBackColorChange = false;
            this.txtMoney.MouseEnterCursorChnange = false;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Radius = 14;
            this.txtMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Full;
            this.txtMoney.Size = new System.Drawing.Size(443, 40);
            this.txtMoney.TabIndex = 10;
            this.txtMoney.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtMoney.TextContent = "退款金额";
            // 
            // groupPaymentway
            // 
            this.groupPaymentway.AutoLayout = true;
            this.groupPaymentway.AutoLayoutSpace = 20;
            this.groupPaymentway.BackColor = System.Drawing.Color.Empty;
            this.groupPaymentway.BorderColor = System.Drawing.Color.Empty;
            this.groupPaymentway.Controls.Add(this.panelPaymentWay);
            this.groupPaymentway.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.Sign;
            this.groupPaymentway.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.groupPaymentway.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.groupPaymentway.GroupText = "付款方式";
            this.groupPaymentway.Location = new System.Drawing.Point(45, 160);
            this.groupPaymentway.Name = "groupPaymentway";
            this.groupPaymentway.Radius = 14;
            this.groupPaymentway.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Full;
            this.groupPaymentway.Size = new System.Drawing.Size(443, 206);
            this.groupPaymentway.TabIndex = 11;
            this.groupPaymentway.TitleBackColor = System.Drawing.Color.Empty;
            this.groupPaymentway.TitleSize = new System.Drawing.Size(0, 0);
            // 
            // panelPaymentWay
            // 
            this.panelPaymentWay.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.AutoLayout = true;
            this.panelPaymentWay.AutoLayoutSpace = 20;
            this.panelPaymentWay.AutoScroll = true;
            this.panelPaymentWay.BackColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.BorderColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.BorderWidth = 0;
            this.panelPaymentWay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPaymentWay.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPaymentWay.Icon = null;
            this.panelPaymentWay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.panelPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPaymentWay.Location = new System.Drawing.Point(0, 41);
            this.panelPaymentWay.MouseEnterBackColorChange = false;
            this.panelPaymentWay.MouseEnterCursorChnange = false;
            this.panelPaymentWay.Name = "panelPaymentWay";
            this.panelPaymentWay.Radius = 14;
            this.panelPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Full;
            this.panelPaymentWay.Size = new System.Drawing.Size(443, 165);
            this.panelPaymentWay.TabIndex = 0;
            this.panelPaymentWay.TextContent = "";
            // 
            // RefundTallyCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 531);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RefundTallyCardForm";
            this.Text = "RefundTallyCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.groupPaymentway.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
