/*
 * Point payment by a member: like MemberPayRequest, but the value is a decimal Point count rather
 * than an Amount.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    public class MemberPointPayRequest
    {
        public long MemberUserId { get; set; }

        public string PayBatchId { get; set; }

        public decimal Point { get; set; }

        /// <summary>
        /// 是否返回会员信息
        /// </summary>
        public bool IsReturnMemberInfo { get; set; }
    }
}
