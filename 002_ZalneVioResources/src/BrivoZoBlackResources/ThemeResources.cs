namespace ZalneVio.Resources.BrivoZoBlackResources
{
    /// <summary>
    /// Names the embedded image table ImageResource.resx; BrivoZoBlackTheme reads it by key.
    /// </summary>
    internal class ImageResource
    {
    }

    /// <summary>
    /// Names the embedded string table StringResource_zh_CN.resx; BrivoZoBlackTheme reads it by key.
    /// </summary>
    internal class StringResource_zh_CN
    {
    }

    /// <summary>
    /// Names the embedded colour table ColorResource.resx ("r,g,b" per key); BrivoZoBlackTheme reads it by key.
    /// </summary>
    internal class ColorResource
    {
    }

    /// <summary>
    /// Names the embedded setting table SettingResource.resx; BrivoZoBlackTheme reads it by key.
    /// </summary>
    internal class SettingResource
    {
    }
}
