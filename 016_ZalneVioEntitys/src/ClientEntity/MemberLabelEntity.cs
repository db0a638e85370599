using Dapper.Contrib.Extensions;
using ZalneVio.CommonEntitys;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
	/// 会员级别实体类
	/// </summary>			 
    [Serializable]
    public class MemberLabelEntity
    {
        /// <summary>
		/// 编号
		/// </summary>		
		public long Id { get; set; }


        /// <summary>
        /// 会员级别编号
        /// </summary>		
        public string Code { get; set; }


        /// <summary>
        /// 会员级别名称
        /// </summary>		
        public string Name { get; set; }
    }
}
