using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 门店零售单列表
    /// </summary>
    public class SaleBillListResponse
    {
        /// <summary>
        /// 单据总数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 集合
        /// </summary>
        public List<SaleBillResponse> Items { get; set; }
    }

    /// <summary>
    /// 门店零售单
    /// </summary>
    public class SaleBillResponse: BaseBillResponse
    {
        /// <summary>
        /// 门店零售类型 1 零售 2批发
        /// </summary>
        public int BusinessType { get; set; }

        /// <summary>
        /// 客户预设合作方式
        /// </summary>
        public int? CustomerPresetWholePrice { get; set; }

        /// <summary>
        /// 是否含有业绩分享项目
        /// </summary>
        public bool HasFeeShare { get; set; }

        /// <summary>
        /// 门店零售单的产品详细
        /// </summary>
        public List<SaleBillProductResponse> BillSerial { get; set; }=new List<SaleBillProductResponse>();

        /// <summary>
        /// 门市零售的支付明细
        /// </summary>
        public List<SaleBillDetailResponse> PaySerial { get; set; } = new List<SaleBillDetailResponse>();
    }

    /// <summary>
    /// 门店零售单的产品详细
    /// </summary>
    public class SaleBillProductResponse : BaseOrderProductResponse, IBatchNo
    { 
        /// <summary>
        /// 客显单据ID
        /// </summary>
        public long? ClientBillId { get; set; }

        /// <summary>
        /// 客显单据明细ID
        /// </summary>
        public long? ClientBillSerialId { get; set; }  
    }

    /// <summary>
    /// 门市零售的支付明细
    /// </summary>
    public class SaleBillDetailResponse: BaseOrderPayDetailResponse
    {
      
    }
}
