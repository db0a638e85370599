/*
 * Gives the point-of-sale client typed calls to remote ERP services. Each public method either
 * builds a small set of query strings or passes a request object to the inherited Get<T> or
 * Post<T>, and returns the reply as T with no further processing. No method here names a route or
 * URL, so the endpoint each call reaches is settled outside this class, starting from the
 * NetworkRequestEnum given to the constructor. Several methods read the store and warehouse IDs
 * from CommonBasicData at call time, so that shared data must be filled in before they run. Most
 * bill groups follow the same save, update, list, delete and detail pattern, and only
 * CreateBillCode and DeliveryCheckBillUpdate check or reshape the reply.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// The class is registered through BusinessInterface under IErpAPI. It declares no fields of
    /// its own, so each call depends only on its arguments, on CommonBasicData and on whatever
    /// state the base class keeps.
    /// </summary>
    [BusinessInterface(typeof(IErpAPI))]
    public class ErpAPI : NetworkRequestBase, IErpAPI
    {
        /// <summary>
        /// The request enum goes straight to the base constructor. This class keeps no copy of it
        /// and does no other setup.
        /// </summary>
        public ErpAPI(NetworkRequestEnum request)
            : base(request)
        {
        }

        #region 添加商品 下载和删除


        /// <summary>
        /// The whole request object becomes the Post body, and the deserialized stock page is
        /// returned unchanged. A null reply is passed on to the caller as null.
        /// </summary>
        public RepertoryQueryItemResponse GetProductStockPageList(VELNOLIAProductStockPageListRequest input)
        {

            return Post<RepertoryQueryItemResponse>(input);
        }

        /// <summary>
        /// This method uses the same request type, reply type and Post call as
        /// GetProductStockPageList. Nothing in the body tells the two apart, so filtering by
        /// inventory is not done in this class.
        /// </summary>
        public RepertoryQueryItemResponse GetProductStockPageList4HaveInventory(VELNOLIAProductStockPageListRequest input)
        {

            return Post<RepertoryQueryItemResponse>(input);
        }

        /// <summary>
        /// 远程获取加盟店信息
        /// </summary>
        /// <returns></returns>
        public StroreFriendItemResponse GetFriendStore(string keyword, int skipCount, int maxResultCount)
        {
            // Query values are strings, so the paging numbers are turned into text here. For
            // example, to get the third page of 10 rows, pass skipCount 20 and maxResultCount 10,
            // which are sent as "20" and "10".
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The keyword goes in as given, null included, because Dictionary accepts null values.
            // How a null keyword is then sent depends on Get.
            queryParameters.Add("Keyword", keyword);
            queryParameters.Add("SkipCount", skipCount.ToString());
            queryParameters.Add("MaxResultCount", maxResultCount.ToString());

            return Get<StroreFriendItemResponse>(queryParameters);
        }

        /// <summary>
        /// 从ERP服务端下载机构单位列表
        /// </summary>       
        public VELNOLIAOrganizationListResponse GetErpStoreList(string keyword, bool isOnlyForMe, string agencyAttributeTypes, int skipCount, int maxResultCount)
        {
            // This builds six fixed keys. IsQueryDisabled is always the literal "false", so
            // callers have no way to change that flag.
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();

            queryParameters.Add("Keyword", keyword);
            queryParameters.Add("IsQueryDisabled", "false");
            // bool.ToString yields "True" or "False" with a capital letter, unlike the lowercase
            // literal above, so both casings reach the server in the same query.
            queryParameters.Add("IsOnlyForMe", isOnlyForMe.ToString());
            // agencyAttributeTypes is passed through as one string. Any list format inside it is
            // up to the caller.
            queryParameters.Add("AgencyAttributeTypes", agencyAttributeTypes);
            queryParameters.Add("SkipCount", skipCount.ToString());
            // The paging values use the skip-and-take convention of GetFriendStore, for example
            // skipCount 0 and maxResultCount 50 for the first 50 units.
            queryParameters.Add("MaxResultCount", maxResultCount.ToString());

            return Get<VELNOLIAOrganizationListResponse>(queryParameters);
        }

        /// <summary>
        /// 从ERP服务端下载门店仓库列表
        /// </summary>       
        public List<VELNOLIAWarehouseListResponse> GetWhsListByStoreId(long storeId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();

            // storeId is sent as its decimal text, for example 1024 becomes "1024". The reply is a
            // bare list rather than a paged wrapper, so all warehouses of the store come back at
            // once.
            queryParameters.Add("StoreId", storeId.ToString());

            return Get<List<VELNOLIAWarehouseListResponse>>(queryParameters);
        }


        public List<VELNOLIAErpInventoryResponse> GetProductInventory(VELNOLIACheckInventoryRequest param)
        {
            // The inventory check request is posted and the list is returned as received. An empty
            // or null list reaches the caller unchanged.
            return Post<List<VELNOLIAErpInventoryResponse>>(param);
        }

        public List<VELNOLIAErpInventoryResponse> GetAlwaysQueryNoEnoughStocks(VELNOLIACheckInventoryRequest param)
        {
            // This method uses the same request and list types as GetProductInventory. Only the
            // method differs, not the payload.
            return Post<List<VELNOLIAErpInventoryResponse>>(param);
        }

        /// <summary>
        /// 生成云单号
        /// </summary>
        /// <returns>云单号</returns>
        public ErpBillCodeResponse CreateBillCode(long shopId, ErpBillTypeEnum billType, DateTime billDate)
        {
            // The anonymous object takes its property names from the arguments, so the body
            // carries shopId, billType and billDate. Renaming a parameter changes the JSON that is
            // sent.
            ErpBillCodeResponse response = Post<ErpBillCodeResponse>(new
            {
                shopId,
                billType,
                billDate = billDate
            });

            // A missing reply is turned into an exception here, so callers get either a bill code
            // or a thrown Exception, never null.
            if (null == response)
            {
                throw new Exception("获取盘点单账单编号错误，服务器返回为空");
            }
            return response;
        }

        #endregion
        #region 供应商
        /// <summary>
        /// 分页查询供应商（远程）
        /// </summary>
        /// <param name="keyword">查询关键词</param>
        /// <param name="skipCount">略过记录数</param>
        /// <param name="maxResultCount">返回记录数</param>
        public ErpSupplierListResponse GetErpSupplierList(string keyword, int skipCount, int maxResultCount)
        {
            // Both shopId and shopIds come from the bound store's StoreId, so the list always
            // holds exactly one entry. PosBindInfo must be set before this runs. Keyword and
            // paging pass through unchanged.
            ErpSupplierListResponse supplierListResponse = this.Post<ErpSupplierListResponse>(new
            {
                keyword = keyword,
                shopId = CommonBasicData.PosBindInfo.StoreId,
                shopIds = new List<long> { CommonBasicData.PosBindInfo.StoreId },
                skipCount = skipCount,
                maxResultCount = maxResultCount
            });

            return supplierListResponse;
        }
        #endregion

        #region 顾客
        /// <summary>
        /// 分页查询顾客（远程）
        /// </summary>
        /// <param name="keyword">查询关键词</param>
        /// <param name="skipCount">略过记录数</param>
        /// <param name="maxResultCount">返回记录数</param>
        public ErpCustomerListResponse GetErpCustomerList(string keyword, int skipCount, int maxResultCount)
        {
            // The body has the same shape as in GetErpSupplierList: the keyword and paging values,
            // plus the bound store ID sent both on its own and as a one-item list.
            ErpCustomerListResponse customerListResponse = this.Post<ErpCustomerListResponse>(new
            {
                keyword = keyword,
                shopId = CommonBasicData.PosBindInfo.StoreId,
                shopIds = new List<long> { CommonBasicData.PosBindInfo.StoreId },
                skipCount = skipCount,
                maxResultCount = maxResultCount
            });
            return customerListResponse;
        }
        #endregion

        #region 调用商品

        /// <summary>
        /// 查询商品价格信息列表
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public List<VELNOLIAProductPriceItem> GetProductPriceItem(VELNOLIAGetProductPriceListRequest parameter)
        {
            // The price query is posted and the price rows are returned directly. No store or
            // warehouse data is added here, so the request must already name them if needed.
            return Post<List<VELNOLIAProductPriceItem>>(parameter);
        }

        /// <summary>
        /// 查询商品列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public PagedResultDto<ProductSelectorDto> GetSelectorProduct(ProductSelectorGetAllInput input)
        {
            // The selector input is the whole Post body. Paging and totals come back inside
            // PagedResultDto.
            return Post<PagedResultDto<ProductSelectorDto>>(input);
        }
        #endregion

        #region 调拨单

        /// <summary>
        /// 保存调拨单据（NEW）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult TransfersBillOrder(TransfersOrderRequest billOrder)
        {
            // Save and update for transfer bills post the same request type. Nothing in the body
            // decides whether a bill is created or changed, so the request object and the endpoint
            // carry that difference.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 更新调拨单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult TransfersBillOrderListUpdate(TransfersOrderRequest billOrder)
        {
            // This is the same call as TransfersBillOrder, and it returns the same create result
            // type.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询调入单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public TransfersOrderListResponse TransfersBillOrderList(TransfersOrderListRequest parm)
        {
            // The filter object is flattened by the inherited GetParameterObject2Dictionary and
            // sent as query values with Get. StockLoseBillOrderList and StockOverflowBillOrderList
            // instead post their filters as a body.
            return Get<TransfersOrderListResponse>(GetParameterObject2Dictionary<TransfersOrderListRequest>(parm));
        }

        /// <summary>
        /// 根据查询条件删除调入单
        /// </summary>
        /// <param name="billId"></param>
        public void TransfersBillOrderListDelete(long billId)
        {
            // Deletion sends only an Id in the body and ignores the reply. A failed delete is
            // therefore noticed only if Post itself throws.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询调入单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public TransfersOrderResponse TransfersBillOrderListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();

            // The bill ID is the only query value and is written as decimal text, for example 5001
            // becomes "5001".
            queryParameters.Add("Id", billId.ToString());

            return Get<TransfersOrderResponse>(queryParameters);

        }
        #endregion

        #region 叫货单
        /// <summary>
        /// 保存叫货单据（NEW）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult DemandGoodsBillOrder(DemandGoodsOrderRequest billOrder)
        {
            // The whole demand goods bill is posted and the create result is returned. The update
            // method below makes the same call with the same request type.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 更新叫货单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult DemandGoodsBillOrderUpdate(DemandGoodsOrderRequest billOrder)
        {
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询叫货单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public DemandGoodsOrderListResponse DemandGoodsBillOrderList(DemandGoodsOrderListRequest parm)
        {
            // The filter is flattened into query values by GetParameterObject2Dictionary and
            // fetched with Get, as for the transfer list.
            return Get<DemandGoodsOrderListResponse>(GetParameterObject2Dictionary<DemandGoodsOrderListRequest>(parm));
        }

        /// <summary>
        /// 根据查询条件删除叫货单
        /// </summary>
        /// <param name="billId"></param>
        public void DemandGoodsBillOrderListDelete(long billId)
        {
            // This uses the same Id-only delete body as the other bill groups, and the reply is
            // discarded.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询叫货单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public DemandGoodsOrderResponse DemandGoodsBillOrderListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The detail lookup is keyed only by Id, which travels as text in the query.
            queryParameters.Add("Id", billId.ToString());

            return Get<DemandGoodsOrderResponse>(queryParameters);

        }
        #endregion

        #region 亏损单
        /// <summary>
        /// 保存亏损单据（NEW）
        /// </summary>
        /// <param name="billOrder"></param>
        public StockLoseBillDto StockLoseBillOrder(StockLoseOrderRequest billOrder)
        {
            // Stock loss bills reply with StockLoseBillDto rather than ErpBillCreateResult, so
            // callers read the saved bill itself from the reply.
            return Post<StockLoseBillDto>(billOrder);
        }

        /// <summary>
        /// 更新亏损单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public StockLoseBillDto StockLoseBillOrderUpdate(StockLoseOrderRequest billOrder)
        {
            // The update posts the same request and reply types as the save above.
            return Post<StockLoseBillDto>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询亏损单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public StockLoseOrderListResponse StockLoseBillOrderList(StockLoseOrderListRequest parm)
        {
            // This list posts its filter as the body instead of flattening it into query values.
            return Post<StockLoseOrderListResponse>(parm);
        }

        /// <summary>
        /// 根据查询条件删除亏损单
        /// </summary>
        /// <param name="billId"></param>
        public void StockLoseBillOrderListDelete(long billId)
        {
            // The delete body holds only the Id, and the reply is not read.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询亏损单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public StockLoseOrderResponse StockLoseBillOrderListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The detail query sends the bill ID as text under the key Id.
            queryParameters.Add("Id", billId.ToString());

            return Get<StockLoseOrderResponse>(queryParameters);

        }
        #endregion

        #region 赠送单
        /// <summary>
        /// 保存赠送单据（NEW）
        /// </summary>
        /// <param name="billOrder"></param>
        public StockOverflowBillDto StockOverflowBillOrder(StockOverflowOrderRequest billOrder)
        {
            // As in the stock loss group, gift bills return the bill DTO from both save and
            // update.
            return Post<StockOverflowBillDto>(billOrder);
        }

        /// <summary>
        /// 更新赠送单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public StockOverflowBillDto StockOverflowBillOrderUpdate(StockOverflowOrderRequest billOrder)
        {
            return Post<StockOverflowBillDto>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询赠送单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public StockOverflowOrderListResponse StockOverflowBillOrderList(StockOverflowOrderListRequest parm)
        {
            // The gift bill list is also posted rather than sent as query values.
            return Post<StockOverflowOrderListResponse>(parm);
        }

        /// <summary>
        /// 根据查询条件删除赠送单
        /// </summary>
        /// <param name="billId"></param>
        public void StockOverflowBillOrderListDelete(long billId)
        {
            // This delete sends an Id-only body and discards the reply.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询赠送单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public StockOverflowOrderResponse StockOverflowBillOrderListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The lookup is by Id alone, with the ID written as decimal text.
            queryParameters.Add("Id", billId.ToString());

            return Get<StockOverflowOrderResponse>(queryParameters);

        }
        #endregion

        #region 发货单

        /// <summary>
        /// 保存发货单据
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult DeliveryBillOrder(DeliveryBillCreateInput billOrder)
        {
            // Delivery bills are saved with DeliveryBillCreateInput and return
            // ErpBillCreateResult. The update below posts the same input type.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 更新发货单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult DeliveryBillOrderUpdate(DeliveryBillCreateInput billOrder)
        {
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询发货单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public PagedResultDto<DeliveryBillDto> DeliveryBillOrderList(DeliveryBillGetAllInput parm)
        {
            // The list is posted and comes back as PagedResultDto<DeliveryBillDto>, the same DTO
            // type the detail query returns.
            return Post<PagedResultDto<DeliveryBillDto>>(parm);
        }

        /// <summary>
        /// 根据查询条件删除发货单
        /// </summary>
        /// <param name="billId"></param>
        public void DeliveryBillOrderListDelete(long billId)
        {
            // The delete body holds only the Id, and the reply is discarded.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询发货单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public DeliveryBillDto DeliveryBillOrderListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The detail query sends Id as text and reads the reply as a single DeliveryBillDto.
            queryParameters.Add("Id", billId.ToString());

            return Get<DeliveryBillDto>(queryParameters);

        }

        #endregion

        #region 单据类
        /// <summary>
        /// The three verify calls post their input and return the server's output untouched.
        /// Nothing here blocks a save based on that output, so callers must inspect it themselves.
        /// </summary>
        public VerifyBeforeSaveDraftOutput VerifyBeforeSaveDraft(VerifyBeforeSaveDraftInput input)
        {
            return Post<VerifyBeforeSaveDraftOutput>(input);
        }

        /// <summary>
        /// The input is posted and the output object is returned as received.
        /// </summary>
        public VerifyBeforeSavePostOutput VerifyBeforeSavePost(VerifyBeforeSavePostInput input)
        {
            return Post<VerifyBeforeSavePostOutput>(input);
        }

        public VerifyBeforePostOutput VerifyBeforePost(VerifyBeforePostInput input)
        {
            // Like the two calls above, this one neither checks nor changes the reply.
            return Post<VerifyBeforePostOutput>(input);
        }
        #endregion

        #region 采购类

        #region 采购订单查询

        /// <summary>
        /// 采购订单查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public PagedResultDto<BuyOrderBillDto> BuyOrderBrowse(BaseBrowseGetInput input)
        {
            // Purchase order browsing shares BaseBrowseGetInput with SaleOrderBrowse. Only the row
            // type in the paged reply differs.
            return Post<PagedResultDto<BuyOrderBillDto>>(input);
        }

        /// <summary>
        /// 采购订单查询-详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<BuyOrderBillSerialDto> BuyOrderBrowseDetail(long id)
        {
            // The warehouse comes from CommonBasicData.XZGERPSetting.WhsId at call time, unlike
            // SaleOrderBrowseDetail, which takes whsId as an argument. That setting must be loaded
            // before this call.
            var param = new
            {
                id = id,
                whsId = CommonBasicData.XZGERPSetting.WhsId
            };
            return Post<List<BuyOrderBillSerialDto>>(param);
        }

        #endregion

        #region 采购订单

        /// <summary>
        /// 保存采购单据（NEW）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult ProcurementBillOrder(ProcurementOrderRequest billOrder)
        {
            // The whole procurement bill is posted and the create result is returned as received.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 更新采购单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult ProcurementBillOrderListUpdate(ProcurementOrderRequest billOrder)
        {
            // This is the same Post call and request type as ProcurementBillOrder.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询采购单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public ProcurementBillOrderListResponse ProcurementBillOrderList(ProcurementBillOrderListRequest parm)
        {
            // The filter is flattened by GetParameterObject2Dictionary and sent with Get as query
            // values.
            return Get<ProcurementBillOrderListResponse>(GetParameterObject2Dictionary<ProcurementBillOrderListRequest>(parm));
        }

        /// <summary>
        /// 根据查询条件删除采购单
        /// </summary>
        /// <param name="billId"></param>
        public void ProcurementBillOrderListDelete(long billId)
        {
            // The delete body holds only the Id, and the reply is discarded.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询采购单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public ProcurementBillOrderResponse ProcurementBillOrderListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The bill ID is sent as decimal text under Id.
            queryParameters.Add("Id", billId.ToString());

            return Get<ProcurementBillOrderResponse>(queryParameters);
        }

        #endregion

        #region 采购退货单
        /// <summary>
        /// 保存退货单据（NEW）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult RefundBillOrder(RefundOrderRequest billOrder)
        {
            // The refund bill is posted whole, and the create result comes back unchanged.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 更新退货单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult RefundBillOrderListUpdate(RefundOrderRequest billOrder)
        {
            // The update uses the same request type and Post call as the save above.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询退货单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public RefundBillOrderListResponse RefundBillOrderList(RefundBillOrderListRequest parm)
        {
            // The list filter becomes query values through GetParameterObject2Dictionary.
            return Get<RefundBillOrderListResponse>(GetParameterObject2Dictionary<RefundBillOrderListRequest>(parm));
        }

        /// <summary>
        /// 根据查询条件删除退货单
        /// </summary>
        /// <param name="billId"></param>
        public void RefundBillOrderListDelete(long billId)
        {
            // This is the Id-only delete body, and the reply is not read.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询退货单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public RefundBillOrderResponse RefundBillOrderListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The detail query is keyed by Id, sent as text.
            queryParameters.Add("Id", billId.ToString());

            return Get<RefundBillOrderResponse>(queryParameters);
        }

        #endregion

        #endregion

        #region 销售类

        #region 销售订单查询

        /// <summary>
        /// 销售订单查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public PagedResultDto<SaleOrderBillDto> SaleOrderBrowse(BaseBrowseGetInput input)
        {
            // This mirrors BuyOrderBrowse with the same input type, and the rows are typed as
            // SaleOrderBillDto.
            return Post<PagedResultDto<SaleOrderBillDto>>(input);
        }

        /// <summary>
        /// 销售订单查询-详情
        /// </summary>
        /// <param name="id"></param>
        /// <param name="whsId"></param>
        /// <returns></returns>
        public List<SaleOrderBillSerialDto> SaleOrderBrowseDetail(long id, long whsId)
        {
            // Here the warehouse is supplied by the caller rather than read from XZGERPSetting, so
            // detail rows can be requested for any warehouse ID.
            var param = new
            {
                id = id,
                whsId = whsId
            };
            return Post<List<SaleOrderBillSerialDto>>(param);
        }

        #endregion

        #region 销售单

        /// <summary>
        /// 保存销售单据（NEW）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult SaleBillOrder(SaleBillRequest billOrder)
        {
            // The sale bill is posted and the create result is returned unchanged.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 更新销售单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult SaleBillListUpdate(SaleBillRequest billOrder)
        {
            // This is the same call and request type as SaleBillOrder.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询销售单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public SaleBillListResponse SaleBillList(SaleBillListRequest parm)
        {
            // The filter is flattened by GetParameterObject2Dictionary and fetched with Get.
            return Get<SaleBillListResponse>(GetParameterObject2Dictionary<SaleBillListRequest>(parm));
        }

        /// <summary>
        /// 根据查询条件删除销售单
        /// </summary>
        /// <param name="billId"></param>
        public void SaleBillListDelete(long billId)
        {
            // The delete body holds only the Id, and the reply is discarded.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询销售单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public SaleBillResponse SaleBillListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The sale bill detail is looked up by Id, sent as decimal text.
            queryParameters.Add("Id", billId.ToString());

            return Get<SaleBillResponse>(queryParameters);

        }
        #endregion

        #region 销售退货单
        /// <summary>
        /// 保存销售退货单据（NEW）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult SaleBackBillOrder(SaleBackBillRequest billOrder)
        {
            // The sale return bill is posted whole, and the create result is returned.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 更新销售退货单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult SaleBackBillListUpdate(SaleBackBillRequest billOrder)
        {
            // The update shares the request type and Post call with the save above.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询销售退货单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public SaleBackBillListResponse SaleBackBillList(SaleBackBillListRequest parm)
        {
            // The list filter is sent as query values produced by GetParameterObject2Dictionary.
            return Get<SaleBackBillListResponse>(GetParameterObject2Dictionary<SaleBackBillListRequest>(parm));
        }

        /// <summary>
        /// 根据查询条件删除销售退货单
        /// </summary>
        /// <param name="billId"></param>
        public void SaleBackBillListDelete(long billId)
        {
            // This uses the Id-only delete body, and the reply is not read.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询销售退货单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public SaleBackBillResponse SaleBackBillListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The detail query sends the bill ID as text under Id.
            queryParameters.Add("Id", billId.ToString());

            return Get<SaleBackBillResponse>(queryParameters);

        }
        #endregion

        #endregion

        #region ERP
        /// <summary>
        /// 从ERP服务端下载结算方式列表
        /// </summary>       
        public List<VELNOLIAErpPaymentWayResponse> GetErpPaymentWayList(ErpBillTypeEnum billType)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();

            // Three query values are sent: a fixed "true" flag, the bill type, and the bound store
            // ID.
            queryParameters.Add("IsNotContainSpeacial", "true");
            // Enum ToString gives the member name, not its number, so ErpBillTypeEnum.PDD is sent
            // as "PDD".
            queryParameters.Add("BillType", billType.ToString());
            // The store ID is read from PosBindInfo at call time, so the bound store must be set
            // before payment methods are loaded.
            queryParameters.Add("ShopId", CommonBasicData.PosBindInfo.StoreId.ToString());

            return Get<List<VELNOLIAErpPaymentWayResponse>>(queryParameters);
        }
        #endregion

        #region 盘点

        public int StockTakingProductTotalQty()
        {
            // The parameter map holds int lists rather than strings, so this relies on a Get that
            // accepts that shape. The reply is read as a single int.
            Dictionary<string, List<int>> queryParameters = new Dictionary<string, List<int>>();
            //商品属性，启过滤器之后，可以根据运营人管理的商品类型过滤盘点商品
            queryParameters.Add("productAttributes", new List<int> { 0, 1, 2 });

            // The attribute values 0, 1 and 2 are always sent together, and there is no keyword or
            // paging, so the count covers everything the server matches for them.
            return Get<int>(queryParameters);
        }

        /// <summary>
        /// 根据查询条件查询盘点单的商品列表
        /// </summary>
        /// <returns></returns>
        public VELNOLIAStockTakingProductListResponse GetStockTakingProductList(string keyword, List<long> productIds, int skipCount, int maxResultCount)
        {
            // shopId and whsId are sent as strings while originalOrgIds holds the same store ID as
            // a long. billType is fixed to PDD and isTop to true, so only keyword, productIds and
            // paging vary between calls. Both PosBindInfo and XZGERPSetting must be loaded first.
            VELNOLIAStockTakingProductListResponse demandGoodsOrderListResponse = Post<VELNOLIAStockTakingProductListResponse>(
                new
                {
                    shopId = CommonBasicData.PosBindInfo.StoreId.ToString(),
                    whsId = CommonBasicData.XZGERPSetting.WhsId.ToString(),
                    isTop = true,
                    keyword = keyword,
                    billType = ErpBillTypeEnum.PDD,
                    productIds = productIds,
                    originalOrgIds = new List<long> { CommonBasicData.PosBindInfo.StoreId },
                    skipCount = skipCount,
                    maxResultCount = maxResultCount
                });
            return demandGoodsOrderListResponse;
        }

        public ErpBillCreateResult CreateStockTakeOrder(VELNOLIAStockTakingOrderRequest stockTakeBill)
        {
            // The stocktaking bill is posted as given and the create result is returned.
            // StockTakeOrderListUpdate uses the same request type.
            return Post<ErpBillCreateResult>(stockTakeBill);
        }

        /// <summary>
        /// 更新盘点单据（MODIFY）
        /// </summary>
        /// <param name="billOrder"></param>
        public ErpBillCreateResult StockTakeOrderListUpdate(VELNOLIAStockTakingOrderRequest billOrder)
        {
            // This is the same Post call and request type as CreateStockTakeOrder.
            return Post<ErpBillCreateResult>(billOrder);
        }

        /// <summary>
        /// 根据查询条件查询盘点单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        public CalmebexStockTakingOrderListResponse StockTakeOrderList(CalmebexStockTakingOrderListRequest parm)
        {
            // The filter is flattened to query values, as for the transfer and procurement lists.
            return Get<CalmebexStockTakingOrderListResponse>(GetParameterObject2Dictionary<CalmebexStockTakingOrderListRequest>(parm));
        }

        /// <summary>
        /// 根据查询条件删除盘点单
        /// </summary>
        /// <param name="billId"></param>
        public void StockTakeOrderListDelete(long billId)
        {
            // The delete body holds only the Id, and the reply is discarded.
            Post<object>(
                new
                {
                    Id = billId
                });
        }

        /// <summary>
        /// 根据查询条件查询盘点单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public CalmebexStockTakingOrderResponse StockTakeOrderListQuery(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // The bill ID goes into the query as decimal text.
            queryParameters.Add("Id", billId.ToString());

            return Get<CalmebexStockTakingOrderResponse>(queryParameters);
        }

        #endregion

        #region 总店单据审核

        /// <summary>
        /// 配送验收单列表查询
        /// </summary>
        /// <returns></returns>
        public VELNOLIADeliveryCheckOrderListResponse DeliveryCheckBillList(VELNOLIADeliveryCheckOrderSelectRequest parameters)
        {
            // The select request is the full Post body, and the list response is returned
            // unchanged.
            VELNOLIADeliveryCheckOrderListResponse response = Post<VELNOLIADeliveryCheckOrderListResponse>(
                parameters);
            return response;
        }

        /// <summary>
        /// 获取机构列表(只查连锁门店)
        /// </summary>
        /// <returns></returns>
        public VELNOLIAErpStoreListResponse GetErpOrganizationList(string keyword, bool isOnlyForMe, int skipCount, int maxResultCount)
        {
            // AgencyAttributes is always 1. AgencyAttributeTypes depends on the bound store: when
            // PosBindInfo.AgencyAttribute is 1, new int[1] sends a one-item array holding 0, and
            // for any other value it sends [1].
            VELNOLIAErpStoreListResponse response = Post<VELNOLIAErpStoreListResponse>(
                new
                {
                    Keyword = keyword,
                    AgencyAttributes = 1,
                    AgencyAttributeTypes = (CommonBasicData.PosBindInfo.AgencyAttribute == 1 ? new int[1] : new int[] { 1 }),
                    IsOnlyForMe = isOnlyForMe,
                    SkipCount = skipCount,
                    MaxResultCount = maxResultCount
                });
            return response;
        }

        /// <summary>
        /// 从ERP服务端下载配送验收单详情
        /// </summary>   
        /// <param name="billId">用于获取配送验收单详情的ID</param>
        /// <returns>配送验收单详情</returns>
        public VELNOLIADeliveryCheckOrderDataResponse DeliveryCheckBillDetail(long billId)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();

            // The detail is fetched by Id alone, with the ID written as text.
            queryParameters.Add("Id", billId.ToString());
            return Get<VELNOLIADeliveryCheckOrderDataResponse>(queryParameters);
        }

        /// <summary>
        /// 提交总店配送验收单详情
        /// </summary>   
        public string DeliveryCheckBillUpdate(VELNOLIADeliveryCheckOrderRequest parameter)
        {
            // The reply is read as a loose JObject rather than a typed DTO, and only
            // AcceptanceStateName is returned, as text.
            var jobj = Post<Newtonsoft.Json.Linq.JObject>(parameter);
            // GetValue matches the name exactly. If the reply lacks that property, GetValue
            // returns null and the ToString call throws NullReferenceException.
            return jobj.GetValue("AcceptanceStateName").ToString();
        }
        #endregion

        #region VELLEZO Erp 门店端对接
        #region 基础资料查询

        public List<VELLEZOCategoryResponse> GetVELLEZOGoodsCategoryList()
        {
            // This passes null instead of a dictionary, so the category list is fetched with no
            // query values at all.
            return Get<List<VELLEZOCategoryResponse>>(null);
        }

        public VELLEZOProductListResponse GetVELLEZOGetObneniaGoodsUnits(int pageNo, int pageSize, string keywords, string entryCode, string categoryCode,int searchServiceProduct)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();

            // Page number and size are formatted with "{0}", which gives plain digits such as "1"
            // and "20".
            param.Add("PageNO", string.Format("{0}", pageNo));
            param.Add("PageSize", string.Format("{0}", pageSize));
            // Null text filters are swapped for "" so every key is always present, for example a
            // null categoryCode is sent as an empty CategoryCode.
            param.Add("Keywords", keywords == null ? "" : keywords);
            param.Add("EntryCode", entryCode == null ? "" : entryCode);
            param.Add("CategoryCode", categoryCode == null ? "" : categoryCode);
            // searchServiceProduct goes out as its raw int under IsService, for example 1 becomes
            // "1".
            param.Add("IsService", string.Format("{0}", searchServiceProduct));

            return Get<VELLEZOProductListResponse>(param);
        }

        public VELLEZOContactsItemResponse GetObneniaCompany(string searchStr, int pageNo, int pageSize)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // CompanyType and IfDeleted are fixed strings on every call, and only the search text
            // and paging vary. searchStr goes in as given, without the null-to-empty swap used in
            // the product query.
            queryParameters.Add("CompanyType", "2");
            queryParameters.Add("PageNO", pageNo.ToString());
            queryParameters.Add("PageSize", pageSize.ToString());
            queryParameters.Add("SearchStr", searchStr);
            queryParameters.Add("IfDeleted", "1");

            return Get<VELLEZOContactsItemResponse>(queryParameters);
        }

        public List<VELLEZOSettlementResponse> GetObneniaSubject(string searchStr)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // This uses the same fixed IfDeleted value as the company query but no paging, so the
            // whole matching list comes back in one reply.
            queryParameters.Add("SearchStr", searchStr);
            queryParameters.Add("IfDeleted", "1");

            return Get<List<VELLEZOSettlementResponse>>(queryParameters);
        }
        #endregion

        #region 单据类

        /// <summary>
        /// 采购订单过账
        /// </summary>
        /// <param name="bill">采购过账实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse BuyOrderInsert(FenreRiaBuyOrderRequest bill)
        {
            // The VELLEZO postings return VELLEZOResultResponse as received, and checking its
            // content is left to callers.
            return Post<VELLEZOResultResponse>(bill);
        }

        /// <summary>
        /// 采购入库过账
        /// </summary>
        /// <param name="bill">采购过账实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse BuyBillInsert(FenreRiaBuyBillRequest bill)
        {
            // This has the same result type as BuyOrderInsert. BuyBackBillInsert below takes this
            // same FenreRiaBuyBillRequest type.
            return Post<VELLEZOResultResponse>(bill);
        }

        /// <summary>
        /// 查询采购入库单列表
        /// </summary>
        /// <param name="request">查询条件查询条件</param>
        /// <returns></returns>
        public BuyBillListResponse BuyBillList(VELLEZOBuyBillOrderListRequest request)
        {
            // The list filter is posted, not sent as query values.
            return Post<BuyBillListResponse>(request);
        }

        /// <summary>
        /// 修改采购入库单已处理数量
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool BuyBillQtyUpdateDeal(VELLEZOBuyBillQtyUpdateDealRequest request)
        {
            // The bool the server sends back is returned as is. A false reply is not turned into
            // an exception.
            return Post<bool>(request);
        }

        /// <summary>
        /// 删除云端单据
        /// </summary>
        /// <returns></returns>
        public bool VELLEZOBillBatchDel(VELLEZODeleteBillRequest request)
        {
            // The delete request is posted whole, and the bool reply is returned unchanged.
            return Post<bool>(request);
        }


        /// <summary>
        /// 退货过账
        /// </summary>
        /// <param name="bill">退货过账实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse BuyBackBillInsert(FenreRiaBuyBillRequest bill)
        {
            // This uses the same request type as BuyBillInsert, so the two calls differ only in
            // method, not in payload shape.
            return Post<VELLEZOResultResponse>(bill);
        }

        /// <summary>
        /// 根据名称模糊查询仓库列表
        /// </summary>
        /// <param name="searchStr">仓库名称模糊查询条件</param>
        /// <param name="pageNo">查询页码</param>
        /// <param name="pageSize">查询条数</param>
        /// <returns></returns>
        public VELLEZOWarehousesItemResponse GetObneniaWhs(string searchStr, int pageNo, int pageSize)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();
            // Same paging keys as GetObneniaCompany. PageNO keeps this exact casing in all these
            // partner calls.
            queryParameters.Add("PageNO", pageNo.ToString());
            queryParameters.Add("PageSize", pageSize.ToString());
            // searchStr is sent unchanged, null included, and IfDeleted is fixed to the same value
            // as in the company and subject queries.
            queryParameters.Add("SearchStr", searchStr);
            queryParameters.Add("IfDeleted", "1");

            return Get<VELLEZOWarehousesItemResponse>(queryParameters);
        }

        /// <summary>
        /// 叫货单过账
        /// </summary>
        /// <param name="bill">叫货过账实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse DeyApplyBillInsert(VELLEZODemandGoodsOrderRequest bill)
        {
            // The demand goods posting is sent as the full body, and the result object is returned
            // unchanged.
            return Post<VELLEZOResultResponse>(bill);
        }

        /// <summary>
        /// 查询门店叫货单列表
        /// </summary>
        /// <param name="parameter">查询参数</param>
        /// <returns></returns>
        public VELLEZOStoreDeyBillSearchItemResponse StoreDeyBillSearch(VELLEZOStoreDeyBillSearchRequest parameter)
        {
            // The search parameters are posted, and the list reply comes back untouched.
            return Post<VELLEZOStoreDeyBillSearchItemResponse>(parameter);
        }

        /// <summary>
        /// 配送验收单过账
        /// </summary>
        /// <param name="parameter">配送验收过账实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse CheckDeyBillInsert(VELLEZODeliveryCheckOrderRequest parameter)
        {
            // The delivery check posting is sent whole, and the VELLEZO result is returned as
            // received.
            return Post<VELLEZOResultResponse>(parameter);
        }

        /// <summary>
        /// 盘点用商品资料
        /// </summary>
        public VELLEZOProductList4StockCheckResponse GetObneniaGoodsUnits4StockCheck(int pageNo, int pageSize, string goodsCode, string entryCode, int whsId)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();

            // This works like the product query: paging is sent as plain digits and null codes are
            // replaced by "".
            param.Add("PageNO", string.Format("{0}", pageNo));
            param.Add("PageSize", string.Format("{0}", pageSize));
            param.Add("GoodsCode", goodsCode == null ? "" : goodsCode);
            param.Add("EntryCode", entryCode == null ? "" : entryCode);
            // The warehouse ID goes under WhsID, for example 3 becomes "3".
            param.Add("WhsID", string.Format("{0}", whsId));

            return Get<VELLEZOProductList4StockCheckResponse>(param);
        }

        /// <summary>
        /// 盘点过账
        /// </summary>
        /// <param name="bill">盘点过账实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse StockCheckInsert(PosStockCheckBillRequest bill)
        {
            // The stock check bill is posted whole, and the result is not inspected here.
            return Post<VELLEZOResultResponse>(bill);
        }
        /// <summary>
        /// 调拨过账
        /// </summary>
        /// <param name="parameter">调拨过账实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse MoveBillInsert(VELLEZOTransfersOrderRequest parameter)
        {
            // The transfer posting is sent as the full body, and the result is returned unchanged.
            return Post<VELLEZOResultResponse>(parameter);
        }

        /// <summary>
        /// 亏损过账
        /// </summary>
        /// <param name="parameter">亏损过账实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse LoseBillInsert(VELLEZOPostLoseBillRequest parameter)
        {
            // The loss posting follows the same post-and-return pattern as the other VELLEZO
            // insert calls.
            return Post<VELLEZOResultResponse>(parameter);
        }

        /// <summary>
        /// 分店过账
        /// </summary>
        /// <param name="parameter">分店过账实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse BranchBillPost(VELLEZOBranchBillPostRequest parameter)
        {
            // The branch posting is sent whole, and the reply is returned untouched.
            return Post<VELLEZOResultResponse>(parameter);
        }

        /// <summary>
        /// 查询门店转入单列表
        /// </summary>
        /// <param name="parameter">查询参数</param>
        /// <returns></returns>
        public YLSSTypeBillInSearchItemResponse StoreMoveInBillSearch(YLSSTypeBillSearchRequest parameter)
        {
            // The search request is posted, and the reply is typed as the move-in search result.
            return Post<YLSSTypeBillInSearchItemResponse>(parameter);
        }

        /// <summary>
        /// 门店转入
        /// </summary>
        /// <param name="parameter">分店过账实体（门店转入）</param>
        /// <returns></returns>
        public VELLEZOResultResponse StoreMoveInBillInsert(VELLEZOBranchTransfersInOrder4DemandGoodsOrderRequest parameter)
        {
            // The move-in bill is posted and the VELLEZO result is returned unchanged.
            return Post<VELLEZOResultResponse>(parameter);
        }

        /// <summary>
        /// 查询门店转入单详情
        /// </summary>
        /// <param name="billNumberId">查询条件</param>
        /// <param name="billCode">查询条件</param>
        /// <returns></returns>
        public YLSSTypeBillInSearchResponse StoreMoveInBillGet(int billNumberId, string billCode)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();

            // The lookup uses two keys: billNumberId as digits, and billCode with null turned into
            // "", so both keys always appear.
            queryParameters.Add("BillNumberId", string.Format("{0}", billNumberId));
            queryParameters.Add("BillCode", billCode == null ? "" : billCode);

            return Get<YLSSTypeBillInSearchResponse>(queryParameters);
        }

        /// <summary>
        /// 查询门店转出单列表
        /// </summary>
        /// <param name="parameter">查询参数</param>
        /// <returns></returns>
        public YLSSTypeBillOutSearchItemResponse StoreMoveOutBillSearch(YLSSTypeBillSearchRequest parameter)
        {
            // This posts the same YLSSTypeBillSearchRequest as the move-in search but reads the
            // reply as the move-out search type.
            return Post<YLSSTypeBillOutSearchItemResponse>(parameter);
        }

        /// <summary>
        /// 门店转出
        /// </summary>
        /// <param name="parameter">分店过账实体（门店转出）</param>
        /// <returns></returns>
        public VELLEZOResultResponse StoreMoveOutBillInsert(VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest parameter)
        {
            // StoreMoveDemandBillInsert below posts this same request type.
            return Post<VELLEZOResultResponse>(parameter);
        }

        /// <summary>
        /// 查询门店转出单详情
        /// </summary>
        /// <param name="billNumberId">查询条件</param>
        /// <param name="billCode">查询条件</param>
        /// <returns></returns>
        public YLSSTypeBillOutSearchResponse StoreMoveOutBillGet(int billNumberId, string billCode)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();

            // This uses the same two-key lookup as StoreMoveInBillGet, and a null billCode is sent
            // as "".
            queryParameters.Add("BillNumberId", string.Format("{0}", billNumberId));
            queryParameters.Add("BillCode", billCode == null ? "" : billCode);

            return Get<YLSSTypeBillOutSearchResponse>(queryParameters);

        }

        /// <summary>
        /// 由叫货单生成门店转出单
        /// </summary>
        /// <param name="parameter">分店过账实体（门店转出）</param>
        /// <returns></returns>
        public VELLEZOResultResponse StoreMoveDemandBillInsert(VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest parameter)
        {
            // This shares its request type with StoreMoveOutBillInsert, and the result is returned
            // as received.
            return Post<VELLEZOResultResponse>(parameter);
        }

        /// <summary>
        /// 查询门店转出单列表--门店转出单审核
        /// </summary>
        /// <param name="parameter">查询参数</param>
        /// <returns></returns>
        public YLSSTypeBillOutSearchItemResponse StoreMoveInBillCheckSearch(YLSSTypeBillSearchRequest parameter)
        {
            // This has the same request and reply types as StoreMoveOutBillSearch, and nothing in
            // the body tells the two apart.
            return Post<YLSSTypeBillOutSearchItemResponse>(parameter);
        }

        /// <summary>
        /// 查询门店转出单详情--门店端转出单审核
        /// </summary>
        /// <param name="billNumberId">查询条件</param>
        /// <param name="billCode">查询条件</param>
        /// <returns></returns>
        public YLSSTypeBillOutSearchResponse StoreMoveBillCheckGet(int billNumberId, string billCode)
        {
            Dictionary<string, string> queryParameters = new Dictionary<string, string>();

            // The keys and null handling are the same as in StoreMoveOutBillGet.
            queryParameters.Add("BillNumberId", string.Format("{0}", billNumberId));
            queryParameters.Add("BillCode", billCode == null ? "" : billCode);

            return Get<YLSSTypeBillOutSearchResponse>(queryParameters);

        }

        /// <summary>
        /// 门店端转出单单据审核
        /// </summary>
        /// <param name="parameter">转出单审核实体</param>
        /// <returns></returns>
        public VELLEZOResultResponse StoreMoveBillChecked(VELLEZOBranchDeliveryCheckRequest parameter)
        {
            // The review request is posted whole, and the VELLEZO result comes back unchanged.
            return Post<VELLEZOResultResponse>(parameter);
        }
        #endregion
        #endregion
        #region Evtanix

        public EvtanixErpCustomerItemResponse<EvtanixErpCustomerResponse> GetEvtanixCustomerList(GetEvtanixCustomerListRequest input)
        {
            // The dictionary is built with a collection initializer, so input must not be null.
            // FullName and Code go in as given, while page index and size are written as digits.
            var param = new Dictionary<string, string>
            {
                { "FullName",input.FullName},
                { "Code",input.Code},
                { "PageIndex", string.Format("{0}",input.PageIndex) },
                { "PageSize", string.Format("{0}",input.PageSize) }
            };

            // The generic reply wraps EvtanixErpCustomerResponse rows and is returned as received.
            return Get<EvtanixErpCustomerItemResponse<EvtanixErpCustomerResponse>>(param);
        }

        public string EvtanixSaleBillOrder(EvtanixSaleBillRequest input)
        {
            // The reply is read as a plain string and returned without parsing.
            return Post<string>(input);
        }

        #endregion
        #region Lorvevia
        public LorveviaErpCustomerItemResponse<LorveviaErpCustomerResponse> GetLorveviaCustomerList(GetLorveviaCustomerListRequest input)
        {
            // This works like the Evtanix query, but filters only by SearchStr.
            var param = new Dictionary<string, string>
            {
                { "SearchStr",input.SearchStr},
                { "PageIndex", string.Format("{0}",input.PageIndex) },
                { "PageSize", string.Format("{0}",input.PageSize) }
            };

            // As in the Evtanix query, input must not be null and SearchStr is passed unchanged,
            // including null.
            return Get<LorveviaErpCustomerItemResponse<LorveviaErpCustomerResponse>>(param);
        }

        public string LorveviaSaleBillOrder(LorveviaSaleBillRequest input)
        {
            // The reply is taken as a plain string, just as in EvtanixSaleBillOrder.
            return Post<string>(input);
        }
        #endregion
    }
}
