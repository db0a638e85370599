using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// A plug-in panel hosted by the cashier; the host reads InitControlCompleted to know whether
    /// PluginContentControl has been set up.
    /// </summary>
    public  interface IPlugin
    {
        /// <summary>
        /// 返回的插件内容面板
        /// </summary>
        Control PluginContentControl { get; }
        /// <summary>
        /// true为设置面型了，false为没有设置
        /// </summary>
        bool InitControlCompleted { get; }
        /// <summary>
        /// 插件信息
        /// </summary>
        ZalneVio.Entitys.ClientEntity.PluginInfoEntity PluginInfo { get; }
        /// <summary>
        /// 切换界面是要执行的方法
        /// </summary>
        /// <returns></returns>
        bool SwitchPluginHandle();
        /// <summary>
        /// 处理按键的方法
        /// </summary>
        /// <returns></returns>
        bool KeysValueHandled(KeyEventArgs key);
    }
}
