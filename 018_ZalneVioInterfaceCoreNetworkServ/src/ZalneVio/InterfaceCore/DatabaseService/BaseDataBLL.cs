using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.InterfaceCore.DatabaseService
{
    /// <summary>
    /// 数据库操作类型
    /// </summary>
    public enum DatabaseOperationEnum : long
    {
        /// <summary>
        /// 增
        /// </summary>
        Insert,
        /// <summary>
        /// 批量增
        /// </summary>
        InsertList,
        /// <summary>
        /// 删
        /// </summary>
        Delete,
        /// <summary>
        /// 改
        /// </summary>
        Update,
        /// <summary>
        /// 查
        /// </summary>
        Select,
        /// <summary>
        /// 批量查
        /// </summary>
        SelectList,

        /// <summary>
        /// 导入基础数据异步方法
        /// </summary>
        InsertBaseDataAsync,
        /// <summary>
        /// 查询导入的基础数据方法
        /// </summary>
        SelectAllBaseData,
        /// <summary>
        /// 查询商品标准数量信息方法
        /// </summary>
        GetStandardCountByCategoryId,
        /// <summary>
        /// 查询商品标准信息方法
        /// </summary>
        GetStandardsByCategoryId,
        /// <summary>
        /// 查询ERP标准数量信息
        /// </summary>
        GetErpStandardCountByCategoryId,
        /// <summary>
        /// 查询ERP标准信息方法
        /// </summary>
        GetErpStandardsByCategoryId,
        /// <summary>
        /// 查询本地商品分类快捷方法
        /// </summary>
        GetQuickCategorys,
        /// <summary>
        /// 查询商品标准方法
        /// </summary>
        GetStandardsByProductId,
        /// <summary>
        /// 根据标准ID查询商品标准方法
        /// </summary>
        GetStandardsByStandardId,
        /// <summary>
        /// 查询所有商品分类
        /// </summary>
        GetAllCategory,
        /// <summary>
        /// 查询带商品的商品分类
        /// </summary>
        GetHaveProductCategorys,

        /// <summary>
        /// 查询商品的商品属性满足指定属性的商品分类
        /// </summary>
        GetHaveProductCategorysByProductAttributeList,

        /// <summary>
        /// 查询所有商品详情方法
        /// </summary>
        GetProductDetailByProductCode,
        /// <summary>
        /// 查询商品详情方法
        /// </summary>
        GetProductDetailByStandardId,
        /// <summary>
        /// 查询多个商品详情方法
        /// </summary>
        GetProductDetailByStandardIds,
        /// <summary>
        /// 查询符合商品关键字数量信息方法
        /// </summary>
        GetProductBriefInfoCountByKeywords,
        /// <summary>
        /// 查询符合商品关键字信息方法
        /// </summary>
        GetProductBriefInfoByKeywords,
        /// <summary>
        /// 查询符合商品关键字热销商品信息方法
        /// </summary>
        GetHotProductBriefInfoByKeywords,
        /// <summary>
        /// 根据商品标准查询全部相关的商品信息方法
        /// </summary>
        GetProductBriefInfoByStandardIds,
        /// <summary>
        /// 查询全部支付方式信息方法
        /// </summary>
        GetAllPaymentWay,
        /// <summary>
        /// 查询全部商品信息方法
        /// </summary>
        GetAllProduct,
        /// <summary>
        /// 查询全部商品标准方法
        /// </summary>
        GetAllStandard,
        /// <summary>
        /// 查询全部商品标准条码方法
        /// </summary>
        GetAllBarCode,
        /// <summary>
        /// 查询本地快捷备注信息方法
        /// </summary>
        GetRemarks,
        /// <summary>
        /// 根据标准ID查询商品标准条码方法
        /// </summary>
        GetBarCodeByStandardId,
        /// <summary>
        /// 查询多个标准ID的商品标准条码集合方法
        /// </summary>
        GetBarCodeListByStandardIds,
        /// <summary>
        /// 查询商品标签打印多少条关键字信息方法
        /// </summary>
        GetPriceLabelDatasByKeywordsCount,
        /// <summary>
        /// 查询商品标签打印关键字信息方法
        /// </summary>
        GetPriceLabelDatasByKeywords,
        /// <summary>
        /// 更改POS机支付方式快速收银状态方法
        /// </summary>
        UpdatePaymentWaysFastCasherState,
        /// <summary>
        /// 更改商品方法
        /// </summary>
        DeleteUpdateProduct,
        /// <summary>
        /// 新增商品方法
        /// </summary>
        InsertNewProduct,
        /// <summary>
        /// 根据条形码查询商品方法
        /// </summary>
        GetProductDetailByBarCode,
        /// <summary>
        /// 根据商品ID查询商品方法
        /// </summary>
        GetProductDetailByProductId,

        /// <summary>
        /// 查询商品方法
        /// </summary>
        GetProductDetailByProductId4BasicUnit,

        /// <summary>
        /// 根据商品Id查询商品信息方法
        /// </summary>
        GetProductByProductId,
        /// <summary>
        /// 根据商品Id集合查询商品模型详情集合方法
        /// </summary>
        GetProductListByProductIds,
        /// <summary>
        /// 获取商品组合明细方法
        /// </summary>
        GetCompositionOfGoods,
        /// <summary>
        /// 修改热销商品方法
        /// </summary>
        UpdateProductHot,

        /// <summary>
        /// 修改收银零售客户商品价格方法
        /// </summary>
        UpdateCashierModeProductPrice,
        /// <summary>
        /// 查询电子秤商品数据方法
        /// </summary>
        GetTransmitProductData,
        /// <summary>
        /// 获取商品口味组方法
        /// </summary>
        GetProductTasteGroups,
        /// <summary>
        /// 获取口味方法
        /// </summary>
        GetTastes,
        /// <summary>
        /// 获取商品库套餐设置方法
        /// </summary>
        GetProductPackageSettingList,
        /// <summary>
        /// 【自取】获取商品库套餐列表方法
        /// </summary>
        GetProductPackageList,

        /// <summary>
        ///新增标准重量本地数据方法
        /// </summary>
        InsertStandardWeight,
        /// <summary>
        ///获取标准商品重量数据方法
        /// </summary>
        GetProductStandardWeight,
        /// <summary>
        ///根据重量查询商品标准重量方法
        /// </summary>
        GetProductStandardWeightByWeight,

        /// <summary>
        /// 根据订单号查询详细方法
        /// </summary>
        GetBill,
        /// <summary>
        /// 查询订单集合方法
        /// </summary>
        GetBills,
        /// <summary>
        /// 查询订单关键字集合方法
        /// </summary>
        GetBillsByKeywords,
        /// <summary>
        /// 删除订单方法
        /// </summary>
        DeleteExpireBill,
        /// <summary>
        /// 查询未上传订单方法
        /// </summary>
        GetNotUploadedCountBill,
        /// <summary>
        /// 查询订单详情方法
        /// </summary>
        GetBillDetail,
        /// <summary>
        /// 订单状态更新方法
        /// </summary>
        UpdateBill,
        /// <summary>
        /// 更新订单主体方法
        /// </summary>
        UpdateBillMaster,
        /// <summary>
        /// 查询挂起订单数量方法
        /// </summary>
        GetBillCount,
        /// <summary>
        /// 查询账单总计方法
        /// </summary>
        GetBillMarketTotal,
        /// <summary>
        /// 新增订单信息方法
        /// </summary>
        InsertBill,

        /// <summary>
        /// 订单管理本地获取所有挂起订单方法
        /// </summary>
        GetAllHangUpBill,

        /// <summary>
        /// 订单管理本地删除订单，删除时按会员ID删除
        /// </summary>
        DeleteBill,

        /// <summary>
        /// 新增本地未完成订单方法
        /// </summary>
        InsertBillUnfinished,

        /// <summary>
        /// 清除本地未完成订单信息数据方法
        /// </summary>
        ClearUnfinishedData,

        /// <summary>
        /// 删除本地未完成订单信息数据方法
        /// </summary>
        DeleteBillUnfinished,

        /// <summary>
        /// 查询本地未完成订单信息方法
        /// </summary>
        SelectAllUnfinishedBill,

        /// <summary>
        /// 根据订单号查询换券数据方法
        /// </summary>
        SelectCouponParameters,

        /// <summary>
        /// 查询交接班商品统计总条数方法
        /// </summary>
        GetChangeShiftProductStatisticalCount,

        /// <summary>
        /// 查询交接班商品统计信息方法
        /// </summary>
        GetChangeShiftProductStatisticals,

        /// <summary>
        /// 查询交接班商品统计合计数据方法
        /// </summary>
        GetChangeShiftProductStatisticalSum,

        /// <summary>
        /// 查询排班数据方法
        /// </summary>
        GetShiftDatas,

        /// <summary>
        /// 修改排班数据上传状态方法
        /// </summary>
        UpdateShiftDataUploadState,

        /// <summary>
        /// 查询未排班数据方法
        /// </summary>
        GeNotShiftDatas,
        /// <summary>
        /// 获取用户方法
        /// </summary>
        GetUserById,
        /// <summary>
        /// 获取本地客户交接班数据方法
        /// </summary>
        GetShiftData,
        /// <summary>
        /// 根据排班标识获取本地交接班数据方法
        /// </summary>
        GetShiftDataByShiftKey,
        /// <summary>
        /// 新增交接班单方法
        /// </summary>
        InsertChangeShiftBill,
        /// <summary>
        /// 更新交接班上传状态方法
        /// </summary>
        UpdateShiftData,
        /// <summary>
        /// 交接班完成方法
        /// </summary>
        UpdateShiftDataShiftChangeState,
        /// <summary>
        /// 获取交接班清单方法
        /// </summary>
        GetChangeShiftBill,

        /// <summary>
        /// 获取所有快捷键信息方法
        /// </summary>
        GetAllKeyboardShorts,

        /// <summary>
        /// 获取快捷键方法
        /// </summary>
        GetKeyboardShorts,

        /// <summary>
        /// 禁止快捷键和恢复快捷键方法
        /// </summary>
        UpdateKeyboardShorts,
        /// <summary>
        /// 修改快捷键信息中的新按键信息方法
        /// </summary>
        UpdateKeyboardShortNewKeyByMethodLocation,
        /// <summary>
        /// 快捷键导出到文件方法
        /// </summary>
        KeyboardShortsExport,

        /// <summary>
        /// 查询本地系统基本数据方法
        /// </summary>
        GetLocalSystemData,
        /// <summary>
        /// 新增日志方法
        /// </summary>
        InsertSystemData,
        /// <summary>
        /// 添加商品版本方法
        /// </summary>
        InsertProductVersion,
        /// <summary>
        /// 添加营业状态方法
        /// </summary>
        InsertBusinessScopeState,

        /// <summary>
        /// 查询订单号方法
        /// </summary>
        GetBillNumber,
        /// <summary>
        /// 查询饭卡号方法
        /// </summary>
        GetMealCardNumber,
        /// <summary>
        /// 恢复流水号方法
        /// </summary>
        RestoreSerialNumber,

        /// <summary>
        /// 添加备用金流水号方法
        /// </summary>
        InsertPettyCash,
        /// <summary>
        /// 添加位置配置集合方法
        /// </summary>
        InsertLocationConfigList,
        /// <summary>
        /// 更新位置配置集合方法
        /// </summary>
        UpdateLocationConfig,
        /// <summary>
        /// 查询位置配置集合方法
        /// </summary>
        GetLocationConfigList,
        /// <summary>
        /// 获取全部快捷调整数量方法
        /// </summary>
        GetAllQuickUpdateQtyInfoList,
        /// <summary>
        /// 新增快捷调整数量方法
        /// </summary>
        InsertQuickUpdateQtyInfo,
        /// <summary>
        /// 删除快捷调整数量方法
        /// </summary>
        DeleteQuickUpdateQtyInfo,
        /// <summary>
        /// 新增系统统计记录方法
        /// </summary>
        InsertReportStatisticsData,
        /// <summary>
        /// 获取日常销售统计数据方法
        /// </summary>
        GetSalesDailyDatas,
        /// <summary>
        /// 获取销售排行榜统计数据方法
        /// </summary>
        GetSalesLeaderboardDatas,
        /// <summary>
        /// 获取收银员统计数据方法
        /// </summary>
        GetCashierStatisticsDatas,

        /// <summary>
        /// 查询托盘显示信息方法
        /// </summary>
        GetTransmitShowDatas,
        /// <summary>
        /// 查询通讯设备集合方法
        /// </summary>
        GetDevicesConfig,
        /// <summary>
        /// 删除全部通讯设备数据方法
        /// </summary>
        DeleteAllTransmitDataList,
        /// <summary>
        /// 删除通讯设备方法
        /// </summary>
        DeleteDeviceConfig,
        /// <summary>
        /// 修改通讯设备方法
        /// </summary>
        UpdateDeviceConfig,
        /// <summary>
        /// 添加通讯设备方法
        /// </summary>
        InsertDeviceConfig,

        /// <summary>
        /// 查询获取称重商品分类信息方法
        /// </summary>
        GetWeighCategorys,

        /// <summary>
        /// 写入第三方平台外卖数据方法
        /// </summary>
        InsertTakeoutData,
        /// <summary>
        /// 获取第三方平台外卖数据方法
        /// </summary>
        GetTakeoutData,

        /// <summary>
        /// 获取外卖数据总数方法
        /// </summary>
        GetTakeoutDataListCount,
        /// <summary>
        /// 获取外卖数据方法
        /// </summary>
        GetTakeoutDataList,
        /// <summary>
        /// 获取外卖配送员方法
        /// </summary>
        GetWaiMaiDeliveryMan,
        /// <summary>
        /// 查询POS客户端商城外卖数据方法
        /// </summary>
        GetTipMallTakeoutData,
        /// <summary>
        /// 修改POS客户端商城外卖数据方法
        /// </summary>
        UpdateTipMallTakeoutData,

        /// <summary>
        /// 刷新缓存（此操作不记录调试日志）
        /// </summary>
        FlashCache,
        /// <summary>
        /// 查询商品分类的各级子分类方法
        /// </summary>
        GetChildProductCategoryEntityById,
    }

    /// <summary>
    /// 基础数据BLL层
    /// </summary>
    public interface IBaseDataBLL
    {
        /// <summary>
        /// 新增基础数据方法
        /// </summary>
        /// <param name="baseDatas">基础数据集合</param>
        /// <param name="updateProductData">是否修改本地同一商品taskid</param> 
        void InsertBaseDataAsync(List<object> baseDatas, bool updateProductData);
        /// <summary>
        /// 查询导入的基础数据方法
        /// </summary>
        List<object> SelectAllBaseData();
        /// <summary>
        /// 查询全部商品方法
        /// </summary>
        List<ProductEntity> GetAllProduct();
        /// <summary>
        /// 根据商品Id查询商品信息方法
        /// </summary>
        ProductEntity GetProductByProductId(long productId);
        /// <summary>
        /// 查询符合Id集合的商品信息集合方法
        /// </summary>
        List<ProductEntity> GetProductListByProductIds(List<long> productIds);
        /// <summary>
        /// 查询商品详情方法
        /// </summary>
        ProductDetailEntity GetProductDetailByProductCode(string productCode, bool isBusinessScope);
        /// <summary>
        /// 根据条形码查询商品详情方法
        /// </summary>
        List<ProductDetailEntity> GetProductDetailByBarCode(string barCode, bool isBusinessScope);

        /// <summary>
        /// 根据商品Id查询商品详情方法
        /// </summary>
        ProductDetailEntity GetProductDetailByProductId(long productId, bool isBusinessScope);

        /// <summary>
        /// 根据商品Id查询商品详情方法
        /// </summary>
        ProductDetailEntity GetProductDetailByProductId4BasicUnit(long productId, bool isBusinessScope);

        /// <summary>
        /// 查询商品详情方法
        /// </summary>
        ProductDetailEntity GetProductDetailByStandardId(long standarId);
        /// <summary>
        /// 根据标准ID集合查询商品详情模型集合方法
        /// </summary>
        List<ProductDetailEntity> GetProductDetailByStandardIds(List<long> standardIds);
        /// <summary>
        /// 查询符合商品关键字数量信息方法
        /// </summary>
        int GetProductBriefInfoCountByKeywords(Entitys.Inputs.SelectProductKeywordInput input);
        /// <summary>
        /// 查询符合商品关键字信息方法
        /// </summary>
        List<ProductBriefInfoEntity> GetProductBriefInfoByKeywords(Entitys.Inputs.SelectProductKeywordInput input);
        /// <summary>
        /// 查询符合商品关键字热销商品信息方法
        /// </summary>
        /// <returns></returns>
        List<ProductBriefInfoEntity> GetHotProductBriefInfoByKeywords(Entitys.Inputs.SelectProductKeywordInput input);

        /// <summary>
        /// 根据商品标准查询全部相关的商品信息方法
        /// </summary>
        List<ProductBriefInfoEntity> GetProductBriefInfoByStandardIds(ProductCategoryEntity category, List<long> standardIds, bool isBusinessScope, bool showHideProduct, int startIndex, int count);

        /// <summary>
        /// 更改商品方法
        /// </summary>
        bool DeleteUpdateProduct(long id);
        /// <summary>
        /// 新增商品方法
        /// </summary>
        bool InsertNewProduct(Entitys.NetworkEntity.NewProductResponse newProduct);

        /// <summary>
        /// 获取商品组合明细方法
        /// </summary>
        /// <param name="baseProductStandardId">商品基本标准ID</param>
        /// <returns></returns>
        List<ProductWithBaseProductComponentEntity> GetCompositionOfGoods(long baseProductStandardId);

        /// <summary>
        /// 查询所有商品分类
        /// </summary>
        List<ProductCategoryEntity> GetAllCategory();
        /// <summary>
        /// 查询带商品的商品分类
        /// </summary>
        List<ProductCategoryEntity> GetHaveProductCategorys(bool isBusinessScope);

        /// <summary>
        /// 查询商品的商品属性满足指定属性的商品分类
        /// </summary>
        List<ProductCategoryEntity> GetHaveProductCategorysByProductAttributeList(List<int> productAttributes);

        /// <summary>
        /// 查询本地商品分类快捷方法
        /// </summary>
        List<ProductCategoryEntity> GetQuickCategorys(long categoryId);
        /// <summary>
        /// 查询商品分类的各级子分类方法
        /// </summary>
        List<ProductCategoryEntity> GetChildProductCategoryEntityById(long categoryId);
        /// <summary>
        /// 查询商品标准方法
        /// </summary>
        List<ProductStandardEntity> GetStandardsByProductId(long productId, bool isBusinessScope);
        /// <summary>
        /// 查询全部商品标准方法
        /// </summary>
        List<ProductStandardEntity> GetAllStandard();
        /// <summary>
        /// 根据标准ID查询商品标准方法
        /// </summary>
        List<ProductStandardEntity> GetStandardsByStandardId(List<long> standardIds);
        /// <summary>
        /// 模糊查询标准商品信息方法
        /// </summary>
        List<ProductStandardEntity> GetStandardsByKeywords(string keywords);
        /// <summary>
        /// 查询商品标准数量信息方法
        /// </summary>
        int GetStandardCountByCategoryId(ProductCategoryEntity category, string keywords, bool isBusinessScope);
        /// <summary>
        /// 查询商品标准信息方法
        /// </summary>
        List<ProductStandardEntity> GetStandardsByCategoryId(ProductCategoryEntity category, string keywords, bool isBusinessScope, int startIndex, int count);
        /// <summary>
        /// 查询ERP商品标准数量信息方法
        /// </summary>
        int GetErpStandardCountByCategoryId(ProductCategoryEntity category, string keywords, List<int> productAttributes);
        /// <summary>
        /// 查询ERP商品标准信息方法
        /// </summary>
        List<ProductStandardEntity> GetErpStandardsByCategoryId(ProductCategoryEntity category, string keywords, List<int> productAttributes, int startIndex, int count);

        /// <summary>
        /// 修改热销商品方法
        /// </summary>
        void UpdateProductHot(List<long> standardId);

        /// <summary>
        /// 修改收银零售客户商品价格方法
        /// </summary>
        void UpdateCashierModeProductPrice(bool isWholesaleMode, int priceType);

        /// <summary>
        /// 查询电子秤商品数据方法
        /// </summary>
        ProductDetailEntity GetTransmitProductData(string balanceCode);

        /// <summary>
        ///新增标准重量本地数据方法
        /// </summary>
        bool InsertStandardWeight(ProductStandardWeightEntity sWeight);

        /// <summary>
        ///获取标准商品重量数据方法
        /// </summary>
        List<ProductStandardWeightEntity> GetProductStandardWeight(List<long> standardIds);

        /// <summary>
        ///根据重量查询商品标准重量方法
        /// </summary>
        List<ProductStandardWeightEntity> GetProductStandardWeightByWeight(decimal weight, decimal deviation, List<long> standardIds);

        /// <summary>
        /// 查询全部商品标准条码方法
        /// </summary>
        List<ProductStandardBarCodeEntity> GetAllBarCode();
        /// <summary>
        /// 根据标准ID查询商品标准条码方法
        /// </summary>
        List<ProductStandardBarCodeEntity> GetBarCodeByStandardId(long standardId);
        /// <summary>
        /// 查询多个标准ID的商品标准条码集合方法
        /// </summary>
        List<ProductStandardBarCodeEntity> GetBarCodeListByStandardIds(List<long> standardIds);
        /// <summary>
        /// 查询商品标签打印多少条关键字信息方法
        /// </summary>
        int GetPriceLabelDatasByKeywordsCount(string keywords);
        /// <summary>
        /// 查询商品标签打印关键字信息方法
        /// </summary>
        List<PriceLabelPrintEntity> GetPriceLabelDatasByKeywords(string keywords, int startIndex, int count);

        /// <summary>
        /// 查询全部支付方式信息方法
        /// </summary>
        List<PaymentWayEntity> GetAllPaymentWay();
        /// <summary>
        /// 更改POS机支付方式快速收银状态方法
        /// </summary>
        bool UpdatePaymentWaysFastCasherState(List<PaymentWayEntity> paymentways);

        /// <summary>
        /// 查询本地快捷备注信息方法
        /// </summary>
        /// <returns></returns>
        List<QuickRemarkEntity> GetRemarks(int remarkType);

        /// <summary>
        /// 获取商品口味组方法
        /// </summary>
        /// <param name="productId">商品Id</param>
        /// <returns></returns>
        List<TasteGroupEntity> GetProductTasteGroups(long productId);

        /// <summary>
        /// 获取口味方法
        /// </summary>
        /// <param name="groupId">口味组Id</param>
        /// <returns></returns>
        List<TasteEntity> GetTastes(long groupId);

        /// <summary>
        /// 获取商品库套餐设置方法
        /// </summary>
        /// <param name="productId">商品Id</param>
        /// <returns></returns>
        List<ProductPackageSettingEntity> GetProductPackageSettingList(long productId);

        /// <summary>
        ///  获取商品库套餐列表方法
        /// </summary>
        /// <param name="settingId">套餐设置Id</param>
        /// <returns></returns>
        List<ProductPackageEntity> GetProductPackageList(long settingId);
    }
}
