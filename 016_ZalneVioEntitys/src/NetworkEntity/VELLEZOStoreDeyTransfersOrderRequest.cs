using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 仓库调拨订单
    /// </summary>
    public class VELLEZOTransfersOrderRequest
    {
        /// <summary>
        /// 单据编码
        /// </summary>
        public string BillCode { get; set; }


        /// <summary>
        /// 日期
        /// </summary>
        public string BillDate { get; set; }

        /// <summary>
        /// 
        /// #YLS出库店仓库编码
        /// </summary>
        public string KCode { get; set; }

        /// <summary>
        /// 出库店名称
        /// </summary>
        public string KName { get; set; }

        /// <summary>
        /// #YLS入库店仓库编码
        /// </summary>
        public string KCode2 { get; set; }

        /// <summary>
        /// ###
        /// 入库店仓库名称
        /// </summary>
        public string KName2 { get; set; }


        /// <summary>
        /// 开单员
        /// </summary>
        public string ECode { get; set; }

        /// <summary>
        /// 审核员
        /// 
        /// </summary>
        public string Checke { get; set; }

        /// <summary>
        /// 出库部门编码
        /// </summary>
        public string DCode { get; set; }


        /// <summary>
        /// 出库部门名称
        /// </summary>
        public string DName { get; set; }

        /// <summary>
        /// // 1已确认2未确认
        /// </summary>
        public int IsCheck { get; set; }

        /// <summary>
        /// 从表单据
        /// </summary>
        public List<VELLEZOTransfersOrderProductRequest> Detail { get; set; } = new List<VELLEZOTransfersOrderProductRequest>();
    }

    /// <summary>
    /// 仓库调拨订单的从表
    /// </summary>
    public class VELLEZOTransfersOrderProductRequest
    {
        /// <summary>
        /// 商品会计编码
        /// </summary>
        public string PCode { get; set; }

        /// <summary>
        /// ####
        /// 商品名称
        /// </summary>
        public string PName { get; set; }

        /// <summary>
        /// ####
        /// 商品编码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// ##4.17日##序列号
        /// </summary>
        public string GoodsNumber { get; set; }

        /// <summary>
        /// ##4.17日##
        /// 商品生产日期
        /// </summary>
        public string ProduceDate { get; set; }

        /// <summary>
        /// ##4.17日##
        /// 商品失效日期
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        /// 商品操作数量
        /// </summary>
        public decimal Qty { get; set; }


        /// <summary>
        /// // ##4.17日##主辅单位编码
        /// </summary>
        public string MUnitCode { get; set; }

        /// <summary>
        ///  ##4.17日##主辅单位名称
        /// </summary>
        public string MUnitName { get; set; }

        /// <summary>
        ///  ##4.17日##辅单位数量
        /// </summary>
        public decimal MQty { get; set; }

        /// <summary>
        /// ##4.17日##
        /// 出库编码
        /// </summary>
        public string KCode { get; set; }


        /// <summary>
        /// ##4.17日##
        /// 入库编码
        /// </summary>
        public string KCode2 { get; set; }

        /// <summary>
        /// ##4.24日##
        /// 新增序列号字段Comment
        /// </summary>
        public string Comment { get; set; }
    }
}
