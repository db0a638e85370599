/*
 * A fixed-size panel that displays a payment way's name as its text and keeps a separate selected
 * flag.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Services;
using ZalneVio.Resources;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using ZalneVio.InterfaceCore;

namespace ZalneVio.ErpPlugin
{
    public class ErpPaymentWayControl : ZalneVio.Controls.CommonPanel
    {
        private BaseErpPaymentWayEntity _paymentWay;

        private bool _isSelected = false;

        public bool ShowShortcutKey { get; set; }

        public BaseErpPaymentWayEntity PaymentWay
        {
            get { return _paymentWay; }
            set
            {
                // Assigning null clears the stored entity but leaves the previously shown name in
                // TextContent.
                _paymentWay = value;
                if (value != null)
                {
                    this.TextContent = value.Name;
                }
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            // Setting this only stores the flag; nothing here changes the panel's appearance.
            set { _isSelected = value; }
        }

        public ErpPaymentWayControl()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // Each instance gets a fixed 130 by 60 size and a bold 12-point font.
            this.Size = new Size(130, 60);
            this.Font = new Font("微软雅黑", 12, FontStyle.Bold);
        }

        private void InitEvent()
        {
        }
    }
}
