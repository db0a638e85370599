using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 接口路由标记
    /// </summary>
    public static class WebRoute
    {
        /// <summary>
        /// 接口方法对应的网络请求标记
        /// </summary>
        public class NetworkRequestAttribute : Attribute
        {
            /// <summary>
            /// 网络请求名称（NetworkRequestEnum 成员名）
            /// </summary>
            public string RequestName { get; set; }

            /// <summary>
            /// 接口方法对应的网络请求标记
            /// </summary>
            /// <param name="requestName">网络请求名称</param>
            public NetworkRequestAttribute(string requestName)
            {
                this.RequestName = requestName;
            }
        }
    }
}
