using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// General member operation request, covering top-up, points, level, password and profile
    /// changes. Each operation reads only the fields it needs. The DateTime fields cannot be null,
    /// so any date left unset is sent as DateTime.MinValue. Money is the amount paid and GivenMoney
    /// is the bonus added on top; for example, paying 100 with 20 given credits 120.
    /// </summary>
    public class MemberOperationRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 会员充值寄存套餐Id，
        /// </summary>
        public long DepositPackageId { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Money { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        public decimal GivenMoney { get; set; }
        
        /// <summary>
        /// 支付方式
        /// </summary>
        public long PaymentWayId { get; set; }

        /// <summary>
        /// 交接班单据主键
        /// </summary>
        public string ClientShiftKey { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        public decimal Point { get; set; }

        /// <summary>
        /// 会员类型
        /// </summary>
        public long MemberCardTypeId { get; set; }
        /// <summary>
        /// 会员级别类型
        /// </summary>
        public long MemberCardTypeLevelId { get; set; }
        /// <summary>
        /// 旧密码
        /// </summary>
        public string OldCardPassword { get; set; }
        /// <summary>
        /// 新密码
        /// </summary>
        public string CardPassword { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// 生日
        /// </summary>

        public DateTime Birthday { get; set; }

        /// <summary>
        /// 性别
        /// </summary>

        public int Gender { get; set; }


        /// <summary>
        /// 证件号
        /// </summary>
        public string IdNumber { get; set; }


        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 自定义属性1
        /// </summary>
        public string CustomProperty1 { get; set; }

        /// <summary>
        /// 自定义属性2
        /// </summary>
        public string CustomProperty2 { get; set; }

        /// <summary>
        /// 自定义属性3
        /// </summary>
        public string CustomProperty3 { get; set; }

        /// <summary>
        /// 有效期始
        /// </summary>
        public DateTime StartEffectiveDate { get; set; }

        /// <summary>
        /// 有效期止
        /// </summary>
        public DateTime EndEffectiveDate { get; set; }
    }
}
