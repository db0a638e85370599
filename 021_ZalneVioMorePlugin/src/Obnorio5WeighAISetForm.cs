using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.WeighPluginAI;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;


namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 佑佑AI插件设置窗体
    /// </summary>
    public partial class Obnorio5WeighAISetForm : BaseWeighAISetForm
    {
        /// <summary>
        /// 插件名称
        /// </summary>
        public const string _pluginName = "yoyo_ai_launcher";
       
        /// <summary>
        /// 服务名称
        /// </summary>
        private string _pluginServiceName = "yoyo_ai_service";

        /// <summary>
        /// AI识别插件可执行文件述路径
        /// </summary>
        private string _exePath = Path.Combine(GlobalField.AIWeighPluginDirectory, "Obnorio5", "yoyo_ai_launcher.exe");

        /// <summary>
        /// 构造函数
        /// </summary>
        public Obnorio5WeighAISetForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The checks run on Load rather than in the constructor, so the form exists before it
            // is closed.
            Load += Obnorio5WeighAISetForm_Load;
        }

        /// <summary>
        /// 窗口已加载
        /// </summary>
        private void Obnorio5WeighAISetForm_Load(object sender, EventArgs e)
        {
            //如果文件不存在则自动下载插件包
            if (!File.Exists(_exePath))
            {
                var dialogResult = (DialogResult)CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.DownObnorio5AIPlugin, "DownObnorio5AIPlugin", "1.0.0.0");
                // Any result other than OK, including a cancelled download, counts as a failure
                // and closes the form before the service is touched.
                if (dialogResult != DialogResult.OK)
                {
                    MessageBoxEx.ShowMessage("下载AI识别插件失败", "");
                    DialogResultCancelClose();
                    return;
                }
            }
            //如果服务未在运行，启动AI插件
            if (Process.GetProcessesByName(_pluginServiceName)?.Length == 0)
            {
                // The drive is created on first use and otherwise re-initialised, so either path
                // is expected to start the service process.
                if (WeighPluginAIDrive.AIDrive == null)
                {
                    WeighPluginAIDrive.InitAIDirve(false);
                }
                else
                {
                    WeighPluginAIDrive.ResetInitAIDirve();
                }
                //启动完再检查服务是否在运行中
                if (Process.GetProcessesByName(_pluginServiceName)?.Length == 0)
                {
                    MessageBoxEx.ShowMessage("启动AI识别插件失败", "");
                    DialogResultCancelClose();
                    return;
                }
            }
            // AIDrive is taken as Obnorio5AIDirve with "as", so it is null if the active drive is
            // another type or was never set, and the form then closes before Host is read.
            Obnorio5AIDirve obnorio5 = WeighPluginAIDrive.AIDrive as Obnorio5AIDirve;
            if (obnorio5 == null)
            {
                MessageBoxEx.ShowMessage("启动AI识别插件失败", "");
                DialogResultCancelClose();
                return;
            }
            //访问设置URL
            Process.Start("explorer", obnorio5.Host);
            DialogResultOKClose();
        }
    }
}
