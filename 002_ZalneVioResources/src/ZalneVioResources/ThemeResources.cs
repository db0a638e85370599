namespace ZalneVio.Resources.ZalneVioResources
{
    /// <summary>
    /// Names the embedded string table StringResource_zh_CN.resx; ZalneVioTheme reads it by key.
    /// </summary>
    internal class StringResource_zh_CN
    {
    }

    /// <summary>
    /// Names the embedded colour table ColorResource.resx ("r,g,b" per key); ZalneVioTheme reads it by key.
    /// </summary>
    internal class ColorResource
    {
    }

    /// <summary>
    /// Names the embedded setting table SettingResource.resx; ZalneVioTheme reads it by key.
    /// </summary>
    internal class SettingResource
    {
    }
}
