/*
 * Resolves theme colors, images, strings and settings by key from four protected ResourceManager
 * properties, which this class never assigns, so they must be set before any getter runs. Lookup
 * failures fall back to SystemColors.Control, DefaultImage or null, except settings, whose
 * exceptions reach the caller.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Resources
{
    public class BaseThemeImp
    {
        protected ResourceManager _imageResource { get; set; }
        protected ResourceManager _stringResource { get; set; }
        protected ResourceManager _colorResource { get; set; }
        protected ResourceManager _settingResource { get; set; }
        protected Image DefaultImage { get; set; }

        public BaseThemeImp()
        {
            // DefaultImage stays null when the icon file is absent, so image fallbacks can then be
            // null.
            if (File.Exists(GlobalField.AppDetaultIconPath))
                DefaultImage = ExtensionLibrary.GetAppDefaultImage();
        }

        public Color GetResToAlphaColor(int alpha,string rName)
        {
            try
            {
                // Expects "R,G,B", e.g. "255,128,0" with alpha 100 gives ARGB(100,255,128,0); a
                // missing key, an unset manager, fewer than three parts, non-numeric text or a
                // value outside 0-255 throws and yields SystemColors.Control.
                string[] rValue = _colorResource.GetString(rName).Split(',');
                return Color.FromArgb(alpha, Convert.ToInt32(rValue[0]), Convert.ToInt32(rValue[1]), Convert.ToInt32(rValue[2]));
            }
            catch
            {
                return SystemColors.Control;
            }
        }

        public Color GetResToColor(string rName)
        {
            try
            {
                string[] rValue = _colorResource.GetString(rName).Split(',');
                // Same "R,G,B" parsing, with alpha fixed at 255.
                return Color.FromArgb(Convert.ToInt32(rValue[0]), Convert.ToInt32(rValue[1]), Convert.ToInt32(rValue[2]));
            }
            catch
            {
                return SystemColors.Control;
            }
        }

        public Image GetResToImage(string rName)
        {
            try
            {
                Image rValue = _imageResource.GetObject(rName) as Image;

                // A missing key or a non-Image resource is logged and replaced by DefaultImage,
                // while exceptions return null.
                if (rValue == null)
                {
                    LogLibrary.DebugLoggerWrite("获取主题图片失败，启用默认图片替换(" + rName + ")");
                    return DefaultImage;
                }

                return rValue;
            }
            catch
            {
                return null;
            }
        }

        public string GetResToString(string rName)
        {
            try
            {
                return _stringResource.GetString(rName);
            }
            catch
            {
                return null;
            }
        }

        public string GetResToSetting(string rName)
        {
            // Unlike the other getters this has no catch, so an unset manager throws to the
            // caller.
            return _settingResource.GetString(rName);
        }

        public virtual void SetTheme()
        {
        }
    }
}
