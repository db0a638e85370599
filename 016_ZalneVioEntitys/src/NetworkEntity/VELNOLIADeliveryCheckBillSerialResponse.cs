using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 发货验收单明细
    /// </summary>
    public class VELNOLIADeliveryCheckBillSerialResponse
    {
        /// <summary>
        /// 明细ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 发货验收主表ID
        /// </summary>
        public long BillId { get; set; }
        /// <summary>
        /// 调拨明细Id
        /// </summary>
        public long BillMasterId { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// '商品销售状态规格ID（默认：0）
        /// </summary>
        public long StandardId { get; set; }
        /// <summary>
        /// 商品销售状态规格是否是基本规格
        /// </summary>
        public bool IsBasicStandardId { get; set; }
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 成本总额
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 发货数量
        /// </summary>
        public decimal DeliveryQty { get; set; }
        /// <summary>
        /// 发货标准数量
        /// </summary>
        public decimal BasicStandardDeliveryQty { get; set; }
        /// <summary>
        /// 辅助数量
        /// </summary>
        public Nullable<decimal> SubUnitQty { get; set; }
        /// <summary>
        /// 验收数量
        /// </summary>
        public decimal CheckedQty { get; set; }
        /// <summary>
        /// 验收标准数量
        /// </summary>
        public decimal BasicStandardCheckedQty { get; set; }
        /// <summary>
        /// 验收辅助数量
        /// </summary>
        public Nullable<decimal> CheckedSubUnitQty { get; set; }
        /// <summary>
        /// 量+-标识
        /// </summary>
        public int RedWord { get; set; }
        /// <summary>
        /// 负数原因
        /// </summary>
        public string RedReason { get; set; }
        /// <summary>
        /// 负单生成时间;,仅负单有效
        /// </summary>
        public DateTime RedTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 内存中排序顺序
        /// </summary>
        public int RowIndex { get; set; }
        /// <summary>
        /// 商品相关属性
        /// </summary>
        public VELNOLIADeliveryCheckProductResponse ProductInfo { get; set; }

        /// <summary>
        /// 商品下单时选择的序列号集合
        /// </summary>
        public List<string> SequenceNumberArray
        {
            // Never returns null, because the field starts as an empty list and the setter
            // replaces null with one.
            get
            {
                return _sequenceNumberArray;
            }
            set
            {
                // A null from deserialization or from a caller becomes an empty list. A non-null
                // list is stored as given, so later changes to it show up here.
                _sequenceNumberArray = value ?? new List<string>();
            }
        }

        /// <summary>
        /// 验收的时候首次选择的序列号
        /// </summary>
        public List<string> CheckedSequenceNumberArray
        {
            get
            {
                // Holds the serial numbers first chosen at check time; like the other two lists,
                // it is never null.
                return _checkedSequenceNumberArray;
            }
            set
            {
                // Null is turned into an empty list, so callers can enumerate it without a null
                // check.
                _checkedSequenceNumberArray = value ?? new List<string>();
            }
        }
        /// <summary>
        /// 存储之后生成的序列号
        /// </summary>
        public List<string> CheckedBackSequenceNumberArray
        {
            get
            {
                // Holds the serial numbers produced after saving, kept apart from the ordered and
                // checked lists.
                return _checkedBackSequenceNumberArray;
            }
            set
            {
                // Null is turned into an empty list; a non-null list is kept by reference.
                _checkedBackSequenceNumberArray = value ?? new List<string>();
            }
        }

        /// <summary>
        /// 批号明细ID
        /// </summary>
        public Nullable<long> BatchNoProductionDutDateMainId { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public Nullable<DateTime> ProductionDate { get; set; }
        /// <summary>
        /// 过期日期
        /// </summary>
        public Nullable<DateTime> DueDate { get; set; }
        /// <summary>
        /// 辅助单位名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// The initial empty lists keep the getters from returning null when the JSON has no such
        /// field.
        /// </summary>
        private List<string> _sequenceNumberArray = new List<string>();
        private List<string> _checkedSequenceNumberArray = new List<string>();
        private List<string> _checkedBackSequenceNumberArray = new List<string>();
    }
}
