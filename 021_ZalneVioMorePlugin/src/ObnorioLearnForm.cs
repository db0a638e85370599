/*
 * Supplies a learning form whose behaviour all comes from BaseLearnForm; the constructor runs the
 * designer setup and then two initialisation hooks with empty bodies.
 */
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /*
     * 友友学习界面
     */
    public partial class ObnorioLearnForm : BaseLearnForm
    {
        public ObnorioLearnForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 内部方法

        // 初始化界面内容
        private void InitControl()
        {
        }

        private void InitEvent()
        {
        }

        #endregion
    }
}
