/*
 * Represents one selectable payment-method button, 130x60 with a bold 12pt font. Assigning
 * PaymentWay sets the button text from the method's name and, when ShowShortcutKey is on, its
 * shortcut key.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 付款方式
    /// </summary>
    public class PaymentWayControl : CommonPanel
    {
        PaymentWayEntity _paymentWay;
        bool _isSelected = false;

        /// <summary>
        /// 是否显示付款方式快捷键
        /// 如果付款方式有快捷键，可以设置为显示快捷键，以便收款员操作
        /// </summary>
        public bool ShowShortcutKey { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public PaymentWayEntity PaymentWay
        {
            get { return _paymentWay; }
            set
            {
                _paymentWay = value;

                // Assigning null keeps whatever text was shown before.
                if (value != null)
                {
                    // The text is built only at assignment time, so ShowShortcutKey must be set
                    // before PaymentWay. Changing it afterwards does not update the text. For
                    // example, "Cash" with key "F1" shows "Cash(F1)".
                    string showName = value.Name;
                    if (ShowShortcutKey && !string.IsNullOrWhiteSpace(value.ShortcutKey))
                    {
                        showName += "(" + value.ShortcutKey + ")";
                    }
                    this.TextContent = showName;
                }
            }
        }

        /// <summary>
        /// 是否已经选中
        /// </summary>
        public bool IsSelected
        {
            // Stores the flag only. Nothing in this class repaints or restyles when it changes.
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        /// <summary>构造函数</summary>
        public PaymentWayControl()
        {
            InitControl();
            InitEvent();
        }

        void InitControl()
        {
            this.Size = new Size(130, 60);
            this.Font = new Font("微软雅黑", 12, FontStyle.Bold);
        }

        void InitEvent()
        {
        }
    }
}
