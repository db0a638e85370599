/*
 * Sets the product tile size for the quick-category layout from the product type setting and the
 * main screen width.
 */
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.BusinessControls;
using ZalneVio.CommonEntitys;

namespace ZalneVio.CashierPlugin
{
    public class NoneProductStandardListControl : BaseProductStandardListControl
    {
        public NoneProductStandardListControl()
        {
            InitControl();
        }
        private void InitControl()
        {
            // Left2 is the rounded style for this container.
            this.RoundPathStyle = RoundPathStyleEnum.Left2;
        }

        protected override void SetChildControlSize()
        {
            // Worked sizes: 55x64, or 55x85 when ProductType is 1. On screens wider than 1024 they
            // are 92x115, or 92x135 when ProductType is 1.
            int w = 55;
            int h = 64;
            if (CommonBasicData.AppConfig.ProductType == 1)
            {
                h = 85;
            }
            if (MainScreenSize.Width > 1024)
            {
                w = 92;
                h = 115;
                if (CommonBasicData.AppConfig.ProductType == 1)
                {
                    h = 135;
                }
            }
            ContentControlSize = new System.Drawing.Size(w, h);
        }
    }
}
