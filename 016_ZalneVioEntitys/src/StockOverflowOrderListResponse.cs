using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// One page of stock surplus bills; TotalCount is the full match count, not the size of Items.
    /// </summary>
    public class StockOverflowOrderListResponse
    {
        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 数据列表
        /// </summary>
        public List<StockOverflowOrderResponse> Items { get; set; }
    }
    /// <summary>
    /// Stock surplus bill header, with the same layout as the stock loss bill header.
    /// </summary>
    public class StockOverflowOrderResponse
    {

        /// <summary>
        /// 单据打印次数（用于计算单据是否存在无效修传或修传不完整并用于提示打印）
        /// </summary>
        public int? PrintedCount { get; set; }

        /// <summary>
        /// 主键自增长ID
        /// </summary>
        public long Id { get; set; }

        #region APP关键信息展示 {制单人} {创建时间}{经办人}

        /// <summary>
        /// 制单人--即创建人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// Display name of Maker.
        /// </summary>
        public string MakerName { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// Display name of Handler.
        /// </summary>
        public string HandlerName { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public long Reviser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ReviseTime { get; set; }
        /// <summary>
        /// Display name of Reviser.
        /// </summary>
        public string ReviserName { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public long Poster
        {
            // Id of the user who posted the bill.
            get;
            set;
        }
        /// <summary>
        ///  审核时间
        /// </summary>
        public DateTime? PostTime
        {
            // Null until the bill is posted.
            get;
            set;
        }
        /// <summary>
        /// Display name of Poster.
        /// </summary>
        public string PosterName { get; set; }
        #endregion

        /// <summary>
        /// 门店
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 交柜位置  
        /// </summary>
        public long WhsId { get; set; }
        /// <summary>
        /// Display name of WhsId.
        /// </summary>
        public string WhsName { get; set; }

        /// <summary>
        /// 条码中心名称
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public long BillId { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 单据日期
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
        /// 是否草稿	true:草稿  false:为实际单据
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 红冲理由
        /// </summary>
        public string RedReason { get; set; }

        /// <summary>
        /// 红冲标识	1=红冲数据，0=正常数据，所有查询必须加RedWord=0，保证红冲单不会出现
        /// </summary>
        public int RedWord { get; set; }

        /// <summary>
        /// 红冲时间
        /// </summary>
        public DateTime RedTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 发货状态
        /// </summary>
        public int DeliveryState { get; set; }
        /// <summary>
        /// 发货状态
        /// </summary>
        public string DeliveryStateName { get; set; }
        /// <summary>
        /// 单据总数量
        /// </summary>
        public decimal Qty { get; set; }
        #region 业务表对象属性
        /// <summary>
        /// 订货明细
        /// </summary>
        public List<StockOverflowOrderProductResponse> BillSerial { get; set; }

        #endregion
    }

    /// <summary>
    /// Stock surplus bill line, with quantities in the spec unit and the basic unit.
    /// </summary>
    public class StockOverflowOrderProductResponse
    {
        /// <summary>
        /// 单据id 
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        public long ProductId { get; set; }


        /// <summary>
        /// 规格
        /// </summary>
        public long StandardId { get; set; }


        /// <summary>
        /// 订货数量 （规格单位）
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 是否是基本单位ID 1标识是
        /// </summary>
        public bool IsBasicStandardId { get; set; }



        /// <summary>
        /// 基本订货数量 基本单位的订货数量
        /// </summary>
        public decimal BasicStandardQty { get; set; }


        /// <summary>
        /// 发货数量（规格单位）
        /// </summary>
        public decimal DeliveryQty { get; set; }

        /// <summary>
        /// 基本发货数量 （基本单位）
        /// </summary>
        public decimal BasicStandardDeliveryQty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 辅助单位
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 订货数量（辅助单位）
        /// </summary>
        public decimal? SubUnitQty { get; set; }


        /// <summary>
        /// Product details attached for display.
        /// </summary>
        public ErpProductInfo ProductInfo { get; set; }


        /// <summary>
        /// 零售
        /// </summary>
        public decimal Price { get; set; }


        /// <summary>
        /// 零售价小计
        /// </summary>
        public decimal Total { get; set; }


        /// <summary>
        /// 预估成本
        /// </summary>
        public decimal CostPrice { get; set; }


        /// <summary>
        /// 成本价总计
        /// </summary>
        public decimal CostTotal { get; set; }


        /// <summary>
        /// 产品序列号，多个用,隔开
        /// </summary>

        public List<string> SequenceNumberArray { get; set; } = new List<string>();

        /// <summary>
        /// Batch fields; all null when the product has no batch record.
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }

        /// <summary>
        /// Batch number shown with this line.
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// Null when the batch has no production or due date.
        /// </summary>
        public DateTime? ProductionDate { get; set; }
        public DateTime? DueDate { get; set; }
    }
}
