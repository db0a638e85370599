/*
 * A CommonPanel subclass whose construction only sets RoundPathStyle to 下圆角. InitEvent is called
 * but hooks nothing, and all theming is left to CommonPanel.
 */
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Resources;
using ZalneVio.CommonEntitys;


namespace ZalneVio.Controls
{
    /// <summary>
    /// 商品数据列表_标题样式
    /// </summary>
    public class TitleDataGridView : CommonPanel
    {
        #region #构造函数
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public TitleDataGridView() : base()
        {
            InitControl();
            InitEvent();
        }
        #endregion

        #region #控件初始化
        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitControl()
        {
            // Set once at construction; assigning RoundPathStyle afterwards replaces it.
            RoundPathStyle = RoundPathStyleEnum.下圆角;
        }

        /// <summary>
        /// 界面事件初始化
        /// </summary>
        private void InitEvent()
        {

        }
        #endregion
    }

}
