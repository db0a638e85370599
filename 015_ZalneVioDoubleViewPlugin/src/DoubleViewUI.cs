/*
 * Runs the secondary, customer-facing screen and forwards point-of-sale events to it.
 * InitDoubleData builds the screen form for the configured screen type, loads and filters its
 * display settings, and either shows it or hides it. The other attributed handlers pass product
 * lists, totals, list width, style, sort order and face-scan images to that form. They do nothing
 * until InitDoubleData has created the form, and the product and price handlers also skip updates
 * while the form is hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.DoubleViewPlugin
{
    /// <summary>
    /// Drives the customer-facing screen; its attributed methods are matched to common method types
    /// by ZalneVioCommonMethod.
    /// </summary>
    public class DoubleViewUI : BaseUserControl, IPlugin
    {

        /// <summary>
        /// 双屏显示
        /// </summary>
        private BaseScreenForm _doubleUI;

        /// <summary>
        /// Container made in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 插件主控件
        /// </summary>
        public System.Windows.Forms.Control PluginContentControl
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// 所有控件初始化完成
        /// </summary>
        public bool InitControlCompleted { get; set; }

        public PluginInfoEntity PluginInfo { get; private set; }

        public DoubleViewUI()
        {
            // FunctionPlugin is false and the button name must match the host's button; Sort 9999
            // puts the plugin at the far end of any ordering by Sort.
            PluginInfo = new PluginInfoEntity()
            {
                FunctionPlugin = false,
                PluginButtonName = "DoubleView",//要与按钮名称相对应
                Sort = 9999
            };
            InitializeComponent();
        }

        protected override void SetTheme()
        {
            base.SetTheme();
        }

        /// <summary>
        /// 加载此插件时处理什么事务,返回值为用户是否有权限使用此功能，如果没有权限，则返回FALSE
        /// </summary>
        /// <returns>此插件是否加载成功</returns>
        public bool SwitchPluginHandle()
        {
            // Always true, so every user may load this plugin.
            return true;
        }

        public bool KeysValueHandled(System.Windows.Forms.KeyEventArgs key)
        {
            // Returns false, so this plugin never consumes a key press.
            return false;
        }

        /// <summary>
        /// 初始化给第二屏提供的数据
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.InitDoubleData)]
        void InitDoubleData()
        {
            // Closes any earlier form first, so calling init again leaves only one secondary
            // window open.
            if (_doubleUI != null)
            {
                _doubleUI.Close();
                _doubleUI = null;
            }

            // The stored integer is cast to ScreenTypeEnum: Advertisement builds ADScreenForm and
            // Commodity builds ProductScreenForm.
            switch ((ScreenTypeEnum)CommonBasicData.AppConfig.ScreenType)
            {
                case ScreenTypeEnum.Advertisement:
                    _doubleUI = new ADScreenForm();
                    break;
                case ScreenTypeEnum.Commodity:
                    _doubleUI = new ProductScreenForm();
                    break;
            }

            DoubleUIEntity doubleUI = ExtensionLibrary.GetConfig<DoubleUIEntity>(GlobalField.DoubleUIConfigPath);
            // Drops images whose Type equals LogoText and sorts the rest by RowIndex, so rows 3,
            // 1, 2 are shown as 1, 2, 3.
            doubleUI.Images = doubleUI.Images.Where(img => img.Type != DoubleUIImageEntity.LogoText).OrderBy(img => img.RowIndex).ToList();

            if (doubleUI.IsShowDoubleUI)//显示副屏
            {
                // Config is applied before Show, and the labels are set up only after
                // InitProductsToDouble has pushed the current products.
                _doubleUI.SetDoubleConfig(doubleUI);
                _doubleUI.Show();
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.InitProductsToDouble);

                _doubleUI.InitLabelInfo();
            }
            else
                _doubleUI.Hide();

        }

        /// <summary>
        /// 发送商品数据到副FORM
        /// </summary>
        /// <param name="products"></param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ProductDataChanged)]
        void ProductDataChanged(List<BillOrderDetailEntity> products, bool isSettleAccounts)
        {
            // Product updates that arrive before init, or while the screen is hidden, are dropped
            // and not queued.
            if (_doubleUI == null)
                return;
            if (!_doubleUI.Visible)
                return;

            // Set to the largest DateTime on every product change, before the new list is handed
            // over.
            _doubleUI.LastUpdateDateTime = DateTime.MaxValue;

            _doubleUI.SetProductList(products, isSettleAccounts);
        }

        /// <summary>
        /// 价格发生改变
        /// </summary>
        /// <param name="discountTotal">优惠总额</param>
        /// <param name="obligationTotal">应收总额</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.PriceRefresh)]
        void PriceRefresh(decimal discountTotal, decimal obligationTotal)
        {
            // Same guard as for product changes: totals are ignored until the form exists and is
            // visible.
            if (_doubleUI == null)
                return;
            if (!_doubleUI.Visible)
                return;

            // Both totals are formatted to two decimals, so 12.5 becomes "12.50" and 3.456 becomes
            // "3.46".
            _doubleUI.SetLabelInfo(discountTotal.ToString("0.00"), obligationTotal.ToString("0.00"));
        }

        /// <summary>
        /// 刷新副屏商品列表宽度
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.DoubleUIShoppingCardWidthRefresh)]
        void RefreshDoubleUIShoppingCardWidth()
        {
            // The null-conditional call makes this a no-op before InitDoubleData has run.
            _doubleUI?.RefreshShoppingCardWidth();
        }

        /// <summary>
        /// 刷新副屏控件样式(商品明细列表0.5)
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.RefreshSecondaryDisplayControlStyle)]
        void RefreshControlStyle()
        {
            _doubleUI?.SetControlStyle();
        }

        /// <summary>
        /// 设置副屏商品列表排序方式
        /// </summary>
        /// <param name="sortType">true:正序 false:倒序</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.SetDoubleUIShoppingCartSortType)]
        void SetDoubleUIShoppingCartSortType(bool sortType)
        {
            if (_doubleUI != null)
            {
                // Stored on the form, where true means ascending and false means descending order.
                _doubleUI.ProductListSortType = sortType;
            }
        }

        /// <summary>
        /// 获取副屏广告图片尺寸
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.GetDoubleADImgSize)]
        Size GetDoubleADImageSize()
        {
            // Passes the request straight to the current form's GetADImageSize.
            return _doubleUI.GetADImageSize();
        }

        /// <summary>
        /// 副屏显示扫脸小屏
        /// </summary>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.FaceSecondaryShow)]
        protected void FaceSecondaryShow()
        {
            _doubleUI?.SetFaceSecondaryShow();
        }

        /// <summary>
        /// 副屏显示扫脸会员头像
        /// </summary>
        /// <param name="img">头像image</param>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.SetSecondaryFaceImage)]
        protected void SetSecondaryFaceImage(object img)
        {
            // The as cast turns any non-Image argument into null, and that null is what reaches
            // ShowFaceImage.
            var faceImage = img as Image;
            _doubleUI?.ShowFaceImage(faceImage);
        }

        protected override void Dispose(bool disposing)
        {
            // Frees owned components only on an explicit dispose, then lets the base class finish.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
