/*
 * Defines the bill header that Dapper.Contrib maps to the BillMaster table. It shares BillNumber
 * with the payment log entities, which add a RowIndex per payment row, and with the order detail
 * entities. Besides scalar columns, it carries in-memory lists of order details, pay details and
 * gift coupons, plus the TradeNo string. The TableAttribute alias picks Dapper.Contrib's
 * attribute, because DataAnnotations.Schema, imported here for NotMapped, defines a class of the
 * same name. Without the alias, the attribute would be ambiguous.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper.Contrib.Extensions;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Each list property starts as an empty list, so callers can add items without a null check.
    /// Replacing a list with null through its setter removes that guarantee.
    /// </summary>
    [Serializable]
    [TableAttribute("BillMaster")]
    public class BillMasterEntity : BaseEntity
    {
        public string BillNumber { get; set; }

        public string MealCardNumber { get; set; }

        public int BillType { get; set; }

        public long ClientPosBindId { get; set; }

        /// <summary>
        /// Starts at 0 instead of null. Together with the setter below, this means the getter never
        /// returns null, even though the type is nullable.
        /// </summary>
        private long? _memberUserId = 0 ;

        public long? MemberUserId
        {
            get { return _memberUserId; }
            // Null is stored as 0. For example, assigning null gives 0, and assigning 42 gives 42.
            // Callers that test MemberUserId for null therefore never see it; they must test for 0
            // instead.
            set
            {
                // The field is reset to 0 first, so a null value leaves 0 and not the previous
                // member id.
                _memberUserId = 0;
                if (value != null)
                    _memberUserId = value;
            }
        }

        /// <summary>
        /// CounterCardRecordId and CounterCardTotal sit alongside IsCounterCard and are plain
        /// stored values. Nothing in this class ties them to that flag.
        /// </summary>
        public long CounterCardRecordId { get; set; }

        public decimal CounterCardTotal { get; set; }

        public string ClientShiftKey { get; set; }

        //客户端返回的默认当前服务器时间
        public System.DateTime CreationTime { get; set; }

        public long CreatorUserId { get; set; }

        /// <summary>
        /// 账单总额
        /// </summary>
        public decimal OriginalTotal { get; set; }

        /// <summary>
        /// OriginalTotal, DiscountTotal and FinalTotal are independent properties. Nothing here
        /// computes one from the others, so whoever fills the bill must keep them consistent.
        /// </summary>
        public decimal DiscountTotal { get; set; }
        
        public decimal FinalTotal { get; set; }

        /// <summary>
        /// 账单实际赚得的积分
        /// </summary>
        public decimal? ObtainMemberPoint { get; set; }

        /// <summary>
        /// 账单备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 6.9.11.1 [2016.5.24 add]
        /// 原账单号
        /// </summary>
        public string OriginalBillNumber { get; set; }

        /// <summary>
        /// 会员账户的联系人姓名（暂无实意）
        /// </summary>
        public string MemberPersonName { get; set; }

        /// <summary>
        /// 账单创建人（操作人的登录用户名）
        /// </summary>
        public string CreatorUserName { get; set; }

        public string StoreName { get; set; }

        /// <summary>
        /// 会员卡卡号
        /// </summary>
        public string MemberUserCardNumber { get; set; }

        public int ReturnMode { get; set; }

        /// <summary>
        ///是否是充值订单，true：开卡充值订单，false：普通订单
        /// </summary>
        public bool IsCounterCard { get; set; }

        /// <summary>
        /// 是否是快速现金账单
        /// </summary>
        public bool IsFastCash { get; set; }

        /// <summary>
        /// 找零
        /// </summary>
        public decimal OddChangePrice { get; set; }

        /// <summary>
        /// 6.3.2.0->新本地网页订单[账单的状态]
        /// </summary>
        public BillStateEnum BillState { get; set; }

        /// <summary>
        /// 堂食：挂单时候的行号，直接到收银台：挂单号
        /// </summary>
        public int HuangupRowIndex { set; get; }

        /// <summary>
        /// PackagesTotal, CounterCardConsumeRecordId, IsCounterCardConsume and IsOneCardPay are
        /// stored as given, with no checks or defaults beyond the type defaults of 0 and false.
        /// </summary>
        public decimal PackagesTotal { get; set; }

        public long CounterCardConsumeRecordId { get; set; }

        public bool IsCounterCardConsume { get; set; }

        public bool IsOneCardPay { get; set; }

        /// <summary>
        /// 6.3.3.0 账单类型详情，与BillType联合确定账单类型
        /// </summary>
        public BillTypeDetailEnum BillTypeDetail { get; set; }

        /// <summary>
        /// 6.3.3.0 外卖的配送员ID
        /// </summary>
        public long HandlerId { set; get; }

        /// <summary>
        /// 6.3.3.0 外卖的配送员名称
        /// </summary>
        public string HandlerName { set; get; }

        /// <summary>
        /// 6.3.4.0 {2016.02.02}
        /// 账单折扣的处理模式（折让后原价保存、折让前原价保存、原价不保存）
        /// </summary>
        public int BillDiscountProcessMode { get; set; }

        /// <summary>
        /// 新增字段FreeOrder  免单功能    2016年3月10日14:31:29
        /// 6.3.6.0 {2016.03.14 add}
        /// 转单（是否免单）
        /// </summary>
        public bool IsFreeOrder { set; get; }

        /// <summary>
        /// 6.7.1.0 {2016.04.13 add}
        /// 威富通托盘号
        /// </summary>
        public string TaxTray { set; get; }

        /// <summary>
        /// 账单产生的单据集合
        /// </summary>
        [NotMapped]
        public List<BillOrderDetailEntity> ClientBillOrderDetailList { get; set; } = new List<BillOrderDetailEntity>();

        /// <summary>
        /// 客户端提交账单时使用的支付的方式集合
        /// </summary>
        [NotMapped]
        public List<BillPayDetailEntity> ClientBillPayDetailList { get; set; } =new List<BillPayDetailEntity>();

        /// <summary>
        /// 4.3.3.0 账单赠送的优惠券
        /// </summary>
        [NotMapped]
        public List<object> GiftCoupons { get; set; } = new List<object>();

        /// <summary>
        /// 6.9.11.1 [2016.5.24 add]
        /// 威富通交易号
        /// </summary>
        [NotMapped]
        public string TradeNo { set; get; }
    }
}
