/*
 * Holds an AIConfig entity for an AI weighing settings dialog built on ContentForm and tracks
 * window state for derived forms through two protected flags. Activating the form clears
 * _pauseGetCameraImage, deactivating sets it, and closing sets _formClosed. The designer splits
 * the content area into a left panel and a filling right panel.
 */
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /*
     * 称重识别插件AI型，AI参数设置
     */
    public partial class BaseWeighAISetForm : ContentForm
    {
        #region 内部变量

        protected bool _formClosed;
        protected bool _pauseGetCameraImage; // 暂停获取摄像头画面

        #endregion

        #region 对外属性
        public WeighPluginAIConfigEntity AIConfig { get; set; }
        #endregion

        #region 构造函数

        public BaseWeighAISetForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 内部方法

        private void InitControl()
        {
        }

        private void InitEvent()
        {
            // Both flags are only written here; being protected, derived forms can read them to
            // stop or pause their own work.
            Activated += (sedner, e) =>
            {
                _pauseGetCameraImage = false;
            };
            Deactivate += (sedner, e) =>
            {
                _pauseGetCameraImage = true;
            };
            FormClosed += (sedner, e) =>
            {
                _formClosed = true;
            };
        }

        #endregion
    }
}
