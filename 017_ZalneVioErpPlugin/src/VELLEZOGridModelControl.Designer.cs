using ZalneVio.Controls;
namespace ZalneVio.ErpPlugin
{
    partial class VELLEZOGridModelControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VELLEZOGridModelControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelOperationBar = new ZalneVio.Controls.CommonPanel();
            this.btnAdd = new ZalneVio.Controls.CommonPanel();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.startEndDate = new ZalneVio.Controls.StartEndDateControl();
            this.txtBillNumber = new ZalneVio.Controls.InputOrderTextBox();
            this.pageButton = new ZalneVio.Controls.NumberPageButton();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelOperationBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(250, ((int)(byte)(249)), ((int)(byte)(249)));
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(255, ((int)(byte)(255)), ((int)(byte)(255)));
            // 
            // downSplitControl
            // 
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(255, ((int)(byte)(255)), ((int)(byte)(255)));
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.pageButton);
            this.cirDown.Controls.SetChildIndex(this.pageButton, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.panelOperationBar);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(520, 12);
            // 
            // panelOperationBar
            // 
            this.panelOperationBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelOperationBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelOperationBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelOperationBar.AutoGTextPoint = true;
            this.panelOperationBar.AutoLayout = true;
            this.panelOperationBar.AutoLayoutSpace = 20;
            this.panelOperationBar.BackColor = System.Drawing.Color.Empty;
            this.panelOperationBar.BorderColor = System.Drawing.Color.Empty;
            this.panelOperationBar.BorderWidth = 0;
            this.panelOperationBar.Controls.Add(this.btnAdd);
            this.panelOperationBar.Controls.Add(this.btnSearch);
            this.panelOperationBar.Controls.Add(this.startEndDate);
            this.panelOperationBar.Controls.Add(this.txtBillNumber);
            this.panelOperationBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOperationBar.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelOperationBar.Icon = null;
            this.panelOperationBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotDraw;
            this.panelOperationBar.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOperationBar.Location = new System.Drawing.Point(0, 0);
            this.panelOperationBar.MouseEnterBackColorChange = false;
            this.panelOperationBar.MouseEnterCursorChnange = false;
            this.panelOperationBar.Name = "panelOperationBar";
            this.panelOperationBar.Radius = 14;
            this.panelOperationBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.NotRound;
            this.panelOperationBar.Size = new System.Drawing.Size(936, 50);
            this.panelOperationBar.TabIndex = 1;
            this.panelOperationBar.TextContent = "";
            this.panelOperationBar.UseDefaultStyle = false;
            // 
            // btnAdd
            // 
            this.btnAdd.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAdd.AutoGTextPoint = true;
            this.btnAdd.AutoLayout = true;
            this.btnAdd.AutoLayoutSpace = 20;
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(0, 157, 255);
            this.btnAdd.BorderColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderWidth = 0;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.GTextPoint = new System.Drawing.Point(43, 8);
            this.btnAdd.Icon = null;
            this.btnAdd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotDraw;
            this.btnAdd.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAdd.Location = new System.Drawing.Point(733, 5);
            this.btnAdd.MouseEnterBackColorChange = true;
            this.btnAdd.MouseEnterCursorChnange = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Radius = 14;
            this.btnAdd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.btnAdd.Size = new System.Drawing.Size(125, 40);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.TextContent = "新增";
            this.btnAdd.UseDefaultStyle = false;
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.AutoGTextPoint = true;
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnSearch.BorderColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point(43, 8);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotDraw;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(592, 5);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.btnSearch.Size = new System.Drawing.Size(125, 40);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.TextContent = "查询";
            this.btnSearch.UseDefaultStyle = false;
            // 
            // startEndDate
            // 
            this.startEndDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.startEndDate.AutoGTextPoint = true;
            this.startEndDate.AutoLayout = true;
            this.startEndDate.AutoLayoutSpace = 20;
            this.startEndDate.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            this.startEndDate.BorderColor = System.Drawing.Color.Empty;
            this.startEndDate.BorderWidth = 0;
            this.startEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.startEndDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.startEndDate.GTextPoint = new System.Drawing.Point(135, 11);
            this.startEndDate.Icon = ((System.Drawing.Image)(resources.GetObject("startEndDate.Icon")));
            this.startEndDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotDraw;
            this.startEndDate.IconPoint = new System.Drawing.Point(5, 11);
            this.startEndDate.IsSelectTime = false;
            this.startEndDate.Location = new System.Drawing.Point(8, 2);
            this.startEndDate.MouseEnterBackColorChange = false;
            this.startEndDate.MouseEnterCursorChnange = false;
            this.startEndDate.Name = "startEndDate";
            this.startEndDate.Radius = 14;
            this.startEndDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.startEndDate.Size = new System.Drawing.Size(305, 46);
            this.startEndDate.TabIndex = 5;
            this.startEndDate.TextContent = "~";
            this.startEndDate.UseDefaultStyle = false;
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBillNumber.AutoGTextPoint = true;
            this.txtBillNumber.AutoLayout = true;
            this.txtBillNumber.AutoLayoutSpace = 20;
            this.txtBillNumber.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            this.txtBillNumber.BorderColor = System.Drawing.Color.Empty;
            this.txtBillNumber.BorderWidth = 0;
            this.txtBillNumber.GTextPoint = new System.Drawing.Point(122, 23);
            this.txtBillNumber.Icon = ((System.Drawing.Image)(resources.GetObject("txtBillNumber.Icon")));
            this.txtBillNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotDraw;
            this.txtBillNumber.IconPoint = new System.Drawing.Point(5, 8);
            this.txtBillNumber.KeyboardIconPoint = new System.Drawing.Point(213, 9);
            this.txtBillNumber.KeyboardIconVisible = true;
            this.txtBillNumber.Location = new System.Drawing.Point(329, 5);
            this.txtBillNumber.MouseEnterBackColorChange = false;
            this.txtBillNumber.MouseEnterCursorChnange = false;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Radius = 14;
            this.txtBillNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.txtBillNumber.Size = new System.Drawing.Size(247, 40);
            this.txtBillNumber.TabIndex = 4;
            this.txtBillNumber.TextBoxText = "";
            this.txtBillNumber.TextContent = "";
            this.txtBillNumber.UseDefaultStyle = false;
            // 
            // pageButton
            // 
            this.pageButton.ActiveBackColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveBorderColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveForeColor = System.Drawing.Color.Empty;
            this.pageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageButton.AutoGTextPoint = true;
            this.pageButton.AutoLayout = true;
            this.pageButton.AutoLayoutSpace = 20;
            this.pageButton.BackColor = System.Drawing.Color.Empty;
            this.pageButton.BorderColor = System.Drawing.Color.Empty;
            this.pageButton.BorderWidth = 0;
            this.pageButton.GTextPoint = new System.Drawing.Point(37, 11);
            this.pageButton.Icon = null;
            this.pageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotDraw;
            this.pageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.pageButton.Location = new System.Drawing.Point(19, 12);
            this.pageButton.MouseEnterBackColorChange = false;
            this.pageButton.MouseEnterCursorChnange = true;
            this.pageButton.Name = "pageButton";
            this.pageButton.Radius = 14;
            this.pageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound;
            this.pageButton.Size = new System.Drawing.Size(495, 45);
            this.pageButton.TabIndex = 10;
            this.pageButton.TextContent = "";
            this.pageButton.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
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
            this.dataGrid.Location = new System.Drawing.Point(0, 50);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.NotRound;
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
            this.dataGrid.Size = new System.Drawing.Size(936, 480);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 5;
            // 
            // VELLEZOGridModelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VELLEZOGridModelControl";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelOperationBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected CommonPanel btnSearch;
        protected StartEndDateControl startEndDate;
        protected InputOrderTextBox txtBillNumber;
        protected NumberPageButton pageButton;
        protected DataGridViewEx dataGrid;
        protected CommonPanel btnAdd;
        protected CommonPanel panelOperationBar;

    }
}
