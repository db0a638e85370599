using ZalneVio.Entitys.ClientEntity;
using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 基础单据返回信息
    /// </summary>
    public class BaseBillResponse
    {
        /// <summary> 
        /// 主键    
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 开单人   
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 开单时间    
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        ///  开单人姓名   
        /// </summary>
        public string MakerName { get; set; }

        /// <summary>
        /// 单据收款人 （业绩分享时表示业绩分享人）   
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 收款人姓名 （业绩分享时表示业绩分享人姓名）    
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public long Reviser { get; set; }

        /// <summary>
        /// 审核时间    
        /// </summary>
        public DateTime ReviseTime { get; set; }

        /// <summary>
        /// 审核人姓名       
        /// </summary>
        public string ReviseName { get; set; }

        /// <summary>
        /// 运送人
        /// </summary>
        public long Poster { get; set; }

        /// <summary>
        /// 运送时间   
        /// </summary>
        public DateTime? PostTime { get; set; }

        /// <summary>
        /// 运送人姓名  
        /// </summary>
        public string PosterName { get; set; }

        /// <summary>
        /// 经营点名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 经营点编码
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string CompanyPhone { get; set; }
        /// <summary>
        /// 经营点联系地址
        /// </summary>
        public string CompanyAddress { get; set; }

        /// <summary>
        ///门店名称 
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// 门店编码  
        /// </summary>
        public string StoreCode { get; set; }

        /// <summary>
        /// 经营点
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 仓库ID  
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 仓库编码 
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 仓库名称 
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// 关联单据ID  无则为0
        /// </summary>
        public long FromBillId { get; set; }

        /// <summary>
        /// 单据Id  
        /// </summary>
        public long BillId { get; set; }

        /// <summary>
        /// 整单数量   
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 总金额   折扣销售单时，此项当销售单商品明细的合计RealTotal，否则为订单商品金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 实际总价   
        /// </summary>
        public decimal RealTotal { get; set; }

        /// <summary>
        /// 未提总额
        /// 和已提金额核对进行判断。
        /// </summary>
        public decimal UnTotal { get; set; }
 
        /// <summary>
        /// 整单折扣金额    
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 单据日期    
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 单据时间    
        /// </summary>
        public DateTime BillTime { get; set; }

        /// <summary>
        /// 单据号     
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        ///  单据类型 
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        ///  单据状态 
        /// </summary>
        public ErpBillState BillState { get; set; }

        /// <summary>
        ///  结算金额  
        /// </summary>
        public decimal SettleTotal { get; set; }

        /// <summary>
        ///  结算状态   
        /// </summary>
        public int SettleState { get; set; }

        /// <summary>
        /// 结算时间    
        /// </summary>
        public DateTime SettleTime { get; set; }

        /// <summary>
        /// 是否暂存    
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 红冲标记    
        /// </summary>
        public int RedWord { get; set; }

        /// <summary>
        /// 红冲原因     
        /// </summary>
        public string RedReason { get; set; }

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
        ///  打印计数器    
        /// </summary>
        public int? PrintedCount { get; set; }
    }

    /// <summary>
    /// 新增订单响应
    /// </summary>
    public class ErpBillCreateResult
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        public long Id { get; set; }
    }

    /// <summary>
    /// 订单支付明细 基础返回体
    /// </summary>
    public class BaseOrderPayDetailResponse
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 项目 帐款类型
        /// </summary>
        public long ProjectId { get; set; }

        /// <summary>
        /// 帐款金额 金额    
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 方式信息
        /// </summary>
        public ErpProjectInfo ProjectInfo { get; set; }
    }
}
