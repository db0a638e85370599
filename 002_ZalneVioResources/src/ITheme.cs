using System.Drawing;

namespace ZalneVio.Resources
{
    /// <summary>
    /// A cashier theme: colours, images, strings and settings looked up by resource name.
    /// </summary>
    public interface ITheme
    {
        /// <summary>
        /// The colour stored as "r,g,b" under the name.
        /// </summary>
        Color GetResToColor(string rName);

        /// <summary>
        /// The image stored under the name.
        /// </summary>
        Image GetResToImage(string rName);

        /// <summary>
        /// The text stored under the name.
        /// </summary>
        string GetResToString(string rName);

        /// <summary>
        /// The setting value stored under the name.
        /// </summary>
        string GetResToSetting(string rName);
    }
}
