using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.PrintLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Controls;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.BusinessControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalneVio.WeighLibrary;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 购物车展示的 Category，还是保持灵活版的特点，所以不具体的区分普通版和灵活版
    /// 取数据的时候也就是一个品类转换种类的问题，原始数据自始至终是没有变化的
    /// </summary>
    public class ErpCategoryEntity
    {
        /// <summary>
        /// 区分节点的标识
        /// 普通版: categoryId
        /// 灵活版: categoryFid
        /// </summary>
        public object MapKey { get; set; }
        /// <summary>
        /// 节点名称
        /// </summary>
        public string CategoryName { get; set; }
    }
    /// <summary>
    /// Base 结算方式，共同属性 Name 作为右侧列表的数据
    /// </summary>
    public class BaseErpPaymentWayEntity
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// VELLEZO 结算方式
    /// </summary>
    public class VELLEZOPaymentWayEntity : BaseErpPaymentWayEntity
    {
        /// <summary>
        /// VELLEZO 的结算方式
        /// </summary>
        public VELLEZOSettlementResponse PaymentWay { get; set; }
    }

    /// <summary>
    /// VELNOLIA 结算方式
    /// </summary>
    public class VELNOLIAPaymentWayEntity : BaseErpPaymentWayEntity
    {
        public VELNOLIAErpPaymentWayResponse PaymentWay { get; set; }
    }

    /// <summary>
    /// 对于展示（商品查询 or 门店商品查询 or 要货单商品选择 or 库存盘点）的商品，基本都会展示的商品信息，这里添加一下，作为通用类
    /// </summary>
    public class BaseShowProductEntity
    {
        /// <summary>
        /// 区分节点的标识
        /// 普通版: productId
        /// 灵活版: productFid
        /// </summary>
        public object MapKey { get; set; }
        /// <summary>
        /// 商品名称 2
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 规格名称 3
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 商品图片
        /// </summary>
        public string ProductImgUrl { get; set; }
    }

    /// <summary>
    /// VELNOLIA 门店商品查询，展示商品的条件（除了共同必须展示的，还有需要展示的其它属性）
    /// </summary>
    public class ShowProduct4VELNOLIAEntity : BaseShowProductEntity
    {
        /// <summary>
        /// 商品编码 1 属性不展示 但商品需求 选择商品 成功以后 addCartProduct 的时候要用
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string ProductSpec { get; set; }
        /// <summary>
        /// 型号
        /// </summary>
        public string ProductModel { get; set; }
        /// <summary>
        /// 条形码
        /// </summary>
        public string ProductBarCode { get; set; }
    }

    /// <summary>
    /// VELNOLIA 门店商品查询展示 需要价格字段的 dataview
    /// </summary>
    public class ShowProduct4VELNOLIAPriceEntity : ShowProduct4VELNOLIAEntity
    {
        /// <summary>
        /// 商品价格
        /// </summary>
        public decimal Price { get; set; }
    }

    /// <summary>
    /// VELLEZO 商品查询，展示商品的条件（除了共同必须展示的，还有需要展示的其它属性）
    /// </summary>
    public class ShowProduct4VELLEZOEntity : BaseShowProductEntity
    {
        /// <summary>
        /// 商品编码 1 属性不展示 但商品需求 选择商品 成功以后 addCartProduct 的时候要用
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 商品条码  3
        /// </summary>
        public string ProductBarCode { get; set; }
        /// <summary>
        /// 商品流水号，在库存盘点存在，添加到购物车要用
        /// </summary>
        public string GoodsNumber { get; set; }
    }

    public class ShowProduct4VELLEZOPriceEntity : ShowProduct4VELLEZOEntity
    {
        public decimal Price { get; set; }
    }

    /// <summary>
    /// VELLEZO 库存盘点 展示的商品信息
    /// </summary>
    public class ShowStockTakingProductEntity
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 商品条码 3
        /// </summary>
        public string ProductBarCode { get; set; }
        /// <summary>
        /// 流水号 1
        /// </summary>
        public string GoodsNumber { get; set; }
        /// <summary>
        /// MapKey 不用
        /// </summary>
        public object MapKey { get; set; }
        /// <summary>
        /// 商品名称 2
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 规格名称 3
        /// </summary>
        public string StandardName { get; set; }
    }

    /// <summary>
    /// Base 右侧购物车展示的商品，选择结算方式的展示无效果
    /// </summary>
    public class BaseShowShoppingCartProductEntity : IEquatable<BaseShowShoppingCartProductEntity>
    {
        /// <summary>
        /// Data的ID 需要随着程序的变化而变化
        /// </summary>
        public string GUID { get; set; }
        /// <summary>
        /// 区分节点的标识
        /// 普通版: productId
        /// 灵活版: productFid
        /// </summary>
        public object MapKey { get; set; }
        /// <summary>
        /// 展示的 Index 给选择商品添加 先为 0 
        /// 普通版，这个字段是商品的序号（领用单没有业务代码， 直接读取也没有序号，只能自己累加） productOrderTableShowRowIndex
        /// 灵活版，这个字段有业务代码，直接读取序号即可 productOrderTableShowIndex
        /// </summary>
        public int ShowRowIndex { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 基本规格ID
        /// </summary>
        public long BasicStandardId { get; set; }
        /// <summary>
        /// 基本单位规格名称，展示用的
        /// </summary>
        public string BasicStandardName { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 额外参数存储 不区分商品数量特殊情况
        /// </summary>
        public object OtherData { get; set; }
        /// <summary>
        /// 高亮展示
        /// </summary>
        public bool IsHighlighted { get; set; }
        /// <summary>
        /// 商品详情数据 这是优化速度的地方
        /// </summary>
        public BillOrderDetailEntity ProductDetail { get; set; }

        public BaseShowShoppingCartProductEntity()
        {
            // Each cart line gets a fresh sequential GUID string at construction, so two lines for
            // the same product still have distinct GUIDs; merging relies on Equals, not on GUID.
            this.GUID = Guid.Empty.NewSequentialGuid(SequentialGuidType.SequentialAsString).ToString();
        }

        /// <summary>
        /// Base rule for merging cart lines: only MapKey is compared, so quantity, remark and price
        /// never block a merge. MapKey must be non-null on this instance or the call throws; a null
        /// other returns false.
        /// </summary>
        public virtual bool Equals(BaseShowShoppingCartProductEntity other) /* 选择相同条件的商品 添加数量时展示合并相关数据用的 */
        {
            if (other == null) return false;

            // MapKey is an object, so Equals is the boxed value's own: a long productId and an int
            // with the same digits do not match, nor does a long against a string productFid.
            if (!MapKey.Equals(other.MapKey)) { return false; }

            return true;
        }
    }

    /// <summary>
    /// VELNOLIA 右侧购物车，展示商品的条件（除了共同必须展示的，还有需要展示的其它属性）
    /// </summary>
    public class ShoppingCartProduct4VELNOLIANoPriceEntity : BaseShowShoppingCartProductEntity
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 规格ID
        /// </summary>
        public long ProductStandardId { get; set; }
        /// <summary>
        /// 换算比
        /// </summary>
        public decimal StandardRelation { get; set; }
        /// <summary>
        /// 进价
        /// </summary>
        public decimal BuyingPrice { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string ProductSpec { get; set; }
        /// <summary>
        /// 型号
        /// </summary>
        public string ProductModel { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 商品属性
        /// 0 正常商品
        /// 1 服务项目
        /// 2 套餐商品
        /// </summary>
        public int ProductAttribute { get; set; }
        /// <summary>
        /// 副单位名称
        /// </summary>
        public string SubUnitName { get; set; }
        /// <summary>
        /// 副单位数量
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// VELNOLIA lines merge when MapKey matches and, if this line has a ProductDetail and the other
        /// is also an VELNOLIA line, when the two details are equal. A null ProductDetail on this side
        /// skips the detail check.
        /// </summary>
        public override bool Equals(BaseShowShoppingCartProductEntity other)
        {
            if (!base.Equals(other)) return false; /* 商品不相同直接返回 */

            if (other is ShoppingCartProduct4VELNOLIANoPriceEntity otherProduct) /* 同类型时再比对商品详情 */
            {
                // Only this side's ProductDetail is checked for null; when it is set, its Equals
                // decides what happens with a null detail on the other line.
                if (ProductDetail != null && !ProductDetail.Equals(otherProduct.ProductDetail)) return false;
            }

            return true;
        }
    }

    /// <summary>
    /// VELNOLIA 右侧购物车，展示商品的条件（除了共同必须展示的，还有需要展示的其它属性）
    /// </summary>
    public class ShoppingCartProduct4VELNOLIAWholeEntity : ShoppingCartProduct4VELNOLIANoPriceEntity
    {
        /// <summary>
        /// 是否赠送
        /// </summary>
        public bool IsGift { get; set; }
        /// <summary>
        /// 最终单价
        /// </summary>
        public decimal FinalPrice { get; set; }
        /// <summary>
        /// 原始金额
        /// </summary>
        public decimal OriginalTotal { get; set; }
        /// <summary>
        /// 最终金额
        /// </summary>
        public decimal FinalTotal { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal DiscountTotal { get; set; }
        /// <summary>
        /// 折扣率
        /// </summary>
        public decimal DiscountRate { get; set; }
        /// <summary>
        /// 税额 只有销售单需要展示 其它单据暂时都不展示的
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// Priced VELNOLIA lines must also match on gift flag, buying price, final price and serial
        /// entry. Quantity and totals are left out, since merged lines add their quantities.
        /// </summary>
        public override bool Equals(BaseShowShoppingCartProductEntity other)
        {
            if (!base.Equals(other)) return false; /* 商品不相同直接返回 */

            // A priced line never merges with a plain no-price VELNOLIA line, even for the same
            // product.
            if (other is not ShoppingCartProduct4VELNOLIAWholeEntity andThisType) return false;

            if (!MapKey.Equals(other.MapKey)) { return false; } /* 之所以进行MapKey判断是为了解决 不走ProductDetail 判断其它的情况 */

            if (IsGift != andThisType.IsGift) { return false; } /* 是否赠送 肯定进行判断 */
            if (BuyingPrice != andThisType.BuyingPrice) { return false; } /* 进价 肯定进行判断  */
            if (FinalPrice != andThisType.FinalPrice) { return false; } /* 价格 必须进行判断 */

            #region 特殊情况处理：主要集中在难搞的销售出库和退货上面
            // A line without serial data will not take in one that has it. The reverse passes
            // through, so the result depends on which line Equals is called on.
            if (OtherData == null && other.OtherData != null) return false; /* 特殊情况2： 自己为空 对方不为空 */
            // Serial ids are compared only when both OtherData values have the same type name;
            // other pairs of OtherData fall through and count as equal.
            if (OtherData is BuyOrderBillSerialDto lhsSerial && other.OtherData != null && OtherData.GetType().Name == other.OtherData.GetType().Name) /* 特殊情况1：序列号不为空且类型相同 */
            {
                var rhsSerial = other.OtherData as BuyOrderBillSerialDto;

                if (lhsSerial.Id != rhsSerial.Id) return false; /* 展示基础字段判断后这才是真正获取差异的地方 */
            }
            #endregion

            return true;
        }
    }

    /// <summary>
    /// VELLEZO 右侧购物车，展示商品的条件（除了共同必须展示的，还有需要展示的其它属性）
    /// </summary>
    public class ShoppingCartProduct4VELLEZONoPriceEntity : BaseShowShoppingCartProductEntity
    {
        /// <summary>
        /// Backing field; the getter below writes the cart line's current values into this object
        /// each time it is read.
        /// </summary>
        private VELLEZOProductResponse _vellezoProductData;

        /// <summary>
        /// 商品接口返回数据
        /// </summary>
        public VELLEZOProductResponse VELLEZOProductData
        {
            get
            {
                // Qty, HandUpdatePrice and FinalTotal are copied onto the response object on every
                // read, so callers always get the values last edited in the cart, but the stored
                // response is changed as a side effect.
                if (_vellezoProductData != null)
                {
                    _vellezoProductData.Qty = Qty;
                    _vellezoProductData.HandUpdatePrice = HandUpdatePrice;
                    _vellezoProductData.FinalTotal = FinalTotal;
                }

                return _vellezoProductData;
            }
            set
            {
                _vellezoProductData = value;
            }
        }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode { get; set; }
        /// <summary>
        /// 商品条码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string UnitsCode { get; set; } = string.Empty;
        /// <summary>
        /// 进价
        /// </summary>
        public decimal BuyingPrice { get; set; }
        /// <summary>
        /// 手动改价
        /// </summary>
        public bool HandUpdatePrice { get; set; }
        /// <summary>
        /// 原始总金额
        /// </summary>
        public decimal OriginalTotal { get; set; }
        /// <summary>
        /// 终端价格
        /// </summary>
        public decimal FinalPrice { get; set; }
        /// <summary>
        /// 最终总金额
        /// </summary>
        public decimal FinalTotal { get; set; }
        /// <summary>
        /// 选择的流水号
        /// </summary>
        public VELLEZOProduct4StockCheckGoodsNumber SelectGoodsNumber { get; set; }

        /// <summary>
        /// This override does not call the base and needs the other line to be the same VELLEZO type or
        /// a subclass, then matches MapKey, the manual price-change flag, buying price and final
        /// price.
        /// </summary>
        public override bool Equals(BaseShowShoppingCartProductEntity other)
        {
            if (other is not ShoppingCartProduct4VELLEZONoPriceEntity otherProduct) return false;

            // A null MapKey on this line throws here.
            if (!MapKey.Equals(other.MapKey)) { return false; }

            if (HandUpdatePrice != otherProduct.HandUpdatePrice) { return false; }
            if (BuyingPrice != otherProduct.BuyingPrice) { return false; }
            if (FinalPrice != otherProduct.FinalPrice) { return false; }

            return true;
        }
    }

    /// <summary>
    /// VELLEZO 右侧购物车，展示商品的条件（除了共同必须展示的，还有需要展示的其它属性）
    /// </summary>
    public class ShoppingCartProduct4VELLEZOWholeEntity : ShoppingCartProduct4VELLEZONoPriceEntity
    {
        /// <summary>
        /// 是否赠送
        /// </summary>
        public bool IsGift { get; set; }
        /// <summary>
        /// 折扣总金额
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// Priced VELLEZO lines compare gift flag instead of the manual price-change flag, and compare
        /// goods number for items that use goods numbers.
        /// </summary>
        public override bool Equals(BaseShowShoppingCartProductEntity other)
        {
            if (other is not ShoppingCartProduct4VELLEZOWholeEntity otherProduct) return false;

            if (!MapKey.Equals(other.MapKey)) { return false; }

            if (IsGift != otherProduct.IsGift) { return false; }
            if (BuyingPrice != otherProduct.BuyingPrice) { return false; }
            if (FinalPrice != otherProduct.FinalPrice) { return false; }

            // 特殊情况1 启用流水号的商品，使用流水号作为判断相同商品的依据
            if (VELLEZOProductData != null && VELLEZOProductData.IfUseGoodsNum == 1 && !object.Equals(VELLEZOProductData.GoodsNumber, otherProduct.VELLEZOProductData?.GoodsNumber))
                return false; /* 数量仍然不需要判断 因为添加的时候数量会进行累加 */

            return true;
        }
    }

    /// <summary>
    /// 更多按钮
    /// </summary>
    public class MoreButtonAttribute : OrdinaryMethodAttribute
    {
        /// <summary>
        /// 指定该菜单支持的类型 ModelTypeEnum
        /// </summary>
        public string SupportTypes { get; private set; }

        /// <summary>
        /// SupportTypes is a comma-separated list of ModelTypeEnum member names, for example
        /// "CalmebexSaleBill,LoseOrder,OverflowOrder", used to decide which screens show this button.
        /// </summary>
        public MoreButtonAttribute(string name, string content, string supportTypes) : base(name, content)
        {
            this.SupportTypes = supportTypes;
        }
    }
}
