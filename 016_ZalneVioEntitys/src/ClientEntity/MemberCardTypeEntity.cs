using System;
using Dapper.Contrib.Extensions;
using ZalneVio.CommonEntitys;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Member card type as received. It carries no Table attribute, so it is not mapped to a local
    /// table.
    /// </summary>
    [Serializable]
    public class MemberCardTypeEntity
    {
        /// <summary>
		/// 编号
		/// </summary>		
		public long Id { get; set; }

        /// <summary>
        /// 卡类型编码
        /// </summary>		
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>		
        public string Name { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>		
        public string PyCode { get; set; }

        /// <summary>
        /// 消费方式
        /// </summary>		
        public int ConsumeMode { get; set; }

        /// <summary>
        /// 有效期方式
        /// </summary>		
        public int ValidateMode { get; set; }

        /// <summary>
        /// 储值金额限制方式
        /// </summary>		
        public int StoreLimitMode { get; set; }

        /// <summary>
        /// 返点比例
        /// </summary>		
        public decimal Rate { get; set; }

        /// <summary>
        /// 积分抵用起点
        /// </summary>		
        public decimal StartDeductPoint { get; set; }

        /// <summary>
        /// 积分抵用类型
        /// </summary>		
        public int DeductUpperType { get; set; }

        /// <summary>
        /// 积分抵现比例
        /// </summary>		
        public decimal Proportion { get; set; }

        /// <summary>
        /// 积分抵用上限
        /// </summary>		
        public decimal PointUpper { get; set; }

        /// <summary>
        /// 会员卡允许手机号为空
        /// </summary>
        public bool AllowBlankPhoneNumber { get; set; }

        /// <summary>
        /// 开始时间和结束时间
        /// </summary>
        public string EffectiveDateString { get; set; }
    }
}
