/*
 * Gives the client three calls for controlling printing: reading an order's print status, checking
 * a print password and raising the print count. Each one hands its input object to the inherited
 * Get or Post and returns the typed reply. The class holds no state of its own.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System.Web;


namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 打印管控接口
    /// </summary>
    [BusinessInterface(typeof(IPrintControlAPI))]
    public class PrintControlAPI : NetworkRequestBase, IPrintControlAPI
    {
        public PrintControlAPI(NetworkRequestEnum request) : base(request) { }
        /// <summary>
        /// 获取打印状态
        /// </summary>
        /// <param name="input">入参</param>
        public PrintStatusResult GetPrintStatus(GetPrintStatusInput input)
        {
            // The status query passes the whole input object to Get, and the base overload turns
            // its fields into request values.
            return Get<PrintStatusResult>(input);
        }

        /// <summary>
        /// 验证打印密码 
        /// </summary>
        /// <param name="input">入参</param>
        public VerifyPrintPasswordResult VerifyPrintPassword(VerifyPrintPasswordInput input)
        {
            return Post<VerifyPrintPasswordResult>(input);
        }


        /// <summary>
        /// 增加订单打印次数 
        /// </summary>
        /// <param name="input">入参</param>
        public int? IncrementPrintCount(IncrementPrintCountInput input)
        {
            // The nullable int leaves room for a null reply as well as a count.
            return Post<int?>(input);
        }
    }
}
