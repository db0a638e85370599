using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 会员人员基本资料表映射
    /// </summary>
    [Serializable]
    public class MemberPersonEntity
    {
        ///<summary>
        /// 会员人员基本资料标识
        /// </summary>
        public long Id { get; set; }
        ///<summary>
        /// 会员人员状态
        /// </summary>
        public bool IsActive { get; set; }
        ///<summary>
        /// 姓名
        /// </summary>
        public string PersonName { get; set; }
        ///<summary>
        /// 性别
        /// </summary>
        public int Gender { get; set; }
        ///<summary>
        /// 联系电话
        /// </summary>
        public string PersonPhone { get; set; }
        ///<summary>
        /// 所属省份
        /// </summary>
        public string Province { get; set; }
        ///<summary>
        /// 所属城市
        /// </summary>
        public string City { get; set; }
        ///<summary>
        /// 生日
        /// </summary>
        public DateTime Birthday { get; set; }
        ///<summary>
        /// 是否是会员
        /// </summary>
        public bool IsMemberUser { get; set; }
        ///<summary>
        /// 拥有优惠券的张数
        /// </summary>
        public decimal CouponNumber { get; set; }
        ///<summary>
        /// 拥有计次卡的会员卡的数量
        /// </summary>
        public decimal CounterCardNumber { get; set; }
        ///<summary>
        /// 拥有礼品卡的会员卡的数量
        /// </summary>
        public decimal GiftCardNumber { get; set; }
        ///<summary>
        /// 计次类会员卡明细余额总和
        /// </summary>
        public decimal CounterCardTotal { get; set; }
        ///<summary>
        /// 计次卡余额记录标识，本地数据
        /// </summary>
        public long CounterCardRecordId { get; set; }
        ///<summary>
        /// 会员人员的会员用户信息
        /// </summary>
        public MemberUserInfoEntity MemberUser { get; set; }
        /// <summary>
        /// 会员人员计次项目余额信息
        /// </summary>
        public List<MemberProjectConsumeTimesEntity> MemberProjectConsumeTimes { get; set; }
        /// <summary>
        /// 会员人员标签信息
        /// </summary>
        public List<MemberLabelEntity> MemberLabels { get; set; }
        /// <summary>
        /// IdNumber, Address and Remark coerce null to an empty string on set, so readers never see
        /// null and can call string methods on them without a check.
        /// </summary>
        private string _idNumber = string.Empty;
        ///<summary>
        /// 身份证号
        /// </summary>
		public string IdNumber
        {
            get { return _idNumber; }
            set { _idNumber = value ?? string.Empty; }
        }
        private string _address = string.Empty;
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value ?? string.Empty;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            // The backing field _remark is declared at the bottom of the class as a public field;
            // writing to it directly skips the null-to-empty coercion this setter applies.
            get
            {
                return _remark;
            }
            set
            {
                _remark = value ?? string.Empty;
            }
        }
        /// <summary>
        /// These members carry no coercion: the strings default to null and the numbers to zero
        /// when a record does not set them.
        /// </summary>
        public decimal ConsumeCount { get; set; }
        public string CustomProperty1 { get; set; }
        public string CustomProperty2 { get; set; }
        public string CustomProperty3 { get; set; }
        public bool IsShowMemberConsumptionRecordWhenCash { get; set; }
        public long SalesAssociateId { get; set; }
        public string SalesAssociateName { get; set; }
        public string _remark = string.Empty;
    }
}
