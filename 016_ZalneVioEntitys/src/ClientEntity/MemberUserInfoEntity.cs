using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 会员人员的会员用户信息表映射
    /// </summary>
    [Serializable]
    public class MemberUserInfoEntity
    {
        ///<summary>
        /// 会员人员基本资料标识
        /// </summary>
        public long Id { get; set; }
        ///<summary>
        /// 会员人员会员用户的会员卡类型
        /// </summary>
        public long MemberCardTypeId { get; set; }
        ///<summary>
        /// 会员人员会员用户的会员卡类型等级
        /// </summary>
        public long MemberCardTypeLevelId { get; set; }
        ///<summary>
        /// 入会门店标识，这里使用的是租户门店标识
        /// </summary>
        public long JoinStoreId { get; set; }
        ///<summary>
        /// 入会时间
        /// </summary>
        public DateTime JoinTime { get; set; }
        ///<summary>
        /// 会员卡号
        /// </summary>
        public string CardNumber { get; set; }
        ///<summary>
        /// 入会门店
        /// </summary>
        public string JoinStoreName { get; set; }
        ///<summary>
        /// 已储值记录数，充值类活动记录会+1
        /// </summary>
        public int DepositTimes { get; set; }
        ///<summary>
        /// 已储值总金额，续费活动记录不会+，充值类活动记录会+
        /// </summary>
        public decimal Money { get; set; }
        ///<summary>
        /// 剩余储值总金额
        /// </summary>
        public decimal LeftMoney { get; set; }
        ///<summary>
        /// 已赠送总金额，续费活动记录不会+，充值类活动记录会+
        /// </summary>
        public decimal GivenMoney { get; set; }
        ///<summary>
        /// 剩余赠送总金额
        /// </summary>
        public decimal LeftGivenMoney { get; set; }
        ///<summary>
        /// 积分
        /// </summary>
        public decimal Point { get; set; }
        ///<summary>
        /// 剩余积分
        /// </summary>
        private decimal _leftPoint;
        public decimal LeftPoint
        {
            get
            {
                // The stored value keeps any fraction, but readers only ever get the whole part,
                // cut toward zero: a stored 12.8 reads as 12, and -3.5 reads as -3.
                return Math.Truncate(_leftPoint);
            }
            set
            {
                _leftPoint = value;
            }
        }
        ///<summary>
        /// 消费次数
        /// </summary>
        public int PayTimes { get; set; }
        ///<summary>
        /// 消费总金额
        /// </summary>
        public decimal PayTotal { get; set; }
        ///<summary>
        /// 最后一次消费日期
        /// </summary>
        public DateTime? LastPayTime { get; set; }
        ///<summary>
        /// 赊账总金额
        /// </summary>
        public decimal Credit { get; set; }
        ///<summary>
        /// 剩余赊账总金额
        /// </summary>
        public decimal LeftCredit { get; set; }
        ///<summary>
        /// 会员累计赊账消费金额
        /// </summary>
        public decimal CumulativeConsumeCredit { get; set; }
        /// <summary>
        /// 会员卡类型信息
        /// </summary>
        public MemberCardTypeEntity MemberCardType { get; set; }
        /// <summary>
        /// 会员卡类型等级信息
        /// </summary>
        public MemberCardTypeLevelEntity MemberCardTypeLevel { get; set; }

        /// <summary>
        /// 会员生效日期，0不可用 1可用（永久有效） 2可用（自定义期限）
        /// </summary>
        public int MemberEffectiveDate { get; set; }
        /// <summary>
        /// 会员有效期 开始时间
        /// </summary>
        public DateTime? StartEffectiveDate { get; set; }

        /// <summary>
        /// 会员有效期 结束时间
        /// </summary>
        public DateTime? EndEffectiveDate { get; set; }
        /// <summary>
        /// 会员有效期 显示内容
        /// </summary>
        public string EffectiveDateString
        {
            get
            {
                // Without a start date the text stays "长期有效" even if an end date is set.
                var effectiveDateText = "长期有效";
                if (StartEffectiveDate.HasValue)
                {
                    // A start date gives a text like "2024.01.05-2024.12.31"; a missing end date
                    // formats as empty, leaving "2024.01.05-".
                    effectiveDateText = string.Format("{0:yyyy.MM.dd}-{1:yyyy.MM.dd}", StartEffectiveDate, EndEffectiveDate);
                }
                return effectiveDateText;
            }
        }
        /// <summary>
        /// 会员生效状态 0未开通 1已生效 2已失效
        /// </summary>
        public int ComeIntoForceState { get; set; }
    }
}
