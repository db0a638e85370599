/*
 * Shows bill details in a read-only grid beside a right-hand panel, and provides a two-step check
 * run before a bill is posted. VerifyBillRequest sends the input to the ERP API behind a loading
 * form and returns the server's verification output. VerifyBillHandle takes that output and
 * applies four checks in a fixed order: price, source-order quantity, cost, then stock. Each check
 * applies only to the bill types in its list, and any check can end the method early. Subclasses
 * can override the load handler and both verification steps.
 */
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class CalmebexGridModelDetailForm : ContentForm
    {
        /// <summary>
        /// 单据详情实体对象
        /// </summary>
        public object BillDetail { get; set; }

        public CalmebexGridModelDetailForm()
        {
            InitializeComponent();

            // These calls run after InitializeComponent, so the designer-created dataGrid and
            // panleRight already exist. The Load handler is subscribed once per form instance.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件集合
        /// </summary>
        private void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件集合
        /// </summary>
        private void InitEvent()
        {
            this.Load += CalmebexGridModelDetailForm_Load;
        }

        /// <summary>
        /// 加载初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            // Fills the width left over by the right-docked panel. With the designer sizes, 857 -
            // 320 gives 537 wide and 489 high, which matches the designer layout. It is recomputed
            // here in case the content area was resized before Load.
            dataGrid.Size = new System.Drawing.Size(cirContent.Width - panleRight.Width, cirContent.Height);
            // Only columns that exist when Load fires are locked. Columns added later keep their
            // own ReadOnly and SortMode settings.
            for (int i = 0; i < dataGrid.ColumnCount; i++)
            {
                DataGridViewColumn column = dataGrid.Columns[i];
                column.ReadOnly = true;
                // NotSortable stops header clicks from reordering the rows.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 校验单据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="requestType"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        protected virtual T VerifyBillRequest<T, TInput>(NetworkRequestEnum requestType, TInput input)
            where T : BaseVerifyOutPut
        {
            // The lambda below assigns this variable. It stays null if the callback never runs.
            T verifyResult = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // .Result blocks the thread running the callback until the request finishes. A
                // faulted task surfaces here as an AggregateException.
                verifyResult = IocService.NetworkRequestAsync<IErpAPI, T>(
                                    requestType, input).Result;
            });
            return verifyResult;
        }


        /// <summary>
        /// 校验处理
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="billType"></param>
        /// <param name="verifyResult"></param>
        /// <returns>False:校验未通过</returns>
        protected virtual object VerifyBillHandle<T>(ErpBillTypeEnum billType, T verifyResult)
            where T : BaseVerifyOutPut
        {
            // Each list names the bill types one check applies to, and a type missing from a list
            // skips that check. For example, XSTH skips both the zero-price check and the stock
            // check.
            List<ErpBillTypeEnum> zeroPriceControlBillType = new List<ErpBillTypeEnum>
            {
                ErpBillTypeEnum.XSD,
                ErpBillTypeEnum.CGD,
                ErpBillTypeEnum.CGTH
            };
            List<ErpBillTypeEnum> originalOrderQtyControlBillType = new List<ErpBillTypeEnum>()
            {
                ErpBillTypeEnum.XSD,
                ErpBillTypeEnum.XSTH,
                ErpBillTypeEnum.CGD,
                ErpBillTypeEnum.CGTH,
            };
            List<ErpBillTypeEnum> zeroCostControlBillType = new List<ErpBillTypeEnum>()
            {
                ErpBillTypeEnum.XSD,
                ErpBillTypeEnum.XSTH,
                ErpBillTypeEnum.CGRK,
                ErpBillTypeEnum.CGTH,
            };
            List<ErpBillTypeEnum> stockQytControlBillType = new List<ErpBillTypeEnum>()
            {
                ErpBillTypeEnum.XSD,
                ErpBillTypeEnum.CGRK,
                ErpBillTypeEnum.CGTH,
            };

            // Price check: builds one message line per row whose IsPricePass is false, using the
            // row key and product name. It then acts on ZeroPriceControl.
            if (zeroPriceControlBillType.Contains(billType)
                && verifyResult.IsAllPricePass == false)
            {
                string billErrorMessage = "";
                foreach (var verifyResultItem in verifyResult.VerifyResults)
                {
                    if (verifyResultItem.IsPricePass == false)
                    {
                        billErrorMessage += "第" + verifyResultItem.RowKey + "行商品【"
                            + verifyResultItem.ProductName + "】单价为0" + "\n";
                    }
                }
                switch (verifyResult.ZeroPriceControl)
                {
                    case ZeroPriceControlType.询问记账:
                        {
                            // Asking case: returns false only when the user declines the prompt.
                            // Otherwise control falls to the later checks.
                            if (MessageBoxEx.ShowQuestion("商品单价为0，是否继续？", billErrorMessage) == false)
                            {
                                return false;
                            }
                        }
                        break;
                    case ZeroPriceControlType.不允许记账:
                        {
                            MessageBoxEx.ShowWarning("商品单价为0，不允许记账", billErrorMessage);
                            // Blocking case: always stops after the warning. Any other control
                            // value lets the method continue.
                            return false;
                        }
                    default: break;
                }
            }
            // Any failure here always returns false, whatever the per-row control values are. Rows
            // whose control is neither prompt value add nothing to the message.
            if (originalOrderQtyControlBillType.Contains(billType)
                && verifyResult.IsAllOriginalOrderQtyPass == false)
            {
                string errorMessage = "";
                // Picks a template whose {0} placeholder is filled per row with the comparison
                // word. The template stays empty for the other bill types.
                switch (billType)
                {
                    case ErpBillTypeEnum.XSD:
                    case ErpBillTypeEnum.XSTH:
                        errorMessage = "销售单数量{0}源订单数量，不允许操作"; break;
                    case ErpBillTypeEnum.CGD:
                    case ErpBillTypeEnum.CGTH:
                        errorMessage = "采购单数量{0}源订单数量，不允许操作"; break;
                    default:
                        break;
                }
                string billErrorMessage = "";
                foreach (var verifyResultItem in verifyResult.VerifyResults)
                {
                    switch (verifyResultItem.OriginalOrderQtyControl)
                    {
                        case OriginalOrderQtyControlType.小于时提示:
                            billErrorMessage += "第" + verifyResultItem.RowKey + "行商品【"
                            + verifyResultItem.ProductName + "】"
                            + string.Format(errorMessage, "小于") + "\n"; break;
                        case OriginalOrderQtyControlType.大于时提示:
                            billErrorMessage += "第" + verifyResultItem.RowKey + "行商品【"
                            + verifyResultItem.ProductName + "】"
                            + string.Format(errorMessage, "大于") + "\n"; break;
                        default:
                            break;
                    }
                }
                MessageBoxEx.ShowWarning("调单原单数量校验错误", billErrorMessage);
                return false;
            }

            if (zeroCostControlBillType.Contains(billType)
                && verifyResult.IsAllCostPass == false)
            {
                // Cost check: the automatic-cost case either blocks users who cannot see cost
                // prices or returns a product list instead of a bool.
                switch (verifyResult.ZeroCoreControl)
                {
                    case ZeroCostControlType.自动取销售价作为成本价:
                        {
                            // Without cost-price visibility the user cannot post at all, so the
                            // method warns and returns false.
                            if (CommonBasicData.UserInfo.IsVisibleCostPrice == false)
                            {
                                string productNames = "";
                                foreach (var errorInfo in verifyResult.VerifyResults)
                                {
                                    productNames += errorInfo.ProductName + ",";

                                }
                                MessageBoxEx.ShowWarning("找到不商品成本价且您没有成本权限，不能过账",
                                    productNames);

                                return false;
                            }
                            else
                            {
                                // Builds one cart product per verify result row, carrying the
                                // standard id, standard name, product code and product name.
                                List<BaseShowShoppingCartProductEntity> productList = new List<BaseShowShoppingCartProductEntity>();
                                foreach (var item in verifyResult.VerifyResults)
                                {
                                    productList.Add(new ShoppingCartProduct4VELNOLIAWholeEntity
                                    {
                                        ProductStandardId = item.StandardId,
                                        StandardName = item.StandardName,
                                        ProductDetail = new BillOrderDetailEntity
                                        {
                                            ProductCode = item.ProductCode,
                                            ProductName = item.ProductName,
                                        },
                                    });
                                }
                                // Returning here ends the method, so the stock check is not
                                // reached in this case. Because the return type is object, callers
                                // must tell apart false, true and a product list.
                                return productList;
                            }
                        }
                    case ZeroCostControlType.不允许记账:
                        {
                            // Only rows whose IsCostPass is false go into the message, each with
                            // its row key.
                            string productNames = "";
                            foreach (var errorInfo in verifyResult.VerifyResults)
                            {
                                if (errorInfo.IsCostPass == false)
                                {
                                    productNames += "第" + errorInfo.RowKey + "行商品【" + errorInfo.ProductName + "】成本单价为0" + "\n";
                                }
                            }
                            MessageBoxEx.ShowWarning("成本单价异常，不允许记账", productNames);
                            return false;
                        }
                    default: break;
                }
            }

            // Stock check, built like the price check: the asking case stops only if the user
            // declines, the blocking case always stops, and other values continue.
            if (stockQytControlBillType.Contains(billType)
                && verifyResult.IsAllQtyPass == false)
            {
                string billErrorMessage = "";
                foreach (var verifyResultItem in verifyResult.VerifyResults)
                {
                    if (verifyResultItem.IsQtyPass == false)
                    {
                        billErrorMessage += "第" + verifyResultItem.RowKey + "行商品【"
                            + verifyResultItem.ProductName + "】库存不足" + "\n";
                    }
                }
                switch (verifyResult.StockQtyControl)
                {
                    case StockQtyControlType.询问记账:
                        {
                            if (MessageBoxEx.ShowQuestion("确定负库存出库", billErrorMessage) == false)
                            {
                                return false;
                            }

                        }
                        break;
                    case StockQtyControlType.不允许记账:
                        {
                            MessageBoxEx.ShowWarning("负库存出库校验错误", billErrorMessage);
                            return false;
                        }
                    default: break;
                }
            }
            // Reached when every check that applies either passed or was accepted by the user at
            // its prompt.
            return true;
        }
    }
}
