using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;

namespace ZalneVio.MorePlugin
{
    public partial class CashierConfigControl
    {
        /// <summary>
        /// 设计器方法
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (CashierConfigControl));
            chkMemberPreciseQuery.OtherText = null;
            chkMemberPreciseQuery.OtherTextColor = Color.Empty;
            chkMemberPreciseQuery.OtherTextFont = null;
            chkMemberPreciseQuery.OtherTextPoint = new Point(0, 0);
            chkMemberPreciseQuery.Radius = 14;
            chkMemberPreciseQuery.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkMemberPreciseQuery.Size = new Size(197, 23);
            chkMemberPreciseQuery.TabIndex = 183;
            chkMemberPreciseQuery.TextContent = "精确查询会员";
            chkMemberPreciseQuery.UseDefaultStyle = false;
            // 
            // chkMemberBillImmediatelyPost
            // 
            chkMemberBillImmediatelyPost.ActiveBackColor = Color.Empty;
            chkMemberBillImmediatelyPost.ActiveBorderColor = Color.Empty;
            chkMemberBillImmediatelyPost.ActiveForeColor = Color.Empty;
            chkMemberBillImmediatelyPost.AllConetnt = "会员账单立即上传";
            chkMemberBillImmediatelyPost.AutoGTextPoint = true;
            chkMemberBillImmediatelyPost.AutoLayout = true;
            chkMemberBillImmediatelyPost.AutoLayoutSpace = 20;
            chkMemberBillImmediatelyPost.BackColor = Color.Empty;
            chkMemberBillImmediatelyPost.BorderColor = Color.Transparent;
            chkMemberBillImmediatelyPost.BorderWidth = 0;
            chkMemberBillImmediatelyPost.Font = new Font("微软雅黑", 12F);
            chkMemberBillImmediatelyPost.ForeColor = Color.FromArgb(51, 51, 51);
            chkMemberBillImmediatelyPost.GTextPoint = new Point(27, 0);
            chkMemberBillImmediatelyPost.Icon = ((Image)(resources.GetObject("chkMemberBillImmediatelyPost.Icon")));
            chkMemberBillImmediatelyPost.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkMemberBillImmediatelyPost.IconPoint = new Point(2, 0);
            chkMemberBillImmediatelyPost.IconSize = new Size(48, 48);
            chkMemberBillImmediatelyPost.IsChecked = false;
            chkMemberBillImmediatelyPost.Location = new Point(16, 92);
            chkMemberBillImmediatelyPost.MouseEnterBackColorChange = false;
            chkMemberBillImmediatelyPost.MouseEnterCursorChnange = true;
            chkMemberBillImmediatelyPost.Name = "chkMemberBillImmediatelyPost";
            chkMemberBillImmediatelyPost.OtherText = null;
            chkMemberBillImmediatelyPost.OtherTextColor = Color.Empty;
            chkMemberBillImmediatelyPost.OtherTextFont = null;
            chkMemberBillImmediatelyPost.OtherTextPoint = new Point(0, 0);
            chkMemberBillImmediatelyPost.Radius = 14;
            chkMemberBillImmediatelyPost.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkMemberBillImmediatelyPost.Size = new Size(197, 23);
            chkMemberBillImmediatelyPost.TabIndex = 182;
            chkMemberBillImmediatelyPost.TextContent = "会员账单立即上传";
            chkMemberBillImmediatelyPost.UseDefaultStyle = false;
            // 
            // chkMemberQuerySkipDetail
            // 
            chkMemberQuerySkipDetail.ActiveBackColor = Color.Empty;
            chkMemberQuerySkipDetail.ActiveBorderColor = Color.Empty;
            chkMemberQuerySkipDetail.ActiveForeColor = Color.Empty;
            chkMemberQuerySkipDetail.AllConetnt = "会员查询跳过详情展示";
            chkMemberQuerySkipDetail.AutoGTextPoint = true;
            chkMemberQuerySkipDetail.AutoLayout = true;
            chkMemberQuerySkipDetail.AutoLayoutSpace = 20;
            chkMemberQuerySkipDetail.BackColor = Color.Empty;
            chkMemberQuerySkipDetail.BorderColor = Color.Transparent;
            chkMemberQuerySkipDetail.BorderWidth = 0;
            chkMemberQuerySkipDetail.Font = new Font("微软雅黑", 12F);
            chkMemberQuerySkipDetail.ForeColor = Color.FromArgb(51, 51, 51);
            chkMemberQuerySkipDetail.GTextPoint = new Point(27, 0);
            chkMemberQuerySkipDetail.Icon = ((Image)(resources.GetObject("chkMemberQuerySkipDetail.Icon")));
            chkMemberQuerySkipDetail.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkMemberQuerySkipDetail.IconPoint = new Point(2, 0);
            chkMemberQuerySkipDetail.IconSize = new Size(48, 48);
            chkMemberQuerySkipDetail.IsChecked = false;
            chkMemberQuerySkipDetail.Location = new Point(284, 52);
            chkMemberQuerySkipDetail.MouseEnterBackColorChange = false;
            chkMemberQuerySkipDetail.MouseEnterCursorChnange = true;
            chkMemberQuerySkipDetail.Name = "chkMemberQuerySkipDetail";
            chkMemberQuerySkipDetail.OtherText = null;
            chkMemberQuerySkipDetail.OtherTextColor = Color.Empty;
            chkMemberQuerySkipDetail.OtherTextFont = null;
            chkMemberQuerySkipDetail.OtherTextPoint = new Point(0, 0);
            chkMemberQuerySkipDetail.Radius = 14;
            chkMemberQuerySkipDetail.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkMemberQuerySkipDetail.Size = new Size(239, 23);
            chkMemberQuerySkipDetail.TabIndex = 181;
            chkMemberQuerySkipDetail.TextContent = "会员查询跳过详情展示";
            chkMemberQuerySkipDetail.UseDefaultStyle = false;
            // 
            // chkPlayMemberPayVoice
            // 
            chkPlayMemberPayVoice.ActiveBackColor = Color.Empty;
            chkPlayMemberPayVoice.ActiveBorderColor = Color.Empty;
            chkPlayMemberPayVoice.ActiveForeColor = Color.Empty;
            chkPlayMemberPayVoice.AllConetnt = "会员储值收银语音提示";
            chkPlayMemberPayVoice.AutoGTextPoint = true;
            chkPlayMemberPayVoice.AutoLayout = true;
            chkPlayMemberPayVoice.AutoLayoutSpace = 20;
            chkPlayMemberPayVoice.BackColor = Color.Empty;
            chkPlayMemberPayVoice.BorderColor = Color.Transparent;
            chkPlayMemberPayVoice.BorderWidth = 0;
            chkPlayMemberPayVoice.Font = new Font("微软雅黑", 12F);
            chkPlayMemberPayVoice.ForeColor = Color.FromArgb(51, 51, 51);
            chkPlayMemberPayVoice.GTextPoint = new Point(27, 0);
            chkPlayMemberPayVoice.Icon = ((Image)(resources.GetObject("chkPlayMemberPayVoice.Icon")));
            chkPlayMemberPayVoice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkPlayMemberPayVoice.IconPoint = new Point(2, 0);
            chkPlayMemberPayVoice.IconSize = new Size(48, 48);
            chkPlayMemberPayVoice.IsChecked = false;
            chkPlayMemberPayVoice.Location = new Point(567, 52);
            chkPlayMemberPayVoice.MouseEnterBackColorChange = false;
            chkPlayMemberPayVoice.MouseEnterCursorChnange = true;
            chkPlayMemberPayVoice.Name = "chkPlayMemberPayVoice";
            chkPlayMemberPayVoice.OtherText = null;
            chkPlayMemberPayVoice.OtherTextColor = Color.Empty;
            chkPlayMemberPayVoice.OtherTextFont = null;
            chkPlayMemberPayVoice.OtherTextPoint = new Point(0, 0);
            chkPlayMemberPayVoice.Radius = 14;
            chkPlayMemberPayVoice.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkPlayMemberPayVoice.Size = new Size(197, 23);
            chkPlayMemberPayVoice.TabIndex = 180;
            chkPlayMemberPayVoice.TextContent = "会员储值收银语音提示";
            chkPlayMemberPayVoice.UseDefaultStyle = false;
            // 
            // panelMemberConfig
            // 
            panelMemberConfig.ActiveBackColor = Color.Empty;
            panelMemberConfig.ActiveBorderColor = Color.Empty;
            panelMemberConfig.ActiveForeColor = Color.Empty;
            panelMemberConfig.AllConetnt = "会员操作设置";
            panelMemberConfig.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelMemberConfig.AutoGTextPoint = false;
            panelMemberConfig.AutoLayout = false;
            panelMemberConfig.AutoLayoutSpace = 20;
            panelMemberConfig.BackColor = Color.FromArgb(240, 240, 240);
            panelMemberConfig.BorderColor = Color.Empty;
            panelMemberConfig.BorderWidth = 0;
            panelMemberConfig.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            panelMemberConfig.ForeColor = Color.FromArgb(51, 51, 51);
            panelMemberConfig.GTextPoint = new Point(16, 6);
            panelMemberConfig.Icon = null;
            panelMemberConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            panelMemberConfig.IconPoint = new Point(0, 0);
            panelMemberConfig.Location = new Point(0, 0);
            panelMemberConfig.MouseEnterBackColorChange = false;
            panelMemberConfig.MouseEnterCursorChnange = false;
            panelMemberConfig.Name = "panelMemberConfig";
            panelMemberConfig.OtherText = null;
            panelMemberConfig.OtherTextColor = Color.Empty;
            panelMemberConfig.OtherTextFont = null;
            panelMemberConfig.OtherTextPoint = new Point(0, 0);
            panelMemberConfig.Radius = 14;
            panelMemberConfig.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop);
            panelMemberConfig.Size = new Size(1087, 35);
            panelMemberConfig.TabIndex = 179;
            panelMemberConfig.TextContent = "会员操作设置";
            panelMemberConfig.UseDefaultStyle = false;
            // 
            // panelMemberWidth
            // 
            panelMemberWidth.ActiveBackColor = Color.Empty;
            panelMemberWidth.ActiveBorderColor = Color.Empty;
            panelMemberWidth.ActiveForeColor = Color.Empty;
            panelMemberWidth.AllConetnt = "会员控件宽度";
            panelMemberWidth.AutoGTextPoint = true;
            panelMemberWidth.AutoLayout = true;
            panelMemberWidth.AutoLayoutSpace = 20;
            panelMemberWidth.BackColor = Color.Empty;
            panelMemberWidth.BorderColor = Color.Empty;
            panelMemberWidth.BorderWidth = 0;
            panelMemberWidth.Controls.Add(txtMemberWidth);
            panelMemberWidth.Font = new Font("微软雅黑", 10F);
            panelMemberWidth.GTextPoint = new Point(1, 8);
            panelMemberWidth.Icon = null;
            panelMemberWidth.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            panelMemberWidth.IconPoint = new Point(0, 0);
            panelMemberWidth.Location = new Point(16, 46);
            panelMemberWidth.MouseEnterBackColorChange = false;
            panelMemberWidth.MouseEnterCursorChnange = true;
            panelMemberWidth.Name = "panelMemberWidth";
            panelMemberWidth.OtherText = null;
            panelMemberWidth.OtherTextColor = Color.Empty;
            panelMemberWidth.OtherTextFont = null;
            panelMemberWidth.OtherTextPoint = new Point(0, 0);
            panelMemberWidth.Radius = 14;
            panelMemberWidth.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            panelMemberWidth.Size = new Size(239, 35);
            panelMemberWidth.TabIndex = 178;
            panelMemberWidth.TextContent = "会员控件宽度";
            panelMemberWidth.UseDefaultStyle = false;
            // 
            // txtMemberWidth
            // 
            txtMemberWidth.BorderStyle = BorderStyle.None;
            txtMemberWidth.DefaultText = null;
            txtMemberWidth.FocusedClearDefaultText = false;
            txtMemberWidth.Font = new Font("微软雅黑", 12F);
            txtMemberWidth.ForeColor = Color.FromArgb(51, 51, 51);
            txtMemberWidth.InputTextColor = Color.FromArgb(51, 51, 51);
            txtMemberWidth.IsPasswordTextBox = false;
            txtMemberWidth.Location = new Point(87, 6);
            txtMemberWidth.MaxLength = 3;
            txtMemberWidth.Name = "txtMemberWidth";
            txtMemberWidth.Size = new Size(88, 22);
            txtMemberWidth.TabIndex = 0;
            txtMemberWidth.Text = "0";
            txtMemberWidth.TextBoxText = "0";
            // 
            // panelPrint
            // 
            panelPrint.ActiveBackColor = Color.Empty;
            panelPrint.ActiveBorderColor = Color.Empty;
            panelPrint.ActiveForeColor = Color.Empty;
            panelPrint.AllConetnt = "";
            panelPrint.AutoGTextPoint = false;
            panelPrint.AutoLayout = false;
            panelPrint.AutoLayoutSpace = 20;
            panelPrint.BackColor = Color.FromArgb(255, 255, 255);
            panelPrint.BorderColor = Color.Empty;
            panelPrint.BorderWidth = 0;
            panelPrint.Controls.Add(printFixedFieldTip);
            panelPrint.Controls.Add(chkPrintFixedField);
            panelPrint.Controls.Add(cmbShowPrintType);
            panelPrint.Controls.Add(chkPrintTaxReceiptInfo);
            panelPrint.Controls.Add(chkTakeoutPrintLabel);
            panelPrint.Controls.Add(chkAutoKitchenPrint);
            panelPrint.Controls.Add(chkMultipleProductLabel);
            panelPrint.Controls.Add(chkProductLabelPrint);
            panelPrint.Controls.Add(panelPrintConfig);
            panelPrint.Controls.Add(chkOpenPrint);
            panelPrint.Controls.Add(chkHangupPrint);
            panelPrint.Dock = DockStyle.Top;
            panelPrint.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            panelPrint.ForeColor = Color.FromArgb(51, 51, 51);
            panelPrint.GTextPoint = new Point(16, 6);
            panelPrint.Icon = null;
            panelPrint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            panelPrint.IconPoint = new Point(0, 0);
            panelPrint.Location = new Point(0, 720);
            panelPrint.MouseEnterBackColorChange = false;
            panelPrint.MouseEnterCursorChnange = false;
            panelPrint.Name = "panelPrint";
            panelPrint.OtherText = null;
            panelPrint.OtherTextColor = Color.Empty;
            panelPrint.OtherTextFont = null;
            panelPrint.OtherTextPoint = new Point(0, 0);
            panelPrint.Radius = 14;
            panelPrint.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop);
            panelPrint.Size = new Size(917, 159);
            panelPrint.TabIndex = 185;
            panelPrint.TextContent = "";
            panelPrint.UseDefaultStyle = false;
            // 
            // printFixedFieldTip
            // 
            printFixedFieldTip.ActiveBackColor = Color.Empty;
            printFixedFieldTip.ActiveBorderColor = Color.Empty;
            printFixedFieldTip.ActiveForeColor = Color.Empty;
            printFixedFieldTip.AllConetnt = "？";
            printFixedFieldTip.AutoGTextPoint = false;
            printFixedFieldTip.AutoLayout = false;
            printFixedFieldTip.AutoLayoutSpace = 20;
            printFixedFieldTip.BackColor = Color.Empty;
            printFixedFieldTip.BorderColor = Color.Empty;
            printFixedFieldTip.BorderWidth = 0;
            printFixedFieldTip.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            printFixedFieldTip.GTextPoint = new Point(4, 0);
            printFixedFieldTip.Icon = null;
            printFixedFieldTip.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            printFixedFieldTip.IconPoint = new Point(0, 0);
            printFixedFieldTip.Location = new Point(745, 110);
            printFixedFieldTip.MouseEnterBackColorChange = false;
            printFixedFieldTip.MouseEnterCursorChnange = true;
            printFixedFieldTip.Name = "printFixedFieldTip";
            printFixedFieldTip.OtherText = null;
            printFixedFieldTip.OtherTextColor = Color.Empty;
            printFixedFieldTip.OtherTextFont = null;
            printFixedFieldTip.OtherTextPoint = new Point(0, 0);
            printFixedFieldTip.Radius = 18;
            printFixedFieldTip.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            printFixedFieldTip.Size = new Size(18, 18);
            printFixedFieldTip.TabIndex = 190;
            printFixedFieldTip.TextContent = "？";
            printFixedFieldTip.UseDefaultStyle = false;
            // 
            // chkPrintFixedField
            // 
            chkPrintFixedField.ActiveBackColor = Color.Empty;
            chkPrintFixedField.ActiveBorderColor = Color.Empty;
            chkPrintFixedField.ActiveForeColor = Color.Empty;
            chkPrintFixedField.AllConetnt = "打印区固定表体数据";
            chkPrintFixedField.AutoGTextPoint = true;
            chkPrintFixedField.AutoLayout = true;
            chkPrintFixedField.AutoLayoutSpace = 20;
            chkPrintFixedField.BackColor = Color.Empty;
            chkPrintFixedField.BorderColor = Color.Transparent;
            chkPrintFixedField.BorderWidth = 0;
            chkPrintFixedField.Font = new Font("微软雅黑", 12F);
            chkPrintFixedField.ForeColor = Color.FromArgb(51, 51, 51);
            chkPrintFixedField.GTextPoint = new Point(27, 0);
            chkPrintFixedField.Icon = ((Image)(resources.GetObject("chkPrintFixedField.Icon")));
            chkPrintFixedField.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkPrintFixedField.IconPoint = new Point(2, 0);
            chkPrintFixedField.IconSize = new Size(48, 48);
            chkPrintFixedField.IsChecked = false;
            chkPrintFixedField.Location = new Point(567, 120);
            chkPrintFixedField.MouseEnterBackColorChange = false;
            chkPrintFixedField.MouseEnterCursorChnange = true;
            chkPrintFixedField.Name = "chkPrintFixedField";
            chkPrintFixedField.OtherText = null;
            chkPrintFixedField.OtherTextColor = Color.Empty;
            chkPrintFixedField.OtherTextFont = null;
            chkPrintFixedField.OtherTextPoint = new Point(0, 0);
            chkPrintFixedField.Radius = 14;
            chkPrintFixedField.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkPrintFixedField.Size = new Size(239, 23);
            chkPrintFixedField.TabIndex = 189;
            chkPrintFixedField.TextContent = "打印区固定表体数据";
            chkPrintFixedField.UseDefaultStyle = false;
            // 
            // cmbShowPrintType
            // 
            cmbShowPrintType.ActiveBackColor = Color.Empty;
            cmbShowPrintType.ActiveBorderColor = Color.Empty;
            cmbShowPrintType.ActiveForeColor = Color.Empty;
            cmbShowPrintType.AllConetnt = "打印模板显示";
            cmbShowPrintType.AutoGTextPoint = true;
            cmbShowPrintType.AutoLayout = true;
            cmbShowPrintType.AutoLayoutSpace = 20;
            cmbShowPrintType.BackColor = Color.FromArgb(255, 255, 255);
            cmbShowPrintType.BorderColor = Color.Empty;
            cmbShowPrintType.BorderWidth = 1;
            cmbShowPrintType.Font = new Font("微软雅黑", 12F);
            cmbShowPrintType.ForeColor = Color.FromArgb(77, 77, 77);
            cmbShowPrintType.GTextPoint = new Point(1, 6);
            cmbShowPrintType.Icon = null;
            cmbShowPrintType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            cmbShowPrintType.IconPoint = new Point(0, 0);
            cmbShowPrintType.Location = new Point(284, 114);
            cmbShowPrintType.MouseEnterBackColorChange = false;
            cmbShowPrintType.MouseEnterCursorChnange = false;
            cmbShowPrintType.Name = "cmbShowPrintType";
            cmbShowPrintType.OtherText = null;
            cmbShowPrintType.OtherTextColor = Color.Empty;
            cmbShowPrintType.OtherTextFont = null;
            cmbShowPrintType.OtherTextPoint = new Point(0, 0);
            cmbShowPrintType.Radius = 14;
            cmbShowPrintType.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            cmbShowPrintType.Size = new Size(239, 35);
            cmbShowPrintType.Spac = 10;
            cmbShowPrintType.TabIndex = 188;
            cmbShowPrintType.TextContent = "打印模板显示";
            cmbShowPrintType.TitleWidth = 112;
            cmbShowPrintType.UseDefaultStyle = false;
            // 
            // chkPrintTaxReceiptInfo
            // 
            chkPrintTaxReceiptInfo.ActiveBackColor = Color.Empty;
            chkPrintTaxReceiptInfo.ActiveBorderColor = Color.Empty;
            chkPrintTaxReceiptInfo.ActiveForeColor = Color.Empty;
            chkPrintTaxReceiptInfo.AllConetnt = "打印发票开票信息";
            chkPrintTaxReceiptInfo.AutoGTextPoint = true;
            chkPrintTaxReceiptInfo.AutoLayout = true;
            chkPrintTaxReceiptInfo.AutoLayoutSpace = 20;
            chkPrintTaxReceiptInfo.BackColor = Color.Empty;
            chkPrintTaxReceiptInfo.BorderColor = Color.Transparent;
            chkPrintTaxReceiptInfo.BorderWidth = 0;
            chkPrintTaxReceiptInfo.Font = new Font("微软雅黑", 12F);
            chkPrintTaxReceiptInfo.ForeColor = Color.FromArgb(51, 51, 51);
            chkPrintTaxReceiptInfo.GTextPoint = new Point(27, 0);
            chkPrintTaxReceiptInfo.Icon = ((Image)(resources.GetObject("chkPrintTaxReceiptInfo.Icon")));
            chkPrintTaxReceiptInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkPrintTaxReceiptInfo.IconPoint = new Point(2, 0);
            chkPrintTaxReceiptInfo.IconSize = new Size(48, 48);
            chkPrintTaxReceiptInfo.IsChecked = false;
            chkPrintTaxReceiptInfo.Location = new Point(16, 120);
            chkPrintTaxReceiptInfo.MouseEnterBackColorChange = false;
            chkPrintTaxReceiptInfo.MouseEnterCursorChnange = true;
            chkPrintTaxReceiptInfo.Name = "chkPrintTaxReceiptInfo";
            chkPrintTaxReceiptInfo.OtherText = null;
            chkPrintTaxReceiptInfo.OtherTextColor = Color.Empty;
            chkPrintTaxReceiptInfo.OtherTextFont = null;
            chkPrintTaxReceiptInfo.OtherTextPoint = new Point(0, 0);
            chkPrintTaxReceiptInfo.Radius = 14;
            chkPrintTaxReceiptInfo.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkPrintTaxReceiptInfo.Size = new Size(185, 23);
            chkPrintTaxReceiptInfo.TabIndex = 24;
            chkPrintTaxReceiptInfo.TextContent = "打印发票开票信息";
            chkPrintTaxReceiptInfo.UseDefaultStyle = false;
            // 
            // chkTakeoutPrintLabel
            // 
            chkTakeoutPrintLabel.ActiveBackColor = Color.Empty;
            chkTakeoutPrintLabel.ActiveBorderColor = Color.Empty;
            chkTakeoutPrintLabel.ActiveForeColor = Color.Empty;
            chkTakeoutPrintLabel.AllConetnt = "接单打印标签";
            chkTakeoutPrintLabel.AutoGTextPoint = true;
            chkTakeoutPrintLabel.AutoLayout = true;
            chkTakeoutPrintLabel.AutoLayoutSpace = 20;
            chkTakeoutPrintLabel.BackColor = Color.Empty;
            chkTakeoutPrintLabel.BorderColor = Color.Transparent;
            chkTakeoutPrintLabel.BorderWidth = 0;
            chkTakeoutPrintLabel.Font = new Font("微软雅黑", 12F);
            chkTakeoutPrintLabel.ForeColor = Color.FromArgb(51, 51, 51);
            chkTakeoutPrintLabel.GTextPoint = new Point(27, 0);
            chkTakeoutPrintLabel.Icon = ((Image)(resources.GetObject("chkTakeoutPrintLabel.Icon")));
            chkTakeoutPrintLabel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkTakeoutPrintLabel.IconPoint = new Point(2, 0);
            chkTakeoutPrintLabel.IconSize = new Size(48, 48);
            chkTakeoutPrintLabel.IsChecked = false;
            chkTakeoutPrintLabel.Location = new Point(567, 80);
            chkTakeoutPrintLabel.MouseEnterBackColorChange = false;
            chkTakeoutPrintLabel.MouseEnterCursorChnange = true;
            chkTakeoutPrintLabel.Name = "chkTakeoutPrintLabel";
            chkTakeoutPrintLabel.OtherText = null;
            chkTakeoutPrintLabel.OtherTextColor = Color.Empty;
            chkTakeoutPrintLabel.OtherTextFont = null;
            chkTakeoutPrintLabel.OtherTextPoint = new Point(0, 0);
            chkTakeoutPrintLabel.Radius = 14;
            chkTakeoutPrintLabel.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkTakeoutPrintLabel.Size = new Size(239, 23);
            chkTakeoutPrintLabel.TabIndex = 23;
            chkTakeoutPrintLabel.TextContent = "接单打印标签";
            chkTakeoutPrintLabel.UseDefaultStyle = false;
            // 
            // chkAutoKitchenPrint
            // 
            chkAutoKitchenPrint.ActiveBackColor = Color.Empty;
            chkAutoKitchenPrint.ActiveBorderColor = Color.Empty;
            chkAutoKitchenPrint.ActiveForeColor = Color.Empty;
            chkAutoKitchenPrint.AllConetnt = "接单自动厨打";
            chkAutoKitchenPrint.AutoGTextPoint = true;
            chkAutoKitchenPrint.AutoLayout = true;
            chkAutoKitchenPrint.AutoLayoutSpace = 20;
            chkAutoKitchenPrint.BackColor = Color.Empty;
            chkAutoKitchenPrint.BorderColor = Color.Transparent;
            chkAutoKitchenPrint.BorderWidth = 0;
            chkAutoKitchenPrint.Font = new Font("微软雅黑", 12F);
            chkAutoKitchenPrint.ForeColor = Color.FromArgb(51, 51, 51);
            chkAutoKitchenPrint.GTextPoint = new Point(27, 0);
            chkAutoKitchenPrint.Icon = ((Image)(resources.GetObject("chkAutoKitchenPrint.Icon")));
            chkAutoKitchenPrint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkAutoKitchenPrint.IconPoint = new Point(2, 0);
            chkAutoKitchenPrint.IconSize = new Size(48, 48);
            chkAutoKitchenPrint.IsChecked = false;
            chkAutoKitchenPrint.Location = new Point(567, 46);
            chkAutoKitchenPrint.MouseEnterBackColorChange = false;
            chkAutoKitchenPrint.MouseEnterCursorChnange = true;
            chkAutoKitchenPrint.Name = "chkAutoKitchenPrint";
            chkAutoKitchenPrint.OtherText = null;
            chkAutoKitchenPrint.OtherTextColor = Color.Empty;
            chkAutoKitchenPrint.OtherTextFont = null;
            chkAutoKitchenPrint.OtherTextPoint = new Point(0, 0);
            chkAutoKitchenPrint.Radius = 14;
            chkAutoKitchenPrint.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkAutoKitchenPrint.Size = new Size(239, 23);
            chkAutoKitchenPrint.TabIndex = 22;
            chkAutoKitchenPrint.TextContent = "接单自动厨打";
            chkAutoKitchenPrint.UseDefaultStyle = false;
            // 
            // chkMultipleProductLabel
            // 
            chkMultipleProductLabel.ActiveBackColor = Color.Empty;
            chkMultipleProductLabel.ActiveBorderColor = Color.Empty;
            chkMultipleProductLabel.ActiveForeColor = Color.Empty;
            chkMultipleProductLabel.AllConetnt = "一个商品多个标签";
            chkMultipleProductLabel.AutoGTextPoint = true;
            chkMultipleProductLabel.AutoLayout = true;
            chkMultipleProductLabel.AutoLayoutSpace = 20;
            chkMultipleProductLabel.BackColor = Color.Empty;
            chkMultipleProductLabel.BorderColor = Color.Transparent;
            chkMultipleProductLabel.BorderWidth = 0;
            chkMultipleProductLabel.Font = new Font("微软雅黑", 12F);
            chkMultipleProductLabel.ForeColor = Color.FromArgb(51, 51, 51);
            chkMultipleProductLabel.GTextPoint = new Point(27, 0);
            chkMultipleProductLabel.Icon = ((Image)(resources.GetObject("chkMultipleProductLabel.Icon")));
            chkMultipleProductLabel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkMultipleProductLabel.IconPoint = new Point(2, 0);
            chkMultipleProductLabel.IconSize = new Size(48, 48);
            chkMultipleProductLabel.IsChecked = false;
            chkMultipleProductLabel.Location = new Point(284, 80);
            chkMultipleProductLabel.MouseEnterBackColorChange = false;
            chkMultipleProductLabel.MouseEnterCursorChnange = true;
            chkMultipleProductLabel.Name = "chkMultipleProductLabel";
            chkMultipleProductLabel.OtherText = null;
            chkMultipleProductLabel.OtherTextColor = Color.Empty;
            chkMultipleProductLabel.OtherTextFont = null;
            chkMultipleProductLabel.OtherTextPoint = new Point(0, 0);
            chkMultipleProductLabel.Radius = 14;
            chkMultipleProductLabel.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkMultipleProductLabel.Size = new Size(239, 23);
            chkMultipleProductLabel.TabIndex = 21;
            chkMultipleProductLabel.TextContent = "一个商品多个标签";
            chkMultipleProductLabel.UseDefaultStyle = false;
            // 
            // chkProductLabelPrint
            // 
            chkProductLabelPrint.ActiveBackColor = Color.Empty;
            chkProductLabelPrint.ActiveBorderColor = Color.Empty;
            chkProductLabelPrint.ActiveForeColor = Color.Empty;
            chkProductLabelPrint.AllConetnt = "是否打印商品标签";
            chkProductLabelPrint.AutoGTextPoint = true;
            chkProductLabelPrint.AutoLayout = true;
            chkProductLabelPrint.AutoLayoutSpace = 20;
            chkProductLabelPrint.BackColor = Color.Empty;
            chkProductLabelPrint.BorderColor = Color.Transparent;
            chkProductLabelPrint.BorderWidth = 0;
            chkProductLabelPrint.Font = new Font("微软雅黑", 12F);
            chkProductLabelPrint.ForeColor = Color.FromArgb(51, 51, 51);
            chkProductLabelPrint.GTextPoint = new Point(27, 0);
            chkProductLabelPrint.Icon = ((Image)(resources.GetObject("chkProductLabelPrint.Icon")));
            chkProductLabelPrint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkProductLabelPrint.IconPoint = new Point(2, 0);
            chkProductLabelPrint.IconSize = new Size(48, 48);
            chkProductLabelPrint.IsChecked = false;
            chkProductLabelPrint.Location = new Point(16, 80);
            chkProductLabelPrint.MouseEnterBackColorChange = false;
            chkProductLabelPrint.MouseEnterCursorChnange = true;
            chkProductLabelPrint.Name = "chkProductLabelPrint";
            chkProductLabelPrint.OtherText = null;
            chkProductLabelPrint.OtherTextColor = Color.Empty;
            chkProductLabelPrint.OtherTextFont = null;
            chkProductLabelPrint.OtherTextPoint = new Point(0, 0);
            chkProductLabelPrint.Radius = 14;
            chkProductLabelPrint.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkProductLabelPrint.Size = new Size(185, 23);
            chkProductLabelPrint.TabIndex = 20;
            chkProductLabelPrint.TextContent = "是否打印商品标签";
            chkProductLabelPrint.UseDefaultStyle = false;
            // 
            // panelPrintConfig
            // 
            panelPrintConfig.ActiveBackColor = Color.Empty;
            panelPrintConfig.ActiveBorderColor = Color.Empty;
            panelPrintConfig.ActiveForeColor = Color.Empty;
            panelPrintConfig.AllConetnt = "打印设置";
            panelPrintConfig.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelPrintConfig.AutoGTextPoint = false;
            panelPrintConfig.AutoLayout = false;
            panelPrintConfig.AutoLayoutSpace = 20;
            panelPrintConfig.BackColor = Color.FromArgb(240, 240, 240);
            panelPrintConfig.BorderColor = Color.Empty;
            panelPrintConfig.BorderWidth = 0;
            panelPrintConfig.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            panelPrintConfig.ForeColor = Color.FromArgb(51, 51, 51);
            panelPrintConfig.GTextPoint = new Point(16, 6);
            panelPrintConfig.Icon = null;
            panelPrintConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            panelPrintConfig.IconPoint = new Point(0, 0);
            panelPrintConfig.Location = new Point(0, 0);
            panelPrintConfig.MouseEnterBackColorChange = false;
            panelPrintConfig.MouseEnterCursorChnange = false;
            panelPrintConfig.Name = "panelPrintConfig";
            panelPrintConfig.OtherText = null;
            panelPrintConfig.OtherTextColor = Color.Empty;
            panelPrintConfig.OtherTextFont = null;
            panelPrintConfig.OtherTextPoint = new Point(0, 0);
            panelPrintConfig.Radius = 14;
            panelPrintConfig.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.LeftTop | CommonEntitys.RoundPathStyleEnum.RightTop);
            panelPrintConfig.Size = new Size(917, 35);
            panelPrintConfig.TabIndex = 18;
            panelPrintConfig.TextContent = "打印设置";
            panelPrintConfig.UseDefaultStyle = false;
            // 
            // chkOpenPrint
            // 
            chkOpenPrint.ActiveBackColor = Color.Empty;
            chkOpenPrint.ActiveBorderColor = Color.Empty;
            chkOpenPrint.ActiveForeColor = Color.Empty;
            chkOpenPrint.AllConetnt = "打印机开关";
            chkOpenPrint.AutoGTextPoint = true;
            chkOpenPrint.AutoLayout = true;
            chkOpenPrint.AutoLayoutSpace = 20;
            chkOpenPrint.BackColor = Color.Empty;
            chkOpenPrint.BorderColor = Color.Transparent;
            chkOpenPrint.BorderWidth = 0;
            chkOpenPrint.Font = new Font("微软雅黑", 12F);
            chkOpenPrint.ForeColor = Color.FromArgb(51, 51, 51);
            chkOpenPrint.GTextPoint = new Point(27, 0);
            chkOpenPrint.Icon = ((Image)(resources.GetObject("chkOpenPrint.Icon")));
            chkOpenPrint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkOpenPrint.IconPoint = new Point(2, 0);
            chkOpenPrint.IconSize = new Size(48, 48);
            chkOpenPrint.IsChecked = false;
            chkOpenPrint.Location = new Point(16, 46);
            chkOpenPrint.MouseEnterBackColorChange = false;
            chkOpenPrint.MouseEnterCursorChnange = true;
            chkOpenPrint.Name = "chkOpenPrint";
            chkOpenPrint.OtherText = null;
            chkOpenPrint.OtherTextColor = Color.Empty;
            chkOpenPrint.OtherTextFont = null;
            chkOpenPrint.OtherTextPoint = new Point(0, 0);
            chkOpenPrint.Radius = 14;
            chkOpenPrint.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkOpenPrint.Size = new Size(185, 23);
            chkOpenPrint.TabIndex = 19;
            chkOpenPrint.TextContent = "打印机开关";
            chkOpenPrint.UseDefaultStyle = false;
            // 
            // chkHangupPrint
            // 
            chkHangupPrint.ActiveBackColor = Color.Empty;
            chkHangupPrint.ActiveBorderColor = Color.Empty;
            chkHangupPrint.ActiveForeColor = Color.Empty;
            chkHangupPrint.AllConetnt = "挂单打印小票";
            chkHangupPrint.AutoGTextPoint = true;
            chkHangupPrint.AutoLayout = true;
            chkHangupPrint.AutoLayoutSpace = 20;
            chkHangupPrint.BackColor = Color.Empty;
            chkHangupPrint.BorderColor = Color.Transparent;
            chkHangupPrint.BorderWidth = 0;
            chkHangupPrint.Font = new Font("微软雅黑", 12F);
            chkHangupPrint.ForeColor = Color.FromArgb(51, 51, 51);
            chkHangupPrint.GTextPoint = new Point(27, 0);
            chkHangupPrint.Icon = ((Image)(resources.GetObject("chkHangupPrint.Icon")));
            chkHangupPrint.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            chkHangupPrint.IconPoint = new Point(2, 0);
            chkHangupPrint.IconSize = new Size(48, 48);
            chkHangupPrint.IsChecked = false;
            chkHangupPrint.Location = new Point(284, 46);
            chkHangupPrint.MouseEnterBackColorChange = false;
            chkHangupPrint.MouseEnterCursorChnange = true;
            chkHangupPrint.Name = "chkHangupPrint";
            chkHangupPrint.OtherText = null;
            chkHangupPrint.OtherTextColor = Color.Empty;
            chkHangupPrint.OtherTextFont = null;
            chkHangupPrint.OtherTextPoint = new Point(0, 0);
            chkHangupPrint.Radius = 14;
            chkHangupPrint.RoundPathStyle = (CommonEntitys.RoundPathStyleEnum.RightTop | CommonEntitys.RoundPathStyleEnum.RightBottom);
            chkHangupPrint.Size = new Size(239, 23);
            chkHangupPrint.TabIndex = 17;
            chkHangupPrint.TextContent = "挂单打印小票";
            chkHangupPrint.UseDefaultStyle = false;
            // 
            // panelQuick
            // 
            panelQuick.ActiveBackColor = Color.Empty;
            panelQuick.ActiveBorderColor = Color.Empty;
            panelQuick.ActiveForeColor = Color.Empty;
            panelQuick.AllConetnt = "";
            panelQuick.AutoGTextPoint = false;
            panelQuick.AutoLayout = false;
            panelQuick.AutoLayoutSpace = 20;
            panelQuick.BackColor = Color.FromArgb(255, 255, 255);
        }
    }
}
