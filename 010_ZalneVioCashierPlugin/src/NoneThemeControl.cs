/*
 * A cashier screen layout that gives the designer-built child controls to the general members the
 * theme logic uses (weightControl, panelMember, panelCategory and so on) and wires the operation
 * and payment buttons. It stacks the right-hand column on each layout refresh and resizes the cart
 * when the serial-number box shows or hides. On load it offers to switch to a newer cashier type,
 * and it fills the product list one page at a time for the selected category.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public partial class NoneThemeControl : BaseThemeModelControl
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public NoneThemeControl()
        {
            // InitializeComponent must run first, because InitControl and InitEvent read the child
            // controls it creates and would hit null references otherwise.
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化需要用到的控件
        /// </summary>
        private void InitControl()
        {
            // Each assignment points a general member at the concrete control from the designer,
            // so any logic working through these members acts on the controls actually shown.
            this.weightControl = noneWeightControl;

            this.panelMember = memberControl;

            this.panelCategory = categoryControl;

            this.panelStandard = standardControl;

            this.panelOldOrder = oldOrderControl;

            this.panelNowOrder = nowOrderControl;

            this.txtSerialNumber = serialNumberControl;

            this.txtSearch = searchControl;

            this.panelShoppingCart = shoppingCartControl;

            this.multiKeyboard = multiFunctionKeyboard;

            this.txtSerialNumber.ContentTextBox.DefaultText = "请输入序列号搜索商品";

            this.txtSearch.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";
        }

        /// <summary>
        /// 初始化控件事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += NoneThemeControl_Load;

            // Hang-up and clear-cart share one handler, so that handler has to tell the two
            // buttons apart by sender.
            panelOperation.HangUpButton.Click += PanelMoreButtons_ContentControlClick;

            panelOperation.ClearShoppingCartButton.Click += PanelMoreButtons_ContentControlClick;

            panelOperation.MoreButton.Click += MoreButton_Click;

            panelOperation.PageButton.PageUp += PageButton_PageUp;

            panelOperation.PageButton.PageDown += PageButton_PageDown;

            // The lambdas drop sender and args, so each payment button simply runs its keyboard
            // action, the same method its ShortcutsKeyId names.
            this.btnOnlinePay.Click += (o, args) => { KeyboardVeltaTro(); };

            this.btnMoneyPay.Click += (o, args) => { KeyboardCashPay(); };

            this.btnAddPay.Click += (o, args) => { KeyboardPayMoney(); };
        }

        #endregion

        #region 外观设置

        /// <summary>
        /// 设置主题样式
        /// </summary>
        protected override void SetTheme()
        {
            // The online-pay caption comes from the configured pay type name, because the designer
            // leaves its text empty.
            this.btnOnlinePay.TextContent = CommonBasicData.PayTypeName;

            this.btnAddPay.BackColor = Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }

        /// <summary>
        /// 重新设置界面布局尺寸
        /// </summary>
        protected override void RefreshLayout()
        {
            // With serial numbers enabled the search panel grows to hold the second box: that box
            // sits at Y 56 with height 40, and 8 px of padding gives 104.
            if (CommonBasicData.ServerConfig.IsEnableSerialNumber)
            {
                this.panelSearch.Height = 104;
            }

            // tempY stacks the right column from the top with an 8 px gap after each panel. With
            // the weight panel shown (height 98), the member panel lands at 106 and the category
            // panel at 212, and a 696-high control leaves the category 484 high.
            int tempY = 0;

            //显示重量控件设置
            if (this.noneWeightControl.AutoEnter)
            {
                this.noneWeightControl.Location = new System.Drawing.Point(this.Width - this.noneWeightControl.Width, 0);

                tempY += this.noneWeightControl.Height + 8;
            }

            this.panelMember.Location = new System.Drawing.Point(this.Width - this.panelMember.Width, tempY);

            tempY += this.panelMember.Height + 8;

            // The category panel fills the remaining height at the right edge, and the standard
            // list takes the same height directly to its left, so a width of 936 puts them at X
            // 824 and X 524.
            this.panelCategory.Size = new System.Drawing.Size(112, this.Height - tempY);

            this.panelCategory.Location = new System.Drawing.Point(this.Width - this.panelCategory.Width, tempY);

            this.panelStandard.Size = new System.Drawing.Size(300, this.panelCategory.Height);

            this.panelStandard.Location = new System.Drawing.Point(this.panelCategory.Location.X - this.panelStandard.Width, tempY);

            // Integer arithmetic, so a 516-wide info panel gives the new-order panel 516*55/100 =
            // 283.
            this.panelNowOrder.Width = this.panelPayInfo.Width * 55 / 100;

            // The keyboard's right edge sits 16 px left of the standard list, and its top aligns
            // with the cart title.
            this.multiFunctionKeyboard.Location = new System.Drawing.Point(this.standardControl.Location.X - this.multiFunctionKeyboard.Width - 16, this.panelShoppingCartTitle.Location.Y);
        }

        /// <summary>
        /// 设置退货搜索条样式
        /// </summary>
        protected override void SetRefundSerialNumberStyle()
        {
            base.SetRefundSerialNumberStyle();

            // The search height resets to 56 on every call and grows to 104 only while the serial
            // box is visible, so repeated calls never keep adding height.
            if (CommonBasicData.ServerConfig.IsEnableSerialNumber)
            {
                this.panelSearch.Height = 56;
                if (this.txtSerialNumber.Visible)
                {
                    this.panelSearch.Height = 104;
                }

                // The cart fills the gap between the search panel's bottom and the operation
                // panel's top: search at 98 with height 104 and operation at 544 gives a cart at
                // 202 that is 342 high. InitPropertys runs after the resize.
                this.panelShoppingCart.Height = this.panelOperation.Location.Y - (this.panelSearch.Location.Y + this.panelSearch.Height);

                this.panelShoppingCart.Location = new System.Drawing.Point(this.panelShoppingCart.Location.X, this.panelSearch.Location.Y + this.panelSearch.Height);

                this.panelShoppingCart.InitPropertys();
            }
        }

        /// <summary>
        /// 因为没显示会员的标签，所以无需重新设置
        /// </summary>
        protected override void RefreshMemberControlSize()
        {
        }

        #endregion

        #region 站点模式和旧版收银界面切换

        /// <summary>
        /// 在当前界面加载完成后，立即执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NoneThemeControl_Load(object sender, EventArgs e)
        {
            // On confirmation the config is saved before RefreshCashierUI runs, so the chosen
            // cashier type is already stored when the UI rebuilds.
            if (MessageBoxEx.ShowQuestion("新版收银界面已完成，是否立即切换？", "当前版本收银界面将不在维护，请尽快切换到最新版本的收银功能界面！" + Environment.NewLine + "点击确定，立即切换到新的收银界面。"))
            {
                CommonBasicData.AppConfig.CashierType = CashierTypeEnum.NoneWhite;

                ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);

                CommonData.CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshCashierUI, new object[] { false });
            }
        }

        #endregion

        /// <summary>
        /// Loads one page of products for the clicked category into the standard list, and does
        /// nothing when no category is selected.
        /// </summary>
        protected override void PanelCategory_ContentControlClick(object sender, EventArgs e)
        {
            var category = this.panelCategory.CurrentSelectData;

            if (category == null)
            {
                return;
            }

            // Every category except -999 is searched by keyword in the database. For -999 the rows
            // come from the member panel's MemberStandards list instead.
            if (category.Id != -999)
            {
                var locationConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");

                var input = new SelectProductKeywordInput()
                {
                    Category = category,
                    Keywords = this.txtSearch.TextBoxText,
                    SelectModelSpec = locationConfig.IsSelected
                };

                // The total count is read first, because GetPagingRange needs it to clip the last
                // page before the page itself is fetched.
                var count = IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, new object[] { input });

                int startIndex;

                int dataCount;

                GetPagingRange(count, out startIndex, out dataCount);

                input.SkipCount = startIndex;

                input.MaxResultCount = dataCount;

                var datas = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByKeywords, new object[] { input });

                //3.显示值
                this.panelStandard.SetPageDatas(datas);
            }
            else
            {
                int startIndex;

                int dataCount;

                GetPagingRange(this.panelMember.MemberStandards.Count, out startIndex, out dataCount);

                // The page is cut from MemberStandards, and only those ids are sent to the query,
                // together with the same start and count.
                var datas = this.panelMember.MemberStandards.GetRange(startIndex, dataCount);

                var pageDatas = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByStandardIds, new object[] { category, datas.Select(s1 => s1.Id).ToList(), true, false, startIndex, dataCount });

                this.panelStandard.SetPageDatas(pageDatas);
            }

            //计算当前页的起始位置和数量
            void GetPagingRange(int dataTotalCount, out int startIndex, out int dataCount)
            {
                // Only a change of category resets to page 1 and stores the total. Re-clicking the
                // same category keeps the current page, which lets the page buttons step through
                // it.
                if (_currentCategory == null || _currentCategory.Id != category.Id)
                {
                    this.panelStandard.CurrentPage = 1;

                    this.panelStandard.DataCountTotal = dataTotalCount;

                    _currentCategory = category;
                }

                // Example: PageCount 10, CurrentPage 3, total 25 gives start 20, and the count of
                // 10 is then clipped to 5.
                startIndex = (this.panelStandard.CurrentPage - 1) * this.panelStandard.PageCount;

                dataCount = this.panelStandard.PageCount;

                if (dataCount > this.panelStandard.DataCountTotal - startIndex)
                {
                    dataCount = this.panelStandard.DataCountTotal - startIndex;
                }
            }
        }
    }
}
