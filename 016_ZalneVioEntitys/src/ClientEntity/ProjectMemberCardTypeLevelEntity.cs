using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 促销方案专属会员卡类型及等级
    /// </summary>
    [Serializable]
    [TableAttribute("ProjectMemberCardTypeLevel")]
    public class ProjectMemberCardTypeLevelEntity : BaseEntity
    {
        /// <summary>
        /// 促销方案ID
        /// </summary>
        public long ProjectId { get; set; }

        /// <summary>
        /// 会员卡类型ID
        /// </summary>
        public long MemberCardTypeId { get; set; }

        /// <summary>
        /// 会员卡等级ID
        /// 此处暂时确定只匹配1,2,3级别，如果会员卡等级不是这三个则不匹配
        /// </summary>
        public long? MemberCardTypeLevelId { get; set; }
    }
}
