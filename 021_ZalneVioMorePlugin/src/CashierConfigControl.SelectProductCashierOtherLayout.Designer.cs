using ZalneVio.Controls;
using System.Windows.Forms;
namespace ZalneVio.MorePlugin
{
    public partial class CashierConfigControl
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashierConfigControl));
            this.txtLimitReadWeight.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtLimitReadWeight.IsPasswordTextBox = false;
            this.txtLimitReadWeight.Location = new System.Drawing.Point(89, 6);
            this.txtLimitReadWeight.MaxLength = 64;
            this.txtLimitReadWeight.Name = "txtLimitReadWeight";
            this.txtLimitReadWeight.Size = new System.Drawing.Size(99, 22);
            this.txtLimitReadWeight.TabIndex = 0;
            this.txtLimitReadWeight.Text = "0";
            this.txtLimitReadWeight.TextBoxText = "0";
            // 
            // panelOtherConfig
            // 
            this.panelOtherConfig.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.AllConetnt = "直连秤设置";
            this.panelOtherConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOtherConfig.AutoGTextPoint = false;
            this.panelOtherConfig.AutoLayout = false;
            this.panelOtherConfig.AutoLayoutSpace = 20;
            this.panelOtherConfig.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelOtherConfig.BorderColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.BorderWidth = 0;
            this.panelOtherConfig.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelOtherConfig.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.panelOtherConfig.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelOtherConfig.Icon = null;
            this.panelOtherConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelOtherConfig.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOtherConfig.Location = new System.Drawing.Point(0, 0);
            this.panelOtherConfig.MouseEnterBackColorChange = false;
            this.panelOtherConfig.MouseEnterCursorChnange = false;
            this.panelOtherConfig.Name = "panelOtherConfig";
            this.panelOtherConfig.OtherText = null;
            this.panelOtherConfig.OtherTextColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.OtherTextFont = null;
            this.panelOtherConfig.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelOtherConfig.Radius = 14;
            this.panelOtherConfig.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.AllRound;
            this.panelOtherConfig.Size = new System.Drawing.Size(917, 35);
            this.panelOtherConfig.TabIndex = 163;
            this.panelOtherConfig.TextContent = "直连秤设置";
            this.panelOtherConfig.UseDefaultStyle = false;
            // 
            // chkIsKGWeight
            // 
            this.chkIsKGWeight.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkIsKGWeight.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkIsKGWeight.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkIsKGWeight.AllConetnt = "公斤转市斤";
            this.chkIsKGWeight.AutoGTextPoint = true;
            this.chkIsKGWeight.AutoLayout = true;
            this.chkIsKGWeight.AutoLayoutSpace = 20;
            this.chkIsKGWeight.BackColor = System.Drawing.Color.Empty;
            this.chkIsKGWeight.BorderColor = System.Drawing.Color.Transparent;
            this.chkIsKGWeight.BorderWidth = 0;
            this.chkIsKGWeight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkIsKGWeight.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.chkIsKGWeight.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkIsKGWeight.Icon = ((System.Drawing.Image)(resources.GetObject("chkIsKGWeight.Icon")));
            this.chkIsKGWeight.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.chkIsKGWeight.IconPoint = new System.Drawing.Point(2, 0);
            this.chkIsKGWeight.IconSize = new System.Drawing.Size(48, 48);
            this.chkIsKGWeight.IsChecked = false;
            this.chkIsKGWeight.Location = new System.Drawing.Point(284, 52);
            this.chkIsKGWeight.MouseEnterBackColorChange = false;
            this.chkIsKGWeight.MouseEnterCursorChnange = true;
            this.chkIsKGWeight.Name = "chkIsKGWeight";
            this.chkIsKGWeight.OtherText = null;
            this.chkIsKGWeight.OtherTextColor = System.Drawing.Color.Empty;
            this.chkIsKGWeight.OtherTextFont = null;
            this.chkIsKGWeight.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkIsKGWeight.Radius = 14;
            this.chkIsKGWeight.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.BottomHalfOfEllipse;
            this.chkIsKGWeight.Size = new System.Drawing.Size(239, 23);
            this.chkIsKGWeight.TabIndex = 162;
            this.chkIsKGWeight.TextContent = "公斤转市斤";
            this.chkIsKGWeight.UseDefaultStyle = false;
            // 
            // panelSelectProduct
            // 
            this.panelSelectProduct.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelSelectProduct.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelSelectProduct.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelSelectProduct.AllConetnt = "";
            this.panelSelectProduct.AutoGTextPoint = false;
            this.panelSelectProduct.AutoLayout = false;
            this.panelSelectProduct.AutoLayoutSpace = 20;
            this.panelSelectProduct.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panelSelectProduct.BorderColor = System.Drawing.Color.Empty;
            this.panelSelectProduct.BorderWidth = 0;
            this.panelSelectProduct.Controls.Add(this.cmbLetterKeyboardStyle);
            this.panelSelectProduct.Controls.Add(this.panelSelectProductConfig);
            this.panelSelectProduct.Controls.Add(this.panelMaxChangeAmount);
            this.panelSelectProduct.Controls.Add(this.panelProductModelStandardCount);
            this.panelSelectProduct.Controls.Add(this.panelLetterKeyboardWidth);
            this.panelSelectProduct.Controls.Add(this.panelLetterKeyboardCount);
            this.panelSelectProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSelectProduct.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelSelectProduct.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.panelSelectProduct.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelSelectProduct.Icon = null;
            this.panelSelectProduct.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelSelectProduct.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSelectProduct.Location = new System.Drawing.Point(0, 959);
            this.panelSelectProduct.MouseEnterBackColorChange = false;
            this.panelSelectProduct.MouseEnterCursorChnange = false;
            this.panelSelectProduct.Name = "panelSelectProduct";
            this.panelSelectProduct.OtherText = null;
            this.panelSelectProduct.OtherTextColor = System.Drawing.Color.Empty;
            this.panelSelectProduct.OtherTextFont = null;
            this.panelSelectProduct.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelSelectProduct.Radius = 14;
            this.panelSelectProduct.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.AllRound;
            this.panelSelectProduct.Size = new System.Drawing.Size(917, 138);
            this.panelSelectProduct.TabIndex = 191;
            this.panelSelectProduct.TextContent = "";
            this.panelSelectProduct.UseDefaultStyle = false;
            // 
            // cmbLetterKeyboardStyle
            // 
            this.cmbLetterKeyboardStyle.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbLetterKeyboardStyle.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbLetterKeyboardStyle.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbLetterKeyboardStyle.AllConetnt = "字母键盘样式";
            this.cmbLetterKeyboardStyle.AutoGTextPoint = true;
            this.cmbLetterKeyboardStyle.AutoLayout = true;
            this.cmbLetterKeyboardStyle.AutoLayoutSpace = 20;
            this.cmbLetterKeyboardStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbLetterKeyboardStyle.BorderColor = System.Drawing.Color.Empty;
            this.cmbLetterKeyboardStyle.BorderWidth = 1;
            this.cmbLetterKeyboardStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbLetterKeyboardStyle.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.cmbLetterKeyboardStyle.GTextPoint = new System.Drawing.Point(1, 6);
            this.cmbLetterKeyboardStyle.Icon = null;
            this.cmbLetterKeyboardStyle.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.cmbLetterKeyboardStyle.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbLetterKeyboardStyle.Location = new System.Drawing.Point(284, 92);
            this.cmbLetterKeyboardStyle.MouseEnterBackColorChange = false;
            this.cmbLetterKeyboardStyle.MouseEnterCursorChnange = false;
            this.cmbLetterKeyboardStyle.Name = "cmbLetterKeyboardStyle";
            this.cmbLetterKeyboardStyle.OtherText = null;
            this.cmbLetterKeyboardStyle.OtherTextColor = System.Drawing.Color.Empty;
            this.cmbLetterKeyboardStyle.OtherTextFont = null;
            this.cmbLetterKeyboardStyle.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.cmbLetterKeyboardStyle.Radius = 14;
            this.cmbLetterKeyboardStyle.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.BottomHalfOfEllipse;
            this.cmbLetterKeyboardStyle.Size = new System.Drawing.Size(239, 35);
            this.cmbLetterKeyboardStyle.Spac = 10;
            this.cmbLetterKeyboardStyle.TabIndex = 189;
            this.cmbLetterKeyboardStyle.TextContent = "字母键盘样式";
            this.cmbLetterKeyboardStyle.TitleWidth = 112;
            this.cmbLetterKeyboardStyle.UseDefaultStyle = false;
            // 
            // panelSelectProductConfig
            // 
            this.panelSelectProductConfig.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelSelectProductConfig.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelSelectProductConfig.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelSelectProductConfig.AllConetnt = "搜索模式设置";
            this.panelSelectProductConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSelectProductConfig.AutoGTextPoint = false;
            this.panelSelectProductConfig.AutoLayout = false;
            this.panelSelectProductConfig.AutoLayoutSpace = 20;
            this.panelSelectProductConfig.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelSelectProductConfig.BorderColor = System.Drawing.Color.Empty;
            this.panelSelectProductConfig.BorderWidth = 0;
            this.panelSelectProductConfig.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelSelectProductConfig.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.panelSelectProductConfig.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelSelectProductConfig.Icon = null;
            this.panelSelectProductConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelSelectProductConfig.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSelectProductConfig.Location = new System.Drawing.Point(0, 0);
            this.panelSelectProductConfig.MouseEnterBackColorChange = false;
            this.panelSelectProductConfig.MouseEnterCursorChnange = false;
            this.panelSelectProductConfig.Name = "panelSelectProductConfig";
            this.panelSelectProductConfig.OtherText = null;
            this.panelSelectProductConfig.OtherTextColor = System.Drawing.Color.Empty;
            this.panelSelectProductConfig.OtherTextFont = null;
            this.panelSelectProductConfig.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelSelectProductConfig.Radius = 14;
            this.panelSelectProductConfig.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.AllRound;
            this.panelSelectProductConfig.Size = new System.Drawing.Size(917, 35);
            this.panelSelectProductConfig.TabIndex = 176;
            this.panelSelectProductConfig.TextContent = "搜索模式设置";
            this.panelSelectProductConfig.UseDefaultStyle = false;
            // 
            // panelMaxChangeAmount
            // 
            this.panelMaxChangeAmount.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelMaxChangeAmount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelMaxChangeAmount.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelMaxChangeAmount.AllConetnt = "找零限额";
            this.panelMaxChangeAmount.AutoGTextPoint = true;
            this.panelMaxChangeAmount.AutoLayout = true;
            this.panelMaxChangeAmount.AutoLayoutSpace = 20;
            this.panelMaxChangeAmount.BackColor = System.Drawing.Color.Empty;
            this.panelMaxChangeAmount.BorderColor = System.Drawing.Color.Empty;
            this.panelMaxChangeAmount.BorderWidth = 0;
            this.panelMaxChangeAmount.Controls.Add(this.txtMaxChangeAmount);
            this.panelMaxChangeAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelMaxChangeAmount.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelMaxChangeAmount.Icon = null;
            this.panelMaxChangeAmount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelMaxChangeAmount.IconPoint = new System.Drawing.Point(0, 0);
            this.panelMaxChangeAmount.Location = new System.Drawing.Point(16, 92);
            this.panelMaxChangeAmount.MouseEnterBackColorChange = false;
            this.panelMaxChangeAmount.MouseEnterCursorChnange = true;
            this.panelMaxChangeAmount.Name = "panelMaxChangeAmount";
            this.panelMaxChangeAmount.OtherText = null;
            this.panelMaxChangeAmount.OtherTextColor = System.Drawing.Color.Empty;
            this.panelMaxChangeAmount.OtherTextFont = null;
            this.panelMaxChangeAmount.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelMaxChangeAmount.Radius = 14;
            this.panelMaxChangeAmount.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.BottomHalfOfEllipse;
            this.panelMaxChangeAmount.Size = new System.Drawing.Size(239, 35);
            this.panelMaxChangeAmount.TabIndex = 175;
            this.panelMaxChangeAmount.TextContent = "找零限额";
            this.panelMaxChangeAmount.UseDefaultStyle = false;
            // 
            // txtMaxChangeAmount
            // 
            this.txtMaxChangeAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaxChangeAmount.DefaultText = null;
            this.txtMaxChangeAmount.FocusedClearDefaultText = false;
            this.txtMaxChangeAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtMaxChangeAmount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtMaxChangeAmount.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtMaxChangeAmount.IsPasswordTextBox = false;
            this.txtMaxChangeAmount.Location = new System.Drawing.Point(62, 6);
            this.txtMaxChangeAmount.MaxLength = 5;
            this.txtMaxChangeAmount.Name = "txtMaxChangeAmount";
            this.txtMaxChangeAmount.Size = new System.Drawing.Size(163, 22);
            this.txtMaxChangeAmount.TabIndex = 0;
            this.txtMaxChangeAmount.Text = "0";
            this.txtMaxChangeAmount.TextBoxText = "0";
            // 
            // panelProductModelStandardCount
            // 
            this.panelProductModelStandardCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelProductModelStandardCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelProductModelStandardCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelProductModelStandardCount.AllConetnt = "商品显示            行           列";
            this.panelProductModelStandardCount.AutoGTextPoint = true;
            this.panelProductModelStandardCount.AutoLayout = true;
            this.panelProductModelStandardCount.AutoLayoutSpace = 20;
            this.panelProductModelStandardCount.BackColor = System.Drawing.Color.Empty;
            this.panelProductModelStandardCount.BorderColor = System.Drawing.Color.Empty;
            this.panelProductModelStandardCount.BorderWidth = 0;
            this.panelProductModelStandardCount.Controls.Add(this.txtStandardColumns);
            this.panelProductModelStandardCount.Controls.Add(this.txtStandardRows);
            this.panelProductModelStandardCount.Font = new System.Drawing.Font("宋体", 9F);
            this.panelProductModelStandardCount.GTextPoint = new System.Drawing.Point(3, 10);
            this.panelProductModelStandardCount.Icon = null;
            this.panelProductModelStandardCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelProductModelStandardCount.IconPoint = new System.Drawing.Point(0, 0);
            this.panelProductModelStandardCount.Location = new System.Drawing.Point(567, 46);
            this.panelProductModelStandardCount.MouseEnterBackColorChange = false;
            this.panelProductModelStandardCount.MouseEnterCursorChnange = false;
            this.panelProductModelStandardCount.Name = "panelProductModelStandardCount";
            this.panelProductModelStandardCount.OtherText = null;
            this.panelProductModelStandardCount.OtherTextColor = System.Drawing.Color.Empty;
            this.panelProductModelStandardCount.OtherTextFont = null;
            this.panelProductModelStandardCount.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelProductModelStandardCount.Radius = 14;
            this.panelProductModelStandardCount.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.BottomHalfOfEllipse;
            this.panelProductModelStandardCount.Size = new System.Drawing.Size(239, 35);
            this.panelProductModelStandardCount.TabIndex = 174;
            this.panelProductModelStandardCount.TextContent = "商品显示            行           列";
            this.panelProductModelStandardCount.UseDefaultStyle = false;
            // 
            // txtStandardColumns
            // 
            this.txtStandardColumns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStandardColumns.DefaultText = null;
            this.txtStandardColumns.FocusedClearDefaultText = false;
            this.txtStandardColumns.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStandardColumns.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtStandardColumns.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtStandardColumns.IsPasswordTextBox = false;
            this.txtStandardColumns.Location = new System.Drawing.Point(145, 6);
            this.txtStandardColumns.MaxLength = 64;
            this.txtStandardColumns.Name = "txtStandardColumns";
            this.txtStandardColumns.Size = new System.Drawing.Size(52, 22);
            this.txtStandardColumns.TabIndex = 1;
            this.txtStandardColumns.Text = "0";
            this.txtStandardColumns.TextBoxText = "0";
            // 
            // txtStandardRows
            // 
            this.txtStandardRows.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStandardRows.DefaultText = null;
            this.txtStandardRows.FocusedClearDefaultText = false;
            this.txtStandardRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStandardRows.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtStandardRows.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtStandardRows.IsPasswordTextBox = false;
            this.txtStandardRows.Location = new System.Drawing.Point(67, 6);
            this.txtStandardRows.MaxLength = 64;
            this.txtStandardRows.Name = "txtStandardRows";
            this.txtStandardRows.Size = new System.Drawing.Size(52, 22);
            this.txtStandardRows.TabIndex = 0;
            this.txtStandardRows.Text = "0";
            this.txtStandardRows.TextBoxText = "0";
            // 
            // panelLetterKeyboardWidth
            // 
            this.panelLetterKeyboardWidth.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardWidth.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardWidth.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardWidth.AllConetnt = "搜索模式字母键盘宽度";
            this.panelLetterKeyboardWidth.AutoGTextPoint = true;
            this.panelLetterKeyboardWidth.AutoLayout = true;
            this.panelLetterKeyboardWidth.AutoLayoutSpace = 20;
            this.panelLetterKeyboardWidth.BackColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardWidth.BorderColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardWidth.BorderWidth = 0;
            this.panelLetterKeyboardWidth.Controls.Add(this.txtLetterKeyboardWidth);
            this.panelLetterKeyboardWidth.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelLetterKeyboardWidth.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelLetterKeyboardWidth.Icon = null;
            this.panelLetterKeyboardWidth.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelLetterKeyboardWidth.IconPoint = new System.Drawing.Point(0, 0);
            this.panelLetterKeyboardWidth.Location = new System.Drawing.Point(16, 46);
            this.panelLetterKeyboardWidth.MouseEnterBackColorChange = false;
            this.panelLetterKeyboardWidth.MouseEnterCursorChnange = true;
            this.panelLetterKeyboardWidth.Name = "panelLetterKeyboardWidth";
            this.panelLetterKeyboardWidth.OtherText = null;
            this.panelLetterKeyboardWidth.OtherTextColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardWidth.OtherTextFont = null;
            this.panelLetterKeyboardWidth.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelLetterKeyboardWidth.Radius = 14;
            this.panelLetterKeyboardWidth.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.BottomHalfOfEllipse;
            this.panelLetterKeyboardWidth.Size = new System.Drawing.Size(239, 35);
            this.panelLetterKeyboardWidth.TabIndex = 173;
            this.panelLetterKeyboardWidth.TextContent = "搜索模式字母键盘宽度";
            this.panelLetterKeyboardWidth.UseDefaultStyle = false;
            // 
            // txtLetterKeyboardWidth
            // 
            this.txtLetterKeyboardWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLetterKeyboardWidth.DefaultText = null;
            this.txtLetterKeyboardWidth.FocusedClearDefaultText = false;
            this.txtLetterKeyboardWidth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtLetterKeyboardWidth.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtLetterKeyboardWidth.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtLetterKeyboardWidth.IsPasswordTextBox = false;
            this.txtLetterKeyboardWidth.Location = new System.Drawing.Point(138, 6);
            this.txtLetterKeyboardWidth.MaxLength = 3;
            this.txtLetterKeyboardWidth.Name = "txtLetterKeyboardWidth";
            this.txtLetterKeyboardWidth.Size = new System.Drawing.Size(88, 22);
            this.txtLetterKeyboardWidth.TabIndex = 0;
            this.txtLetterKeyboardWidth.Text = "0";
            this.txtLetterKeyboardWidth.TextBoxText = "0";
            // 
            // panelLetterKeyboardCount
            // 
            this.panelLetterKeyboardCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardCount.AllConetnt = "字母键盘            行           列";
            this.panelLetterKeyboardCount.AutoGTextPoint = true;
            this.panelLetterKeyboardCount.AutoLayout = true;
            this.panelLetterKeyboardCount.AutoLayoutSpace = 20;
            this.panelLetterKeyboardCount.BackColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardCount.BorderColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardCount.BorderWidth = 0;
            this.panelLetterKeyboardCount.Controls.Add(this.txtLetterKeyboardColumns);
            this.panelLetterKeyboardCount.Controls.Add(this.txtLetterKeyboardRows);
            this.panelLetterKeyboardCount.Font = new System.Drawing.Font("宋体", 9F);
            this.panelLetterKeyboardCount.GTextPoint = new System.Drawing.Point(3, 10);
            this.panelLetterKeyboardCount.Icon = null;
            this.panelLetterKeyboardCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelLetterKeyboardCount.IconPoint = new System.Drawing.Point(0, 0);
            this.panelLetterKeyboardCount.Location = new System.Drawing.Point(284, 46);
            this.panelLetterKeyboardCount.MouseEnterBackColorChange = false;
            this.panelLetterKeyboardCount.MouseEnterCursorChnange = false;
            this.panelLetterKeyboardCount.Name = "panelLetterKeyboardCount";
            this.panelLetterKeyboardCount.OtherText = null;
            this.panelLetterKeyboardCount.OtherTextColor = System.Drawing.Color.Empty;
            this.panelLetterKeyboardCount.OtherTextFont = null;
            this.panelLetterKeyboardCount.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelLetterKeyboardCount.Radius = 14;
            this.panelLetterKeyboardCount.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.BottomHalfOfEllipse;
            this.panelLetterKeyboardCount.Size = new System.Drawing.Size(239, 35);
            this.panelLetterKeyboardCount.TabIndex = 172;
            this.panelLetterKeyboardCount.TextContent = "字母键盘            行           列";
            this.panelLetterKeyboardCount.UseDefaultStyle = false;
            // 
            // txtLetterKeyboardColumns
            // 
            this.txtLetterKeyboardColumns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLetterKeyboardColumns.DefaultText = null;
            this.txtLetterKeyboardColumns.FocusedClearDefaultText = false;
            this.txtLetterKeyboardColumns.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtLetterKeyboardColumns.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtLetterKeyboardColumns.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtLetterKeyboardColumns.IsPasswordTextBox = false;
            this.txtLetterKeyboardColumns.Location = new System.Drawing.Point(145, 6);
            this.txtLetterKeyboardColumns.MaxLength = 64;
            this.txtLetterKeyboardColumns.Name = "txtLetterKeyboardColumns";
            this.txtLetterKeyboardColumns.Size = new System.Drawing.Size(52, 22);
            this.txtLetterKeyboardColumns.TabIndex = 1;
            this.txtLetterKeyboardColumns.Text = "0";
            this.txtLetterKeyboardColumns.TextBoxText = "0";
            // 
            // txtLetterKeyboardRows
            // 
            this.txtLetterKeyboardRows.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLetterKeyboardRows.DefaultText = null;
            this.txtLetterKeyboardRows.FocusedClearDefaultText = false;
            this.txtLetterKeyboardRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtLetterKeyboardRows.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtLetterKeyboardRows.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtLetterKeyboardRows.IsPasswordTextBox = false;
            this.txtLetterKeyboardRows.Location = new System.Drawing.Point(67, 6);
            this.txtLetterKeyboardRows.MaxLength = 64;
            this.txtLetterKeyboardRows.Name = "txtLetterKeyboardRows";
            this.txtLetterKeyboardRows.Size = new System.Drawing.Size(52, 22);
            this.txtLetterKeyboardRows.TabIndex = 0;
            this.txtLetterKeyboardRows.Text = "0";
            this.txtLetterKeyboardRows.TextBoxText = "0";
            // 
            // panelPeripheralsConfig
            // 
            this.panelPeripheralsConfig.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPeripheralsConfig.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPeripheralsConfig.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPeripheralsConfig.AllConetnt = "外设设置";
            this.panelPeripheralsConfig.AutoGTextPoint = false;
            this.panelPeripheralsConfig.AutoLayout = false;
            this.panelPeripheralsConfig.AutoLayoutSpace = 20;
            this.panelPeripheralsConfig.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panelPeripheralsConfig.BorderColor = System.Drawing.Color.Empty;
            this.panelPeripheralsConfig.BorderWidth = 0;
            this.panelPeripheralsConfig.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPeripheralsConfig.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelPeripheralsConfig.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.panelPeripheralsConfig.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelPeripheralsConfig.Icon = null;
            this.panelPeripheralsConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelPeripheralsConfig.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPeripheralsConfig.Location = new System.Drawing.Point(0, 337);
            this.panelPeripheralsConfig.MouseEnterBackColorChange = false;
            this.panelPeripheralsConfig.MouseEnterCursorChnange = false;
            this.panelPeripheralsConfig.Name = "panelPeripheralsConfig";
            this.panelPeripheralsConfig.OtherText = null;
            this.panelPeripheralsConfig.OtherTextColor = System.Drawing.Color.Empty;
            this.panelPeripheralsConfig.OtherTextFont = null;
            this.panelPeripheralsConfig.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelPeripheralsConfig.Radius = 14;
            this.panelPeripheralsConfig.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.AllRound;
            this.panelPeripheralsConfig.Size = new System.Drawing.Size(917, 35);
            this.panelPeripheralsConfig.TabIndex = 194;
            this.panelPeripheralsConfig.TextContent = "外设设置";
            this.panelPeripheralsConfig.UseDefaultStyle = false;
            // 
            // panelCashierOther
            // 
            this.panelCashierOther.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCashierOther.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCashierOther.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCashierOther.AllConetnt = "";
            this.panelCashierOther.AutoGTextPoint = false;
            this.panelCashierOther.AutoLayout = false;
            this.panelCashierOther.AutoLayoutSpace = 20;
            this.panelCashierOther.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panelCashierOther.BorderColor = System.Drawing.Color.Empty;
            this.panelCashierOther.BorderWidth = 0;
            this.panelCashierOther.Controls.Add(this.panelPayDetailHeight);
            this.panelCashierOther.Controls.Add(this.panelShoppingCartProductRowHeight);
            this.panelCashierOther.Controls.Add(this.cmbShoppingCartProductStyle);
            this.panelCashierOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCashierOther.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelCashierOther.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.panelCashierOther.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelCashierOther.Icon = null;
            this.panelCashierOther.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelCashierOther.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCashierOther.Location = new System.Drawing.Point(0, 280);
            this.panelCashierOther.MouseEnterBackColorChange = false;
            this.panelCashierOther.MouseEnterCursorChnange = false;
            this.panelCashierOther.Name = "panelCashierOther";
            this.panelCashierOther.OtherText = null;
            this.panelCashierOther.OtherTextColor = System.Drawing.Color.Empty;
            this.panelCashierOther.OtherTextFont = null;
            this.panelCashierOther.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelCashierOther.Radius = 14;
            this.panelCashierOther.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.AllRound;
            this.panelCashierOther.Size = new System.Drawing.Size(917, 57);
            this.panelCashierOther.TabIndex = 195;
            this.panelCashierOther.TextContent = "";
            this.panelCashierOther.UseDefaultStyle = false;
            // 
            // panelPayDetailHeight
            // 
            this.panelPayDetailHeight.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPayDetailHeight.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPayDetailHeight.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPayDetailHeight.AllConetnt = "结算信息控件高度";
            this.panelPayDetailHeight.AutoGTextPoint = true;
            this.panelPayDetailHeight.AutoLayout = true;
            this.panelPayDetailHeight.AutoLayoutSpace = 20;
            this.panelPayDetailHeight.BackColor = System.Drawing.Color.Empty;
            this.panelPayDetailHeight.BorderColor = System.Drawing.Color.Empty;
            this.panelPayDetailHeight.BorderWidth = 0;
            this.panelPayDetailHeight.Controls.Add(this.txtPayDetailHeight);
            this.panelPayDetailHeight.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelPayDetailHeight.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelPayDetailHeight.Icon = null;
            this.panelPayDetailHeight.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelPayDetailHeight.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPayDetailHeight.Location = new System.Drawing.Point(16, 8);
            this.panelPayDetailHeight.MouseEnterBackColorChange = false;
            this.panelPayDetailHeight.MouseEnterCursorChnange = true;
            this.panelPayDetailHeight.Name = "panelPayDetailHeight";
            this.panelPayDetailHeight.OtherText = null;
            this.panelPayDetailHeight.OtherTextColor = System.Drawing.Color.Empty;
            this.panelPayDetailHeight.OtherTextFont = null;
            this.panelPayDetailHeight.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelPayDetailHeight.Radius = 14;
            this.panelPayDetailHeight.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.BottomHalfOfEllipse;
            this.panelPayDetailHeight.Size = new System.Drawing.Size(239, 35);
            this.panelPayDetailHeight.TabIndex = 212;
            this.panelPayDetailHeight.TextContent = "结算信息控件高度";
            this.panelPayDetailHeight.UseDefaultStyle = false;
            // 
            // txtPayDetailHeight
            // 
            this.txtPayDetailHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayDetailHeight.DefaultText = null;
            this.txtPayDetailHeight.FocusedClearDefaultText = false;
            this.txtPayDetailHeight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPayDetailHeight.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtPayDetailHeight.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtPayDetailHeight.IsPasswordTextBox = false;
            this.txtPayDetailHeight.Location = new System.Drawing.Point(112, 6);
            this.txtPayDetailHeight.MaxLength = 3;
            this.txtPayDetailHeight.Name = "txtPayDetailHeight";
            this.txtPayDetailHeight.Size = new System.Drawing.Size(113, 22);
            this.txtPayDetailHeight.TabIndex = 0;
            this.txtPayDetailHeight.Text = "50";
            this.txtPayDetailHeight.TextBoxText = "50";
            // 
            // panelShoppingCartProductRowHeight
            // 
            this.panelShoppingCartProductRowHeight.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelShoppingCartProductRowHeight.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCartProductRowHeight.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelShoppingCartProductRowHeight.AllConetnt = "商品行高";
            this.panelShoppingCartProductRowHeight.AutoGTextPoint = true;
            this.panelShoppingCartProductRowHeight.AutoLayout = true;
            this.panelShoppingCartProductRowHeight.AutoLayoutSpace = 20;
            this.panelShoppingCartProductRowHeight.BackColor = System.Drawing.Color.Empty;
            this.panelShoppingCartProductRowHeight.BorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCartProductRowHeight.BorderWidth = 0;
            this.panelShoppingCartProductRowHeight.Controls.Add(this.txtShoppingCartProductRowHeight);
            this.panelShoppingCartProductRowHeight.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelShoppingCartProductRowHeight.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelShoppingCartProductRowHeight.Icon = null;
            this.panelShoppingCartProductRowHeight.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.panelShoppingCartProductRowHeight.IconPoint = new System.Drawing.Point(0, 0);
            this.panelShoppingCartProductRowHeight.Location = new System.Drawing.Point(567, 8);
            this.panelShoppingCartProductRowHeight.MouseEnterBackColorChange = false;
            this.panelShoppingCartProductRowHeight.MouseEnterCursorChnange = true;
            this.panelShoppingCartProductRowHeight.Name = "panelShoppingCartProductRowHeight";
            this.panelShoppingCartProductRowHeight.OtherText = null;
            this.panelShoppingCartProductRowHeight.OtherTextColor = System.Drawing.Color.Empty;
            this.panelShoppingCartProductRowHeight.OtherTextFont = null;
            this.panelShoppingCartProductRowHeight.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelShoppingCartProductRowHeight.Radius = 14;
            this.panelShoppingCartProductRowHeight.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.BottomHalfOfEllipse;
            this.panelShoppingCartProductRowHeight.Size = new System.Drawing.Size(239, 35);
            this.panelShoppingCartProductRowHeight.TabIndex = 189;
            this.panelShoppingCartProductRowHeight.TextContent = "商品行高";
            this.panelShoppingCartProductRowHeight.UseDefaultStyle = false;
            this.panelShoppingCartProductRowHeight.Visible = false;
            // 
            // txtShoppingCartProductRowHeight
            // 
            this.txtShoppingCartProductRowHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtShoppingCartProductRowHeight.DefaultText = null;
            this.txtShoppingCartProductRowHeight.FocusedClearDefaultText = false;
            this.txtShoppingCartProductRowHeight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtShoppingCartProductRowHeight.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtShoppingCartProductRowHeight.InputTextColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.txtShoppingCartProductRowHeight.IsPasswordTextBox = false;
            this.txtShoppingCartProductRowHeight.Location = new System.Drawing.Point(67, 6);
            this.txtShoppingCartProductRowHeight.MaxLength = 3;
            this.txtShoppingCartProductRowHeight.Name = "txtShoppingCartProductRowHeight";
            this.txtShoppingCartProductRowHeight.Size = new System.Drawing.Size(150, 22);
            this.txtShoppingCartProductRowHeight.TabIndex = 0;
            this.txtShoppingCartProductRowHeight.Text = "0";
            this.txtShoppingCartProductRowHeight.TextBoxText = "0";
            // 
            // cmbShoppingCartProductStyle
            // 
            this.cmbShoppingCartProductStyle.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbShoppingCartProductStyle.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbShoppingCartProductStyle.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbShoppingCartProductStyle.AllConetnt = "购物车样式";
            this.cmbShoppingCartProductStyle.AutoGTextPoint = true;
            this.cmbShoppingCartProductStyle.AutoLayout = true;
            this.cmbShoppingCartProductStyle.AutoLayoutSpace = 20;
            this.cmbShoppingCartProductStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbShoppingCartProductStyle.BorderColor = System.Drawing.Color.Empty;
            this.cmbShoppingCartProductStyle.BorderWidth = 1;
            this.cmbShoppingCartProductStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbShoppingCartProductStyle.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.cmbShoppingCartProductStyle.GTextPoint = new System.Drawing.Point(3, 6);
            this.cmbShoppingCartProductStyle.Icon = null;
            this.cmbShoppingCartProductStyle.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.cmbShoppingCartProductStyle.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbShoppingCartProductStyle.Location = new System.Drawing.Point(284, 8);
            this.cmbShoppingCartProductStyle.MouseEnterBackColorChange = false;
            this.cmbShoppingCartProductStyle.MouseEnterCursorChnange = false;
            this.cmbShoppingCartProductStyle.Name = "cmbShoppingCartProductStyle";
            this.cmbShoppingCartProductStyle.OtherText = null;
            this.cmbShoppingCartProductStyle.OtherTextColor = System.Drawing.Color.Empty;
            this.cmbShoppingCartProductStyle.OtherTextFont = null;
            this.cmbShoppingCartProductStyle.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.cmbShoppingCartProductStyle.Radius = 14;
            this.cmbShoppingCartProductStyle.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.BottomHalfOfEllipse;
            this.cmbShoppingCartProductStyle.Size = new System.Drawing.Size(239, 35);
            this.cmbShoppingCartProductStyle.Spac = 10;
            this.cmbShoppingCartProductStyle.TabIndex = 188;
            this.cmbShoppingCartProductStyle.TextContent = "购物车样式";
            this.cmbShoppingCartProductStyle.TitleWidth = 112;
            this.cmbShoppingCartProductStyle.UseDefaultStyle = false;
            // 
            // panelPeripherals
            // 
            this.panelPeripherals.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPeripherals.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPeripherals.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPeripherals.AllConetnt = "";
            this.panelPeripherals.AutoGTextPoint = false;
            this.panelPeripherals.AutoLayout = false;
            this.panelPeripherals.AutoLayoutSpace = 20;
            this.panelPeripherals.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.panelPeripherals.BorderColor = System.Drawing.Color.Empty;
            this.panelPeripherals.BorderWidth = 0;
            this.panelPeripherals.Controls.Add(this.faceTrackingTip);
            this.panelPeripherals.Controls.Add(this.chkFaceTracking);
            this.panelPeripherals.Controls.Add(this.collectDelayTimesTip);
            this.panelPeripherals.Controls.Add(this.panelSecondaryShowSize);
            this.panelPeripherals.Controls.Add(this.chkAutoFaceRecog);
        }
    }
}
