using ZalneVio.InterfaceCore.NetworkService;
using System.Net;

namespace ZalneVio.Services
{
	/// <summary>
	/// 网络请求头，请求参数改变事件参数
	/// </summary>
	public class BeforeNetworkEventArgs
	{
		/// <summary>
		/// 网络请求头
		/// </summary>
		public WebHeaderCollection Headers { get; set; }

		/// <summary>
		/// 网络请求
		/// </summary>
		public NetworkRequestEnum NetworkRequest { get; set; }

		/// <summary>
		/// 请求参数
		/// </summary>
		public object[] RequestParameters { get; set; }
	}
}
