/*
 * Shows a given list of serial numbers without editing. The caller fills AllSerialNumberList
 * before showing the form. Load copies the list into a ListBox and puts the count in the title.
 */
using ZalneVio.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 小掌柜库存查询：查看商品可用序列号界面（只读）
    /// </summary>
    public class VELNOLIAQuerySerialNumberForm : ContentForm
    {
        private ListBox lstSerialNumbers;

        /// <summary>
        /// 商品的全部可用序列号
        /// </summary>
        public List<string> AllSerialNumberList { get; set; } = new List<string>();

        public VELNOLIAQuerySerialNumberForm()
        {
            InitControl();
            this.Load += VELNOLIAQuerySerialNumberForm_Load;
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.cirTop.TextContent = "商品序列号";
            // Cancel is hidden because the form only displays data.
            this.btnCancel.Visible = false;
            this.lstSerialNumbers = new ListBox();
            this.lstSerialNumbers.Dock = DockStyle.Fill;
            this.lstSerialNumbers.BorderStyle = BorderStyle.None;
            this.lstSerialNumbers.Font = new Font("微软雅黑", 12f);
            this.cirContent.Controls.Add(this.lstSerialNumbers);
        }

        private void VELNOLIAQuerySerialNumberForm_Load(object sender, EventArgs e)
        {
            // Clearing first keeps a second load from duplicating entries.
            this.lstSerialNumbers.Items.Clear();
            // A null list is treated as empty, so the title then shows a count of 0.
            foreach (string serialNumber in AllSerialNumberList ?? new List<string>())
            {
                this.lstSerialNumbers.Items.Add(serialNumber);
            }
            // Replaces the title set in InitControl; for example, three serial numbers give a
            // count of 3.
            this.cirTop.TextContent = $"商品序列号（共{this.lstSerialNumbers.Items.Count}个）";
        }
    }
}
