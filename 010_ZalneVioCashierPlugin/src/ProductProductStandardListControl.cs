/*
 * Sets the product tile size for the category layout from the product type setting and the main
 * screen width.
 */
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.BusinessControls;
namespace ZalneVio.CashierPlugin
{
    public class ProductProductStandardListControl : BaseProductStandardListControl
    {
        public ProductProductStandardListControl()
        {
            InitControl();
        }
        private void InitControl()
        { 
        }

        protected override void SetChildControlSize()
        {
            // Worked sizes: 80x64, or 80x110 when ProductType is 1. On screens wider than 1024
            // they are 125x115, or 125x155 when ProductType is 1.
            int w = 80;
            int h = 64;
            if (CommonBasicData.AppConfig.ProductType == 1)
            {
                h = 110;
            }
            if (MainScreenSize.Width > 1024)
            {
                w = 125;
                h = 115;
                if (CommonBasicData.AppConfig.ProductType == 1)
                {
                    h = 155;
                }
            }
            ContentControlSize = new System.Drawing.Size(w, h);
        }
    }
}
