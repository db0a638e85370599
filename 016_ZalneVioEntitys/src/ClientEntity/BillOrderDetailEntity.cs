/*
 * Holds one product line of a sales bill as a Dapper.Contrib row of the BillOrderDetail table,
 * with its prices, totals, flags and batch data, plus unmapped lists of tastes and package items.
 * The constructor hooks the GuidChanged event from BaseEntity, so each new GUID re-keys
 * OrderDetailId and is pushed down to every taste and package item. Setters clean their input: the
 * three money totals pass through Total(), names lose CR, LF and NUL, and some strings turn null
 * into empty. ProductComponentStr and CompositionOfGoods keep a JSON string and a list in step,
 * and Equals decides whether two lines describe the same item.
 */
using Dapper.Contrib.Extensions;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.RegularExpressions;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Dapper.Contrib.Extensions.Table("BillOrderDetail")]
    public class BillOrderDetailEntity : BaseEntity, IProductCommonProperty, IEquatable<BillOrderDetailEntity>, IBatchNo
    {

        #region 构造
        /// <summary>
        /// Nothing here sets a GUID, so OrderDetailId stays null until it is assigned directly or
        /// the GuidChanged handler below runs.
        /// </summary>
        public BillOrderDetailEntity()
        {
            // The handler reads Tastes and PackageProducts at the moment it runs. Lists present
            // then are re-keyed, but children added after a GUID change keep whatever keys they
            // were given.
            GuidChanged += (sender, e) =>
            {
                // OrderDetailId is the GUID's string form, so the two match after every change.
                this.OrderDetailId = GUID.ToString();
                if (this.Tastes?.Count > 0)
                {
                    foreach (var taste in this.Tastes)
                    {
                        // Every taste is first pointed at this line's GUID through
                        // ProductDetailGUID, including tastes that belong to a package item.
                        taste.ProductDetailGUID = this.GUID;
                    }

                }
                if (this.PackageProducts?.Count > 0)
                {
                    foreach (var package in this.PackageProducts)
                    {
                        // A package item's tastes are collected by its OrderDetailId before
                        // package.SetGUID() runs. Collecting them afterwards would search with
                        // whatever id SetGUID leaves behind. The collected tastes are then given
                        // the package's current OrderDetailId, so they follow the package if
                        // SetGUID changes that id.
                        var packageTastes = this.Tastes?.FindAll(t => t.OrderDetailId == package.OrderDetailId);
                        package.SetGUID();
                        package.ProductDetailGUID = this.GUID;
                        // A null or empty match skips the loop, and so does a null Tastes list
                        // because of the ?. operator.
                        if (packageTastes?.Count > 0)
                        {
                            foreach (var taste in packageTastes)
                            {
                                taste.OrderDetailId = package.OrderDetailId;
                            }
                        }
                    }

                }
            };
        }
        #endregion

        /// <summary>
        /// 是否发送服务器执行优惠活动
        /// 注意与IsJoinMarketingActivity区分
        /// </summary>
        public bool TransmitExecuteDiscount { get; set; } = true;

        /// <summary>
        /// 单号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// 明细Id
        /// </summary>
        public string OrderDetailId { get; set; }

        /// <summary>
        /// 原始明细Id
        /// </summary>
        public string OriginalOrderDetailId { get; set; }

        /// <summary>
        /// 流水号(区分菜品来源,方便做促销选择)
        /// </summary>
        public string SequenceNumber { get; set; } = "";

        /// <summary>
        /// 规格Id
        /// </summary>
        public long ProductStandardId { get; set; }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long BusinessManId { get; set; }

        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool IsGift { get; set; }

        /// <summary>
        /// 是否积分兑换
        /// </summary>
        public bool IsIntegralConvert { get; set; }

        /// <summary>
        /// 兑换积分均值
        /// </summary>
        public decimal IntegralAvg { get; set; }

        /// <summary>
        /// 消耗积分
        /// </summary>
        public decimal ConsumeIntegral { get; set; }

        /// <summary>
        /// 消耗金额
        /// </summary>
        public decimal ConsumeAmount { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        public decimal ServerPrice { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>		
        public string Model { get; set; }

        /// <summary>
        /// 辅助型号
        /// </summary>		
        private string spec = string.Empty;

        /// <summary>
        /// 规格
        /// </summary>		
        public string Spec
        {
            get
            {
                return this.spec;
            }
            // Null, empty and whitespace-only values are stored unchanged. Any other value is
            // stored as an empty string if its first character is NUL or it starts with a
            // backslash, so a value like \M1 becomes "".
            set
            {
                // Any exception during the check is swallowed, and the value is then stored as
                // given.
                try
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        //'0'的强制成string.Empty
                        if (value.ToCharArray()[0] == 0 || value.StartsWith("\0") || value.StartsWith("\\"))
                        {
                            value = string.Empty;
                        }
                    }
                }
                catch { }
                this.spec = value;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>		
        public decimal Qty { get; set; }

        /// <summary>
        /// 退货数量
        /// </summary>		
        public decimal BackQty { get; set; }

        /// <summary>
        /// Backing field for OriginalTotal. Like _discountTotal and _finalTotal, it is passed
        /// through the Total() extension both when written and when read, so a change to Total()
        /// affects stored and returned values alike.
        /// </summary>
        private decimal _originalTotal = 0;

        /// <summary>
        /// 原价金额
        /// </summary>		
        public decimal OriginalTotal
        {
            get
            {
                return this._originalTotal.Total();
            }
            set
            {
                this._originalTotal = value.Total();
            }
        }

        /// <summary>
        /// Same Total() handling on set and on get as OriginalTotal.
        /// </summary>
        private decimal _discountTotal = 0;

        /// <summary>
        /// 优惠金额
        /// </summary>		
        public decimal DiscountTotal
        {
            get
            {
                return this._discountTotal.Total();
            }
            set
            {
                this._discountTotal = value.Total();
            }
        }

        /// <summary>
        /// 优惠比例 =100-(FinalTotal/OriginalTotal*100)
        /// </summary>		
        public decimal DiscountRate { get; set; }

        /// <summary>
        /// DiscountRate above is only stored and is never derived in this class. By its formula, an
        /// OriginalTotal of 50 and a FinalTotal of 40 give 100 - 40/50*100 = 20.
        /// </summary>
        private decimal _finalTotal = 0;

        /// <summary>
        /// 成交金额
        /// </summary>		
        public decimal FinalTotal
        {
            get
            {
                return this._finalTotal.Total();
            }
            set
            {
                this._finalTotal = value.Total();
            }
        }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }

        string _productName = string.Empty;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName
        {
            get
            {
                return this._productName;
            }
            // Null becomes empty first, so Regex.Replace never receives null. Every carriage
            // return, line feed and NUL is then removed, so "Milk Tea\r\n" is stored as "Milk
            // Tea".
            set
            {
                this._productName = value ?? string.Empty;
                this._productName = Regex.Replace(this._productName, "[\\r\\n\\0]", "");
            }
        }


        string _productPyCode = string.Empty;

        /// <summary>
        /// 拼音码
        /// </summary>
        public string ProductPyCode
        {
            get
            {
                return this._productPyCode;
            }
            // Same null and CR/LF/NUL cleanup as ProductName, so "NC\0" is stored as "NC".
            set
            {
                this._productPyCode = value ?? string.Empty;
                this._productPyCode = Regex.Replace(this._productPyCode, "[\\r\\n\\0]", "");
            }
        }


        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 商品类别名称
        /// </summary>
        public string ProductCategoryName { get; set; }

        /// <summary>
        /// 商品类别编号
        /// </summary>
        public string ProductCategoryCode { get; set; }

        /// <summary>
        /// 商品类别Id
        /// </summary>
        public long ProductCategoryId { get; set; }

        /// <summary>
        /// 业务员名称
        /// </summary>
        public string BusinessManName { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string _barcode = string.Empty;
        /// <summary>
        /// _barcode is a public field and the setter also accepts null. When the field is null, the
        /// getter replaces it with an empty string, so reads never return null.
        /// </summary>
        public string BarCode
        {
            get
            {

                if (this._barcode == null)
                {
                    this._barcode = string.Empty;
                }
                return this._barcode;
            }
            set { this._barcode = value; }
        }

        /// <summary>
        /// 品牌Id
        /// </summary>
        public long BrandId { get; set; }

        /// <summary>
        /// 是否参与会员折扣
        /// </summary>		
        public bool IsJoinMemberDiscount { get; set; }

        /// <summary>
        /// 是否项目商品
        /// </summary>		
        public bool IsJoinProject { get; set; }

        /// <summary>
        /// 是否允许折扣
        /// </summary>		
        public bool IsAllowDiscount { get; set; }

        /// <summary>
        /// 是否允许赠送
        /// </summary>		
        public bool IsAllowGive { get; set; }

        /// <summary>
        /// 是否允许手动改价
        /// </summary>		
        public bool IsAllowBargain { get; set; }

        /// <summary>
        /// 是否参与积分累计
        /// </summary>		
        public bool IsPoint { get; set; }

        /// <summary>
        /// 是否参与双倍积分
        /// </summary>		
        public bool IsDoublePoint { get; set; }

        /// <summary>
        /// 是否允许标签打印
        /// </summary>		
        public bool IsAllowLabelPrint { get; set; }

        /// <summary>
        /// 是否允许积分抵用
        /// </summary>		
        public bool IsAllowPointDeduction { get; set; }

        /// <summary>
        ///  是否启用业务码
        /// </summary>
        public bool IsEnableSerialNumber { get; set; }

        /// <summary>
        /// 是否启用批次
        /// </summary>		
        public bool IsBatchNo { get; set; }

        /// <summary>
        /// 是否启用保质期
        /// </summary>		
        public bool IsShelfLife { get; set; }

        /// <summary>
        /// 每个规格的产品保质期
        /// </summary>
        public int? ProductShelfLife { get; set; }

        /// <summary>
        /// 是否允许厨打
        /// </summary>		
        public bool IsAllowKitchenPrint { get; set; }

        /// <summary>
        /// 是否隐藏
        /// </summary>		
        public bool IsHide { get; set; }

        /// <summary>
        /// 图片
        /// </summary>		
        public string ImgUrl { get; set; }

        /// <summary>
        /// 备注
        /// </summary>		
        string _remark = string.Empty;
        public string Remark
        {
            get { return this._remark; }
            // Null is stored as empty, so Remark never returns null and Equals treats a null
            // remark and an empty one as the same.
            set
            {
                if (value == null)
                {
                    this._remark = string.Empty;
                    return;
                }

                this._remark = value;
            }
        }

        /// <summary>
        /// 参考价(后台产品价格里的零售价,方便报表那边维护成本价等)
        /// </summary>
        public decimal? ReferencePrice { get; set; }

        /// <summary>
        /// 转换因子
        /// </summary>
        public decimal StandardRelation { get; set; }

        /// <summary>
        /// 保质期(天)
        /// </summary>		
        public int ShelfLife { get; set; }

        /// <summary>
        /// 产地
        /// </summary>		
        public string ProducingArea { get; set; }

        /// <summary>
        /// 手动改价  
        /// </summary>		
        public bool HandUpdatePrice { get; set; }

        /// <summary>
        /// 项目主体Id
        /// </summary>		
        public long ProjectMasterId { get; set; }

        /// <summary>
        /// 项目主体名称
        /// </summary>
        public string ProjectMasterName { get; set; }

        /// <summary>
        /// 当前单价
        /// </summary>		
        public decimal RetailPrice { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>		
        public decimal MemberPrice { get; set; }

        /// <summary>
        /// 会员价2
        /// </summary>		
        public decimal MemberPrice2 { get; set; }

        /// <summary>
        /// 会员价3
        /// </summary>		
        public decimal MemberPrice3 { get; set; }

        /// <summary>
        /// 会员价4
        /// </summary>		
        public decimal MemberPrice4 { get; set; }

        /// <summary>
        /// 会员价5
        /// </summary>		
        public decimal MemberPrice5 { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>		
        public decimal BuyingPrice { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>		
        public decimal WholesalePrice { get; set; }

        /// <summary>
        /// 批发价2
        /// </summary>		
        public decimal WholesalePrice2 { get; set; }

        /// <summary>
        /// 批发价3
        /// </summary>		
        public decimal WholesalePrice3 { get; set; }

        /// <summary>
        /// 批发价4
        /// </summary>		
        public decimal WholesalePrice4 { get; set; }

        /// <summary>
        /// 批发价5
        /// </summary>		
        public decimal WholesalePrice5 { get; set; }

        /// <summary>
        /// 配送价
        /// </summary>		
        public decimal DeliveryPrice { get; set; }

        /// <summary>
        /// 计价方式(0正常计价，1:任意金额计价，2:重量计价)
        /// </summary>		
        public int PricingMode { get; set; }

        /// <summary>
        /// 商品属性(0实物,1服务)
        /// </summary>		
        public int ProductAttribute { get; set; }

        /// <summary>
        /// 折后单价
        /// </summary>		
        public decimal FinalPrice { get; set; }


        /// <summary>
        /// BOM配置组件,用于一些方便扩展构成型商品
        /// </summary>		
        [NotMapped]
        string _productComponentStr;

        public string ProductComponentStr
        {
            get { return _productComponentStr; }
            // The list is filled from the JSON only when the new string is non-null and
            // CompositionOfGoods is still null. Once a list exists, later strings leave it as it
            // is, so the string alone may then hold newer data.
            set
            {
                this._productComponentStr = value;
                if (this._productComponentStr != null && this.CompositionOfGoods == null)
                {
                    // The list is written through its field rather than its setter, so the string
                    // just assigned is not serialised again over itself.
                    this._compositionOfGoods = this._productComponentStr.JsonToEntity<List<ProductWithBaseProductComponentEntity>>();
                }
            }
        }

        [NotMapped]
        List<ProductWithBaseProductComponentEntity> _compositionOfGoods;

        /// <summary>
        /// 组合商品配置
        /// </summary>
        [NotMapped]
        public List<ProductWithBaseProductComponentEntity> CompositionOfGoods
        {
            get { return this._compositionOfGoods; }
            // The list is serialised into the string on every assignment. The string is written
            // through its field, so this does not loop back into ProductComponentStr.
            set
            {
                this._compositionOfGoods = value;
                this._productComponentStr = this._compositionOfGoods.TryToJson();
            }
        }

        /// <summary>
        /// 是否发送产品规格Id
        /// </summary>
        public bool IsTransmitProduct { get; set; }

        /// <summary>
        /// 分摊折扣
        /// </summary>
        public decimal ShareDiscountTotal { get; set; }


        /// <summary>
        ///  附加项集合
        /// </summary>
        [NotMapped]
        public List<BillOrderDetail4TasteEntity> Tastes { get; set; }

        /// <summary>
        /// 套餐内商品明细
        /// </summary>
        [NotMapped]
        public List<BillOrderDetail4PackageEntity> PackageProducts { get; set; }

        /// <summary>
        /// 用于订单是否需要高亮显示
        /// </summary>
        public bool IsHighlighted { get; set; }

        /// <summary>
        /// 显示行号
        /// </summary>
        public int ShowRowIndex { get; set; }

        /// <summary>
        /// 当前营销活动
        /// </summary>
        [NotMapped]
        public MarketingAvtivityPriceComparisonEntity CurrentMarketingAvtivity { get; set; }

        #region 批次扩展属性 监管系统
        /// <summary>
        /// 辅助单位换算系统数量
        /// </summary>
        [NotMapped]
        public string AssistQty { get; set; }

        /// <summary>
        /// 生产批次(批次)
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }

        /// <summary>
        /// 生产批次(批次)
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// 保质期(天)
        /// </summary>
        public DateTime? DueDate { get; set; }

        #endregion

        #region 扩展属性
        /// <summary>
        /// 更值
        /// </summary>
        [NotMapped]
        public string SubUnitName { get; set; }

        /// <summary>
        /// 使用多少g/ml
        /// </summary>
        [NotMapped]
        public decimal? SubUnitQty { get; set; } 
        #endregion

        #region 

        /// <summary>
        /// 明细没有改变
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(BillOrderDetailEntity other)
        {
            // A null other is never equal.
            if (other == null)
            {
                return false;
            }
            // The checks below cover the product standard, salesman, project master, gift flag,
            // both prices, remark, sequence number, batch fields and tastes. Qty, the totals,
            // names, codes, GUID and OrderDetailId are not compared, so two lines that differ only
            // in Qty are equal.
            if (this.ProductStandardId != other.ProductStandardId)
            {
                return false;
            }

            if (this.BusinessManId != other.BusinessManId)
            {
                return false;
            }

            if (this.ProjectMasterId != other.ProjectMasterId)
            {
                return false;
            }

            if (this.IsGift != other.IsGift)
            {
                return false;
            }

            if (this.RetailPrice != other.RetailPrice)
            {
                return false;
            }

            if (this.FinalPrice != other.FinalPrice)
            {
                return false;
            }

            if (this.Remark != other.Remark)
            {
                return false;
            }

            if (this.SequenceNumber != other.SequenceNumber)
            {
                return false;
            }

            if (this.BatchNoProductionDutDateMainId != other.BatchNoProductionDutDateMainId)
            {
                return false;
            }

            if (this.BatchNo != other.BatchNo)
            {
                return false;
            }

            if (this.ProductionDate != other.ProductionDate)
            {
                return false;
            }

            if (this.DueDate != other.DueDate)
            {
                return false;
            }

            // A null taste list and an empty one both count as zero, so they compare equal here.
            if ((this.Tastes?.Count ?? 0) != (other.Tastes?.Count ?? 0))
            {
                return false;
            }

            // The counts already match at this point, so when this list is non-empty other.Tastes
            // is non-null too and the second condition always holds.
            if (this.Tastes?.Count > 0 && this.Tastes.Count == other.Tastes.Count)
            {
                foreach (var thisTaste in this.Tastes)
                {
                    // Tastes are matched by group and taste id, not by position. Each taste must
                    // occur the same number of times in both lists.
                    var thisCount = this.Tastes.FindAll(t => t.TasteGroupId == thisTaste.TasteGroupId && t.TasteId == thisTaste.TasteId).Count;
                    // Example: this holds tastes A, A, B and other holds A, B, B. Both counts are
                    // 3, but for A thisCount is 2 and otherCount is 1, so the result is false.
                    // Each taste costs a full scan of both lists.
                    var otherCount = other.Tastes.FindAll(o => o.TasteGroupId == thisTaste.TasteGroupId && o.TasteId == thisTaste.TasteId).Count;
                    if (thisCount != otherCount)
                    {
                        return false;
                    }

                }
            }

            // Reached only when every field check passed and every taste occurs equally often in
            // both lists.
            return true;
        }

        #endregion



    }
}
