/*
 * Bill payment panel that adds nothing to BaseNowBillPayInfoControl.
 */
using System.Windows.Forms;
using ZalneVio.BusinessControls;
namespace ZalneVio.CashierPlugin
{
    public class ProductNowBillPayInfoControl : BaseNowBillPayInfoControl
    {
        public ProductNowBillPayInfoControl()
        {
        }
    }
}
