/*
 * Maps the first two characters of a payment code to a payment category, for request classes that
 * derive from this one. Two overloads share the same prefix table. One returns a numeric index.
 * The other returns a channel label and passes out a code string. Subclasses store the label in
 * the protected fields so later steps of the same call can use it.
 */
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.NetworkCore
{
    #region 支付基础类
    /// <summary>
    /// 支付基础类
    /// </summary>
    public class BasePay : NetworkRequestBase
    {
        #region [+]Property
        /// <summary>
        /// 支付类型以及场景
        /// </summary>
        protected int _payTypeIndex = 0;
        /// <summary>
        /// 支付类型
        /// </summary>
        protected string _payTypeString = string.Empty;
        #endregion

        #region Construction Method
        /// <summary>
        /// 支付基础类
        /// </summary>
        public BasePay(NetworkRequestEnum request) : base(request)
        {

        }
        #endregion

        #region	[+]GetPayTypeIndex
        /// <summary>
        /// 根据支付码获取支付方式
        /// </summary>
        protected int GetPayTypeIndex(string payNumber)
        {
            // Only the two-character prefix decides the result. A code shorter than two characters
            // makes Substring throw, and a null code throws before the switch. Any prefix not
            // listed falls to 4.
            switch (payNumber.Substring(0, 2))
            {
                case "62":
                    return 3;
                case "12": case "10": case "11": case "13": case "14": case "15":
                    return 1;
                case "30": case "25": case "26": case "27": case "28": case "29":
                    return 2;
                default:
                    return 4;
            }
        }

        /// <summary>
        /// 根据支付码获取支付方式
        /// </summary>
        protected string GetPayTypeIndex(string payNumber, out string payTypeIndex)
        {
            // This uses the same prefix table as the int overload, so the two must change
            // together. For example, a code starting with "25" gives "ALIPAY" with payTypeIndex
            // "2", and an unlisted prefix gives "BESTPAY" with "9101".
            switch (payNumber.Substring(0, 2))
            {
                case "62":
                    payTypeIndex = "9100";
                    return "UNIONPAY";
                case "12": case "10": case "11": case "13": case "14": case "15":
                    payTypeIndex = "1";
                    return "WECHAT";
                case "30": case "25": case "26": case "27": case "28": case "29":
                    payTypeIndex = "2";
                    return "ALIPAY";
                default:
                    payTypeIndex = "9101";
                    return "BESTPAY";
            }
        }
        #endregion
    }
    #endregion
}
