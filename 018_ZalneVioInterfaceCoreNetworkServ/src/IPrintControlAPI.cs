using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// 打印控制API相关
    /// </summary>
    public interface IPrintControlAPI
    {
        /// <summary>
        /// 获取打印状态信息
        /// 入口：POS终端运营界面；销售订单查看单据界面；正餐桌台详情；交接班管理界面
        /// </summary>
        /// <param name="input">获取打印状态输入参数</param>
        /// <returns>打印状态结果</returns>
        PrintStatusResult GetPrintStatus(GetPrintStatusInput input);

        /// <summary>
        /// 验证补打印输入的密码是否正确
        /// </summary>
        /// <param name="input">验证补打印密码输入参数</param>
        /// <returns>验证密码结果</returns>
        VerifyPrintPasswordResult VerifyPrintPassword(VerifyPrintPasswordInput input);

        /// <summary>
        /// 增加打印次数
        /// </summary>
        /// <param name="input">增加打印次数输入参数</param>
        /// <returns>增加后的打印次数</returns>
        int? IncrementPrintCount(IncrementPrintCountInput input);
    }
}
