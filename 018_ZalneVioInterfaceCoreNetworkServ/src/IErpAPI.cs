using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// ERP服务端接口定义
    /// </summary>
    public interface IErpAPI
    {
        #region 库存查询
        /// <summary>
        /// 多仓库库存查询1
        /// </summary>
        /// <param name="input">库存查询参数</param>
        /// <returns></returns>
        ZalneVio.Entitys.NetworkEntity.RepertoryQueryItemResponse GetProductStockPageList(VELNOLIAProductStockPageListRequest input);

        /// <summary>
        /// 多仓库库存查询2
        /// </summary>
        /// <param name="input">库存查询参数</param>
        /// <returns></returns>
        RepertoryQueryItemResponse GetProductStockPageList4HaveInventory(VELNOLIAProductStockPageListRequest input);

        /// <summary>
        /// 获取好友门店列表
        /// </summary>
        /// <param name="keyword">门店代号或名称</param>
        /// <param name="skipCount">跳过数量</param>
        /// <param name="maxResultCount">最大数量</param>
        /// <returns></returns>
        ZalneVio.Entitys.NetworkEntity.StroreFriendItemResponse GetFriendStore(string keyword, int skipCount, int maxResultCount);

        /// <summary>
        /// 查询公司下门店
        /// </summary>
        /// <param name="keyword">门店编码或名称关键字</param>
        /// <param name="isOnlyForMe">是否只查当前账户指定的门店（一般用于查询操作员账户开通的门店）</param>
        /// <param name="agencyAttributeTypes"></param>
        /// <param name="skipCount"></param>
        /// <param name="maxResultCount"></param>
        /// <returns></returns>
        VELNOLIAOrganizationListResponse GetErpStoreList(string keyword, bool isOnlyForMe, string agencyAttributeTypes, int skipCount, int maxResultCount);

        /// <summary>
        /// 查询仓库，如果传过来的LongStoreId是自己开的门店 以及选择的门店类型是：direct，indirect，custom，shopping_mall，online，tuangou，wdm
        /// </summary>
        /// <param name="storeId"></param>
        /// <returns></returns>
        List<VELNOLIAWarehouseListResponse> GetWhsListByStoreId(long storeId);

        /// <summary>
        /// 查询商品库存（如果Quantity小于0，返回Quantity为0）
        /// </summary>
        /// <param name="param">库存查询参数</param>
        /// <returns></returns>
        List<VELNOLIAErpInventoryResponse> GetProductInventory(VELNOLIACheckInventoryRequest param);

        /// <summary>
        /// 查询库存不足时的门店
        /// </summary>
        /// <param name="param">查询库存查询参数对象</param>
        /// <returns></returns>
        List<VELNOLIAErpInventoryResponse> GetAlwaysQueryNoEnoughStocks(VELNOLIACheckInventoryRequest param);
        #endregion

        #region 单据编码相关
        /// <summary>
        /// 获取可用的单据编码
        /// </summary>
        /// <param name="shopId">门店Id</param>
        /// <param name="billType">单据类型</param>
        /// <param name="billDate">单据日期</param>
        /// <returns></returns>
        ErpBillCodeResponse CreateBillCode(long shopId, ErpBillTypeEnum billType, DateTime billDate);
        #endregion

        #region 基础信息
        /// <summary>
        /// 获取供应商列表
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="skipCount">跳过数量</param>
        /// <param name="maxResultCount">最大数量</param>
        /// <returns></returns>
        ErpSupplierListResponse GetErpSupplierList(string keyword, int skipCount, int maxResultCount);

        /// <summary>
        /// 获取客户列表
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="skipCount">跳过数量</param>
        /// <param name="maxResultCount">最大数量</param>
        ErpCustomerListResponse GetErpCustomerList(string keyword, int skipCount, int maxResultCount);

        /// <summary>
        /// 查询结算方式
        /// </summary>
        /// <returns></returns>
        List<VELNOLIAErpPaymentWayResponse> GetErpPaymentWayList(ErpBillTypeEnum billType);
        #endregion

        #region 商品价格
        /// <summary>
        /// 获取商品参考价
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        List<VELNOLIAProductPriceItem> GetProductPriceItem(VELNOLIAGetProductPriceListRequest parameter);
        #endregion


        #region 商品选择器
        /// <summary>
        /// 商品选择器获取普通商品（商品参考）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        PagedResultDto<ProductSelectorDto> GetSelectorProduct(ProductSelectorGetAllInput input);
        #endregion

        #region 调拨单相关
        /// <summary>
        /// 创建调拨单
        /// </summary>
        /// <param name="billOrder">调拨单据数据</param>
        ErpBillCreateResult TransfersBillOrder(TransfersOrderRequest billOrder);

        /// <summary>
        /// 更新调拨单
        /// </summary>
        /// <param name="billOrder">调拨单据数据</param>
        ErpBillCreateResult TransfersBillOrderListUpdate(TransfersOrderRequest billOrder);

        /// <summary>
        /// 调拨单列表接口
        /// </summary>
        /// <param name="billOrder">调拨单据数据</param>
        TransfersOrderListResponse TransfersBillOrderList(TransfersOrderListRequest billOrder);

        /// <summary>
        /// 删除调拨单
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        void TransfersBillOrderListDelete(long billId);

        /// <summary>
        /// 调拨单明细查询
        /// </summary>
        /// <param name="billId">调拨单Id</param>
        TransfersOrderResponse TransfersBillOrderListQuery(long billId);
        #endregion
        #region 要货单相关

        /// <summary>
        /// 要货单创建
        /// </summary>
        /// <param name="billOrder"></param>
        ErpBillCreateResult DemandGoodsBillOrder(DemandGoodsOrderRequest billOrder);

        /// <summary>
        /// 要货单更新
        /// </summary>
        /// <param name="billOrder"></param>
        ErpBillCreateResult DemandGoodsBillOrderUpdate(DemandGoodsOrderRequest billOrder);

        /// <summary>
        /// 获取要货单列表
        /// </summary>
        /// <param name="billOrder">要货单列表查询参数</param>
        DemandGoodsOrderListResponse DemandGoodsBillOrderList(DemandGoodsOrderListRequest billOrder);

        /// <summary>
        /// 要货单删除
        /// </summary>
        /// <param name="billId"></param>
        void DemandGoodsBillOrderListDelete(long billId);

        /// <summary>
        /// 查询要货单详情
        /// </summary>
        /// <param name="billId">单据Id</param>
        DemandGoodsOrderResponse DemandGoodsBillOrderListQuery(long billId);
        #endregion

        #region 损溢相关
        #region 损耗单相关
        /// <summary>
        /// 创建损耗单
        /// </summary>
        /// <param name="billOrder">请求参数</param>
        StockLoseBillDto StockLoseBillOrder(StockLoseOrderRequest billOrder);

        /// <summary>
        /// 更新损耗单
        /// </summary>
        /// <param name="billOrder">请求参数</param>
        StockLoseBillDto StockLoseBillOrderUpdate(StockLoseOrderRequest billOrder);

        /// <summary>
        /// 损耗单列表
        /// </summary>
        /// <param name="billOrder">请求参数</param>
        StockLoseOrderListResponse StockLoseBillOrderList(StockLoseOrderListRequest billOrder);

        /// <summary>
        /// 删除损耗单
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        void StockLoseBillOrderListDelete(long billId);

        /// <summary>
        /// 损耗单明细查询
        /// </summary>
        /// <param name="billId">损耗单Id</param>
        StockLoseOrderResponse StockLoseBillOrderListQuery(long billId);
        #endregion

        #region 盘盈单相关

        /// <summary>
        /// 创建盘盈单
        /// </summary>
        /// <param name="billOrder">请求参数</param>
        StockOverflowBillDto StockOverflowBillOrder(StockOverflowOrderRequest billOrder);

        /// <summary>
        /// 更新盘盈单
        /// </summary>
        /// <param name="billOrder">请求参数</param>
        StockOverflowBillDto StockOverflowBillOrderUpdate(StockOverflowOrderRequest billOrder);

        /// <summary>
        /// 盘盈单列表
        /// </summary>
        /// <param name="billOrder">请求参数</param>
        StockOverflowOrderListResponse StockOverflowBillOrderList(StockOverflowOrderListRequest billOrder);

        /// <summary>
        /// 删除盘盈单
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        void StockOverflowBillOrderListDelete(long billId);

        /// <summary>
        /// 盘盈单明细查询
        /// </summary>
        /// <param name="billId">盘盈单Id</param>
        StockOverflowOrderResponse StockOverflowBillOrderListQuery(long billId);
        #endregion
        #endregion

        #region 配送单相关
        /// <summary>
        /// 创建配送单
        /// </summary>
        /// <param name="billOrder">请求参数</param>
        ErpBillCreateResult DeliveryBillOrder(DeliveryBillCreateInput billOrder);

        /// <summary>
        /// 更新配送单
        /// </summary>
        /// <param name="billOrder">请求参数</param>
        ErpBillCreateResult DeliveryBillOrderUpdate(DeliveryBillCreateInput billOrder);

        /// <summary>
        /// 配送单列表
        /// </summary>
        /// <param name="billOrder">请求参数</param>
        PagedResultDto<DeliveryBillDto> DeliveryBillOrderList(DeliveryBillGetAllInput billOrder);

        /// <summary>
        /// 删除配送单
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        void DeliveryBillOrderListDelete(long billId);

        /// <summary>
        /// 配送单明细查询
        /// </summary>
        /// <param name="billId">配送单Id</param>
        DeliveryBillDto DeliveryBillOrderListQuery(long billId);
        #endregion

        #region 应用上下文查询接口
        /// <summary>
        /// 保存草稿前验证
        /// </summary>
        /// <param name="input">查询判断数据参数</param>
        /// <returns></returns>
        VerifyBeforeSaveDraftOutput VerifyBeforeSaveDraft(VerifyBeforeSaveDraftInput input);

        /// <summary>
        /// 保存确认前验证
        /// </summary>
        /// <param name="input">查询判断数据参数</param>
        /// <returns></returns>
        VerifyBeforeSavePostOutput VerifyBeforeSavePost(VerifyBeforeSavePostInput input);

        /// <summary>
        /// 确认前验证
        /// </summary>
        /// <param name="input">查询判断数据参数</param>
        /// <returns></returns>
        VerifyBeforePostOutput VerifyBeforePost(VerifyBeforePostInput input);
        #endregion

        #region 采购收货相关
        /// <summary>
        /// 采购收货查询
        /// </summary>
        /// <param name="input">单据查询请求参数</param>
        /// <returns></returns>
        PagedResultDto<BuyOrderBillDto> BuyOrderBrowse(BaseBrowseGetInput input);

        /// <summary>
        /// 采购收货明细获取
        /// </summary>
        /// <param name="id">单据Id</param>
        /// <returns></returns>
        List<BuyOrderBillSerialDto> BuyOrderBrowseDetail(long id);
        #endregion

        #region 采购单
        /// <summary>
        /// 创建采购单
        /// </summary>
        /// <param name="billOrder"></param>
        /// <returns></returns>
        ErpBillCreateResult ProcurementBillOrder(ProcurementOrderRequest billOrder);

        /// <summary>
        ///更新采购单
        /// </summary>
        /// <param name="billOrder"></param>
        /// <returns></returns>
        ErpBillCreateResult ProcurementBillOrderListUpdate(ProcurementOrderRequest billOrder);

        /// <summary>
        /// 获取采购单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        ProcurementBillOrderListResponse ProcurementBillOrderList(ProcurementBillOrderListRequest parm);

        /// <summary>
        /// 删除采购单
        /// </summary>
        /// <param name="billId"></param>
        void ProcurementBillOrderListDelete(long billId);

        /// <summary>
        /// 查询采购单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        ProcurementBillOrderResponse ProcurementBillOrderListQuery(long billId);
        #endregion

        #region 采购退货单
        /// <summary>
        /// 创建采购退货单
        /// </summary>
        /// <param name="billOrder"></param>
        /// <returns></returns>
        ErpBillCreateResult RefundBillOrder(RefundOrderRequest billOrder);

        /// <summary>
        ///更新采购退货单
        /// </summary>
        /// <param name="billOrder"></param>
        /// <returns></returns>
        ErpBillCreateResult RefundBillOrderListUpdate(RefundOrderRequest billOrder);

        /// <summary>
        /// 获取采购退货单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        RefundBillOrderListResponse RefundBillOrderList(RefundBillOrderListRequest parm);

        /// <summary>
        /// 删除采购退货单
        /// </summary>
        /// <param name="billId"></param>
        void RefundBillOrderListDelete(long billId);

        /// <summary>
        /// 查询采购退货单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        RefundBillOrderResponse RefundBillOrderListQuery(long billId);
        #endregion

        #region 销售单浏览
        /// <summary>
        /// 销售单浏览
        /// </summary>
        /// <param name="input">单据查询请求参数</param>
        /// <returns></returns>
        PagedResultDto<SaleOrderBillDto> SaleOrderBrowse(BaseBrowseGetInput input);

        /// <summary>
        /// 销售单明细获取
        /// </summary>
        /// <param name="id">单据Id</param>
        /// <param name="whsId">仓库Id</param>
        /// <returns></returns>
        List<SaleOrderBillSerialDto> SaleOrderBrowseDetail(long id, long whsId);
        #endregion

        #region 销售单
        /// <summary>
        /// 创建销售单
        /// </summary>
        /// <param name="billOrder"></param>
        /// <returns></returns>
        ErpBillCreateResult SaleBillOrder(SaleBillRequest billOrder);

        /// <summary>
        /// 更新销售单
        /// </summary>
        /// <param name="billOrder"></param>
        /// <returns></returns>
        ErpBillCreateResult SaleBillListUpdate(SaleBillRequest billOrder);

        /// <summary>
        /// 销售单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        SaleBillListResponse SaleBillList(SaleBillListRequest parm);

        /// <summary>
        ///删除销售单
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        void SaleBillListDelete(long billId);

        /// <summary>
        ///查询销售单
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        SaleBillResponse SaleBillListQuery(long billId);
        #endregion

        #region 销售退单
        /// <summary>
        /// 创建销售退单
        /// </summary>
        /// <param name="billOrder"></param>
        /// <returns></returns>
        ErpBillCreateResult SaleBackBillOrder(SaleBackBillRequest billOrder);

        /// <summary>
        /// 更新销售退单
        /// </summary>
        /// <param name="billOrder"></param>
        /// <returns></returns>
        ErpBillCreateResult SaleBackBillListUpdate(SaleBackBillRequest billOrder);

        /// <summary>
        /// 销售退单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        SaleBackBillListResponse SaleBackBillList(SaleBackBillListRequest parm);

        /// <summary>
        ///删除销售退单
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        void SaleBackBillListDelete(long billId);

        /// <summary>
        ///查询销售退单
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        SaleBackBillResponse SaleBackBillListQuery(long billId);
        #endregion

        #region 盘点单
        #region 盘点产品查询
        /// <summary>
        /// 获取盘点总数量
        /// </summary>
        int StockTakingProductTotalQty();

        /// <summary>
        /// 获取要盘点的所有商品
        /// </summary>
        /// <param name="keyword">盘点人</param>
        /// <param name="productIds">ProductIdHasSN设置为true的商品序列 当为null或0时,不筛选商品序列</param>
        /// <param name="skipCount">跳过数量</param>
        /// <param name="maxResultCount">最大数量</param>
        VELNOLIAStockTakingProductListResponse GetStockTakingProductList(string keyword, List<long> productIds, int skipCount, int maxResultCount);
        #endregion

        #region 盘点单管理
        /// <summary>
        /// 创建盘点单
        /// </summary>
        /// <param name="stockTakeBill"></param>
        ErpBillCreateResult CreateStockTakeOrder(VELNOLIAStockTakingOrderRequest stockTakeBill);

        /// <summary>
        /// 更新盘点单
        /// </summary>
        /// <param name="billOrder"></param>
        /// <returns></returns>
        ErpBillCreateResult StockTakeOrderListUpdate(VELNOLIAStockTakingOrderRequest billOrder);

        /// <summary>
        /// 盘点单列表
        /// </summary>
        /// <param name="parm"></param>
        /// <returns></returns>
        CalmebexStockTakingOrderListResponse StockTakeOrderList(CalmebexStockTakingOrderListRequest parm);

        /// <summary>
        ///删除盘点单
        /// </summary>
        /// <param name="billId"></param>
        void StockTakeOrderListDelete(long billId);

        /// <summary>
        /// 查询盘点单
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        CalmebexStockTakingOrderResponse StockTakeOrderListQuery(long billId);
        #endregion
        #endregion

        #region 配送验收单
        /// <summary>
        /// 查询配送验收单列表
        /// </summary>
        /// <param name="parameters">配送验收单查询接口请求对象</param>
        VELNOLIADeliveryCheckOrderListResponse DeliveryCheckBillList(VELNOLIADeliveryCheckOrderSelectRequest parameters);

        /// <summary>
        /// 获取商户下门店（区别仓库：辅助字段关联到门店）
        /// </summary>
        /// <param name="keyword">门店编码或名称关键字</param>
        /// <param name="isOnlyForMe">是否只查当前账户指定的门店（一般用于查询操作员账户开通的门店）</param>
        VELNOLIAErpStoreListResponse GetErpOrganizationList(string keyword, bool isOnlyForMe, int skipCount, int maxResultCount);

        /// <summary>
        /// 查询配送验收单详情
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        VELNOLIADeliveryCheckOrderDataResponse DeliveryCheckBillDetail(long billId);

        /// <summary>
        /// 更新配送验收单
        /// </summary>
        string DeliveryCheckBillUpdate(VELNOLIADeliveryCheckOrderRequest parameter);
        #endregion
        #region 云零售
        /// <summary>
        /// 获取云零售商品分类
        /// </summary>
        List<VELLEZOCategoryResponse> GetVELLEZOGoodsCategoryList();

        /// <summary>
        /// 获取云零售全量商品数据（用于商品类数据更新）
        /// </summary>
        /// <param name="pageNo">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="keywords">商品名称</param>
        /// <param name="entryCode">商品编码</param>
        /// <param name="categoryCode">商品分类编码</param>
        /// <param name="searchServiceProduct">是否本次查询包含服务类（0查服务类,1不查服务类，默认1）</param>
        VELLEZOProductListResponse GetVELLEZOGetObneniaGoodsUnits(int pageNo, int pageSize, string keywords, string entryCode, string categoryCode, int searchServiceProduct);

        /// <summary>
        /// 查询往来单位
        /// </summary>
        /// <param name="searchStr"></param>
        /// <param name="pageNo"></param>
        /// <param name="pageSize"></param>
        VELLEZOContactsItemResponse GetObneniaCompany(string searchStr, int pageNo, int pageSize);

        /// <summary>
        /// 查询结算账户
        /// </summary>
        /// <param name="searchStr"></param>
        List<VELLEZOSettlementResponse> GetObneniaSubject(string searchStr);

        /// <summary>
        /// 创建采购单
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        VELLEZOResultResponse BuyOrderInsert(FenreRiaBuyOrderRequest bill);

        /// <summary>
        /// 创建采购入库单
        /// </summary>
        /// <param name="bill"></param>
        VELLEZOResultResponse BuyBillInsert(FenreRiaBuyBillRequest bill);

        /// <summary>
        /// 采购入库
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        BuyBillListResponse BuyBillList(VELLEZOBuyBillOrderListRequest request);

        /// <summary>
        /// 修改采购入库单
        /// </summary>
        bool BuyBillQtyUpdateDeal(VELLEZOBuyBillQtyUpdateDealRequest request);

        /// <summary>
        /// 删除采购入库单
        /// </summary>
        bool VELLEZOBillBatchDel(VELLEZODeleteBillRequest request);

        /// <summary>
        /// 创建采购退货单
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        VELLEZOResultResponse BuyBackBillInsert(FenreRiaBuyBillRequest bill);

        /// <summary>
        /// 查询云零售仓库数据
        /// </summary>
        /// <param name="searchStr"></param>
        /// <param name="pageNo"></param>
        /// <param name="pageSize"></param>
        VELLEZOWarehousesItemResponse GetObneniaWhs(string searchStr, int pageNo, int pageSize);

        /// <summary>
        /// 创建要货单
        /// </summary>
        /// <param name="bill"></param>
        VELLEZOResultResponse DeyApplyBillInsert(VELLEZODemandGoodsOrderRequest bill);

        /// <summary>
        /// 搜索云零售要货单列表
        /// </summary>
        /// <param name="parameter"></param>
        VELLEZOStoreDeyBillSearchItemResponse StoreDeyBillSearch(VELLEZOStoreDeyBillSearchRequest parameter);

        /// <summary>
        /// 创建配送验收单
        /// </summary>
        /// <param name="parameter"></param>
        VELLEZOResultResponse CheckDeyBillInsert(VELLEZODeliveryCheckOrderRequest parameter);

        /// <summary>
        /// 获取云零售全量商品数据（用于库存盘点商品类数据更新）
        /// </summary>
        /// <param name="pageNo">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="goodsCode">商品名称</param>
        /// <param name="entryCode">商品编码</param>
        VELLEZOProductList4StockCheckResponse GetObneniaGoodsUnits4StockCheck(int pageNo, int pageSize, string goodsCode, string entryCode, int whsId);

        /// <summary>
        /// 新增盘点单
        /// </summary>
        /// <param name="bill"></param>
        VELLEZOResultResponse StockCheckInsert(PosStockCheckBillRequest bill);

        /// <summary>
        /// 创建门店调拨单
        /// </summary>
        /// <param name="parameter"></param>
        VELLEZOResultResponse MoveBillInsert(VELLEZOTransfersOrderRequest parameter);

        /// <summary>
        /// 创建损益单
        /// </summary>
        /// <param name="parameter"></param>
        VELLEZOResultResponse LoseBillInsert(VELLEZOPostLoseBillRequest parameter);

        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="parameter"></param>
        VELLEZOResultResponse BranchBillPost(VELLEZOBranchBillPostRequest parameter);

        /// <summary>
        /// 门店调拨入库单查询
        /// </summary>
        /// <param name="parameter"></param>
        YLSSTypeBillInSearchItemResponse StoreMoveInBillSearch(YLSSTypeBillSearchRequest parameter);

        /// <summary>
        /// 创建门店调拨入库单
        /// </summary>
        /// <param name="parameter"></param>
        VELLEZOResultResponse StoreMoveInBillInsert(VELLEZOBranchTransfersInOrder4DemandGoodsOrderRequest parameter);

        /// <summary>
        /// 查询门店调拨入库单信息
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="billCode"></param>
        YLSSTypeBillInSearchResponse StoreMoveInBillGet(int billNumberId, string billCode);

        /// <summary>
        /// 门店调拨出库单查询
        /// </summary>
        /// <param name="parameter"></param>
        YLSSTypeBillOutSearchItemResponse StoreMoveOutBillSearch(YLSSTypeBillSearchRequest parameter);

        /// <summary>
        /// 创建门店调拨出库单
        /// </summary>
        /// <param name="parameter"></param>
        VELLEZOResultResponse StoreMoveOutBillInsert(VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest parameter);

        /// <summary>
        /// 查询门店调拨出库单信息
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="billCode"></param>
        YLSSTypeBillOutSearchResponse StoreMoveOutBillGet(int billNumberId, string billCode);

        /// <summary>
        /// 创建要货单
        /// </summary>
        /// <param name="parameter"></param>
        VELLEZOResultResponse StoreMoveDemandBillInsert(VELLEZOBranchTransfersOutOrder4DemandGoodsOrderRequest parameter);

        /// <summary>
        /// 门店调拨核对出库单查询
        /// </summary>
        /// <param name="parameter"></param>
        YLSSTypeBillOutSearchItemResponse StoreMoveInBillCheckSearch(YLSSTypeBillSearchRequest parameter);

        /// <summary>
        /// 查询门店调拨出库单信息
        /// </summary>
        /// <param name="billNumberId"></param>
        /// <param name="billCode"></param>
        YLSSTypeBillOutSearchResponse StoreMoveBillCheckGet(int billNumberId, string billCode);

        /// <summary>
        /// 创建门店调拨核对出库单
        /// </summary>
        /// <param name="parameter"></param>
        VELLEZOResultResponse StoreMoveBillChecked(VELLEZOBranchDeliveryCheckRequest parameter);
        #endregion

        #region 菜猫
        /// <summary>
        ///  获取菜猫客户信息
        /// </summary>
        /// <param name="input">获取菜猫客户信息接口请求参数</param>
        EvtanixErpCustomerItemResponse<EvtanixErpCustomerResponse> GetEvtanixCustomerList(GetEvtanixCustomerListRequest input);

        /// <summary>
        ///创建菜猫销售单
        /// </summary>
        /// <param name="input">创建菜猫销售单接口请求参数</param>
        string EvtanixSaleBillOrder(EvtanixSaleBillRequest input);

        #endregion

        #region 慧宜送
        /// <summary>
        ///  获取慧宜送客户信息
        /// </summary>
        /// <param name="input">获取慧宜送客户信息接口请求参数</param>
        LorveviaErpCustomerItemResponse<LorveviaErpCustomerResponse> GetLorveviaCustomerList(GetLorveviaCustomerListRequest input);

        /// <summary>
        ///创建慧宜送单
        /// </summary>
        /// <param name="input">创建慧宜送单接口请求参数</param>
        string LorveviaSaleBillOrder(LorveviaSaleBillRequest input);

        #endregion

    }
}
