using ZalneVio.BusinessControls;
using ZalneVio.Controls;
using System.Windows.Forms;
using System.Drawing;
using ZalneVio.Resources;
using ZalneVio.CommonLibrary;
using ZalneVio.PrintLibrary;
using ZalneVio.Entitys;
using ZalneVio.CommonEntitys;
using ZalneVio.WeighPluginAI;

namespace ZalneVio.MorePlugin
{
    public partial class CashierConfigControl : BaseSystemConfigControl
    {
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashierConfigControl));
            // 
            // cmbSearchProductSort
            // 
            this.cmbSearchProductSort.Name = "cmbSearchProductSort";
            this.cmbSearchProductSort.OtherText = null;
            this.cmbSearchProductSort.OtherTextColor = System.Drawing.Color.Empty;
            this.cmbSearchProductSort.OtherTextFont = null;
            this.cmbSearchProductSort.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.cmbSearchProductSort.Radius = 14;
            this.cmbSearchProductSort.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.cmbSearchProductSort.Size = new System.Drawing.Size(239, 35);
            this.cmbSearchProductSort.Spac = 10;
            this.cmbSearchProductSort.TabIndex = 187;
            this.cmbSearchProductSort.TextContent = "搜索商品排序";
            this.cmbSearchProductSort.TitleWidth = 112;
            this.cmbSearchProductSort.UseDefaultStyle = false;
            // 
            // panelDynamicButtonCount
            // 
            this.panelDynamicButtonCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelDynamicButtonCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelDynamicButtonCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelDynamicButtonCount.AllConetnt = "快捷按钮            行           列";
            this.panelDynamicButtonCount.AutoGTextPoint = true;
            this.panelDynamicButtonCount.AutoLayout = true;
            this.panelDynamicButtonCount.AutoLayoutSpace = 20;
            this.panelDynamicButtonCount.BackColor = System.Drawing.Color.Empty;
            this.panelDynamicButtonCount.BorderColor = System.Drawing.Color.Empty;
            this.panelDynamicButtonCount.BorderWidth = 0;
            this.panelDynamicButtonCount.Controls.Add(this.txtDynamicButtonColumns);
            this.panelDynamicButtonCount.Controls.Add(this.txtDynamicButtonRows);
            this.panelDynamicButtonCount.Font = new System.Drawing.Font("宋体", 9F);
            this.panelDynamicButtonCount.GTextPoint = new System.Drawing.Point(3, 10);
            this.panelDynamicButtonCount.Icon = null;
            this.panelDynamicButtonCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.panelDynamicButtonCount.IconPoint = new System.Drawing.Point(0, 0);
            this.panelDynamicButtonCount.Location = new System.Drawing.Point(567, 126);
            this.panelDynamicButtonCount.MouseEnterBackColorChange = false;
            this.panelDynamicButtonCount.MouseEnterCursorChnange = false;
            this.panelDynamicButtonCount.Name = "panelDynamicButtonCount";
            this.panelDynamicButtonCount.OtherText = null;
            this.panelDynamicButtonCount.OtherTextColor = System.Drawing.Color.Empty;
            this.panelDynamicButtonCount.OtherTextFont = null;
            this.panelDynamicButtonCount.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelDynamicButtonCount.Radius = 14;
            this.panelDynamicButtonCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.panelDynamicButtonCount.Size = new System.Drawing.Size(239, 35);
            this.panelDynamicButtonCount.TabIndex = 185;
            this.panelDynamicButtonCount.TextContent = "快捷按钮            行           列";
            this.panelDynamicButtonCount.UseDefaultStyle = false;
            // 
            // txtDynamicButtonColumns
            // 
            this.txtDynamicButtonColumns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDynamicButtonColumns.DefaultText = null;
            this.txtDynamicButtonColumns.FocusedClearDefaultText = false;
            this.txtDynamicButtonColumns.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDynamicButtonColumns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtDynamicButtonColumns.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtDynamicButtonColumns.IsPasswordTextBox = false;
            this.txtDynamicButtonColumns.Location = new System.Drawing.Point(145, 6);
            this.txtDynamicButtonColumns.MaxLength = 64;
            this.txtDynamicButtonColumns.Name = "txtDynamicButtonColumns";
            this.txtDynamicButtonColumns.Size = new System.Drawing.Size(52, 22);
            this.txtDynamicButtonColumns.TabIndex = 1;
            this.txtDynamicButtonColumns.Text = "0";
            this.txtDynamicButtonColumns.TextBoxText = "0";
            // 
            // txtDynamicButtonRows
            // 
            this.txtDynamicButtonRows.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDynamicButtonRows.DefaultText = null;
            this.txtDynamicButtonRows.FocusedClearDefaultText = false;
            this.txtDynamicButtonRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDynamicButtonRows.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtDynamicButtonRows.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtDynamicButtonRows.IsPasswordTextBox = false;
            this.txtDynamicButtonRows.Location = new System.Drawing.Point(67, 6);
            this.txtDynamicButtonRows.MaxLength = 64;
            this.txtDynamicButtonRows.Name = "txtDynamicButtonRows";
            this.txtDynamicButtonRows.Size = new System.Drawing.Size(52, 22);
            this.txtDynamicButtonRows.TabIndex = 0;
            this.txtDynamicButtonRows.Text = "0";
            this.txtDynamicButtonRows.TextBoxText = "0";
            // 
            // panelProductShoppingCardWidth
            // 
            this.panelProductShoppingCardWidth.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelProductShoppingCardWidth.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelProductShoppingCardWidth.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelProductShoppingCardWidth.AllConetnt = "商品模式购物车宽度";
            this.panelProductShoppingCardWidth.AutoGTextPoint = true;
            this.panelProductShoppingCardWidth.AutoLayout = true;
            this.panelProductShoppingCardWidth.AutoLayoutSpace = 20;
            this.panelProductShoppingCardWidth.BackColor = System.Drawing.Color.Empty;
            this.panelProductShoppingCardWidth.BorderColor = System.Drawing.Color.Empty;
            this.panelProductShoppingCardWidth.BorderWidth = 0;
            this.panelProductShoppingCardWidth.Controls.Add(this.txtProductShoppingCardWidth);
            this.panelProductShoppingCardWidth.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelProductShoppingCardWidth.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelProductShoppingCardWidth.Icon = null;
            this.panelProductShoppingCardWidth.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.panelProductShoppingCardWidth.IconPoint = new System.Drawing.Point(0, 0);
            this.panelProductShoppingCardWidth.Location = new System.Drawing.Point(16, 126);
            this.panelProductShoppingCardWidth.MouseEnterBackColorChange = false;
            this.panelProductShoppingCardWidth.MouseEnterCursorChnange = true;
            this.panelProductShoppingCardWidth.Name = "panelProductShoppingCardWidth";
            this.panelProductShoppingCardWidth.OtherText = null;
            this.panelProductShoppingCardWidth.OtherTextColor = System.Drawing.Color.Empty;
            this.panelProductShoppingCardWidth.OtherTextFont = null;
            this.panelProductShoppingCardWidth.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelProductShoppingCardWidth.Radius = 14;
            this.panelProductShoppingCardWidth.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.panelProductShoppingCardWidth.Size = new System.Drawing.Size(239, 35);
            this.panelProductShoppingCardWidth.TabIndex = 184;
            this.panelProductShoppingCardWidth.TextContent = "商品模式购物车宽度";
            this.panelProductShoppingCardWidth.UseDefaultStyle = false;
            // 
            // txtProductShoppingCardWidth
            // 
            this.txtProductShoppingCardWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductShoppingCardWidth.DefaultText = null;
            this.txtProductShoppingCardWidth.FocusedClearDefaultText = false;
            this.txtProductShoppingCardWidth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductShoppingCardWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtProductShoppingCardWidth.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtProductShoppingCardWidth.IsPasswordTextBox = false;
            this.txtProductShoppingCardWidth.Location = new System.Drawing.Point(126, 6);
            this.txtProductShoppingCardWidth.MaxLength = 3;
            this.txtProductShoppingCardWidth.Name = "txtProductShoppingCardWidth";
            this.txtProductShoppingCardWidth.Size = new System.Drawing.Size(99, 22);
            this.txtProductShoppingCardWidth.TabIndex = 0;
            this.txtProductShoppingCardWidth.Text = "0";
            this.txtProductShoppingCardWidth.TextBoxText = "0";
            // 
            // panelCashierConfig
            // 
            this.panelCashierConfig.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCashierConfig.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCashierConfig.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCashierConfig.AllConetnt = "收银页设置";
            this.panelCashierConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCashierConfig.AutoGTextPoint = false;
            this.panelCashierConfig.AutoLayout = false;
            this.panelCashierConfig.AutoLayoutSpace = 20;
            this.panelCashierConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelCashierConfig.BorderColor = System.Drawing.Color.Empty;
            this.panelCashierConfig.BorderWidth = 0;
            this.panelCashierConfig.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelCashierConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.panelCashierConfig.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelCashierConfig.Icon = null;
            this.panelCashierConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.panelCashierConfig.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCashierConfig.Location = new System.Drawing.Point(0, 0);
            this.panelCashierConfig.MouseEnterBackColorChange = false;
            this.panelCashierConfig.MouseEnterCursorChnange = false;
            this.panelCashierConfig.Name = "panelCashierConfig";
            this.panelCashierConfig.OtherText = null;
            this.panelCashierConfig.OtherTextColor = System.Drawing.Color.Empty;
            this.panelCashierConfig.OtherTextFont = null;
            this.panelCashierConfig.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelCashierConfig.Radius = 14;
            this.panelCashierConfig.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.NO;
            this.panelCashierConfig.Size = new System.Drawing.Size(917, 35);
            this.panelCashierConfig.TabIndex = 183;
            this.panelCashierConfig.TextContent = "收银页设置";
            this.panelCashierConfig.UseDefaultStyle = false;
            // 
            // panelCategoryButtonCount
            // 
            this.panelCategoryButtonCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCategoryButtonCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCategoryButtonCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCategoryButtonCount.AllConetnt = "分类按钮            行           列";
            this.panelCategoryButtonCount.AutoGTextPoint = true;
            this.panelCategoryButtonCount.AutoLayout = true;
            this.panelCategoryButtonCount.AutoLayoutSpace = 20;
            this.panelCategoryButtonCount.BackColor = System.Drawing.Color.Empty;
            this.panelCategoryButtonCount.BorderColor = System.Drawing.Color.Empty;
            this.panelCategoryButtonCount.BorderWidth = 0;
            this.panelCategoryButtonCount.Controls.Add(this.txtCategoryButtonColumns);
            this.panelCategoryButtonCount.Controls.Add(this.txtCategoryButtonRows);
            this.panelCategoryButtonCount.Font = new System.Drawing.Font("宋体", 9F);
            this.panelCategoryButtonCount.GTextPoint = new System.Drawing.Point(3, 10);
            this.panelCategoryButtonCount.Icon = null;
            this.panelCategoryButtonCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.panelCategoryButtonCount.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCategoryButtonCount.Location = new System.Drawing.Point(284, 126);
            this.panelCategoryButtonCount.MouseEnterBackColorChange = false;
            this.panelCategoryButtonCount.MouseEnterCursorChnange = false;
            this.panelCategoryButtonCount.Name = "panelCategoryButtonCount";
            this.panelCategoryButtonCount.OtherText = null;
            this.panelCategoryButtonCount.OtherTextColor = System.Drawing.Color.Empty;
            this.panelCategoryButtonCount.OtherTextFont = null;
            this.panelCategoryButtonCount.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelCategoryButtonCount.Radius = 14;
            this.panelCategoryButtonCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.panelCategoryButtonCount.Size = new System.Drawing.Size(239, 35);
            this.panelCategoryButtonCount.TabIndex = 186;
            this.panelCategoryButtonCount.TextContent = "分类按钮            行           列";
            this.panelCategoryButtonCount.UseDefaultStyle = false;
            // 
            // txtCategoryButtonColumns
            // 
            this.txtCategoryButtonColumns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCategoryButtonColumns.DefaultText = null;
            this.txtCategoryButtonColumns.FocusedClearDefaultText = false;
            this.txtCategoryButtonColumns.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCategoryButtonColumns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtCategoryButtonColumns.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtCategoryButtonColumns.IsPasswordTextBox = false;
            this.txtCategoryButtonColumns.Location = new System.Drawing.Point(145, 6);
            this.txtCategoryButtonColumns.MaxLength = 64;
            this.txtCategoryButtonColumns.Name = "txtCategoryButtonColumns";
            this.txtCategoryButtonColumns.Size = new System.Drawing.Size(52, 22);
            this.txtCategoryButtonColumns.TabIndex = 1;
            this.txtCategoryButtonColumns.Text = "0";
            this.txtCategoryButtonColumns.TextBoxText = "0";
            // 
            // txtCategoryButtonRows
            // 
            this.txtCategoryButtonRows.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCategoryButtonRows.DefaultText = null;
            this.txtCategoryButtonRows.FocusedClearDefaultText = false;
            this.txtCategoryButtonRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCategoryButtonRows.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtCategoryButtonRows.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtCategoryButtonRows.IsPasswordTextBox = false;
            this.txtCategoryButtonRows.Location = new System.Drawing.Point(67, 6);
            this.txtCategoryButtonRows.MaxLength = 64;
            this.txtCategoryButtonRows.Name = "txtCategoryButtonRows";
            this.txtCategoryButtonRows.Size = new System.Drawing.Size(52, 22);
            this.txtCategoryButtonRows.TabIndex = 0;
            this.txtCategoryButtonRows.Text = "0";
            this.txtCategoryButtonRows.TextBoxText = "0";
            // 
            // panelMember
            // 
            this.panelMember.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelMember.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelMember.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelMember.AllConetnt = "";
            this.panelMember.AutoGTextPoint = false;
            this.panelMember.AutoLayout = false;
            this.panelMember.AutoLayoutSpace = 20;
            this.panelMember.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelMember.BorderColor = System.Drawing.Color.Empty;
            this.panelMember.BorderWidth = 0;
            this.panelMember.Controls.Add(this.tipQueryMemberAutoPay);
            this.panelMember.Controls.Add(this.chkQueryMemberAutoPay);
            this.panelMember.Controls.Add(this.tipAfterSettRetainMemberInfo);
            this.panelMember.Controls.Add(this.chkAfterSettRetainMemberInfo);
            this.panelMember.Controls.Add(this.tipReturnMemberinfo);
            this.panelMember.Controls.Add(this.chkDefaultMemberPay);
            this.panelMember.Controls.Add(this.chkMemberUseCoupon);
            this.panelMember.Controls.Add(this.chkMemberStoredTip);
            this.panelMember.Controls.Add(this.chkReturnMemberinfo);
            this.panelMember.Controls.Add(this.chkMemberOftenBuy);
            this.panelMember.Controls.Add(this.chkMemberPreciseQuery);
            this.panelMember.Controls.Add(this.chkMemberBillImmediatelyPost);
            this.panelMember.Controls.Add(this.chkMemberQuerySkipDetail);
            this.panelMember.Controls.Add(this.chkPlayMemberPayVoice);
            this.panelMember.Controls.Add(this.panelMemberConfig);
            this.panelMember.Controls.Add(this.panelMemberWidth);
            this.panelMember.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMember.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelMember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.panelMember.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelMember.Icon = null;
            this.panelMember.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.panelMember.IconPoint = new System.Drawing.Point(0, 0);
            this.panelMember.Location = new System.Drawing.Point(0, 524);
            this.panelMember.MouseEnterBackColorChange = false;
            this.panelMember.MouseEnterCursorChnange = false;
            this.panelMember.Name = "panelMember";
            this.panelMember.OtherText = null;
            this.panelMember.OtherTextColor = System.Drawing.Color.Empty;
            this.panelMember.OtherTextFont = null;
            this.panelMember.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelMember.Radius = 14;
            this.panelMember.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.NO;
            this.panelMember.Size = new System.Drawing.Size(917, 196);
            this.panelMember.TabIndex = 184;
            this.panelMember.TextContent = "";
            this.panelMember.UseDefaultStyle = false;


            //
            // tipQueryMemberAutoPay
            // 
            this.tipQueryMemberAutoPay.ActiveBackColor = System.Drawing.Color.Empty;
            this.tipQueryMemberAutoPay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.tipQueryMemberAutoPay.ActiveForeColor = System.Drawing.Color.Empty;
            this.tipQueryMemberAutoPay.AllConetnt = "？";
            this.tipQueryMemberAutoPay.AutoGTextPoint = false;
            this.tipQueryMemberAutoPay.AutoLayout = false;
            this.tipQueryMemberAutoPay.AutoLayoutSpace = 20;
            this.tipQueryMemberAutoPay.BackColor = System.Drawing.Color.Empty;
            this.tipQueryMemberAutoPay.BorderColor = System.Drawing.Color.Empty;
            this.tipQueryMemberAutoPay.BorderWidth = 0;
            this.tipQueryMemberAutoPay.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.tipQueryMemberAutoPay.GTextPoint = new System.Drawing.Point(4, 0);
            this.tipQueryMemberAutoPay.Icon = null;
            this.tipQueryMemberAutoPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.tipQueryMemberAutoPay.IconPoint = new System.Drawing.Point(0, 0);
            this.tipQueryMemberAutoPay.Location = new System.Drawing.Point(744, 155);
            this.tipQueryMemberAutoPay.MouseEnterBackColorChange = false;
            this.tipQueryMemberAutoPay.MouseEnterCursorChnange = true;
            this.tipQueryMemberAutoPay.Name = "tipQueryMemberAutoPay";
            this.tipQueryMemberAutoPay.OtherText = null;
            this.tipQueryMemberAutoPay.OtherTextColor = System.Drawing.Color.Empty;
            this.tipQueryMemberAutoPay.OtherTextFont = null;
            this.tipQueryMemberAutoPay.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.tipQueryMemberAutoPay.Radius = 18;
            this.tipQueryMemberAutoPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.tipQueryMemberAutoPay.Size = new System.Drawing.Size(18, 18);
            this.tipQueryMemberAutoPay.TabIndex = 205;
            this.tipQueryMemberAutoPay.TextContent = "？";
            this.tipQueryMemberAutoPay.UseDefaultStyle = false;
            // 
            // chkQueryMemberAutoPay
            // 
            this.chkQueryMemberAutoPay.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkQueryMemberAutoPay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkQueryMemberAutoPay.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkQueryMemberAutoPay.AllConetnt = "查询会员后自动结算";
            this.chkQueryMemberAutoPay.AutoGTextPoint = true;
            this.chkQueryMemberAutoPay.AutoLayout = true;
            this.chkQueryMemberAutoPay.AutoLayoutSpace = 20;
            this.chkQueryMemberAutoPay.BackColor = System.Drawing.Color.Empty;
            this.chkQueryMemberAutoPay.BorderColor = System.Drawing.Color.Transparent;
            this.chkQueryMemberAutoPay.BorderWidth = 0;
            this.chkQueryMemberAutoPay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkQueryMemberAutoPay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkQueryMemberAutoPay.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkQueryMemberAutoPay.Icon = ((System.Drawing.Image)(resources.GetObject("chkQueryMemberAutoPay.Icon")));
            this.chkQueryMemberAutoPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.chkQueryMemberAutoPay.IconPoint = new System.Drawing.Point(2, 0);
            this.chkQueryMemberAutoPay.IconSize = new System.Drawing.Size(48, 48);
            this.chkQueryMemberAutoPay.IsChecked = false;
            this.chkQueryMemberAutoPay.Location = new System.Drawing.Point(567, 160);
            this.chkQueryMemberAutoPay.MouseEnterBackColorChange = false;
            this.chkQueryMemberAutoPay.MouseEnterCursorChnange = true;
            this.chkQueryMemberAutoPay.Name = "chkQueryMemberAutoPay";
            this.chkQueryMemberAutoPay.OtherText = null;
            this.chkQueryMemberAutoPay.OtherTextColor = System.Drawing.Color.Empty;
            this.chkQueryMemberAutoPay.OtherTextFont = null;
            this.chkQueryMemberAutoPay.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkQueryMemberAutoPay.Radius = 14;
            this.chkQueryMemberAutoPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.chkQueryMemberAutoPay.Size = new System.Drawing.Size(185, 23);
            this.chkQueryMemberAutoPay.TabIndex = 204;
            this.chkQueryMemberAutoPay.TextContent = "查询会员后自动结算";
            this.chkQueryMemberAutoPay.UseDefaultStyle = false;
            // 
            // tipAfterSettRetainMemberInfo
            // 
            this.tipAfterSettRetainMemberInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.tipAfterSettRetainMemberInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.tipAfterSettRetainMemberInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.tipAfterSettRetainMemberInfo.AllConetnt = "？";
            this.tipAfterSettRetainMemberInfo.AutoGTextPoint = false;
            this.tipAfterSettRetainMemberInfo.AutoLayout = false;
            this.tipAfterSettRetainMemberInfo.AutoLayoutSpace = 20;
            this.tipAfterSettRetainMemberInfo.BackColor = System.Drawing.Color.Empty;
            this.tipAfterSettRetainMemberInfo.BorderColor = System.Drawing.Color.Empty;
            this.tipAfterSettRetainMemberInfo.BorderWidth = 0;
            this.tipAfterSettRetainMemberInfo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.tipAfterSettRetainMemberInfo.GTextPoint = new System.Drawing.Point(4, 0);
            this.tipAfterSettRetainMemberInfo.Icon = null;
            this.tipAfterSettRetainMemberInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.tipAfterSettRetainMemberInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.tipAfterSettRetainMemberInfo.Location = new System.Drawing.Point(506, 151);
            this.tipAfterSettRetainMemberInfo.MouseEnterBackColorChange = false;
            this.tipAfterSettRetainMemberInfo.MouseEnterCursorChnange = true;
            this.tipAfterSettRetainMemberInfo.Name = "tipAfterSettRetainMemberInfo";
            this.tipAfterSettRetainMemberInfo.OtherText = null;
            this.tipAfterSettRetainMemberInfo.OtherTextColor = System.Drawing.Color.Empty;
            this.tipAfterSettRetainMemberInfo.OtherTextFont = null;
            this.tipAfterSettRetainMemberInfo.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.tipAfterSettRetainMemberInfo.Radius = 18;
            this.tipAfterSettRetainMemberInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.tipAfterSettRetainMemberInfo.Size = new System.Drawing.Size(18, 18);
            this.tipAfterSettRetainMemberInfo.TabIndex = 203;
            this.tipAfterSettRetainMemberInfo.TextContent = "？";
            this.tipAfterSettRetainMemberInfo.UseDefaultStyle = false;
            // 
            // chkAfterSettRetainMemberInfo
            // 
            this.chkAfterSettRetainMemberInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkAfterSettRetainMemberInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkAfterSettRetainMemberInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkAfterSettRetainMemberInfo.AllConetnt = "会员结算后不清空会员信息";
            this.chkAfterSettRetainMemberInfo.AutoGTextPoint = true;
            this.chkAfterSettRetainMemberInfo.AutoLayout = true;
            this.chkAfterSettRetainMemberInfo.AutoLayoutSpace = 20;
            this.chkAfterSettRetainMemberInfo.BackColor = System.Drawing.Color.Empty;
            this.chkAfterSettRetainMemberInfo.BorderColor = System.Drawing.Color.Transparent;
            this.chkAfterSettRetainMemberInfo.BorderWidth = 0;
            this.chkAfterSettRetainMemberInfo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkAfterSettRetainMemberInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkAfterSettRetainMemberInfo.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkAfterSettRetainMemberInfo.Icon = ((System.Drawing.Image)(resources.GetObject("chkAfterSettRetainMemberInfo.Icon")));
            this.chkAfterSettRetainMemberInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.chkAfterSettRetainMemberInfo.IconPoint = new System.Drawing.Point(2, 0);
            this.chkAfterSettRetainMemberInfo.IconSize = new System.Drawing.Size(48, 48);
            this.chkAfterSettRetainMemberInfo.IsChecked = false;
            this.chkAfterSettRetainMemberInfo.Location = new System.Drawing.Point(284, 160);
            this.chkAfterSettRetainMemberInfo.MouseEnterBackColorChange = false;
            this.chkAfterSettRetainMemberInfo.MouseEnterCursorChnange = true;
            this.chkAfterSettRetainMemberInfo.Name = "chkAfterSettRetainMemberInfo";
            this.chkAfterSettRetainMemberInfo.OtherText = null;
            this.chkAfterSettRetainMemberInfo.OtherTextColor = System.Drawing.Color.Empty;
            this.chkAfterSettRetainMemberInfo.OtherTextFont = null;
            this.chkAfterSettRetainMemberInfo.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkAfterSettRetainMemberInfo.Radius = 14;
            this.chkAfterSettRetainMemberInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.chkAfterSettRetainMemberInfo.Size = new System.Drawing.Size(239, 23);
            this.chkAfterSettRetainMemberInfo.TabIndex = 202;
            this.chkAfterSettRetainMemberInfo.TextContent = "会员结算后不清空会员信息";
            this.chkAfterSettRetainMemberInfo.UseDefaultStyle = false;
            // 
            // tipReturnMemberinfo
            // 
            this.tipReturnMemberinfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.tipReturnMemberinfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.tipReturnMemberinfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.tipReturnMemberinfo.AllConetnt = "？";
            this.tipReturnMemberinfo.AutoGTextPoint = false;
            this.tipReturnMemberinfo.AutoLayout = false;
            this.tipReturnMemberinfo.AutoLayoutSpace = 20;
            this.tipReturnMemberinfo.BackColor = System.Drawing.Color.Empty;
            this.tipReturnMemberinfo.BorderColor = System.Drawing.Color.Empty;
            this.tipReturnMemberinfo.BorderWidth = 0;
            this.tipReturnMemberinfo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.tipReturnMemberinfo.GTextPoint = new System.Drawing.Point(4, 0);
            this.tipReturnMemberinfo.Icon = null;
            this.tipReturnMemberinfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.tipReturnMemberinfo.IconPoint = new System.Drawing.Point(0, 0);
            this.tipReturnMemberinfo.Location = new System.Drawing.Point(223, 117);
            this.tipReturnMemberinfo.MouseEnterBackColorChange = false;
            this.tipReturnMemberinfo.MouseEnterCursorChnange = true;
            this.tipReturnMemberinfo.Name = "tipReturnMemberinfo";
            this.tipReturnMemberinfo.OtherText = null;
            this.tipReturnMemberinfo.OtherTextColor = System.Drawing.Color.Empty;
            this.tipReturnMemberinfo.OtherTextFont = null;
            this.tipReturnMemberinfo.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.tipReturnMemberinfo.Radius = 18;
            this.tipReturnMemberinfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.tipReturnMemberinfo.Size = new System.Drawing.Size(18, 18);
            this.tipReturnMemberinfo.TabIndex = 201;
            this.tipReturnMemberinfo.TextContent = "？";
            this.tipReturnMemberinfo.UseDefaultStyle = false;
            // 
            // chkDefaultMemberPay
            // 
            this.chkDefaultMemberPay.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkDefaultMemberPay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkDefaultMemberPay.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkDefaultMemberPay.AllConetnt = "会员结算时默认储值支付";
            this.chkDefaultMemberPay.AutoGTextPoint = true;
            this.chkDefaultMemberPay.AutoLayout = true;
            this.chkDefaultMemberPay.AutoLayoutSpace = 20;
            this.chkDefaultMemberPay.BackColor = System.Drawing.Color.Empty;
            this.chkDefaultMemberPay.BorderColor = System.Drawing.Color.Transparent;
            this.chkDefaultMemberPay.BorderWidth = 0;
            this.chkDefaultMemberPay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkDefaultMemberPay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkDefaultMemberPay.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkDefaultMemberPay.Icon = ((System.Drawing.Image)(resources.GetObject("chkDefaultMemberPay.Icon")));
            this.chkDefaultMemberPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.chkDefaultMemberPay.IconPoint = new System.Drawing.Point(2, 0);
            this.chkDefaultMemberPay.IconSize = new System.Drawing.Size(48, 48);
            this.chkDefaultMemberPay.IsChecked = false;
            this.chkDefaultMemberPay.Location = new System.Drawing.Point(16, 160);
            this.chkDefaultMemberPay.MouseEnterBackColorChange = false;
            this.chkDefaultMemberPay.MouseEnterCursorChnange = true;
            this.chkDefaultMemberPay.Name = "chkDefaultMemberPay";
            this.chkDefaultMemberPay.OtherText = null;
            this.chkDefaultMemberPay.OtherTextColor = System.Drawing.Color.Empty;
            this.chkDefaultMemberPay.OtherTextFont = null;
            this.chkDefaultMemberPay.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkDefaultMemberPay.Radius = 14;
            this.chkDefaultMemberPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.chkDefaultMemberPay.Size = new System.Drawing.Size(239, 23);
            this.chkDefaultMemberPay.TabIndex = 188;
            this.chkDefaultMemberPay.TextContent = "会员结算时默认储值支付";
            this.chkDefaultMemberPay.UseDefaultStyle = false;
            // 
            // chkMemberUseCoupon
            // 
            this.chkMemberUseCoupon.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkMemberUseCoupon.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkMemberUseCoupon.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkMemberUseCoupon.AllConetnt = "会员结算显示可用优惠券";
            this.chkMemberUseCoupon.AutoGTextPoint = true;
            this.chkMemberUseCoupon.AutoLayout = true;
            this.chkMemberUseCoupon.AutoLayoutSpace = 20;
            this.chkMemberUseCoupon.BackColor = System.Drawing.Color.Empty;
            this.chkMemberUseCoupon.BorderColor = System.Drawing.Color.Transparent;
            this.chkMemberUseCoupon.BorderWidth = 0;
            this.chkMemberUseCoupon.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkMemberUseCoupon.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkMemberUseCoupon.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkMemberUseCoupon.Icon = ((System.Drawing.Image)(resources.GetObject("chkMemberUseCoupon.Icon")));
            this.chkMemberUseCoupon.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.chkMemberUseCoupon.IconPoint = new System.Drawing.Point(2, 0);
            this.chkMemberUseCoupon.IconSize = new System.Drawing.Size(48, 48);
            this.chkMemberUseCoupon.IsChecked = false;
            this.chkMemberUseCoupon.Location = new System.Drawing.Point(567, 126);
            this.chkMemberUseCoupon.MouseEnterBackColorChange = false;
            this.chkMemberUseCoupon.MouseEnterCursorChnange = true;
            this.chkMemberUseCoupon.Name = "chkMemberUseCoupon";
            this.chkMemberUseCoupon.OtherText = null;
            this.chkMemberUseCoupon.OtherTextColor = System.Drawing.Color.Empty;
            this.chkMemberUseCoupon.OtherTextFont = null;
            this.chkMemberUseCoupon.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkMemberUseCoupon.Radius = 14;
            this.chkMemberUseCoupon.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.chkMemberUseCoupon.Size = new System.Drawing.Size(239, 23);
            this.chkMemberUseCoupon.TabIndex = 187;
            this.chkMemberUseCoupon.TextContent = "会员结算显示可用优惠券";
            this.chkMemberUseCoupon.UseDefaultStyle = false;
            // 
            // chkMemberStoredTip
            // 
            this.chkMemberStoredTip.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkMemberStoredTip.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkMemberStoredTip.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkMemberStoredTip.AllConetnt = "会员储值时提示";
            this.chkMemberStoredTip.AutoGTextPoint = true;
            this.chkMemberStoredTip.AutoLayout = true;
            this.chkMemberStoredTip.AutoLayoutSpace = 20;
            this.chkMemberStoredTip.BackColor = System.Drawing.Color.Empty;
            this.chkMemberStoredTip.BorderColor = System.Drawing.Color.Transparent;
            this.chkMemberStoredTip.BorderWidth = 0;
            this.chkMemberStoredTip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkMemberStoredTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkMemberStoredTip.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkMemberStoredTip.Icon = ((System.Drawing.Image)(resources.GetObject("chkMemberStoredTip.Icon")));
            this.chkMemberStoredTip.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.chkMemberStoredTip.IconPoint = new System.Drawing.Point(2, 0);
            this.chkMemberStoredTip.IconSize = new System.Drawing.Size(48, 48);
            this.chkMemberStoredTip.IsChecked = false;
            this.chkMemberStoredTip.Location = new System.Drawing.Point(284, 126);
            this.chkMemberStoredTip.MouseEnterBackColorChange = false;
            this.chkMemberStoredTip.MouseEnterCursorChnange = true;
            this.chkMemberStoredTip.Name = "chkMemberStoredTip";
            this.chkMemberStoredTip.OtherText = null;
            this.chkMemberStoredTip.OtherTextColor = System.Drawing.Color.Empty;
            this.chkMemberStoredTip.OtherTextFont = null;
            this.chkMemberStoredTip.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkMemberStoredTip.Radius = 14;
            this.chkMemberStoredTip.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.chkMemberStoredTip.Size = new System.Drawing.Size(239, 23);
            this.chkMemberStoredTip.TabIndex = 186;
            this.chkMemberStoredTip.TextContent = "会员储值时提示";
            this.chkMemberStoredTip.UseDefaultStyle = false;
            // 
            // chkReturnMemberinfo
            // 
            this.chkReturnMemberinfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkReturnMemberinfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkReturnMemberinfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkReturnMemberinfo.AllConetnt = "会员支付后返回会员信息";
            this.chkReturnMemberinfo.AutoGTextPoint = true;
            this.chkReturnMemberinfo.AutoLayout = true;
            this.chkReturnMemberinfo.AutoLayoutSpace = 20;
            this.chkReturnMemberinfo.BackColor = System.Drawing.Color.Empty;
            this.chkReturnMemberinfo.BorderColor = System.Drawing.Color.Transparent;
            this.chkReturnMemberinfo.BorderWidth = 0;
            this.chkReturnMemberinfo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkReturnMemberinfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkReturnMemberinfo.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkReturnMemberinfo.Icon = ((System.Drawing.Image)(resources.GetObject("chkReturnMemberinfo.Icon")));
            this.chkReturnMemberinfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.chkReturnMemberinfo.IconPoint = new System.Drawing.Point(2, 0);
            this.chkReturnMemberinfo.IconSize = new System.Drawing.Size(48, 48);
            this.chkReturnMemberinfo.IsChecked = false;
            this.chkReturnMemberinfo.Location = new System.Drawing.Point(16, 126);
            this.chkReturnMemberinfo.MouseEnterBackColorChange = false;
            this.chkReturnMemberinfo.MouseEnterCursorChnange = true;
            this.chkReturnMemberinfo.Name = "chkReturnMemberinfo";
            this.chkReturnMemberinfo.OtherText = null;
            this.chkReturnMemberinfo.OtherTextColor = System.Drawing.Color.Empty;
            this.chkReturnMemberinfo.OtherTextFont = null;
            this.chkReturnMemberinfo.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkReturnMemberinfo.Radius = 14;
            this.chkReturnMemberinfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.chkReturnMemberinfo.Size = new System.Drawing.Size(239, 23);
            this.chkReturnMemberinfo.TabIndex = 185;
            this.chkReturnMemberinfo.TextContent = "会员支付后返回会员信息";
            this.chkReturnMemberinfo.UseDefaultStyle = false;
            // 
            // chkMemberOftenBuy
            // 
            this.chkMemberOftenBuy.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkMemberOftenBuy.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkMemberOftenBuy.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkMemberOftenBuy.AllConetnt = "查询会员常购";
            this.chkMemberOftenBuy.AutoGTextPoint = true;
            this.chkMemberOftenBuy.AutoLayout = true;
            this.chkMemberOftenBuy.AutoLayoutSpace = 20;
            this.chkMemberOftenBuy.BackColor = System.Drawing.Color.Empty;
            this.chkMemberOftenBuy.BorderColor = System.Drawing.Color.Transparent;
            this.chkMemberOftenBuy.BorderWidth = 0;
            this.chkMemberOftenBuy.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkMemberOftenBuy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkMemberOftenBuy.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkMemberOftenBuy.Icon = ((System.Drawing.Image)(resources.GetObject("chkMemberOftenBuy.Icon")));
            this.chkMemberOftenBuy.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.chkMemberOftenBuy.IconPoint = new System.Drawing.Point(2, 0);
            this.chkMemberOftenBuy.IconSize = new System.Drawing.Size(48, 48);
            this.chkMemberOftenBuy.IsChecked = false;
            this.chkMemberOftenBuy.Location = new System.Drawing.Point(567, 92);
            this.chkMemberOftenBuy.MouseEnterBackColorChange = false;
            this.chkMemberOftenBuy.MouseEnterCursorChnange = true;
            this.chkMemberOftenBuy.Name = "chkMemberOftenBuy";
            this.chkMemberOftenBuy.OtherText = null;
            this.chkMemberOftenBuy.OtherTextColor = System.Drawing.Color.Empty;
            this.chkMemberOftenBuy.OtherTextFont = null;
            this.chkMemberOftenBuy.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkMemberOftenBuy.Radius = 14;
            this.chkMemberOftenBuy.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.UpDot2;
            this.chkMemberOftenBuy.Size = new System.Drawing.Size(197, 23);
            this.chkMemberOftenBuy.TabIndex = 184;
            this.chkMemberOftenBuy.TextContent = "查询会员常购";
            this.chkMemberOftenBuy.UseDefaultStyle = false;
            // 
            // chkMemberPreciseQuery
            // 
            this.chkMemberPreciseQuery.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkMemberPreciseQuery.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkMemberPreciseQuery.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkMemberPreciseQuery.AllConetnt = "精确查询会员";
            this.chkMemberPreciseQuery.AutoGTextPoint = true;
            this.chkMemberPreciseQuery.AutoLayout = true;
            this.chkMemberPreciseQuery.AutoLayoutSpace = 20;
            this.chkMemberPreciseQuery.BackColor = System.Drawing.Color.Empty;
            this.chkMemberPreciseQuery.BorderColor = System.Drawing.Color.Transparent;
            this.chkMemberPreciseQuery.BorderWidth = 0;
            this.chkMemberPreciseQuery.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkMemberPreciseQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkMemberPreciseQuery.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkMemberPreciseQuery.Icon = ((System.Drawing.Image)(resources.GetObject("chkMemberPreciseQuery.Icon")));
            this.chkMemberPreciseQuery.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Null;
            this.chkMemberPreciseQuery.IconPoint = new System.Drawing.Point(2, 0);
            this.chkMemberPreciseQuery.IconSize = new System.Drawing.Size(48, 48);
            this.chkMemberPreciseQuery.IsChecked = false;
            this.chkMemberPreciseQuery.Location = new System.Drawing.Point(284, 92);
            this.chkMemberPreciseQuery.MouseEnterBackColorChange = false;
            this.chkMemberPreciseQuery.MouseEnterCursorChnange = true;
            this.chkMemberPreciseQuery.Name = "chkMemberPreciseQuery";
        }
    }
}
