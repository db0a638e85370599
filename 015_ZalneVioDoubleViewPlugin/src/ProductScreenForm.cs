/*
 * Drives the product screen: product lines come into SetProductList, which fills the list and sets
 * the consumed and discount totals, while the amount due is set either by InitLabelInfo from those
 * two labels' text or directly by SetLabelInfo. On load the form hands callbacks to the base
 * form's ImageTask and PayInfoTask, applies the configured cart width, and sets up the optional
 * face picture. Resizing the cart panel re-lays out the header titles, the top-right strip and the
 * three pay labels in proportion to its width. SetFaceSecondaryShow must run before ShowFaceImage,
 * because it sets ImgFaceShow, which decides whether the picture may appear.
 */
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Resources;
using ZalneVio.CommonLibrary;
using System.Drawing;
using ZalneVio.Entitys;

namespace ZalneVio.DoubleViewPlugin
{
    /// <summary>
    /// 商品显示屏
    /// </summary>
    public partial class ProductScreenForm : BaseScreenForm
    {
        public ProductScreenForm()
        {
            // Must come first: InitControl and InitEvent use controls that only exist once this
            // has run.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化编辑控件
        /// </summary>
        private void InitControl()
        {
            this.lblConsume.AutoGTextPoint = false;
            this.lblDiscount.AutoGTextPoint = false;
            this.lblPayment.AutoGTextPoint = false;
        }

        /// <summary>
        /// 初始化事件绑定
        /// </summary>
        private void InitEvent()
        {
            this.Load += ProductScreenForm_Load;
            #region 调整大小功能
            // Wired after InitializeComponent, so designer sizing does not run the handler; it
            // first runs when RefreshShoppingCardWidth gives the panel a different width.
            this.cirProductPanel.SizeChanged += ShoppingCart_SizeChanged;
            #endregion
        }

        /// <summary>
        /// 根据皮肤设置界面的样式
        /// </summary>
        protected override void SetTheme()
        {
            this.logo.BackgroundImage = this.GetLogoImage();
            this.welcome.BackgroundImage = this.Theme.GetResToImage("icon_welcome_119_25_as");
            // SetControlStyle runs next and sets lblPayment.ForeColor again from the font
            // configuration, so that value is the one shown.
            this.lblPayment.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            //底部
            this.SetControlStyle();
            base.SetTheme();
        }

        protected override Image GetDefaultImage()
        {
            Image defaltImg = this.Theme.GetResToImage("auxiliary_16_9_background");
            // The 16:9 background stays the default for any ratio other than the 4 by 3 that
            // GetImageScale can report.
            Size imageScale = this.Width.GetImageScale(this.Height);
            if (imageScale.Width == 4 && imageScale.Height == 3)
            {
                defaltImg = this.Theme.GetResToImage("auxiliary_background");
                if (CommonBasicData.AppConfig.ScreenType == (int)ScreenTypeEnum.Advertisement)
                {
                    defaltImg = this.Theme.GetResToImage("auxiliary_4_3_h665_background");
                }
            }
            return defaltImg;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductScreenForm_Load(object sender, EventArgs e)
        {
            this.ImageTask(image =>
            {
                //显示图片
                this.cirAdImage.BackgroundImage = image;
            });
            // The callback empties the list and writes 0.00 to all three amounts.
            this.PayInfoTask(() =>
            {
                //显示支付信息
                this.panelProductList.SetDatas(new List<BillOrderDetailEntity>());
                this.lblConsume.TextContent = "0.00";
                this.lblDiscount.TextContent = "0.00";
                this.lblPayment.TextContent = "0.00";
            });
            //调整购物车宽度
            this.RefreshShoppingCardWidth();
            //应用控件样式
            this.SetControlStyle();
            this.SetFaceSecondaryShow();
        }

        /// <summary>
        /// 购物车大小改变时需要重新位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShoppingCart_SizeChanged(object sender, EventArgs e)
        {
            this.cirTopBarRight.Width = this.cirProductPanel.Width;
            //欢迎语调整位置
            this.welcome.Location = new Point((this.cirTopBarRight.Width - this.welcome.Width) / 2, (this.cirTopBarRight.Height - this.welcome.Height) / 2);
            //找到左侧最大宽度计算占比
            this.cirHeader.Width = this.cirProductPanel.Width;
            // Header titles scale from a 375 pixel layout; at width 400, 400*135/375 = 144 puts
            // label4 at 144, then 96-pixel steps put label1 at 240 and label6 at 336.
            // Convert.ToInt32 rounds halves to even.
            double widthSize = Convert.ToInt32(this.cirHeader.Width * 135 / 375.0);
            double titleLocX = widthSize;
            label4.Location = new Point((int)titleLocX, label4.Location.Y);
            widthSize = Convert.ToInt32(this.cirHeader.Width * 90 / 375.0);
            titleLocX += widthSize;
            label1.Location = new Point((int)titleLocX, label1.Location.Y);
            titleLocX += widthSize;
            label6.Location = new Point((int)titleLocX, label6.Location.Y);

            // Integer division: at 375 each third is 125; at 400 it is 133, leaving one pixel on
            // the right.
            int width = this.cirProductPanel.Width / 3;
            lblConsumeTitle.Location = new Point(0, lblConsumeTitle.Location.Y);
            lblDiscountTitle.Location = new Point(width, lblDiscountTitle.Location.Y);
            lblPaymentTitle.Location = new Point(width * 2, lblPaymentTitle.Location.Y);

            this.lblConsume.Width = width;
            this.lblConsume.Location = new Point(0, this.lblConsume.Location.Y);
            this.lblDiscount.Width = width;
            this.lblDiscount.Location = new Point(width, this.lblDiscount.Location.Y);
            this.lblPayment.Width = width;
            this.lblPayment.Location = new Point(width * 2, this.lblPayment.Location.Y);
        }

        public override void RefreshShoppingCardWidth()
        {
            LocationSizeConfig sizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("DoubleUIShoppingCardWidth");
            // The panel is docked right, so the docked-fill ad area takes whatever width is left.
            this.cirProductPanel.Width = sizeConfig.Width;
        }

        public override void SetControlStyle()
        {
            panelProductList.SetControlStyle();
            //显示原价
            Font font = null;
            Color color = Color.Empty;
            // color and font are passed by ref and not reset between calls, so each label takes
            // whatever the variables hold after its own call.
            this.SetControlFontStyle("DoubleUIProductListOriginalTotal", ref color, ref font);
            this.lblConsume.ForeColor = color;
            this.lblConsume.Font = font;
            //显示折扣
            this.SetControlFontStyle("DoubleUIProductListDiscountTotal", ref color, ref font);
            this.lblDiscount.ForeColor = color;
            this.lblDiscount.Font = font;
            //显示应付金额
            this.SetControlFontStyle("DoubleUIProductListObligationTotal", ref color, ref font);
            this.lblPayment.ForeColor = color;
            this.lblPayment.Font = font;
            // Repaints the pay strip so the new fonts and colours appear at once.
            this.cirPayinfo.Refresh();
        }

        /// <summary>
        /// 添加产品列表
        /// </summary>
        /// <param name="products">产品列表</param>
        /// <param name="isSettleAccounts"></param>
        public override void SetProductList(List<BillOrderDetailEntity> products, bool isSettleAccounts)
        {
            this.cirProductPanel.Visible = true;
            decimal paidTotal = 0;
            decimal discountTotal = 0;
            // products must not be null. An empty list gives 0.00 for both totals with the moire
            // effect off.
            for (int i = 0; i < products.Count; i++)
            {
                BillOrderDetailEntity item = products[i];
                // Each line counts its original total plus its extra amount. A gift counts that
                // whole sum as discount: original 10 plus 2 extra gives 12 consumed and 12
                // discount. Other lines add their own DiscountTotal instead.
                decimal itemTotal = item.OriginalTotal + item.GetSubjoinAmount();
                paidTotal += itemTotal;
                if (item.IsGift)
                {
                    discountTotal += itemTotal;
                }
                else
                {
                    discountTotal += item.DiscountTotal;
                }
            }
            //显示支付金额
            this.lblConsume.TextContent = paidTotal.ToString("0.00");
            this.lblConsume.ShowMoire = paidTotal > 0;
            //显示优惠金额
            this.lblDiscount.TextContent = discountTotal.ToString("0.00");
            this.lblDiscount.ShowMoire = discountTotal > 0;
            //显示产品列表
            products = products.OrderByDescending(p => p.CreateDatetime).ToList();
            this.panelProductList.SetDatas(products);
            //重新赋值信息展示的最新时间
            if (isSettleAccounts)
            {
                // Only settled bills move the timestamp; plain list updates leave it as it was.
                this.LastUpdateDateTime = DateTime.Now;
            }
        }
        /// <summary>
        /// 显示金额信息
        /// </summary>
        public override void InitLabelInfo()
        {
            decimal paidTotal;
            // Reads back the text SetProductList wrote; text that fails to parse counts as 0. For
            // 12.00 and 3.50, the amount due is 8.50, and a result of zero or below turns the
            // effect off.
            decimal.TryParse(this.lblConsume.TextContent, out paidTotal);
            decimal discounTotal;
            decimal.TryParse(this.lblDiscount.TextContent, out discounTotal);
            decimal obligationTotal = paidTotal - discounTotal;
            //显示应付金额
            this.lblPayment.TextContent = obligationTotal.ToString("0.00");
            this.lblPayment.ShowMoire = obligationTotal > 0;
        }

        /// <summary>
        /// 显示金额信息
        /// </summary>
        /// <param name="discountString">折扣金额</param>
        /// <param name="obligationString">应付金额</param>
        public override void SetLabelInfo(string discountString, string obligationString)
        {
            //显示折扣
            this.lblDiscount.TextContent = discountString;
            decimal discountTotal;
            // The strings are shown as given; the effect turns on only when a string parses to a
            // positive number.
            lblDiscount.ShowMoire = decimal.TryParse(discountString, out discountTotal) && discountTotal > 0;

            this.lblPayment.TextContent = obligationString;
            decimal obligationTotal;
            lblPayment.ShowMoire = decimal.TryParse(obligationString, out obligationTotal) && obligationTotal > 0;
        }

        /// <summary>
        /// 获取广告图片区域大小
        /// </summary>
        public override System.Drawing.Size GetADImageSize()
        {
            return this.cirAdImage.Size;
        }

        public override void SetFaceSecondaryShow()
        {
            // Hidden first, so turning the setting off, or an unknown alignment value, never
            // leaves a stale picture showing.
            this.imgFace.Visible = false;
            LocationSelectConfig locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FaceRecogSecondaryShow");
            // Stored for ShowFaceImage, which refuses to show the picture while this is false.
            this.ImgFaceShow = locationSelectConfig.IsSelected;
            if (locationSelectConfig.IsSelected)
            {
                LocationSizeConfig imageSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("SecondaryShowSize");
                this.imgFace.Size = new Size(imageSizeConfig.Width, imageSizeConfig.Height);
                LocationTypeConfig imageLocTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SecondaryShowAlignment");
                // Values outside 0 to 4 keep the picture's previous location.
                switch (imageLocTypeConfig.TypeValue)
                {
                    case 0:
                        //左上角
                        this.imgFace.Location = new Point(this.cirAdImage.Location.X + 10, this.cirAdImage.Location.Y + 10);
                        break;
                    case 1:
                        //右上角
                        this.imgFace.Location = new Point(this.cirAdImage.Width - this.imgFace.Width - 10, this.cirAdImage.Location.Y + 10);
                        break;
                    case 2:
                        //居中
                        this.imgFace.Location = new Point((this.cirAdImage.Width - this.imgFace.Width) / 2, (this.cirAdImage.Height - this.imgFace.Height) / 2 + this.cirTopBar.Height);
                        break;
                    case 3:
                        //左下角
                        this.imgFace.Location = new Point(this.cirAdImage.Location.X + 10, this.cirAdImage.Height - this.imgFace.Height + this.cirTopBar.Height - 10);
                        break;
                    case 4:
                        //右下角
                        this.imgFace.Location = new Point(this.cirAdImage.Width - this.imgFace.Width - 10, this.cirAdImage.Height - this.imgFace.Height + this.cirTopBar.Height - 10);
                        break;
                }
            }
        }

        public override void ShowFaceImage(Image image)
        {
            if (image == null || !this.ImgFaceShow)
            {
                // Invoke runs the hide on the UI thread and blocks the caller until it has run.
                this.imgFace.Invoke(new Action(() =>
                {
                    this.imgFace.Visible = false;
                }));
            }
            else
            {
                // The form's Invoke, as the picture has no window of its own before it is first
                // shown, and the picture's Invoke would then run on the calling thread.
                this.Invoke(new Action(() =>
                {
                    this.imgFace.Image = image;
                    // Setting Visible only when hidden avoids a needless change on every new
                    // frame.
                    if (!this.imgFace.Visible)
                    {
                        this.imgFace.Visible = true;
                    }
                }));
            }
        }
    }
}
