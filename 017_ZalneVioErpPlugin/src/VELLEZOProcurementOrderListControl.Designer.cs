using ZalneVio.Controls;
using System.ComponentModel;
using ZalneVio.BusinessControls;
using ZalneVio.Resources;

namespace ZalneVio.ErpPlugin
{
    partial class VELLEZOProcurementOrderListControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VELLEZOProcurementOrderListControl));
            this.cmbState = new InputTitleComboBox();
            this.panelOperationBar.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.GTextPoint = new System.Drawing.Point(31, 8);
            this.btnSearch.Location = new System.Drawing.Point(725, 5);
            this.btnSearch.Size = new System.Drawing.Size(100, 40);
            // 
            // startEndDate
            // 
            this.startEndDate.GTextPoint = new System.Drawing.Point(129, 11);
            this.startEndDate.Icon = ((System.Drawing.Image)(resources.GetObject("startEndDate.Icon")));
            this.startEndDate.IconPoint = new System.Drawing.Point(6, 11);
            this.startEndDate.Size = new System.Drawing.Size(292, 46);
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.Icon = ((System.Drawing.Image)(resources.GetObject("txtBillNumber.Icon")));
            this.txtBillNumber.Location = new System.Drawing.Point(306, 5);
            this.txtBillNumber.Size = new System.Drawing.Size(257, 40);
            // 
            // pageButton
            // 
            this.pageButton.Location = new System.Drawing.Point(130, 15);
            // 
            // btnAdd
            // 
            this.btnAdd.GTextPoint = new System.Drawing.Point(32, 8);
            this.btnAdd.Location = new System.Drawing.Point(831, 5);
            this.btnAdd.Size = new System.Drawing.Size(102, 40);
            // 
            // panelOperationBar
            // 
            this.panelOperationBar.Controls.Add(this.cmbState);
            this.panelOperationBar.Controls.SetChildIndex(this.txtBillNumber, 0);            
            this.panelOperationBar.Controls.SetChildIndex(this.startEndDate, 0);            
            this.panelOperationBar.Controls.SetChildIndex(this.btnSearch, 0);
            this.panelOperationBar.Controls.SetChildIndex(this.btnAdd, 0);
            this.panelOperationBar.Controls.SetChildIndex(this.cmbState, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(645, 15);
            // 
            // cmbState
            // 
            this.cmbState.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbState.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbState.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbState.AutoGTextPoint = true;
            this.cmbState.AutoLayout = true;
            this.cmbState.AutoLayoutSpace = 20;
            this.cmbState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbState.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbState.BorderWidth = 1;
            this.cmbState.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbState.GTextPoint = new System.Drawing.Point(15, 8);
            this.cmbState.Icon = null;
            this.cmbState.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.LeftSide;
            this.cmbState.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbState.Location = new System.Drawing.Point(569, 5);
            this.cmbState.MouseEnterBackColorChange = false;
            this.cmbState.MouseEnterCursorChnange = false;
            this.cmbState.Name = "cmbState";
            this.cmbState.Radius = 14;
            this.cmbState.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cmbState.TitleWidth = 85;
            this.cmbState.Size = new System.Drawing.Size(150, 40);
            this.cmbState.Spac = 10;
            this.cmbState.TabIndex = 9;
            this.cmbState.TextContent = "状  态";
            this.cmbState.UseDefaultStyle = false;
            // 
            // VELLEZOProcurementOrderListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VELLEZOProcurementOrderListControl";
            this.panelOperationBar.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#endregion

        /// <summary>
        /// 下拉框
        /// </summary>
        private InputTitleComboBox cmbState;
    }
}
