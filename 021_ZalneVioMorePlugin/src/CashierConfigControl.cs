/*
 * Cashier default-settings page: it declares the controls for the cashier, member, print,
 * quick-mode, transmit, product-selection, peripheral and other settings groups, then wires their
 * events and theme colours. The constructor builds the controls, runs an empty setup hook, and
 * then attaches handlers for the Load event, the two weight checkboxes, the clickable tip panels
 * and the shopping-cart style combo box. SetTheme styles the panels that host input boxes and
 * gives every tip panel the colours of isKGWeightTip before passing control to the base class.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalneVio.Entitys.ClientEntity;
using System.Drawing;


using ZalneVio.Resources;
using ZalneVio.PrintLibrary;
using System.Drawing.Printing;
using Google.Protobuf;
using ZalneVio.TransmitLibrary;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 收银默认设置界面
    /// </summary>
    public partial class CashierConfigControl : BaseSystemConfigControl
    {

        private AppConfigEntity _appConfig;
        private IContainer components;
        /// <summary>
        /// Group fields follow one pattern: a CommonContentPanel holds a settings group under a
        /// CommonConfigTitlePanel heading, and CommonPanel rows hold NumberTextBox or TextBoxEx
        /// inputs.
        /// </summary>
        private CommonContentPanel panelCashier;
        private MultiCheckButton chkWholesalePrice;
        private InputTitleComboBox cmbWholesalePrice;
        private MultiCheckButton chkTransmitProductNotSales;
        private MultiCheckButton chkShowScreenAmount;
        private MultiCheckButton chkSaveUnfinishedBill;
        private MultiCheckButton chkIsEnableUpDownTurnPage;
        private InputTitleComboBox cmbSearchProductSort;
        private CommonPanel panelDynamicButtonCount;
        private NumberTextBox txtDynamicButtonColumns;
        private NumberTextBox txtDynamicButtonRows;
        private CommonPanel panelProductShoppingCardWidth;
        private NumberTextBox txtProductShoppingCardWidth;
        private CommonConfigTitlePanel panelCashierConfig;
        private CommonPanel panelCategoryButtonCount;
        private NumberTextBox txtCategoryButtonColumns;
        private NumberTextBox txtCategoryButtonRows;
        private CommonContentPanel panelMember;
        private MultiCheckButton chkMemberOftenBuy;
        private MultiCheckButton chkMemberPreciseQuery;
        private MultiCheckButton chkMemberBillImmediatelyPost;
        private MultiCheckButton chkMemberQuerySkipDetail;
        private MultiCheckButton chkPlayMemberPayVoice;
        private CommonConfigTitlePanel panelMemberConfig;
        private CommonPanel panelMemberWidth;
        private NumberTextBox txtMemberWidth;
        private CommonContentPanel panelPrint;
        private MultiCheckButton chkProductLabelPrint;
        private CommonConfigTitlePanel panelPrintConfig;
        private MultiCheckButton chkOpenPrint;
        private MultiCheckButton chkHangupPrint;
        private MultiCheckButton chkReturnMemberinfo;
        private MultiCheckButton chkMultipleProductLabel;
        private MultiCheckButton chkAutoKitchenPrint;
        private MultiCheckButton chkMemberStoredTip;
        private MultiCheckButton chkTakeoutPrintLabel;
        private MultiCheckButton chkAISoleProductSelect;
        private MultiCheckButton chkPrintTaxReceiptInfo;
        private InputTitleComboBox cmbShowPrintType;
        private MultiCheckButton chkShoppingCartShowStockInfo;
        private MultiCheckButton chkProductListShowStockInfo;
        private MultiCheckButton chkMemberUseCoupon;
        private CommonContentPanel panelQuick;
        private CommonConfigTitlePanel panelQuickConfig;
        private MultiCheckButton chkQuickMode;
        private MultiCheckButton chkQuickPlayVoice;
        private CommonContentPanel panelTransmit;
        private CommonConfigTitlePanel panelTransmitConfig;
        private MultiCheckButton chkTransmitSpecial;
        private CommonContentPanel panelOther;
        private MultiCheckButton chkAISelectProductStudy;
        private MultiCheckButton chkAIProductSubtotal;
        private MultiCheckButton chkExportOnlyAIData;
        /// <summary>
        /// isKGWeightTip is the colour source for every other tip panel in SetTheme, so changing
        /// its colours changes all of them.
        /// </summary>
        private CommonPanel isKGWeightTip;
        private MultiCheckButton chkIsKGWeight4Price;
        private CommonPanel panelLimitReadWeight;
        private NumberTextBox txtLimitReadWeight;
        private CommonConfigTitlePanel panelOtherConfig;
        private MultiCheckButton chkIsKGWeight;
        private CommonContentPanel panelSelectProduct;
        private CommonConfigTitlePanel panelSelectProductConfig;
        private CommonPanel panelMaxChangeAmount;
        private NumberTextBox txtMaxChangeAmount;
        private CommonPanel panelProductModelStandardCount;
        private NumberTextBox txtStandardColumns;
        private NumberTextBox txtStandardRows;
        private CommonPanel panelLetterKeyboardWidth;
        private NumberTextBox txtLetterKeyboardWidth;
        private CommonPanel panelLetterKeyboardCount;
        private NumberTextBox txtLetterKeyboardColumns;
        private NumberTextBox txtLetterKeyboardRows;        
        private CommonConfigTitlePanel panelPeripheralsConfig;
        private MultiCheckButton chkPrintFixedField;
        private MultiCheckButton chkSelectProductMultiple;
        /// <summary>
        /// printFixedFieldTip gets its Click handler in InitEvent and copies isKGWeightTip's
        /// colours in SetTheme.
        /// </summary>
        private CommonPanel printFixedFieldTip;              
        private CommonPanel panelWeightUnitString;
        private TextBoxEx txtWeightUnitString;
        private InputTitleComboBox cmbPosOpenCashBoxType;
        private InputTitleComboBox cmbLetterKeyboardStyle;        
        private CommonContentPanel panelCashierOther;        
        /// <summary>
        /// The handler for this control goes on its inner ComboBox, not on the InputTitleComboBox
        /// wrapper. See InitEvent.
        /// </summary>
        private InputTitleComboBox cmbShoppingCartProductStyle;
        private CommonPanel panelShoppingCartProductRowHeight;
        private NumberTextBox txtShoppingCartProductRowHeight;
        private MultiCheckButton chkDefaultMemberPay;        
        private CommonPanel updateWeightAlwaysValidTip;
        private MultiCheckButton chkUpdateWeightAlwaysValid;
        private CommonContentPanel panelPeripherals;
        /// <summary>
        /// Like the other tip panels, this one gets its Click handler in InitEvent and its colours
        /// from isKGWeightTip in SetTheme.
        /// </summary>
        private CommonPanel zentariaTipCloseTimesTip;
        private CommonPanel consumerDeviceDirectSettTip;
        private MultiCheckButton chkConsumerDeviceDirectSett;
        private CommonPanel panelZentariaTipCloseTimes;
        private NumberTextBox txtZentariaTipCloseTimes;
        private CommonConfigTitlePanel commonConfigTitlePanel2;
        private MultiCheckButton chkFaceRecogSecondaryShow;
        private CommonPanel panelCollectDelayTimes;
        private NumberTextBox txtCollectDelayTimes;        
        private MultiCheckButton chkAutoFaceRecog;
        private InputTitleComboBox cmbSecondaryShowAlignment;
        private CommonPanel panelSecondaryShowSize;
        private NumberTextBox txtSecondaryShowHeight;
        private NumberTextBox txtSecondaryShowWidth;
        private CommonPanel collectDelayTimesTip;
        private MultiCheckButton chkFaceTracking;
        private CommonPanel faceTrackingTip;
        private CommonPanel tipReturnMemberinfo;
        private CommonPanel tipAfterSettRetainMemberInfo;
        private MultiCheckButton chkAfterSettRetainMemberInfo;
        private CommonPanel buyGiftOrFullReductionTip;
        private MultiCheckButton chkBuyGiftOrFullReduction;
        private MultiCheckButton chkQueryMemberAutoPay;
        private CommonPanel tipQueryMemberAutoPay;
        private CommonPanel panelPayDetailHeight;
        private NumberTextBox txtPayDetailHeight;
        #region 界面

        /// <summary>
        /// 构造方法
        /// </summary>
        public CashierConfigControl()
        {
            // InitEvent dereferences control fields that have no initializers here, so it must run
            // after the call that builds the controls. If the order is swapped, subscribing to
            // them throws a NullReferenceException.
            InitializeComponent();
            // InitControl has an empty body, so this call changes nothing as written. It sits
            // after InitializeComponent so that any setup added there can use the built controls.
            InitControl();
            // InitEvent is called only from this constructor, so each handler is attached exactly
            // once. Calling it a second time would attach every handler twice and fire each one
            // twice per event.
            InitEvent();

        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

        }

        /// <summary>
        /// 初始化控件绑定的事件
        /// </summary>
        private void InitEvent()
        {
            // Load handling is attached here, not done in the constructor, so that work runs when
            // the control is first shown, after construction and event wiring are finished.
            this.Load += new EventHandler(CashierConfigControl_Load);
            chkIsKGWeight.Click += new EventHandler(ChkIsKGWeight_Click);//公斤变克事件
            chkIsKGWeight4Price.Click += new EventHandler(ChkIsKGWeight4Price_Click);//金额位置
            // Each tip panel is made clickable through its own handler. A new tip panel needs a
            // subscription here and a colour assignment in SetTheme to behave and look like the
            // others.
            isKGWeightTip.Click += new EventHandler(IsKGWeightTip_Click);
            printFixedFieldTip.Click += new EventHandler(PrintFixedFieldTip_Click);

            consumerDeviceDirectSettTip.Click += new EventHandler(ConsumerDeviceDirectSettTip_Click);
            zentariaTipCloseTimesTip.Click += new EventHandler(ZentariaTipCloseTimesTip_Click);

            // Method-group syntax gives the same delegate as the new EventHandler(...) form on the
            // neighbouring lines.
            updateWeightAlwaysValidTip.Click += this.UpdateWeightAlwaysValidTip_Click;
            collectDelayTimesTip.Click += new EventHandler(CollectDelayTimesTip_Click);
            faceTrackingTip.Click += new EventHandler(FaceTrackingTip_Click);
            tipReturnMemberinfo.Click += new EventHandler(TipReturnMemberinfo_Click);
            tipAfterSettRetainMemberInfo.Click += new EventHandler(TipAfterSettRetainMemberInfo_Click);
            tipQueryMemberAutoPay.Click += new EventHandler(TipQueryMemberAutoPay_Click);
            buyGiftOrFullReductionTip.Click += new EventHandler(BuyGiftOrFullReductionTip_Click);
            // The subscription is on the wrapped ComboBox's SelectedIndexChanged event, so the
            // handler fires on every index change, whether from the user or from code that sets
            // the selection.
            cmbShoppingCartProductStyle.ComboBox.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// The local styling below is applied first and base.SetTheme is called last, so whatever
        /// the base class sets runs after these assignments.
        /// </summary>
        protected override void SetTheme()
        {
            #region 本地对象的主题设置
            // Each panel that hosts number or text inputs gets its own call; fifteen panels are
            // listed. A new input row panel needs a call here to get the same text-box styling.
            SetControlTextBoxsStyle(panelProductShoppingCardWidth);
            SetControlTextBoxsStyle(panelDynamicButtonCount);
            SetControlTextBoxsStyle(panelCategoryButtonCount);
            SetControlTextBoxsStyle(panelLimitReadWeight);
            SetControlTextBoxsStyle(panelLetterKeyboardCount);
            SetControlTextBoxsStyle(panelLetterKeyboardWidth);
            SetControlTextBoxsStyle(panelMemberWidth);
            SetControlTextBoxsStyle(panelProductModelStandardCount);
            SetControlTextBoxsStyle(panelMaxChangeAmount);
            SetControlTextBoxsStyle(panelWeightUnitString);
            SetControlTextBoxsStyle(panelShoppingCartProductRowHeight);
            SetControlTextBoxsStyle(panelZentariaTipCloseTimes);
            SetControlTextBoxsStyle(panelCollectDelayTimes);
            SetControlTextBoxsStyle(panelSecondaryShowSize);
            SetControlTextBoxsStyle(panelPayDetailHeight);

            // This colour must be assigned before the tip panels below copy
            // isKGWeightTip.BackColor. If this line moved below them, they would copy the colour
            // the panel had before this call.
            isKGWeightTip.BackColor = base.Theme.GetResToColor("theme_highlighted_color");
            // A white foreground keeps tip text readable on the highlighted background, and every
            // other tip panel inherits it through the copies below.
            isKGWeightTip.ForeColor = Color.White;

            // Each tip panel reads back isKGWeightTip's values instead of looking up the resource
            // again, so all tips share one background and one foreground.
            printFixedFieldTip.BackColor = isKGWeightTip.BackColor;
            printFixedFieldTip.ForeColor = isKGWeightTip.ForeColor;

            consumerDeviceDirectSettTip.BackColor = isKGWeightTip.BackColor;
            consumerDeviceDirectSettTip.ForeColor = isKGWeightTip.ForeColor;
            zentariaTipCloseTimesTip.BackColor = isKGWeightTip.BackColor;
            zentariaTipCloseTimesTip.ForeColor = isKGWeightTip.ForeColor;
            updateWeightAlwaysValidTip.BackColor = isKGWeightTip.BackColor;
            updateWeightAlwaysValidTip.ForeColor = isKGWeightTip.ForeColor;
            collectDelayTimesTip.BackColor = isKGWeightTip.BackColor;
            collectDelayTimesTip.ForeColor = isKGWeightTip.ForeColor;
            faceTrackingTip.BackColor = isKGWeightTip.BackColor;
            faceTrackingTip.ForeColor = isKGWeightTip.ForeColor;
            tipReturnMemberinfo.BackColor = isKGWeightTip.BackColor;
            tipReturnMemberinfo.ForeColor = isKGWeightTip.ForeColor;
            tipAfterSettRetainMemberInfo.BackColor = isKGWeightTip.BackColor;
            tipAfterSettRetainMemberInfo.ForeColor = isKGWeightTip.ForeColor;

            tipQueryMemberAutoPay.BackColor = isKGWeightTip.BackColor;
            tipQueryMemberAutoPay.ForeColor = isKGWeightTip.ForeColor;

            buyGiftOrFullReductionTip.BackColor = isKGWeightTip.BackColor;
            buyGiftOrFullReductionTip.ForeColor = isKGWeightTip.ForeColor;

            #endregion


            // The base call comes after the local assignments, so the local settings are in place
            // before the base class's own theme step runs.
            base.SetTheme();
        }
        #endregion
    }
}
