/*
 * Describes one plugin button: name, sort order, normal and selected icons, and FunctionPlugin,
 * which defaults to true.
 */
using System.Drawing;

namespace ZalneVio.Entitys.ClientEntity
{
    public class PluginInfoEntity
    {
        public string PluginButtonName { get; set; }

        public int Sort { get; set; }

        public Image DefaultIcon { get; set; }

        public Image SelectedIcon { get; set; }

        public bool FunctionPlugin { get; set; } = true;
    }
}
