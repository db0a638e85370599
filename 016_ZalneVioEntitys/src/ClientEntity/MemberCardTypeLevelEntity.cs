using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Level within a card type. IsMemberPrice is an int flag, not a bool.
    /// </summary>
    [Serializable]
    public class MemberCardTypeLevelEntity
    {
        /// <summary>
		/// 编号
		/// </summary>		
		public long Id { get; set; }

        /// <summary>
        /// 会员卡类型编号
        /// </summary>		
        public long MemberCardTypeId { get; set; }

        /// <summary>
        /// 行号
        /// </summary>		
        public int RowIndex { get; set; }

        /// <summary>
        /// 等级名称
        /// </summary>		
        public string LevelName { get; set; }

        /// <summary>
        /// 升级条件
        /// </summary>		
        public decimal UpgradeTotal { get; set; }

        /// <summary>
        /// 积分系数
        /// </summary>		
        public decimal PointPerOneMoney { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>		
        public decimal DiscountPercent { get; set; }

        /// <summary>
        /// 是否会员价
        /// </summary>		
        public int IsMemberPrice { get; set; }
    }
}
