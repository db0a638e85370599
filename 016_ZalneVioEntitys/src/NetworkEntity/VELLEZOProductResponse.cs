/*
 * Product line for purchase entry whose price, quantity and total setters pass values through the
 * Price(), Qty() and Total() extensions. Some of its values are derived from others. Setting
 * FinalTotal also recomputes FinalPrice from Qty, so Qty should be set before FinalTotal.
 * DiscountTotal is computed on each read as the Total() of PreBuyPrice1 times Qty minus
 * FinalTotal: a price of 3 and a quantity of 4 against a final total of 10 give 12 - 10 = 2,
 * subject to what Total() does. IsGift overrides the money results, and Equals decides which
 * fields make two lines the same item.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 进销存商品实体映射
    /// </summary>
    [Serializable]
    public class VELLEZOProductResponse : IEquatable<VELLEZOProductResponse>
    {
        /// <summary>
        /// Backing fields; each is written only through its property setter, so the stored value
        /// has already passed through the matching extension.
        /// </summary>
        private decimal _preBuyPrice1;
        private decimal _qty;
        private decimal _finalPrice;
        private decimal _finalTotal;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitsCode { get; set; } = string.Empty;
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 单位转换系数
        /// </summary>
        public decimal Rate { get; set; }
        /// <summary>
        /// 是否默认单位
        /// </summary>
        public int IsDefaultUnit { get; set; }
        /// <summary>
        /// 是否启用货号
        /// </summary>
        public int IfUseGoodsNum { get; set; }
        /// <summary>
        /// 是否全称管理
        /// </summary>
        public int IsService { get; set; }
        /// <summary>
        /// 是否启用序列号
        /// </summary>
        public int IfSerial { get; set; }
        /// <summary>
        /// 主条码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 单位进货单价
        /// </summary>
        public decimal PreBuyPrice1 { get { return _preBuyPrice1.Price(); } set { _preBuyPrice1 = value.Price(); } }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get { return _qty.Qty(); } set { _qty = value.Qty(); } }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool IsGift { get; set; }
        /// <summary>
        /// 商品批号
        /// </summary>
        public string GoodsNumber { get; set; } = string.Empty;
        /// <summary>
        /// 成交单价
        /// </summary>
        public decimal FinalPrice { get { return _finalPrice; } set { _finalPrice = value.Price(); } }
        /// <summary>
        /// 成交金额
        /// </summary>
        public decimal FinalTotal
        {
            get
            {
                // A gift line always reports a zero total, whatever was stored in _finalTotal.
                if (IsGift) { return Decimal.Zero; }
                return _finalTotal.Total();
            }
            set
            {
                _finalTotal = value.Total();
                // Derives the unit price from the total: a total of 10 over a quantity of 4 gives
                // 2.5 before Price() applies. With a zero quantity the previous FinalPrice is left
                // unchanged, which also avoids division by zero.
                if (Qty != Decimal.Zero) { FinalPrice = _finalTotal / this.Qty; }
            }
        }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal DiscountTotal { get { if (IsGift) { return FinalTotal; } return (this.PreBuyPrice1 * this.Qty).Total() - this.FinalTotal; } }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 是否允许修改价格 true：允许编辑价格
        /// </summary>
        public bool HandUpdatePrice { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        public long ProjectMasterId { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectMasterName { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 有效日期
        /// </summary>
        public string ValidDate { get; set; }
        /// <summary>
        /// 批号货号集合
        /// </summary>
        public List<VELLEZOProduct4StockCheckGoodsNumber> GoodsNumbers { get; set; }

        /// <summary>
        /// 相等
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(VELLEZOProductResponse other)
        {
            // Compares identity, price, gift, project and batch fields only; Qty, FinalPrice,
            // FinalTotal, GoodsName and Remark are ignored, so two lines that differ only in
            // quantity count as equal.
            if (other == null) { return false; }
            if (this.GoodsCode != other.GoodsCode) { return false; }
            if (this.UnitsCode != other.UnitsCode) { return false; }
            if (this.BarCode != other.BarCode) { return false; }
            if (this.PreBuyPrice1 != other.PreBuyPrice1) { return false; }
            if (this.IsGift != other.IsGift) { return false; }
            if (this.ProjectMasterId != other.ProjectMasterId) { return false; }
            // GoodsNumber, ProduceDate and ValidDate are compared as strings, so the same date
            // written in different formats is unequal.
            if (this.GoodsNumber != other.GoodsNumber) { return false; }
            if (this.ProduceDate != other.ProduceDate) { return false; }
            if (this.ValidDate != other.ValidDate) { return false; }
            return true;
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode { get; set; } = string.Empty;
    }
}
