/*
 * Supplies a delete-learning-data form whose behaviour all comes from BaseDeleteProductsForm; the
 * constructor runs the designer setup and then two initialisation hooks with empty bodies.
 */
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /*
     * 友友删除学习数据界面
     */
    public partial class ObnorioDeleteProductsForm : BaseDeleteProductsForm
    {
        #region 构造函数

        public ObnorioDeleteProductsForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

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
