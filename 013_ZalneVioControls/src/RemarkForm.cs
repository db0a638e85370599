/*
 * Lets the user edit a remark. On load it splits the incoming RemarkString on the full-width
 * semicolon "；" and fetches quick remarks for RemarkType. Pieces that exactly match a quick remark
 * are preselected in the paging control, and the rest go into the text box. On OK it joins the
 * selected quick remarks, adds the typed text, writes the result back to RemarkString and closes
 * with an OK result. RemarkType and RemarkString must be set before the form loads, because
 * RemarkForm_Load reads them only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 备注窗体
    /// </summary>
    public class RemarkForm : ContentForm
    {
        /// <summary>
        /// 备注字符串（以分号分隔）
        /// </summary>
        public string RemarkString { get; set; }
        /// <summary>
        /// 备注类型：1.整单备注；2.商品备注；3.摘要
        /// </summary>
        public int RemarkType { get; set; } = 1;

        /// <summary>
        /// 初始化备注窗体
        /// </summary>
        public RemarkForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
        }

        /// <summary>
        /// 初始化其他事件
        /// </summary>
        private void InitEvent()
        {
            //加载页面
            this.Load += RemarkForm_Load;
            //备注修改输入事件
            this.txtRemark.TextChanged += (object sender, EventArgs e) =>
            {
                // Shows the current length against the 500-character MaxLength set on txtRemark in
                // InitializeComponent.
                lblRemarkCount.Text = $@"{(sender as TextBox).TextLength} / 500";
            };
        }

        /// <summary>
        /// 设置主题式样
        /// </summary>
        protected override void SetTheme()
        {
            this.txtRemark.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            this.lblRemarkCount.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            base.SetTheme();
        }

        /// <summary>
        /// 确定提交（父类方法的重写）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            string remarkStr = txtRemark.Text;
            // With no selected quick remarks, only the typed text is stored.
            if (cirRemarks.SelectRemarks != null && cirRemarks.SelectRemarks.Count > 0)
            {
                // Selected contents come first, then the typed text: selections "A" and "B" with
                // typed "x" give "A；B；x". Empty text leaves a trailing "；", which the split on the
                // next load drops.
                remarkStr = $"{string.Join("；", cirRemarks.SelectRemarks.Select(r => r.RemarkContent))}；{remarkStr}";
            }
            RemarkString = remarkStr;
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 加载界面与数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件标记</param>
        private void RemarkForm_Load(object sender, EventArgs e)
        {
            cirTop.GTextPoint = Point.Empty;
            cirTop.TextContent = "附加说明/整单备注";
            // Any RemarkType other than 2 or 3 keeps the whole-order title.
            if (RemarkType == 2)
            {
                cirTop.TextContent = "商品备注";
            }
            else if (RemarkType == 3)
            {
                cirTop.TextContent = "摘要";
            }

            // Replaces the small designer size with the area used for the quick-remark buttons.
            cirRemarks.Size = new Size(255, 160);
            List<string> remarkStrings = null;
            if (!string.IsNullOrEmpty(RemarkString))
            {
                // RemoveEmptyEntries drops empty pieces, such as the one after a trailing "；".
                remarkStrings = RemarkString.Split(new string[] { "；" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            string remarkStr = string.Empty;
            var quickRemarks = IocService.DBOperaion<InterfaceCore.DatabaseService.IBaseDataBLL, List<QuickRemarkEntity>>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetRemarks, RemarkType);
            if (quickRemarks.Count > 0)
            {
                // Narrows the text box and counter so they end before cirRemarks, which starts at
                // x=306.
                this.txtRemark.Width = 288;
                this.lblRemarkCount.Width = 300;
                if (remarkStrings != null && remarkStrings.Count > 0)
                {
                    // Walks backwards so that removing a matched piece never shifts pieces still
                    // to be checked. Matching is an exact, case-sensitive comparison of
                    // RemarkContent.
                    for (int i = remarkStrings.Count - 1; i >= 0; i--)
                    {
                        var remarkEntity = quickRemarks.Find(r => r.RemarkContent.Equals(remarkStrings[i]));
                        if (remarkEntity != null)
                        {
                            cirRemarks.SelectRemarks.Add(remarkEntity);
                            remarkStrings.Remove(remarkStrings[i]);
                        }
                    }
                }
                cirRemarks.SetDatas(quickRemarks);
            }
            else
            {
                // With no quick remarks, the text box and counter take the full content width and
                // the paging control is hidden.
                this.txtRemark.Width = 549;
                this.lblRemarkCount.Width = 565;
            }
            cirRemarks.Visible = quickRemarks.Count > 0;
            if (remarkStrings != null && remarkStrings.Count > 0)
            {
                // Unmatched pieces are rejoined for the text box. For example, "A；note" with a
                // quick remark "A" preselects A and shows "note".
                remarkStr = string.Join("；", remarkStrings);
            }
            this.txtRemark.Text = remarkStr;
        }
        
        #region 窗体控件初始化
        private System.ComponentModel.IContainer components = null;            
        private System.Windows.Forms.Label lblRemarkCount;
        private TextBoxEx txtRemark;
        private RemarkDataPagingControl cirRemarks;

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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRemarkCount = new System.Windows.Forms.Label();
            this.txtRemark = new ZalneVio.Controls.TextBoxEx();
            this.cirRemarks = new ZalneVio.Controls.RemarkDataPagingControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.Size = new System.Drawing.Size(573, 75);
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 293);
            this.cirDown.Size = new System.Drawing.Size(573, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(573, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 285);
            this.downSplitControl.Size = new System.Drawing.Size(573, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.cirRemarks);
            this.cirContent.Controls.Add(this.lblRemarkCount);
            this.cirContent.Controls.Add(this.txtRemark);
            this.cirContent.Size = new System.Drawing.Size(573, 202);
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
            // lblRemarkCount
            // 
            this.lblRemarkCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemarkCount.Location = new System.Drawing.Point(0, 175);
            this.lblRemarkCount.Name = "lblRemarkCount";
            this.lblRemarkCount.Size = new System.Drawing.Size(300, 22);
            this.lblRemarkCount.TabIndex = 3;
            this.lblRemarkCount.Text = "0 / 500";
            this.lblRemarkCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.DefaultText = null;
            this.txtRemark.FocusedClearDefaultText = false;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRemark.IsPasswordTextBox = false;
            this.txtRemark.Location = new System.Drawing.Point(12, 14);
            this.txtRemark.MaxLength = 500;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(288, 160);
            this.txtRemark.TabIndex = 2;
            // 
            // cirRemarks
            // 
            this.cirRemarks.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirRemarks.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirRemarks.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirRemarks.AutoContentControlSize = true;
            this.cirRemarks.AutoLayout = true;
            this.cirRemarks.AutoLayoutSpace = 20;
            this.cirRemarks.BackColor = System.Drawing.Color.Empty;
            this.cirRemarks.BorderColor = System.Drawing.Color.Empty;
            this.cirRemarks.BorderWidth = 0;
            this.cirRemarks.ContentControlSize = new System.Drawing.Size(115, 40);
            this.cirRemarks.ContentPagingPadding = new System.Windows.Forms.Padding(0, 0, 10, 10);
            this.cirRemarks.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.HorizontalVertical;
            this.cirRemarks.CurrentPage = 1;
            this.cirRemarks.DataCountTotal = 0;
            this.cirRemarks.GTextPoint = new System.Drawing.Point(37, 11);
            this.cirRemarks.Icon = null;
            this.cirRemarks.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.cirRemarks.IconPoint = new System.Drawing.Point(0, 0);
            this.cirRemarks.Location = new System.Drawing.Point(306, 14);
            this.cirRemarks.MouseEnterBackColorChange = false;
            this.cirRemarks.MouseEnterCursorChnange = true;
            this.cirRemarks.Name = "cirRemarks";
            this.cirRemarks.PageButton = null;
            this.cirRemarks.PageCount = 1;
            this.cirRemarks.PageTotal = 0;
            this.cirRemarks.Radius = 14;
            this.cirRemarks.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.圆1角_15度;
            this.cirRemarks.Size = new System.Drawing.Size(75, 23);
            this.cirRemarks.TabIndex = 4;
            this.cirRemarks.TextContent = "";
            // 
            // RemarkForm
            // 
            this.ClientSize = new System.Drawing.Size(573, 368);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RemarkForm";
            this.Text = "RemarkForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
