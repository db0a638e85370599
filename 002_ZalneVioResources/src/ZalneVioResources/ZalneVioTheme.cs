/*
 * Points the base lookups at resource classes in this assembly, with strings taken from the zh_CN
 * string resource.
 */
using System.Resources;

namespace ZalneVio.Resources.ZalneVioResources
{
    public class ZalneVioTheme : BaseThemeImp, ITheme
    {
        public ZalneVioTheme()
        {
            _imageResource = new ResourceManager(typeof(ImageResource));

            _stringResource = new ResourceManager(typeof(StringResource_zh_CN));
            _colorResource = new ResourceManager(typeof(ColorResource));
            _settingResource = new ResourceManager(typeof(SettingResource));
        }

    }
}
