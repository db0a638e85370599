using System.Collections.Generic;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 单据保存并记账前校验输入参数
    /// </summary>
    public class VerifyBeforeSavePostInput
    {
        /// <summary>
        /// 单据Id（编辑时）
        /// </summary>
        public long? BillId { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public ErpBillTypeEnum BillType { get; set; }

        /// <summary>
        /// 单据行
        /// </summary>
        public List<VerifySerialItemDTO> Serials { get; set; }

        /// <summary>
        /// 客户信用额度校验数据
        /// </summary>
        public VerifyCustomerCreditLimitDTO VerifyCustomerCredit { get; set; }
    }
}
