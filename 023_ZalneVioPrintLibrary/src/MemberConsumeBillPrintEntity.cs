/*
 * Extends the member print entity with the figures for a member consumption bill. It records the
 * before, spent and after stored value and bonus balance, plus a list of shared entries. All
 * amounts are strings defaulting to 9999.99.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 会员消费账单打印类
    /// </summary>
    public class MemberConsumeBillPrintEntity : MemberPrintEntity
    {
        [PrintProperty("消费前储值")]
        public string ConsumeAgoMoney { get; set; } = "9999.99";

        [PrintProperty("消费前赠送")]
        public string ConsumeAgoGiveMoney { get; set; } = "9999.99";

        [PrintProperty("消费前总金额")]
        public string ConsumeAgoLeftTotalMoney { get; set; } = "9999.99";

        [PrintProperty("消费储值")]
        public string ConsumeMoney { get; set; } = "9999.99";

        [PrintProperty("消费赠送")]
        public string ConsumeGiveMoney { get; set; } = "9999.99";

        [PrintProperty("消费总金额")]
        public string ConsumeTotalMoney { get; set; } = "9999.99";

        /// <summary>
        /// The before, spent and after fields are not linked. Setting ConsumeAgoMoney to 100.00 and
        /// ConsumeMoney to 30.00 leaves this at 9999.99 until the caller writes 70.00 itself.
        /// </summary>
        [PrintProperty("消费后储值")]
        public string ConsumeAfterMoney { get; set; } = "9999.99";

        [PrintProperty("消费后赠送")]
        public string ConsumeAfterGiveMoney { get; set; } = "9999.99";

        [PrintProperty("消费后总金额")]
        public string ConsumeLeftTotalMoney { get; set; } = "9999.99";

        /// <summary>
        /// Begins with one default CommonEntity rather than empty.
        /// </summary>
        public List<CommonEntity> CommonData { get; set; } = new List<CommonEntity>() {
            new CommonEntity()
        };

    }
}
