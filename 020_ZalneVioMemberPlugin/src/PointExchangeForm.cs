/*
 * Lets a cashier choose quantities of point-exchange products for a member, then builds a sales
 * bill, collects any money part, submits the point deductions and stores the bill locally. Every
 * quantity edit in the paged grid (minus and plus images, the quantity dialog, typed digits) ends
 * in AddPointsResult, which rebuilds `_pointsResult`, keyed by product standard id, and the three
 * total labels. BtnOk_Click turns `_pointsResult` into order lines, per-project point requests and
 * a bill. It then checks stock, takes payment when the money part is positive, and calls
 * PointExchangePay. The payment query (button or F9) can recover a card payment whose result was
 * lost and can rerun PointExchangePay after the batch has been sent. `_payInfo`, the two pay logs,
 * `_payPointDetail` and `_isExecuteBatchMemberPointPay` persist across clicks, so a retried OK
 * does not charge the card or send the point batch a second time.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 会员积分兑换窗体
    /// </summary>
    public partial class PointExchangeForm : PageContentForm, IClearMemberInfoOperation
    {
        #region 属性

        /// <summary>
        /// 商品信息集合
        /// </summary>
        public List<MemberIntegralConvertProductResponse> PointProductList { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        private List<PaymentWayEntity> _paymentWays;

        /// <summary>
        /// 更新后的会员信息
        /// </summary>
        public MemberPersonEntity _newMemberInfo;

        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 会员支付请求
        /// </summary>
        private MemberPayRequest _payInfo;

        /// <summary>
        /// 会员消费流水对象
        /// </summary>
        public BillMemberCardPayLogEntity MemberPayLog { get; private set; }

        /// <summary>
        /// 清除会员信息事件
        /// </summary>
        public event EventHandler ClearMemberInfo;

        /// <summary>
        /// 兑换的总积分
        /// </summary>
        private decimal _totalPoint;

        /// <summary>
        /// 兑换的总金额
        /// </summary>
        private decimal _totalAmount;

        /// <summary>
        /// 消费流水使用的标题文字
        /// </summary>
        private string _paymenwayString;

        /// <summary>
        /// 账单信息
        /// </summary>
        private BillMasterEntity _bill;

        /// <summary>
        /// 积分项目Id和兑换信息
        /// </summary>
        private Dictionary<long, Tuple<long, decimal, decimal, decimal, string>> _pointsResult = new Dictionary<long, Tuple<long, decimal, decimal, decimal, string>>();

        /// <summary>
        /// 第一次按键
        /// </summary>
        private bool _firstInput = true;

        /// <summary>
        /// 请求服务器的会员积分支付信息
        /// </summary>
        private List<MemberPointsPayRequest> _payPointDetail = new List<MemberPointsPayRequest>();

        /// <summary>
        /// 会员卡挂账消费流水对象
        /// </summary>
        public BillMemberCreditPayLogEntity MemberCreditPayLog { get; private set; } = new BillMemberCreditPayLogEntity();

        /// <summary>
        /// 批量积分支付分限制只能执行一次
        /// </summary>
        private bool _isExecuteBatchMemberPointPay = true;

        #endregion 属性

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public PointExchangeForm()
        {
            // InitializeComponent must run first, because InitControl and InitEvent both use
            // designer fields that it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion 构造函数

        #region 实现方法

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Assigns the grid to the base form's DataGrid property; the overridden
            // PageContentForm_PageDataChanged below fills this same grid.
            base.DataGrid = dataGrid;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Load builds the payment-way list and combo before the grid is filled, so the combo
            // index used in BtnOk_Click always refers to an entry built here.
            Load += PointExchangeForm_Load;
            btnSelectPay.Click += BtnSelectPay_Click;
            dataGrid.CellMouseEnter += DataGrid_CellMouseEnter;
            dataGrid.CellMouseLeave += DataGrid_CellMouseLeave;
            dataGrid.CellClick += DataGrid_CellClick;
            // Changing rows re-arms `_firstInput`, so the first digit typed on the newly selected
            // row replaces its quantity instead of being appended to it.
            dataGrid.SelectionChanged += (object sender, EventArgs e) =>
            {
                _firstInput = true;
            };
            // Digits, Backspace and Enter typed on the read-only grid reach DataGrid_InputKeyPress
            // through this event and edit column 6 of the current row.
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
        }

        #endregion 实现方法

        #region 重写方法

        /// <summary>
        /// 窗体键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // F9 runs the same handler as the payment-query button, whose caption names this key;
            // returning keeps the base handler from also seeing the key.
            if (e.KeyCode == Keys.F9)
            {
                BtnSelectPay_Click(null, null);
                return;
            }
            // Every other key goes to the base form's handling.
            base.Window_KeyDown(sender, e);
        }

        /// <summary>
        /// 结算确认关闭事件
        /// </summary>
        protected override void DialogResultOKClose()
        {
            // Subscribers are told to clear member data before the base closes the dialog with OK;
            // with no subscriber, the null-conditional call does nothing.
            ClearMemberInfo?.Invoke(this, null);
            base.DialogResultOKClose();
        }

        /// <summary>
        /// 会员商品数据更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // List.GetRange throws when StartIndex plus Count runs past the end, so the page info
            // must stay within PointProductList, whose Count was given to the grid at load.
            var pageList = PointProductList.GetRange(e.StartIndex, e.Count);
            for (int i = 0; i < pageList.Count; i++)
            {
                // The row's Tag holds the product, and AddPointsResult reads it back from the
                // current row to key `_pointsResult`.
                var rowindex = dataGrid.Rows.Add();
                dataGrid.Rows[rowindex].Tag = pageList[i];
                // Row numbers continue across pages: on page 3 with PageCount 10, the first row
                // gets (3-1)*10 + 0 + 1 = 21.
                dataGrid[0, rowindex].Value = ((dataGrid.CurrentPage - 1) * dataGrid.PageCount) + i + 1;
                dataGrid[1, rowindex].Value = pageList[i].ProductCode;
                dataGrid[2, rowindex].Value = pageList[i].ProductName;
                dataGrid[3, rowindex].Value = pageList[i].Spec;
                dataGrid[4, rowindex].Value = pageList[i].ProductStandardName;
                // Columns 5 and 7 hold the minus and plus images; DataGrid_CellClick treats clicks
                // on them as decrement and increment.
                dataGrid[5, rowindex].Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));
                // The quantity starts at 0 and is replaced from `_pointsResult` below, so
                // quantities chosen before a page change reappear when the page is shown again.
                dataGrid[6, rowindex].Value = 0;

                if (_pointsResult.ContainsKey(pageList[i].ProductStandardId))
                {
                    // "0.###" drops trailing zeros: a quantity of 2.500 shows as "2.5" and 3 shows
                    // as "3".
                    dataGrid[6, rowindex].Value = _pointsResult[pageList[i].ProductStandardId].Item2.ToString("0.###");
                }
                dataGrid[6, rowindex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dataGrid[7, rowindex].Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));
                // Columns 8 and 9 show per-unit values, not row totals. F0 rounds points to whole
                // numbers, and "0.0#" shows 12 as "12.0" and 12.3456 as "12.35".
                dataGrid[8, rowindex].Value = pageList[i].ConsumeIntegral.ToString("F0");
                dataGrid[8, rowindex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGrid[9, rowindex].Value = pageList[i].ConsumeAmount.ToString("0.0#");
                dataGrid[9, rowindex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// 提交参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // AddPointsResult only keeps products with a quantity above zero, so an empty
            // dictionary means nothing was chosen.
            if (_pointsResult == null || _pointsResult.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择兑换商品");
                return;
            }

            // Rebuilt from _pointsResult on every OK until the batch is submitted, so repeated
            // attempts do not add to the previous request list.
            var submittedPointDetail = _payPointDetail;
            _payPointDetail = new List<MemberPointsPayRequest>();

            //将记录到的信息转成账单存储
            var saleProducts = new List<BillOrderDetailEntity>();
            // Both totals are summed in the loop below and later drive the payment step, the local
            // point deduction and the log in PointExchangePay, so they must start from zero on
            // every attempt.
            _totalPoint = 0.0M;
            _totalAmount = 0.0M;

            // The setting is read once per click, and its IsSelected value is copied into
            // IsReturnMemberInfo on each new point request.
            var pointResultConfigs = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPayReturnMemberInfo");
            foreach (var pointResult in _pointsResult)
            {
                // The full product is loaded from the local database by standard id, and the
                // matching standard and barcode are picked out of its lists by that same id.
                var productDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, pointResult.Key);
                var standardDetail = productDetail.Standards.Find(s => s.Id == pointResult.Key);
                var productBarCode = productDetail.BarCodes.Find(b => b.BaseProductStandardId == pointResult.Key);
                var productDetailModel = BusinessDataCalculate.CreateProductDetail(productDetail.Category, productDetail.Product, standardDetail, productBarCode);
                // When CreateProductDetail returns null, the product is skipped completely: it
                // adds no order line, no point request and nothing to either total.
                if (productDetailModel != null)
                {
                    productDetailModel.Qty = pointResult.Value.Item2;
                    productDetailModel.IsIntegralConvert = true;
                    // Item2 is always above zero because AddPointsResult stores only positive
                    // quantities, so this division is defined. Example: quantity 3 with 450 points
                    // gives 150 points per unit.
                    productDetailModel.IntegralAvg = pointResult.Value.Item3 / pointResult.Value.Item2; //平均每个商品积分
                    productDetailModel.ConsumeIntegral = pointResult.Value.Item3;
                    // Retail value is price times quantity, passed through Total(). If the money
                    // part is larger, OriginalTotal is raised to it, so DiscountTotal cannot go
                    // negative. Example: retail 10 × 3 = 30 and money part 5 give a discount of
                    // 25; a money part of 40 gives original 40 and discount 0.
                    productDetailModel.OriginalTotal = (productDetailModel.RetailPrice * productDetailModel.Qty).Total();
                    if (pointResult.Value.Item4 > productDetailModel.OriginalTotal)
                    {
                        productDetailModel.OriginalTotal = pointResult.Value.Item4;
                    }
                    productDetailModel.FinalTotal = pointResult.Value.Item4;
                    productDetailModel.DiscountTotal = (productDetailModel.OriginalTotal - productDetailModel.FinalTotal).Total();
                    // The money part is what the customer still pays for this line; the discount
                    // is the share covered by points.
                    productDetailModel.ConsumeAmount = productDetailModel.FinalTotal; //兑换商品要收的钱

                    saleProducts.Add(productDetailModel);//商品记录

                    //请求服务器返回的积分支付流水参数
                    var pointsRequest = _payPointDetail.Find(pd => pd.ProjectMasterId == pointResult.Value.Item1);
                    if (pointsRequest == null)
                    {
                        // The request uses MemberUser.Id, the same id that GetBillMaster writes on
                        // the pay detail rows, while the bill header there takes MemberInfo.Id.
                        _payPointDetail.Add(new MemberPointsPayRequest()
                        {
                            ProjectMasterId = pointResult.Value.Item1,
                            ProjectMasterName = pointResult.Value.Item5,
                            MemberUserId = MemberInfo.MemberUser.Id,
                            Point = pointResult.Value.Item3,
                            Amount = productDetailModel.DiscountTotal, //兑换成功金额(会员抵扣)
                            IsReturnMemberInfo = pointResultConfigs.IsSelected
                        });
                    }
                    else
                    {
                        pointsRequest.Point += pointResult.Value.Item3;
                        pointsRequest.Amount += productDetailModel.DiscountTotal;
                    }

                    //记录账单总积分和应收金额
                    _totalPoint += pointResult.Value.Item3;
                    // `_totalAmount` sums only the money parts, and a value above zero is what
                    // sends the flow into the payment-way branch below.
                    _totalAmount += pointResult.Value.Item4;
                }
            }

            // Once the batch was submitted, its requests are kept so the query finds their batch ids.
            if (!_isExecuteBatchMemberPointPay)
                _payPointDetail = submittedPointDetail;

            //记录基础账单信息
            _bill = GetBillMaster(saleProducts, _payPointDetail);
            // With 450 points and a money part of 12.5, the remark becomes "共消费450积分，兑换金额12.5元".
            if (_totalPoint != 0 || _totalAmount != 0)
                _bill.Remark = $"共消费{_totalPoint:0}积分，兑换金额{_totalAmount:0.0#}元";

            //为空跳过验证库存
            if (_bill == null)
            {
                // GetBillMaster returns null when there are no lines or no point requests; the
                // click then ends with the form still open.
                return;
            }

            //点击确定按钮次验证下当前账单是否有库存不足的商品
            if (!CheckInventory(_bill))
            {
                // A false result means the server reported shortages and the user has already seen
                // them, so nothing is paid or submitted.
                return;
            }

            // The text is rebuilt on each attempt, so the success log only describes the payment
            // used this time.
            _paymenwayString = string.Empty;
            // The locally generated number is kept unless the network payment below returns a log
            // with its own bill number.
            string billNumber = _bill.BillNumber;
            //有付款才进入计算支付方式
            if (_totalAmount > 0)
            {
                // The combo items were added in the same order as `_paymentWays` during Load, so
                // the selected index maps straight onto the list.
                var selectPayMent = _paymentWays[cmbPaymentWay.ComboBox.SelectedIndex];
                //网络支付
                if (selectPayMent.Code == "00002")
                {
                    // A null log ends the click before anything is stored, so the user can retry;
                    // on success the log's bill number replaces the local one.
                    var billVeltaTroLog = NetworkPay(selectPayMent, _totalAmount, false, string.Empty);
                    if (billVeltaTroLog == null)
                        return;

                    billNumber = billVeltaTroLog.BillNumber;
                    var billPayDetail = BusinessDataCalculate.CreateBillPayDetail(_bill, CommonBasicData.VeltaTroPaymentWay, _totalAmount, billVeltaTroLog);
                    _bill.ClientBillPayDetailList.Add(billPayDetail);
                }
                //会员卡支付
                else if (selectPayMent.Code == "00003")
                {
                    // The card is only charged when no card log and no credit log exist yet. A
                    // second OK after a successful charge, or after the query recovered it, reuses
                    // the earlier logs and does not charge again.
                    if (MemberPayLog == null && MemberCreditPayLog.MemberCreditPayId <= 0)
                        MenberPayMoney(_totalAmount);
                    // Still having no log means the charge was refused, cancelled or returned
                    // nothing, so the exchange stops here.
                    if (MemberPayLog == null && MemberCreditPayLog.MemberCreditPayId <= 0)
                    {
                        return;
                    }
                    // A credit-route response can fill both logs, so the card portion and the
                    // credit portion each get their own pay detail row when their ids are
                    // non-zero.
                    if (MemberPayLog.MemberPayId != 0)
                    {
                        var billPayDetail = BusinessDataCalculate.CreateBillPayDetail(_bill, CommonBasicData.MemberPaymentWay, MemberPayLog.PayMoney, MemberPayLog);
                        _bill.ClientBillPayDetailList.Add(billPayDetail);
                    }
                    if (MemberCreditPayLog.MemberCreditPayId != 0)
                    {
                        var billPayDetail = BusinessDataCalculate.CreateBillPayDetail(_bill, CommonBasicData.MemberCreditPaymentWay, MemberCreditPayLog.PayMoney, MemberCreditPayLog);
                        _bill.ClientBillPayDetailList.Add(billPayDetail);
                    }
                }
                else
                {
                    var billPayDetail = BusinessDataCalculate.CreateBillPayDetail(_bill, selectPayMent, _totalAmount, null);
                    _bill.ClientBillPayDetailList.Add(billPayDetail);
                }
                // This assignment comes after the payment branch so that a number returned by
                // network pay ends up on the bill.
                _bill.BillNumber = billNumber;
                //消费流水使用到的标题文字
                if (selectPayMent.Code == "00003")
                {
                    // With both portions the suffix reads "，付款方式 [Name(Id) 30，CreditName(CreditId)
                    // 20]"; with only the card portion the bracket closes right after its amount.
                    if (MemberPayLog.MemberPayId != 0)
                        _paymenwayString = $"，付款方式 [{selectPayMent.Name}({selectPayMent.Id}) {MemberPayLog.PayMoney:0.##}";
                    if (MemberCreditPayLog.MemberCreditPayId != 0)
                        _paymenwayString += $"，{CommonBasicData.MemberCreditPaymentWay.Name}({CommonBasicData.MemberCreditPaymentWay.Id}) {MemberCreditPayLog.PayMoney:0.##}";
                    _paymenwayString += "]";
                }
                else
                {
                    // For other payment ways only the name and id are logged, without an amount.
                    _paymenwayString = $"，付款方式 {selectPayMent.Name}({selectPayMent.Id})";
                }
            }

            //逻辑处理
            PointExchangePay();
        }
        #endregion

        #region 界面按钮操作

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PointExchangeForm_Load(object sender, EventArgs e)
        {
            // The list is rebuilt on each load and filtered by the rules below, in the order they
            // appear.
            _paymentWays = new List<PaymentWayEntity>();
            if (CommonBasicData.PaymentWays != null)
            {
                foreach (var payItem in CommonBasicData.PaymentWays)
                {
                    // Skips ways not marked for the cashier, and smart-card ways while smart cards
                    // are enabled in the server config.
                    if (!payItem.IsCashier || (CommonBasicData.ServerConfig.IsEnableSmartCard && payItem.IsSmartCardPay))
                        continue;

                    // Only ways whose PaymentWayType equals the Payment enum value are kept.
                    if (payItem.PaymentWayType != (int)PaymentWayTypeEnum.Payment)//只添加类型为2的付款方式
                        continue;
                    if (payItem.Code == "YS005") //会员卡不允许选择会员支付
                        continue;
                    // Skips the VeltaTro way when the POS has no PayAccount, plus the point and
                    // member-credit ways; the card branch in BtnOk_Click adds credit pay details
                    // itself.
                    if ((payItem == CommonBasicData.VeltaTroPaymentWay && string.IsNullOrEmpty(CommonBasicData.PosBindInfo.PayAccount)) || payItem == CommonBasicData.PointPaymentWay || payItem == CommonBasicData.MemberCreditPaymentWay)
                        continue;

                    //添加至集合
                    _paymentWays.Add(payItem);
                }
            }

            //判断是否存在可以使用的付款方式
            if (_paymentWays.Count <= 0)
            {
                // With no usable way, the form closes as cancelled before the grid is ever filled.
                MessageBoxEx.ShowWarning("无可用付款方式，操作失败");
                DialogResultCancelClose();
                return;
            }

            //初始化付款方式
            foreach (var paymentWayItem in _paymentWays)
            {
                // Names are added in list order, which keeps the combo index and `_paymentWays`
                // aligned.
                cmbPaymentWay.ComboBox.Items.Add(paymentWayItem.Name);
            }
            cmbPaymentWay.ComboBox.SelectedIndex = 0;

            // The total row count is set before SetGridDatas is called on the base form to fill
            // the grid.
            dataGrid.DataCountTotal = PointProductList.Count;

            SetGridDatas();
        }

        /// <summary>
        /// 支付查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectPay_Click(object sender, EventArgs e)
        {
            // Nothing can be queried until a card payment was requested or the point batch was
            // submitted.
            if (_payInfo == null && _isExecuteBatchMemberPointPay)
            {
                MessageBoxEx.ShowCommonTip(this, "请先支付在查询");
                return;
            }
            // A query is only sent when a card-pay request exists but no card log was recorded,
            // for example when the pay call returned null, so the charge's real outcome can be
            // fetched.
            if (MemberPayLog == null && _payInfo != null)
            {
                var input = new SelectMemberPayRequest()
                {
                    MemberPayType = _payInfo.PayType,
                    MemberUserId = _payInfo.MemberUserId,
                    PayBatchId = _payInfo.PayBatchId
                };
                SelectMemberPayResponse output = null;
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    // `.Result` blocks inside the loading form's action until the server answers.
                    output = IocService.NetworkRequestAsync<IMemberAPI, SelectMemberPayResponse>(NetworkRequestEnum.SelectMemberPayInfo, input).Result;
                });
                if (output == null)
                {
                    LogLibrary.ErrorLoggerWrite($"查询支付结果为空，查询失败。参数：{input.TryToJson()}");
                    MessageBoxEx.ShowCommonTip(this, "会员支付查询结果为空");
                    return;
                }
                object paySeekInfo = output.MemberPay;
                // PayType 1 marks the credit route, whose answer sits in MemberCreditAndCardPay;
                // other requests read the plain MemberPay answer.
                if (_payInfo.PayType == 1)
                    paySeekInfo = output.MemberCreditAndCardPay;
                // setType 1 only changes the log wording to the query feature. After this,
                // pressing OK finds the log and skips charging again.
                SetMemberPayInfo(1, paySeekInfo);
            }
            // After any recovery, the exchange is retried only once the batch was submitted, so
            // it queries; otherwise OK completes the exchange.
            if (_isExecuteBatchMemberPointPay)
                return;
            PointExchangePay();
        }

        #endregion 界面按钮操作

        #region DataGridCell事件

        /// <summary>
        /// 鼠标进入DataGrid格子事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below zero is the column header, which has no cell to change.
            if (e.RowIndex < 0)
                return;

            var curCell = dataGrid[e.ColumnIndex, e.RowIndex];
            // Only the minus (5) and plus (7) columns swap to their hover images.
            if (e.ColumnIndex == 5)
                curCell.Value = Theme.GetResToImage("icon_reduce_enter").ProportionallyResizeImage(new Size(45, 45));
            else if (e.ColumnIndex == 7)
                curCell.Value = Theme.GetResToImage("icon_add_enter").ProportionallyResizeImage(new Size(45, 45));
        }

        /// <summary>
        /// 鼠标离开DataGrid格子事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Restores the normal images that PageContentForm_PageDataChanged put in these
            // columns.
            if (e.RowIndex < 0)
                return;

            var curCell = dataGrid[e.ColumnIndex, e.RowIndex];
            if (e.ColumnIndex == 5)
                curCell.Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));
            else if (e.ColumnIndex == 7)
                curCell.Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));
        }

        /// <summary>
        /// DataGrid格子单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // Column 6 may hold a number (0, or a sum from the plus button) or a string; an
            // unparsable value counts as 0.
            var cellResult = dataGrid[6, e.RowIndex];
            decimal.TryParse(cellResult.Value.ToString(), out decimal curVal);
            if (e.ColumnIndex == 5)
            {
                // Quantities never drop below zero: 0 stays 0, while 2.5 becomes 1.5.
                if (curVal - 1 >= 0)
                {
                    cellResult.Value = (curVal - 1).ToString("0.###");
                    // AddPointsResult reads the grid's current row, which is assumed to be the
                    // clicked row by the time CellClick fires.
                    AddPointsResult();
                }
            }
            else if (e.ColumnIndex == 6)
            {
                // The dialog opens with the current quantity; cancelling it leaves both the cell
                // and `_pointsResult` unchanged.
                var qtyForm = new InputIntegerForm();
                decimal.TryParse(dataGrid[6, e.RowIndex].Value?.ToString() ?? "", out decimal curQty);
                qtyForm.Result = curQty;
                if (qtyForm.ShowDialog() != DialogResult.OK)
                    return;

                dataGrid[6, e.RowIndex].Value = qtyForm.Result.ToString("0.###");
                AddPointsResult();
            }
            else if (e.ColumnIndex == 7)
            {
                // The result is stored as a decimal rather than a string; 2 becomes 3, and parsing
                // in later handlers still works.
                cellResult.Value = (curVal + 1);
                AddPointsResult();
            }
        }

        /// <summary>
        /// DataGrid格子输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            if (dataGrid.CurrentRow == null || dataGrid.CurrentRow.Index < 0)
                return;

            var curCell = dataGrid[6, dataGrid.CurrentRow.Index];
            // The cell holds the quantity as either a number or a string; ToString gives the text
            // the edits below work on.
            string curVal = curCell.Value.ToString();
            //数字按键
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                // The first digit after selecting a row clears the cell: typing 5 on a row showing
                // 3 gives 5, not 35.
                if (_firstInput)
                {
                    curCell.Value = string.Empty;
                    _firstInput = false;
                }

                curVal = curCell.Value.ToString();

                // The key is dropped when ExtensionLibrary.ValidateNumber rejects appending it to
                // the current text.
                e.Handled = !ExtensionLibrary.ValidateNumber(curVal, e.KeyChar.ToString(), false, 2, false, false);
                if (!e.Handled)
                {
                    // Appending to an object value concatenates text, so "1" followed by 2 becomes
                    // "12".
                    curCell.Value += e.KeyChar.ToString();

                    AddPointsResult();
                    e.Handled = true;
                    return;
                }
            }
            //退格键
            else if (e.KeyChar == (int)Keys.Back)
            {
                if (!string.IsNullOrWhiteSpace(curVal))
                {
                    // Backspace removes the last character: "12" becomes "1", and "1" becomes
                    // empty, which is then stored as 0 so later parsing sees zero.
                    curCell.Value = curVal.Substring(0, curVal.Length - 1);
                    if (string.IsNullOrEmpty(curCell.Value?.ToString() ?? ""))
                        curCell.Value = 0;

                    e.Handled = true;
                    AddPointsResult();
                    return;
                }
            }
            //回车键
            else if (e.KeyChar == (int)Keys.Enter)
            {
                // Enter submits through the OK handler first, and the totals are recomputed
                // afterwards.
                e.Handled = true;
                BtnOk_Click(null, null);
                AddPointsResult();
            }
        }
        #endregion DataGridCell事件

        #region 会员积分兑换业务

        /// <summary>
        /// 验证商品库存
        /// </summary>
        /// <param name="nowBill"></param>
        /// <returns></returns>
        private bool CheckInventory(BillMasterEntity nowBill)
        {
            //离线模式或配置了不受限跳过校验库存
            if (!CommonBasicData.NetworkState || CommonBasicData.PosBindInfo.ErpType == 0 || !CommonBasicData.ServerConfig.IsStockZeroNoSale)
            {
                // Stock is not checked when offline, when ErpType is 0, or when selling at zero
                // stock is allowed.
                return true;
            }
            if (nowBill.ClientBillOrderDetailList.Count <= 0)
                return true;

            var isSuccess = LoadingWaitForm.ShowLoadingForm(() =>
            {
                var productDetailParams = new List<GetNoEnoughProductRequest>();
                foreach (var item in nowBill.ClientBillOrderDetailList)
                {
                    // Quantities are converted with StandardRelation unless ProductAttribute is 1:
                    // a quantity of 2 with a relation of 6 requests 12.
                    decimal itemQty = item.Qty * item.StandardRelation;
                    if (item.ProductAttribute == 1)
                        itemQty = item.Qty;

                    // Lines with the same product and standard are merged into one request entry
                    // with the summed quantity.
                    var productInfo = productDetailParams.Find(p => p.ProductId == item.ProductId && p.StandardId == item.ProductStandardId);
                    if (productInfo == null)
                        productDetailParams.Add(new GetNoEnoughProductRequest() { ProductId = item.ProductId, StandardId = item.ProductStandardId, Qty = itemQty });
                    else
                        productInfo.Qty += itemQty;
                }
                //存在库存不足的商品
                var serverReturn = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<long>>(NetworkRequestEnum.CheckStocks, new GetNoEnoughRequest() { ShopId = CommonBasicData.PosBindInfo.StoreId, Products = productDetailParams }).Result;
                // The server returns the standard ids that are short; a null reply is treated as
                // passing.
                if (serverReturn != null)
                {
                    string errorStr = string.Empty;
                    string dbErrorTip = string.Empty;

                    foreach (var sId in serverReturn)
                    {
                        //购物车查找与返回码匹配的商品信息
                        var findProducts = nowBill.ClientBillOrderDetailList.FindAll(p => p.ProductStandardId == sId);
                        if (findProducts != null && findProducts.Count > 0)
                        {
                            foreach (var item in findProducts)
                            {
                                errorStr += $"{item.ProductName}({item.StandardName})，库存不足{Environment.NewLine}";
                            }
                        }
                        else
                        {
                            dbErrorTip = $"{dbErrorTip}{Environment.NewLine}服务器返回的{sId}商品Id在购物车中没有找到";
                        }
                    }

                    if (!string.IsNullOrEmpty(dbErrorTip))
                        LogLibrary.DebugLoggerWrite("购物车未找到服务器返回的商品编码信息", dbErrorTip);
                    if (!string.IsNullOrEmpty(errorStr))
                    {
                        // The shortage list is shown with Result false, so the whole check fails
                        // and BtnOk_Click stops.
                        return LoadingMessageBoxEx(new TipContentEntity<bool>()
                        {
                            MessageBoxType = MessageTypeEnum.ShowTip,
                            MessageTitle = "商品校验库存不通过，请检查商品库存",
                            OtherMessage = errorStr,
                            Result = false
                        });
                    }
                }
                // Reached when nothing is short, or when every returned id was absent from the
                // bill.
                return new Tuple<Func<bool>, bool>(null, true);
            });
            return isSuccess;
        }

        /// <summary>
        /// 获取当前购物车的账单信息(总账单&完整明细账单及付款方式明细)
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="memberPointPayDetail"></param>
        /// <returns></returns>
        private BillMasterEntity GetBillMaster(List<BillOrderDetailEntity> datas, List<MemberPointsPayRequest> memberPointPayDetail)
        {
            // Both inputs must be non-empty; BtnOk_Click then ends quietly on the null result.
            if (datas == null || datas.Count <= 0)
                return null;

            if (memberPointPayDetail == null || memberPointPayDetail.Count <= 0)
                return null;

            var bill = new BillMasterEntity();

            //获取账单号(需要等待时间如果不行抛管理员异常，界面需要重试)                
            string newBillNums = string.Empty;
            // The bill number comes from the local database, keyed by this POS's code.
            var billNumber = IocService.DBOperaion<ILocalSystemDataBLL, string>(DatabaseOperationEnum.GetBillNumber, CommonBasicData.PosBindInfo.PosCode);
            if (!string.IsNullOrEmpty(newBillNums))
            {
                IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.RestoreSerialNumber, billNumber.Substring(billNumber.Length - 5));
                MessageBoxEx.ShowWarning("获取账单号失败，请稍后重试");
                return null;
            }
            bill.BillNumber = billNumber;
            bill.BillType = 3;//销售账单
            bill.ClientPosBindId = CommonBasicData.PosBindInfo.Id;
            bill.StoreName = CommonBasicData.PosBindInfo.StoreName;
            bill.ClientShiftKey = CommonBasicData.ShiftData.ShiftKey;
            //账单操作信息
            bill.CreatorUserId = CommonBasicData.UserInfo.Id;
            bill.CreatorUserName = CommonBasicData.UserInfo.Name;
            //账单会员信息
            bill.MemberUserId = MemberInfo.Id;
            // The card number and person name are copied onto the bill for display and printing.
            bill.MemberUserCardNumber = MemberInfo.MemberUser.CardNumber;
            bill.MemberPersonName = MemberInfo.PersonName;

            //账单明细
            for (int i = 0; i < datas.Count; i++)
            {
                var drItem = datas[i];
                if (bill.ClientBillOrderDetailList == null)
                    bill.ClientBillOrderDetailList = new List<BillOrderDetailEntity>();

                // Rows are numbered from 1 in list order, which follows the order of
                // `_pointsResult`.
                drItem.RowIndex = i + 1;
                drItem.ProductStandardId = drItem.ProductStandardId;
                bill.ClientBillOrderDetailList.Add(drItem);

                //计算小记
                bill.OriginalTotal += datas[i].OriginalTotal;
                // The header totals are sums over the lines: two lines with discounts 25 and 10
                // give a bill DiscountTotal of 35.
                bill.DiscountTotal += datas[i].DiscountTotal;
                bill.FinalTotal += datas[i].FinalTotal;
            }

            //账单完整明细
            for (int i = 0; i < memberPointPayDetail.Count; i++)
            {
                var ponit = memberPointPayDetail[i];
                if (bill.ClientBillPayDetailList == null)
                    bill.ClientBillPayDetailList = new List<BillPayDetailEntity>();

                // Each point request becomes one pay detail row under the discount payment way,
                // with the point-covered amount. Its care log keeps the ProjectMasterId that
                // PointExchangePay uses to attach MemberPayId, and that id is unique here because
                // requests are grouped by project.
                var customerLog = new BillCustomerCarePayLogEntity();
                customerLog.RowIndex = i + 1;
                customerLog.ProjectMasterId = ponit.ProjectMasterId;
                customerLog.ProjectMasterName = ponit.ProjectMasterName;
                customerLog.ConsumPoint = ponit.Point;

                var discountPayment = CommonBasicData.DiscountPaymentWay;
                var billPayDetail = new BillPayDetailEntity();
                billPayDetail.MemberUserId = MemberInfo.MemberUser.Id;
                billPayDetail.IsPointExchange = true;
                billPayDetail.RowIndex = customerLog.RowIndex;
                billPayDetail.PaymentWayId = discountPayment.Id;
                billPayDetail.PaymentWayName = discountPayment.Name;
                billPayDetail.PaymentWayCode = discountPayment.Code;
                billPayDetail.PaymentWayType = discountPayment.PaymentWayType;
                billPayDetail.Amount = ponit.Amount;
                billPayDetail.CustomerCarePayLog = customerLog;
                bill.ClientBillPayDetailList.Add(billPayDetail);
            }

            // Creation time is the local clock at the moment the bill is built.
            bill.CreationTime = DateTime.Now;
            return bill;
        }

        /// <summary>
        /// 会员卡支付
        /// 卡余额支付和卡余额挂账支付
        /// </summary>
        private void MenberPayMoney(decimal pMoney)
        {
            // When the card type's StoreLimitMode is 2, only the member's join store may take
            // payment.
            if (MemberInfo.MemberUser.MemberCardType.StoreLimitMode == 2 && MemberInfo.MemberUser.JoinStoreId != CommonBasicData.PosBindInfo.StoreId)
            {
                MessageBoxEx.ShowMessage("当前会员只能在入会店铺消费，请输入其它会员");
                return;
            }
            if (pMoney <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请输入大于0的金额");
                return;
            }
            //处理掉小数点后3位的数据
            decimal deciMoney = (int)((MemberInfo.MemberUser.LeftMoney + MemberInfo.MemberUser.LeftGivenMoney) * 100) / 100.00M;
            //判断会员卡余额是否足够支付
            if (deciMoney <= 0 && MemberInfo.MemberUser.LeftCredit <= 0)
            {
                MessageBoxEx.ShowMessage("会员卡余额不足，请充值后重试");
                return;
            }
            // deciMoney truncates the balance to cents: 12.349 becomes (int)1234.9 = 1234, that is
            // 12.34. In the enterprise version, credit may cover a shortfall after confirmation:
            // balance 20, credit 50 and amount 60 pass because 70 ≥ 60. Otherwise the balance
            // alone must cover the amount.
            if (CommonBasicData.IsEnterpriseVer)
            {
                decimal leftMoney = deciMoney;
                if (leftMoney < pMoney)
                {
                    if (MemberInfo.MemberUser.LeftCredit <= 0 || leftMoney + MemberInfo.MemberUser.LeftCredit < pMoney)
                    {
                        MessageBoxEx.ShowMessage("会员卡余额不足，请充值后重试");
                        return;
                    }
                    if (!MessageBoxEx.ShowQuestion("当前会员储值余额不足，是否使用会员挂账？", "使用挂账将直接完成当前账单结算，请确认是否使用会员挂账"))
                    {
                        return;
                    }
                }
            }
            else
            {
                if (pMoney > deciMoney)
                {
                    MessageBoxEx.ShowMessage("会员卡余额不足，请充值后重试");
                    return;
                }
            }
            // MemberCardPay sends the request; a null result, from a cancelled password or an
            // empty reply, leaves both logs untouched.
            var result = MemberCardPay(pMoney);

            if (result == null)
                return;

            // setType 0 marks a direct card payment; afterwards MemberInfo is replaced with the
            // copy refreshed in MemberCardPay.
            SetMemberPayInfo(0, result);
            //更换会员信息
            MemberInfo = _newMemberInfo;
        }

        /// <summary>
        /// 会员卡储值支付
        /// </summary>
        /// <param name="payMoney"></param>
        /// <returns></returns>
        private object MemberCardPay(decimal payMoney)
        {
            var memberUser = MemberInfo.MemberUser;
            // Any ValidateMode other than 1 requires the member's password before anything is
            // sent.
            if (memberUser.MemberCardType.ValidateMode != 1)
            {
                if (new InputMemberPasswordForm() { MemberPerson = MemberInfo }.ShowDialog() != DialogResult.OK)
                    return null;
            }

            object result = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var pointResultConfigs = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPayReturnMemberInfo");

                // `_payInfo` is set before the request is sent, so the payment query can still
                // find it even when the reply is lost.
                _payInfo = new MemberPayRequest() { MemberUserId = memberUser.Id, Amount = payMoney,IsReturnMemberInfo = pointResultConfigs.IsSelected };

                // The credit route is chosen from the stored and given money that the confirmation
                // checks. The credit response later splits the payment into card and credit parts
                // in SetMemberPayInfo.
                if (CommonBasicData.IsEnterpriseVer && memberUser.LeftCredit > 0 && memberUser.LeftMoney + memberUser.LeftGivenMoney < payMoney)
                {
                    _payInfo.PayType = 1;
                    // PayType 1 is read later by SetMemberPayInfo and by the query handler to pick
                    // the credit-and-card response shape.
                    result = IocService.NetworkRequestAsync<IMemberAPI, MemberCreditPayResponse>(NetworkRequestEnum.MemberCreditAndCardPay, _payInfo).Result;
                }
                else
                    result = IocService.NetworkRequestAsync<IMemberAPI, MemberPayResponse>(NetworkRequestEnum.MemberPay, _payInfo).Result;

                //刷新会员信息
                try
                {
                    // A failed refresh is only logged, and `_newMemberInfo` then keeps whatever
                    // value it had before.
                    _newMemberInfo = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, MemberInfo.MemberUser.Id.ToString()).Result;
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("会员积分兑换刷新会员信息失败", ex);
                }

            }, null);
            // The result is a MemberPayResponse or a MemberCreditPayResponse, depending on the
            // route chosen above.
            return result;
        }

        /// <summary>
        /// 记录会员交易流水号
        /// </summary>
        /// <param name="setType"></param>
        /// <param name="payInfo"></param>
        private void SetMemberPayInfo(int setType, object payInfo)
        {
            // The branch follows `_payInfo.PayType`, not setType, so `_payInfo` must already be
            // set; both callers guarantee this.
            if (_payInfo.PayType == 1)
            {
                // A credit-route response splits the charge into a card part and a credit part,
                // and both logs are replaced.
                var creditPayResponse = payInfo as MemberCreditPayResponse;
                MemberPayLog = new BillMemberCardPayLogEntity()
                {
                    MemberPayId = creditPayResponse.MemberPayId,
                    MemberUserId = MemberInfo.MemberUser.Id,
                    MemberCardId = MemberInfo.MemberUser.CardNumber,
                    MemberPayName = MemberInfo.PersonName,
                    PayMoney = creditPayResponse.MemberCardPayAmount
                };
                MemberCreditPayLog = new BillMemberCreditPayLogEntity()
                {
                    MemberCreditPayId = creditPayResponse.MemberCreditPayId,
                    MemberUserId = MemberInfo.MemberUser.Id,
                    MemberCardId = MemberInfo.MemberUser.CardNumber,
                    MemberPayName = MemberInfo.PersonName,
                    PayMoney = creditPayResponse.MemberCreditPayAmount
                };
            }
            else
            {
                // On the plain route the logged amount is the requested amount, and the credit log
                // is left as it was.
                var memberPayResponse = payInfo as MemberPayResponse;
                MemberPayLog = new BillMemberCardPayLogEntity()
                {
                    MemberPayId = memberPayResponse.MemberPayId,
                    MemberUserId = MemberInfo.MemberUser.Id,
                    MemberCardId = MemberInfo.MemberUser.CardNumber,
                    MemberPayName = MemberInfo.PersonName,
                    PayMoney = _payInfo.Amount
                };
            }
            //会员消费 打印
            if (MemberPayLog != null && MemberPayLog.PayMoney > 0)
            {
                // The member consumption slip is printed only when the card part is above zero.
                PrintManager.PrintBillService<MemberConsumeBill>(MemberInfo);
            }
            //播放语音
            var pointResultConfigs = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PlayMemberPayAudio");
            if (pointResultConfigs.IsSelected)
            {
                var selectPayAudioType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectPayAudioType");
                // The audio announces the full requested amount, including any credit part.
                ExtensionLibrary.PlayAudio("memberpay", _payInfo.Amount, selectPayAudioType.TypeValue == 0);
            }

            var memberCerditMsg = string.Empty;
            if (MemberCreditPayLog != null && MemberCreditPayLog.PayMoney > 0)
            {
                memberCerditMsg = $"，使用了{MemberCreditPayLog.PayMoney:0.00}挂账金额";
            }
            // Only the log wording depends on setType: 0 for a direct card payment, 1 for a query.
            var sMsg = "会员卡储值";
            if (setType == 1)
                sMsg = "会员支付查询";

            LogLibrary.InfoLoggerWrite($"{CommonBasicData.UserInfo.UserName}使用{sMsg}功能({this})", 
                $"会员卡号：{MemberInfo.MemberUser.CardNumber}，会员名称：{MemberInfo.PersonName}，使用了{MemberPayLog.PayMoney:0.00}储值金额{memberCerditMsg}");
        }

        #endregion 会员积分兑换业务

        /// <summary>
        /// 调用接口入库积分支付
        /// </summary>
        /// <returns></returns>
        private void PointExchangePay()
        {
            var isSuccess = LoadingWaitForm.ShowLoadingForm(() =>
            {
                //这里由于服务器内部判断问题将每个积分流水账都进行入库处理
                if (_isExecuteBatchMemberPointPay)
                {
                    // The flag is cleared before the request, so even a null reply makes every
                    // later attempt query by batch id instead of sending the batch again.
                    _isExecuteBatchMemberPointPay = false;
                    var posPointPays = IocService.NetworkRequestAsync<IMemberAPI, List<MemberPointsPayResponse>>(NetworkRequestEnum.BatchMemberPointPay, _payPointDetail).Result;
                    if (posPointPays == null)
                    {
                        return LoadingMessageBoxEx<bool>(new TipContentEntity<bool>()
                        {
                            MessageBoxType = MessageTypeEnum.ShowError,
                            MessageTitle = "积分兑换支付结果为空",
                            OtherMessage = _bill.TryToJson(),
                            Result = false
                        });
                    }
                    // Each response is matched to the pay detail row with the same
                    // ProjectMasterId; responses without a matching row are ignored.
                    foreach (var item in posPointPays)
                    {
                        var pointInfo = _bill.ClientBillPayDetailList.Find(f => f.CustomerCarePayLog != null && f.CustomerCarePayLog.ProjectMasterId == item.ProjectMasterId);
                        if (pointInfo == null)
                            continue;
                        pointInfo.CustomerCarePayLog.MemberPayId = item.MemberPayId;
                    }
                }
                else
                {
                    // The query covers every request in `_payPointDetail` by PayBatchId for this
                    // member.
                    var input = new SelectMemberPayRequest()
                    {
                        MemberPayType = 3,
                        MemberUserId = MemberInfo.MemberUser.Id,
                        PayBatchIdList = _payPointDetail.Select(p => p.PayBatchId).ToList()
                    };
                    var pointPays = IocService.NetworkRequestAsync<IMemberAPI, SelectMemberPayResponse>(NetworkRequestEnum.SelectMemberPayInfo, input).Result;
                    if (pointPays == null)
                    {
                        LogLibrary.ErrorLoggerWrite($"查询支付结果为空，查询失败。参数：{input.TryToJson()}");
                        return LoadingMessageBoxEx<bool>(new TipContentEntity<bool>()
                        {
                            MessageBoxType = MessageTypeEnum.ShowError,
                            MessageTitle = "积分兑换支付结果为空",
                            OtherMessage = _bill.TryToJson(),
                            Result = false
                        });
                    }

                    //获取积分支付成功流水账，绑定流水账号信息
                    foreach (var item in _payPointDetail)
                    {
                        // Each kept request is paired with the returned record of the same batch
                        // and the care-log row of the same project.
                        var posPoint = pointPays.BatchMemberPointPays.Find(b => b.PayBatchId == item.PayBatchId);
                        var pointInfo = _bill.ClientBillPayDetailList.Find(f => f.CustomerCarePayLog != null && f.CustomerCarePayLog.ProjectMasterId == item.ProjectMasterId);
                        pointInfo.CustomerCarePayLog.MemberPayId = posPoint.MemberPayId;
                    }
                }

                //插入积分兑换账单信息
                if (!IocService.InsertBill(_bill))
                {
                    // When the local insert fails, the error and the bill JSON are shown; the
                    // points have already been sent, so a retry goes through the query branch.
                    return LoadingMessageBoxEx<bool>(new TipContentEntity<bool>()
                    {
                        MessageBoxType = MessageTypeEnum.ShowError,
                        MessageTitle = "新增积分账单时错误，请联系系统管理员处理",
                        OtherMessage = _bill.TryToJson(),
                        Result = false
                    });
                }
                // Success lets the caller continue to the local point deduction, printing and
                // logging.
                return new Tuple<Func<bool>, bool>(null, true);
            });
            if (!isSuccess)
            {
                // On failure the form stays open; OK or F9 later retries through the query branch,
                // because the batch flag is already false.
                return;
            }
            //设置状态已执行一次下载后台更新信息
            CommonBasicData.PerformOneAutoTask = CommonBasicData.NetworkState;

            //本地扣除会员积分数量
            MemberInfo.MemberUser.LeftPoint -= _totalPoint;

            //用户结算打印
            PrintManager.PrintBillService<SettleAccountBill>(_bill);

            //记录日志
            LogLibrary.DebugLoggerWrite("会员积分兑换成功", $"会员({MemberInfo.Id}){MemberInfo.PersonName}积分兑换成功：" +
                $"积分 {_payPointDetail.Sum(p => p.Point):0.00}，" +
                $"金额 {_totalAmount:0.00}" +
                $"{_paymenwayString}");
            // By this point the member's local LeftPoint has been reduced by `_totalPoint`, the
            // settlement bill printed and the exchange logged; closing with OK then raises
            // ClearMemberInfo.
            DialogResultOKClose();
        }

        /// <summary>
        /// 积分操作成功将累积的数值进行计算
        /// </summary>
        private void AddPointsResult()
        {
            // Rows whose Tag is not a product are ignored and the totals stay unchanged.
            if (!(dataGrid.CurrentRow.Tag is MemberIntegralConvertProductResponse product))
            {
                return;
            }
            //移除已经存储的数据
            if (_pointsResult.ContainsKey(product.ProductStandardId))
            {
                // The old entry is removed first, so a quantity of 0 or unparsable text simply
                // drops the product.
                _pointsResult.Remove(product.ProductStandardId);
            }
            // The tuple holds the project id, quantity, total points, money part and project name.
            // Quantity 2 with 150 points and 5.5 per unit gives (id, 2, 300, Total(11.0), name).
            if (decimal.TryParse(dataGrid[6, dataGrid.CurrentRow.Index].Value.ToString(), out decimal exchangeQty) && exchangeQty > 0)
            {
                Tuple<long, decimal, decimal, decimal, string> pointResult = new Tuple<long, decimal, decimal, decimal, string>(product.ProjectId, exchangeQty, exchangeQty * product.ConsumeIntegral, (exchangeQty * product.ConsumeAmount).Total(),product.ProjectName);
                _pointsResult.Add(product.ProductStandardId, pointResult);
            }
            // The labels sum over every chosen product, including those on other pages: quantities
            // 2 and 1.5 show "3.5".
            lblProductCount.TextContent = _pointsResult.Values.Sum(v => v.Item2).ToString("0.###");
            lblPoints.TextContent = _pointsResult.Values.Sum(v => v.Item3).ToString("F0");
            lblAmounts.TextContent = _pointsResult.Values.Sum(v => v.Item4).ToString("0.0#");
        }
    }
}
