using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using System.Collections.Generic;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// 货品序列号相关接口
    /// </summary>
    public interface ISerialNumberAPI
    {
        /// <summary>
        /// 获取序列号半成品列表相关
        /// </summary>
        /// <param name="shopId">门店编号号</param>
        /// <param name="productId">商品编号</param>
        /// <param name="keywords">关键字</param>
        /// <param name="skipCount">跳过</param>
        /// <param name="maxResultCount">取数</param>
        /// <returns></returns>
        SerialNumberItemsResponse GetProductSequenceNumberList(long shopId, long productId, string keywords, int skipCount, int maxResultCount);

        /// <summary>
        /// 通过序列号获取货品id
        /// </summary>
        /// <param name="sequenceNumber">序列号</param>
        /// <param name="otherStoreId">商品所属门店编号</param>
        /// <returns></returns>
        ProductIdSequenceNumberDto GetProductIdBySequenceNumber(string sequenceNumber, long otherStoreId);

        /// <summary>
        /// 商品序列号验证入库，返回不符合的商品编号
        /// </summary>
        /// <param name="vParameters"></param>
        /// <returns></returns>
        List<string> ValidateInSequenceNumber(List<ValidateInSequenceNumberRequest> vParameters);
        
        /// <summary>
        /// 获取货品批号-生产日期-到期日期
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        PagedResultDto<BatchNoProductionDueDateSelectItem> BatchNoProductionDueDateSelect(BatchNoProductionDueDateSelectInput input);

        /// <summary>
        /// 获取批次号-生产日期-到期日期库存
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        decimal GetBatchNoProductionDueDateStockQty(BatchNoProductionDueDateSelectInput input);
    }
}
