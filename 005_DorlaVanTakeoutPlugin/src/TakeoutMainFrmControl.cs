/*
 * Two paging list controls that show takeout platform types and takeout state types as horizontal
 * rows of fixed-size panels, each labelled with the item's name. Both derive from
 * SelectFirstAllDataPagingControl and differ only in item type and the label field. Callers pass a
 * list to SetDatas, which only stores it in the inherited _allDatas field and does not redraw
 * anything itself. The layout values are set again on every size change, before the base resize
 * handler runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
namespace DorlaVan.TakeoutPlugin
{
    #region 平台类型选择==in 1.2.1.2

    public class PlatformTypeListControl : SelectFirstAllDataPagingControl<TakeoutTypeAttribute>
    {

        /// <summary>
        /// 初始化对象
        /// </summary>
        public PlatformTypeListControl()
        {
            //初始化控件
            InitControl();

            //初始化事件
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

        }

        /// <summary>
        /// 当控件大小发生改变时
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // These three values are set before calling the base handler, so each resize lays out
            // horizontally with 100×35 panels and a 10-pixel right gap after each panel.
            this.ContentPagingType = ContentPagingTypeEnum.Horizontal;
            this.ContentControlSize = new Size(100, 35);
            this.ContentPagingPadding = new Padding(0, 0, 10, 0);
            base.BaseContentPagingControl_SizeChanged(sender, e);
        }

        /// <summary>
        /// 当设置内容控件时
        /// </summary>
        /// <param name="control">内容控件</param>
        /// <param name="data">设置的数据</param>
        protected override void SetContentControl(CommonPanel control, TakeoutTypeAttribute data)
        {
            // The platform's TakeoutName becomes the panel text, and then the base control does
            // its own setup for the panel.
            control.TextContent = data.TakeoutName;
             base.SetContentControl(control, data);
        }
        /// <summary>
        ///设置要显示的平台类型信息
        /// </summary>
        /// <param name="data">要设置的平台类型信息</param>
        public void SetDatas(List<TakeoutTypeAttribute> data)
        {
            // The caller's list reference is stored as is, and any later changes to that list are
            // seen through _allDatas.
            _allDatas = data;
        }
    }
    #endregion

    #region 状态类型选择== in 1.2.1.3

    /// <summary>
    /// 状态类型选择区域显示列表控件
    /// </summary>
    public class StateTypeListControl : SelectFirstAllDataPagingControl<TakeoutStateAttribute>
    {

        /// <summary>
        /// 初始化对象
        /// </summary>
        public StateTypeListControl()
        {
            //初始化控件
            InitControl();

            //初始化事件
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

        }

        /// <summary>
        /// 当控件大小发生改变时
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            // This uses the same horizontal 100×35 layout with a 10-pixel gap as the platform
            // list, so both rows line up alike.
            this.ContentPagingType = ContentPagingTypeEnum.Horizontal;
            this.ContentControlSize = new Size(100, 35);
            this.ContentPagingPadding = new Padding(0, 0, 10, 0);
            base.BaseContentPagingControl_SizeChanged(sender, e);
        }

        /// <summary>
        /// 当设置内容控件时
        /// </summary>
        /// <param name="control">内容控件</param>
        /// <param name="data">设置的数据</param>
        protected override void SetContentControl(CommonPanel control, TakeoutStateAttribute data)
        {
            // The state's StateName becomes the panel text before the base setup runs.
            control.TextContent = data.StateName;
            base.SetContentControl(control, data);
        }
        /// <summary>
        ///设置要显示的状态类型信息
        /// </summary>
        /// <param name="data">要设置的状态类型信息</param>
        public void SetDatas(List<TakeoutStateAttribute> data)
        {
            // This stores the caller's list reference unchanged, just as the platform list does.
            _allDatas = data;
        }
    }
    #endregion
}
