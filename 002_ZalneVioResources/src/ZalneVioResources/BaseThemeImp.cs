/*
 * Looks up theme strings, images, colors and settings by name, each from its own ResourceManager
 * held in a protected field. The managers start null, so a subclass constructor or
 * SetResourceManager must assign them before any getter is called.
 */
using System.Drawing;
using System.Resources;

namespace ZalneVio.Resources.ZalneVioResources
{
    public abstract class BaseThemeImp : ITheme
    {
        protected ResourceManager _stringResource;
        protected ResourceManager _imageResource;
        protected ResourceManager _colorResource;
        protected ResourceManager _settingResource;

        protected Image _defBackgroud;
        protected Color _defFontColor;
        protected Image _defAppIcon;
        protected Color _defPaymentBtnColor;
        protected Color _defOrderToolBtnColor;
        protected Color _defOrderToolBtnPress;

        public virtual string GetString(string name)
        {
            return _stringResource.GetString(name);
        }

        public virtual Image GetImage(string name)
        {
            // The cast turns a missing name into a null Image instead of an error.
            return (Image)_imageResource.GetObject(name);
        }

        public virtual Color GetColor(string name)
        {
            // Color is a value type, so a missing name (null) fails when unboxed rather than
            // giving a default color.
            return (Color)_colorResource.GetObject(name);
        }

        public virtual string GetSetting(string name)
        {
            return _settingResource.GetString(name);
        }

        /// <summary>
        /// Replaces all four managers at once, and later lookups use the new sources.
        /// </summary>
        public virtual void SetResourceManager(ResourceManager stringResource, ResourceManager imageResource, ResourceManager colorResource, ResourceManager settingResource)
        {
            _stringResource = stringResource;
            _imageResource = imageResource;
            _colorResource = colorResource;
            _settingResource = settingResource;
        }
   }
}
