/*
 * Client for the store tax-header request. The constructor hands its NetworkRequestEnum to
 * NetworkRequestBase, and the one method issues a typed GET with no parameters.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// NAMS服务端接口（发票）
    /// </summary>
    [BusinessInterface(typeof(IManageAPI))]
    public class ManageAPI : NetworkRequestBase, IManageAPI
    {
        public ManageAPI(NetworkRequestEnum request) : base(request)
        { }

        /// <summary>
        /// 获取门店抬头信息
        /// </summary>
        /// <returns></returns>
        public ManageTaxTrayResponse GetStoreTaxTray()
        {
            return this.Get<ManageTaxTrayResponse>();
        }
    }
}
