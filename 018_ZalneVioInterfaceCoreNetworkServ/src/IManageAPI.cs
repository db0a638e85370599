using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// NAMS服务端接口定义
    /// </summary>
    public interface IManageAPI
    {
        #region 发票相关

        /// <summary>
        /// 获取门店抬头信息
        /// </summary>
        ManageTaxTrayResponse GetStoreTaxTray();

        #endregion

    }
}
