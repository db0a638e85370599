using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    partial class CalmebexTransfersOrderListDetailForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblOutShopName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblOutWhsName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblInShopName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblInWhsName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblHandlerName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblBillDate = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblBillNumber = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblComment = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblRemark = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.panleRight.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panleRight
            // 
            this.panleRight.Controls.Add(this.lblBillNumber);
            this.panleRight.Controls.Add(this.lblOutShopName);
            this.panleRight.Controls.Add(this.lblOutWhsName);
            this.panleRight.Controls.Add(this.lblInShopName);
            this.panleRight.Controls.Add(this.lblInWhsName);
            this.panleRight.Controls.Add(this.lblHandlerName);
            this.panleRight.Controls.Add(this.lblBillDate);
            this.panleRight.Controls.Add(this.lblComment);
            this.panleRight.Controls.Add(this.lblRemark);
            this.panleRight.Location = new System.Drawing.Point(680, 0);
            this.panleRight.Size = new System.Drawing.Size(320, 594);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(399, 18);
            this.cirTop.Size = new System.Drawing.Size(1000, 75);
            this.cirTop.TextContent = "同价调拨单详情";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 584);
            this.cirDown.Size = new System.Drawing.Size(1000, 75);
            this.topSplitControl.Size = new System.Drawing.Size(1000, 8);
            this.downSplitControl.Location = new System.Drawing.Point(4, 576);
            this.downSplitControl.Size = new System.Drawing.Size(1000, 8);
            this.cirContent.Size = new System.Drawing.Size(1000, 594);
            this.btnOk.Location = new System.Drawing.Point(510, 15);
            this.btnOk.TextContent = "记账(Enter)";
            this.btnCancel.Location = new System.Drawing.Point(330, 15);
            // 
            // lblOutShopName
            // 
            this.lblOutShopName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblOutShopName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblOutShopName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblOutShopName.AutoGTextPoint = true;
            this.lblOutShopName.AutoLayout = true;
            this.lblOutShopName.AutoLayoutSpace = 20;
            this.lblOutShopName.AutoSize = true;
            this.lblOutShopName.BackColor = System.Drawing.Color.Empty;
            this.lblOutShopName.BorderColor = System.Drawing.Color.Empty;
            this.lblOutShopName.BorderWidth = 0;
            this.lblOutShopName.DefaultTextContent = "-";
            this.lblOutShopName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblOutShopName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblOutShopName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblOutShopName.Icon = null;
            this.lblOutShopName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.微软风格;
            this.lblOutShopName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblOutShopName.Location = new System.Drawing.Point(19, 39);
            this.lblOutShopName.MouseEnterBackColorChange = false;
            this.lblOutShopName.MouseEnterCursorChnange = false;
            this.lblOutShopName.Name = "lblOutShopName";
            this.lblOutShopName.OtherText = null;
            this.lblOutShopName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblOutShopName.Radius = 14;
            this.lblOutShopName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.lblOutShopName.ShowTextBox = false;
            this.lblOutShopName.Size = new System.Drawing.Size(280, 20);
            this.lblOutShopName.Space = 10;
            this.lblOutShopName.TabIndex = 46;
            this.lblOutShopName.Text = "管理员";
            this.lblOutShopName.TextContent = "";
            this.lblOutShopName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblOutShopName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOutShopName.TitleText = "调出机构";
            this.lblOutShopName.UseDefaultStyle = false;
            // 
            // lblOutWhsName
            // 
            this.lblOutWhsName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblOutWhsName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblOutWhsName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblOutWhsName.AutoGTextPoint = true;
            this.lblOutWhsName.AutoLayout = true;
            this.lblOutWhsName.AutoLayoutSpace = 20;
            this.lblOutWhsName.AutoSize = true;
            this.lblOutWhsName.BackColor = System.Drawing.Color.Empty;
            this.lblOutWhsName.BorderColor = System.Drawing.Color.Empty;
            this.lblOutWhsName.BorderWidth = 0;
            this.lblOutWhsName.DefaultTextContent = "-";
            this.lblOutWhsName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblOutWhsName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblOutWhsName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblOutWhsName.Icon = null;
            this.lblOutWhsName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.微软风格;
            this.lblOutWhsName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblOutWhsName.Location = new System.Drawing.Point(19, 65);
            this.lblOutWhsName.MouseEnterBackColorChange = false;
            this.lblOutWhsName.MouseEnterCursorChnange = false;
            this.lblOutWhsName.Name = "lblOutWhsName";
            this.lblOutWhsName.OtherText = null;
            this.lblOutWhsName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblOutWhsName.Radius = 14;
            this.lblOutWhsName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.lblOutWhsName.ShowTextBox = false;
            this.lblOutWhsName.Size = new System.Drawing.Size(280, 20);
            this.lblOutWhsName.Space = 10;
            this.lblOutWhsName.TabIndex = 47;
            this.lblOutWhsName.Text = "管理员";
            this.lblOutWhsName.TextContent = "";
            this.lblOutWhsName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblOutWhsName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOutWhsName.TitleText = "调出仓库";
            this.lblOutWhsName.UseDefaultStyle = false;
            // 
            // lblInShopName
            // 
            this.lblInShopName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblInShopName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblInShopName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblInShopName.AutoGTextPoint = true;
            this.lblInShopName.AutoLayout = true;
            this.lblInShopName.AutoLayoutSpace = 20;
            this.lblInShopName.AutoSize = true;
            this.lblInShopName.BackColor = System.Drawing.Color.Empty;
            this.lblInShopName.BorderColor = System.Drawing.Color.Empty;
            this.lblInShopName.BorderWidth = 0;
            this.lblInShopName.DefaultTextContent = "-";
            this.lblInShopName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblInShopName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblInShopName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblInShopName.Icon = null;
            this.lblInShopName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.微软风格;
            this.lblInShopName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblInShopName.Location = new System.Drawing.Point(19, 91);
            this.lblInShopName.MouseEnterBackColorChange = false;
            this.lblInShopName.MouseEnterCursorChnange = false;
            this.lblInShopName.Name = "lblInShopName";
            this.lblInShopName.OtherText = null;
            this.lblInShopName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblInShopName.Radius = 14;
            this.lblInShopName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.lblInShopName.ShowTextBox = false;
            this.lblInShopName.Size = new System.Drawing.Size(280, 20);
            this.lblInShopName.Space = 10;
            this.lblInShopName.TabIndex = 48;
            this.lblInShopName.Text = "管理员";
            this.lblInShopName.TextContent = "";
            this.lblInShopName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblInShopName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInShopName.TitleText = "调入机构";
            this.lblInShopName.UseDefaultStyle = false;
            // 
            // lblInWhsName
            // 
            this.lblInWhsName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblInWhsName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblInWhsName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblInWhsName.AutoGTextPoint = true;
            this.lblInWhsName.AutoLayout = true;
            this.lblInWhsName.AutoLayoutSpace = 20;
            this.lblInWhsName.AutoSize = true;
            this.lblInWhsName.BackColor = System.Drawing.Color.Empty;
            this.lblInWhsName.BorderColor = System.Drawing.Color.Empty;
            this.lblInWhsName.BorderWidth = 0;
            this.lblInWhsName.DefaultTextContent = "-";
            this.lblInWhsName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblInWhsName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblInWhsName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblInWhsName.Icon = null;
            this.lblInWhsName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.微软风格;
            this.lblInWhsName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblInWhsName.Location = new System.Drawing.Point(19, 117);
            this.lblInWhsName.MouseEnterBackColorChange = false;
            this.lblInWhsName.MouseEnterCursorChnange = false;
            this.lblInWhsName.Name = "lblInWhsName";
            this.lblInWhsName.OtherText = null;
            this.lblInWhsName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblInWhsName.Radius = 14;
            this.lblInWhsName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.lblInWhsName.ShowTextBox = false;
            this.lblInWhsName.Size = new System.Drawing.Size(280, 20);
            this.lblInWhsName.Space = 10;
            this.lblInWhsName.TabIndex = 49;
            this.lblInWhsName.Text = "管理员";
            this.lblInWhsName.TextContent = "";
            this.lblInWhsName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblInWhsName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInWhsName.TitleText = "调入仓库";
            this.lblInWhsName.UseDefaultStyle = false;
            // 
            // lblHandlerName
            // 
            this.lblHandlerName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblHandlerName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblHandlerName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblHandlerName.AutoGTextPoint = true;
            this.lblHandlerName.AutoLayout = true;
            this.lblHandlerName.AutoLayoutSpace = 20;
            this.lblHandlerName.AutoSize = true;
            this.lblHandlerName.BackColor = System.Drawing.Color.Empty;
            this.lblHandlerName.BorderColor = System.Drawing.Color.Empty;
            this.lblHandlerName.BorderWidth = 0;
            this.lblHandlerName.DefaultTextContent = "-";
            this.lblHandlerName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandlerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblHandlerName.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblHandlerName.Icon = null;
            this.lblHandlerName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.微软风格;
            this.lblHandlerName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblHandlerName.Location = new System.Drawing.Point(19, 143);
            this.lblHandlerName.MouseEnterBackColorChange = false;
            this.lblHandlerName.MouseEnterCursorChnange = false;
            this.lblHandlerName.Name = "lblHandlerName";
            this.lblHandlerName.OtherText = null;
            this.lblHandlerName.OtherTextColor = System.Drawing.Color.Empty;
            this.lblHandlerName.Radius = 14;
            this.lblHandlerName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.lblHandlerName.ShowTextBox = false;
            this.lblHandlerName.Size = new System.Drawing.Size(280, 20);
            this.lblHandlerName.Space = 10;
            this.lblHandlerName.TabIndex = 50;
            this.lblHandlerName.Text = "管理员";
            this.lblHandlerName.TextContent = "";
            this.lblHandlerName.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblHandlerName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblHandlerName.TitleText = "经手人";
            this.lblHandlerName.UseDefaultStyle = false;
            // 
            // lblBillDate
            // 
            this.lblBillDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblBillDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblBillDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblBillDate.AutoGTextPoint = true;
            this.lblBillDate.AutoLayout = true;
            this.lblBillDate.AutoLayoutSpace = 20;
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.BackColor = System.Drawing.Color.Empty;
            this.lblBillDate.BorderColor = System.Drawing.Color.Empty;
            this.lblBillDate.BorderWidth = 0;
            this.lblBillDate.DefaultTextContent = "-";
            this.lblBillDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblBillDate.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblBillDate.Icon = null;
            this.lblBillDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.微软风格;
            this.lblBillDate.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBillDate.Location = new System.Drawing.Point(19, 169);
            this.lblBillDate.MouseEnterBackColorChange = false;
            this.lblBillDate.MouseEnterCursorChnange = false;
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.OtherText = null;
            this.lblBillDate.OtherTextColor = System.Drawing.Color.Empty;
            this.lblBillDate.Radius = 14;
            this.lblBillDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.lblBillDate.ShowTextBox = false;
            this.lblBillDate.Size = new System.Drawing.Size(280, 20);
            this.lblBillDate.Space = 10;
            this.lblBillDate.TabIndex = 51;
            this.lblBillDate.Text = "管理员";
            this.lblBillDate.TextContent = "";
            this.lblBillDate.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillDate.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBillDate.TitleText = "单据日期";
            this.lblBillDate.UseDefaultStyle = false;
            // 
            // lblBillNumber
            // 
            this.lblBillNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblBillNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblBillNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblBillNumber.AutoGTextPoint = true;
            this.lblBillNumber.AutoLayout = true;
            this.lblBillNumber.AutoLayoutSpace = 20;
            this.lblBillNumber.AutoSize = true;
            this.lblBillNumber.BackColor = System.Drawing.Color.Empty;
            this.lblBillNumber.BorderColor = System.Drawing.Color.Empty;
            this.lblBillNumber.BorderWidth = 0;
            this.lblBillNumber.DefaultTextContent = "-";
            this.lblBillNumber.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblBillNumber.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblBillNumber.Icon = null;
            this.lblBillNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.微软风格;
            this.lblBillNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBillNumber.Location = new System.Drawing.Point(19, 10);
            this.lblBillNumber.MouseEnterBackColorChange = false;
            this.lblBillNumber.MouseEnterCursorChnange = false;
            this.lblBillNumber.Name = "lblBillNumber";
            this.lblBillNumber.OtherText = null;
            this.lblBillNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.lblBillNumber.Radius = 14;
            this.lblBillNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.lblBillNumber.ShowTextBox = true;
            this.lblBillNumber.Size = new System.Drawing.Size(280, 21);
            this.lblBillNumber.Space = 10;
            this.lblBillNumber.TabIndex = 57;
            this.lblBillNumber.Text = "管理员";
            this.lblBillNumber.TextContent = "";
            this.lblBillNumber.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblBillNumber.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBillNumber.TitleText = "单据编号";
            this.lblBillNumber.UseDefaultStyle = false;
            // 
            // lblComment
            // 
            this.lblComment.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblComment.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblComment.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblComment.AutoGTextPoint = true;
            this.lblComment.AutoLayout = true;
            this.lblComment.AutoLayoutSpace = 20;
            this.lblComment.AutoSize = true;
            this.lblComment.BackColor = System.Drawing.Color.Empty;
            this.lblComment.BorderColor = System.Drawing.Color.Empty;
            this.lblComment.BorderWidth = 0;
            this.lblComment.DefaultTextContent = "-";
            this.lblComment.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblComment.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblComment.Icon = null;
            this.lblComment.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.微软风格;
            this.lblComment.IconPoint = new System.Drawing.Point(0, 0);
            this.lblComment.Location = new System.Drawing.Point(19, 197);
            this.lblComment.MouseEnterBackColorChange = false;
            this.lblComment.MouseEnterCursorChnange = false;
            this.lblComment.Name = "lblComment";
            this.lblComment.OtherText = null;
            this.lblComment.OtherTextColor = System.Drawing.Color.Empty;
            this.lblComment.Radius = 14;
            this.lblComment.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.lblComment.ShowTextBox = true;
            this.lblComment.Size = new System.Drawing.Size(280, 21);
            this.lblComment.Space = 10;
            this.lblComment.TabIndex = 58;
            this.lblComment.Text = "管理员";
            this.lblComment.TextContent = "";
            this.lblComment.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblComment.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblComment.TitleText = "摘要";
            this.lblComment.UseDefaultStyle = false;
            // 
            // lblRemark
            // 
            this.lblRemark.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblRemark.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblRemark.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblRemark.AutoGTextPoint = true;
            this.lblRemark.AutoLayout = true;
            this.lblRemark.AutoLayoutSpace = 20;
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Empty;
            this.lblRemark.BorderColor = System.Drawing.Color.Empty;
            this.lblRemark.BorderWidth = 0;
            this.lblRemark.DefaultTextContent = "-";
            this.lblRemark.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblRemark.GTextPoint = new System.Drawing.Point(70, 0);
            this.lblRemark.Icon = null;
            this.lblRemark.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.微软风格;
            this.lblRemark.IconPoint = new System.Drawing.Point(0, 0);
            this.lblRemark.Location = new System.Drawing.Point(19, 228);
            this.lblRemark.MouseEnterBackColorChange = false;
            this.lblRemark.MouseEnterCursorChnange = false;
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.OtherText = null;
            this.lblRemark.OtherTextColor = System.Drawing.Color.Empty;
            this.lblRemark.Radius = 14;
            this.lblRemark.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.lblRemark.ShowTextBox = true;
            this.lblRemark.Size = new System.Drawing.Size(280, 21);
            this.lblRemark.Space = 10;
            this.lblRemark.TabIndex = 59;
            this.lblRemark.Text = "管理员";
            this.lblRemark.TextContent = "";
            this.lblRemark.TitleFont = new System.Drawing.Font("微软雅黑", 10F);
            this.lblRemark.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblRemark.TitleText = "附加说明";
            this.lblRemark.UseDefaultStyle = false;
            // 
            // CalmebexTransfersOrderListDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 768);
            this.Name = "CalmebexTransfersOrderListDetailForm";
            this.Text = "CalmebexProcurementOrderListDetailForm";
            this.panleRight.ResumeLayout(false);
            this.panleRight.PerformLayout();
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ZalneVio.Controls.ShowOrdinaryTextLabel lblOutShopName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblOutWhsName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblInShopName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblInWhsName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblHandlerName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblBillDate;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblBillNumber;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblComment;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblRemark;
    }
}
