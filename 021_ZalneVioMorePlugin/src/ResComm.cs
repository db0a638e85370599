/*
 * Looks up display text by name from the ResComm resources through one shared ResourceManager.
 * When the resource has no entry for that name, the name itself is returned, so callers never get
 * null.
 */
using System.Resources;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 更多插件的公共文本资源（ResComm.resx）
    /// </summary>
    internal static class ResComm
    {
        private static readonly ResourceManager _resource = new ResourceManager(typeof(ResComm));

        /// <summary>
        /// 按名称取文本，没有时返回名称本身
        /// </summary>
        /// <param name="name">资源名称</param>
        public static string GetString(string name)
        {
            return _resource.GetString(name) ?? name;
        }
    }
}
