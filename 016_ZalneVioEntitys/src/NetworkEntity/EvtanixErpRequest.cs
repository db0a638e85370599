using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 采猫客户列表请求类
    /// </summary>
    public class GetEvtanixCustomerListRequest
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string FullName { get; set; }
        /// <summary>
        /// 所属门店
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageIndex { get; set; } = 1;
        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize { get; set; } = 200;
    }
    /// <summary>
    /// 采猫销售单请求类
    /// </summary>
    public class EvtanixSaleBillRequest
    {
        /// <summary>
        /// 是否生成为草稿
        /// </summary>
        public bool Draft { get; set; }
        /// <summary>
        /// 客户用户编码
        /// </summary>
        public string CustomerUserCode { get; set; } 
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerFullName { get; set; }
        /// <summary>
        /// 商品详情
        /// </summary>
        public List<EvtanixSaleBillProductRequest> BillSerial { get; set; } = new List<EvtanixSaleBillProductRequest>();
        /// <summary>
        /// 支付方式
        /// </summary>
        public List<EvtanixOrderPayDetailRequest> PaySerial { get; set; } = new List<EvtanixOrderPayDetailRequest>();
        /// <summary>
        /// 整单折扣
        /// </summary>
        public decimal DiscountTotal { get; set; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Comment { get; set; }
    }

    /// <summary>
    /// 采猫销售单商品详情
    /// </summary>
    public class EvtanixSaleBillProductRequest
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 规格ID
        /// </summary>
        public long ProductStandardId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 商品来源分类
        /// </summary>
        public int ProductAttribute { get; set; }
        /// <summary>
        /// 是否是赠品
        /// </summary>
        public bool IsGift { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 原价合计
        /// </summary>
        public decimal OriginalTotal { get; set; }
        /// <summary>
        /// 采猫收款实际收取合计
        /// </summary>
        public decimal FinalTotal { get; set; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public decimal Tax { get; set; }
    }

    /// <summary>
    /// 采猫销售单支付详情
    /// </summary>
    public class EvtanixOrderPayDetailRequest
    {
        /// <summary>
        /// 支付方式Id
        /// </summary>
        public long PaymentWayId { get; set; }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymentWayName { get; set; }
        /// <summary>
        /// 支付方式支付金额
        /// </summary>
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// 采猫客户列表返回类
    /// </summary>
    public class EvtanixErpCustomerResponse : EvtanixErpBasicResponse
    {
        /// <summary>
        /// 总应收
        /// </summary>
        public decimal artotal { get; set; }
    }
    /// <summary>
    /// erp参数配置
    /// </summary>
    public class EvtanixErpSettingResponse
    {
        /// <summary>
        /// 默认仓库
        /// </summary>
        public string WhsTypeId { get; set; }
        /// <summary>
        /// 默认仓库编码
        /// </summary>
        public string WhsCode { get; set; }
        /// <summary>
        /// 默认仓库名称
        /// </summary>
        public string WhsName { get; set; }
        /// <summary>
        /// 默认收银门店ID
        /// </summary>
        public string DeptTypeId { get; set; }
        /// <summary>
        /// 默认收银门店编码
        /// </summary>
        public string DeptCode { get; set; }
        /// <summary>
        /// 默认收银门店名称
        /// </summary>
        public string DeptName { get; set; }
        /// <summary>
        /// 默认售货员ID
        /// </summary>
        public string EmployeeTypeId { get; set; }
        /// <summary>
        /// 默认售货员编码
        /// </summary>
        public string EmployeeCode { get; set; }
        /// <summary>
        /// 默认售货员名称
        /// </summary>
        public string EmployeeName { get; set; }
        /// <summary>
        /// 默认VIP会员等级ID
        /// </summary>
        public string MTypeId { get; set; }
        /// <summary>
        /// 默认VIP会员等级编码
        /// </summary>
        public string MTypeCode { get; set; }
        /// <summary>
        /// 默认VIP会员等级名称
        /// </summary>
        public string MTypeName { get; set; }
    }
}
