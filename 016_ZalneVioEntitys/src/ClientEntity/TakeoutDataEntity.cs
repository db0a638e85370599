using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Dapper.Contrib.Extensions;
using ZalneVio.CommonLibrary;
using NotMappedAttribute = System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
	/// <summary>
	/// 外卖数据对象
	/// </summary>
	[Serializable]
	[Table("TakeoutData")]
	public class TakeoutDataEntity : BaseEntity
	{
		//订单ID
		public string OrderID { get; set; }
		//收货人姓名
		public string AddName { get; set; }
		//收货人电话
		public string AddTel { get; set; }
		//收货人手机
		public string AddMobile { get; set; }
		//接收时隐藏的手机号
		public string PrivateMobile { get; set; }
			
		//下单时间
		public DateTime CreateTime { get; set; }
		//配送时间
		public string ExpectedDeliveryTime { get; set; }
	
		//收货人省份
		public string AddProvince { get; set; }
		//收货人市
		public string AddCity { get; set; }
		//收货人区
		public string AddDistrict { get; set; }
		//收货人详细地址
		public string AddAddr { get; set; }
		//总额
		public decimal WmOrderTotalAmount { get; set; }

		//是否餐盒单
		public bool BagOrder { get; set; }
		//是否代付单
		public bool PtOrder { get; set; }

		//配送Job模式
		public string MerchantFulfillJobMode { get; set; }

		/// <summary>
		/// Writing this public field directly skips the setter, so PtOrderExtraData is not rebuilt
		/// from the new JSON.
		/// </summary>
		public string _ptOrderExtraDataString;
		//代付信息JSON
		public string PtOrderExtraDataString
		{
			get { return _ptOrderExtraDataString; }
			// The null check stops an assigned null from being parsed. It also stops an object
			// that is already set from being overwritten by the text.
			set
			{
				this._ptOrderExtraDataString = value;
				if (this._ptOrderExtraDataString != null && PtOrderExtraData == null)
					PtOrderExtraData = _ptOrderExtraDataString.JsonToEntity<OrderPtExtraData>();
			}
		}

		/// <summary>
		/// Writing this public field directly skips the setter, so PtOrderExtraDataString is not
		/// rebuilt from the new object.
		/// </summary>
		public OrderPtExtraData _ptOrderExtraData;
		//代付信息
		[NotMapped]
		public OrderPtExtraData PtOrderExtraData
		{
			get { return _ptOrderExtraData; }
			// Serializes into the string only while the string is null. Whichever side is set
			// first wins, and the other is filled once. For example, loading text "{...}" parses
			// it here, and this setter then sees the string is not null and does not serialize it
			// again, so the two sides cannot recurse.
			set
			{
				this._ptOrderExtraData = value;
				// If the string already holds JSON, it keeps its old content after a new object is
				// assigned. Null the string first to re-serialize.
				if (PtOrderExtraDataString == null)
					PtOrderExtraDataString = this._ptOrderExtraData.TryToJson();
			}
		}

		//订单总价
		public decimal TotalFee { get; set; }
		//订单最终总价
		public decimal FinalFee { get; set; }
		//配送费
		public decimal DlyFee { get; set; }
		//餐盒费
		public decimal LunchBoxFee { get; set; }
		//商品费用
		public decimal GoodsTotalFee { get; set; }
		//是否到店自取
		public bool IsPickUp { get; set; }
		//交易状态码(对照PlatformOrderMsgTypeEnum)
		public PlatformOrderMsgTypeEnum TradStatusCode { get; set; }

		private string _tradeStatus = string.Empty;
		//交易状态
		public string TradeStatus { 
			get {
				// Only the exact stored text "待退单" overrides the enum description. Any other
				// assigned value is kept in the field but never returned.
				if (!_tradeStatus.Equals("待退单"))
					return TradStatusCode.GetEnumAttribute<DescriptionAttribute>().Description;
				else
					return _tradeStatus; 
			} 
			// The field starts as an empty string so the Equals call in the getter has an instance
			// to work on.
			set => _tradeStatus=value; }

		//交易扩展状态码
		public string TradStatusCodeExtend { get; set; }
		//平台类型(对照InsidePlatformTypeEnum)
		public InsidePlatformTypeEnum Platform { get; set; }

		//订单配送状态
		public MeituanDistributionStateEnum MeituanDistributionState { get; set; }

		//订单平台编码
		public string PlatformCode { get; set; }

		//备注信息-买家备注
		public string BuyerMemo { get; set; }

		//备注信息-卖家备注
		public string SellerMemo { get; set; }
		//S2S远程发货状态
		public string VELNOLIASyncStatus { get; set; }

		/// <summary>
		/// 订单是否完成\退货状态(用于一卡通订单支持部分退款的情况)
		/// 与BillState不同,此字段不纳入代码中心业务控制
		/// </summary>
		public bool IsCompleted { get; set; }
		/// <summary>
		/// 配送类型编码（用于S2S同步）
		/// </summary>
		public string WmDeliveryTypeCode { get; set; }

		/// <summary>
		/// 退单ID
		/// </summary>
		public string RefundId { get; set; }

		/// <summary>
		/// 全城通订单扩展属性
		/// </summary>
		[NotMapped]
		public QCTExetendEntity QctExtend { get; set; }

		#region V11.3 支持外卖新增平台扩展属性

		/// <summary>
		/// JSON text for WaiMaiExtend, following the same fill-once rule as PtOrderExtraDataString.
		/// Text is parsed into the object only while the object is null.
		/// </summary>
		public string WaiMaiExtend2String { 
			get { return _waiMaiExtend2String; }
			set
			{
				this._waiMaiExtend2String = value;
				// After WaiMaiExtend is set, later text assigned here is stored but not parsed.
				if (this._waiMaiExtend2String != null && WaiMaiExtend == null)
					WaiMaiExtend = _waiMaiExtend2String.JsonToEntity<WaimaiExetendEntity>();
			}
		}
		/// <summary>
		/// Public backing field. Assigning it directly bypasses the parse into WaiMaiExtend.
		/// </summary>
		public string _waiMaiExtend2String;

		/// <summary>
		/// 外卖订单扩展属性
		/// </summary>
		[NotMapped]
		public WaimaiExetendEntity WaiMaiExtend {
			get { return _waimaiExtend; }
			set {
				this._waimaiExtend = value;
				// Serializes only while the text is still null, so replacing the object later
				// leaves stale JSON in WaiMaiExtend2String.
				if (WaiMaiExtend2String == null)
					WaiMaiExtend2String = _waimaiExtend.TryToJson();
			}
		}
		/// <summary>
		/// Public backing field. Assigning it directly bypasses the serialization into
		/// WaiMaiExtend2String.
		/// </summary>
		public WaimaiExetendEntity _waimaiExtend;

		//外卖订单优惠属性
		public string Discount2String { 
			get { return _discount2String; }
			set
			{
				this._discount2String = value;
				// Parses only while Discounts is null, so an existing list is never replaced by
				// new text.
				if (_discount2String!=null&&Discounts == null)
					Discounts = _discount2String.JsonToEntity<List<TakeoutDiscountEntity>>();
			}
		}
		private string _discount2String;
		[NotMapped]
		public List<TakeoutDiscountEntity> Discounts
		{
			get { return _discounts; }
			set {
				this._discounts = value;
				// Serializes only while the text is null. A list set after the text leaves the
				// text unchanged.
				if (Discount2String == null)
					Discount2String = _discounts.TryToJson();
			}
		}
		[NotMapped]
		private List<TakeoutDiscountEntity> _discounts;

		//外卖订单付款属性
		public string PaymentWay2String 
		{ 
			get { return _paymentWay2String; }
			set 
			{
				this._paymentWay2String = value;
				// Parses only while PaymentWaies is null.
				if (this._paymentWay2String != null && PaymentWaies == null)
					PaymentWaies = _paymentWay2String.JsonToEntity<List<TakeoutPaymentWayEntity>>();
			}
		}
		private string _paymentWay2String;
		[NotMapped]
		public List<TakeoutPaymentWayEntity> PaymentWaies
		{
			get { return _paymentWaies;		}
			set {
				this._paymentWaies = value;
				// Serializes only while PaymentWay2String is null. Later edits to the list or
				// reassignments are not written back.
				if (PaymentWay2String == null)
					PaymentWay2String = _paymentWaies.TryToJson();
			}
		}
		[NotMapped]
		private List<TakeoutPaymentWayEntity> _paymentWaies;

			
		//订单行项目
		public string OrderItem2String
		{
			get { return _orderItem2String; }
			set
			{
				this._orderItem2String = value;
				if (this._orderItem2String != null && OrderItems == null)
					OrderItems = _orderItem2String.JsonToEntity<List<TakeoutProductEntity>>();
			}
		}
		private string _orderItem2String;
		[NotMapped]
		public List<TakeoutProductEntity> OrderItems
		{
			get { return _orderItems; }
			set
			{
				this._orderItems = value;
				// An existing OrderItem2String blocks re-serialization, so changes to the items
				// after the text is filled are not stored.
				if (OrderItem2String == null)
					OrderItem2String = _orderItems.TryToJson();
			}
		}
		[NotMapped]
		private List<TakeoutProductEntity> _orderItems;
		
		#region 商城订单

		/// <summary>
		/// 商城订单扩展属性
		/// </summary>
		[NotMapped]
		public MallExtendEntity MallExtend { get; set; }

		#endregion


		#endregion

		/// <summary>
		/// Public backing field. Writing it directly skips the parse into ElemeRetailExtend.
		/// </summary>
		public string _elemeRetail2String;
		//饿了么零售扩展属性
		public string ElemeRetail2String
		{
			get { return _elemeRetail2String; }
			set
			{
				this._elemeRetail2String = value;
				if (_elemeRetail2String != null && ElemeRetailExtend == null)
					ElemeRetailExtend = _elemeRetail2String.JsonToEntity<ElemeRetailExtendEntity>();
			}
		}

		[NotMapped]
		public ElemeRetailExtendEntity _elemeRetailExtend;
		//饿了么零售扩展属性
		[NotMapped]
		public ElemeRetailExtendEntity ElemeRetailExtend
		{
			get { return _elemeRetailExtend; }
			set
			{
				this._elemeRetailExtend = value;
				// The text is filled only while it is null, so a later object does not update
				// stored JSON.
				if (ElemeRetail2String == null)
					ElemeRetail2String = _elemeRetailExtend.TryToJson();
			}
		}

		#region 外卖订单相关

		/// <summary>
		/// 比较对象集是否相等
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public bool Equals(TakeoutDataEntity x, TakeoutDataEntity y)
		{
			return x.OrderID.Equals(y.OrderID) && x.Platform == y.Platform;
		}

		/// <summary>
		/// 获得哈希码
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public int GetHashCode(TakeoutDataEntity obj)
		{
			// Hashes the concatenation of OrderID and the enum name of Platform, which matches the
			// pair compared in Equals. For example, OrderID "123" on platform P hashes the string
			// "123P".
			return (obj.OrderID + obj.Platform.ToString()).GetHashCode();
		}


		#endregion

	}

	
	/// <summary>
	/// 代付相关属性
	/// </summary>
	public class OrderPtExtraData
	{
		/// <summary>
		/// 当前订单Info
		/// </summary>
		public OrderPtExtraDataOrder CurOrderInfo { get; set; }

		/// <summary>
		/// 组内订单信息
		/// </summary>
		public List<OrderPtExtraDataOrder> GroupOrders { get; set; }
	}

	/// <summary>
	/// 代付-订单属性
	/// </summary>
	public class OrderPtExtraDataOrder
	{
		/// <summary>
		/// 订单Id
		/// </summary>
		public long OrderId { get; set; }

		/// <summary>
		/// 组内身份（GATHERER-负责汇总下单，CONTRIBUTOR-已参与组团支付的成员）
		/// </summary>
		public string GatherRole { get; set; }
		/// <summary>
		/// 当日序号
		/// </summary>
		public int DaySn { get; set; }

		/// <summary>
		/// 订单总价
		/// </summary>
		public decimal TotalPrice { get; set; }

		/// <summary>
		/// 备注
		/// </summary>
		public string Description { get; set; }
	}
	
	/// <summary>
	/// 外卖折扣对象
	/// </summary>
	[Serializable]
	public class TakeoutDiscountEntity:BaseEntity
	{
		//订单Id
		public string OrderID { get; set; }
		//折扣名称
		public string DiscountName { get; set; }
		//折扣金额
		public decimal DiscountAmount { get; set; }

		//外卖订单折扣优惠扩展属性
		public WaimaiDiscountExtendEntity WaiMaiDiscountExtend { get; set; }
	}

	/// <summary>
	/// 外卖支付方式对象
	/// </summary>
	[Serializable]
	public class TakeoutPaymentWayEntity : BaseEntity
	{
		//订单Id
		public string OrderID { get; set; }
		//付款方式名称
		public string PaymentWayName { get; set; }
		//付款金额
		public decimal Amount { get; set; }

	}

	/// <summary>
	/// 外卖单品对象
	/// </summary>
	[Serializable]
	public class TakeoutProductEntity : BaseEntity
	{
		//外卖订单ID
		public string OrderID { get; set; }
		//订单行项目ID
		public string OrderItemID { get; set; }
		//商品编码
		public string ProductNo { get; set; }
		//商品名称
		public string ProductName { get; set; }
		//单位
		public string Unit { get; set; }
		//外卖品类名称
		public string ProductTypeName { get; set; }
		//数量
		public decimal Qty { get; set; }
		//外卖菜品规格成本金额
		public decimal Cost { get; set; }
		//外卖菜品促销金额
		public decimal PmtFee { get; set; }

		//外卖菜品券金额
		public decimal CouponFaceValue { get; set; }
		//单价
		public decimal Price { get; set; }
		//原价
		public decimal MaxPrice { get; set; }
		//外卖菜品合计
		public decimal Total { get; set; }
		//外卖订单单品优扩展
		public WaimaiOrderItemExtendEntity WaiMaiOrderItemExtend { get; set; }
		//特殊属性
		public string GoodsProperty { get; set; }
	}

	/// <summary>
	/// 饿了么零售扩展属性
	/// </summary>
	public class ElemeRetailExtendEntity
	{
		/// <summary>
		/// 退款订单号
		/// </summary>
		public string refund_order_id { get; set; }
	}

	/// <summary>
	/// 外卖活动信息
	/// </summary>
	[Serializable]
	public class WaimaiActivityItemEntity : BaseEntity
	{
		/// <summary>
		/// 活动类型
		/// </summary>
		public string type { get; set; }
		/// <summary>
		/// 平台承担的部分，目前仅适用代付能力                     
		/// </summary>
		public decimal platformPart { get; set; }
		/// <summary>
		/// 商家承担的部分，目前仅适用代付能力    
		/// </summary>
		public decimal restaurantPart { get; set; }
		/// <summary>
		/// 减免金额    
		/// </summary>
		public decimal reduceFee { get; set; }
		/// <summary>
		/// 美团承担的部分，目前仅适用代付能力
		/// </summary>
		public decimal familyPart { get; set; }

		/// <summary>
		/// 参与方详情
		/// </summary>
		public List<WaimaiOrderPartiesPartItemEntity> orderAllPartiesPartList { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string remark { get; set; }

	}

	/// <summary>
	/// 外卖平台优惠扩展属性
	/// </summary>
	[Serializable]
	public class WaimaiDiscountExtendEntity : BaseEntity
	{
		/// <summary>
		/// 优惠类型
		/// </summary>
		public string Type { get; set; }
		/// <summary>
		/// 平台承担的优惠部分，目前仅适用代付能力         
		/// </summary>
		public decimal PlatformPart { get; set; }
		/// <summary>
		/// 商家承担的优惠部分，目前仅适用代付能力
		/// </summary>
		public decimal RestaurantPart { get; set; }
		/// <summary>
		/// 美团承担的优惠部分，目前仅适用代付能力
		/// </summary>
		public decimal FamilyPart { get; set; }
		/// <summary>
		/// 参与方详情
		/// </summary>
		public List<WaimaiOrderPartiesPartItemEntity> OrderAllPartiesPartList { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark { get; set; }
	}

	/// <summary>
	/// 外卖扩展属性
	/// </summary>
	[Serializable]
	public class WaimaiExetendEntity : BaseEntity
	{
		/// <summary>
		/// 订单顺序号
		/// </summary>
		public string orderIdView { get; set; }
		/// <summary>
		/// 订单备注
		/// </summary>
		public string remark { get; set; }
		/// <summary>
		/// 详细送餐地址
		/// </summary>
		public string address { get; set; }
		/// <summary>
		/// 收货人姓名
		/// </summary>
		public string customerName { get; set; }
		/// <summary>
		/// 客户电话
		/// </summary>
		public List<string> customerPhone { get; set; }
		/// <summary>
		/// 配送地址
		/// </summary>
		public string deliveryPoiAddress { get; set; }
		/// <summary>
		/// 配送方电话
		/// </summary>
		public string deliverPhone { get; set; }
		/// <summary>
		/// 创建时间
		/// </summary>
		public string createdTime { get; set; }
		/// <summary>
		/// 生效时间
		/// </summary>
		public string activeTime { get; set; }
		/// <summary>
		/// 配送费
		/// </summary>
		public decimal deliverFee { get; set; }
		/// <summary>
		/// 商家配送补贴
		/// </summary>
		public decimal merchantDeliverySubsidy { get; set; }
		/// <summary>
		/// 配送时间
		/// </summary>
		public string deliverTime { get; set; }
		/// <summary>
		/// 配送类型编码
		/// </summary>
		public string deliveryTypeCode { get; set; }
		/// <summary>
		/// 配送方式（取值为1：送货上门 0：到店自取）
		/// </summary>
		public int pickType { get; set; }
		/// <summary>
		/// 是否是三方配送(true：是 false：否)
		/// </summary>
		public string isThirdDeliver { get; set; }
		/// <summary>
		/// 纳税人识别号
		/// </summary>
		public string taxpayerId { get; set; }
		/// <summary>
		/// 是否开发票(0：不开， 1：开票)
		/// </summary>
		public string hasInvoiced { get; set; }
		/// <summary>
		/// 门店ID（平台提供的门店编码）
		/// </summary>
		public string shopId { get; set; }
		/// <summary>
		/// ERP存储的门店编码
		/// </summary>
		public string erpShopId { get; set; }
		/// <summary>
		/// 门店名称
		/// </summary>
		public string shopName { get; set; }
		/// <summary>
		/// 当日序号
		/// </summary>
		public string daySn { get; set; }
		/// <summary>
		/// 用户ID
		/// </summary>
		public string userId { get; set; }
		/// <summary>
		/// 订单所有金额的求和，折扣之前的总价
		/// </summary>
		public decimal totalPrice { get; set; }
		/// <summary>
		/// 参与活动之前的原价
		/// </summary>
		public decimal originalPrice { get; set; }
		/// <summary>
		/// 是否是预订单
		/// </summary>
		public bool book { get; set; }
		/// <summary>
		/// 是否已付款
		/// </summary>
		public string onlinePaid { get; set; }
		/// <summary>
		/// 是否是百度外卖的订单（true：是 false：否）
		/// </summary>
		public string isBaiduWaimai { get; set; }
		/// <summary>
		/// 收件人电话
		/// </summary>
		public List<string> consigneePhones { get; set; }
		/// <summary>
		/// 订单状态
		/// </summary>
		public string orderState { get; set; }
		/// <summary>
		/// 订单原始状态
		/// </summary>
		public string originalState { get; set; }
		/// <summary>
		/// 订单退款状态
		/// </summary>
		public string refundState { get; set; }
		/// <summary>
		/// 订单原始退款状态
		/// </summary>
		public string originalRefundState { get; set; }
		/// <summary>
		/// 会员配送费优惠
		/// </summary>
		public decimal vipDeliveryFeeDiscount { get; set; }
		/// <summary>
		/// 是否降级（true：降级。一般来说降级的条件是门店不存在）
		/// </summary>
		public bool downgraded { get; set; }
		/// <summary>
		/// 门店订单详情明细
		/// </summary>
		public List<WaimaiOrderDetailItemEntity> details { get; set; }
		/// <summary>
		/// 订单优惠信息
		/// </summary>
		public List<WaimaiActivityItemEntity> activities { get; set; }
		/// <summary>
		/// 饿了么餐厅实收（成交价格-平台佣金）
		/// </summary>
		public decimal income { get; set; }
		/// <summary>
		/// 饿了么平台服务费比例
		/// </summary>
		public decimal serviceRate { get; set; }
		/// <summary>
		/// 饿了么平台服务费，平台服务费计费基数×饿了么平台服务费比例
		/// </summary>
		public decimal serviceFee { get; set; }
		/// <summary>
		/// 饿了么菜盒费
		/// </summary>
		public decimal packageFee { get; set; }
		/// <summary>
		/// 总共优惠的金额
		/// </summary>
		public decimal activityTotal { get; set; }
		/// <summary>
		/// 饿了么承担
		/// </summary>
		public decimal platformPart { get; set; }
		/// <summary>
		/// 商家承担
		/// </summary>
		public decimal shopPart { get; set; }

		/// <summary>
		/// 外卖订单扩展属性-修改配送时间备注
		/// </summary>
		public string modifyDeliveryTimeRemark { get; set; }

		/// <summary>
		/// 外卖订单扩展属性-来往平台
		/// </summary>
		public string FromName { get; set; }
	}

	/// <summary>
	/// 外卖配料信息
	/// </summary>
	[Serializable]
	public class WaimaiIngredientItemEntity : BaseEntity
	{
		/// <summary>
		/// 配料ERP的编码
		/// </summary>
		public string skuCode { get; set; }
		/// <summary>
		/// 配料名称
		/// </summary>
		public string name { get; set; }

	}

	/// <summary>
	/// 外卖属性集合
	/// </summary>
	[Serializable]
	public class WaimaiNameValueAttrEntity : BaseEntity
	{
		/// <summary>
		/// 属性集合名称，比如规格、属性、配料等
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// 属性集合的值
		/// </summary>
		public string value { get; set; }
	}

	/// <summary>
	/// 外卖订单详情信息
	/// </summary>
	[Serializable]
	public class WaimaiOrderDetailItemEntity : BaseEntity
	{
		/// <summary>
		/// 订单ID
		/// </summary>
		public string OrderID { get; set; }
		/// <summary>
		/// 命名为“单品”和后台套餐区分
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// 品类类型
		/// </summary>
		public string type { get; set; }
		/// <summary>
		/// 明细内容
		/// </summary>
		public List<WaimaiProductDetailItemEntity> detailItems { get; set; }
	}

	/// <summary>
	/// 外卖订单单品扩展属性
	/// </summary>
	[Serializable]
	public class WaimaiOrderItemExtendEntity : BaseEntity
	{
		/// <summary>
		/// 外卖商品品类名称
		/// </summary>
		public string WaiMaiCateName { get; set; }
		/// <summary>
		/// 外卖商品品类类型名称
		/// </summary>
		public string WaiMaiCateType { get; set; }
		/// <summary>
		/// 门店商品ID（平台）
		/// </summary>
		public string DishId { get; set; }
		/// <summary>
		/// 门店商品SKUID（平台）
		/// </summary>
		public string SkuId { get; set; }
		/// <summary>
		/// 规格码（ERP方规格码）
		/// </summary>
		public string ErpDishCodeP { get; set; }
		/// <summary>
		/// 商品名称
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// 商品品类的ID
		/// </summary>
		public int CategoryId { get; set; }
		/// <summary>
		/// 商品的单价
		/// </summary>
		public decimal Price { get; set; }
		/// <summary>
		/// 商品的数量
		/// </summary>
		public int Quantity { get; set; }
		/// <summary>
		/// 总金额
		/// </summary>
		public decimal Total { get; set; }
		/// <summary>
		/// 商品详情的属性和商品详情算做一个属性，比如口味属性
		/// </summary>
		public List<WaimaiNameValueAttrEntity> NewSpecs { get; set; }
		/// <summary>
		/// 商品属性数组，比如规格、属性、配料等
		/// </summary>
		public List<WaimaiNameValueAttrEntity> Attributes { get; set; }
		/// <summary>
		/// 商品的外部编码
		/// </summary>
		public string ExtendCode { get; set; }
		/// <summary>
		/// 商品的条形码
		/// </summary>
		public string BarCode { get; set; }
		/// <summary>
		/// 菜品重量
		/// </summary>
		public decimal Weight { get; set; }
		/// <summary>
		/// 通过用户价格计算，用于和总价对比（返回的总价和商品的单价相乘-减去优惠）
		/// </summary>
		public decimal UserPrice { get; set; }
		/// <summary>
		/// 商家设置的商品价格（售价>原价）
		/// </summary>
		public decimal ShopPrice { get; set; }
		/// <summary>
		/// 零售菜品ID
		/// </summary>
		public int VfoodId { get; set; }
		/// <summary>
		/// 配料数组
		/// </summary>
		public List<WaimaiIngredientItemEntity> Ingredients { get; set; }
		/// <summary>
		/// 打包盒的数量
		/// </summary>
		public int BoxNum { get; set; }
		/// <summary>
		/// 单个打包盒的价格
		/// </summary>
		public decimal BoxPrice { get; set; }
		/// <summary>
		/// 组合商品名称
		/// </summary>
		public string PackageGoodsName { get; set; }


	}

	/// <summary>
	/// 外卖订单参与方对象
	/// </summary>
	[Serializable]
	public class WaimaiOrderPartiesPartItemEntity : BaseEntity
	{
		/// <summary>
		/// 参与方名称
		/// </summary>
		public string partName { get; set; }
		/// <summary>
		/// 承担金额
		/// </summary>
		public decimal partAmount { get; set; }

	}

	/// <summary>
	/// 外卖订单菜品扩展属性
	/// </summary>
	[Serializable]
	public class WaimaiProductDetailItemEntity : BaseEntity
	{
		/// <summary>
		/// 商品ID
		/// </summary>
		public string id { get; set; }
		/// <summary>
		/// 门店商品SKUID（平台）
		/// </summary>
		public string skuId { get; set; }
		/// <summary>
		/// 规格码（ERP方规格码）
		/// </summary>
		public string erpDishCode { get; set; }
		/// <summary>
		/// 商品名称
		/// </summary>
		public string name { get; set; }
		/// <summary>
		/// 商品品类的ID
		/// </summary>
		public int categoryId { get; set; }
		/// <summary>
		/// 商品的单价
		/// </summary>
		public decimal price { get; set; }
		/// <summary>
		/// 商品的数量
		/// </summary>
		public int quantity { get; set; }
		/// <summary>
		/// 总金额
		/// </summary>
		public decimal total { get; set; }
		/// <summary>
		/// 商品详情的属性和商品详情算做一个属性，比如口味属性
		/// </summary>
		public List<WaimaiNameValueAttrEntity> newSpecs { get; set; }
		/// <summary>
		/// 商品属性数组，比如规格、属性、配料等
		/// </summary>
		public List<WaimaiNameValueAttrEntity> attributes { get; set; }
		/// <summary>
		/// 商品的外部编码
		/// </summary>
		public string extendCode { get; set; }
		/// <summary>
		/// 商品的条形码
		/// </summary>
		public string barCode { get; set; }
		/// <summary>
		/// 菜品重量
		/// </summary>
		public decimal weight { get; set; }
		/// <summary>
		/// 通过用户价格计算，用于和总价对比（返回的总价和商品的单价相乘-减去优惠）
		/// </summary>
		public decimal userPrice { get; set; }
		/// <summary>
		/// 商家设置的商品价格（售价>原价）
		/// </summary>
		public decimal shopPrice { get; set; }
		/// <summary>
		/// 零售菜品ID
		/// </summary>
		public int vfoodId { get; set; }
		/// <summary>
		/// 配料数组
		/// </summary>
		public List<WaimaiIngredientItemEntity> ingredients { get; set; }
		/// <summary>
		/// 打包盒的数量
		/// </summary>
		public int boxNum { get; set; }
		/// <summary>
		/// 单个打包盒的价格
		/// </summary>
		public decimal boxPrice { get; set; }

	}

	/// <summary>
	/// 商城扩展属性
	/// </summary>
	[Serializable]
	[Table("MallExtend")]
	public class MallExtendEntity : BaseEntity
	{
		/// <summary>
		/// 订单ID
		/// </summary>
		public string OrderId { get; set; }
		/// <summary>
		/// 单据号
		/// </summary>
		public string BillNumber { get; set; }
		/// <summary>
		/// 付款状态（0-待付款，10-已付款，20-付款失败）
		/// </summary>
		public int PayState { get; set; }
		/// <summary>
		/// 付款状态名称
		/// </summary>
		public string PayStateName { get; set; }
		/// <summary>
		/// 支付类型（0线下支付，1微信支付，10支付宝支付，20储值卡支付）
		/// </summary>
		public int PayType { get; set; }
		/// <summary>
		/// 支付类型名（0线下支付，1微信支付，10支付宝支付，20储值卡支付）
		/// </summary>
		public string PayTypeName { get; set; }
		/// <summary>
		/// 配送方式(1.到店自取,10.付款后配送)
		/// </summary>
		public int DeliveryMode { get; set; }
		/// <summary>
		/// 配送方式名（1-到店自取，10-付款后配送）
		/// </summary>
		public string DeliveryModeName { get; set; }
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark { get; set; }
		/// <summary>
		/// 分销类型（0-直销, 10-总代理分销，20-零级分销，30-初级分销，40-中级分销，50-高级分销）
		/// </summary>
		public int MallType { get; set; }
		/// <summary>
		/// 用户ID
		/// </summary>
		public long MemberUserId { get; set; }
		/// <summary>
		/// 用户姓名
		/// </summary>
		public string MemberUserName { get; set; }
		/// <summary>
		/// 会员卡号
		/// </summary>
		public string CardNumber { get; set; }
		/// <summary>
		/// 赠送积分
		/// </summary>
		public int GiftPoint { get; set; }
		/// <summary>
		/// 核销码(即自提识别码)
		/// </summary>
		public string DeliveryCode { get; set; }
		/// <summary>
		/// 订单状态码
		/// </summary>
		public int OrderState { get; set; }
		/// <summary>
		/// 订单状态名
		/// </summary>
		public string OrderStateName { get; set; }
		/// <summary>
		/// 退货原因
		/// </summary>
		public string BackReason { get; set; }
		/// <summary>
		/// 是否拼团订单
		/// </summary>
		public bool IsGroupPurchaseOrder { get; set; }
		/// <summary>
		/// 配送时间
		/// </summary>
		[NotMapped]
		public MallDeliveryTimesEntity DeliveryTimes { get; set; }
	}

	/// <summary>
	/// 全城通扩展属性
	/// </summary>
	[Serializable]
	[Table("QCTExetend")]
	public class QCTExetendEntity : BaseEntity
	{
		//订单
		public string OrderID { get; set; }
		//所有者ID(供应商ID)
		public string OwnerID { get; set; }
		//所有者类型
		public string OwnerType { get; set; }
		//用户ID(销售员ID)
		public string UserID { get; set; }
		//用户类型
		public string UserType { get; set; }
		//用户编码(销售员番号)
		public string UserCode { get; set; }
		//用户名称(销售员姓名)
		public string UserName { get; set; }
		//用户身份证(销售员身份证号)
		public string UserIdCard { get; set; }
		//商品件数
		public string ItemsQty { get; set; }
		//支付状态 (0 待付款  1 已支付  2 付款失败  3 退款)
		public string PayStatus { get; set; }
		//卖家备注
		public string SellerMemo { get; set; }
		//付款方式
		public string PayMent { get; set; }
		//授信付款状态
		public string PayCreditStatus { get; set; }
		//授信付款方式ID
		public string PayMannerID { get; set; }
		//企业税号
		public string Taxcompany { get; set; }
		//订单支付时间
		public string PayedDateTime { get; set; }
		//配送状态(0 待付款  1 已付款  2-已配货 3-已出库 4-已发货  5-配送中 6-已签收)
		public string LogicStatus { get; set; }
		//物流公司编码
		public string DlyCorpCode { get; set; }
		//物流公司名称
		public string DlyCorpName { get; set; }
		//物流单号
		public string Waybill { get; set; }
		//所属业务人员ID(所属业务人员番号)
		public string SalesmanID { get; set; }
		//所属业务人员手机
		public string SalesmanMobile { get; set; }
		//所属业务人员姓名
		public string SalesmanName { get; set; }
		//退单状态
		public string IsRefund { get; set; }
		//支付回调流水号
		public string PayCallbackNumber { get; set; }
		//仓库ID
		public string StorageId { get; set; }

		/// <summary>
		/// 门店属性
		/// </summary>
		[NotMapped]
		public QCTShopEntity Shop { get; set; }

	}

	/// <summary>
	/// 数据库-全城通门店属性对象
	/// </summary>
	[Serializable]
	[Table("QCTShop")]
	public class QCTShopEntity:BaseEntity
	{
		//订单ID
		public string OrderID { get; set; }
		//门店ID
		public string ShopID { get; set; }
		//门店编码
		public string ShopNO { get; set; }
		//门店名称
		public string ShopName { get; set; }
		//门店核销码
		public string VerificationCode { get; set; }
		//配送方式 2-送货上门 3-仅自提
		public string DistributionTypeID { get; set; }
	}

	/// <summary>
	/// 外卖平台类型标记
	/// </summary>
	public class TakeoutTypeAttribute : Attribute
	{
		/// <summary>
		/// 内部平台类型
		/// </summary>
		public InsidePlatformTypeEnum PlatformType { get; set; }
		/// <summary>
		/// 外卖类型
		/// </summary>
		public string TakeoutName { get; set; }
		/// <summary>
		/// 配送类型
		/// </summary>
		public TakeoutTypeEnum TakeoutType { get; set; }

		/// <summary>
		/// A parameterless constructor lets the attribute be used with named properties only.
		/// </summary>
		public TakeoutTypeAttribute() { }
		/// <summary>
		/// Sets all three properties at once, in the order platform, name, type.
		/// </summary>
		public TakeoutTypeAttribute(InsidePlatformTypeEnum platform,string name,TakeoutTypeEnum type)
		{
			this.PlatformType = platform;
			this.TakeoutName = name;
			this.TakeoutType = type;
			
		}
	}

	/// <summary>
	/// 门店外卖设置配置
	/// </summary>
	public  class WaiMaiDistributionSettingEntity 
	{
		/// <summary>
		/// 门店ID
		/// </summary>
		public long StoreId { get; set; }


		#region 外卖平台

		/// <summary>
		/// 商城
		/// </summary>
		public bool IsMall { get; set; }
		/// <summary>
		/// 美团平台
		/// </summary>
		public bool IsMeiTuan { get; set; }
		/// <summary>
		/// 饿了么平台
		/// </summary>
		public bool IsEleme { get; set; }
		/// <summary>
		/// 饿了么零售开平台
		/// </summary>
		public bool IsElemeRetail { get; set; }
		/// <summary>
		/// 美团闪购平台
		/// </summary>
		public bool IsMeiTuanShanGou { get; set; }
		#endregion
		
	}

	#region 配重服务


	/// <summary>
	/// 配重服务
	/// </summary>
	
	public class DahuaTransmitEntity {
		/// <summary>
		/// 类型-1P
		/// </summary>
		public string Pla1 { get; set; } = "1P";
		/// <summary>
		/// 固定常量
		/// </summary>
		public string Plu { get; set; } = "00000";
		/// <summary>
		/// 传入码
		/// </summary>
		public string ProductCode { get; set; } = new string('0', 7);
		/// <summary>
		/// 价格码
		/// </summary>
		public string Price { get; set; } = new string('0', 6);
		/// <summary>
		/// model-传0
		/// </summary>
		public string Model { get; set; } = "0";
		/// <summary>
		/// 打印信息1-传0,0
		/// </summary>
		public string TInfo1 { get; set; } = "00";
		/// <summary>
		/// 打印信息2
		/// </summary>
		public string TInfo2 { get; set; } = "00";
		/// <summary>
		/// 打印信息3 
		/// </summary>
		public string TInfo3 { get; set; } = "00";
		/// <summary>
		/// 保质期--固定0
		/// </summary>
		public string TermOfValidity { get; set; } = "000";
		/// <summary>
		/// 门店编码
		/// </summary>
		public string StoreCode { get; set; } = "22";
		/// <summary>
		/// 填充域2
		/// </summary>
		public string Pla2 { get; set; } = "00";
		/// <summary>
		/// 填充域3
		/// </summary>
		public string Pla3 { get; set; } = new string('0', 13);
		/// <summary>
		/// 电子秤皮数
		/// </summary>
		public string Tare { get; set; } = new string('0', 5);
		/// <summary>
		/// 标题码
		/// </summary>
		public string TitleCode { get; set; } = "00";
		/// <summary>
		/// 占位域
		/// </summary>
		public string Pla4 { get; set; } = new string('0', 26);
		/// <summary>
		/// 商品名称
		/// </summary>
		public string ProductName { get; set; } = "##";
		/// <summary>
		/// 备注1
		/// </summary>
		public string Remark1 { get; set; } = "##";
		/// <summary>
		/// 备注2
		/// </summary>
		public string Remark2 { get; set; } = "##";
		/// <summary>
		/// 返回数组串
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Fields are joined with no separators or padding, so the order of these appends fixes
			// where each field sits. Every value must already have its expected width. With
			// defaults, the part up to Pla4 is 2+6+7+6+1+2+2+2+3+2+2+13+5+2+26 = 81 characters.
			StringBuilder content = new StringBuilder();
			content.Append(Pla1);
			// Appends an extra "A" after Plu, so Plu itself must not already carry that last "A".
			content.Append((Plu + "A"));
			content.Append(ProductCode);
			content.Append(Price);
			content.Append(Model);
			content.Append(TInfo1);
			content.Append(TInfo2);
			content.Append(TInfo3);
			content.Append(TermOfValidity);
			content.Append(StoreCode);
			content.Append(Pla2);
			content.Append(Pla3);
			content.Append(Tare);
			content.Append(TitleCode);
			content.Append(Pla4);
			// A char added to a string concatenates, giving "##" + ProductName. With the default
			// "##" this emits "####".
			content.Append(('#' + ('#' + ProductName)));
			content.Append(Remark1);
			content.Append(Remark2);
			return content.ToString();
		}
	}

	#region 公共配置

	/// <summary>
	/// 公共配置
	/// </summary>
	[Serializable]
	[Table("TransmitCommonConfig")]
	public class TransmitCommonConfigEntity : BaseEntity
	{
		/// <summary>
		/// 数据类型
		/// </summary>
		public BarCodeTypeEnum BarCodeType { get; set; }
		/// <summary>
		/// PLU和商品编码是否相同
		/// </summary>
		public bool IsPLUCodeEqProductCode { get; set; } = true;
		/// <summary>
		/// 传秤集合
		/// </summary>
		[NotMapped]
		public List<TransmitEntity> TransmitDatas { get; set; }
	}

	#endregion

	#region 传秤配置

	/// <summary>
	/// 传秤配置
	/// </summary>
	[Serializable]
	[Table("TransmitConfig")]
	public class TransmitConfigEntity : BaseEntity
	{
		/// <summary>
		/// 设备名称
		/// </summary>
		public string DeviceName
		{
			// An empty or null name falls back to the Description attribute of DeviceType. A name
			// set to "" therefore shows the type description.
			get { 
				if (string.IsNullOrEmpty(_deviceName))
					return DeviceType.GetEnumAttribute<DescriptionAttribute>().Description;
				else
					return _deviceName;
			}
			set { _deviceName = value; }
		}

		/// <summary>
		/// Starts empty so DeviceName shows the device type description until a name is set.
		/// </summary>
		private string _deviceName = string.Empty;

		/// <summary>
		/// 设备类型
		/// </summary>
		public TransmitTypeEnum DeviceType { get; set; }


		/// <summary>
		/// 型号
		/// </summary>
		public string DeviceModel { get; set; }

		/// <summary>
		/// 设备ip
		/// </summary>
		public string DeviceIP { get; set; }

		/// <summary>
		/// 设备端口
		/// </summary>
		public string DevicePort { get; set; }

		/// <summary>
		/// PLU长度
		/// </summary>
		public int PLULenth { get; set; } = 4;

		/// <summary>
		/// 条码标签编号
		/// </summary>
		public string LabelCode { get; set; }

		/// <summary>
		/// 启用状态
		/// </summary>
		public bool IsTransmit { get; set; } = true;

		/// <summary>
		/// 公共配置
		/// </summary>
		[NotMapped]
		public TransmitCommonConfigEntity CommonConfig { get; set; }
	}

	/// <summary>
	/// 传秤数据
	/// </summary>
	[Serializable]
	[Table("TransmitDataInfo")]
	public class TransmitEntity : BaseEntity
	{

		/// <summary>
		/// 规格ID
		/// </summary>
		public long StandardId { get; set; }

		/// <summary>
		/// PLU
		/// </summary>
		public string PLUCode { get; set; }

		/// <summary>
		/// 打印的商品码
		/// </summary>
		public string TransmitProductCode { get; set; }

	}

	/// <summary>
	/// 传秤需求临时对象
	/// </summary>
	public class TransmitShowEntity
	{
		/// <summary>
		/// 规格ID
		/// </summary>
		public long StandardId { get; set; }

		/// <summary>
		/// 分类ID
		/// </summary>
		public long CategoryId { get; set; }

		/// <summary>
		/// 品牌名称
		/// </summary>
		public string BrandName { get; set; }

		/// <summary>
		/// 商品名称
		/// </summary>
		public string ProductName { get; set; }

		/// <summary>
		/// PLU
		/// </summary>
		public string PLU { get; set; }

		/// <summary>
		/// 条码
		/// </summary>
		public string BalanceCode { get; set; }

		/// <summary>
		/// 商品条码
		/// </summary>
		public string ProductCode { get; set; }

		/// <summary>
		/// 条码
		/// </summary>
		public string BarCode { get; set; }

		/// <summary>
		/// 规格名称
		/// </summary>
		public string StandardName { get; set; }

		/// <summary>
		/// 销售价
		/// </summary>
		public decimal Price { get; set; }

		/// <summary>
		/// 商品方式
		/// </summary>
		public int ProductType { get; set; }

		/// <summary>
		/// 当前要处理的PLU
		/// </summary>
		public string HandlePLUCode { get; set; }

		/// <summary>
		/// 当前要处理的条码
		/// </summary>
		public string HandleBalanceCode { get; set; }
	}

	/// <summary>
	/// 比较器
	/// </summary>
	public class TransmitShowComparer : IEqualityComparer<TransmitShowEntity>
    {
		public bool Equals(TransmitShowEntity x, TransmitShowEntity y)
		{
			// A null on either side is never equal, even when both are null.
			if (x == null)
			{
				return false;
			}
			if (y == null)
			{
				return false;
			}
			// StandardId is the only compared field. The hash in GetHashCode uses the same field,
			// so the two stay consistent.
			if (x.StandardId != y.StandardId)
				return false;
			return true;
		}

		public int GetHashCode(TransmitShowEntity obj)
		{
			// Must stay in step with Equals. Hashing any other field would split rows that Equals
			// treats as equal.
			return obj.StandardId.GetHashCode();
		}
	}
	#endregion

	#endregion
}
