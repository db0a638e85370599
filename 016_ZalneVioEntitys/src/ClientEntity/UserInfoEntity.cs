using System;

using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 前台用户表映射
    /// </summary>
    [Serializable]
    [Table("UserInfo")]
    public class UserInfoEntity : BaseEntity
    {
        ///<summary>
        /// 用户姓名
        /// </summary>
        public String Name { get; set; }
        ///<summary>
        /// 用户编码
        /// </summary>
        public String Code { get; set; }
        ///<summary>
        /// 登录账号
        /// </summary>
        public String UserName { get; set; }
        /// <summary>
        /// 登录密码密钥
        /// </summary>
        public string PosClientSalt { get; set; }
        ///<summary>
        /// 登录密码
        /// </summary>
        public String PosClientPassword { get; set; }
        ///<summary>
        /// 单品最大折扣率
        /// </summary>
        public Decimal ProductMinDiscountPercent { get; set; }
        ///<summary>
        /// 整单最大折扣率
        /// </summary>
        public Decimal BillMinDiscountPercent { get; set; }
        ///<summary>
        /// 整单最大折扣可折金额
        /// </summary>
        public Decimal BillMaxDiscountTotal { get; set; }
        ///<summary>
        /// 权限项
        /// </summary>
        public String Permission { get; set; }
        ///<summary>
        /// 是否全部POS有权限
        /// </summary>
        public Boolean IsAllPosRight { get; set; }
        ///<summary>
        /// 是否盲对账
        /// </summary>
        public Boolean IsBlindShift { get; set; }
        ///<summary>
        /// 输入与系统匹配的密码
        /// </summary>
        public String InputPassword { get; set; }

        /// <summary>
        /// 是否有批发权限
        /// </summary>
        public bool IsVisibleWholePrice { get; set; }
        /// <summary>
        /// 是否有配送权限
        /// </summary>
        public bool IsVisibleDeliveryPrice { get; set; }
        /// <summary>
        /// 是否有成本权限
        /// </summary>
        public bool IsVisibleCostPrice { get; set; } = true;

        /// <summary>
        /// (允许联网查询:true-允许,false-不允许)
        /// </summary>
        public bool AllowNetworkQuery { get; set; } = true;//(允许联网查询:true-允许,false-不允许)
    }
}
