using System;
using Dapper.Contrib.Extensions;
using ZalneVio.CommonEntitys;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 门店信息表映射
    /// </summary>
    [Serializable]
    [Table("StoreInfo")]
    public class StoreInfoEntity : BaseEntity
    {
        ///<summary>
        /// 排序号
        /// </summary>
        public Int64 Sort { get; set; }
        ///<summary>
        /// 业务编码
        /// </summary>
        public String Code { get; set; }
        ///<summary>
        /// 店铺名称
        /// </summary>
        public String Name { get; set; }
        ///<summary>
        /// 店铺类型
        /// </summary>
        public Int32 BusinessType { get; set; }
        ///<summary>
        /// 省份
        /// </summary>
        public String Province { get; set; }
        ///<summary>
        /// 城市
        /// </summary>
        public String City { get; set; }
        ///<summary>
        /// 区/县
        /// </summary>
        public String Zone { get; set; }
        ///<summary>
        /// 街道
        /// </summary>
        public String Street { get; set; }
        ///<summary>
        /// 店铺地址
        /// </summary>
        public String Address { get; set; }
        ///<summary>
        /// 营业开始时间
        /// </summary>
        public String OpenTime { get; set; }
        ///<summary>
        /// 营业结束时间
        /// </summary>
        public String CloseTime { get; set; }
        ///<summary>
        /// 店铺电话
        /// </summary>
        public String StorePhone { get; set; }
        /// <summary>
        /// PosBind标识
        /// </summary>
        public Int64 PosBindId { get; set; }

        /// <summary>
        /// Industry type for this store, the same enum as on the POS binding record.
        /// </summary>
        public ZalneVio.CommonEntitys.IndustryTypeEnum IndustryType { get; set; }
    }
}
