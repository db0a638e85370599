using System.Globalization;

namespace pcboxcshapdemo
{
    /// <summary>
    /// The interface language: Form1's texts come from ResourceCN in the culture set here.
    /// </summary>
    public static class ResourceCulture
    {
        public static void SetCurrentCulture(string name)
        {
            ResourceCN.Culture = new CultureInfo(name);
        }

        public static string GetString(string id)
        {
            return ResourceCN.ResourceManager.GetString(id, ResourceCN.Culture);
        }

        public static bool IsChinese()
        {
            return ResourceCN.Culture != null && ResourceCN.Culture.Name == "zh-CN";
        }
    }
}
