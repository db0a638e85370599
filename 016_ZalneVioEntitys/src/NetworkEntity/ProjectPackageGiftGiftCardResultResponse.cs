using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Gift card handed out by a project package to a member, carrying the card number and its
    /// serial code.
    /// </summary>
    public class ProjectPackageGiftGiftCardResultResponse
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 面值
        /// </summary>
        public decimal FaceAmount { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string PUK { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 套餐Id
        /// </summary>
        public long ProjectPackageId { get; set; }

        /// <summary>
        /// 赠送礼品卡Id
        /// </summary>
        public long GiftCardMasterId { get; set; }

        /// <summary>
        /// 会员用户Id
        /// </summary>
        public long MemberUserId { get; set; }
    }
}
