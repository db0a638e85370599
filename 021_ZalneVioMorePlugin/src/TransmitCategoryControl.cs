/*
 * Shows the product categories for data transmission as a horizontal strip of buttons and keeps
 * one of them selected. InitPropertys clears the selection and takes the category list from the
 * shared cache in CommonBasicData. When that cache is null or empty, it loads the list from the
 * database behind a loading form, puts an "all goods" entry first and stores the list in the
 * cache. SetContentControl then styles each button; the first button built while nothing is
 * selected becomes the selection. Unlike the system-setting list, the selected button gets no
 * change in size or shape.
 */
using System;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 传输数据分类控件
    /// </summary>
    public class TransmitCategoryControl: SelectFirstAllDataPagingControl<ProductCategoryEntity>
    {
        #region 构造函数

        public TransmitCategoryControl():base()
        {
            InitControl();
            InitEvent();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControl()
        {
            // Turns off MouseEnterCursorChnange for this strip.
            MouseEnterCursorChnange = false;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {

        }

        public override void InitPropertys()
        {
            // Clearing the selection makes the first button built in the next pass the selection
            // again, through the null check in SetContentControl.
            CurrentSelectControl = null;
            _allDatas = CommonBasicData.TransmitProductCategorys;
            if(_allDatas==null||_allDatas.Count<=0)
            {
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    // The bool argument is true only when the server's TransmitBarCodeType equals
                    // ProdBarCodeTypeEnum.BarCode.
                    _allDatas = IocService.DBOperaion<ITransmitBLL, System.Collections.Generic.List<ProductCategoryEntity>>(DatabaseOperationEnum.GetWeighCategorys, CommonBasicData.ServerConfig.TransmitBarCodeType == (int)ProdBarCodeTypeEnum.BarCode);
                    // The "all goods" entry sits at index 0, so it is built first, and only its
                    // Name is set.
                    _allDatas.Insert(0, new ProductCategoryEntity() { Name = ResComm.GetString("All_goods") });
                    // Caching the list lets later calls skip the database while the cache holds at
                    // least one item.
                    CommonBasicData.TransmitProductCategorys = _allDatas;
                }, null);
            }
            // The base setup runs only after ShowLoadingForm has returned, or at once when the
            // cache already held categories.
            base.InitPropertys();
        }

        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // The categories stand in one row of 100x42 buttons (the strip is one button high),
            // set again before each base resize.
            ContentPagingType = ContentPagingTypeEnum.Horizontal;
            ContentControlSize =new System.Drawing.Size(100,42);
            ContentPagingPadding = new System.Windows.Forms.Padding(16,11,16,16);
            base.BaseContentPagingControl_SizeChanged(sender, e);
        }

        protected override void SetContentControl(CommonPanel control, ProductCategoryEntity data)
        {
            control.Tag = data;
            control.TextContent = data.Name;
            control.Font = new System.Drawing.Font("微软雅黑", 11.0F, System.Drawing.FontStyle.Bold);
            control.BorderWidth = 1;
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
            // Nothing is selected yet, so this button becomes CurrentSelectControl and gets the
            // click handling.
            if (CurrentSelectControl == null)
            {
                CurrentSelectControl = control;
                OnContentControlClick(control);
            }
            else if (CurrentSelectData == data)
            {
                // A rebuilt button for the selected data becomes CurrentSelectControl again; only
                // the reference changes, not its style.
                CurrentSelectControl = control;
            }
            control.Invalidate();
        }
        #endregion
    }
}
