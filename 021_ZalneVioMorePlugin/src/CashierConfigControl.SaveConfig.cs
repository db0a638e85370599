/*
 * Copies the cashier settings shown on the form into the local configuration entries, refreshes
 * the parts of the cashier screen that depend on them, and then saves the whole entry collection
 * to the database. Each block loads an entry by its string key with GetConfigData, copies the
 * control's value into it and stores it back with SetConfigData, and most layout settings call
 * CommonMethodExecution.ExecutionMethod to redraw the affected area. Several inputs are checked
 * against ranges or permissions, and a failed check returns false at once. The later blocks and
 * the final database write are then skipped, even though the blocks before it have already run. A
 * few settings go to CommonBasicData.AppConfig instead of a location entry. Changing the wholesale
 * price type can also update product prices through the database layer.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// POS系统配置菜单
    /// </summary>
    public partial class CashierConfigControl : BaseSystemConfigControl
    {
        /// <summary>
        /// 保存配置
        /// </summary>
        public override bool SaveConfig()
        {
            //配置信息集合
            LocationTypeConfig LocationTypeConfigInfo = null;
            // These locals, and the type-config local above, are reused for one setting after
            // another; each block reloads its local from GetConfigData by key before reading it,
            // so no value carries over from one setting to the next.
            LocationSelectConfig LocationSelectConfigInfo = null;
            LocationSizeConfig LocationSizeConfigInfo = null;
            LocationCountConfig LocationCountConfigInfo = null;
           
           
            //筛选样式
            LocationTypeConfigInfo = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
            // The combo box's zero-based SelectedIndex is stored directly as the type value, and
            // the entry is written only when it differs from what is stored.
            if (LocationTypeConfigInfo.TypeValue != this.cmbSearchProductSort.ComboBox.SelectedIndex)
            {
                LocationTypeConfigInfo.TypeValue = this.cmbSearchProductSort.ComboBox.SelectedIndex;
                // Every location entry in this method is stored with SetConfigData(..., false);
                // the database write at the end of the method is a separate step.
                CommonLocationConfigs.SetConfigData("SelectProductSortType", LocationTypeConfigInfo, false);
            }


            //切换批发价样式
            LocationTypeConfigInfo = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectWholesalePriceType");
            // Unlike the other combo boxes, this one is stored one-based: the first item (index 0)
            // becomes type 1 and the second becomes type 2. The stored value is compared with this
            // shifted number.
            int WatchWholesalePriceType = cmbWholesalePrice.ComboBox.SelectedIndex + 1;
            if (LocationTypeConfigInfo.TypeValue != WatchWholesalePriceType)
            {
                // 当关闭批发模式时，则无需进行如下操作
                if (CommonBasicData.IsWholesaleMode && !Convert.ToBoolean(CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.是否启用批发客户验证管理员权限)))
                {
                    // Reached only in wholesale mode when the permission check returns false. This
                    // setting has not been changed yet, but every block above has already run, and
                    // the final database write is skipped.
                    return false;
                }

                // The previous type is kept before it is overwritten so that the price update
                // below can run first for the old type and then for the new one.
                int oldWatchWholesalePriceType = LocationTypeConfigInfo.TypeValue;
                LocationTypeConfigInfo.TypeValue = WatchWholesalePriceType;
                CommonLocationConfigs.SetConfigData("SelectWholesalePriceType", LocationTypeConfigInfo, false);


                if (CommonBasicData.IsWholesaleMode)
                {
                    // In wholesale mode the cashier-mode product prices are updated twice, first
                    // with false and the old type, then with true and the new type, and the search
                    // view is re-rendered after both calls. Outside wholesale mode only the stored
                    // type changes.
                    IocService.DBOperaion<IBaseDataBLL>(DatabaseOperationEnum.UpdateCashierModeProductPrice, false, oldWatchWholesalePriceType);
                    IocService.DBOperaion<IBaseDataBLL>(DatabaseOperationEnum.UpdateCashierModeProductPrice, true, LocationTypeConfigInfo.TypeValue);

                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.重新渲染商品搜索界面);
                }

            }

            //购物车商品排列样式
            LocationTypeConfigInfo = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("ShoppingCartProductStyle");
            // Only an actual change of the cart style re-renders the cart products; an unchanged
            // style triggers no refresh.
            if (LocationTypeConfigInfo.TypeValue != this.cmbShoppingCartProductStyle.ComboBox.SelectedIndex)
            {
                LocationTypeConfigInfo.TypeValue = this.cmbShoppingCartProductStyle.ComboBox.SelectedIndex;
                CommonLocationConfigs.SetConfigData("ShoppingCartProductStyle", LocationTypeConfigInfo, false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.重新渲染购物车商品);
            }

            //是否启用批发价按钮
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledWholesalePriceButton");
            // This flag and most checkbox flags below are written on every save, changed or not.
            // The wholesale price button reload that follows also runs on every save.
            LocationSelectConfigInfo.IsSelected = chkWholesalePrice.IsChecked;
            CommonLocationConfigs.SetConfigData("EnabledWholesalePriceButton", LocationSelectConfigInfo, false);
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.启用批发价按钮重新加载);

            // 是否展示购物车中的商品库存
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShoppingCartShowStockInfo");
            // Written on every save with no refresh call, unlike the product-list stock flag
            // below, which is written only on change.
            LocationSelectConfigInfo.IsSelected = chkShoppingCartShowStockInfo.IsChecked;
            CommonLocationConfigs.SetConfigData("ShoppingCartShowStockInfo", LocationSelectConfigInfo, false);

            // 是否展示搜索列表中的商品库存信息
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ProductListShowStockInfo");
            // Written only when the checkbox differs from the stored flag; no refresh is triggered
            // for this flag.
            if (LocationSelectConfigInfo.IsSelected != chkProductListShowStockInfo.IsChecked)
            {
                LocationSelectConfigInfo.IsSelected = chkProductListShowStockInfo.IsChecked;
                CommonLocationConfigs.SetConfigData("ProductListShowStockInfo", LocationSelectConfigInfo, false);
            }

            //自动AI销售商品选择
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AISoleProductSelect");
            LocationSelectConfigInfo.IsSelected = chkAISoleProductSelect.IsChecked;
            CommonLocationConfigs.SetConfigData("AISoleProductSelect", LocationSelectConfigInfo, false);

            //允许选择相同商品时增加多次条码数量
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("SelectProductMultiple");
            LocationSelectConfigInfo.IsSelected = chkSelectProductMultiple.IsChecked;
            CommonLocationConfigs.SetConfigData("SelectProductMultiple", LocationSelectConfigInfo, false);


            //会员查询信息后,是否跳过会盖信息界面
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberQuerySkipDetail");
            LocationSelectConfigInfo.IsSelected = chkMemberQuerySkipDetail.IsChecked;
            CommonLocationConfigs.SetConfigData("MemberQuerySkipDetail", LocationSelectConfigInfo, false);

            //会员支付成功时,是否播放语音
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PlayMemberPayAudio");
            LocationSelectConfigInfo.IsSelected = chkPlayMemberPayVoice.IsChecked;
            CommonLocationConfigs.SetConfigData("PlayMemberPayAudio", LocationSelectConfigInfo, false);

            //收银购物车宽度
            LocationSizeConfigInfo = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ProductShoppingCardWidth");
            // A width that does not parse as an integer is ignored without a message and the
            // stored width stays. Only a parsed value that differs from the stored one reaches the
            // range check.
            if (int.TryParse(txtProductShoppingCardWidth.TextBoxText, out int setProductShoppingCardWidth) && setProductShoppingCardWidth != LocationSizeConfigInfo.Width)
            {
                // The upper bound scales with the main screen width. On a 1920-pixel-wide screen
                // it is 1920 × 0.48828125 = 937.5, so 937 passes and 938 is rejected. The lower
                // bound is the entry's DefaultWidth, so the cart cannot be set narrower than its
                // default.
                double maxWidht = base.MainScreenSize.Width * 0.48828125;
                if (setProductShoppingCardWidth < LocationSizeConfigInfo.DefaultWidth || setProductShoppingCardWidth > maxWidht)
                {
                    MessageBoxEx.ShowCommonTip(this, $"收银购物车宽度范围为{LocationSizeConfigInfo.DefaultWidth}-{maxWidht}之间");
                    // Returning here skips every later block and the final database write, while
                    // all blocks above have already taken effect.
                    return false;
                }
                LocationSizeConfigInfo.Width = setProductShoppingCardWidth;
                CommonLocationConfigs.SetConfigData("ProductShoppingCardWidth", LocationSizeConfigInfo, false);
                // The control buttons are refreshed only when a new width was accepted and
                // written.
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.刷新控制按钮);
            }

            //结算信息控件高度低
            LocationSizeConfigInfo = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("PayDetailHeight");
            if (int.TryParse(txtPayDetailHeight.TextBoxText, out int setPayDetailHeight) && setPayDetailHeight != LocationSizeConfigInfo.Height)
            {
                // The height must lie between the entry's DefaultHeight and a fixed 200, both ends
                // included. If DefaultHeight were 120, then 120 and 200 would pass, while 119 and
                // 201 would show the tip and stop the save.
                int maxHeight = 200;
                if (setPayDetailHeight < LocationSizeConfigInfo.DefaultHeight || setPayDetailHeight > maxHeight)
                {
                    MessageBoxEx.ShowCommonTip(this, $"收银结算信息控件高度范围为{LocationSizeConfigInfo.DefaultHeight}-{maxHeight}之间");
                    return false;
                }
                LocationSizeConfigInfo.Height = setPayDetailHeight;
                CommonLocationConfigs.SetConfigData("PayDetailHeight", LocationSizeConfigInfo, false);
            }

            //购物车商品行高
            LocationSizeConfigInfo = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ShoppingCartProductRowHeight");
            // Row height has no range check. Any parsed integer that differs from the stored
            // height is written, zero or negative included, and the cart is re-rendered.
            if (int.TryParse(txtShoppingCartProductRowHeight.TextBoxText, out int setShoppingCartProductRowHeight) && setShoppingCartProductRowHeight != LocationSizeConfigInfo.Height)
            {
                LocationSizeConfigInfo.Height = setShoppingCartProductRowHeight;
                CommonLocationConfigs.SetConfigData("ShoppingCartProductRowHeight", LocationSizeConfigInfo, false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.重新渲染购物车商品);
            }

            //商品分类按钮
            LocationCountConfigInfo = CommonLocationConfigs.GetConfigData<LocationCountConfig>("ProductCategoryButtonsCount");
            // The TryParse results are discarded, so empty or non-numeric text leaves rows or
            // columns at 0. That 0 is then compared and stored like any other value.
            int.TryParse(this.txtCategoryButtonRows.Text, out int rows);
            int.TryParse(this.txtCategoryButtonColumns.Text, out int columns);
            // If either dimension differs, both are rewritten and the category buttons are
            // refreshed.
            if (LocationCountConfigInfo.Rows != rows || LocationCountConfigInfo.Columns != columns)
            {
                LocationCountConfigInfo.Rows = rows;
                LocationCountConfigInfo.Columns = columns;
                CommonLocationConfigs.SetConfigData("ProductCategoryButtonsCount", LocationCountConfigInfo, false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.刷新商品分类按钮);
            }

            //商品动态按钮
            LocationCountConfigInfo = CommonLocationConfigs.GetConfigData<LocationCountConfig>("DynamicButtonsCount");
            // The same rows and columns locals are overwritten for each grid setting, and
            // unparsable text again turns into 0.
            int.TryParse(this.txtDynamicButtonRows.Text, out rows);
            int.TryParse(this.txtDynamicButtonColumns.Text, out columns);
            if (LocationCountConfigInfo.Rows != rows || LocationCountConfigInfo.Columns != columns)
            {
                LocationCountConfigInfo.Rows = rows;
                LocationCountConfigInfo.Columns = columns;
                CommonLocationConfigs.SetConfigData("DynamicButtonsCount", LocationCountConfigInfo, false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.刷新动态显示按钮);
            }

            //会员控件宽度
            LocationSizeConfigInfo = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("MemberControlWidth");
            // Member width and keyboard width have no range check; they are stored once they parse
            // and differ from the stored value.
            if (int.TryParse(txtMemberWidth.TextBoxText, out int setMemberWidth) && setMemberWidth != LocationSizeConfigInfo.Width)
            {
                LocationSizeConfigInfo.Width = setMemberWidth;
                CommonLocationConfigs.SetConfigData("MemberControlWidth", LocationSizeConfigInfo, false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.重新加载会员控件);
            }

            //输入键盘宽度
            LocationSizeConfigInfo = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ProductLetterKeyboardWidth");
            if (int.TryParse(txtLetterKeyboardWidth.TextBoxText, out int setLetterKeyboardWidth) && setLetterKeyboardWidth != LocationSizeConfigInfo.Width)
            {
                LocationSizeConfigInfo.Width = setLetterKeyboardWidth;
                CommonLocationConfigs.SetConfigData("ProductLetterKeyboardWidth", LocationSizeConfigInfo, false);
                // The typing-area refresh can run up to three times in one save: once for this
                // width, once for the row and column count and once for the keyboard style. Each
                // call happens only when its own value changed.
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.刷新键入区域);
            }

            //键入子控制区域行列数
            LocationCountConfigInfo = CommonLocationConfigs.GetConfigData<LocationCountConfig>("ProductLetterKeyboardCount");
            int.TryParse(this.txtLetterKeyboardRows.Text, out rows);
            int.TryParse(this.txtLetterKeyboardColumns.Text, out columns);
            if (LocationCountConfigInfo.Rows != rows || LocationCountConfigInfo.Columns != columns)
            {
                LocationCountConfigInfo.Rows = rows;
                LocationCountConfigInfo.Columns = columns;
                CommonLocationConfigs.SetConfigData("ProductLetterKeyboardCount", LocationCountConfigInfo, false);
                // Only a change in the keyboard grid size refreshes the typing area; unchanged
                // rows and columns leave it alone.
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.刷新键入区域);
            }

            //商品标准规格控件行列数
            LocationCountConfigInfo = CommonLocationConfigs.GetConfigData<LocationCountConfig>("ProductModelStandardCount");
            int.TryParse(this.txtStandardRows.Text, out rows);
            int.TryParse(this.txtStandardColumns.Text, out columns);
            if (LocationCountConfigInfo.Rows != rows || LocationCountConfigInfo.Columns != columns)
            {
                LocationCountConfigInfo.Rows = rows;
                LocationCountConfigInfo.Columns = columns;
                CommonLocationConfigs.SetConfigData("ProductModelStandardCount", LocationCountConfigInfo, false);
                // The standard-spec grid triggers its own refresh of the spec control instead of
                // the general typing-area refresh.
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.刷新键入区域商品规格控件);
            }

            //找零限额
            LocationSizeConfigInfo = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("MaxChangeAmount");
            // The change limit is an amount, not a size, but it is kept in the Width field of a
            // size entry. Both the comparison and the write use Width.
            if (int.TryParse(txtMaxChangeAmount.TextBoxText, out int setMaxChangeAmount) && setMaxChangeAmount != LocationSizeConfigInfo.Width)
            {
                // Both bounds are included: 0 and 50000 are accepted, while -1 and 50001 show the
                // tip and stop the save.
                if (setMaxChangeAmount < 0 || setMaxChangeAmount > 50000)
                {
                    MessageBoxEx.ShowCommonTip(this, "找零限额必须在[0-50000]范围内"); return false;
                }
                LocationSizeConfigInfo.Width = setMaxChangeAmount;
                CommonLocationConfigs.SetConfigData("MaxChangeAmount", LocationSizeConfigInfo, false);
            }

            ///设置输入区域键盘样式
            LocationTypeConfigInfo = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("LetterKeyboardStyle");
            if (LocationTypeConfigInfo.TypeValue != this.cmbLetterKeyboardStyle.ComboBox.SelectedIndex)
            {
                LocationTypeConfigInfo.TypeValue = this.cmbLetterKeyboardStyle.ComboBox.SelectedIndex;
                CommonLocationConfigs.SetConfigData("LetterKeyboardStyle", LocationTypeConfigInfo, false);
                // This is the same typing-area refresh used for the keyboard width and grid,
                // triggered here only by a style change.
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.刷新键入区域);
            }

            //是否启用使用上下按键翻页
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsEnableUpDownTurnPage");
            LocationSelectConfigInfo.IsSelected = chkIsEnableUpDownTurnPage.IsChecked;
            // Like the member and billing flags below, this flag is copied from its checkbox on
            // every save with no change test and no refresh.
            CommonLocationConfigs.SetConfigData("IsEnableUpDownTurnPage", LocationSelectConfigInfo, false);

            //是否保存未完成单据
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("SaveUnfinishedBill");
            LocationSelectConfigInfo.IsSelected = chkSaveUnfinishedBill.IsChecked;
            CommonLocationConfigs.SetConfigData("SaveUnfinishedBill", LocationSelectConfigInfo, false);

            //记录找零优惠界面金额
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShowScreenAmount");
            LocationSelectConfigInfo.IsSelected = chkShowScreenAmount.IsChecked;
            CommonLocationConfigs.SetConfigData("ShowScreenAmount", LocationSelectConfigInfo, false);

            //会员成功收银后立即上传
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberBillImmediatelyPost");
            LocationSelectConfigInfo.IsSelected = chkMemberBillImmediatelyPost.IsChecked;
            CommonLocationConfigs.SetConfigData("MemberBillImmediatelyPost", LocationSelectConfigInfo, false);

            //会员使用精确查询方式
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPreciseQuery");
            LocationSelectConfigInfo.IsSelected = chkMemberPreciseQuery.IsChecked;
            CommonLocationConfigs.SetConfigData("MemberPreciseQuery", LocationSelectConfigInfo, false);

            //是否会员常购购买推荐
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberOftenBuy");
            LocationSelectConfigInfo.IsSelected = chkMemberOftenBuy.IsChecked;
            CommonLocationConfigs.SetConfigData("MemberOftenBuy", LocationSelectConfigInfo, false);

            //会员支付成功时保留会员信息
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPayReturnMemberInfo");
            LocationSelectConfigInfo.IsSelected = chkReturnMemberinfo.IsChecked;
            CommonLocationConfigs.SetConfigData("MemberPayReturnMemberInfo", LocationSelectConfigInfo, false);

            //会员储值建议
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberStoredTip");
            LocationSelectConfigInfo.IsSelected = chkMemberStoredTip.IsChecked;
            CommonLocationConfigs.SetConfigData("MemberStoredTip", LocationSelectConfigInfo, false);

            //会员优惠券支付
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberUseCoupon");
            LocationSelectConfigInfo.IsSelected = chkMemberUseCoupon.IsChecked;
            CommonLocationConfigs.SetConfigData("MemberUseCoupon", LocationSelectConfigInfo, false);

            //结算时默认选择会员优惠
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("DefaultMemberPay");
            LocationSelectConfigInfo.IsSelected = chkDefaultMemberPay.IsChecked;
            CommonLocationConfigs.SetConfigData("DefaultMemberPay", LocationSelectConfigInfo, false);

            //结算完成后是否保留会员信息
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AfterSettRetainMemberInfo");
            LocationSelectConfigInfo.IsSelected = chkAfterSettRetainMemberInfo.IsChecked;
            CommonLocationConfigs.SetConfigData("AfterSettRetainMemberInfo", LocationSelectConfigInfo, false);

            //查询会员后是否自动使用现有余额优惠
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QueryMemberAutoPay");
            LocationSelectConfigInfo.IsSelected = chkQueryMemberAutoPay.IsChecked;
            CommonLocationConfigs.SetConfigData("QueryMemberAutoPay", LocationSelectConfigInfo, false);

            //传送畅销品时排除无销售商品
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TransmitProductNotSales");
            LocationSelectConfigInfo.IsSelected = chkTransmitProductNotSales.IsChecked;
            CommonLocationConfigs.SetConfigData("TransmitProductNotSales", LocationSelectConfigInfo, false);

            // 是否启用买赠、满减、满折功能
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("BuyGiftOrFullReduction");
            LocationSelectConfigInfo.IsSelected = chkBuyGiftOrFullReduction.IsChecked;
            CommonLocationConfigs.SetConfigData("BuyGiftOrFullReduction", LocationSelectConfigInfo, false);

            // 是否开启消费机平台直用结算功能
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ConsumerDeviceDirectSett");
            LocationSelectConfigInfo.IsSelected = chkConsumerDeviceDirectSett.IsChecked;
            CommonLocationConfigs.SetConfigData("ConsumerDeviceDirectSett", LocationSelectConfigInfo, false);

            //提示框关闭次数
            LocationSizeConfigInfo = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ZentariaTipCloseTimes");
            // The tip close count is kept in the Height field of a size entry. Unparsable input
            // leaves the stored count unchanged without a message.
            if (int.TryParse(txtZentariaTipCloseTimes.TextBoxText, out int setZentariaTipCloseTimes) && setZentariaTipCloseTimes != LocationSizeConfigInfo.Height)
            {
                LocationSizeConfigInfo.Height = setZentariaTipCloseTimes;
                CommonLocationConfigs.SetConfigData("ZentariaTipCloseTimes", LocationSizeConfigInfo, false);
            }
            //自动打开人脸识别界面
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AutoFaceRecog");
            LocationSelectConfigInfo.IsSelected = chkAutoFaceRecog.IsChecked;
            CommonLocationConfigs.SetConfigData("AutoFaceRecog", LocationSelectConfigInfo, false); 

            //去收银成功后收银多少秒退出
            if (!string.IsNullOrWhiteSpace(txtCollectDelayTimes.TextBoxText) && int.TryParse(txtCollectDelayTimes.TextBoxText, out int setCollectDelayTimes))
            {
                // The entry is loaded only when the text is non-blank and parses; otherwise the
                // stored delay stays as it was and no message is shown. The seconds value is kept
                // in the Height field.
                LocationSizeConfigInfo = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("CollectDelayTimes");
                if (setCollectDelayTimes != LocationSizeConfigInfo.Height)
                {
                    LocationSizeConfigInfo.Height = setCollectDelayTimes;
                    CommonLocationConfigs.SetConfigData("CollectDelayTimes", LocationSizeConfigInfo, false);
                }
            }
            // 是否开启人脸跟踪功能
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FaceTracking");
            LocationSelectConfigInfo.IsSelected = chkFaceTracking.IsChecked;
            CommonLocationConfigs.SetConfigData("FaceTracking", LocationSelectConfigInfo, false);
            // 是否显示副屏人脸
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FaceRecogSecondaryShow");
            // The display flag, alignment and size of the secondary-screen face box all call the
            // same refresh, so a save that changes all three refreshes it three times.
            if (LocationSelectConfigInfo.IsSelected != chkFaceRecogSecondaryShow.IsChecked)
            {
                LocationSelectConfigInfo.IsSelected = chkFaceRecogSecondaryShow.IsChecked;
                CommonLocationConfigs.SetConfigData("FaceRecogSecondaryShow", LocationSelectConfigInfo, false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.副屏显示初始化或刷新客户脸部四方块);
            }
            //副屏人脸显示对齐
            LocationTypeConfigInfo = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SecondaryShowAlignment");
            if (LocationTypeConfigInfo.TypeValue != this.cmbSecondaryShowAlignment.ComboBox.SelectedIndex)
            {
                LocationTypeConfigInfo.TypeValue = this.cmbSecondaryShowAlignment.ComboBox.SelectedIndex;
                CommonLocationConfigs.SetConfigData("SecondaryShowAlignment", LocationTypeConfigInfo, false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.副屏显示初始化或刷新客户脸部四方块);
            }
            //副屏人脸显示尺寸
            LocationSizeConfigInfo = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("SecondaryShowSize");
            // Unlike the other size fields, width and height must both parse here. If either does
            // not, the else branch shows a message and stops the save, so these fields cannot be
            // left blank or invalid.
            if (int.TryParse(txtSecondaryShowWidth.TextBoxText, out int secondaryShowWidth) && int.TryParse(txtSecondaryShowHeight.TextBoxText, out int secondaryShowHeight))
            {
                // The limits are checked before the change test and apply to each dimension
                // separately: 100×100 and 900×900 are allowed, while 99×500 fails the minimum and
                // 500×901 fails the maximum.
                if (secondaryShowWidth < 100 || secondaryShowHeight < 100)
                {
                    MessageBoxEx.ShowMessage("副屏人脸显示尺寸宽高最小为100*100"); return false;
                }
                else if (secondaryShowWidth > 900 || secondaryShowHeight > 900)
                {
                    MessageBoxEx.ShowMessage("副屏人脸显示尺寸宽高最大为900*900"); return false;
                }
                else if (secondaryShowWidth != LocationSizeConfigInfo.Width || secondaryShowHeight != LocationSizeConfigInfo.Height)
                {
                    // Reached only for in-range values where at least one dimension differs; both
                    // dimensions are written together.
                    LocationSizeConfigInfo.Width = secondaryShowWidth;
                    LocationSizeConfigInfo.Height = secondaryShowHeight;
                    CommonLocationConfigs.SetConfigData("SecondaryShowSize", LocationSizeConfigInfo, false);
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.副屏显示初始化或刷新客户脸部四方块);
                }
            }
            else { MessageBoxEx.ShowMessage("请输入正确的副屏人脸显示尺寸"); return false; }

            // 是否暂时关闭所有打印控制
            if (chkOpenPrint.IsChecked != CommonBasicData.AppConfig.PrintState)
            {
                // The print state is kept in CommonBasicData.AppConfig rather than a location
                // entry, and the global print switch is applied only when the state changes.
                CommonBasicData.AppConfig.PrintState = chkOpenPrint.IsChecked;
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.设置打印全局开启状态);
            }
            // 是否挂起方式打印
            CommonBasicData.AppConfig.HangupPrint = chkHangupPrint.IsChecked ? 1 : 0;

            //是否自动厨打
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TakeoutAutoKitchenPrint");
            // The kitchen-print and label flags that follow are written on every save with no
            // refresh call.
            LocationSelectConfigInfo.IsSelected = chkAutoKitchenPrint.IsChecked;
            CommonLocationConfigs.SetConfigData("TakeoutAutoKitchenPrint", LocationSelectConfigInfo, false);

            //是否打印商品签
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintLabel");
            LocationSelectConfigInfo.IsSelected = chkProductLabelPrint.IsChecked;
            CommonLocationConfigs.SetConfigData("PrintLabel", LocationSelectConfigInfo, false);

            //是否同一商品签打印多张
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MultipleProductLabel");
            LocationSelectConfigInfo.IsSelected = chkMultipleProductLabel.IsChecked;
            CommonLocationConfigs.SetConfigData("MultipleProductLabel", LocationSelectConfigInfo, false);

            //是否结算打印商品标签
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TakeoutPrintLabel");
            LocationSelectConfigInfo.IsSelected = chkTakeoutPrintLabel.IsChecked;
            CommonLocationConfigs.SetConfigData("TakeoutPrintLabel", LocationSelectConfigInfo, false);

            //是否打印小票商品税收信息
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo");
            // A change of the tax-info checkbox is not written to the entry here. It is passed to
            // the common method with true and the new checkbox state.
            if (chkPrintTaxReceiptInfo.IsChecked != LocationSelectConfigInfo.IsSelected)
            {
                if (!Convert.ToBoolean(CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.设置打印商品税收信息状态, true, chkPrintTaxReceiptInfo.IsChecked)))
                {
                    // A false result from that method stops the save before the remaining settings
                    // and the database write.
                    return false;
                }
            }
            //是否设置超市收银菜单显示模式
            LocationTypeConfigInfo = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("ShowPrintTypeModel");
            // Stored zero-based and only on change, with no refresh.
            if (LocationTypeConfigInfo.TypeValue != this.cmbShowPrintType.ComboBox.SelectedIndex)
            {
                LocationTypeConfigInfo.TypeValue = this.cmbShowPrintType.ComboBox.SelectedIndex;
                CommonLocationConfigs.SetConfigData("ShowPrintTypeModel", LocationTypeConfigInfo, false);
            }
            //是否打印固定打印方式(普通打印)
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintFixedField");
            LocationSelectConfigInfo.IsSelected = chkPrintFixedField.IsChecked;
            CommonLocationConfigs.SetConfigData("PrintFixedField", LocationSelectConfigInfo, false);


            // 装修公司定制化功能
            // 设置称重重量限制
            decimal.TryParse(this.txtLimitReadWeight.Text, out decimal limitReadWeightNumber);
            // The TryParse result is discarded, so empty or invalid text gives 0 and is rejected
            // by this same check. For example, "abc" and "-1" both show the message and stop the
            // save, while "0.5" passes.
            if (limitReadWeightNumber <= 0)
            {
                MessageBoxEx.ShowMessage("称重重量限制必须大于0");
                return false;
            }
            // The limit goes straight into AppConfig with no change test.
            CommonBasicData.AppConfig.LimitReadWeightNumber = limitReadWeightNumber;
            // 是否启用斤称重
            CommonBasicData.AppConfig.IsKGWeight = chkIsKGWeight.IsChecked;
            // 是否进行按斤换算单价
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsKGWeight4Price");
            // This flag is a location entry that is stored separately from the
            // AppConfig.IsKGWeight switch set just above.
            LocationSelectConfigInfo.IsSelected = chkIsKGWeight4Price.IsChecked;
            CommonLocationConfigs.SetConfigData("IsKGWeight4Price", LocationSelectConfigInfo, false);

            // 设置称重单位文本
            string newWeightUnitStringConfigName = nameof(CommonLocationConfigs.CommonLocationConfigInfo.WeightBigUnitString);
            // The key is chosen from AppConfig.IsKGWeight, which was just set from the checkbox,
            // so this save already uses the new choice. When checked, the text is stored under
            // WeightUnitString; when unchecked, under WeightBigUnitString. Only the chosen key is
            // written, and the other keeps its value.
            if (CommonBasicData.AppConfig.IsKGWeight)
            {
                newWeightUnitStringConfigName = nameof(CommonLocationConfigs.CommonLocationConfigInfo.WeightUnitString);
            }
            var newWeightUnitString = CommonLocationConfigs.GetConfigData<LocationStringConfig>(newWeightUnitStringConfigName);
            newWeightUnitString.Value = this.txtWeightUnitString.Text;
            CommonLocationConfigs.SetConfigData(newWeightUnitStringConfigName, newWeightUnitString, false);

            // 是否开启称重总始继承
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("UpdateWeightAlwaysValid");
            LocationSelectConfigInfo.IsSelected = chkUpdateWeightAlwaysValid.IsChecked;
            CommonLocationConfigs.SetConfigData("UpdateWeightAlwaysValid", LocationSelectConfigInfo, false);

            //指定打开POS机上的钱箱
            LocationTypeConfigInfo = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("PosOpenCashBoxType");
            // The cash-box choice is stored zero-based and only on change.
            if (LocationTypeConfigInfo.TypeValue != this.cmbPosOpenCashBoxType.ComboBox.SelectedIndex)
            {
                LocationTypeConfigInfo.TypeValue = this.cmbPosOpenCashBoxType.ComboBox.SelectedIndex;
                CommonLocationConfigs.SetConfigData("PosOpenCashBoxType", LocationTypeConfigInfo, false);
            }

            // 会员支付成功后只会上传有标识的商品数据
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsExportOnlyAIData");
            LocationSelectConfigInfo.IsSelected = chkExportOnlyAIData.IsChecked;
            CommonLocationConfigs.SetConfigData("IsExportOnlyAIData", LocationSelectConfigInfo, false);

            //前台AI销售小计模式
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AIProductSubtotal");
            LocationSelectConfigInfo.IsSelected = chkAIProductSubtotal.IsChecked;
            CommonLocationConfigs.SetConfigData("AIProductSubtotal", LocationSelectConfigInfo, false);

            //AI选择商品学习
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AISelectProductStudy");
            LocationSelectConfigInfo.IsSelected = chkAISelectProductStudy.IsChecked;
            CommonLocationConfigs.SetConfigData("AISelectProductStudy", LocationSelectConfigInfo, false);

            //传送特殊数据
            if (CommonBasicData.AppConfig.TransmitSpecial != chkTransmitSpecial.IsChecked)
            {
                // The flag is updated before HandleTransmitSpecialDatas runs, and that handler
                // runs only when the flag actually changed.
                CommonBasicData.AppConfig.TransmitSpecial = chkTransmitSpecial.IsChecked;
                BaseDataHandle.HandleTransmitSpecialDatas();
            }

            //快速模式
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode");
            // QuickMode and QuickPlayVoice are both written on every save with no refresh call.
            LocationSelectConfigInfo.IsSelected = chkQuickMode.IsChecked;
            CommonLocationConfigs.SetConfigData("QuickMode", LocationSelectConfigInfo, false);

            //快速模式播放语音
            LocationSelectConfigInfo = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickPlayVoice");
            LocationSelectConfigInfo.IsSelected = chkQuickPlayVoice.IsChecked;
            CommonLocationConfigs.SetConfigData("QuickPlayVoice", LocationSelectConfigInfo, false);

            // The whole CommonLocationConfigs.LocationConfigs collection is written in a single
            // database operation. The method returns true only when every check above passed and
            // this write reports success.
            if (!IocService.DBOperaion<ILocalSystemDataBLL, bool>(DatabaseOperationEnum.InsertLocationConfigList, CommonLocationConfigs.LocationConfigs))
            {
                // A failed write is logged and the method returns false, so the caller does not
                // treat the save as successful.
                LogLibrary.ErrorLoggerWrite("保存本地配置数据失败", "CashierConfigControl中，保存本地配置文件失败");
                return false;
            }

            return true;
        }
    }
}
