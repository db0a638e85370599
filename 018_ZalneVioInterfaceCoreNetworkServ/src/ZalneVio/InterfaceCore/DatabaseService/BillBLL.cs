using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System;
using System.Collections.Generic;

namespace ZalneVio.InterfaceCore.DatabaseService
{
    /// <summary>
    /// 订单管理相关业务逻辑层
    /// </summary>
    public interface IBillBLL : IDatabaseBase<BillMasterEntity>
    {
        /// <summary>
        /// 新增订单信息方法
        /// </summary>
        bool InsertBill(BillMasterEntity bill, PosInfoEntity posInfo);
        /// <summary>
        /// 根据订单号查询详细方法
        /// </summary>
        bool SelectBillByBillNumber(string billNumber);
        /// <summary>
        /// 删除订单方法
        /// </summary>
        /// <param name="days">指定天数之前的订单</param>
        void DeleteExpireBill(int days);
        /// <summary>
        /// 查询订单集合方法
        /// </summary>
        List<BillMasterEntity> GetBills(long bindId, BillStateEnum[] state, bool isAnd, string orderPropertyName, bool isDesc, int startRow, int count, string billType);
        /// <summary>
        /// 查询未上传订单方法
        /// </summary>
        List<BillMasterEntity> GetNotUploadedCountBill(long bindId, int billCount);
        /// <summary>
        /// 查询订单详情方法
        /// </summary>
        BillMasterEntity GetBillDetail(BillMasterEntity bill);
        /// <summary>
        /// 订单状态更新方法
        /// </summary>
        bool UpdateBill(Dictionary<string, Tuple<BillStateEnum, decimal?>> dicUpdataParameter);
        /// <summary>
        /// 更新订单主体方法
        /// </summary>
        bool UpdateBillMaster(BillMasterEntity bill);
        /// <summary>
        /// 订单管理本地获取所有挂起订单方法
        /// </summary>
        List<BillMasterEntity> GetAllHangUpBill(long bindId);
        /// <summary>
        /// 查询账单数量方法
        /// </summary>
        int GetBillCount(string keywords, string startDate, string endDate);
        /// <summary>
        /// 按订单时间及关键字查询一段时间订单方法
        /// </summary>
        List<BillMasterEntity> GetBillsByKeywords(long bindId, string keywords, string startDate, string endDate, BillStateEnum[] state, bool isAnd, string orderPropertyName, bool isDesc, int startRow, int count, string billType);
        /// <summary>
        /// 查询账单总计方法
        /// </summary>
        decimal[] GetBillMarketTotal(long bindId, string keywords, string startDate, string endDate, BillStateEnum[] state, bool isAnd);
        /// <summary>
        /// 订单管理本地删除订单，删除时按会员ID删除
        /// </summary>
        bool DeleteBill(string billNumber);
        /// <summary>
        /// 查询指定订单方法
        /// </summary>
        BillMasterEntity GetBill(long bindId, string billNumber, int billType);

        /// <summary>
        /// 新增本地未完成订单方法
        /// </summary>
        void InsertBillUnfinished(BillUnfinishedEntity billData);

        /// <summary>
        /// 清除本地未完成订单信息数据方法
        /// </summary>
        void ClearUnfinishedData();

        /// <summary>
        /// 删除本地未完成订单信息数据方法
        /// </summary>
        void DeleteBillUnfinished(string billNumber);

        /// <summary>
        /// 查询本地未完成订单信息方法
        /// </summary>
        List<BillUnfinishedEntity> SelectAllUnfinishedBill();

        /// <summary>
        /// 根据订单号查询换券数据方法
        /// </summary>
        BillUnfinishedEntity SelectCouponParameters(string billNumber);

        #region 交接班
        /// <summary>
        /// 查询交接班商品统计总条数方法
        /// </summary>
        /// <param name="shiftKey">交接班标识【流水号+柜组Id+收银员Id】</param>
        /// <returns></returns>
        int GetChangeShiftProductStatisticalCount(string shiftKey);

        /// <summary>
        /// 查询交接班商品统计信息方法
        /// </summary>
        List<ChangeShiftProductStatisticalEntity> GetChangeShiftProductStatisticals(string shiftKey, int startRow, int count);

        /// <summary>
        /// 查询交接班商品统计合计数据方法
        /// </summary>
        ChangeShiftProductStatisticalEntity GetChangeShiftProductStatisticalSum(string shiftKey);
        #endregion
    }

    /// <summary>
    /// 数据库操作接口
    /// </summary>
    public interface IDatabaseBase<T> : IBase, IDisposable where T : BaseEntity, new()
    {
        /// <summary>
        /// 新增方法
        /// </summary>
        long Insert(T data);
        /// <summary>
        /// 批量新增方法
        /// </summary>
        long InsertList(List<T> datas);
        /// <summary>
        /// 删除方法
        /// </summary>
        bool Delete(T data);
        /// <summary>
        /// 更新方法
        /// </summary>
        bool Update(T data);
        /// <summary>
        /// 查询方法
        /// </summary>
        T Select(object Id);
        /// <summary>
        /// 查询集合方法
        /// </summary>
        List<T> SelectList();
    }

    /// <summary>
    /// 日志数据库操作接口
    /// </summary>
    public interface IDebugLogBLL : IDatabaseBase<DebugLogEntity>
    {
        /// <summary>
        /// 获取日志数量方法
        /// </summary>
        int GetDebugLogDatasCount(DateTime sDateTime, DateTime eDateTime, DebugLogTypeEnum logType, long elapsedTime);

        /// <summary>
        /// 查询日志集合方法
        /// </summary>
        List<DebugLogEntity> GetDebugLogDatas(DateTime sDateTime, DateTime eDateTime, DebugLogTypeEnum logType, long elapsedTime, int startIndex, int count);
    }

    /// <summary>
    /// 快捷键数据库操作接口
    /// </summary>
    public interface IKeyboardBLL : IDatabaseBase<KeyboardShortcutEntity>
    {
        /// <summary>
        /// 获取快捷键方法
        /// </summary>
        List<KeyboardShortcutEntity> GetKeyboardShorts(long userId);

        /// <summary>
        /// 禁止快捷键和恢复快捷键方法
        /// </summary>
        bool UpdateKeyboardShorts(List<KeyboardShortcutEntity> delShorts, List<KeyboardShortcutEntity> insShorts);

        /// <summary>
        /// 修改快捷键信息中的新按键信息方法
        /// </summary>
        bool UpdateKeyboardShortNewKeyByMethodLocation(string methodLocation, string newKey);

        /// <summary>
        /// 获取所有快捷键信息方法
        /// </summary>
        List<KeyboardShortcutEntity> GetAllKeyboardShorts();

        /// <summary>
        /// 快捷键导出到文件方法
        /// </summary>
        bool KeyboardShortsExport(List<KeyboardShortcutEntity> kShorts);
    }

    /// <summary>
    /// 本地系统数据操作接口
    /// </summary>
    public interface ILocalSystemDataBLL : IDatabaseBase<LocalSystemDataEntity>
    {
        /// <summary>
        /// 新增日志方法
        /// </summary>
        bool InsertSystemData(LocalSystemDataEntity entity);

        /// <summary>
        /// 查询本地系统基本数据方法
        /// </summary>
        LocalSystemDataEntity GetLocalSystemData(string key);

        /// <summary>
        /// 添加商品版本方法
        /// </summary>
        bool InsertProductVersion(LocalSystemDataEntity entity);

        /// <summary>
        /// 添加营业状态方法
        /// </summary>
        bool InsertBusinessScopeState(LocalSystemDataEntity entity);

        /// <summary>
        /// 查询订单号方法
        /// </summary>
        string GetBillNumber(string posCode);

        /// <summary>
        /// 查询饭卡号方法
        /// </summary>
        string GetMealCardNumber(string posCode);

        /// <summary>
        /// 恢复流水号方法
        /// </summary>
        bool RestoreSerialNumber(string serialNumber);

        /// <summary>
        /// 添加备用金流水号方法
        /// </summary>
        bool InsertPettyCash(LocalSystemDataEntity entity);

        /// <summary>
        /// 添加位置配置集合方法
        /// </summary>
        bool InsertLocationConfigList(List<LocationConfigEntity> datas);

        /// <summary>
        /// 更新位置配置集合方法
        /// </summary>
        bool UpdateLocationConfig(LocationConfigEntity data);

        /// <summary>
        /// 查询位置配置集合方法
        /// </summary>
        List<LocationConfigEntity> GetLocationConfigList();

        /// <summary>
        /// 获取全部快捷调整数量方法
        /// </summary>
        List<QuickUpdateQtyInfoEntity> GetAllQuickUpdateQtyInfoList(int startIndex, int count);

        /// <summary>
        /// 新增快捷调整数量方法
        /// </summary>
        bool InsertQuickUpdateQtyInfo(QuickUpdateQtyInfoEntity entity);

        /// <summary>
        /// 删除快捷调整数量方法
        /// </summary>
        bool DeleteQuickUpdateQtyInfo(QuickUpdateQtyInfoEntity entity);
    }

    /// <summary>
    /// 打印模板业务逻辑层
    /// </summary>
    public interface IOperationPrintBLL
    {
        /// <summary>
        /// 获取所有打印模板主体方法
        /// </summary>
        List<PrintMasterEntity> GetAllPrintTemplet();

        /// <summary>
        /// 新增打印模板方法
        /// </summary>
        bool InsertPrintTemplet(List<PrintMasterEntity> pMaster);
    }

    /// <summary>
    /// 报表BLL层
    /// </summary>
    public interface IReportBLL : IDatabaseBase<SalesDailyEntity>
    {
        /// <summary>
        /// 新增系统统计记录方法
        /// </summary>
        bool InsertReportStatisticsData(BillMasterEntity bill);

        /// <summary>
        /// 获取日常销售统计数据方法
        /// </summary>
        List<SalesDailyEntity> GetSalesDailyDatas(long bindId, string startDate, string endDate, string orderPropertyName, bool isDesc, int startRow, int count);

        /// <summary>
        /// 获取销售排行榜统计数据方法
        /// </summary>
        List<SalesLeaderboardEntity> GetSalesLeaderboardDatas(long bindId, string startDate, string endDate, string orderPropertyName, bool isDesc);

        /// <summary>
        /// 获取收银员统计数据方法
        /// </summary>
        List<CashierStatisticsEntity> GetCashierStatisticsDatas(long bindId, string startDate, string endDate, string orderPropertyName, bool isDesc);
    }

    /// <summary>
    /// 外卖BLL层
    /// </summary>
    public interface ITakeoutBLL : IDatabaseBase<TakeoutDataEntity>
    {
        /// <summary>
        /// 写入第三方平台外卖数据方法
        /// </summary>
        bool InsertTakeoutData(TakeoutDataEntity tData);

        /// <summary>
        /// 获取第三方平台外卖数据方法
        /// </summary>
        TakeoutDataEntity GetTakeoutData(InsidePlatformTypeEnum platform, string orderId, DateTime datetime);

        /// <summary>
        /// 获取外卖数据总数方法
        /// </summary>
        int GetTakeoutDataListCount(DateTime sDate, DateTime eDate, string keyword, TakeoutTypeEnum platform, TakeoutStateTypeEnum state, TakeoutDeliveryTimesTypeEnum deliveryTimesType);

        /// <summary>
        /// 获取外卖数据方法
        /// </summary>
        List<TakeoutDataEntity> GetTakeoutDataList(DateTime sDate, DateTime eDate, string keyword, TakeoutTypeEnum platform, TakeoutStateTypeEnum state, TakeoutDeliveryTimesTypeEnum deliveryTimesType, int startRow, int count);
        /// <summary>
        /// 获取外卖配送员方法
        /// </summary>
        List<WaiMaiDeliveryManEntity> GetWaiMaiDeliveryMan();

        /// <summary>
        /// 查询POS客户端商城外卖数据方法
        /// </summary>
        List<TakeoutDataEntity> GetTipMallTakeoutData();

        /// <summary>
        /// 修改POS客户端商城外卖数据方法
        /// </summary>
        bool UpdateTipMallTakeoutData(MallDeliveryTimesEntity dTimes);
    }

    /// <summary>
    /// 托盘数据库操作接口
    /// </summary>
    public interface ITransmitBLL : IDatabaseBase<TransmitEntity>
    {
        /// <summary>
        /// 查询获取称重商品分类信息方法
        /// </summary>
        /// <param name="filterEmptyBarCode">过滤掉条形码为空的数据，因为原有代码逻辑是过滤，所以这里默认为过滤</param>
        List<ProductCategoryEntity> GetWeighCategorys(bool filterEmptyBarCode);

        /// <summary>
        /// 查询托盘显示信息方法
        /// </summary>
        List<TransmitShowEntity> GetTransmitShowDatas(string keywords, long categoryId, bool isBarCode, int startIndex, int count);

        /// <summary>
        /// 添加通讯设备方法
        /// </summary>
        bool InsertDeviceConfig(TransmitConfigEntity device);

        /// <summary>
        /// 删除通讯设备方法
        /// </summary>
        bool DeleteDeviceConfig(TransmitConfigEntity device);

        /// <summary>
        /// 修改通讯设备方法
        /// </summary>
        bool UpdateDeviceConfig(TransmitConfigEntity device);

        /// <summary>
        /// 查询通讯设备集合方法
        /// </summary>
        List<TransmitConfigEntity> GetDevicesConfig();

        /// <summary>
        /// 删除全部通讯设备数据方法
        /// </summary>
        bool DeleteAllTransmitDataList();
    }

    /// <summary>
    /// 员工操作接口
    /// </summary>
    public interface IUserInfoBLL : IDatabaseBase<UserInfoEntity>
    {
        /// <summary>
        /// 查询未排班数据方法
        /// </summary>
        List<ClientShiftEntity> GeNotShiftDatas();

        /// <summary>
        /// 获取用户方法
        /// </summary>
        UserInfoEntity GetUserById(long Id);

        /// <summary>
        /// 获取交接班信息方法
        /// </summary>
        ClientShiftEntity GetShiftData(PosInfoEntity posInfo, UserInfoEntity userInfo);

        /// <summary>
        /// 根据排班标识获取本地交接班数据方法
        /// </summary>
        ClientShiftEntity GetShiftDataByShiftKey(string shiftKey);

        /// <summary>
        /// 新增交接班单方法
        /// </summary>
        void InsertChangeShiftBill(ChangeShiftBillEntity bill);

        /// <summary>
        /// 查询排班数据方法
        /// </summary>
        List<ClientShiftEntity> GetShiftDatas(int startRow, int count);

        /// <summary>
        /// 修改排班数据上传状态方法
        /// </summary>
        bool UpdateShiftDataUploadState(List<string> shiftKey);

        /// <summary>
        /// 交接班完成方法
        /// </summary>
        bool UpdateShiftDataShiftChangeState(string shiftKey, bool isUpload, bool isBlindShift, decimal actuallyAmount);

        /// <summary>
        /// 获取交接班清单方法
        /// </summary>
        ChangeShiftBillEntity GetChangeShiftBill(string shiftKey);

        /// <summary>
        ///  更新交接班上传状态方法
        /// </summary>
        bool UpdateShiftData(ClientShiftEntity clientShift);
    }
}
