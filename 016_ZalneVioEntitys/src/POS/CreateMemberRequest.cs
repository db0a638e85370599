using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Data for registering a new member. Gender is 1 for female and 2 for male. Birthday is a
    /// non-nullable DateTime, so a missing birthday is sent as DateTime.MinValue. The card password
    /// travels here as plain text in CardPasswordInput.
    /// </summary>
    public class CreateMemberRequest
    {
        /// <summary>
        /// 姓名
        /// </summary>

        public string PersonName { get; set; }

        /// <summary>
        /// 手机
        /// </summary>

        public string PersonPhone { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        /// <remarks>
        /// 1、女 2、男 
        /// </remarks>
        /// <example>
        /// 2
        /// </example>
        public int Gender { get; set; }

        /// <summary>
        /// 生日
        /// </summary>

        public DateTime Birthday { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>

        public string CardNumber { get; set; }

        /// <summary>
        /// 会员卡类型Id
        /// </summary>
        public long MemberCardTypeId { get; set; }

        /// <summary>
        /// 会员卡类型等级Id
        /// </summary>
        public long MemberCardTypeLevelId { get; set; }

        /// <summary>
        /// 卡密码
        /// </summary>

        public string CardPasswordInput { get; set; }

        /// <summary>
        /// 会员标签
        /// </summary>

        public List<MemberLabelEntity> MemberLabels { get; set; }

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
        /// 销售员Id
        /// </summary>
        public long SalesAssociateId { get; set; }
    }
}
