/*
 * Reuses the PaymentWayConfigControl grid for the IsFastCashier flag. It changes only the title,
 * the empty-selection tip, which payment ways are listed, and which flag is read and written.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 快速收银设置：付款方式是否在快速收银界面显示（本地记录的 IsFastCashier）。快速收银模式
    /// 本身与结算提示音在“更多设置”中设置。
    /// </summary>
    public class QuickConfigControl : PaymentWayConfigControl
    {
        /// <summary>
        /// 勾选列的标题
        /// </summary>
        protected override string StateTitle => "快速收银";

        /// <summary>
        /// 一个都不勾选时的提示
        /// </summary>
        protected override string NoneCheckedTip => "请至少选择一种快速收银的付款方式";

        /// <summary>
        /// 列出的付款方式：快速收银界面可选的线下付款方式
        /// </summary>
        protected override bool IsListed(PaymentWayEntity payment)
        {
            // Only Offline payment ways are listed, except the one with code "YS005" and the
            // point, coupon and member credit entries. Unlike the base list, coupon is left out,
            // and gift card appears only if it is Offline.
            return payment.PaymentWayType == (int)PaymentWayTypeEnum.Offline && payment.Code != "YS005"
                && payment != CommonBasicData.PointPaymentWay && payment != CommonBasicData.CouponPaymentWay && payment != CommonBasicData.MemberCreditPaymentWay;
        }

        /// <summary>
        /// 付款方式的勾选状态
        /// </summary>
        protected override bool GetState(PaymentWayEntity payment)
        {
            return payment.IsFastCashier;
        }

        /// <summary>
        /// 设置付款方式的勾选状态
        /// </summary>
        protected override void SetState(PaymentWayEntity payment, bool state)
        {
            payment.IsFastCashier = state;
        }
    }
}
