using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 报损报溢请求
    /// </summary>
    public class VELLEZOPostLoseBillRequest
    {
        /// <summary>
        /// 报损/报溢单号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 制单日期
        /// </summary>
        public string BillDate { get; set; }

        /// <summary>
        /// 制单人编码
        /// </summary>
        public string EmployeeCode { get; set; }


        /// <summary>
        /// 制单仓库
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string KName { get; set; }

        /// <summary>
        /// 是否已经确认
        /// </summary>
        public int IsCheck { get; set; }

        /// <summary>
        /// 是否已经审核
        /// </summary>
        public int IsAudit { get; set; }

        /// <summary>
        /// Name of the person who confirmed the bill, sent alongside IsCheck and IsAudit. Like the
        /// other header fields it is a plain string, so an empty or null value is passed on as it
        /// is.
        /// </summary>
        public string Checke { get; set; }

        /// <summary>
        /// 商品总个数
        /// </summary>
        public decimal TotalQty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Explain { get; set; }

        /// <summary>
        /// 报损/报溢类型 1:报损 2:报溢
        /// </summary>
        public string DCode { get; set; }

        /// <summary>
        /// 报损/报益 原因
        /// </summary>
        public string DName { get; set; }

        /// <summary>
        /// 商品详细信息
        /// </summary>
        public List<VELLEZOPostLoseGoodsDetail> Detail { get; set; } = new List<VELLEZOPostLoseGoodsDetail>();
    }

    /// <summary>
    /// 报损报溢请求商品详细
    /// </summary>
    public class VELLEZOPostLoseGoodsDetail
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string PName { get; set; }

        /// <summary>
        ///  数量 小于0是报损 大于0是报溢
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        ///批号
        /// </summary>
        public string GoodsNumber { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        /// 主单位编码
        /// </summary>
        public string MUnitCode { get; set; }

        /// <summary>
        /// 主单位名称
        /// </summary>
        public string MUnitName { get; set; }

        /// <summary>
        /// 主单位数量
        /// </summary>
        public decimal MQty { get; set; }

        /// <summary>
        /// 主辅单位换算率  ##4.17日##   计算方式主/辅
        /// </summary>
        public decimal MUnitRate { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string KCode { get; set; }
    }
}
