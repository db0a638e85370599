/*
 * Collects serial numbers for one order line through a column of generated entry boxes, with an
 * on-screen keyboard that types into whichever box last got focus. On Load the form builds boxes
 * from SerialNumberList if it already has entries, otherwise one per unit of quantity times unit
 * relation. The count panel can append more boxes and the delete button removes the focused one.
 * After each add or delete, RefreshInputSerialNumberPoint stacks the boxes again. OK validates the
 * boxes, rebuilds SerialNumberList and only then hands over to the base OK handler.
 */
using ZalneVio.CommonData;

using ZalneVio.Entitys.ClientEntity;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 序列号录入窗口
    /// </summary>
    public partial class InputSerialNumberForm : ContentForm
    {
        /// <summary>
        /// 录入组件
        /// </summary>
        protected TextBoxEx _currentTextBox;

        /// <summary>
        /// 商品明细
        /// </summary>
        public BillOrderDetailEntity ProductDetail { get; set; }

        /// <summary>
        /// 辅助单位允许加入序列号控件
        /// </summary>
        public bool AuxiliaryUnitAllowAddControls { get; set; }

        /// <summary>
        /// 录入的序列号业务
        /// </summary>
        public List<string> SerialNumberList { get; set; } = new List<string>();


        /// <summary>
        /// InitializeComponent must run before InitEvent, because the handlers attach to controls
        /// the designer creates.
        /// </summary>
        public InputSerialNumberForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
        }

        private void InitEvent()
        {
            Load += InputSerialNumberForm_Load;
            inputTextBox.GotFocus += InputTextBox_GotFocus;
            panelInputTextBox.VisibleChanged += PanelInputTextBox_VisibleChanged;
            btnInputTextBox.Click += BtnInputTextBox_Click;
            btnDeleteSerialNumberControl.Click += BtnDeleteSerialNumberControl_Click;
        }

        protected override void SetTheme()
        {
            // The input box takes the panel's themed color so it blends into the panel; both
            // labels and the busy tip share the title color.
            panelInputTextBox.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            inputTextBox.BackColor = panelInputTextBox.BackColor;
            lblInputTextBox.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            lblInputTextBox1.ForeColor = lblInputTextBox.ForeColor;
            btnInputTextBox.BackColor = Theme.GetResToColor("theme_highlighted_color");
            lblTipAdd.ForeColor = lblInputTextBox.ForeColor;

            base.SetTheme();
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //获取是否为严格序列号管理模式
            bool isStrictMode = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";

            // Cleared first so the list holds only what the current boxes contain; if a check
            // below returns early, it keeps the entries gathered up to that box.
            SerialNumberList.Clear();
            for (int i = 0; i < panelInputTextControls.Controls.Count; i++)
            {
                //遍历录入控件 获取序列号
                InputTitleErrorTextBox input = panelInputTextControls.Controls[i] as InputTitleErrorTextBox;
                // Empty boxes are an error only in strict mode and are otherwise skipped; a
                // non-empty value equal to one already collected is always rejected, e.g. boxes A,
                // B, A stop at the third.
                if (string.IsNullOrWhiteSpace(input.Content) && isStrictMode)
                {
                    MessageBoxEx.ShowCommonTip(this, $"{input.TextContent}内容不能为空");
                    return;
                }
                else if (!string.IsNullOrWhiteSpace(input.Content) && SerialNumberList.Find(s => s.Equals(input.Content)) != null)
                {
                    MessageBoxEx.ShowCommonTip(this, $"{input.TextContent}重复录入，请修改");
                    return;
                }
                else if (!string.IsNullOrWhiteSpace(input.Content))
                {
                    SerialNumberList.Add(input.Content);
                }
            }

            // With auxiliary units in strict mode the serial count must be a multiple of the base
            // quantity: StandardRelation 12 and Qty 2 give 24, so 24 or 48 numbers pass and 30
            // fails (30 % 24 = 6).
            if (AuxiliaryUnitAllowAddControls && ProductDetail.StandardRelation != 1)
            {
                decimal qty = ProductDetail.StandardRelation * ProductDetail.Qty;

                // The "0.###" format drops trailing zeros, so 24.000 becomes "24" and parses; a
                // fractional result such as 2.5 does not parse and leaves intQty at 0.
                int.TryParse(qty.ToString("0.###"), out int intQty);
                if (SerialNumberList.Count % intQty != 0 && isStrictMode)
                {
                    MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
                    return;
                }
            }

            // Reached only when every check above has passed.
            base.BtnOk_Click(sender, e);
        }



        private void InputSerialNumberForm_Load(object sender, EventArgs e)
        {
            //显示商品名称
            if (ProductDetail != null)
            {
                // The title reads as the product name followed by the standard in parentheses, or
                // the name alone when there is no standard.
                string g = ProductDetail.ProductName ?? "";
                if (!string.IsNullOrWhiteSpace(ProductDetail.StandardName))
                {
                    g += $"({ProductDetail.StandardName})";
                }
                lblProductName.TextContent = g;
            }
            decimal qty = ProductDetail.StandardRelation * ProductDetail.Qty;

            // Same quantity parse as in OK: StandardRelation 1 and Qty 3 give 3 boxes; a
            // fractional product parses to 0 and creates none.
            int.TryParse(qty.ToString("0.###"), out int intQty);

            // PanelInputTextBox_VisibleChanged keeps the delete button in step with this panel, so
            // adding and deleting are offered only for single-quantity lines or when auxiliary
            // units may add boxes.
            panelInputTextBox.Visible = intQty == 1 || AuxiliaryUnitAllowAddControls;

            if (SerialNumberList.Count > 0)
            {
                for (int i = 0; i < SerialNumberList.Count; i++)
                {
                    // The panel starts empty, so the box just created sits at index i and receives
                    // the i-th saved number.
                    CreateSerialNumberControl();
                    (panelInputTextControls.Controls[i] as InputTitleErrorTextBox).Content = SerialNumberList[i];
                }
            }
            else
            {
                for (int i = 0; i < intQty; i++)
                {
                    CreateSerialNumberControl();
                }
            }

            RefreshInputSerialNumberPoint(true);
        }

        private void InputTextBox_GotFocus(object sender, EventArgs e)
        {
            // Shared with the delete button, which removes the generated box that contains this
            // text box.
            _currentTextBox = sender as TextBoxEx;
            keyboard.InputDataControl = _currentTextBox;
        }

        private void PanelInputTextBox_VisibleChanged(object sender, EventArgs e)
        {
            btnDeleteSerialNumberControl.Visible = panelInputTextBox.Visible;
            if (!btnDeleteSerialNumberControl.Visible)
            {
                // Centers the keyboard vertically in the content area: with the designer sizes,
                // (490 - 296) / 2 = 97.
                keyboard.Location = new Point(keyboard.Location.X, (cirContent.Height - keyboard.Height) / 2);
            }
        }

        private void BtnInputTextBox_Click(object sender, EventArgs e)
        {
            if (decimal.TryParse(inputTextBox.Text, out decimal serNumCount))
            {
                // Rounds up, so "2.3" adds 3 boxes; zero or a negative number adds none but the
                // layout still refreshes.
                int readSerNumCount = Convert.ToInt32(Math.Ceiling(serNumCount));
                // Keeps the total below 1000: with 990 boxes present, asking for 10 more is
                // refused.
                if (readSerNumCount >= 1000 || (panelInputTextControls.Controls.Count + readSerNumCount) >= 1000)
                {
                    MessageBoxEx.ShowCommonTip(this, "控件数最多支持999个");
                    return;
                }
                

                if (readSerNumCount > 20)
                {
                    //创建大于20个控件加载一段时间显示
                    lblTipAdd.Visible = true;
                    // Blocks the UI thread for about 30 ms before the creation loop starts.
                    Task.Run(() =>
                    {
                        System.Threading.Thread.Sleep(30);
                        return;
                    }).Wait();
                }


                for (int i = 0; i < readSerNumCount; i++)
                {
                    this.CreateSerialNumberControl();
                }



                // New boxes are created without a position, so layout and title numbering must
                // follow them.
                RefreshInputSerialNumberPoint(true);

                lblTipAdd.Visible = false;
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "请输入正确的数字");
                return;
            }
        }

        private void BtnDeleteSerialNumberControl_Click(object sender, EventArgs e)
        {
            // Only generated boxes qualify, not the count box, and the last remaining box cannot
            // be removed.
            if (_currentTextBox != null && _currentTextBox.Parent is InputTitleErrorTextBox && panelInputTextControls.Controls.Count > 1)
            {
                //获取删除组件的位置
                int idx = panelInputTextControls.Controls.IndexOf(_currentTextBox.Parent);
                panelInputTextControls.Controls.RemoveAt(idx);
                // Titles are not renumbered here, so deleting the second of three boxes leaves
                // titles 1 and 3.
                RefreshInputSerialNumberPoint(false);
                // Focus moves to the preceding box with the caret at its end; deleting the first
                // box leaves focus where the refresh put it.
                int prerIdx = idx - 1;
                if (prerIdx >= 0)
                {
                    InputTitleErrorTextBox error = panelInputTextControls.Controls[prerIdx] as InputTitleErrorTextBox;
                    error.TextBox.Focus();
                    error.TextBox.SelectionStart = error.TextBox.TextLength;
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 刷新录入组件显示状态
        /// </summary>
        private void RefreshInputSerialNumberPoint(bool refTitle)
        {
            Control p = null;
            // Boxes stack 8 px apart at x = 8, so 40-px boxes land at y 0, 48 and 96.
            for (int i = 0; i < panelInputTextControls.Controls.Count; i++)
            {
                InputTitleErrorTextBox input = panelInputTextControls.Controls[i] as InputTitleErrorTextBox;
                if (p != null)
                {
                    //选中控件的上一个控件+控件间隔距离
                    input.Location = new Point(8, p.Location.Y + (p.Height + 8));
                }
                else
                {
                    input.Location = new Point(8, 0);
                }
                // Each empty box is asked for focus in turn, so the last empty one asked ends up
                // holding it.
                if (string.IsNullOrWhiteSpace(input.Content))
                {
                    input.TextBox.Focus();
                }
                if (refTitle)
                {
                    input.TextContent = $"序列号{i + 1}";
                }
                p = input;
            }
        }

        /// <summary>
        /// 创建序列号录入控件
        /// </summary>
        private void CreateSerialNumberControl()
        {
            InputTitleErrorTextBox input = new InputTitleErrorTextBox();
            // The title uses the count before the add, which gives the next number; the position
            // is left to RefreshInputSerialNumberPoint.
            input.TextContent = $"序列号{panelInputTextControls.Controls.Count + 1}";
            input.BorderWidth = 1;
            // Hooking GotFocus lets the keyboard and the delete button follow this box.
            input.TextBox.GotFocus += InputTextBox_GotFocus;
            input.Size = new Size(385, 40);
            input.Radius = 14;
            input.RefreshControlLayout();
            panelInputTextControls.Controls.Add(input);
        }
    }
}
