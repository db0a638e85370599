using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 出库类单据查询返回数据
    /// </summary>
    public class VELLEZODeliveryCheckOrderResponse
    {
        #region 主表信息
        /// <summary>
        /// ##4.17日##   
        /// 新增主表字段单据ID
        /// </summary>
        public int BillNumberId { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 确认状态
        /// </summary>
        public string IfCheck { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        public decimal CheckQtyTotal { get; set; }

        /// <summary>
        /// 客户标识
        /// </summary>
        public int SId { get; set; }

        /// <summary>
        /// 客户类型
        /// </summary>
        public string STypeId { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string SCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string SName { get; set; }

        /// <summary>
        /// 制单客户编码
        /// </summary>
        public string ApplyECode { get; set; }

        /// <summary>
        /// 制单客户名称
        /// </summary>
        public string ApplyEName { get; set; }



        /// <summary>
        /// ##4.17日##
        /// 部门编码
        /// </summary>
        public string DCode { get; set; }


        /// <summary>
        /// 部门名称
        /// </summary>
        public string DName { get; set; }

        /// <summary>
        /// 调入库标识
        /// </summary>
        public int InKId { get; set; }

        /// <summary>
        /// 调入库类型
        /// </summary>
        public string InKTypeId { get; set; }

        /// <summary>
        /// 调入库编码
        /// </summary>
        public string InKCode { get; set; }

        /// <summary>
        /// 调入库名称
        /// </summary>
        public string InKName { get; set; }

        /// <summary>
        /// 出库标识
        /// </summary>
        public int KId { get; set; }

        /// <summary>
        /// 出库类型
        /// </summary>
        public string KTypeId { get; set; }


        /// <summary>
        /// ##4.17日 
        /// 出库编码
        /// </summary>
        public string KCode { get; set; }

        /// <summary>
        /// 出库名称
        /// </summary>
        public string KName { get; set; }

        /// <summary>
        /// ##4.17日##新增单据备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 业务描述
        /// </summary>
        public string Explain { get; set; }

        /// <summary>
        /// ##4.17日##新增确认日期
        /// </summary>
        public string CheckTime { get; set; }

        /// <summary>
        /// ##4.17日##新增联系人
        /// </summary>
        public string LinkMan { get; set; }

        /// <summary>
        /// ##4.17日##新增联系地址
        /// </summary>
        public string LinkAddr { get; set; }

        /// <summary>
        /// ##4.17日##新增联系电话
        /// </summary>
        public string LinkTel { get; set; }
        #endregion

        /// <summary>
        /// 从表数据
        /// </summary>
        public List<VELLEZODeliveryCheckOrderProductResponse> Detail { get; set; }
    }

    /// <summary>
    /// 出库类单据查询返回从表数据
    /// </summary>
    public class VELLEZODeliveryCheckOrderProductResponse
    {
        /// <summary>
        /// 单据标识
        /// </summary>
       public int BillNumberId { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>    
      public int PId { get; set; }


        #region 商品信息
        /// <summary>
        /// 商品类型
        /// </summary>
        public string PTypeId { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string PCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string PName { get; set; }

        /// <summary>
        /// 入货位标识
        /// </summary>
        public int InCargoId { get; set; }


        /// <summary>
        /// ##4.17日##
        /// 入货位编码
        /// </summary>
        public string InCargoCode { get; set; }

        /// <summary>
        /// 出货位标识
        /// </summary>
        public int OutCargoId { get; set; }

        /// <summary>
        /// ##4.17日##
        /// 出货位编码
        /// </summary>
        public string OutCargoCode { get; set; }

        /// <summary>
        /// ##4.17日##
        /// 商品单位
        /// </summary>
        public string MUnitCode { get; set; }

        /// <summary>
        /// ##4.17日##主单位编码
        /// </summary>
        public string BaseUnitCode { get; set; }
        /// <summary>
        /// 商品单位名称
        /// </summary>
        public string BaseUnitName { get; set; }

        /// <summary>
        /// 主单位数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 商品单位
        /// </summary>
        public string MUnitName { get; set; }

        /// <summary>
        /// ##4.17日##主辅单位换算率
        /// </summary>
        public decimal MUnitRate { get; set; }

        /// <summary>
        /// ##4.17日##辅单位数量
        /// </summary>
        public decimal MQty { get; set; }

        /// <summary>
        /// ##4.17##辅单位单价
        /// </summary>
        public decimal MPrice { get; set; }

        /// <summary>
        /// 单据备注
        /// </summary>
        public string DetailComment { get; set; }      

        /// <summary>
        /// 批号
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
        /// 成本价
        /// </summary>
        public decimal GoodsCostPrice { get; set; }

        /// <summary>
        /// 确认数量
        /// </summary>
        public decimal CheckQty { get; set; }

        /// <summary>
        /// ##4.17日##  
        /// 退货数量
        /// </summary>
        public decimal BackQty { get; set; }

        /// <summary>
        /// ##4.17日##
        /// 待退货数量
        /// </summary>
        public decimal DraftBackQty { get; set; }
        /// <summary>
        /// 单据从表标识
        /// </summary>
        public int DetailId { get; set; }

        /// <summary>
        /// 关联单据标识
        /// </summary>
        public int DeyApplyBillNumberId { get; set; }

        /// <summary>
        /// 关联单据从表标识
        /// </summary>
        public int DeliveryApplyBillId { get; set; }

        /// <summary>
        /// 关联单据编码
        /// </summary>
        public string DeyApplyBillCode { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string Serial { get; set; }
        #endregion

        #region 序列号列表
        /// <summary>
        /// 出库序列号列表
        /// </summary>
        public List<string> CheckedSerial { get; set; } = new List<string>();

        /// <summary>
        /// 退库序列号列表
        /// </summary>
        public List<string> CheckedBackSerial { get; set; } = new List<string>();
        #endregion
    }
}
