/*
 * Drives a customer-facing secondary screen: a top bar with logo, welcome image, running totals
 * and a product list sits above a full-area advertising image, with an optional face picture laid
 * over it. Callers feed order lines through SetProductList, then either InitLabelInfo works out
 * the amount due from the two totals shown, or SetLabelInfo sets the discount and due texts
 * directly. The callback handed to PayInfoTask shows the totals panel only while
 * LastUpdateDateTime is at most ten seconds old, and that panel's VisibleChanged handler swaps the
 * welcome image for the product list. Face display settings are read from configuration on load
 * and gate later ShowFaceImage calls.
 */
namespace ZalneVio.DoubleViewPlugin
{
    using ZalneVio.Controls;
    using ZalneVio.Entitys.ClientEntity;
    using ZalneVio.CommonData;
    using ZalneVio.Services;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class ADScreenForm : BaseScreenForm
    {
        private IContainer components = null;
        private CommonPanel cirTopBar;
        private CommonPanel cirAdImage;
        private PictureBox picLogo;
        private CommonPanel cirConsume;
        private ShowMoireTextLabel lblPayment;
        private ShowMoireTextLabel lblDiscount;
        private ShowMoireTextLabel lblConsume;
        private Label lblPaymentTitle;
        private Label lblDiscountTitle;
        private Label lblConsumeTitle;
        /// <summary>
        /// Welcome image, visible only while the totals panel is hidden.
        /// </summary>
        private PictureBox lblWelcome;
        private PictureBox picCashList;
        private PictureBox picCashMoney;
        /// <summary>
        /// Shown and hidden together with cirConsume; it receives the order lines newest first.
        /// </summary>
        private DoubleUIProductListControl panelProductList;
        //定义人脸位置
        private PictureBox imgFace;

        public ADScreenForm()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the designer sets AutoGTextPoint to true on
            // the three amount labels and this turns it off again.
            InitControl();
            this.InitEvent();
        }

        private void InitControl()
        {
            lblConsume.AutoGTextPoint = false;
            lblDiscount.AutoGTextPoint = false;
            lblPayment.AutoGTextPoint = false;
        }

        private void InitEvent()
        {
            this.Load += ADScreenForm_Load;
            // Ties the welcome image and product list to the totals panel, so every path that
            // shows or hides cirConsume also swaps them.
            this.cirConsume.VisibleChanged += CirConsume_VisibleChanged;
        }

        protected override void SetTheme()
        {
            // SetControlStyle also assigns lblPayment.ForeColor, so whichever of the two runs
            // later decides that colour.
            this.picCashList.BackgroundImage = this.Theme.GetResToImage("icon_cash_list_as");
            this.picCashMoney.BackgroundImage = this.Theme.GetResToImage("icon_cash_money_as");
            this.picLogo.BackgroundImage = GetLogoImage();
            this.lblWelcome.BackgroundImage = Theme.GetResToImage("icon_welcome_119_25_as");
            this.lblPayment.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        private void ADScreenForm_Load(object sender, EventArgs e)
        {
            this.ImageTask(delegate (Image image) {
                this.cirAdImage.BackgroundImage = image;
            });
            this.PayInfoTask(delegate () {
                // Only SetProductList moves LastUpdateDateTime; an empty unsettled list backdates
                // it by 20 seconds, so the elapsed time is at least 20 and the panel hides.
                this.cirConsume.Visible = (DateTime.Now - LastUpdateDateTime).TotalSeconds <= 10;
            });
            SetControlStyle();
            SetFaceSecondaryShow();
        }

        private void CirConsume_VisibleChanged(object sender, EventArgs e)
        {
            this.lblWelcome.Visible = !this.cirConsume.Visible;
            this.panelProductList.Visible = this.cirConsume.Visible;
        }

        public override void SetControlStyle()
        {
            Font font = null;
            Color color2 = Color.Empty;
            // color2 and font are reused across the three calls; each call overwrites them by ref
            // before they are copied to the next label.
            SetControlFontStyle("DoubleUIProductListOriginalTotal", ref color2, ref font);
            lblConsume.ForeColor = color2;
            lblConsume.Font = font;
            SetControlFontStyle("DoubleUIProductListDiscountTotal", ref color2, ref font);
            lblDiscount.ForeColor = color2;
            lblDiscount.Font = font;
            SetControlFontStyle("DoubleUIProductListObligationTotal", ref color2, ref font);
            lblPayment.ForeColor = color2;
            lblPayment.Font = font;
            this.cirConsume.Refresh();
        }

        public override void SetProductList(List<BillOrderDetailEntity> products, bool isSettleAccounts)
        {
            // Showing the panel here also fires CirConsume_VisibleChanged, which reveals the
            // product list before it is filled.
            this.cirConsume.Visible = true;
            decimal originalPriceTotal = 0;
            decimal discountTotal = 0;
            for (int i = 0; i < products.Count; i++)
            {
                var productItem = products[i];
                // Gift lines count in full as both consumption and discount; e.g. a normal line
                // (original 10, extra 2, discount 1) plus a gift (original 5, extra 0) gives 17.00
                // consumed and 6.00 discount.
                originalPriceTotal += productItem.OriginalTotal + BusinessDataCalculate.GetSubjoinAmount(productItem);
                if (productItem.IsGift)
                {
                    discountTotal += productItem.OriginalTotal + BusinessDataCalculate.GetSubjoinAmount(productItem);
                }
                else
                {
                    discountTotal += productItem.DiscountTotal;
                }
            }
            this.lblConsume.TextContent = originalPriceTotal.ToString("0.00");
            this.lblConsume.ShowMoire = originalPriceTotal > 0;
            this.lblDiscount.TextContent = discountTotal.ToString("0.00");
            this.lblDiscount.ShowMoire = discountTotal > 0;
            // Sorts a new list newest first; the caller's list keeps its order because only the
            // parameter is reassigned.
            products = products.OrderByDescending(p => p.CreateDatetime).ToList();
            this.panelProductList.SetDatas(products);
            // A settled order restarts the ten-second window; an unsettled non-empty list leaves
            // the timestamp untouched.
            if (isSettleAccounts)
            {
                LastUpdateDateTime = DateTime.Now;
            }
            else
            {
                if (products.Count <= 0)
                {
                    LastUpdateDateTime = DateTime.Now.AddSeconds(-20);
                }
            }
        }

        /// <summary>
        /// Reads the totals back from the label texts, so it reflects the last SetProductList or
        /// SetLabelInfo call.
        /// </summary>
        public override void InitLabelInfo()
        {
            // A text that fails to parse counts as 0; with 17.00 and 6.00 shown, the amount due
            // becomes 11.00.
            decimal.TryParse(this.lblConsume.TextContent, out decimal paymentPriceTotal);
            decimal.TryParse(this.lblDiscount.TextContent, out decimal discountTotal);
            var obligation = paymentPriceTotal - discountTotal;
            this.lblPayment.TextContent = obligation.ToString("0.00");
            // A negative result is still written but gets no moiré, just like zero.
            this.lblPayment.ShowMoire = obligation > 0;
        }

        public override void SetLabelInfo(string discountString, string obligationString)
        {
            this.lblDiscount.TextContent = discountString;
            // Text that is not a number is shown as given, without moiré.
            this.lblDiscount.ShowMoire = decimal.TryParse(discountString, out decimal discountDecimal) && discountDecimal > 0;
            this.lblPayment.TextContent = obligationString;
            this.lblPayment.ShowMoire = decimal.TryParse(obligationString, out decimal obligationDecimal) && obligationDecimal > 0;
        }

        public override Size GetADImageSize()
        {
            // The panel fills the form below the top bar, so this follows the form size (1920 by
            // 980 at design time).
            return this.cirAdImage.Size;
        }

        /// <summary>
        /// 设置面部识别副屏幕显示
        /// </summary>
        public override void SetFaceSecondaryShow()
        {
            // Hidden first so a disabled setting leaves nothing on screen from an earlier call.
            this.imgFace.Visible = false;
            var showSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FaceRecogSecondaryShow");
            // Cached for ShowFaceImage, which reads it from other threads through Invoke.
            ImgFaceShow = showSelectConfig.IsSelected;
            if (showSelectConfig.IsSelected)
            {
                var showSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("SecondaryShowSize");
                imgFace.Size = new Size(showSizeConfig.Width, showSizeConfig.Height);
                var showPositionConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SecondaryShowAlignment");
                // Places the picture 10 pixels inside a corner or at the centre, adding the top
                // bar height on the vertical; e.g. with a 1920 by 980 ad area, a 320 by 240
                // picture and a 100 high bar, value 2 gives (800, 470) and value 4 gives (1590,
                // 830). Any other value keeps the current location.
                switch (showPositionConfig.TypeValue)
                {
                    case 0:
                        imgFace.Location = new Point(cirAdImage.Location.X + 10, cirAdImage.Location.Y + 10);
                        break;
                    case 1:
                        imgFace.Location = new Point(cirAdImage.Width - imgFace.Width - 10, cirAdImage.Location.Y + 10);
                        break;
                    case 2:
                        imgFace.Location = new Point((cirAdImage.Width - imgFace.Width) / 2, (cirAdImage.Height - imgFace.Height) / 2 + cirTopBar.Height);
                        break;
                    case 3:
                        imgFace.Location = new Point(cirAdImage.Location.X + 10, cirAdImage.Height - imgFace.Height + cirTopBar.Height - 10);
                        break;
                    case 4:
                        imgFace.Location = new Point(cirAdImage.Width - imgFace.Width - 10, cirAdImage.Height - imgFace.Height + cirTopBar.Height - 10);
                        break;
                }
            }
        }

        /// <summary>
        /// 显示人脸图片
        /// </summary>
        /// <param name="image"></param>
        public override void ShowFaceImage(Image image)
        {
            // A null image or disabled setting hides the picture instead of clearing it, so the
            // last image stays assigned.
            if (image == null || !ImgFaceShow)
            {
                imgFace.Invoke(new Action(() =>
                {
                    imgFace.Visible = false;
                }));
            }
            else
            {
                // The form's Invoke, as the picture has no window of its own before it is first
                // shown, and the picture's Invoke would then run on the calling thread.
                this.Invoke(new Action(() =>
                {
                    imgFace.Image = image;
                    // Setting Visible only when it changes avoids extra layout work for each new
                    // image.
                    if (!imgFace.Visible)
                    {
                        imgFace.Visible = true;
                    }
                }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
