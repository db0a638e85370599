using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 会员消费次卡请款详情
    /// </summary>
    public class BuyTallyCardConsumeResponse
    {
        /// <summary>
        /// 会员userid
        /// </summary>
        public long MemberUserId { get; set; }
        
        /// <summary>
        /// 会员消费次卡记录ID
        /// </summary>
        public long CounterCardConsumeRecordId { get; set; }
    }
    /// <summary>
    /// 会员消费次卡疗程
    /// </summary>
    public class BuyTallyCardProductsResponse
    {
        /// <summary>
        /// 会员消费次卡疗程表id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 会员消费次卡ID
        /// </summary>
        public long CounterCardId { get; set; }
        /// <summary>
        /// 商品规格ID
        /// </summary>
        public long ProductStandardId { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 次数
        /// </summary>
        public decimal Times { get; set; }
        /// <summary>
        /// 基础零售价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 基础零售价金额
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 商品拼音码
        /// </summary>
        public string ProductPyCode { get; set; }
        /// <summary>
        /// 商品规格名称
        /// </summary>
        public string ProductStandardName { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice { get; set; }
        /// <summary>
        /// 会员零售价，-1会员不参与
        /// </summary>
        private decimal? _memberPrice = 0m;
        /// <summary>
        /// 会员零售价，-1会员不参与
        /// </summary>
        public decimal? MemberPrice
        {
            // Returns whatever the setter stored, so reading never yields null once the object is
            // built: the field starts at zero and the setter replaces null with a sentinel.
            get
            {
                // A value of -1 means the member price does not apply to this item; callers must
                // test for -1 before using this as a price, or a member would be charged a
                // negative amount.
                return _memberPrice;
            }
            // The setter is the only path that maps a missing price to the sentinel, so
            // deserializers that write the field directly would bypass it.
            set
            {
                // A null from the server is treated as no member price rather than zero. Storing
                // zero here would make the item free for members, so a large sentinel is used
                // instead.
                if (!value.HasValue)
                {
                    // int.MaxValue converted to decimal is 2147483647, far above any real retail
                    // price, so a minimum-price comparison between retail and member price picks
                    // the retail price. Code that shows or totals this value must exclude the
                    // sentinel, or it will print or add a price in the billions.
                    _memberPrice = Convert.ToDecimal(int.MaxValue);
                }
                else
                {
                    // Non-null values, including the -1 "not participating" marker and zero, are
                    // stored as given with no range check.
                    _memberPrice = value;
                }
            }
        }
        /// <summary>
        /// 商品属性，0非卡券、1耗材、2普通卡、3折扣卡、4时效卡
        /// </summary>
        public int ProductAttribute { get; set; }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string Spec { get; set; }
        /// <summary>
        /// 商品分类id
        /// </summary>
        public long ProductCategoryId { get; set; }
        /// <summary>
        /// 商品分类名称
        /// </summary>
        public string ProductCategoryName { get; set; }
        /// <summary>
        /// 商品分类编号
        /// </summary>
        public string ProductCategoryCode { get; set; }
        /// <summary>
        /// 商品品牌ID
        /// </summary>
        public long BrandId { get; set; }
        /// <summary>
        /// 是否参与会员折扣
        /// </summary>
        public bool IsJoinMemberDiscount { get; set; }
        /// <summary>
        /// 是否参与项目折扣
        /// </summary>
        public bool IsJoinProject { get; set; }
        /// <summary>
        /// 是否允许打折
        /// </summary>
        public bool IsAllowDiscount { get; set; }
        /// <summary>
        /// 是否允许赠送
        /// </summary>
        public bool IsAllowGive { get; set; }
        /// <summary>
        /// 是否允许改价
        /// </summary>
        public bool IsAllowBargain { get; set; }
        /// <summary>
        /// 是否允许标签打印
        /// </summary>
        public bool IsAllowLabelPrint { get; set; }
        /// <summary>
        /// 是否积分
        /// </summary>
        public bool IsPoint { get; set; }
        /// <summary>
        /// 是否双倍积分
        /// </summary>
        public bool IsDoublePoint { get; set; }
    }
    /// <summary>
    /// 会员开卡信息详情
    /// </summary>
    public class BuyTallyCardsResponse
    {
        /// <summary>
        /// 次卡ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 次卡编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 次卡名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 次卡类型：1、单品类型；2、多品类型
        /// </summary>
        public int CounterCardType { get; set; }  = 1;
        /// <summary>
        /// 分类ID
        /// </summary>
        public long CounterCardCategoryId { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string CounterCardCategoryName { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string CounterCardTypeName { get; set; }
        /// <summary>
        /// 次数
        /// </summary>
        public decimal Times { get; set; }
        /// <summary>
        /// 赠送次数
        /// </summary>
        public int GiftTimes { get; set; }
        /// <summary>
        /// 有效期（0长期有效）
        /// </summary>
        public decimal EffectiveDays { get; set; }
        /// <summary>
        /// 是否允许赠送
        /// </summary>
        public bool IsAllowedGive { get; set; }
        /// <summary>
        /// 是否允许修改金额
        /// </summary>
        public bool IsAllowedUpdateTotal { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 最大补次次数
        /// </summary>
        public decimal MaxAddTimes { get; set; }
        /// <summary>
        /// 规格集合
        /// </summary>
        public List<BuyTallyCardProductsResponse> CounterCardProductStandardList { get; set; }
        /// <summary>
        /// 否生出账
        /// </summary>
        public bool IsNeedCreateBill { get; set; }
    }
    /// <summary>
    /// 消费次卡分类返回值
    /// </summary>
    public class BuyTallyCategoryResponse
    {
        /// <summary>
        /// Category id; ParId points to the parent category's Id, so categories form a tree. Roots
        /// are presumably marked by a ParId with no matching Id, but nothing here enforces that.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Display order among siblings; nothing here sorts by it, so consumers must order the list
        /// themselves.
        /// </summary>
        public long Sort { get; set; }
        /// <summary>
        /// Id of the parent category; with Id this forms the category tree, and a cycle here would
        /// loop any recursive walk.
        /// </summary>
        public long ParId { get; set; }
        /// <summary>
        /// Parent category name copied alongside ParId; it is not kept in sync if the parent is
        /// renamed after the response is received.
        /// </summary>
        public string PIdName { get; set; }
        /// <summary>
        /// Category code as issued by the back office; no uniqueness is checked on the client.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Display name of the category.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Pinyin shortcut used for keyword search on the till; it may be null when the back office
        /// has none.
        /// </summary>
        public string PinYinCode { get; set; }
    }
    /// <summary>
    /// 储值卡商品列表返回值
    /// </summary>
    public class MemberClientDepositProductListResponse
    {
        /// <summary>
        /// 会员储卡值数量
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 会员储值卡列表数组
        /// </summary>
        public List<MemberClientDepositProductDetailResponse> Items { get; set; }
    }
    /// <summary>
    /// 储值卡单项商品返回值
    /// </summary>
    public class MemberClientDepositProductDetailResponse: IEquatable<MemberClientDepositProductDetailResponse>
    {
        /// <summary>
        /// 商品条码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 商品属性（0、标准商品；1、称重商品）
        /// </summary>
        public int ProductAttribute { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 商品规格ID
        /// </summary>
        public long ProductStandardId { get; set; }
        /// <summary>
        /// 商品规格名称
        /// </summary>
        public string ProductStandardName { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 已消费数量
        /// </summary>
        public decimal SulQty { get; set; }
        /// <summary>
        /// 单项数量
        /// </summary>
        public decimal OutQty { get; set; }
        /// <summary>
        /// 批号生产日期到期日期分组id
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }
        /// <summary>
        /// 批号组
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 生产日期可在消费次卡编辑窗口使用此对象对生产日期赋值
        /// </summary>
        public DateTime? ProductionDate { get; set; }
        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// 比较两单项是否一致
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(MemberClientDepositProductDetailResponse other)
        {
            // A null other is never equal. This also makes Equals safe to call from collections
            // that pass null.
            if (other == null)
            {
                return false;
            }
            // Identity is the product standard plus its batch fields. ProductId, ProductCode,
            // names and quantities are ignored, so two lines with different Qty or SulQty still
            // compare equal and can be merged as one.
            if (ProductStandardId != other.ProductStandardId)
            {
                return false;
            }
            // Null batch group equals null, but null differs from any value, so a line without
            // batch grouping never matches a batched one.
            if (BatchNoProductionDutDateMainId != other.BatchNoProductionDutDateMainId)
            {
                return false;
            }
            // Uses ordinal string equality: case and whitespace matter, and a null batch number
            // differs from an empty string.
            if (BatchNo != other.BatchNo)
            {
                return false;
            }
            // Lifted DateTime? comparison: both null counts as equal, and dates differing only by
            // time of day are different.
            if (ProductionDate != other.ProductionDate)
            {
                return false;
            }
            // Same rule as ProductionDate: the full date and time must match, and null only
            // matches null.
            if (DueDate != other.DueDate)
            {
                // Only reached when every batch field matches. GetHashCode and object.Equals are
                // not overridden, so hash-based collections and the non-generic Equals still use
                // reference identity instead of this rule.
                return false;
            }
            // All identity fields match; quantities may still differ between the two instances.
            return true;
        }
    }

    /// <summary>
    /// 会员赊账返回
    /// </summary>
    public class MemberCreditPayResponse
    {
        /// <summary>
        /// 会员赊账记录ID
        /// </summary>
        public long MemberCreditPayId { get; set; }
        /// <summary>
        /// 赊账额
        /// </summary>
        public decimal MemberCreditPayAmount { get; set; }
        /// <summary>
        /// 付款记录ID
        /// </summary>
        public long MemberPayId { get; set; }
        /// <summary>
        /// 充次卡金额
        /// </summary>
        public decimal MemberCardPayAmount { get; set; }
    }
    /// <summary>
    /// 会员赊账数据列表输出
    /// </summary>
    public class MemberCreditUnSettlePayItemResponse
    {
        /// <summary>
        /// 会员赊账数量
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 会员赊账列表
        /// </summary>
        public List<MemberCreditUnSettlePayResponse> Items { get; set; }

        /// <summary>
        /// 会员赊账汇总
        /// </summary>
        public MemberCreditUnSettlePayResponse Sum { get; set; }
    }

    /// <summary>
    /// One unsettled member credit (charge account) entry. The same type also carries the totals
    /// row in MemberCreditUnSettlePayItemResponse.Sum, where the date and bill number hold no
    /// meaningful value.
    /// </summary>
    public class MemberCreditUnSettlePayResponse
    {
        /// <summary>
        /// 消费时间
        /// </summary>
        public DateTime ConsumeDateTime { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 赊账额
        /// </summary>
        public decimal UnSettleAmount { get; set; }

        /// <summary>
        /// 还账额
        /// </summary>
        public decimal SettleAmount { get; set; }
    }
    /// <summary>
    /// 储值卡关联数据
    /// </summary>
    public class MemberDepositPackageCouponResponse
    {
        /// <summary>
        /// 储值卡消费有关优惠卷ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 会员项目包有关优惠卷ID
        /// </summary>
        public long ProjectPackageId { get; set; }
        /// <summary>
        /// 优惠券主档ID
        /// </summary>
        public long CouponId { get; set; }
    }

    /// <summary>
    /// 储值卡消费返回结果
    /// </summary>
    public class MemberDepositPackageResponse
    {
        /// <summary>
        /// 储值卡消费ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        public long Sort { get; set; }
        /// <summary>
        /// 储值卡消费编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 储值卡消费名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 拼音码
        /// </summary>
        public string PyCode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GivenMoney { get; set; }
        /// <summary>
        /// 赠送积分
        /// </summary>
        public decimal GivenPoint { get; set; }
        /// <summary>
        /// 储值卡消费返回结果优惠卷详情
        /// </summary>
        public List<MemberDepositPackageCouponResponse> MemberDepositPackageCouponList { get; set; }
        /// <summary>
        /// 储值卡产生的礼品卡详情
        /// </summary>
        public List<MemberDepositPackageGiftCardResponse> MemberDepositPackageGiftCardList { get; set; }
    }

    /// <summary>
    /// 会员信息返回值
    /// </summary>
    public class MemberPersonListEntity
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// 会员手机号
        /// </summary>
        public string PersonPhone { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// 会员性别0=女、1=男
        /// </summary>
        public int Gender { get; set; }

        /// <summary>
        /// 会员办理的区域ID
        /// </summary>
        public long JoinStoreId { get; set; }

        /// <summary>
        /// 区域名称
        /// </summary>
        public string JoinStoreName { get; set; }

        /// <summary>
        /// 会员卡级别ID
        /// </summary>
        public long MemberCardTypeId { get; set; }

        /// <summary>
        /// 会员级别名称
        /// </summary>
        public string MemberCardTypeName { get; set; }
    }

    /// <summary>
    /// Marked Serializable so a list of member search results can go through binary or deep-copy
    /// serialization. The items' type MemberPersonListEntity is not marked, so such serialization
    /// fails once Items holds any entries.
    /// </summary>
    [Serializable]
    public class MemberPersonEntitys
    {
        /// <summary>
        /// 条目
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 返回值
        /// </summary>
        public List<MemberPersonListEntity> Items { get; set; }
    }

    /// <summary>
    /// 会员积分兑换商品返回值
    /// </summary>
    public class MemberIntegralConvertProductResponse
    {
        /// <summary>
        /// ID主键
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        public long ProjectId { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 商品规格
        /// </summary>
        public string Spec { get; set; }
        /// <summary>
        /// 商品规格ID
        /// </summary>
        public long ProductStandardId { get; set; }
        /// <summary>
        /// 商品规格名称
        /// </summary>
        public string ProductStandardName { get; set; }
        /// <summary>
        /// 消费积分
        /// </summary>
        public decimal ConsumeIntegral { get; set; }
        /// <summary>
        /// 消费差额
        /// </summary>
        public decimal ConsumeAmount { get; set; }
    }
    /// <summary>
    /// One member consumption row. It also serves as the Sum row of MemberPayDetailResponse, where
    /// ConsumTime and BillNumber carry no real value.
    /// </summary>
    public class MemberPayInfoResponse
    {
        /// <summary>
        /// 消费时间
        /// </summary>
        public DateTime ConsumTime { get; set; }

        /// <summary>
        /// 会员类型
        /// </summary>
        public int MemberType { get; set; }

        /// <summary>
        /// 消费类型
        /// </summary>
        public string MemberPayTypeName { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        public decimal ConsumAmount { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 储值卡支付金额
        /// </summary>
        public decimal DepositAmount { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public decimal Point { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GivenMoney { get; set; }
    }

    /// <summary>
    /// Paged member consumption history: Items is the current page, TotalCount the full match
    /// count, and Sum a totals row over all matches.
    /// </summary>
    public class MemberPayDetailResponse
    {
        /// <summary>
        /// 用于输出会员消费汇总
        /// </summary>
        public MemberPayInfoResponse Sum { get; set; }

        /// <summary>
        /// 返回的记录数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 会员消费项目
        /// </summary>
        public List<MemberPayInfoResponse> Items { get; set; }
    }

    /// <summary>
    /// Id of the member payment record created by the server. Zero means no record was returned,
    /// because long defaults to zero.
    /// </summary>
    public class MemberPayResponse
    {
        /// <summary>
        /// 新创建会员消费记录的ID
        /// </summary>
        public long MemberPayId { get; set; }
    }

    /// <summary>
    /// 会员消费积分
    /// </summary>
    public class MemberPointPayResponse
    {
        /// <summary>
        /// 会员消费记录ID
        /// </summary>
        public long MemberPayId { get; set; }
    }

    /// <summary>
    /// 会员支付批次集合
    /// </summary>
    public class MemberPointsPayResponse
    {
        /// <summary>
        /// 项目集合
        /// </summary>
        public long ProjectMasterId { get; set; }
        /// <summary>
        /// 会员支付记录id
        /// </summary>
        public long MemberPayId { get; set; }
        /// <summary>
        /// 支付批次id,同项目集合支付批次相同
        /// </summary>
        public string PayBatchId { get; set; }
    }

    /// <summary>
    /// 会员储值记录详情
    /// </summary>
    public class MemberStoredHistoryInfoResponse
    {
        /// <summary>
        /// 会员储值时间
        /// </summary>
        public DateTime DepositDateTime { get; set; }

        /// <summary>
        /// 储值卡套餐名称
        /// </summary>
        public string DepositTypeName { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string PaymentWayName { get; set; }

        /// <summary>
        /// 储值前充值金额
        /// </summary>
        public decimal BeforMoney { get; set; }

        /// <summary>
        /// 储值前赠送
        /// </summary>
        public decimal BeforGivenMoney { get; set; }

        /// <summary>
        /// 储值前赠送积分
        /// </summary>
        public decimal BeforPoint { get; set; }

        /// <summary>
        /// 储值记录充值金额
        /// </summary>
        public decimal Money { get; set; }

        /// <summary>
        /// 储值记录赠送金额
        /// </summary>
        public decimal GivenMoney { get; set; }

        /// <summary>
        /// 储值赠送金额
        /// </summary>
        public decimal Point { get; set; }

        /// <summary>
        /// 储值后充值金额
        /// </summary>
        public decimal AfterMoney { get; set; }

        /// <summary>
        /// 储值后赠送金额
        /// </summary>
        public decimal AfterGivenMoney { get; set; }

        /// <summary>
        /// 储值后赠送积分
        /// </summary>
        public decimal AfterPoint { get; set; }
    }

    /// <summary>
    /// Paged deposit history; TotalCount counts all matches, while Items holds only the current
    /// page and may be null on no results.
    /// </summary>
    public class MemberStoredHistoryDetailResponse
    {
        /// <summary>
        /// 返回多少条
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 会员储值历史记录项
        /// </summary>
        public List<MemberStoredHistoryInfoResponse> Items { get; set; }
    }

    /// <summary>
    /// 退款创建户头返回值
    /// </summary>
    public class SectionRefundMemberMoneyResponse
    {
        /// <summary>
        /// 会员编号
        /// </summary>
        public long MemberUserId { get; set; }
        /// <summary>
        /// 支付类型（1:现金 2:微信 3:支付宝 4:银联）
        /// </summary>
        public int PayType { get; set; }
        /// <summary>
        /// 原支付记录ID
        /// </summary>
        public long OriginalPayId { get; set; }
        /// <summary>
        /// 新支付记录ID
        /// </summary>
        public long PayId { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// 款集合
    /// </summary>
    public class SelectMemberPayResponse
    {
        /// <summary>
        /// Result of a plain member payment; null when that payment kind was not part of the
        /// request.
        /// </summary>
        public MemberPayResponse MemberPay { get; set; }
        /// <summary>
        /// Credit or card payment result. It can be null independently of the other results.
        /// </summary>
        public MemberCreditPayResponse MemberCreditAndCardPay { get; set; }
        /// <summary>
        /// Single points payment result; batched points payments arrive in BatchMemberPointPays
        /// instead.
        /// </summary>
        public MemberPointPayResponse MemberPointPay { get; set; }

        /// <summary>
        /// 批量积分支付
        /// </summary>
        public List<MemberPointsPayResponse> BatchMemberPointPays { get; set; }
    }
    /// <summary>
    /// 次卡相应的返回值
    /// </summary>
    public class TallyCardsResponse
    {
        /// <summary>
        /// Id of the member's own counter card record, distinct from CounterCardId, which refers to
        /// the card definition it was bought from.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Card definition id; several member records can share it.
        /// </summary>
        public long CounterCardId { get; set; }
        /// <summary>
        /// Same coding as BuyTallyCardsResponse.CounterCardType: 1 single product, 2 multiple
        /// products. Here it has no default, so an absent value reads as 0.
        /// </summary>
        public int CounterCardType { get; set; }
        /// <summary>
        /// Display text of CounterCardType as sent by the server.
        /// </summary>
        public string CounterCardTypeName { get; set; }
        /// <summary>
        /// Card code shown on the till.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Card name shown on the till.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Category the card definition belongs to.
        /// </summary>
        public long CounterCardCategoryId { get; set; }
        /// <summary>
        /// Display name of that category.
        /// </summary>
        public string CounterCardCategoryName { get; set; }
        /// <summary>
        /// Total uses bought. Decimal allows fractional uses.
        /// </summary>
        public decimal Times { get; set; }
        /// <summary>
        /// Remaining uses; it is not recomputed from Times and GivenTimes on the client.
        /// </summary>
        public decimal SurplusTimes { get; set; }
        /// <summary>
        /// Validity period in days; 0 means no expiry, matching BuyTallyCardsResponse.
        /// </summary>
        public decimal EffectiveDays { get; set; }
        /// <summary>
        /// Extra uses granted free; it is kept separate from Times.
        /// </summary>
        public decimal GivenTimes { get; set; }
        /// <summary>
        /// Numeric card state; the codes are defined by the server, with StatusName as display
        /// text.
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// Display text for Status.
        /// </summary>
        public string StatusName { get; set; }
        /// <summary>
        /// Amount paid for the card.
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// Whether the expiry date may be extended.
        /// </summary>
        public bool IsAllowedDelay { get; set; }
        /// <summary>
        /// End date kept as server-formatted text, so it must be parsed before any date comparison.
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// Products the card can be consumed against; null when the server omits it.
        /// </summary>
        public List<BuyTallyCardProductsResponse> SingleCounterCardProductStandardList { get; set; }
        /// <summary>
        /// Whether consuming the card must also create a bill.
        /// </summary>
        public bool IsNeedCreateBill { get; set; }
    }
}
