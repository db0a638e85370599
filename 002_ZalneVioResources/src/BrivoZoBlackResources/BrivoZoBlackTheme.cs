/*
 * A theme whose constructor fills the inherited resource managers for images, strings, colors and
 * settings, each built from a resource class type.
 */
namespace ZalneVio.Resources.BrivoZoBlackResources
{
    public class BrivoZoBlackTheme : BaseThemeImp, ITheme
    {
        public BrivoZoBlackTheme()
        {
            _imageResource = new System.Resources.ResourceManager(typeof(ImageResource));
            // Strings are read from the zh_CN resource class.
            _stringResource = new System.Resources.ResourceManager(typeof(StringResource_zh_CN));
            _colorResource = new System.Resources.ResourceManager(typeof(ColorResource));
            _settingResource = new System.Resources.ResourceManager(typeof(SettingResource));
        }
    }
}
