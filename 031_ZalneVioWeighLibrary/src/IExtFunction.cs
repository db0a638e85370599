namespace ZalneVio.WeighLibrary
{
    /// <summary>
    /// 称重设备扩展功能：能下发清零、去皮指令的设备实现此接口
    /// </summary>
    public interface IExtFunction
    {
        /// <summary>
        /// 清零
        /// </summary>
        void ZeroSetting();

        /// <summary>
        /// 去皮
        /// </summary>
        void NetWeight();
    }
}
