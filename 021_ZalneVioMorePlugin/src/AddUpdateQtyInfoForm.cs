/*
 * Collects a name and a nonzero quantity for a quick quantity-change entry and saves it through
 * the local database service. Two on-screen keyboards are stacked in the same spot, and each text
 * box's focus raises the one that types into it. Typed and clicked keys for the quantity pass
 * through a single validation handler before they reach the box. OK, or Enter on either keyboard,
 * runs the checks, inserts the row, and only then calls the base OK handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 快捷改量窗口
    /// </summary>
    public partial class AddUpdateQtyInfoForm : ContentForm
    {
        /// <summary>
        /// Names already saved, used only for the duplicate check in BtnOk_Click; it starts empty,
        /// so nothing is flagged as a duplicate unless a caller fills it.
        /// </summary>
        public List<QuickUpdateQtyInfoEntity> AllUpdateQtyInfo { get; set; } = new List<QuickUpdateQtyInfoEntity>();

        public AddUpdateQtyInfoForm()
        {
            // Must run first, because InitControl and InitEvent use the controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Each keyboard is bound to one box: the letter keyboard to the name and the minus
            // keyboard to the quantity.
            letterEnterKeyboardControl.InputDataControl = txtName.TextBox;
            keyboardControl.InputDataControl = txtQty.TextBox;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.txtName.TextBox.GotFocus += TextBox_GotFocus;
            this.txtQty.TextBox.GotFocus += TextBox_GotFocus;
            this.txtQty.TextBox.KeyPress += TextBox_KeyPress;
            this.keyboardControl.BeforeInputClick += KeyboardControl_BeforeInputClick;
            // Enter on either keyboard runs the same validation and save as the OK button.
            this.keyboardControl.EnterClick += BtnOk_Click;
            this.letterEnterKeyboardControl.EnterClick += BtnOk_Click;
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Checks run in order, and each failure focuses the box at fault and stops; the insert
            // happens only when every check passes.
            if (string.IsNullOrEmpty(txtName.Content))
            {
                txtName.TextBox.Focus();
                MessageBoxEx.ShowCommonTip(this, "请输入名称");
                return;
            }
            if (string.IsNullOrEmpty(txtQty.Content))
            {
                txtQty.TextBox.Focus();
                MessageBoxEx.ShowCommonTip(this, "请输入数量");
                return;
            } 

            decimal qty;
            if (!decimal.TryParse(txtQty.Content, out qty))
            {
                txtQty.TextBox.Focus();
                MessageBoxEx.ShowCommonTip(this, "请输入正确的数量");
                return;
            }

            // Only zero is refused, so a negative value such as -2 passes.
            if (qty == decimal.Zero)
            {
                txtQty.TextBox.Focus();
                MessageBoxEx.ShowCommonTip(this, "数量不能是0，请重写输入");
                return;
            }

            // string.Equals is ordinal and case-sensitive here, so "Cola" and "cola" count as
            // different names.
            if (AllUpdateQtyInfo.Count > 0 && AllUpdateQtyInfo.Find(u => u.Name.Equals(txtName.Content)) != null)
            {
                txtName.TextBox.Focus();
                MessageBoxEx.ShowCommonTip(this, "当前快捷改量数据已存在");
                return;
            }

            // If the insert returns false, the base OK handler is skipped and the form stays open
            // for a retry.
            if (!IocService.DBOperaion<ILocalSystemDataBLL, bool>(DatabaseOperationEnum.InsertQuickUpdateQtyInfo,
                new QuickUpdateQtyInfoEntity { Name = txtName.Content, Qty = qty }))
            {
                txtName.TextBox.Focus();
                MessageBoxEx.ShowCommonTip(this, "添加失败，请重试");
                return;
            }
            base.BtnOk_Click(sender, e);
        }

        #region TextChnaged

        /// <summary>
        /// 文本框获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // The designer gives both keyboards location (2,117) and the same size, so z-order
            // alone decides which one is visible.
            if (sender == this.txtName.TextBox)
            {
                this.letterEnterKeyboardControl.BringToFront();
            }
            else
            {
                this.keyboardControl.BringToFront();
            }
        }

        /// <summary>
        /// 文本框按下按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter skip validation so editing and submitting still work; every
            // other physical key goes through the same check as on-screen keys.
            if (e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Enter)
            {
                var args = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                KeyboardControl_BeforeInputClick(sender, args);
                e.Handled = args.Handled;
            }
        }

        /// <summary>
        /// 键盘按键点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // Only the quantity box is checked; the name box accepts any key.
            if (txtQty.TextBox.Focused)
            {
                e.Handled = !ExtensionLibrary.ValidateNumber(txtQty.Content.Trim(),
                    e.KeyString, true, 3, true, false);

                // Builds the would-be text to refuse a leading double zero: content "0" plus key
                // "0" gives "00", which is rejected. When RemoveCount is above zero, the key is
                // inserted at RemoveStartIndex instead of appended.
                var temp = txtQty.Content + e.KeyString;
                if (e.RemoveCount > 0)
                    temp = txtQty.Content.Insert(e.RemoveStartIndex, e.KeyString);

                if (!e.Handled && temp.StartsWith("00"))
                    e.Handled = true;
            }
        }

        #endregion
    }
}
