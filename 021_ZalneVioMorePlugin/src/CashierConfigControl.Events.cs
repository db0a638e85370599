/*
 * Fills the cashier settings screen from saved configuration when the control loads, and keeps a
 * few related controls in step while the user edits them. The load handler reads the application
 * config file into _appConfig and reads many named entries from CommonLocationConfigs, placing
 * each value in a checkbox, combo box or text box. It also sets the panel height and shows or
 * hides controls based on the company version, ERP type, server stock setting and attached serial
 * device. The two weight-unit checkboxes correct each other on click and reload the unit text, and
 * the star-icon handlers only show explanatory message boxes.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.IOSerialDevice;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public partial class CashierConfigControl : BaseSystemConfigControl
    {
        #region 窗体加载

        /// <summary>
        /// Runs once as the control loads. The order matters: face tracking is gated first, then
        /// _appConfig is read, because the print, weight and transmit controls near the end and
        /// ChkIsKGWeight4Price_Click depend on it. Each combo box gets its items before its
        /// SelectedIndex is set, so the stored index points at an existing item.
        /// </summary>
        private void CashierConfigControl_Load(object sender, EventArgs e)
        {
            //取.Net Framework版本（用于面部数据获取）
            int frameworkVersion = ExtensionLibrary.Get45PlusFromRegistry();

            // The value read from the registry is compared directly with 461308. Only a larger
            // value enables the face-tracking option; the FaceTrackingTip message tells the user
            // which framework is required.
            chkFaceTracking.Enabled = frameworkVersion > 461308;//现版本支持人脸追踪，则开启此选项
            if (!chkFaceTracking.Enabled)
            {
                chkFaceTracking.IsChecked = false;
            }
            // _appConfig stays in the field after load. ChkIsKGWeight4Price_Click uses it to
            // restore the kg checkbox to its saved state.
            _appConfig = ExtensionLibrary.GetConfig<AppConfigEntity>(GlobalField.AppConfigFilePath);
            // Company versions that get the wholesale price checkbox and combo. Only when the
            // bound ERP type is ERPB are three more versions added. In that case a POS whose
            // CompanyVersion is one of those three also counts as a wholesale version.
            var wholesalePriceTypes = new List<int> { (int)CompanyVerEnum.RChain, (int)CompanyVerEnum.RChainBosch, (int)CompanyVerEnum.RChainSpa };
            if (CommonBasicData.PosBindInfo.ErpType == (int)ERPType.ERPB)
            {
                wholesalePriceTypes.AddRange(new List<int>
                {
                    (int)CompanyVerEnum.QDSupermarketERPB,
                    (int)CompanyVerEnum.QDSupermarketMilan,
                    (int)CompanyVerEnum.QDSupermarketFuQian
                });
            }
            // Two flags choose the layout: S is ShowProductStockQty and W is whether the company
            // version is in the wholesale list. With neither, the height is 240 and nothing is
            // hidden. With only S, the height is 240 and both wholesale controls are hidden. With
            // only W, the height is 255, the stock checkboxes are hidden and the wholesale
            // controls move into their places. With both, no branch runs and the panel keeps its
            // designed height.
            if (!CommonBasicData.ServerConfig.ShowProductStockQty && !wholesalePriceTypes.Any(a => a == CommonBasicData.PosBindInfo.CompanyVersion))
            {
                this.panelCashier.Height = 240;
            }
            else if (!wholesalePriceTypes.Any(a => a == CommonBasicData.PosBindInfo.CompanyVersion) && CommonBasicData.ServerConfig.ShowProductStockQty)
            {
                this.panelCashier.Height = 240;
                this.chkWholesalePrice.Visible = false;
                this.cmbWholesalePrice.Visible = false;
            }
            else if (wholesalePriceTypes.Any(a => a == CommonBasicData.PosBindInfo.CompanyVersion) && !CommonBasicData.ServerConfig.ShowProductStockQty)
            {
                this.panelCashier.Height = 255;
                this.chkShoppingCartShowStockInfo.Visible = false;
                this.chkProductListShowStockInfo.Visible = false;
                //将Stock下一个批发价显示的位置上移
                var location = chkShoppingCartShowStockInfo.Location;
                // The wholesale checkbox takes the hidden stock checkbox's spot, 5 pixels lower.
                // For example, a stock checkbox at (20, 100) puts it at (20, 105).
                this.chkWholesalePrice.Location = new Point(location.X, location.Y + 5);
                //将批发价下拉框显示的位置上移
                var location2 = chkProductListShowStockInfo.Location;
                this.cmbWholesalePrice.Location = new Point(location2.X, location2.Y);
            }
            // With no device object, the null-conditional yields null and the comparison with true
            // is false, so the Zentaria panel stays hidden. The device name must match the enum
            // member name exactly.
            if (IOSerialDeviceManager.GetIOSerialDeviceObj()?.DeviceConfig.DeviceName.Equals(IOSerialDeviceTypeEnum.ZENTARIA_Device.ToString()) == true)
            {
                this.panelZentariaTipCloseTimes.Visible = true;
                this.zentariaTipCloseTimesTip.Visible = true;
            }

            // The stored TypeValue is used directly as the index into this list, so the item order
            // must match the saved numbering. For example, a stored 3 selects the fourth item.
            cmbSearchProductSort.ComboBox.Items.AddRange(new object[] { "后台排序", "热度", "最近购买", "商品名称", "商品编码" });
            cmbSearchProductSort.RefreshControlLayout();
            var locationTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
            cmbSearchProductSort.ComboBox.SelectedIndex = locationTypeConfig.TypeValue;

            cmbWholesalePrice.ComboBox.Items.AddRange(new object[] { "批发价1", "批发价2", "批发价3", "批发价4", "批发价5" });
            cmbWholesalePrice.RefreshControlLayout();
            locationTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectWholesalePriceType");
            // Wholesale price types are stored from 1 upward, but list indexes start at 0, so one
            // is subtracted. A stored 2 selects index 1, which is the second wholesale price item.
            cmbWholesalePrice.ComboBox.SelectedIndex = locationTypeConfig.TypeValue - 1;

            // Setting this index can raise ComboBox_SelectedIndexChanged if that handler is wired
            // to this combo. The handler shows the row-height panel for index 1.
            cmbShoppingCartProductStyle.ComboBox.Items.AddRange(new object[] { "默认", "简单商品行" });
            cmbShoppingCartProductStyle.RefreshControlLayout();
            locationTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("ShoppingCartProductStyle");
            cmbShoppingCartProductStyle.ComboBox.SelectedIndex = locationTypeConfig.TypeValue;

            var locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledWholesalePriceButton");
            chkWholesalePrice.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShoppingCartShowStockInfo");
            chkShoppingCartShowStockInfo.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ProductListShowStockInfo");
            chkProductListShowStockInfo.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AISoleProductSelect");
            chkAISoleProductSelect.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("SelectProductMultiple");
            chkSelectProductMultiple.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberQuerySkipDetail");
            chkMemberQuerySkipDetail.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PlayMemberPayAudio");
            chkPlayMemberPayVoice.IsChecked = locationSelectConfig.IsSelected;

            // LocationSizeConfig entries are read through either Width or Height, depending on the
            // entry. ProductShoppingCardWidth uses Width, while PayDetailHeight and
            // ShoppingCartProductRowHeight use Height.
            var locationSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ProductShoppingCardWidth");
            txtProductShoppingCardWidth.TextBoxText = locationSizeConfig.Width.ToString();
            locationSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("PayDetailHeight");
            txtPayDetailHeight.TextBoxText = locationSizeConfig.Height.ToString();
            locationSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ShoppingCartProductRowHeight");
            txtShoppingCartProductRowHeight.TextBoxText = locationSizeConfig.Height.ToString();

            var locationCountConfig = CommonLocationConfigs.GetConfigData<LocationCountConfig>("ProductCategoryButtonsCount");
            // LocationCountConfig entries give a row count and a column count. They are shown as
            // plain text in a pair of text boxes.
            txtCategoryButtonRows.Text = locationCountConfig.Rows.ToString();
            txtCategoryButtonColumns.Text = locationCountConfig.Columns.ToString();

            locationCountConfig = CommonLocationConfigs.GetConfigData<LocationCountConfig>("DynamicButtonsCount");
            txtDynamicButtonRows.Text = locationCountConfig.Rows.ToString();
            txtDynamicButtonColumns.Text = locationCountConfig.Columns.ToString();

            locationSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("MemberControlWidth");
            txtMemberWidth.TextBoxText = locationSizeConfig.Width.ToString();

            locationSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ProductLetterKeyboardWidth");
            txtLetterKeyboardWidth.TextBoxText = locationSizeConfig.Width.ToString();

            locationCountConfig = CommonLocationConfigs.GetConfigData<LocationCountConfig>("ProductLetterKeyboardCount");
            txtLetterKeyboardRows.Text = locationCountConfig.Rows.ToString();
            txtLetterKeyboardColumns.Text = locationCountConfig.Columns.ToString();

            locationCountConfig = CommonLocationConfigs.GetConfigData<LocationCountConfig>("ProductModelStandardCount");
            txtStandardRows.Text = locationCountConfig.Rows.ToString();
            txtStandardColumns.Text = locationCountConfig.Columns.ToString();

            // MaxChangeAmount is kept in a size config and read from its Width field, not from a
            // dedicated amount field.
            locationSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("MaxChangeAmount");
            txtMaxChangeAmount.TextBoxText = locationSizeConfig.Width.ToString();

            // As with the other combos, the stored LetterKeyboardStyle value is the position in
            // this two-item list: 0 for the first item, 1 for the second.
            cmbLetterKeyboardStyle.ComboBox.Items.AddRange(new object[] { "字母排列", "标准键盘" });
            cmbLetterKeyboardStyle.RefreshControlLayout();
            locationTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("LetterKeyboardStyle");
            cmbLetterKeyboardStyle.ComboBox.SelectedIndex = locationTypeConfig.TypeValue;
            chkIsEnableUpDownTurnPage.IsChecked = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsEnableUpDownTurnPage").IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("SaveUnfinishedBill");
            chkSaveUnfinishedBill.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShowScreenAmount");
            chkShowScreenAmount.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberBillImmediatelyPost");
            chkMemberBillImmediatelyPost.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPreciseQuery");
            chkMemberPreciseQuery.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberOftenBuy");
            chkMemberOftenBuy.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPayReturnMemberInfo");
            chkReturnMemberinfo.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberStoredTip");
            chkMemberStoredTip.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberUseCoupon");
            chkMemberUseCoupon.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("DefaultMemberPay");
            chkDefaultMemberPay.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AfterSettRetainMemberInfo");
            chkAfterSettRetainMemberInfo.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QueryMemberAutoPay");
            chkQueryMemberAutoPay.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TransmitProductNotSales");
            chkTransmitProductNotSales.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("BuyGiftOrFullReduction");
            chkBuyGiftOrFullReduction.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ConsumerDeviceDirectSett");
            chkConsumerDeviceDirectSett.IsChecked = locationSelectConfig.IsSelected;

            // The Zentaria prompt close time is read from the Height field of a size config. Per
            // ZentariaTipCloseTimesTip, a value of 0 means no prompt is shown.
            txtZentariaTipCloseTimes.TextBoxText = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ZentariaTipCloseTimes").Height.ToString();

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AutoFaceRecog");
            chkAutoFaceRecog.IsChecked = locationSelectConfig.IsSelected;
            // The collect delay is also read from the Height field. Per CollectDelayTimesTip, it
            // ranges from 0 to 999, and 0 means face data must be confirmed by hand.
            txtCollectDelayTimes.TextBoxText = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("CollectDelayTimes").Height.ToString();

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FaceTracking");
            chkFaceTracking.IsChecked = locationSelectConfig.IsSelected;
            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FaceRecogSecondaryShow");
            chkFaceRecogSecondaryShow.IsChecked = locationSelectConfig.IsSelected;
            // The five alignment items are indexed 0 to 4. The stored SecondaryShowAlignment value
            // selects among them directly.
            cmbSecondaryShowAlignment.ComboBox.Items.AddRange(new object[] { "左上角", "右上角", "居中", "左下角", "右下角" });
            cmbSecondaryShowAlignment.RefreshControlLayout();
            locationTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SecondaryShowAlignment");
            cmbSecondaryShowAlignment.ComboBox.SelectedIndex = locationTypeConfig.TypeValue;
            // A single SecondaryShowSize entry supplies both the width and height text boxes.
            locationSizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("SecondaryShowSize");
            txtSecondaryShowWidth.TextBoxText = locationSizeConfig.Width.ToString();
            txtSecondaryShowHeight.TextBoxText = locationSizeConfig.Height.ToString();

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode");
            chkQuickMode.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickPlayVoice");
            chkQuickPlayVoice.IsChecked = locationSelectConfig.IsSelected;

            // These two print settings come from the app config file, not from
            // CommonLocationConfigs. HangupPrint is a number, and the box is checked only when it
            // equals exactly 1.
            chkOpenPrint.IsChecked = _appConfig.PrintState;
            chkHangupPrint.IsChecked = _appConfig.HangupPrint == 1;
            chkAutoKitchenPrint.IsChecked = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TakeoutAutoKitchenPrint").IsSelected;
            chkProductLabelPrint.IsChecked = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintLabel").IsSelected;
            chkMultipleProductLabel.IsChecked = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MultipleProductLabel").IsSelected;
            chkTakeoutPrintLabel.IsChecked = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TakeoutPrintLabel").IsSelected;
            chkPrintTaxReceiptInfo.IsChecked = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo").IsSelected;
            chkPrintFixedField.IsChecked = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintFixedField").IsSelected;

            cmbShowPrintType.ComboBox.Items.AddRange(new object[] { "全部", "小票模板", "报表模板" });
            cmbShowPrintType.RefreshControlLayout();
            locationTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("ShowPrintTypeModel");
            cmbShowPrintType.ComboBox.SelectedIndex = locationTypeConfig.TypeValue;

            // The format "0.0##" shows at least one and at most three decimals. For example, 5
            // shows as "5.0", 2.5 as "2.5", and 1.23456 as "1.235".
            txtLimitReadWeight.Text = _appConfig.LimitReadWeightNumber.ToString("0.0##");
            chkIsKGWeight.IsChecked = _appConfig.IsKGWeight;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsKGWeight4Price");
            chkIsKGWeight4Price.IsChecked = locationSelectConfig.IsSelected;

            // Kilogram mode reads WeightUnitString and the other mode reads WeightBigUnitString.
            // Here the mode comes from CommonBasicData.AppConfig, not from the _appConfig read
            // above. ChkIsKGWeight_Click uses the same key rule with the checkbox state.
            var key = "WeightBigUnitString";
            if (CommonBasicData.AppConfig.IsKGWeight)
            {
                key = "WeightUnitString";
            }
            var weightUnitStringConfig = CommonLocationConfigs.GetConfigData<LocationStringConfig>(key);
            txtWeightUnitString.Text = weightUnitStringConfig.Value;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("UpdateWeightAlwaysValid");
            chkUpdateWeightAlwaysValid.IsChecked = locationSelectConfig.IsSelected;

            // The cash box type is stored as a position in this two-item list, where 0 is the
            // default.
            cmbPosOpenCashBoxType.ComboBox.Items.AddRange(new object[] { "默认", "托利多CPOS" });
            cmbPosOpenCashBoxType.RefreshControlLayout();
            locationTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("PosOpenCashBoxType");
            cmbPosOpenCashBoxType.ComboBox.SelectedIndex = locationTypeConfig.TypeValue;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsExportOnlyAIData");
            chkExportOnlyAIData.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AIProductSubtotal");
            chkAIProductSubtotal.IsChecked = locationSelectConfig.IsSelected;

            locationSelectConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("AISelectProductStudy");
            chkAISelectProductStudy.IsChecked = locationSelectConfig.IsSelected;

            // Like the print and weight fields, this setting comes from _appConfig.
            chkTransmitSpecial.IsChecked = _appConfig.TransmitSpecial;
        }


        #endregion 窗体加载

        #region 按钮单击

        /// <summary>
        /// 称重仪表重量单位是公斤时，优先使用此选项单击事件
        /// </summary>
        private void ChkIsKGWeight_Click(object sender, EventArgs e)
        {
            //玉米模式下（秤仪表=公斤下才存在=否则称重重量易错）
            if (!chkIsKGWeight.IsChecked)
            {
                // The kg-for-price option depends on the kg option. Clearing kg therefore also
                // clears kg-for-price, which keeps the pair consistent; ChkIsKGWeight4Price_Click
                // handles the opposite direction.
                chkIsKGWeight4Price.IsChecked = false;
            }

            // The unit text is reloaded from the checkbox's current, unsaved state. This lets the
            // user see the matching unit string right away.
            var key = "WeightBigUnitString";
            if (chkIsKGWeight.IsChecked)
            {
                key = "WeightUnitString";
            }
            // Only the displayed unit string changes here. The config entries themselves are read,
            // not written.
            var weightUnitStringConfig = CommonLocationConfigs.GetConfigData<LocationStringConfig>(key);
            txtWeightUnitString.Text = weightUnitStringConfig.Value;
        }

        /// <summary>
        /// First resets the kg checkbox to the value from the loaded config file, then forces it on
        /// if kg-for-price is now checked. Example: the file holds false and the user checks
        /// kg-for-price, so kg becomes true. Unchecking kg-for-price again returns kg to false,
        /// undoing the forced change while leaving a saved true as it was.
        /// </summary>
        private void ChkIsKGWeight4Price_Click(object sender, EventArgs e)
        {
            chkIsKGWeight.IsChecked = _appConfig.IsKGWeight;
            //启用玉米模式时，强制启用“称重仪表获取的重量单位为公斤”设置。
            if (chkIsKGWeight4Price.IsChecked)
            {
                chkIsKGWeight.IsChecked = true;
            }
        }

        /// <summary>
        /// 此设置只针对商品数量 * 2，目前为配合秤单位为公斤情况下，商品单位为斤的时候根据数量返回两倍的数量
        /// 单击小五星符号事件
        /// </summary>
        private void IsKGWeightTip_Click(object sender, EventArgs e)
        {
            // ShowMessage takes a title first and body text second, as in the other tip handlers.
            // This one explains that the quantity doubling applies only to the weighed quantity.
            MessageBoxEx.ShowMessage("此设置只针对商品数量 * 2，与商品单位无关", "此设置适用业务范围为，秤为公斤秤，商品单位为斤的使用范畴。是直接将称重商品的数量 * 2，设置后请测试是否达到使用预期。");
        }

        private void PrintFixedFieldTip_Click(object sender, EventArgs e)
        {
            // In the body text, \n splits the explanation of the on state from that of the off
            // state.
            MessageBoxEx.ShowMessage("打印区域设置说明", "开启，表体在固定区域设置，支持打印公式、表体内容自定义标题等；\n关闭，灵活排版，不支持打印公式、表体内容自定义标题等；");
        }

        /// <summary>
        /// 一卡通直接结算-小五星说明
        /// </summary>
        private void ConsumerDeviceDirectSettTip_Click(object sender, EventArgs e)
        {
            // The message lists the two rules as numbered lines separated by \n.
            var msg = "1、一卡通支付是第一个结算方式时，自动弹出一卡通结算窗体；\n2、一卡通结算方式优先会员储值结算；";
            MessageBoxEx.ShowMessage("一卡通直接结算说明", msg);
        }

        /// <summary>
        /// 博西尼结算后提示框的“小五星”单击事件
        /// </summary>
        private void ZentariaTipCloseTimesTip_Click(object sender, EventArgs e)
        {
            // This explains the meaning of 0 for the value loaded into txtZentariaTipCloseTimes.
            // The related panel is visible only when the Zentaria device is present.
            MessageBoxEx.ShowMessage("博西尼结算后提示框说明", "设置为 0 时表示不提示；");
        }

        /// <summary>
        /// 称重窗体，修改重量的小五星
        /// </summary>
        private void UpdateWeightAlwaysValidTip_Click(object sender, EventArgs e)
        {
            // This explains that a weight edited in the weighing window stays fixed until the
            // window is reopened.
            MessageBoxEx.ShowMessage("称重窗体修改数量设置说明", "勾选后，在称重窗体修改的数量一直不变，如果重新获取重量，需关闭窗体后重新进入");
        }

        private void CollectDelayTimesTip_Click(object sender, EventArgs e)
        {
            // The range and zero behaviour given here match what txtCollectDelayTimes holds.
            MessageBoxEx.ShowMessage("采集人脸数据说明", "取值范围为0-999。值为0时，则需手动确认采集人脸数据");
        }

        private void FaceTrackingTip_Click(object sender, EventArgs e)
        {
            // This tells the user why chkFaceTracking may be disabled. Load enables it only above
            // the registry threshold.
            MessageBoxEx.ShowMessage("开启人脸追踪说明", "开启人脸追踪需要使用.net 4.7.2框架");
        }

        private void TipReturnMemberinfo_Click(object sender, EventArgs e)
        {
            // This warns that returning member details after stored-value payment slows
            // settlement.
            MessageBoxEx.ShowMessage("会员支付后返回会员信息说明", "开启后，储值结算的会员会返回会员详细信息，这将影响储值结算时的速度。建议关闭");
        }

        private void TipAfterSettRetainMemberInfo_Click(object sender, EventArgs e)
        {
            // This warns that keeping member info after settlement carries it into the next bill.
            MessageBoxEx.ShowMessage("会员结算后不清空会员信息说明", "开启后，会员结算完成后，不会清空会员信息，下一单将再次使用此会员的信息进行开单。提示：开启后，可能存在误开单，建议关闭");
        }

        private void BuyGiftOrFullReductionTip_Click(object sender, EventArgs e)
        {
            // This explains that the setting swaps which of the two promotion types runs first.
            MessageBoxEx.ShowMessage("满减优先买赠执行（暂行）", "不开启，买赠优先满减执行；开启，满减优先买赠执行；");
        }

        private void TipQueryMemberAutoPay_Click(object sender, EventArgs e)
        {
            // This states the required order: enter products before the member, then settlement
            // runs at once.
            MessageBoxEx.ShowMessage("查询会员后自动结算说明", "开启后，必须先录入商品，在进行会员录入；录入会员信息后立即执行结算；结算时，不支持会员挂账；");
        }

        #endregion 按钮单击

        #region 下拉框事件

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The row-height panel is shown only for index 1, the simple product row style. Index
            // 0, or no selection at -1, hides it.
            panelShoppingCartProductRowHeight.Visible = cmbShoppingCartProductStyle.ComboBox.SelectedIndex == 1;
        }

        #endregion 下拉框事件

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, not
            // from a finalizer. base.Dispose always runs, so the base control can release its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
