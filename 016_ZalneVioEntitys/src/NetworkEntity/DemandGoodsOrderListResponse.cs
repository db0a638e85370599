using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 要货单列表
    /// </summary>
    public class DemandGoodsOrderListResponse
    {
        /// <summary>
        /// 要货单数量
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 要货单集中
        /// </summary>
        public List<DemandGoodsOrderResponse> Items { get; set; }
    }

    /// <summary>
    /// 要货单
    /// </summary>
    public class DemandGoodsOrderResponse
    {
        /// <summary>
        /// 已打印次数
        /// </summary>
        public int? PrintedCount { get; set; }

        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 开单人  
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        ///  开单时间 
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        ///   开单人姓名 
        /// </summary>
        public string MakerName { get; set; }

        /// <summary>
        /// 收款人  
        /// 门店要货单不存在此数据
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 收款人姓名 
        /// 门店要货单不存在此数据
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// 审核人  
        /// 门店不使用此数据
        /// </summary>
        public long Reviser { get; set; }

        /// <summary>
        /// 审核时间
        /// 门店不使用此数据
        /// </summary>
        public DateTime ReviseTime { get; set; }

        /// <summary>
        /// 审核人姓名 
        /// 门店不使用此数据
        /// </summary>
        public string ReviserName { get; set; }

        /// <summary>
        /// 运送人
        /// </summary>
        public long Poster { get; set; }

        /// <summary>
        /// 运送时间
        /// </summary>
        public DateTime PostTime { get; set; }

        /// <summary>
        /// 运送人姓名
        /// </summary>
        public string PosterName { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// 单据ID
        /// </summary>
        public long BillId { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 单据日期
        /// 单据要货时间
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime BillTime { get; set; }

        /// <summary>
        /// 单据类型   
        /// </summary>
        public int BillType { get; set; }
          
        /// <summary>
        /// 单据状态
        /// </summary> 
        public ErpBillState BillState { get; set; }

        /// <summary>
        /// 是否暂存    
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 红冲原因
        /// </summary> 
        public string RedReason { get; set; }

        /// <summary>
        ///  红冲标记     
        /// </summary>
        public int RedWord { get; set; }

        /// <summary>
        /// 红冲时间     
        /// </summary>
        public DateTime RedTime { get; set; }

        /// <summary>
        /// 评语
        /// </summary> 
        public string Comment { get; set; }

        /// <summary>
        /// 备注
        /// </summary> 
        public string Remark { get; set; }

        /// <summary>
        /// 状态
        /// GoodsDispatchState的枚举值
        /// </summary>
        public int DeliveryState { get; set; }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string DeliveryStateName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 要货单商品
        /// </summary>
        public List<DemandGoodsOrderProductResponse> BillSerial { get; set; }

        /// <summary>
        /// Parameterless constructor kept so serializers can create the object. BillSerial is not
        /// initialised here, so it stays null unless the payload fills it; callers should check for
        /// null before looping. Handler and HandlerName are never filled for store demand orders,
        /// and the reviser fields are not used by stores. DeliveryState holds a GoodsDispatchState
        /// value as an int, with DeliveryStateName as its display text.
        /// </summary>
        public DemandGoodsOrderResponse()
        {

        }
    }

    /// <summary>
    /// 要货单商品
    /// </summary>
    public class DemandGoodsOrderProductResponse
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        ///订货规格
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 是否基础规格
        /// </summary>
        public bool IsBasicStandardId { get; set; }

        /// <summary>
        /// 基础规格数量
        /// </summary>
        public decimal BasicStandardQty { get; set; }

        /// <summary>
        /// 发货数量
        /// </summary>
        public decimal DeliveryQty { get; set; }

        /// <summary>
        /// 基础规格发货数量
        /// </summary>
        public decimal BasicStandardDeliveryQty { get; set; }

        /// <summary>
        /// 包装单位发货数量
        /// </summary>
        public decimal? DeliverySubUnitQty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 关联包装单位名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 关联单位与基本单位的换算数量
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 产品信息
        /// </summary>
        public ErpProductInfo ProductInfo { get; set; }

        /// <summary>
        /// 成本价（保本价）
        /// </summary>
        public decimal CostPrice { get; set; }
    }
}
