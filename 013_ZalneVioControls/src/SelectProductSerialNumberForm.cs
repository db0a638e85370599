/*
 * A dialog that lists AllSerialNumberList as check boxes, with entries also in SerialNumberList
 * pre-checked, above which an input box takes typed or scanned serials. Entered serials are
 * matched against the list and checked. Load builds both the list and the title from the
 * properties, so callers must set them before the dialog is shown. Enter in the input and the OK
 * button both route through CheckSerialNumber while text is pending. A real OK writes the checked
 * items back into SerialNumberList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 选择商品序列号窗口
    /// AllSerialNumberList 为可选序列号（每个一行，可勾选），SerialNumberList 传入时预先勾选，确定后为勾选的序列号；
    /// 也可在输入框中录入或扫描序列号，录入的序列号必须在可选序列号中
    /// </summary>
    public class SelectProductSerialNumberForm : ContentForm
    {
        #region 变量

        /// <summary>
        /// Both controls are built in code in InitControl and added to cirContent.
        /// </summary>
        private InputSearchEnterTextBox txtSerialNumber;
        private CheckedListBox lstSerialNumbers;

        #endregion

        #region 属性

        /// <summary>
        /// ERP 开单选择序列号
        /// </summary>
        public bool IsErpSelectProduct { get; set; }

        /// <summary>
        /// 退货选择序列号
        /// </summary>
        public bool IsRefundProduct { get; set; }

        /// <summary>
        /// ERP 配送验收选择验收的序列号
        /// </summary>
        public bool IsErpDeliveryCheckProduct { get; set; }

        /// <summary>
        /// 商品明细（标题显示其名称）
        /// </summary>
        public BillOrderDetailEntity ProductDetail { get; set; }

        /// <summary>
        /// 可选的全部序列号
        /// </summary>
        public List<string> AllSerialNumberList { get; set; } = new List<string>();

        /// <summary>
        /// 选中的序列号
        /// </summary>
        public List<string> SerialNumberList { get; set; } = new List<string>();

        /// <summary>
        /// 不按序列号另加的数量（退货时由调用方按加减按钮设置）
        /// </summary>
        public decimal InputQty { get; set; }

        #endregion

        #region 构造函数

        public SelectProductSerialNumberForm()
        {
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitControl()
        {
            this.cirTop.TextContent = "选择序列号";

            this.txtSerialNumber = new InputSearchEnterTextBox();
            this.txtSerialNumber.Dock = DockStyle.Top;
            this.txtSerialNumber.Height = 40;
            this.txtSerialNumber.ContentTextBox.DefaultText = "输入或扫描序列号";

            this.lstSerialNumbers = new CheckedListBox();
            this.lstSerialNumbers.Dock = DockStyle.Fill;
            // With CheckOnClick, a single click toggles an item's check box instead of first
            // selecting it.
            this.lstSerialNumbers.CheckOnClick = true;
            this.lstSerialNumbers.BorderStyle = BorderStyle.None;
            this.lstSerialNumbers.Font = new Font("微软雅黑", 12f);

            // The Fill list is added before the Top input. WinForms docks the later-added control
            // first, so the input takes its top strip and the list fills the rest.
            this.cirContent.Controls.Add(this.lstSerialNumbers);
            this.cirContent.Controls.Add(this.txtSerialNumber);
        }

        private void InitEvent()
        {
            this.Load += SelectProductSerialNumberForm_Load;
            this.txtSerialNumber.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
        }

        #endregion

        #region 事件

        private void SelectProductSerialNumberForm_Load(object sender, EventArgs e)
        {
            // The refund title wins when both flags are set. The product name is appended after
            // "-" only when it is non-empty, giving for example "选择退货序列号-<name>".
            string title = IsRefundProduct ? "选择退货序列号" : IsErpDeliveryCheckProduct ? "选择验收序列号" : "选择序列号";
            if (ProductDetail != null && !string.IsNullOrEmpty(ProductDetail.ProductName))
            {
                title += "-" + ProductDetail.ProductName;
            }
            this.cirTop.TextContent = title;

            // A null SerialNumberList means nothing is pre-checked, and a null AllSerialNumberList
            // gives an empty list. Pre-selected serials not found in AllSerialNumberList are never
            // added as rows, so they are dropped from the result on OK.
            var selected = SerialNumberList ?? new List<string>();
            this.lstSerialNumbers.Items.Clear();
            foreach (string serialNumber in AllSerialNumberList ?? new List<string>())
            {
                this.lstSerialNumbers.Items.Add(serialNumber, selected.Contains(serialNumber));
            }
            // The input gets focus at load, so scanning or typing can start at once.
            this.txtSerialNumber.ContentTextBox.Focus();
        }

        /// <summary>
        /// 回车：勾选录入的序列号
        /// </summary>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Suppresses the Enter keystroke so the text box does not also process it as a
            // KeyPress.
            e.SuppressKeyPress = true;
            CheckSerialNumber(this.txtSerialNumber.TextBoxText);
        }

        /// <summary>
        /// 勾选一个序列号；空文字不处理，不在可选序列号中的给出提示
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <returns>是否勾选</returns>
        public bool CheckSerialNumber(string serialNumber)
        {
            // Null becomes empty and whitespace is trimmed, so " SN1 " matches a row "SN1". Blank
            // input returns false with no message.
            serialNumber = (serialNumber ?? string.Empty).Trim();
            if (serialNumber.Length == 0)
            {
                return false;
            }
            // IndexOf compares strings by value and is case-sensitive. With duplicate rows, the
            // first match is used.
            int index = this.lstSerialNumbers.Items.IndexOf(serialNumber);
            if (index < 0)
            {
                // An unknown serial shows a tip and leaves the text in the box so it can be
                // corrected.
                MessageBoxEx.ShowComonTipDisposedHideTip(this, $"序列号【{serialNumber}】不存在");
                return false;
            }
            // This always checks and never toggles, so entering a serial twice keeps it checked.
            // The row is selected, and the input is cleared for the next scan.
            this.lstSerialNumbers.SetItemChecked(index, true);
            this.lstSerialNumbers.SelectedIndex = index;
            this.txtSerialNumber.TextBoxText = string.Empty;
            return true;
        }

        /// <summary>
        /// 确定：勾选的序列号按可选序列号的顺序写入 SerialNumberList
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Enter in the input box checks the typed serial instead of closing.
            if (this.txtSerialNumber.ContentTextBox.Focused && !string.IsNullOrWhiteSpace(this.txtSerialNumber.TextBoxText))
            {
                // When the input is focused but blank, the check is skipped and the dialog closes
                // normally.
                CheckSerialNumber(this.txtSerialNumber.TextBoxText);
                return;
            }
            // CheckedItems follows row order, which is AllSerialNumberList order, not the order in
            // which items were checked. The list is set before the base OK handling runs.
            SerialNumberList = this.lstSerialNumbers.CheckedItems.Cast<string>().ToList();
            base.BtnOk_Click(sender, e);
        }

        #endregion
    }
}
