/*
 * Base user control for bill screens that puts checks and dialogs in front of posting a bill and
 * adding products. Its Load handler sets _allowEditBSData from billType, which defaults to XSD, so
 * a derived control must set billType before Load to get the right value.
 * AddBSDataProduct2ShoppingCart later uses that flag to pick which batch/shelf-life dialog to
 * open. VerifyBillRequest fetches a verification result while a loading form is shown, and
 * VerifyBillHandle runs that result through a fixed series of checks. ExitBusiness runs the base
 * exit and then raises ControlGoBackEvent.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Controls.BusinessForms;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.WeighLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class BaseCalmebexBusinessControl : BaseBusinessUserControl
    {
        #region 声明属性

        /// <summary>
        /// Passed as the sender of ControlGoBackEvent when the business exits; it stays empty
        /// unless a caller sets it.
        /// </summary>
        public string GoBackModelName { get; set; } = string.Empty;
        /// <summary>
        /// Set in the Load handler and read by AddBSDataProduct2ShoppingCart to choose between the
        /// input form and the selector list form.
        /// </summary>
        protected bool _allowEditBSData;
        #endregion

        #region 声明事件

        /// <summary>
        /// The sender is the GoBackModelName string and the args are null, so a handler must cast
        /// sender to read the name.
        /// </summary>
        public event EventHandler ControlGoBackEvent;
        #endregion

        #region 声明变量
        /// <summary>
        /// Read by the Load handler, the batch dialogs and AllowZero/IsCheckDut, so a derived class
        /// must assign it before the control loads.
        /// </summary>
        protected ErpBillTypeEnum billType = ErpBillTypeEnum.XSD;
        #endregion

        #region 构造函数

        public BaseCalmebexBusinessControl()
        {
            InitializeComponent();

            // InitializeComponent runs first so that components exists before any handler is
            // wired.
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化界面

        private void InitControl()
        {
           
        }

        private void InitEvent()
        {
            // The handler runs only when the control first loads, not in the constructor, so
            // billType set after construction is still seen.
            this.Load += BaseCalmebexBusinessControl_Load;
        }

        public override bool ExitBusiness()
        {
            // The event is raised whatever the base exit returns, and that base result is passed
            // back to the caller unchanged.
            var result=base.ExitBusiness();
            ControlGoBackEvent?.Invoke(GoBackModelName, null);
            return result;
        }
        #endregion

        #region 事件处理

        private void BaseCalmebexBusinessControl_Load(object sender, EventArgs e)
        {
            // Example: billType CGRK gives true, while the default XSD gives false, so XSD bills
            // get the selector list instead of the input form.
            _allowEditBSData = new List<ErpBillTypeEnum>() { ErpBillTypeEnum.CGD, ErpBillTypeEnum.XSTH, ErpBillTypeEnum.XSCK, ErpBillTypeEnum.CGRK }.Any(b => b == this.billType);
        }
        #endregion

        #region 称重
        /// <summary>
        /// Returns true with qty 0 when there is no weigh config or its device is "None", so
        /// callers must check qty as well as the return value. It returns false only when the weigh
        /// dialog is closed without OK. price, pName, sName, showPrice and showPriceString are
        /// passed to the form as they are.
        /// </summary>
        protected virtual bool GetWeighQty(out decimal qty,decimal price,string pName,string sName, bool showPrice, string showPriceString= "***")
        {
            // The out value must be assigned on every path, and 0 is what callers get when
            // weighing is skipped or cancelled.
            qty = 0;
            var weighConfig = WeighConfig.GetWeighConfig();
            if (weighConfig != null && !weighConfig.DeviceName.Equals("None"))
            {
                //当连接的设备不是None才用称重
                InputWeightForm mipf = new InputWeightForm();
                mipf.ShowPrice = showPrice;
                mipf.ShowPriceString = showPriceString;
                mipf.SetProductInfo(price, pName, sName);
                if (mipf.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // This is read only after OK, so a cancelled dialog leaves qty at 0.
                qty = mipf.ResultWeight;
            }
            return true;
        }
        #endregion

        #region 校验单据
        /// <summary>
        /// 校验单据请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="TInput"></typeparam>
        /// <param name="requestType"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual T VerifyBillRequest<T, TInput>(NetworkRequestEnum requestType, TInput input) where T:BaseVerifyOutPut
        {
            // The request runs inside the loading form's action and blocks on .Result, so from the
            // caller's side the call is synchronous. result stays default(T) if the action never
            // assigns it.
            T result = default;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                result =  IocService.NetworkRequestAsync<IErpAPI,T>(requestType, input).Result;
            });
            return result;
        }
        /// <summary>
        /// 校验单据处理
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="billType"></param>
        /// <param name="verifyResult"></param>
        /// <returns></returns>
        public virtual object VerifyBillHandle<T>(ErpBillTypeEnum billType,T verifyResult,Func<List<BaseShowShoppingCartProductEntity>,bool> insertCostPriceFunc=null) where T:BaseVerifyOutPut
        {
            //客户信用额度
            if (verifyResult.IsCustomerCreditPass == false)
            {
                // Checks run in a fixed order: credit, max buying price, min wholesale price, zero
                // price, original order quantity, batch due date, stock and cost. The first check
                // that ends in a warning or a declined question returns false, so later checks are
                // not shown. In most checks a Prompt value asks yes/no and goes on if the answer
                // is yes, NoAllow warns and stops, and an unmatched value lets the check pass. The
                // return value is a boxed bool.
                switch (verifyResult.CustomerCreditControl)
                {
                    case CustomerCreditLimitWarningType.Prompt:
                        if (!MessageBoxEx.ShowQuestion("信用额度预警", verifyResult.CustomerCreditControlTip))
                        {
                            return false;
                        }
                        break;
                    case CustomerCreditLimitWarningType.NoAllow:
                        MessageBoxEx.ShowWarning("信用额度预警", verifyResult.CustomerCreditControlTip);
                        return false;
                }
            }
            //最高进货价
            if (null != verifyResult)
            {
                if (verifyResult.IsMaxBuyingPricePass == false)
                {
                    string tip = "";
                    // Only rows whose own flag failed are listed, one line each; for example, a
                    // failing RowKey 3 adds a line naming row 3 and its product.
                    foreach (var item in verifyResult.VerifyResults)
                    {
                        if (item.IsMaxBuyingPricePass == false)
                        {
                            tip += "第" + item.RowKey + "行商品【" + item.ProductName + "】单价高于【最高进货价】\n";
                        }
                    }
                    // The tip is built before the switch, so the same row list is shown for both
                    // the question and the warning.
                    switch (verifyResult.MaxBuyingPriceControl)
                    {
                        case MaxBuyingPriceControlType.Prompt:
                            if (!MessageBoxEx.ShowQuestion("商品单价高于【最高进货价】，是否继续？", tip))
                            {
                                return false;
                            }
                            break;
                        case MaxBuyingPriceControlType.NoAllow:
                            MessageBoxEx.ShowWarning("商品单价高于【最高进货价】，不允许记账", tip);
                            return false;
                    }
                }
            }
            //最低批发价
            if (null != verifyResult)
            {
                if (verifyResult.IsMinWholesalePricePass == false)
                {
                    string tip = "";
                    foreach (var item in verifyResult.VerifyResults)
                    {
                        if (item.IsMinWholesalePricePass == false)
                        {
                            tip += "第" + item.RowKey + "行商品【" + item.ProductName + "】单价低于【最低批发价】\n";
                        }
                    }
                    switch (verifyResult.MinWholesalePriceControl)
                    {
                        case MinWholesalePriceControlType.Prompt:
                            if (!MessageBoxEx.ShowQuestion("单价低于【最低批发价】，是否继续？", tip))
                            {
                                return false;
                            }
                            break;
                        case MinWholesalePriceControlType.NoAllow:
                            MessageBoxEx.ShowWarning("单价低于【最低批发价】，不允许记账", tip);
                            return false;
                    }
                }
            }
            //all=0
            if (verifyResult.IsAllPricePass == false)
            {
                string tip = "";
                foreach (var item in verifyResult.VerifyResults)
                {
                    if (item.IsPricePass == false)
                    {
                        tip += "第" + item.RowKey + "行商品【" + item.ProductName + "】单价为0\n";
                    }
                }
                // The check starts from the whole-bill flag IsAllPricePass, but rows are listed by
                // their own IsPricePass.
                switch (verifyResult.ZeroPriceControl)
                {
                    case ZeroPriceControlType.Prompt:
                        if (!MessageBoxEx.ShowQuestion("商品单价为0，是否继续？", tip))
                        {
                            return false;
                        }
                        break;
                    case ZeroPriceControlType.NoAllow:
                        MessageBoxEx.ShowWarning("商品单价为0，不允许记账", tip);
                        return false;
                }
            }
            //调单原单数量
            if (verifyResult.IsAllOriginalOrderQtyPass == false)
            {
                // baseMsg stays empty for bill types other than the four listed, so string.Format
                // gives an empty string and each line shows only the row and product.
                string baseMsg = "";
                switch (billType)
                {
                    case ErpBillTypeEnum.XSTH:
                    case ErpBillTypeEnum.XSD:
                        baseMsg = "销售单数量{0}源订单数量，不允许操作";
                        break;
                    case ErpBillTypeEnum.CGTH:
                    case ErpBillTypeEnum.CGD:
                        baseMsg = "采购单数量{0}源订单数量，不允许操作";
                        break;
                    default:
                        break;
                }
                string tip = "";
                foreach (var item in verifyResult.VerifyResults)
                {
                    // A row whose control is neither Small nor Big adds nothing to the tip.
                    switch (item.OriginalOrderQtyControl)
                    {
                        case OriginalOrderQtyControlType.Small:
                            tip += "第" + item.RowKey + "行商品【" + item.ProductName + "】" + string.Format(baseMsg, "小于") + "\n";
                            break;
                        case OriginalOrderQtyControlType.Big:
                            tip += "第" + item.RowKey + "行商品【" + item.ProductName + "】" + string.Format(baseMsg, "大于") + "\n";
                            break;
                    }
                }

                // This check has no prompt option: if the whole-bill flag fails, the method always
                // warns and returns false.
                MessageBoxEx.ShowWarning("调单原单数量校验错误", tip);
                return false;
            }
            //批次有效期保质期到期
            if (null != verifyResult)
            {
                if (verifyResult.IsAllBatchNoProductionDueDatePass == false)
                {
                    string tip = "";
                    foreach (var item in verifyResult.VerifyResults)
                    {
                        if (item.IsBatchNoProductionDueDatePass == false)
                        {
                            string whsTip = "";
                            // The warehouse name is added to each row only under the Warning
                            // control.
                            if (verifyResult.BatchNoProductionDueDateControl == BatchNoProductionDueDateControlType.Warning)
                            {
                                whsTip = "仓库：" + item.WhsName;
                            }
                            tip += "第" + item.RowKey + "行商品【" + item.ProductName + "】" + whsTip + " " + item.BatchNoProductionDueDateRemark + "\n";
                        }
                    }
                    // Here Allow is the case that asks the user, Warning and None both stop, and
                    // any other value passes.
                    switch (verifyResult.BatchNoProductionDueDateControl)
                    {
                        case BatchNoProductionDueDateControlType.Allow:
                            if (!MessageBoxEx.ShowQuestion("保质期到期，是否继续操作？", tip))
                            {
                                return false;
                            }
                            break;
                        case BatchNoProductionDueDateControlType.Warning:
                        case BatchNoProductionDueDateControlType.None:
                            MessageBoxEx.ShowWarning("保质期到期或参数错误，不允许操作", tip);
                            return false;
                    }
                }
            }
            //库存数量不足
            if (verifyResult.IsAllQtyPass == false)
            {
                string tip = "";

                foreach (var item in verifyResult.VerifyResults)
                {
                    if (item.IsQtyPass == false)
                    {
                        tip += "第" + item.RowKey + "行商品【" + item.ProductName + "】库存不足\n";
                    }
                }
                switch (verifyResult.StockQtyControl)
                {
                    // Adjust asks for confirmation before stock goes negative, and NoAllow stops.
                    case StockQtyControlType.Adjust:
                        if (!MessageBoxEx.ShowQuestion("确定负库存出库", tip))
                        {
                            return false;
                        }
                        break;
                    case StockQtyControlType.NoAllow:
                        MessageBoxEx.ShowWarning("负库存出库校验错误", tip);
                        return false;
                }
            }
            //成本
            if (verifyResult.IsAllCostPass == false)
            {
                //0 允许 1提示 2禁止
                switch (verifyResult.ZeroCoreControl)
                {
                    // Under Prompt, a user who cannot see cost prices is stopped with the product
                    // name of every row in VerifyResults joined by commas, for example "A,B,".
                    case ZeroCostControlType.Prompt:

                        if (CommonBasicData.UserInfo.IsVisibleCostPrice == false)
                        {
                            string tip = "";
                            foreach (var item in verifyResult.VerifyResults)
                            {
                                tip += item.ProductName + ",";
                            }
                            MessageBoxEx.ShowWarning("找到不商品成本价且您没有成本权限，不能过账", tip);
                            return false;
                        }
                        // Rows whose CostSource is NonGoods become cart entities that carry
                        // standard ids and names plus product code and name. This list is handed
                        // to insertCostPriceFunc, and the method goes on only if that callback is
                        // given and returns true, so a null callback always stops here.
                        List<BaseShowShoppingCartProductEntity> addShoppingcartProducts = new List<BaseShowShoppingCartProductEntity>();
                        foreach (var item in verifyResult.VerifyResults)
                        {
                            if (item.CostSource == VerifyBillSerialResultCostSource.NonGoods)
                            {
                                addShoppingcartProducts.Add(new ShoppingCartProduct4VELNOLIAWholeEntity
                                {
                                    ProductStandardId = item.StandardId,
                                    StandardName = item.StandardName,
                                    BasicStandardId = item.BasicStandardId,
                                    BasicStandardName = item.BasicStandardName,
                                    ProductDetail = new BillOrderDetailEntity
                                    {
                                        ProductCode = item.ProductCode,
                                        ProductName = item.ProductName
                                    }
                                });
                            }
                        }
                        if ((insertCostPriceFunc == null || !insertCostPriceFunc(addShoppingcartProducts)))
                        {
                            return false;
                        }
                        break;
                    case ZeroCostControlType.Forbidden:
                        // Forbidden lists only the rows whose IsCostPass is false and always
                        // returns false.
                        string tip1 = "";
                        foreach (var item in verifyResult.VerifyResults)
                        {
                            if (item.IsCostPass == false)
                            {
                                tip1 += "第" + item.RowKey + "行商品【" + item.ProductName + "】成本单价为0\n";
                            }
                        }
                        MessageBoxEx.ShowWarning("成本单价异常，不允许记账", tip1);
                        return false;
                }
            }
            // Reached only when every failed check was accepted or had a control value that lets
            // it pass.
            return true;
        }
        #endregion

        #region 出入库单据增加入口
        /// <summary>
        /// 出入库单据增加入口
        /// </summary>
        /// <param name="pDetail"></param>
        /// <param name="whsId"></param>
        /// <returns></returns>
        protected virtual bool AddBSDataProduct2ShoppingCart(BillOrderDetailEntity pDetail,long? whsId = null)
        {
            // A product tracked by neither batch number nor shelf life needs no dialog and is
            // accepted with its fields unchanged.
            if (!pDetail.IsBatchNo && !pDetail.IsShelfLife)
                return true;
            // The current values on pDetail fill the dialog, and pDetail itself is passed as
            // Product so the sub-unit quantity can be read back from it.
            BatchnoShelfLifeSelectDto selectData = new BatchnoShelfLifeSelectDto()
            {
                BatchNoProductionDutDateMainId = pDetail.BatchNoProductionDutDateMainId,
                BatchNo = pDetail.BatchNo,
                ProductionDate = pDetail.ProductionDate,
                DueDate = pDetail.DueDate,
                Product = pDetail
            };
            // Both forms get the same IniData and WhsId and return SelectData on OK; only the flag
            // decides which one opens.
            if (_allowEditBSData)
            {
                BatchnoShelfLifeInputForm bf = new BatchnoShelfLifeInputForm();
                bf.IniData = selectData;
                bf.WhsId = whsId;
                bf.ShowSubUnitQty = CommonBasicData.ServerConfig.EnableSubUnit;
                // AllowZero is true only when sub-units are enabled and the bill type is PSYS or
                // CGRK; for example, CGRK with EnableSubUnit off gives false.
                bf.AllowZero = bf.ShowSubUnitQty && new List<ErpBillTypeEnum>() { ErpBillTypeEnum.PSYS, ErpBillTypeEnum.CGRK }.Any(s => s == this.billType);
                if (bf.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                selectData = bf.SelectData;
            }
            else
            {
                BatchnoShelfLifeSelectorListForm bf = new BatchnoShelfLifeSelectorListForm();
                bf.IniData = selectData;
                bf.WhsId = whsId;
                // IsCheckDut is set only for XSD bills when the server's SaleBillShelfLifeControl
                // equals 3.
                bf.IsCheckDut = this.billType == ErpBillTypeEnum.XSD && CommonBasicData.ServerConfig.SaleBillShelfLifeControl == 3;
                if (bf.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                selectData = bf.SelectData;
            }
            // A cancelled dialog returns false before this point and leaves pDetail as it was. On
            // OK the chosen batch fields and the sub-unit quantity are copied back onto pDetail,
            // which the caller then uses.
            pDetail.BatchNoProductionDutDateMainId = selectData.BatchNoProductionDutDateMainId;
            pDetail.BatchNo = selectData.BatchNo;
            pDetail.ProductionDate = selectData.ProductionDate;
            pDetail.DueDate = selectData.DueDate;
            pDetail.SubUnitQty = selectData.Product.SubUnitQty;
            return true;
        }
        /// <summary>
        /// 设置控件数据
        /// </summary>
        /// <param name="data"></param>
        public virtual void SetData(object data)
        {
        }
        #endregion
    }
}
