using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
	/// 班次单实体类
	/// </summary>			 
    [Serializable]
    [Table("ChangeShift")]
    public class ClientShiftEntity : BaseEntity
    {
        /// <summary>
        /// 班次号
        /// </summary>		
        public string ShiftKey { get; set; }


        /// <summary>
        /// 用户ID
        /// </summary>		
        public long UserId { get; set; }


        /// <summary>
        /// 门店ID
        /// </summary>		
        public long StoreId { get; set; }


        /// <summary>
        /// POS绑定Id
        /// </summary>		
        public long ClientPosBindId { get; set; }


        /// <summary>
        /// 备用金
        /// </summary>		
        public decimal PettyCash { get; set; }


        /// <summary>
        /// 开始时间
        /// </summary>		
        public DateTime BeginTime { get; set; }


        /// <summary>
        /// 结束时间
        /// </summary>		
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 是否是盲交班
        /// </summary>		
        public bool IsBlindShift { get; set; }
        /// <summary>
        /// Actual amount counted at handover, without its own summary.
        /// </summary>
        public decimal ActuallyAmount { get; set; }

        /// <summary>
        /// 是不是交班
        /// </summary>		
        public bool IsChangeShift { get; set; }

        /// <summary>
        /// 是否上传过
        /// </summary>
        public bool IsUpload { get; set; }
    }
}
