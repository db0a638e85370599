using System;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// 网络请求基础接口
    /// </summary>
    public interface INetworkRequestBase : IDisposable
    {
    }
}
