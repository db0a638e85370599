/*
 * Wraps serial-number and batch-number lookups behind ISerialNumberAPI. Each call packs its
 * arguments into one of two shapes and returns what the inherited call yields: a string dictionary
 * goes to Get<T>, and an object goes to Post<T>. The NetworkRequestEnum value given to the
 * constructor is passed straight on to NetworkRequestBase, and no other state is kept here.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System.Collections.Generic;

namespace ZalneVio.NetworkCore
{
    [BusinessInterface(typeof(ISerialNumberAPI))]
    public class SerialNumberAPI : NetworkRequestBase, ISerialNumberAPI
    {
        public SerialNumberAPI(NetworkRequestEnum request) : base(request)
        {

        }
        /// <summary>
        /// 通过商品Id编号获取商品序列号列表
        /// </summary>
        /// <param name="shopId">当前门店Id</param>
        /// <param name="productId">商品Id</param>
        /// <param name="keywords">查询关键词</param>
        /// <param name="skipCount">跳过记录数</param>
        /// <param name="maxResultCount">最大查询数</param>
        /// <returns></returns>
        public SerialNumberItemsResponse GetProductSequenceNumberList(long shopId, long productId, string keywords, int skipCount, int maxResultCount)
        {
            // Numbers are sent as their ToString text. keywords goes in unchanged, so a null
            // keywords still adds the key, with a null value. skipCount and maxResultCount are
            // passed through with no range check.
            Dictionary<string, string> dictList = new Dictionary<string, string>
            {
                { "ShopId", shopId.ToString() },
                { "ProductId", productId.ToString() },
                { "Keywords", keywords },
                { "SkipCount", skipCount.ToString() },
                { "MaxResultCount" , maxResultCount.ToString()}
            };

            return Get<SerialNumberItemsResponse>(dictList);
        }

        public ProductIdSequenceNumberDto GetProductIdBySequenceNumber(string sequenceNumber, long otherStoreId)
        {
            // otherStoreId is turned into text, while sequenceNumber is sent exactly as given.
            Dictionary<string, string> dictList = new Dictionary<string, string>
            {
                { "SequenceNumber", sequenceNumber },
                { "OtherStoreId", otherStoreId.ToString() }
            };

            return Get<ProductIdSequenceNumberDto>(dictList);
        }

        public List<string> ValidateInSequenceNumber(List<ValidateInSequenceNumberRequest> vParameters)
        {
            return Post<List<string>>(vParameters,null);
        }


        /// <summary>
        /// 获取批号列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public PagedResultDto<BatchNoProductionDueDateSelectItem> BatchNoProductionDueDateSelect(BatchNoProductionDueDateSelectInput input)
        {
            return Post<PagedResultDto<BatchNoProductionDueDateSelectItem>>(input, null);
        }

        /// <summary>
        /// 获取商品批号库存
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public decimal GetBatchNoProductionDueDateStockQty(BatchNoProductionDueDateSelectInput input)
        {
            // All five keys are always added. A missing ProductionDateBegin or DueDateBegin still
            // adds its key with a null value. A present one is written as four-digit year,
            // two-digit month and two-digit day joined by hyphens. Only the Begin dates of the
            // input are read here.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("whsId", input.WhsId.ToString());
            dic.Add("productId", input.ProductId.ToString());
            dic.Add("batchNo", input.BatchNo);
            dic.Add("productionDate", input.ProductionDateBegin.HasValue ? input.ProductionDateBegin.Value.ToString("yyyy-MM-dd") : null);
            dic.Add("dueDate", input.DueDateBegin.HasValue ? input.DueDateBegin.Value.ToString("yyyy-MM-dd") : null);

            return Get<decimal>(dic);
        }
    }
}
