/*
 * Holds the member fields shared by member receipts and fills them from a lookup. SetMemberInfo
 * calls the supplied function with the member id, copies name, masked phone, gender, birthday and,
 * when present, card, card type, level, join store, points and balances into the printable string
 * properties. It returns the looked-up entity so callers can compare it with older data. Fields
 * the lookup does not supply keep their preset text.
 */
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 会员基本信息实体
    /// </summary>
    public class MemberPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// 设置会员信息
        /// </summary>
        public MemberPersonEntity SetMemberInfo(System.Func<long, MemberPersonEntity> func, long memberId)
        {
            // func must not be null; a null result skips all assignments and is returned
            // unchanged, so every property keeps its initial value.
            var getData = func.Invoke(memberId);
            if (getData != null)
            {
                MemberName = getData.PersonName;
                // Phone and card number both go through HideKeyInfoString, with different second
                // arguments.
                MemberPhone = CommonProcess.HideKeyInfoString(getData.PersonPhone, true);
                string memberSex = "未知";
                // Gender code 2 prints 男, 3 prints 女, and any other code leaves 未知.
                switch (getData.Gender)
                {
                    case 2:
                        memberSex = "男";
                        break;
                    case 3:
                        memberSex = "女";
                        break;
                }
                MemberSex = memberSex;
                // Only the date part is printed, e.g. "1980-05-06".
                Birthday = getData.Birthday.ToString("yyyy-MM-dd");

                var memberUser = getData.MemberUser;
                // Without a MemberUser the card, store, point and balance fields keep their
                // initial text while the personal fields above are already updated.
                if (memberUser != null)
                {
                    MemberCard = CommonProcess.HideKeyInfoString(memberUser.CardNumber, false);
                    // Card type and level are each optional; a missing one leaves its preset name.
                    if (memberUser.MemberCardType != null)
                    {
                        MemberCardType = memberUser.MemberCardType.Name;
                    }
                    if (memberUser.MemberCardTypeLevel != null)
                    {
                        MemberCardLevel = memberUser.MemberCardTypeLevel.LevelName;
                    }
                    JoinStoreName = memberUser.JoinStoreName;
                    // "0.##" drops trailing zeros, so 12.50 points prints "12.5" and 12 prints
                    // "12".
                    LeftPoint = memberUser.LeftPoint.ToString("0.##");
                    LeftMoney = memberUser.LeftMoney.ToString("0.00");
                    LeftGivenMoney = memberUser.LeftGivenMoney.ToString("0.00");
                    // Total balance is stored plus given money, e.g. 100 and 20 give "120.00".
                    LeftTotalMoney = (memberUser.LeftMoney + memberUser.LeftGivenMoney).ToString("0.00");
                }
            }
            return getData;
        }
        /// <summary>
        /// 会员姓名
        /// </summary>
        [PrintProperty("会员姓名")]
        public string MemberName { get; set; } = "王老五";

        /// <summary>
        /// 会员电话
        /// </summary>
        [PrintProperty("会员电话")]
        public string MemberPhone { get; set; } = "18888888888";

        /// <summary>
        /// 会员性别
        /// </summary>
        [PrintProperty("会员性别")]
        public string MemberSex { get; set; } = "男";

        /// <summary>
        /// 生日
        /// </summary>
        [PrintProperty("会员生日")]
        public string Birthday { get; set; } = "1980-05-06";

        /// <summary>
        /// 会员卡号
        /// </summary>
        [PrintProperty("会员卡号")]
        public string MemberCard { get; set; } = "88888888";

        /// <summary>
        /// 会员卡类型
        /// </summary>
        [PrintProperty("会员卡类型")]
        public string MemberCardType { get; set; } = "钻石会员";

        /// <summary>
        /// 会员卡等级
        /// </summary>
        [PrintProperty("会员卡等级")]
        public string MemberCardLevel { get; set; } = "顶级钻石";

        /// <summary>
        /// 入会机构
        /// </summary>
        [PrintProperty("入会店铺")]
        public string JoinStoreName { get; set; } = "天府店";

        /// <summary>
        /// 会员积分
        /// </summary>
        [PrintProperty("会员积分")]
        public string LeftPoint { get; set; } = "999";

        /// <summary>
        /// 会员剩余储值金额
        /// </summary>
        [PrintProperty("剩余储值金额")]
        public string LeftMoney { get; set; } = "999999.99";

        /// <summary>
        /// 会员剩余赠送金额
        /// </summary>
        [PrintProperty("剩余赠送金额")]
        public string LeftGivenMoney { get; set; } = "9999.99";

        /// <summary>
        /// 会员剩余金额
        /// </summary>
        [PrintProperty("剩余总金额")]
        public string LeftTotalMoney { get; set; } = "999999.99";
    }
}
