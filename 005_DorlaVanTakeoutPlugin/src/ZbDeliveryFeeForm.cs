/*
 * Dialog that shows a delivery quote (order id, fee and note) read-only and takes an optional
 * numeric tip before confirming. The caller must set DeliverZbFeeInfo before the form loads,
 * because Load reads it. After OK, Tip holds the parsed tip, or stays 0 when the box is left
 * empty.
 */
using System;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using System.ComponentModel;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;

namespace DorlaVan.TakeoutPlugin
{
    public partial class ZbDeliveryFeeForm : ContentForm
    {
        public ZbDeliverFeeResponse DeliverZbFeeInfo { get; set; }

        public decimal Tip { get; set; }

        public ZbDeliveryFeeForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            txtOrderId.TextBox.ReadOnly = true;
            txtFee.TextBox.ReadOnly = true;
            txtDescription.TextBox.ReadOnly = true;
            btnOk.TextContent = "发布(Enter)";
        }

        private void InitEvent()
        {
            Load += ZbDeliveryFeeForm_Load;
            txtTip.TextBox.KeyPress += TextBox_KeyPress;
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // An empty tip is accepted. A non-numeric one shows a message and returns before the
            // base handler, so the dialog stays open.
            if (!string.IsNullOrEmpty(txtTip.Content))
            {
                if (!decimal.TryParse(txtTip.Content, out var tip))
                {
                    MessageBoxEx.ShowCommonTip(this, "请输入正确的小费");
                    return;
                }
                Tip = tip;
            }

            base.BtnOk_Click(sender, e);
        }

        private void ZbDeliveryFeeForm_Load(object sender, EventArgs e)
        {
            txtOrderId.Content = DeliverZbFeeInfo.OrderId;
            // The "0.###" format drops trailing zeros, e.g. 12.50 shows "12.5" and 8.000 shows
            // "8".
            txtFee.Content = DeliverZbFeeInfo.Fee.ToString("0.###");
            txtDescription.Content = DeliverZbFeeInfo.Description;
            txtOrderId.TextBox.SelectionStart = 0;
        }
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace always passes. Any other key is swallowed when ValidateNumber rejects the
            // current text plus that character.
            if (e.KeyChar != (char)Keys.Back)
            {
                e.Handled = !ExtensionLibrary.ValidateNumber(txtTip.Content, e.KeyChar.ToString(), true, 2, false, false);
            }
        }
    }
}
