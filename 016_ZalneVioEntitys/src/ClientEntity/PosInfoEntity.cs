using System;

using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// P o s绑定信息表，客户端表映射
    /// </summary>
    [Serializable]
    [Table("PosBindInfo")]
    public class PosInfoEntity : BaseEntity
    {
        ///<summary>
        /// 租户标识
        /// </summary>
        public Int32 TenantId { get; set; }
        ///<summary>
        /// 门店标识
        /// </summary>
        public Int64 StoreId { get; set; }
        ///<summary>
        /// 平台,1-Android,2-IOS,3-Windows系统,4-MacBox
        /// </summary>
        public Int32 Platform { get; set; }
        ///<summary>
        /// 平台下机器的Mac地址
        /// </summary>
        public String MachineMac { get; set; }
        ///<summary>
        /// 平台下机器名
        /// </summary>
        public String MachineName { get; set; }
        ///<summary>
        /// POS编码
        /// </summary>
        public String PosCode { get; set; }
        ///<summary>
        /// 绑定时间
        /// </summary>
        public Nullable<DateTime> BindTime { get; set; }
        ///<summary>
        /// 门店名
        /// </summary>
        public String StoreName { get; set; }
        ///<summary>
        /// 门店拼音代码
        /// </summary>
        public String StorePyCode { get; set; }
        ///<summary>
        /// 门店编码
        /// </summary>
        public String StoreCode { get; set; }
        ///<summary>
        /// 门店省份
        /// </summary>
        public String Province { get; set; }
        ///<summary>
        /// 门店城市
        /// </summary>
        public String City { get; set; }
        ///<summary>
        /// 门店区
        /// </summary>
        public String Zone { get; set; }
        ///<summary>
        /// 门店详细地址
        /// </summary>
        public String Address { get; set; }
        ///<summary>
        /// 经度
        /// </summary>
        public String Longitude { get; set; }
        ///<summary>
        /// 纬度
        /// </summary>
        public String Latitude { get; set; }
        ///<summary>
        /// 门店电话
        /// </summary>
        public String StorePhone { get; set; }
        ///<summary>
        /// 备注
        /// </summary>
        public String Remark { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string TenancyName { get; set; }
        /// <summary>
        /// 企业版本，业务后台租户表标识
        /// </summary>
        public Int32 CompanyVersion { get; set; }
        /// <summary>
        /// 企业版本名称，如通用版，旗舰版，定制版
        /// </summary>
        public string CompanyVersionName { get; set; }
        /// <summary>
        /// ERP类型HICode=0, Viptech=1, Weichuang=2
        /// </summary>
        public int ErpType { get; set; }

        /// <summary>
        /// 是否已经获取过基础资料
        /// </summary>
        public bool IsGetBaseData { get; set; }

        /// <summary>
        /// 付款通道
        /// </summary>
        public int PayType { get; set; }
        /// <summary>
        /// G r a s p P a y, F u i o u P a y, C h a s e P a y, T o t a l P a y, Z h e j R u r C m e l P a y
        /// </summary>
        public string PayTypeString
        {
            get
            {
                // Maps the stored channel number to its name: 0 Calmebex, 1 Fuiou, 2 Chase, 3
                // TotalPay, 4 ZhejRurCmelPay; any other number gives an empty string.
                switch (PayType)
                {
                    case 0:
                        return "Calmebex";
                    case 1:
                        return "Fuiou";
                    case 2:
                        return "Chase";
                    case 3:
                        return "TotalPay";
                    case 4:
                        return "ZhejRurCmelPay";
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// 付款账户
        /// </summary>
        public string PayAccount { get; set; }
        /// <summary>
        /// 付款通道拓展信息
        /// </summary>
        public string PayExtConfigJson { get; set; }
        /// <summary>
        /// 存款付款通道
        /// </summary>
        public int DepositPayType { get; set; }
        /// <summary>
        /// DepositPayType文本
        /// </summary>
        public string DepositPayTypeString
        {
            // Uses the same number-to-name table as PayTypeString, applied to the deposit channel,
            // so both must change together when a channel is added.
            get
            {
                switch (DepositPayType)
                {
                    case 0:
                        return "Calmebex";
                    case 1:
                        return "Fuiou";
                    case 2:
                        return "Chase";
                    case 3:
                        return "TotalPay";
                    case 4:
                        return "ZhejRurCmelPay";
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// 存款付款账户
        /// </summary>
        public string DepositPayAccount { get; set; }
        /// <summary>
        /// 存款付款通道拓展信息
        /// </summary>
        public string DepositPayExtConfigJson { get; set; }

        /// <summary>
        /// Industry type of the bound store, mirrored in StoreInfoEntity.IndustryType.
        /// </summary>
        public ZalneVio.CommonEntitys.IndustryTypeEnum IndustryType { get; set; }

        public bool IsDockingSupplyChain { get; set; }
        /// <summary>
        /// 机构属性，0超市 1医药 2母婴
        /// </summary>
        public int AgencyAttribute { get; set; }
        /// <summary>
        /// 0不允许自定义logo,1允许自定义logo
        /// </summary>
        public bool AllowCustomLogo { get; set; }

        public bool IsIndependentPrice { get; set; }
    }
}
