/*
 * A dialog that offers a fixed, in-memory list of price-type names to choose from, with no network
 * call. Each page change filters the names by the search text and adds one row per name, ticking
 * the current choice, or the first name when nothing is chosen.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 切换商品适用价格选择界面
    /// </summary>
    public partial class SwitchProductPriceForm : BaseOrderConditionsForm
    {
        #region 初始化

        /// <summary>
        /// The first entry becomes the default Result when nothing is chosen, so the list order
        /// decides the default.
        /// </summary>
        public List<string> ProductPriceList = new List<string>() { "零售价", "会员价", "会员价2", "会员价3", "会员价4", "会员价5" };

        public SwitchProductPriceForm()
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
            this.txtSearch.ContentTextBox.DefaultText = "适用价格名称";
            // Column 1 gets no values from this form, because names go into column 2, so its
            // header is cleared.
            this.dataGrid.Columns[1].HeaderText = "";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }


        #endregion

        /// <summary>
        /// 表格数据变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            var datas = ProductPriceList;
            if (!string.IsNullOrEmpty(this.txtSearch.TextBoxText))
            {
                // FindAll returns an empty list, not null, when nothing matches. Contains is
                // case-sensitive here.
                datas = ProductPriceList.FindAll(s => s.Contains(this.txtSearch.TextBoxText)) ?? new List<string>();
            }
            foreach (var Customer in datas)
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = Customer;
                // Names are compared through Result.ToString(), so an earlier choice stays ticked
                // after a search filters the list.
                dataGrid[0, index].Value = Result == null || Result.ToString() == Customer;
                dataGrid[2, index].Value = Customer;
                if (Result == null)
                {
                    Result = Customer;
                }
            }
            dataGrid.Focus();
        }
    }
}
