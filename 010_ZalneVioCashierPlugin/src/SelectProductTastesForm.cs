/*
 * Shows a product's taste groups as stacked selection controls and collects the tastes chosen in
 * them. SetData sets the title, loads the tastes of each group, pre-selects tastes already on the
 * order detail, and adds one SelectTastesControl per non-empty group to panelTastes. On OK, every
 * control's selection is gathered into TasteList before the base handler runs, so SetData must be
 * called before OK.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public partial class SelectProductTastesForm : ContentForm
    {
        private BillOrderDetailEntity _productDetail;
        public SelectProductTastesForm()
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
            this.Load += SelectProductTastesForm_Load;
        }

        protected override void SetTheme()
        {
            this.lblProductTitle.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.panelTastes.Controls.Count; i++)
            {
                // Each child of panelTastes is a SelectTastesControl added by SetData. Controls
                // with no selection are skipped.
                if ((this.panelTastes.Controls[i] as SelectTastesControl).SelectTastes?.Count > 0)
                {
                    // AddRange appends to TasteList and does not clear it first.
                    this.TasteList.AddRange((this.panelTastes.Controls[i] as SelectTastesControl).SelectTastes);
                }
            }
            base.BtnOk_Click(sender, e);
        }

        private void SelectProductTastesForm_Load(object sender, EventArgs e)
        {
        }

        public List<TasteEntity> TasteList { get; set; } = new List<TasteEntity>();
        public void SetData(BillOrderDetailEntity pDetail, List<TasteGroupEntity> tasteGroups)
        {
            this._productDetail = pDetail;
            this.lblProductTitle.Text = this._productDetail.ProductName + " / " + this._productDetail.StandardName;

            Control lastControl = null;
            foreach (var tGroup in tasteGroups)
            {
                //查询口味数据
                var tastes = IocService.DBOperaion<IBaseDataBLL, List<TasteEntity>>(DatabaseOperationEnum.GetTastes, new object[]
                {
                    tGroup.Id
                });
                // A group whose query returns null or no tastes gets no control.
                if (tastes?.Count <= 0 || tastes == null)
                {
                    continue;
                }
                // The detail's existing tastes for this group are matched by TasteId to the
                // freshly loaded entities. Ids with no match are dropped, and a detail with null
                // Tastes gives an empty list.
                SelectTastesControl tabTastes = new SelectTastesControl()
                {
                    Width = this.Width - 18,
                    SelectTastes = this._productDetail.Tastes?.FindAll(t => t.TasteGroupId == tGroup.Id)?.Select(ts => tastes.Find(tt => tt.Id == ts.TasteId))?.Where(t => t != null)?.ToList() ?? new List<TasteEntity>()
                };
                panelTastes.Controls.Add(tabTastes);
                tabTastes.TasteSize = new System.Drawing.Size(160, 40);
                tabTastes.TastesPadding = new Padding(5, 5, 10, 10);
                tabTastes.TasteFont = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold);
                tabTastes.TasteOtherFont = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Bold);
                tabTastes.SetDatas(tGroup, tastes);
                if (lastControl != null)
                {
                    // Each control after the first sits 10 px below the previous one. For example,
                    // a previous control at Y=0 with height 120 puts this one at Y=130.
                    tabTastes.Location = new System.Drawing.Point(0, lastControl.Location.Y + lastControl.Height + 10);

                }
                lastControl = tabTastes;
            }

        }


    }
}
