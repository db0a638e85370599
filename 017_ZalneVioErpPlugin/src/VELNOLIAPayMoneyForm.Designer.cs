namespace ZalneVio.ErpPlugin
{
    partial class VELNOLIAPayMoneyForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VELNOLIAPayMoneyForm));
            this.cirDown = new ZalneVio.Controls.CommonDownPanel();
            this.btnPost = new ZalneVio.Controls.CommonShortcutsButton();
            this.btnDraft = new ZalneVio.Controls.CommonShortcutsButton();
            this.btnCancel = new ZalneVio.Controls.CommonPanel();
            this.cirTop = new ZalneVio.Controls.CommonTopPanel();
            this.cirPayDetails = new ZalneVio.ErpPlugin.PayDetailListControl();
            this.cirPaymentWays = new ZalneVio.Controls.PaymentWayListControl();
            this.cirPayContent = new ZalneVio.Controls.CommonPanel();
            this.panelInputTipSeparated = new ZalneVio.Controls.CommonPanel();
            this.lblInputTip = new System.Windows.Forms.Label();
            this.lblInputSeparated = new System.Windows.Forms.Label();
            this.keyboard = new ZalneVio.Controls.PayMontyKeyboardControl();
            this.payMoneyOk = new ZalneVio.Controls.CommonPanel();
            this.panelInputPayMoney = new ZalneVio.Controls.CommonPanel();
            this.inputPayMoney = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblRMBSeparated = new System.Windows.Forms.Label();
            this.panelPayInfo = new ZalneVio.Controls.CommonPanel();
            this.lblPayment = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblDiscount = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblConsume = new ZalneVio.Controls.ShowMoireTextLabel();
            this.lblPaymentTitle = new System.Windows.Forms.Label();
            this.lblDiscountTitle = new System.Windows.Forms.Label();
            this.lblConsumeTitle = new System.Windows.Forms.Label();
            this.payInfoBar = new ZalneVio.Controls.SettleAccountBarControl();
            this.txtPayMoney = new ZalneVio.Controls.TextBoxEx();
            this.cirDown.SuspendLayout();
            this.cirPayContent.SuspendLayout();
            this.panelInputTipSeparated.SuspendLayout();
            this.panelInputPayMoney.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirDown
            // 
            this.cirDown.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirDown.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirDown.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirDown.AutoGTextPoint = true;
            this.cirDown.AutoLayout = true;
            this.cirDown.AutoLayoutSpace = 20;
            this.cirDown.BackColor = System.Drawing.Color.FromArgb(39, 38, 42);
            this.cirDown.BorderColor = System.Drawing.Color.Empty;
            this.cirDown.BorderWidth = 0;
            this.cirDown.Controls.Add(this.btnPost);
            this.cirDown.Controls.Add(this.btnDraft);
            this.cirDown.Controls.Add(this.btnCancel);
            this.cirDown.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.cirDown.GTextPoint = new System.Drawing.Point(441, 18);
            this.cirDown.Icon = null;
            this.cirDown.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.cirDown.IconPoint = new System.Drawing.Point(0, 0);
            this.cirDown.Location = new System.Drawing.Point(0, 689);
            this.cirDown.MouseEnterBackColorChange = false;
            this.cirDown.MouseEnterCursorChnange = false;
            this.cirDown.Name = "cirDown";
            this.cirDown.Radius = 14;
            this.cirDown.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirDown.Size = new System.Drawing.Size(1000, 71);
            this.cirDown.TabIndex = 12;
            this.cirDown.TextContent = "";
            // 
            // btnPost
            // 
            this.btnPost.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPost.AutoGTextPoint = true;
            this.btnPost.AutoLayout = true;
            this.btnPost.AutoLayoutSpace = 20;
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(69, 73, 94);
            this.btnPost.BorderColor = System.Drawing.Color.Empty;
            this.btnPost.BorderWidth = 0;
            this.btnPost.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPost.ForeColor = System.Drawing.Color.White;
            this.btnPost.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnPost.Icon = null;
            this.btnPost.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnPost.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPost.Location = new System.Drawing.Point(613, 14);
            this.btnPost.MouseEnterBackColorChange = true;
            this.btnPost.MouseEnterCursorChnange = true;
            this.btnPost.Name = "btnPost";
            this.btnPost.Radius = 14;
            this.btnPost.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnPost.Shortcuts = null;
            this.btnPost.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
            this.btnPost.ShortcutsString = "";
            this.btnPost.Size = new System.Drawing.Size(160, 45);
            this.btnPost.TabIndex = 20;
            this.btnPost.TextContent = "记    账";
            // 
            // btnDraft
            // 
            this.btnDraft.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDraft.AutoGTextPoint = true;
            this.btnDraft.AutoLayout = true;
            this.btnDraft.AutoLayoutSpace = 20;
            this.btnDraft.BackColor = System.Drawing.Color.FromArgb(93, 92, 131);
            this.btnDraft.BorderColor = System.Drawing.Color.Empty;
            this.btnDraft.BorderWidth = 0;
            this.btnDraft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDraft.ForeColor = System.Drawing.Color.White;
            this.btnDraft.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnDraft.Icon = null;
            this.btnDraft.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnDraft.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDraft.Location = new System.Drawing.Point(447, 14);
            this.btnDraft.MouseEnterBackColorChange = true;
            this.btnDraft.MouseEnterCursorChnange = true;
            this.btnDraft.Name = "btnDraft";
            this.btnDraft.Radius = 14;
            this.btnDraft.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnDraft.Shortcuts = null;
            this.btnDraft.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft";
            this.btnDraft.ShortcutsString = "";
            this.btnDraft.Size = new System.Drawing.Size(160, 45);
            this.btnDraft.TabIndex = 19;
            this.btnDraft.TextContent = "草    稿";
            // 
            // btnCancel
            // 
            this.btnCancel.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnCancel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCancel.AutoGTextPoint = true;
            this.btnCancel.AutoLayout = true;
            this.btnCancel.AutoLayoutSpace = 20;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.BorderColor = System.Drawing.Color.Empty;
            this.btnCancel.BorderWidth = 0;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.GTextPoint = new System.Drawing.Point(40, 10);
            this.btnCancel.Icon = null;
            this.btnCancel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnCancel.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCancel.Location = new System.Drawing.Point(281, 14);
            this.btnCancel.MouseEnterBackColorChange = true;
            this.btnCancel.MouseEnterCursorChnange = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 14;
            this.btnCancel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnCancel.Size = new System.Drawing.Size(160, 45);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TextContent = "返回(Esc)";
            // 
            // cirTop
            // 
            this.cirTop.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirTop.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirTop.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirTop.AutoGTextPoint = true;
            this.cirTop.AutoLayout = true;
            this.cirTop.AutoLayoutSpace = 20;
            this.cirTop.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.cirTop.BorderColor = System.Drawing.Color.Empty;
            this.cirTop.BorderWidth = 0;
            this.cirTop.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.cirTop.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cirTop.GTextPoint = new System.Drawing.Point(441, 18);
            this.cirTop.Icon = null;
            this.cirTop.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.cirTop.IconPoint = new System.Drawing.Point(0, 0);
            this.cirTop.Location = new System.Drawing.Point(0, 0);
            this.cirTop.MouseEnterBackColorChange = false;
            this.cirTop.MouseEnterCursorChnange = false;
            this.cirTop.Name = "cirTop";
            this.cirTop.Radius = 14;
            this.cirTop.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirTop.Size = new System.Drawing.Size(1000, 71);
            this.cirTop.TabIndex = 11;
            this.cirTop.TextContent = "收银结账";
            // 
            // cirPayDetails
            // 
            this.cirPayDetails.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirPayDetails.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirPayDetails.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirPayDetails.AutoContentControlSize = true;
            this.cirPayDetails.AutoGTextPoint = true;
            this.cirPayDetails.AutoLayout = true;
            this.cirPayDetails.AutoLayoutSpace = 20;
            this.cirPayDetails.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.cirPayDetails.BorderColor = System.Drawing.Color.Empty;
            this.cirPayDetails.BorderWidth = 0;
            this.cirPayDetails.ContentControlSize = new System.Drawing.Size(100, 40);
            this.cirPayDetails.ContentPagingPadding = new System.Windows.Forms.Padding(0);
            this.cirPayDetails.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Vertical;
            this.cirPayDetails.CurrentPage = 1;
            this.cirPayDetails.DataCountTotal = 0;
            this.cirPayDetails.GTextPoint = new System.Drawing.Point(37, 11);
            this.cirPayDetails.Icon = null;
            this.cirPayDetails.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.cirPayDetails.IconPoint = new System.Drawing.Point(0, 0);
            this.cirPayDetails.Location = new System.Drawing.Point(0, 79);
            this.cirPayDetails.MouseEnterBackColorChange = false;
            this.cirPayDetails.MouseEnterCursorChnange = false;
            this.cirPayDetails.Name = "cirPayDetails";
            this.cirPayDetails.PageCount = 11;
            this.cirPayDetails.PageTotal = 0;
            this.cirPayDetails.Radius = 14;
            this.cirPayDetails.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirPayDetails.Size = new System.Drawing.Size(255, 602);
            this.cirPayDetails.TabIndex = 14;
            this.cirPayDetails.TextContent = "";
            // 
            // cirPaymentWays
            // 
            this.cirPaymentWays.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirPaymentWays.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirPaymentWays.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirPaymentWays.AutoContentControlSize = true;
            this.cirPaymentWays.AutoGTextPoint = true;
            this.cirPaymentWays.AutoLayout = true;
            this.cirPaymentWays.AutoLayoutSpace = 20;
            this.cirPaymentWays.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.cirPaymentWays.BorderColor = System.Drawing.Color.Empty;
            this.cirPaymentWays.BorderWidth = 0;
            this.cirPaymentWays.ContentControlSize = new System.Drawing.Size(100, 40);
            this.cirPaymentWays.ContentPagingPadding = new System.Windows.Forms.Padding(8);
            this.cirPaymentWays.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Vertical;
            this.cirPaymentWays.CurrentPage = 1;
            this.cirPaymentWays.CurrentSelectControl = null;
            this.cirPaymentWays.CurrentSelectData = null;
            this.cirPaymentWays.DataCountTotal = 0;
            this.cirPaymentWays.GTextPoint = new System.Drawing.Point(37, 11);
            this.cirPaymentWays.Icon = null;
            this.cirPaymentWays.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.cirPaymentWays.IconPoint = new System.Drawing.Point(0, 0);
            this.cirPaymentWays.Location = new System.Drawing.Point(705, 79);
            this.cirPaymentWays.MouseEnterBackColorChange = false;
            this.cirPaymentWays.MouseEnterCursorChnange = false;
            this.cirPaymentWays.Name = "cirPaymentWays";
            this.cirPaymentWays.PageCount = 16;
            this.cirPaymentWays.PageTotal = 0;
            this.cirPaymentWays.Radius = 14;
            this.cirPaymentWays.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirPaymentWays.Size = new System.Drawing.Size(295, 602);
            this.cirPaymentWays.TabIndex = 15;
            this.cirPaymentWays.TextContent = "";
            // 
            // cirPayContent
            // 
            this.cirPayContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirPayContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirPayContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirPayContent.AutoGTextPoint = true;
            this.cirPayContent.AutoLayout = true;
            this.cirPayContent.AutoLayoutSpace = 20;
            this.cirPayContent.BackColor = System.Drawing.Color.Empty;
            this.cirPayContent.BorderColor = System.Drawing.Color.Empty;
            this.cirPayContent.BorderWidth = 0;
            this.cirPayContent.Controls.Add(this.panelInputTipSeparated);
            this.cirPayContent.Controls.Add(this.keyboard);
            this.cirPayContent.Controls.Add(this.payMoneyOk);
            this.cirPayContent.Controls.Add(this.panelInputPayMoney);
            this.cirPayContent.Controls.Add(this.panelPayInfo);
            this.cirPayContent.Controls.Add(this.txtPayMoney);
            this.cirPayContent.GTextPoint = new System.Drawing.Point(37, 11);
            this.cirPayContent.Icon = null;
            this.cirPayContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.cirPayContent.IconPoint = new System.Drawing.Point(0, 0);
            this.cirPayContent.Location = new System.Drawing.Point(263, 79);
            this.cirPayContent.MouseEnterBackColorChange = false;
            this.cirPayContent.MouseEnterCursorChnange = true;
            this.cirPayContent.Name = "cirPayContent";
            this.cirPayContent.Radius = 14;
            this.cirPayContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cirPayContent.Size = new System.Drawing.Size(434, 602);
            this.cirPayContent.TabIndex = 22;
            this.cirPayContent.TextContent = "";
            // 
            // panelInputTipSeparated
            // 
            this.panelInputTipSeparated.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelInputTipSeparated.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelInputTipSeparated.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelInputTipSeparated.AutoGTextPoint = true;
            this.panelInputTipSeparated.AutoLayout = true;
            this.panelInputTipSeparated.AutoLayoutSpace = 20;
            this.panelInputTipSeparated.BackColor = System.Drawing.Color.White;
            this.panelInputTipSeparated.BorderColor = System.Drawing.Color.Empty;
            this.panelInputTipSeparated.BorderWidth = 0;
            this.panelInputTipSeparated.Controls.Add(this.lblInputTip);
            this.panelInputTipSeparated.Controls.Add(this.lblInputSeparated);
            this.panelInputTipSeparated.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelInputTipSeparated.Icon = null;
            this.panelInputTipSeparated.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelInputTipSeparated.IconPoint = new System.Drawing.Point(0, 0);
            this.panelInputTipSeparated.Location = new System.Drawing.Point(0, 173);
            this.panelInputTipSeparated.MouseEnterBackColorChange = false;
            this.panelInputTipSeparated.MouseEnterCursorChnange = false;
            this.panelInputTipSeparated.Name = "panelInputTipSeparated";
            this.panelInputTipSeparated.Radius = 0;
            this.panelInputTipSeparated.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelInputTipSeparated.Size = new System.Drawing.Size(434, 50);
            this.panelInputTipSeparated.TabIndex = 24;
            this.panelInputTipSeparated.TextContent = "";
            // 
            // lblInputTip
            // 
            this.lblInputTip.AutoSize = true;
            this.lblInputTip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblInputTip.Location = new System.Drawing.Point(34, 14);
            this.lblInputTip.Name = "lblInputTip";
            this.lblInputTip.Size = new System.Drawing.Size(122, 21);
            this.lblInputTip.TabIndex = 3;
            this.lblInputTip.Text = "请输入付款金额";
            // 
            // lblInputSeparated
            // 
            this.lblInputSeparated.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblInputSeparated.Location = new System.Drawing.Point(22, 15);
            this.lblInputSeparated.Name = "lblInputSeparated";
            this.lblInputSeparated.Size = new System.Drawing.Size(3, 20);
            this.lblInputSeparated.TabIndex = 2;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.White;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(0, 273);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 0;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(434, 279);
            this.keyboard.TabIndex = 22;
            // 
            // payMoneyOk
            // 
            this.payMoneyOk.ActiveBackColor = System.Drawing.Color.Empty;
            this.payMoneyOk.ActiveBorderColor = System.Drawing.Color.Empty;
            this.payMoneyOk.ActiveForeColor = System.Drawing.Color.Empty;
            this.payMoneyOk.AutoGTextPoint = true;
            this.payMoneyOk.AutoLayout = true;
            this.payMoneyOk.AutoLayoutSpace = 20;
            this.payMoneyOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.payMoneyOk.BorderColor = System.Drawing.Color.Empty;
            this.payMoneyOk.BorderWidth = 0;
            this.payMoneyOk.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.payMoneyOk.ForeColor = System.Drawing.Color.White;
            this.payMoneyOk.GTextPoint = new System.Drawing.Point(174, 8);
            this.payMoneyOk.Icon = null;
            this.payMoneyOk.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.payMoneyOk.IconPoint = new System.Drawing.Point(0, 0);
            this.payMoneyOk.Location = new System.Drawing.Point(0, 552);
            this.payMoneyOk.MouseEnterBackColorChange = true;
            this.payMoneyOk.MouseEnterCursorChnange = true;
            this.payMoneyOk.Name = "payMoneyOk";
            this.payMoneyOk.Radius = 14;
            this.payMoneyOk.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.payMoneyOk.Size = new System.Drawing.Size(434, 50);
            this.payMoneyOk.TabIndex = 21;
            this.payMoneyOk.TextContent = "确    定";
            // 
            // panelInputPayMoney
            // 
            this.panelInputPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelInputPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelInputPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelInputPayMoney.AutoGTextPoint = true;
            this.panelInputPayMoney.AutoLayout = true;
            this.panelInputPayMoney.AutoLayoutSpace = 20;
            this.panelInputPayMoney.BackColor = System.Drawing.Color.FromArgb(229, 241, 252);
            this.panelInputPayMoney.BorderColor = System.Drawing.Color.Empty;
            this.panelInputPayMoney.BorderWidth = 0;
            this.panelInputPayMoney.Controls.Add(this.inputPayMoney);
            this.panelInputPayMoney.Controls.Add(this.lblRMBSeparated);
            this.panelInputPayMoney.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelInputPayMoney.Icon = null;
            this.panelInputPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelInputPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.panelInputPayMoney.Location = new System.Drawing.Point(0, 223);
            this.panelInputPayMoney.MouseEnterBackColorChange = false;
            this.panelInputPayMoney.MouseEnterCursorChnange = true;
            this.panelInputPayMoney.Name = "panelInputPayMoney";
            this.panelInputPayMoney.Radius = 0;
            this.panelInputPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelInputPayMoney.Size = new System.Drawing.Size(434, 50);
            this.panelInputPayMoney.TabIndex = 23;
            this.panelInputPayMoney.TextContent = "";
            // 
            // inputPayMoney
            // 
            this.inputPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.inputPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.inputPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.inputPayMoney.AutoGTextPoint = true;
            this.inputPayMoney.AutoLayout = true;
            this.inputPayMoney.AutoLayoutSpace = 20;
            this.inputPayMoney.BackColor = System.Drawing.Color.Empty;
            this.inputPayMoney.BorderColor = System.Drawing.Color.Empty;
            this.inputPayMoney.BorderWidth = 0;
            this.inputPayMoney.Dock = System.Windows.Forms.DockStyle.Right;
            this.inputPayMoney.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.inputPayMoney.ForeColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.inputPayMoney.GTextPoint = new System.Drawing.Point(1, -1);
            this.inputPayMoney.Icon = null;
            this.inputPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.inputPayMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.inputPayMoney.Location = new System.Drawing.Point(39, 0);
            this.inputPayMoney.MouseEnterBackColorChange = false;
            this.inputPayMoney.MouseEnterCursorChnange = false;
            this.inputPayMoney.Name = "inputPayMoney";
            this.inputPayMoney.Radius = 14;
            this.inputPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.inputPayMoney.ShowMoire = false;
            this.inputPayMoney.Size = new System.Drawing.Size(395, 50);
            this.inputPayMoney.TabIndex = 8;
            this.inputPayMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inputPayMoney.TextContent = "0.00";
            // 
            // lblRMBSeparated
            // 
            this.lblRMBSeparated.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblRMBSeparated.Location = new System.Drawing.Point(17, 17);
            this.lblRMBSeparated.Name = "lblRMBSeparated";
            this.lblRMBSeparated.Size = new System.Drawing.Size(30, 27);
            this.lblRMBSeparated.TabIndex = 7;
            this.lblRMBSeparated.Text = "￥";
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPayInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPayInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPayInfo.AutoGTextPoint = true;
            this.panelPayInfo.AutoLayout = true;
            this.panelPayInfo.AutoLayoutSpace = 20;
            this.panelPayInfo.BackColor = System.Drawing.Color.FromArgb(255, 249, 245);
            this.panelPayInfo.BorderColor = System.Drawing.Color.Empty;
            this.panelPayInfo.BorderWidth = 0;
            this.panelPayInfo.Controls.Add(this.lblPayment);
            this.panelPayInfo.Controls.Add(this.lblDiscount);
            this.panelPayInfo.Controls.Add(this.lblConsume);
            this.panelPayInfo.Controls.Add(this.lblPaymentTitle);
            this.panelPayInfo.Controls.Add(this.lblDiscountTitle);
            this.panelPayInfo.Controls.Add(this.lblConsumeTitle);
            this.panelPayInfo.Controls.Add(this.payInfoBar);
            this.panelPayInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPayInfo.Icon = null;
            this.panelPayInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelPayInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPayInfo.Location = new System.Drawing.Point(0, 0);
            this.panelPayInfo.MouseEnterBackColorChange = false;
            this.panelPayInfo.MouseEnterCursorChnange = false;
            this.panelPayInfo.Name = "panelPayInfo";
            this.panelPayInfo.Radius = 14;
            this.panelPayInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop;
            this.panelPayInfo.Size = new System.Drawing.Size(434, 173);
            this.panelPayInfo.TabIndex = 20;
            this.panelPayInfo.TextContent = "";
            // 
            // lblPayment
            // 
            this.lblPayment.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPayment.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPayment.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPayment.AutoGTextPoint = true;
            this.lblPayment.AutoLayout = true;
            this.lblPayment.AutoLayoutSpace = 20;
            this.lblPayment.BackColor = System.Drawing.Color.Empty;
            this.lblPayment.BorderColor = System.Drawing.Color.Empty;
            this.lblPayment.BorderWidth = 0;
            this.lblPayment.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblPayment.GTextPoint = new System.Drawing.Point(23, 0);
            this.lblPayment.Icon = null;
            this.lblPayment.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.lblPayment.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPayment.Location = new System.Drawing.Point(83, 135);
            this.lblPayment.MouseEnterBackColorChange = false;
            this.lblPayment.MouseEnterCursorChnange = false;
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Radius = 14;
            this.lblPayment.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblPayment.ShowMoire = false;
            this.lblPayment.Size = new System.Drawing.Size(128, 23);
            this.lblPayment.TabIndex = 15;
            this.lblPayment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPayment.TextContent = "99999.99";
            // 
            // lblDiscount
            // 
            this.lblDiscount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDiscount.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDiscount.AutoGTextPoint = true;
            this.lblDiscount.AutoLayout = true;
            this.lblDiscount.AutoLayoutSpace = 20;
            this.lblDiscount.BackColor = System.Drawing.Color.Empty;
            this.lblDiscount.BorderColor = System.Drawing.Color.Empty;
            this.lblDiscount.BorderWidth = 0;
            this.lblDiscount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblDiscount.GTextPoint = new System.Drawing.Point(23, 0);
            this.lblDiscount.Icon = null;
            this.lblDiscount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.lblDiscount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDiscount.Location = new System.Drawing.Point(83, 88);
            this.lblDiscount.MouseEnterBackColorChange = false;
            this.lblDiscount.MouseEnterCursorChnange = false;
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Radius = 14;
            this.lblDiscount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblDiscount.ShowMoire = false;
            this.lblDiscount.Size = new System.Drawing.Size(128, 23);
            this.lblDiscount.TabIndex = 13;
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiscount.TextContent = "99999.99";
            // 
            // lblConsume
            // 
            this.lblConsume.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblConsume.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblConsume.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblConsume.AutoGTextPoint = true;
            this.lblConsume.AutoLayout = true;
            this.lblConsume.AutoLayoutSpace = 20;
            this.lblConsume.BackColor = System.Drawing.Color.Empty;
            this.lblConsume.BorderColor = System.Drawing.Color.Empty;
            this.lblConsume.BorderWidth = 0;
            this.lblConsume.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblConsume.GTextPoint = new System.Drawing.Point(23, 0);
            this.lblConsume.Icon = null;
            this.lblConsume.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.lblConsume.IconPoint = new System.Drawing.Point(0, 0);
            this.lblConsume.Location = new System.Drawing.Point(83, 42);
            this.lblConsume.MouseEnterBackColorChange = false;
            this.lblConsume.MouseEnterCursorChnange = false;
            this.lblConsume.Name = "lblConsume";
            this.lblConsume.Radius = 14;
            this.lblConsume.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblConsume.ShowMoire = false;
            this.lblConsume.Size = new System.Drawing.Size(128, 23);
            this.lblConsume.TabIndex = 12;
            this.lblConsume.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblConsume.TextContent = "99999.99";
            // 
            // lblPaymentTitle
            // 
            this.lblPaymentTitle.AutoSize = true;
            this.lblPaymentTitle.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPaymentTitle.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblPaymentTitle.Location = new System.Drawing.Point(14, 136);
            this.lblPaymentTitle.Name = "lblPaymentTitle";
            this.lblPaymentTitle.Size = new System.Drawing.Size(69, 19);
            this.lblPaymentTitle.TabIndex = 10;
            this.lblPaymentTitle.Text = "待付金额";
            // 
            // lblDiscountTitle
            // 
            this.lblDiscountTitle.AutoSize = true;
            this.lblDiscountTitle.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDiscountTitle.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblDiscountTitle.Location = new System.Drawing.Point(14, 89);
            this.lblDiscountTitle.Name = "lblDiscountTitle";
            this.lblDiscountTitle.Size = new System.Drawing.Size(69, 19);
            this.lblDiscountTitle.TabIndex = 9;
            this.lblDiscountTitle.Text = "优惠金额";
            // 
            // lblConsumeTitle
            // 
            this.lblConsumeTitle.AutoSize = true;
            this.lblConsumeTitle.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConsumeTitle.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblConsumeTitle.Location = new System.Drawing.Point(14, 43);
            this.lblConsumeTitle.Name = "lblConsumeTitle";
            this.lblConsumeTitle.Size = new System.Drawing.Size(69, 19);
            this.lblConsumeTitle.TabIndex = 8;
            this.lblConsumeTitle.Text = "消费金额";
            // 
            // payInfoBar
            // 
            this.payInfoBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.payInfoBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.payInfoBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.payInfoBar.AutoGTextPoint = true;
            this.payInfoBar.AutoLayout = true;
            this.payInfoBar.AutoLayoutSpace = 20;
            this.payInfoBar.BackColor = System.Drawing.Color.FromArgb(255, 242, 232);
            this.payInfoBar.BorderColor = System.Drawing.Color.Empty;
            this.payInfoBar.BorderWidth = 0;
            this.payInfoBar.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.payInfoBar.GTextPoint = new System.Drawing.Point(35, 4);
            this.payInfoBar.Icon = null;
            this.payInfoBar.IconBackColor = System.Drawing.Color.FromArgb(255, 242, 232);
            this.payInfoBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.payInfoBar.IconPoint = new System.Drawing.Point(0, 0);
            this.payInfoBar.Location = new System.Drawing.Point(0, 0);
            this.payInfoBar.MouseEnterBackColorChange = false;
            this.payInfoBar.MouseEnterCursorChnange = false;
            this.payInfoBar.Name = "payInfoBar";
            this.payInfoBar.Radius = 14;
            this.payInfoBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom;
            this.payInfoBar.Size = new System.Drawing.Size(135, 30);
            this.payInfoBar.TabIndex = 0;
            this.payInfoBar.TextContent = "消费信息";
            // 
            // txtPayMoney
            // 
            this.txtPayMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayMoney.DefaultText = null;
            this.txtPayMoney.FocusedClearDefaultText = false;
            this.txtPayMoney.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.txtPayMoney.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtPayMoney.InputTextColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtPayMoney.IsPasswordTextBox = false;
            this.txtPayMoney.Location = new System.Drawing.Point(0, 223);
            this.txtPayMoney.MaxLength = 64;
            this.txtPayMoney.Name = "txtPayMoney";
            this.txtPayMoney.Size = new System.Drawing.Size(434, 50);
            this.txtPayMoney.TabIndex = 25;
            // 
            // VELNOLIAPayMoneyForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(191, 205, 219);
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Controls.Add(this.cirPayDetails);
            this.Controls.Add(this.cirPaymentWays);
            this.Controls.Add(this.cirDown);
            this.Controls.Add(this.cirTop);
            this.Controls.Add(this.cirPayContent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VELNOLIAPayMoneyForm";
            this.cirDown.ResumeLayout(false);
            this.cirPayContent.ResumeLayout(false);
            this.cirPayContent.PerformLayout();
            this.panelInputTipSeparated.ResumeLayout(false);
            this.panelInputTipSeparated.PerformLayout();
            this.panelInputPayMoney.ResumeLayout(false);
            this.panelPayInfo.ResumeLayout(false);
            this.panelPayInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ZalneVio.Controls.CommonDownPanel cirDown;
        private ZalneVio.Controls.CommonPanel btnCancel;
        private ZalneVio.Controls.CommonTopPanel cirTop;
        protected ZalneVio.Controls.CommonShortcutsButton btnPost;
        protected ZalneVio.Controls.CommonShortcutsButton btnDraft;
        private PayDetailListControl cirPayDetails;
        private ZalneVio.Controls.PaymentWayListControl cirPaymentWays;
        private ZalneVio.Controls.CommonPanel cirPayContent;
        private ZalneVio.Controls.TextBoxEx txtPayMoney;
        private ZalneVio.Controls.CommonPanel panelInputTipSeparated;
        private System.Windows.Forms.Label lblInputTip;
        private System.Windows.Forms.Label lblInputSeparated;
        private ZalneVio.Controls.PayMontyKeyboardControl keyboard;
        private ZalneVio.Controls.CommonPanel payMoneyOk;
        private ZalneVio.Controls.CommonPanel panelInputPayMoney;
        private ZalneVio.Controls.ShowMoireTextLabel inputPayMoney;
        private System.Windows.Forms.Label lblRMBSeparated;
        private ZalneVio.Controls.CommonPanel panelPayInfo;
        private ZalneVio.Controls.ShowMoireTextLabel lblPayment;
        private ZalneVio.Controls.ShowMoireTextLabel lblDiscount;
        private ZalneVio.Controls.ShowMoireTextLabel lblConsume;
        private System.Windows.Forms.Label lblPaymentTitle;
        private System.Windows.Forms.Label lblDiscountTitle;
        private System.Windows.Forms.Label lblConsumeTitle;
        private ZalneVio.Controls.SettleAccountBarControl payInfoBar;
    }
}
