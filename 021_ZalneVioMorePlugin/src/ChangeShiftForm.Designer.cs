namespace ZalneVio.MorePlugin
{
    partial class ChangeShiftForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangeShiftForm));
            this.cirTitleBar = new ZalneVio.Controls.CommonPanel();
            this.txtCashPayTotal = new System.Windows.Forms.TextBox();
            this.lblCashPayTotalTitle = new System.Windows.Forms.Label();
            this.lblStopTime = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.lblTimeTitle = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.TextBox();
            this.lblUserNameTitle = new System.Windows.Forms.Label();
            this.lblPosName = new System.Windows.Forms.TextBox();
            this.lblPosCodeTitle = new System.Windows.Forms.Label();
            this.lblStoreName = new System.Windows.Forms.TextBox();
            this.lblStoreNameTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTotalTitle = new System.Windows.Forms.Label();
            this.lblMemberInfoTitle = new System.Windows.Forms.Label();
            this.lblDiscountTitle = new System.Windows.Forms.Label();
            this.btnPrint = new ZalneVio.Controls.CommonPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblDiscountTotal = new System.Windows.Forms.Label();
            this.lblOriginalTotal = new System.Windows.Forms.Label();
            this.lblStorageMoney = new System.Windows.Forms.Label();
            this.lblStorageCount = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cirFinalTotal = new ZalneVio.Controls.CommonPanel();
            this.circularBeadControl2 = new ZalneVio.Controls.CommonPanel();
            this.circularBeadControl3 = new ZalneVio.Controls.CommonPanel();
            this.circularBeadControl4 = new ZalneVio.Controls.CommonPanel();
            this.circularBeadControl5 = new ZalneVio.Controls.CommonPanel();
            this.cirAddMemberTotal = new ZalneVio.Controls.CommonPanel();
            this.circularBeadControl7 = new ZalneVio.Controls.CommonPanel();
            this.circularBeadControl8 = new ZalneVio.Controls.CommonPanel();
            this.cirDiscountTotal = new ZalneVio.Controls.CommonPanel();
            this.gridPaymentWays = new ZalneVio.Controls.DataGridViewEx();
            this.paymentWayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridMemberPay = new ZalneVio.Controls.DataGridViewEx();
            this.memberPayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memberPayAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memberPayCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridDiscountPay = new ZalneVio.Controls.DataGridViewEx();
            this.discountPayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountPayAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountPayCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPettyCash = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblGiftMoney = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblRefundTotal = new System.Windows.Forms.Label();
            this.lblRefund = new System.Windows.Forms.Label();
            this.lblBuyTallyCardMoney = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblQuickCashTotal = new System.Windows.Forms.Label();
            this.lblQuickCashTotalTitle = new System.Windows.Forms.Label();
            this.btnChangeShiftTimes = new ZalneVio.Controls.CommonPanel();
            this.cirBlindlyChangeShiftContent = new ZalneVio.Controls.CommonPanel();
            this.keyboard = new ZalneVio.Controls.EnterKeyboardControl();
            this.cirInputCashPayTotal = new ZalneVio.Controls.CommonPanel();
            this.txtInputCashPayTotal = new ZalneVio.Controls.TextBoxEx();
            this.label18 = new System.Windows.Forms.Label();
            this.lblCreditRepayDiscountTotal = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblCreditRepayTotal = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnProductStatistical = new ZalneVio.Controls.CommonPanel();
            this.lblMemberPayCouponTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblGiftCardTotal = new System.Windows.Forms.Label();
            this.lblGiftCardTotalTitle = new System.Windows.Forms.Label();
            this.lblGiftCardRefundTotal = new System.Windows.Forms.Label();
            this.lblGiftCardRefundTotalTitle = new System.Windows.Forms.Label();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.cirTitleBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentWays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemberPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscountPay)).BeginInit();
            this.cirBlindlyChangeShiftContent.SuspendLayout();
            this.cirInputCashPayTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "交班信息";
            this.cirTop.GTextPoint = new System.Drawing.Point(363, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(845, 75);
            this.cirTop.TextContent = "交班信息";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnProductStatistical);
            this.cirDown.Controls.Add(this.btnChangeShiftTimes);
            this.cirDown.Controls.Add(this.btnPrint);
            this.cirDown.GTextPoint = new System.Drawing.Point(422, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 525);
            this.cirDown.Size = new System.Drawing.Size(845, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPrint, 0);
            this.cirDown.Controls.SetChildIndex(this.btnChangeShiftTimes, 0);
            this.cirDown.Controls.SetChildIndex(this.btnProductStatistical, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(845, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 517);
            this.downSplitControl.Size = new System.Drawing.Size(845, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.cirBlindlyChangeShiftContent);
            this.cirContent.Controls.Add(this.lblGiftCardRefundTotal);
            this.cirContent.Controls.Add(this.lblGiftCardRefundTotalTitle);
            this.cirContent.Controls.Add(this.lblGiftCardTotal);
            this.cirContent.Controls.Add(this.lblGiftCardTotalTitle);
            this.cirContent.Controls.Add(this.lblMemberPayCouponTotal);
            this.cirContent.Controls.Add(this.label6);
            this.cirContent.Controls.Add(this.lblCreditRepayDiscountTotal);
            this.cirContent.Controls.Add(this.label8);
            this.cirContent.Controls.Add(this.lblCreditRepayTotal);
            this.cirContent.Controls.Add(this.label5);
            this.cirContent.Controls.Add(this.lblQuickCashTotal);
            this.cirContent.Controls.Add(this.lblQuickCashTotalTitle);
            this.cirContent.Controls.Add(this.lblBuyTallyCardMoney);
            this.cirContent.Controls.Add(this.label17);
            this.cirContent.Controls.Add(this.lblRefundTotal);
            this.cirContent.Controls.Add(this.lblRefund);
            this.cirContent.Controls.Add(this.lblGiftMoney);
            this.cirContent.Controls.Add(this.label15);
            this.cirContent.Controls.Add(this.lblPettyCash);
            this.cirContent.Controls.Add(this.label11);
            this.cirContent.Controls.Add(this.gridDiscountPay);
            this.cirContent.Controls.Add(this.gridMemberPay);
            this.cirContent.Controls.Add(this.gridPaymentWays);
            this.cirContent.Controls.Add(this.circularBeadControl7);
            this.cirContent.Controls.Add(this.circularBeadControl8);
            this.cirContent.Controls.Add(this.cirDiscountTotal);
            this.cirContent.Controls.Add(this.circularBeadControl4);
            this.cirContent.Controls.Add(this.circularBeadControl5);
            this.cirContent.Controls.Add(this.cirAddMemberTotal);
            this.cirContent.Controls.Add(this.circularBeadControl3);
            this.cirContent.Controls.Add(this.circularBeadControl2);
            this.cirContent.Controls.Add(this.cirFinalTotal);
            this.cirContent.Controls.Add(this.lblStorageMoney);
            this.cirContent.Controls.Add(this.lblStorageCount);
            this.cirContent.Controls.Add(this.label21);
            this.cirContent.Controls.Add(this.label23);
            this.cirContent.Controls.Add(this.lblDiscountTotal);
            this.cirContent.Controls.Add(this.lblOriginalTotal);
            this.cirContent.Controls.Add(this.label13);
            this.cirContent.Controls.Add(this.label7);
            this.cirContent.Controls.Add(this.lblDiscountTitle);
            this.cirContent.Controls.Add(this.lblMemberInfoTitle);
            this.cirContent.Controls.Add(this.lblTotalTitle);
            this.cirContent.Controls.Add(this.label3);
            this.cirContent.Controls.Add(this.label2);
            this.cirContent.Controls.Add(this.label1);
            this.cirContent.Controls.Add(this.cirTitleBar);
            this.cirContent.GTextPoint = new System.Drawing.Point(422, 217);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(845, 434);
            // 
            // btnOk
            // 
            this.btnOk.AllConetnt = "交班(Enter)";
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.btnOk.GTextPoint = new System.Drawing.Point(21, 10);
            this.btnOk.Location = new System.Drawing.Point(676, 15);
            this.btnOk.Size = new System.Drawing.Size(140, 45);
            this.btnOk.TextContent = "交班(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.GTextPoint = new System.Drawing.Point(30, 10);
            this.btnCancel.Location = new System.Drawing.Point(12, 15);
            this.btnCancel.Size = new System.Drawing.Size(140, 45);
            // 
            // cirTitleBar
            // 
            this.cirTitleBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirTitleBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirTitleBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirTitleBar.AllConetnt = "";
            this.cirTitleBar.AutoGTextPoint = true;
            this.cirTitleBar.AutoLayout = true;
            this.cirTitleBar.AutoLayoutSpace = 20;
            this.cirTitleBar.BackColor = System.Drawing.Color.Empty;
            this.cirTitleBar.BorderColor = System.Drawing.Color.Transparent;
            this.cirTitleBar.BorderWidth = 0;
            this.cirTitleBar.Controls.Add(this.txtCashPayTotal);
            this.cirTitleBar.Controls.Add(this.lblCashPayTotalTitle);
            this.cirTitleBar.Controls.Add(this.lblStopTime);
            this.cirTitleBar.Controls.Add(this.label16);
            this.cirTitleBar.Controls.Add(this.lblStartTime);
            this.cirTitleBar.Controls.Add(this.lblTimeTitle);
            this.cirTitleBar.Controls.Add(this.lblUserName);
            this.cirTitleBar.Controls.Add(this.lblUserNameTitle);
            this.cirTitleBar.Controls.Add(this.lblPosName);
            this.cirTitleBar.Controls.Add(this.lblPosCodeTitle);
            this.cirTitleBar.Controls.Add(this.lblStoreName);
            this.cirTitleBar.Controls.Add(this.lblStoreNameTitle);
            this.cirTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.cirTitleBar.GTextPoint = new System.Drawing.Point(399, 19);
            this.cirTitleBar.Icon = null;
            this.cirTitleBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cirTitleBar.IconPoint = new System.Drawing.Point(0, 0);
            this.cirTitleBar.Location = new System.Drawing.Point(0, 0);
            this.cirTitleBar.MouseEnterBackColorChange = false;
            this.cirTitleBar.MouseEnterCursorChnange = false;
            this.cirTitleBar.Name = "cirTitleBar";
            this.cirTitleBar.OtherText = null;
            this.cirTitleBar.OtherTextColor = System.Drawing.Color.Empty;
            this.cirTitleBar.Radius = 20;
            this.cirTitleBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.StartLeft;
            this.cirTitleBar.Size = new System.Drawing.Size(845, 52);
            this.cirTitleBar.TabIndex = 0;
            this.cirTitleBar.TextContent = "";
            this.cirTitleBar.UseDefaultStyle = false;
            // 
            // txtCashPayTotal
            // 
            this.txtCashPayTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCashPayTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.txtCashPayTotal.Location = new System.Drawing.Point(79, 29);
            this.txtCashPayTotal.Name = "txtCashPayTotal";
            this.txtCashPayTotal.Size = new System.Drawing.Size(114, 18);
            this.txtCashPayTotal.TabIndex = 16;
            this.txtCashPayTotal.Text = "99999.99";
            // 
            // lblCashPayTotalTitle
            // 
            this.lblCashPayTotalTitle.AutoSize = true;
            this.lblCashPayTotalTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCashPayTotalTitle.Location = new System.Drawing.Point(7, 28);
            this.lblCashPayTotalTitle.Name = "lblCashPayTotalTitle";
            this.lblCashPayTotalTitle.Size = new System.Drawing.Size(69, 20);
            this.lblCashPayTotalTitle.TabIndex = 15;
            this.lblCashPayTotalTitle.Text = "收银总额";
            // 
            // lblStopTime
            // 
            this.lblStopTime.AutoSize = true;
            this.lblStopTime.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStopTime.Location = new System.Drawing.Point(700, 3);
            this.lblStopTime.Name = "lblStopTime";
            this.lblStopTime.Size = new System.Drawing.Size(139, 19);
            this.lblStopTime.TabIndex = 14;
            this.lblStopTime.Text = "2019-11-28 16:31";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label16.Location = new System.Drawing.Point(683, 2);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 20);
            this.label16.TabIndex = 13;
            this.label16.Text = "~";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStartTime.Location = new System.Drawing.Point(547, 3);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(139, 19);
            this.lblStartTime.TabIndex = 12;
            this.lblStartTime.Text = "2019-11-28 16:31";
            // 
            // lblTimeTitle
            // 
            this.lblTimeTitle.AutoSize = true;
            this.lblTimeTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTimeTitle.Location = new System.Drawing.Point(481, 2);
            this.lblTimeTitle.Name = "lblTimeTitle";
            this.lblTimeTitle.Size = new System.Drawing.Size(69, 20);
            this.lblTimeTitle.TabIndex = 11;
            this.lblTimeTitle.Text = "起止时间";
            // 
            // lblUserName
            // 
            this.lblUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblUserName.Location = new System.Drawing.Point(396, 3);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(75, 18);
            this.lblUserName.TabIndex = 10;
            this.lblUserName.Text = "一号门店";
            // 
            // lblUserNameTitle
            // 
            this.lblUserNameTitle.AutoSize = true;
            this.lblUserNameTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblUserNameTitle.Location = new System.Drawing.Point(327, 2);
            this.lblUserNameTitle.Name = "lblUserNameTitle";
            this.lblUserNameTitle.Size = new System.Drawing.Size(69, 20);
            this.lblUserNameTitle.TabIndex = 9;
            this.lblUserNameTitle.Text = "交班人员";
            // 
            // lblPosName
            // 
            this.lblPosName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPosName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblPosName.Location = new System.Drawing.Point(241, 3);
            this.lblPosName.Name = "lblPosName";
            this.lblPosName.Size = new System.Drawing.Size(75, 18);
            this.lblPosName.TabIndex = 8;
            this.lblPosName.Text = "Pos001";
            // 
            // lblPosCodeTitle
            // 
            this.lblPosCodeTitle.AutoSize = true;
            this.lblPosCodeTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblPosCodeTitle.Location = new System.Drawing.Point(171, 2);
            this.lblPosCodeTitle.Name = "lblPosCodeTitle";
            this.lblPosCodeTitle.Size = new System.Drawing.Size(65, 20);
            this.lblPosCodeTitle.TabIndex = 7;
            this.lblPosCodeTitle.Text = "Pos编码";
            // 
            // lblStoreName
            // 
            this.lblStoreName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblStoreName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblStoreName.Location = new System.Drawing.Point(46, 3);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(114, 18);
            this.lblStoreName.TabIndex = 6;
            this.lblStoreName.Text = "一号门店";
            // 
            // lblStoreNameTitle
            // 
            this.lblStoreNameTitle.AutoSize = true;
            this.lblStoreNameTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblStoreNameTitle.Location = new System.Drawing.Point(7, 2);
            this.lblStoreNameTitle.Name = "lblStoreNameTitle";
            this.lblStoreNameTitle.Size = new System.Drawing.Size(39, 20);
            this.lblStoreNameTitle.TabIndex = 5;
            this.lblStoreNameTitle.Text = "门店";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(850, 1);
            this.label1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(281, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 382);
            this.label2.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(563, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 382);
            this.label3.TabIndex = 3;
            // 
            // lblTotalTitle
            // 
            this.lblTotalTitle.AutoSize = true;
            this.lblTotalTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalTitle.Location = new System.Drawing.Point(7, 60);
            this.lblTotalTitle.Name = "lblTotalTitle";
            this.lblTotalTitle.Size = new System.Drawing.Size(74, 22);
            this.lblTotalTitle.TabIndex = 4;
            this.lblTotalTitle.Text = "营业状况";
            // 
            // lblMemberInfoTitle
            // 
            this.lblMemberInfoTitle.AutoSize = true;
            this.lblMemberInfoTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblMemberInfoTitle.Location = new System.Drawing.Point(283, 60);
            this.lblMemberInfoTitle.Name = "lblMemberInfoTitle";
            this.lblMemberInfoTitle.Size = new System.Drawing.Size(74, 22);
            this.lblMemberInfoTitle.TabIndex = 5;
            this.lblMemberInfoTitle.Text = "会员信息";
            // 
            // lblDiscountTitle
            // 
            this.lblDiscountTitle.AutoSize = true;
            this.lblDiscountTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblDiscountTitle.Location = new System.Drawing.Point(565, 60);
            this.lblDiscountTitle.Name = "lblDiscountTitle";
            this.lblDiscountTitle.Size = new System.Drawing.Size(74, 22);
            this.lblDiscountTitle.TabIndex = 6;
            this.lblDiscountTitle.Text = "优惠明细";
            // 
            // btnPrint
            // 
            this.btnPrint.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPrint.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPrint.AllConetnt = "打印小票(F1)";
            this.btnPrint.AutoGTextPoint = true;
            this.btnPrint.AutoLayout = true;
            this.btnPrint.AutoLayoutSpace = 20;
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(170)))), ((int)(((byte)(199)))));
            this.btnPrint.BorderColor = System.Drawing.Color.Transparent;
            this.btnPrint.BorderWidth = 0;
            this.btnPrint.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.GTextPoint = new System.Drawing.Point(15, 10);
            this.btnPrint.Icon = null;
            this.btnPrint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnPrint.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPrint.Location = new System.Drawing.Point(178, 15);
            this.btnPrint.MouseEnterBackColorChange = true;
            this.btnPrint.MouseEnterCursorChnange = true;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OtherText = null;
            this.btnPrint.OtherTextColor = System.Drawing.Color.Empty;
            this.btnPrint.Radius = 14;
            this.btnPrint.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.btnPrint.Size = new System.Drawing.Size(140, 45);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.TextContent = "打印小票(F1)";
            this.btnPrint.UseDefaultStyle = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label7.Location = new System.Drawing.Point(10, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 21;
            this.label7.Text = "流水金额";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label13.Location = new System.Drawing.Point(141, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 23;
            this.label13.Text = "优惠金额";
            // 
            // lblDiscountTotal
            // 
            this.lblDiscountTotal.AutoSize = true;
            this.lblDiscountTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblDiscountTotal.Location = new System.Drawing.Point(197, 92);
            this.lblDiscountTotal.Name = "lblDiscountTotal";
            this.lblDiscountTotal.Size = new System.Drawing.Size(67, 17);
            this.lblDiscountTotal.TabIndex = 26;
            this.lblDiscountTotal.Text = "999999.99";
            // 
            // lblOriginalTotal
            // 
            this.lblOriginalTotal.AutoSize = true;
            this.lblOriginalTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblOriginalTotal.Location = new System.Drawing.Point(66, 92);
            this.lblOriginalTotal.Name = "lblOriginalTotal";
            this.lblOriginalTotal.Size = new System.Drawing.Size(67, 17);
            this.lblOriginalTotal.TabIndex = 24;
            this.lblOriginalTotal.Text = "999999.99";
            // 
            // lblStorageMoney
            // 
            this.lblStorageMoney.AutoSize = true;
            this.lblStorageMoney.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblStorageMoney.Location = new System.Drawing.Point(481, 92);
            this.lblStorageMoney.Name = "lblStorageMoney";
            this.lblStorageMoney.Size = new System.Drawing.Size(67, 17);
            this.lblStorageMoney.TabIndex = 32;
            this.lblStorageMoney.Text = "999999.99";
            // 
            // lblStorageCount
            // 
            this.lblStorageCount.AutoSize = true;
            this.lblStorageCount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblStorageCount.Location = new System.Drawing.Point(344, 92);
            this.lblStorageCount.Name = "lblStorageCount";
            this.lblStorageCount.Size = new System.Drawing.Size(67, 17);
            this.lblStorageCount.TabIndex = 30;
            this.lblStorageCount.Text = "999999.99";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label21.Location = new System.Drawing.Point(425, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 17);
            this.label21.TabIndex = 29;
            this.label21.Text = "储值金额";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label23.Location = new System.Drawing.Point(288, 92);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(56, 17);
            this.label23.TabIndex = 27;
            this.label23.Text = "会员笔数";
            // 
            // cirFinalTotal
            // 
            this.cirFinalTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirFinalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirFinalTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirFinalTotal.AllConetnt = "实收金额  999999.99";
            this.cirFinalTotal.AutoGTextPoint = true;
            this.cirFinalTotal.AutoLayout = true;
            this.cirFinalTotal.AutoLayoutSpace = 20;
            this.cirFinalTotal.BackColor = System.Drawing.Color.Empty;
            this.cirFinalTotal.BorderColor = System.Drawing.Color.Transparent;
            this.cirFinalTotal.BorderWidth = 0;
            this.cirFinalTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cirFinalTotal.GTextPoint = new System.Drawing.Point(16, 2);
            this.cirFinalTotal.Icon = null;
            this.cirFinalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cirFinalTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.cirFinalTotal.Location = new System.Drawing.Point(87, 60);
            this.cirFinalTotal.MouseEnterBackColorChange = false;
            this.cirFinalTotal.MouseEnterCursorChnange = true;
            this.cirFinalTotal.Name = "cirFinalTotal";
            this.cirFinalTotal.OtherText = null;
            this.cirFinalTotal.OtherTextColor = System.Drawing.Color.Empty;
            this.cirFinalTotal.Radius = 22;
            this.cirFinalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.cirFinalTotal.Size = new System.Drawing.Size(153, 22);
            this.cirFinalTotal.TabIndex = 33;
            this.cirFinalTotal.TextContent = "实收金额  999999.99";
            this.cirFinalTotal.UseDefaultStyle = false;
            // 
            // circularBeadControl2
            // 
            this.circularBeadControl2.ActiveBackColor = System.Drawing.Color.Empty;
            this.circularBeadControl2.ActiveBorderColor = System.Drawing.Color.Empty;
            this.circularBeadControl2.ActiveForeColor = System.Drawing.Color.Empty;
            this.circularBeadControl2.AllConetnt = "";
            this.circularBeadControl2.AutoGTextPoint = true;
            this.circularBeadControl2.AutoLayout = true;
            this.circularBeadControl2.AutoLayoutSpace = 20;
            this.circularBeadControl2.BackColor = System.Drawing.Color.Empty;
            this.circularBeadControl2.BorderColor = System.Drawing.Color.Transparent;
            this.circularBeadControl2.BorderWidth = 0;
            this.circularBeadControl2.GTextPoint = new System.Drawing.Point(5, 5);
            this.circularBeadControl2.Icon = null;
            this.circularBeadControl2.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.circularBeadControl2.IconPoint = new System.Drawing.Point(0, 0);
            this.circularBeadControl2.Location = new System.Drawing.Point(87, 71);
            this.circularBeadControl2.MouseEnterBackColorChange = false;
            this.circularBeadControl2.MouseEnterCursorChnange = true;
            this.circularBeadControl2.Name = "circularBeadControl2";
            this.circularBeadControl2.OtherText = null;
            this.circularBeadControl2.OtherTextColor = System.Drawing.Color.Empty;
            this.circularBeadControl2.Radius = 20;
            this.circularBeadControl2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.StartLeft;
            this.circularBeadControl2.Size = new System.Drawing.Size(11, 11);
            this.circularBeadControl2.TabIndex = 34;
            this.circularBeadControl2.TextContent = "";
            this.circularBeadControl2.UseDefaultStyle = false;
            // 
            // circularBeadControl3
            // 
            this.circularBeadControl3.ActiveBackColor = System.Drawing.Color.Empty;
            this.circularBeadControl3.ActiveBorderColor = System.Drawing.Color.Empty;
            this.circularBeadControl3.ActiveForeColor = System.Drawing.Color.Empty;
            this.circularBeadControl3.AllConetnt = "";
            this.circularBeadControl3.AutoGTextPoint = true;
            this.circularBeadControl3.AutoLayout = true;
            this.circularBeadControl3.AutoLayoutSpace = 20;
            this.circularBeadControl3.BackColor = System.Drawing.Color.Empty;
            this.circularBeadControl3.BorderColor = System.Drawing.Color.Transparent;
            this.circularBeadControl3.BorderWidth = 0;
            this.circularBeadControl3.GTextPoint = new System.Drawing.Point(5, 5);
            this.circularBeadControl3.Icon = null;
            this.circularBeadControl3.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.circularBeadControl3.IconPoint = new System.Drawing.Point(0, 0);
            this.circularBeadControl3.Location = new System.Drawing.Point(229, 60);
            this.circularBeadControl3.MouseEnterBackColorChange = false;
            this.circularBeadControl3.MouseEnterCursorChnange = true;
            this.circularBeadControl3.Name = "circularBeadControl3";
            this.circularBeadControl3.OtherText = null;
            this.circularBeadControl3.OtherTextColor = System.Drawing.Color.Empty;
            this.circularBeadControl3.Radius = 20;
            this.circularBeadControl3.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.StartLeft;
            this.circularBeadControl3.Size = new System.Drawing.Size(11, 11);
            this.circularBeadControl3.TabIndex = 35;
            this.circularBeadControl3.TextContent = "";
            this.circularBeadControl3.UseDefaultStyle = false;
            // 
            // circularBeadControl4
            // 
            this.circularBeadControl4.ActiveBackColor = System.Drawing.Color.Empty;
            this.circularBeadControl4.ActiveBorderColor = System.Drawing.Color.Empty;
            this.circularBeadControl4.ActiveForeColor = System.Drawing.Color.Empty;
            this.circularBeadControl4.AllConetnt = "";
            this.circularBeadControl4.AutoGTextPoint = true;
            this.circularBeadControl4.AutoLayout = true;
            this.circularBeadControl4.AutoLayoutSpace = 20;
            this.circularBeadControl4.BackColor = System.Drawing.Color.Empty;
            this.circularBeadControl4.BorderColor = System.Drawing.Color.Transparent;
            this.circularBeadControl4.BorderWidth = 0;
            this.circularBeadControl4.GTextPoint = new System.Drawing.Point(5, 5);
            this.circularBeadControl4.Icon = null;
            this.circularBeadControl4.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.circularBeadControl4.IconPoint = new System.Drawing.Point(0, 0);
            this.circularBeadControl4.Location = new System.Drawing.Point(505, 60);
            this.circularBeadControl4.MouseEnterBackColorChange = false;
            this.circularBeadControl4.MouseEnterCursorChnange = true;
            this.circularBeadControl4.Name = "circularBeadControl4";
            this.circularBeadControl4.OtherText = null;
            this.circularBeadControl4.OtherTextColor = System.Drawing.Color.Empty;
            this.circularBeadControl4.Radius = 20;
            this.circularBeadControl4.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.StartLeft;
            this.circularBeadControl4.Size = new System.Drawing.Size(11, 11);
            this.circularBeadControl4.TabIndex = 38;
            this.circularBeadControl4.TextContent = "";
            this.circularBeadControl4.UseDefaultStyle = false;
            // 
            // circularBeadControl5
            // 
            this.circularBeadControl5.ActiveBackColor = System.Drawing.Color.Empty;
            this.circularBeadControl5.ActiveBorderColor = System.Drawing.Color.Empty;
            this.circularBeadControl5.ActiveForeColor = System.Drawing.Color.Empty;
            this.circularBeadControl5.AllConetnt = "";
            this.circularBeadControl5.AutoGTextPoint = true;
            this.circularBeadControl5.AutoLayout = true;
            this.circularBeadControl5.AutoLayoutSpace = 20;
            this.circularBeadControl5.BackColor = System.Drawing.Color.Empty;
            this.circularBeadControl5.BorderColor = System.Drawing.Color.Transparent;
            this.circularBeadControl5.BorderWidth = 0;
            this.circularBeadControl5.GTextPoint = new System.Drawing.Point(5, 5);
            this.circularBeadControl5.Icon = null;
            this.circularBeadControl5.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.circularBeadControl5.IconPoint = new System.Drawing.Point(0, 0);
            this.circularBeadControl5.Location = new System.Drawing.Point(363, 71);
            this.circularBeadControl5.MouseEnterBackColorChange = false;
            this.circularBeadControl5.MouseEnterCursorChnange = true;
            this.circularBeadControl5.Name = "circularBeadControl5";
            this.circularBeadControl5.OtherText = null;
            this.circularBeadControl5.OtherTextColor = System.Drawing.Color.Empty;
            this.circularBeadControl5.Radius = 20;
            this.circularBeadControl5.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.StartLeft;
            this.circularBeadControl5.Size = new System.Drawing.Size(11, 11);
            this.circularBeadControl5.TabIndex = 37;
            this.circularBeadControl5.TextContent = "";
            this.circularBeadControl5.UseDefaultStyle = false;
            // 
            // cirAddMemberTotal
            // 
            this.cirAddMemberTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirAddMemberTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirAddMemberTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirAddMemberTotal.AllConetnt = "新增会员  999999.99";
            this.cirAddMemberTotal.AutoGTextPoint = true;
            this.cirAddMemberTotal.AutoLayout = true;
            this.cirAddMemberTotal.AutoLayoutSpace = 20;
            this.cirAddMemberTotal.BackColor = System.Drawing.Color.Empty;
            this.cirAddMemberTotal.BorderColor = System.Drawing.Color.Transparent;
            this.cirAddMemberTotal.BorderWidth = 0;
            this.cirAddMemberTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cirAddMemberTotal.GTextPoint = new System.Drawing.Point(16, 2);
            this.cirAddMemberTotal.Icon = null;
            this.cirAddMemberTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cirAddMemberTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.cirAddMemberTotal.Location = new System.Drawing.Point(363, 60);
            this.cirAddMemberTotal.MouseEnterBackColorChange = false;
            this.cirAddMemberTotal.MouseEnterCursorChnange = true;
            this.cirAddMemberTotal.Name = "cirAddMemberTotal";
            this.cirAddMemberTotal.OtherText = null;
            this.cirAddMemberTotal.OtherTextColor = System.Drawing.Color.Empty;
            this.cirAddMemberTotal.Radius = 22;
            this.cirAddMemberTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.cirAddMemberTotal.Size = new System.Drawing.Size(153, 22);
            this.cirAddMemberTotal.TabIndex = 36;
            this.cirAddMemberTotal.TextContent = "新增会员  999999.99";
            this.cirAddMemberTotal.UseDefaultStyle = false;
            // 
            // circularBeadControl7
            // 
            this.circularBeadControl7.ActiveBackColor = System.Drawing.Color.Empty;
            this.circularBeadControl7.ActiveBorderColor = System.Drawing.Color.Empty;
            this.circularBeadControl7.ActiveForeColor = System.Drawing.Color.Empty;
            this.circularBeadControl7.AllConetnt = "";
            this.circularBeadControl7.AutoGTextPoint = true;
            this.circularBeadControl7.AutoLayout = true;
            this.circularBeadControl7.AutoLayoutSpace = 20;
            this.circularBeadControl7.BackColor = System.Drawing.Color.Empty;
            this.circularBeadControl7.BorderColor = System.Drawing.Color.Transparent;
            this.circularBeadControl7.BorderWidth = 0;
            this.circularBeadControl7.GTextPoint = new System.Drawing.Point(5, 5);
            this.circularBeadControl7.Icon = null;
            this.circularBeadControl7.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.circularBeadControl7.IconPoint = new System.Drawing.Point(0, 0);
            this.circularBeadControl7.Location = new System.Drawing.Point(787, 60);
            this.circularBeadControl7.MouseEnterBackColorChange = false;
            this.circularBeadControl7.MouseEnterCursorChnange = true;
            this.circularBeadControl7.Name = "circularBeadControl7";
            this.circularBeadControl7.OtherText = null;
            this.circularBeadControl7.OtherTextColor = System.Drawing.Color.Empty;
            this.circularBeadControl7.Radius = 20;
            this.circularBeadControl7.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.StartLeft;
            this.circularBeadControl7.Size = new System.Drawing.Size(11, 11);
            this.circularBeadControl7.TabIndex = 41;
            this.circularBeadControl7.TextContent = "";
            this.circularBeadControl7.UseDefaultStyle = false;
            // 
            // circularBeadControl8
            // 
            this.circularBeadControl8.ActiveBackColor = System.Drawing.Color.Empty;
            this.circularBeadControl8.ActiveBorderColor = System.Drawing.Color.Empty;
            this.circularBeadControl8.ActiveForeColor = System.Drawing.Color.Empty;
            this.circularBeadControl8.AllConetnt = "";
            this.circularBeadControl8.AutoGTextPoint = true;
            this.circularBeadControl8.AutoLayout = true;
            this.circularBeadControl8.AutoLayoutSpace = 20;
            this.circularBeadControl8.BackColor = System.Drawing.Color.Empty;
            this.circularBeadControl8.BorderColor = System.Drawing.Color.Transparent;
            this.circularBeadControl8.BorderWidth = 0;
            this.circularBeadControl8.GTextPoint = new System.Drawing.Point(5, 5);
            this.circularBeadControl8.Icon = null;
            this.circularBeadControl8.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.circularBeadControl8.IconPoint = new System.Drawing.Point(0, 0);
            this.circularBeadControl8.Location = new System.Drawing.Point(645, 71);
            this.circularBeadControl8.MouseEnterBackColorChange = false;
            this.circularBeadControl8.MouseEnterCursorChnange = true;
            this.circularBeadControl8.Name = "circularBeadControl8";
            this.circularBeadControl8.OtherText = null;
            this.circularBeadControl8.OtherTextColor = System.Drawing.Color.Empty;
            this.circularBeadControl8.Radius = 20;
            this.circularBeadControl8.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.StartLeft;
            this.circularBeadControl8.Size = new System.Drawing.Size(11, 11);
            this.circularBeadControl8.TabIndex = 40;
            this.circularBeadControl8.TextContent = "";
            this.circularBeadControl8.UseDefaultStyle = false;
            // 
            // cirDiscountTotal
            // 
            this.cirDiscountTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirDiscountTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirDiscountTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirDiscountTotal.AllConetnt = "优惠金额  999999.99";
            this.cirDiscountTotal.AutoGTextPoint = true;
            this.cirDiscountTotal.AutoLayout = true;
            this.cirDiscountTotal.AutoLayoutSpace = 20;
            this.cirDiscountTotal.BackColor = System.Drawing.Color.Empty;
            this.cirDiscountTotal.BorderColor = System.Drawing.Color.Transparent;
            this.cirDiscountTotal.BorderWidth = 0;
            this.cirDiscountTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cirDiscountTotal.GTextPoint = new System.Drawing.Point(16, 2);
            this.cirDiscountTotal.Icon = null;
            this.cirDiscountTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cirDiscountTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.cirDiscountTotal.Location = new System.Drawing.Point(645, 60);
            this.cirDiscountTotal.MouseEnterBackColorChange = false;
            this.cirDiscountTotal.MouseEnterCursorChnange = true;
            this.cirDiscountTotal.Name = "cirDiscountTotal";
            this.cirDiscountTotal.OtherText = null;
            this.cirDiscountTotal.OtherTextColor = System.Drawing.Color.Empty;
            this.cirDiscountTotal.Radius = 22;
            this.cirDiscountTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.cirDiscountTotal.Size = new System.Drawing.Size(153, 22);
            this.cirDiscountTotal.TabIndex = 39;
            this.cirDiscountTotal.TextContent = "优惠金额  999999.99";
            this.cirDiscountTotal.UseDefaultStyle = false;
            // 
            // gridPaymentWays
            // 
            this.gridPaymentWays.AllowUserToAddRows = false;
            this.gridPaymentWays.AllowUserToDeleteRows = false;
            this.gridPaymentWays.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridPaymentWays.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.gridPaymentWays.AutoRowHeight = true;
            this.gridPaymentWays.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPaymentWays.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridPaymentWays.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPaymentWays.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridPaymentWays.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPaymentWays.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.gridPaymentWays.ColumnHeadersHeight = 45;
            this.gridPaymentWays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridPaymentWays.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.paymentWayName,
            this.payMoney,
            this.payCount});
            this.gridPaymentWays.CurrentPage = 1;
            this.gridPaymentWays.DataCountTotal = 0;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPaymentWays.DefaultCellStyle = dataGridViewCellStyle15;
            this.gridPaymentWays.EnableHeadersVisualStyles = false;
            this.gridPaymentWays.GridColor = System.Drawing.Color.White;
            this.gridPaymentWays.IsValid = true;
            this.gridPaymentWays.Location = new System.Drawing.Point(0, 182);
            this.gridPaymentWays.MultiSelect = false;
            this.gridPaymentWays.Name = "gridPaymentWays";
            this.gridPaymentWays.PageCount = 5;
            this.gridPaymentWays.PageDownAction = null;
            this.gridPaymentWays.PageTotal = 0;
            this.gridPaymentWays.PageUpAction = null;
            this.gridPaymentWays.Radius = 14;
            this.gridPaymentWays.ReadOnly = true;
            this.gridPaymentWays.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.gridPaymentWays.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridPaymentWays.RowHeadersVisible = false;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridPaymentWays.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.gridPaymentWays.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gridPaymentWays.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.gridPaymentWays.RowTemplate.Height = 35;
            this.gridPaymentWays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPaymentWays.Size = new System.Drawing.Size(280, 248);
            this.gridPaymentWays.StandardTab = true;
            this.gridPaymentWays.TabIndex = 42;
            // 
            // paymentWayName
            // 
            this.paymentWayName.HeaderText = "结算方式";
            this.paymentWayName.Name = "paymentWayName";
            this.paymentWayName.ReadOnly = true;
            this.paymentWayName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // payMoney
            // 
            this.payMoney.HeaderText = "结算金额";
            this.payMoney.Name = "payMoney";
            this.payMoney.ReadOnly = true;
            this.payMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // payCount
            // 
            this.payCount.HeaderText = "结算笔数";
            this.payCount.Name = "payCount";
            this.payCount.ReadOnly = true;
            this.payCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gridMemberPay
            // 
            this.gridMemberPay.AllowUserToAddRows = false;
            this.gridMemberPay.AllowUserToDeleteRows = false;
            this.gridMemberPay.AllowUserToResizeRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridMemberPay.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.gridMemberPay.AutoRowHeight = true;
            this.gridMemberPay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMemberPay.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridMemberPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridMemberPay.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridMemberPay.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridMemberPay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.gridMemberPay.ColumnHeadersHeight = 45;
            this.gridMemberPay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridMemberPay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.memberPayType,
            this.memberPayAmount,
            this.memberPayCount});
            this.gridMemberPay.CurrentPage = 1;
            this.gridMemberPay.DataCountTotal = 0;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMemberPay.DefaultCellStyle = dataGridViewCellStyle19;
            this.gridMemberPay.EnableHeadersVisualStyles = false;
            this.gridMemberPay.GridColor = System.Drawing.Color.White;
            this.gridMemberPay.IsValid = true;
            this.gridMemberPay.Location = new System.Drawing.Point(282, 182);
            this.gridMemberPay.MultiSelect = false;
            this.gridMemberPay.Name = "gridMemberPay";
            this.gridMemberPay.PageCount = 5;
            this.gridMemberPay.PageDownAction = null;
            this.gridMemberPay.PageTotal = 0;
            this.gridMemberPay.PageUpAction = null;
            this.gridMemberPay.Radius = 14;
            this.gridMemberPay.ReadOnly = true;
            this.gridMemberPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.gridMemberPay.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridMemberPay.RowHeadersVisible = false;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridMemberPay.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.gridMemberPay.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gridMemberPay.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.gridMemberPay.RowTemplate.Height = 35;
            this.gridMemberPay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMemberPay.Size = new System.Drawing.Size(280, 248);
            this.gridMemberPay.StandardTab = true;
            this.gridMemberPay.TabIndex = 43;
            // 
            // memberPayType
            // 
            this.memberPayType.HeaderText = "支付方式";
            this.memberPayType.Name = "memberPayType";
            this.memberPayType.ReadOnly = true;
            this.memberPayType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // memberPayAmount
            // 
            this.memberPayAmount.HeaderText = "支付金额";
            this.memberPayAmount.Name = "memberPayAmount";
            this.memberPayAmount.ReadOnly = true;
            this.memberPayAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // memberPayCount
            // 
            this.memberPayCount.HeaderText = "支付笔数";
            this.memberPayCount.Name = "memberPayCount";
            this.memberPayCount.ReadOnly = true;
            this.memberPayCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gridDiscountPay
            // 
            this.gridDiscountPay.AllowUserToAddRows = false;
            this.gridDiscountPay.AllowUserToDeleteRows = false;
            this.gridDiscountPay.AllowUserToResizeRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridDiscountPay.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.gridDiscountPay.AutoRowHeight = true;
            this.gridDiscountPay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDiscountPay.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridDiscountPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridDiscountPay.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridDiscountPay.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDiscountPay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.gridDiscountPay.ColumnHeadersHeight = 45;
            this.gridDiscountPay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDiscountPay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.discountPayName,
            this.discountPayAmount,
            this.discountPayCount});
            this.gridDiscountPay.CurrentPage = 1;
            this.gridDiscountPay.DataCountTotal = 0;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDiscountPay.DefaultCellStyle = dataGridViewCellStyle23;
            this.gridDiscountPay.EnableHeadersVisualStyles = false;
            this.gridDiscountPay.GridColor = System.Drawing.Color.White;
            this.gridDiscountPay.IsValid = true;
            this.gridDiscountPay.Location = new System.Drawing.Point(564, 182);
            this.gridDiscountPay.MultiSelect = false;
            this.gridDiscountPay.Name = "gridDiscountPay";
            this.gridDiscountPay.PageCount = 5;
            this.gridDiscountPay.PageDownAction = null;
            this.gridDiscountPay.PageTotal = 0;
            this.gridDiscountPay.PageUpAction = null;
            this.gridDiscountPay.Radius = 14;
            this.gridDiscountPay.ReadOnly = true;
            this.gridDiscountPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.gridDiscountPay.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridDiscountPay.RowHeadersVisible = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridDiscountPay.RowsDefaultCellStyle = dataGridViewCellStyle24;
            this.gridDiscountPay.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gridDiscountPay.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.gridDiscountPay.RowTemplate.Height = 35;
            this.gridDiscountPay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDiscountPay.Size = new System.Drawing.Size(280, 248);
            this.gridDiscountPay.StandardTab = true;
            this.gridDiscountPay.TabIndex = 44;
            // 
            // discountPayName
            // 
            this.discountPayName.HeaderText = "优惠方式";
            this.discountPayName.Name = "discountPayName";
            this.discountPayName.ReadOnly = true;
            this.discountPayName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // discountPayAmount
            // 
            this.discountPayAmount.HeaderText = "优惠金额";
            this.discountPayAmount.Name = "discountPayAmount";
            this.discountPayAmount.ReadOnly = true;
            this.discountPayAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // discountPayCount
            // 
            this.discountPayCount.HeaderText = "优惠笔数";
            this.discountPayCount.Name = "discountPayCount";
            this.discountPayCount.ReadOnly = true;
            this.discountPayCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblPettyCash
            // 
            this.lblPettyCash.AutoSize = true;
            this.lblPettyCash.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblPettyCash.Location = new System.Drawing.Point(197, 113);
            this.lblPettyCash.Name = "lblPettyCash";
            this.lblPettyCash.Size = new System.Drawing.Size(67, 17);
            this.lblPettyCash.TabIndex = 46;
            this.lblPettyCash.Text = "999999.99";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label11.Location = new System.Drawing.Point(153, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 17);
            this.label11.TabIndex = 45;
            this.label11.Text = "备用金";
            // 
            // lblGiftMoney
            // 
            this.lblGiftMoney.AutoSize = true;
            this.lblGiftMoney.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGiftMoney.Location = new System.Drawing.Point(344, 113);
            this.lblGiftMoney.Name = "lblGiftMoney";
            this.lblGiftMoney.Size = new System.Drawing.Size(67, 17);
            this.lblGiftMoney.TabIndex = 48;
            this.lblGiftMoney.Text = "999999.99";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label15.Location = new System.Drawing.Point(312, 113);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 17);
            this.label15.TabIndex = 47;
            this.label15.Text = "赠送";
            // 
            // lblRefundTotal
            // 
            this.lblRefundTotal.AutoSize = true;
            this.lblRefundTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblRefundTotal.Location = new System.Drawing.Point(66, 113);
            this.lblRefundTotal.Name = "lblRefundTotal";
            this.lblRefundTotal.Size = new System.Drawing.Size(67, 17);
            this.lblRefundTotal.TabIndex = 50;
            this.lblRefundTotal.Text = "999999.99";
            // 
            // lblRefund
            // 
            this.lblRefund.AutoSize = true;
            this.lblRefund.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblRefund.Location = new System.Drawing.Point(10, 113);
            this.lblRefund.Name = "lblRefund";
            this.lblRefund.Size = new System.Drawing.Size(56, 17);
            this.lblRefund.TabIndex = 49;
            this.lblRefund.Text = "退款金额";
            // 
            // lblBuyTallyCardMoney
            // 
            this.lblBuyTallyCardMoney.AutoSize = true;
            this.lblBuyTallyCardMoney.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblBuyTallyCardMoney.Location = new System.Drawing.Point(480, 113);
            this.lblBuyTallyCardMoney.Name = "lblBuyTallyCardMoney";
            this.lblBuyTallyCardMoney.Size = new System.Drawing.Size(67, 17);
            this.lblBuyTallyCardMoney.TabIndex = 52;
            this.lblBuyTallyCardMoney.Text = "999999.99";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label17.Location = new System.Drawing.Point(413, 113);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(68, 17);
            this.label17.TabIndex = 51;
            this.label17.Text = "购次卡金额";
            // 
            // lblQuickCashTotal
            // 
            this.lblQuickCashTotal.AutoSize = true;
            this.lblQuickCashTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblQuickCashTotal.Location = new System.Drawing.Point(66, 136);
            this.lblQuickCashTotal.Name = "lblQuickCashTotal";
            this.lblQuickCashTotal.Size = new System.Drawing.Size(67, 17);
            this.lblQuickCashTotal.TabIndex = 54;
            this.lblQuickCashTotal.Text = "999999.99";
            // 
            // lblQuickCashTotalTitle
            // 
            this.lblQuickCashTotalTitle.AutoSize = true;
            this.lblQuickCashTotalTitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblQuickCashTotalTitle.Location = new System.Drawing.Point(10, 136);
            this.lblQuickCashTotalTitle.Name = "lblQuickCashTotalTitle";
            this.lblQuickCashTotalTitle.Size = new System.Drawing.Size(56, 17);
            this.lblQuickCashTotalTitle.TabIndex = 53;
            this.lblQuickCashTotalTitle.Text = "快速收银";
            // 
            // btnChangeShiftTimes
            // 
            this.btnChangeShiftTimes.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnChangeShiftTimes.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnChangeShiftTimes.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnChangeShiftTimes.AllConetnt = "交班记录(F2)";
            this.btnChangeShiftTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeShiftTimes.AutoGTextPoint = true;
            this.btnChangeShiftTimes.AutoLayout = true;
            this.btnChangeShiftTimes.AutoLayoutSpace = 20;
            this.btnChangeShiftTimes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnChangeShiftTimes.BorderColor = System.Drawing.Color.Transparent;
            this.btnChangeShiftTimes.BorderWidth = 0;
            this.btnChangeShiftTimes.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnChangeShiftTimes.ForeColor = System.Drawing.Color.White;
            this.btnChangeShiftTimes.GTextPoint = new System.Drawing.Point(15, 10);
            this.btnChangeShiftTimes.Icon = null;
            this.btnChangeShiftTimes.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnChangeShiftTimes.IconPoint = new System.Drawing.Point(0, 0);
            this.btnChangeShiftTimes.Location = new System.Drawing.Point(344, 15);
            this.btnChangeShiftTimes.MouseEnterBackColorChange = true;
            this.btnChangeShiftTimes.MouseEnterCursorChnange = true;
            this.btnChangeShiftTimes.Name = "btnChangeShiftTimes";
            this.btnChangeShiftTimes.OtherText = null;
            this.btnChangeShiftTimes.OtherTextColor = System.Drawing.Color.Empty;
            this.btnChangeShiftTimes.Radius = 14;
            this.btnChangeShiftTimes.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.btnChangeShiftTimes.Size = new System.Drawing.Size(140, 45);
            this.btnChangeShiftTimes.TabIndex = 79;
            this.btnChangeShiftTimes.TextContent = "交班记录(F2)";
            this.btnChangeShiftTimes.UseDefaultStyle = false;
            // 
            // cirBlindlyChangeShiftContent
            // 
            this.cirBlindlyChangeShiftContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirBlindlyChangeShiftContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirBlindlyChangeShiftContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirBlindlyChangeShiftContent.AllConetnt = "";
            this.cirBlindlyChangeShiftContent.AutoGTextPoint = true;
            this.cirBlindlyChangeShiftContent.AutoLayout = true;
            this.cirBlindlyChangeShiftContent.AutoLayoutSpace = 20;
            this.cirBlindlyChangeShiftContent.BackColor = System.Drawing.Color.Transparent;
            this.cirBlindlyChangeShiftContent.BorderColor = System.Drawing.Color.Transparent;
            this.cirBlindlyChangeShiftContent.BorderWidth = 0;
            this.cirBlindlyChangeShiftContent.Controls.Add(this.keyboard);
            this.cirBlindlyChangeShiftContent.Controls.Add(this.cirInputCashPayTotal);
            this.cirBlindlyChangeShiftContent.Controls.Add(this.label18);
            this.cirBlindlyChangeShiftContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cirBlindlyChangeShiftContent.GTextPoint = new System.Drawing.Point(399, 197);
            this.cirBlindlyChangeShiftContent.Icon = null;
            this.cirBlindlyChangeShiftContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cirBlindlyChangeShiftContent.IconPoint = new System.Drawing.Point(0, 0);
            this.cirBlindlyChangeShiftContent.Location = new System.Drawing.Point(0, 27);
            this.cirBlindlyChangeShiftContent.MouseEnterBackColorChange = false;
            this.cirBlindlyChangeShiftContent.MouseEnterCursorChnange = false;
            this.cirBlindlyChangeShiftContent.Name = "cirBlindlyChangeShiftContent";
            this.cirBlindlyChangeShiftContent.OtherText = null;
            this.cirBlindlyChangeShiftContent.OtherTextColor = System.Drawing.Color.Empty;
            this.cirBlindlyChangeShiftContent.Radius = 0;
            this.cirBlindlyChangeShiftContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.cirBlindlyChangeShiftContent.Size = new System.Drawing.Size(845, 407);
            this.cirBlindlyChangeShiftContent.TabIndex = 55;
            this.cirBlindlyChangeShiftContent.TextContent = "";
            this.cirBlindlyChangeShiftContent.UseDefaultStyle = false;
            this.cirBlindlyChangeShiftContent.Visible = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(247, 117);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.keyboard.Size = new System.Drawing.Size(350, 284);
            this.keyboard.TabIndex = 102;
            // 
            // cirInputCashPayTotal
            // 
            this.cirInputCashPayTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirInputCashPayTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirInputCashPayTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirInputCashPayTotal.AllConetnt = "";
            this.cirInputCashPayTotal.AutoGTextPoint = true;
            this.cirInputCashPayTotal.AutoLayout = true;
            this.cirInputCashPayTotal.AutoLayoutSpace = 20;
            this.cirInputCashPayTotal.BackColor = System.Drawing.Color.Empty;
            this.cirInputCashPayTotal.BorderColor = System.Drawing.Color.Empty;
            this.cirInputCashPayTotal.BorderWidth = 1;
            this.cirInputCashPayTotal.Controls.Add(this.txtInputCashPayTotal);
            this.cirInputCashPayTotal.GTextPoint = new System.Drawing.Point(172, 18);
            this.cirInputCashPayTotal.Icon = null;
            this.cirInputCashPayTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cirInputCashPayTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.cirInputCashPayTotal.Location = new System.Drawing.Point(247, 61);
            this.cirInputCashPayTotal.MouseEnterBackColorChange = false;
            this.cirInputCashPayTotal.MouseEnterCursorChnange = false;
            this.cirInputCashPayTotal.Name = "cirInputCashPayTotal";
            this.cirInputCashPayTotal.OtherText = null;
            this.cirInputCashPayTotal.OtherTextColor = System.Drawing.Color.Empty;
            this.cirInputCashPayTotal.Radius = 14;
            this.cirInputCashPayTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.cirInputCashPayTotal.Size = new System.Drawing.Size(350, 50);
            this.cirInputCashPayTotal.TabIndex = 3;
            this.cirInputCashPayTotal.TextContent = "";
            this.cirInputCashPayTotal.UseDefaultStyle = false;
            // 
            // txtInputCashPayTotal
            // 
            this.txtInputCashPayTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInputCashPayTotal.DefaultText = null;
            this.txtInputCashPayTotal.FocusedClearDefaultText = false;
            this.txtInputCashPayTotal.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.txtInputCashPayTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtInputCashPayTotal.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtInputCashPayTotal.IsPasswordTextBox = false;
            this.txtInputCashPayTotal.Location = new System.Drawing.Point(13, 8);
            this.txtInputCashPayTotal.MaxLength = 13;
            this.txtInputCashPayTotal.Name = "txtInputCashPayTotal";
            this.txtInputCashPayTotal.Size = new System.Drawing.Size(325, 36);
            this.txtInputCashPayTotal.TabIndex = 1;
            this.txtInputCashPayTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInputCashPayTotal.TextBoxText = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.label18.Location = new System.Drawing.Point(307, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(230, 31);
            this.label18.TabIndex = 0;
            this.label18.Text = "输入交班收银总金额";
            // 
            // lblCreditRepayDiscountTotal
            // 
            this.lblCreditRepayDiscountTotal.AutoSize = true;
            this.lblCreditRepayDiscountTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCreditRepayDiscountTotal.Location = new System.Drawing.Point(480, 136);
            this.lblCreditRepayDiscountTotal.Name = "lblCreditRepayDiscountTotal";
            this.lblCreditRepayDiscountTotal.Size = new System.Drawing.Size(67, 17);
            this.lblCreditRepayDiscountTotal.TabIndex = 114;
            this.lblCreditRepayDiscountTotal.Text = "999999.99";
            this.lblCreditRepayDiscountTotal.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label8.Location = new System.Drawing.Point(425, 136);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 113;
            this.label8.Text = "还款优惠";
            this.label8.Visible = false;
            // 
            // lblCreditRepayTotal
            // 
            this.lblCreditRepayTotal.AutoSize = true;
            this.lblCreditRepayTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCreditRepayTotal.Location = new System.Drawing.Point(344, 136);
            this.lblCreditRepayTotal.Name = "lblCreditRepayTotal";
            this.lblCreditRepayTotal.Size = new System.Drawing.Size(67, 17);
            this.lblCreditRepayTotal.TabIndex = 112;
            this.lblCreditRepayTotal.Text = "999999.99";
            this.lblCreditRepayTotal.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label5.Location = new System.Drawing.Point(288, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 17);
            this.label5.TabIndex = 111;
            this.label5.Text = "挂账还款";
            this.label5.Visible = false;
            // 
            // btnProductStatistical
            // 
            this.btnProductStatistical.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnProductStatistical.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnProductStatistical.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnProductStatistical.AllConetnt = "商品销售统计(F3)";
            this.btnProductStatistical.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProductStatistical.AutoGTextPoint = true;
            this.btnProductStatistical.AutoLayout = true;
            this.btnProductStatistical.AutoLayoutSpace = 20;
            this.btnProductStatistical.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(103)))), ((int)(((byte)(124)))));
            this.btnProductStatistical.BorderColor = System.Drawing.Color.Transparent;
            this.btnProductStatistical.BorderWidth = 0;
            this.btnProductStatistical.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnProductStatistical.ForeColor = System.Drawing.Color.White;
            this.btnProductStatistical.GTextPoint = new System.Drawing.Point(8, 10);
            this.btnProductStatistical.Icon = null;
            this.btnProductStatistical.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnProductStatistical.IconPoint = new System.Drawing.Point(0, 0);
            this.btnProductStatistical.Location = new System.Drawing.Point(510, 15);
            this.btnProductStatistical.MouseEnterBackColorChange = true;
            this.btnProductStatistical.MouseEnterCursorChnange = true;
            this.btnProductStatistical.Name = "btnProductStatistical";
            this.btnProductStatistical.OtherText = null;
            this.btnProductStatistical.OtherTextColor = System.Drawing.Color.Empty;
            this.btnProductStatistical.Radius = 14;
            this.btnProductStatistical.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRadius;
            this.btnProductStatistical.Size = new System.Drawing.Size(160, 45);
            this.btnProductStatistical.TabIndex = 80;
            this.btnProductStatistical.TextContent = "商品销售统计(F3)";
            this.btnProductStatistical.UseDefaultStyle = false;
            // 
            // lblMemberPayCouponTotal
            // 
            this.lblMemberPayCouponTotal.AutoSize = true;
            this.lblMemberPayCouponTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberPayCouponTotal.Location = new System.Drawing.Point(352, 157);
            this.lblMemberPayCouponTotal.Name = "lblMemberPayCouponTotal";
            this.lblMemberPayCouponTotal.Size = new System.Drawing.Size(67, 17);
            this.lblMemberPayCouponTotal.TabIndex = 116;
            this.lblMemberPayCouponTotal.Text = "999999.99";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label6.Location = new System.Drawing.Point(288, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 17);
            this.label6.TabIndex = 115;
            this.label6.Text = "付费优惠券";
            // 
            // lblGiftCardTotal
            // 
            this.lblGiftCardTotal.AutoSize = true;
            this.lblGiftCardTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGiftCardTotal.Location = new System.Drawing.Point(197, 136);
            this.lblGiftCardTotal.Name = "lblGiftCardTotal";
            this.lblGiftCardTotal.Size = new System.Drawing.Size(67, 17);
            this.lblGiftCardTotal.TabIndex = 120;
            this.lblGiftCardTotal.Text = "999999.99";
            // 
            // lblGiftCardTotalTitle
            // 
            this.lblGiftCardTotalTitle.AutoSize = true;
            this.lblGiftCardTotalTitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGiftCardTotalTitle.Location = new System.Drawing.Point(129, 136);
            this.lblGiftCardTotalTitle.Name = "lblGiftCardTotalTitle";
            this.lblGiftCardTotalTitle.Size = new System.Drawing.Size(68, 17);
            this.lblGiftCardTotalTitle.TabIndex = 119;
            this.lblGiftCardTotalTitle.Text = "礼品卡购买";
            // 
            // lblGiftCardRefundTotal
            // 
            this.lblGiftCardRefundTotal.AutoSize = true;
            this.lblGiftCardRefundTotal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGiftCardRefundTotal.Location = new System.Drawing.Point(77, 157);
            this.lblGiftCardRefundTotal.Name = "lblGiftCardRefundTotal";
            this.lblGiftCardRefundTotal.Size = new System.Drawing.Size(67, 17);
            this.lblGiftCardRefundTotal.TabIndex = 122;
            this.lblGiftCardRefundTotal.Text = "999999.99";
            // 
            // lblGiftCardRefundTotalTitle
            // 
            this.lblGiftCardRefundTotalTitle.AutoSize = true;
            this.lblGiftCardRefundTotalTitle.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGiftCardRefundTotalTitle.Location = new System.Drawing.Point(10, 157);
            this.lblGiftCardRefundTotalTitle.Name = "lblGiftCardRefundTotalTitle";
            this.lblGiftCardRefundTotalTitle.Size = new System.Drawing.Size(68, 17);
            this.lblGiftCardRefundTotalTitle.TabIndex = 121;
            this.lblGiftCardRefundTotalTitle.Text = "礼品卡退卡";
            // 
            // ChangeShiftForm
            // 
            this.ClientSize = new System.Drawing.Size(845, 600);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ChangeShiftForm";
            this.Text = "易零售快消收银系统_";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.cirTitleBar.ResumeLayout(false);
            this.cirTitleBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentWays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMemberPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDiscountPay)).EndInit();
            this.cirBlindlyChangeShiftContent.ResumeLayout(false);
            this.cirBlindlyChangeShiftContent.PerformLayout();
            this.cirInputCashPayTotal.ResumeLayout(false);
            this.cirInputCashPayTotal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ZalneVio.Controls.CommonPanel cirTitleBar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDiscountTitle;
        private System.Windows.Forms.Label lblMemberInfoTitle;
        private System.Windows.Forms.Label lblTotalTitle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStopTime;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label lblTimeTitle;
        private System.Windows.Forms.TextBox lblUserName;
        private System.Windows.Forms.Label lblUserNameTitle;
        private System.Windows.Forms.TextBox lblPosName;
        private System.Windows.Forms.Label lblPosCodeTitle;
        private System.Windows.Forms.TextBox lblStoreName;
        private System.Windows.Forms.Label lblStoreNameTitle;
        private ZalneVio.Controls.CommonPanel btnPrint;
        private System.Windows.Forms.Label lblStorageMoney;
        private System.Windows.Forms.Label lblStorageCount;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblDiscountTotal;
        private System.Windows.Forms.Label lblOriginalTotal;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label7;
        private ZalneVio.Controls.CommonPanel cirFinalTotal;
        private ZalneVio.Controls.CommonPanel circularBeadControl2;
        private ZalneVio.Controls.CommonPanel circularBeadControl3;
        private ZalneVio.Controls.CommonPanel circularBeadControl7;
        private ZalneVio.Controls.CommonPanel circularBeadControl8;
        private ZalneVio.Controls.CommonPanel cirDiscountTotal;
        private ZalneVio.Controls.CommonPanel circularBeadControl4;
        private ZalneVio.Controls.CommonPanel circularBeadControl5;
        private ZalneVio.Controls.CommonPanel cirAddMemberTotal;
        private ZalneVio.Controls.DataGridViewEx gridDiscountPay;
        private ZalneVio.Controls.DataGridViewEx gridMemberPay;
        private ZalneVio.Controls.DataGridViewEx gridPaymentWays;
        private System.Windows.Forms.Label lblPettyCash;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblGiftMoney;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblRefundTotal;
        private System.Windows.Forms.Label lblRefund;
        private System.Windows.Forms.Label lblBuyTallyCardMoney;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblQuickCashTotal;
        private System.Windows.Forms.Label lblQuickCashTotalTitle;
        private System.Windows.Forms.Label lblCashPayTotalTitle;
        private System.Windows.Forms.TextBox txtCashPayTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountPayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountPayAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountPayCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberPayType;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberPayAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberPayCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentWayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn payMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn payCount;
        private ZalneVio.Controls.CommonPanel btnChangeShiftTimes;
        private ZalneVio.Controls.CommonPanel cirBlindlyChangeShiftContent;
        private ZalneVio.Controls.TextBoxEx txtInputCashPayTotal;
        private System.Windows.Forms.Label label18;
        private ZalneVio.Controls.CommonPanel cirInputCashPayTotal;
        private ZalneVio.Controls.EnterKeyboardControl keyboard;
        private System.Windows.Forms.Label lblCreditRepayDiscountTotal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblCreditRepayTotal;
        private System.Windows.Forms.Label label5;
        private ZalneVio.Controls.CommonPanel btnProductStatistical;
        private System.Windows.Forms.Label lblMemberPayCouponTotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblGiftCardTotal;
        private System.Windows.Forms.Label lblGiftCardTotalTitle;
        private System.Windows.Forms.Label lblGiftCardRefundTotal;
        private System.Windows.Forms.Label lblGiftCardRefundTotalTitle;
    }
}
