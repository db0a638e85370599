namespace ZalneVio.CashierPlugin
{
    using System;
    using System.Collections.Generic;
    using CommonEntitys;
    using Controls;
    using Entitys.ClientEntity;
    using ZalneVio.CommonLibrary;
    using InterfaceCore.DatabaseService;
    using InterfaceCore.NetworkService;
    using Services;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    //基础品类区域
    public class BaseCategoryControl : SelectFirstAllDataPagingControl<ProductCategoryEntity>
    {
        /// <summary>
        /// Raised through OnNoneContentControl with the control itself as sender and null event
        /// args, so handlers must not read the args.
        /// </summary>
        public event EventHandler NoneContentControl;
        /// <summary>
        /// Raised with the clicked category control as sender rather than this strip, and with null
        /// args.
        /// </summary>
        public event EventHandler RepeatContentControlClick;

        public BaseCategoryControl()
        {
            this.InitControl();
            this.InitEvent();
        }


        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.BackColor = Color.White;
            this.MouseEnterCursorChnange = false;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }


        /// <summary>
        /// 当内容栏没有控件被触发时
        /// </summary>
        protected void OnNoneContentControl()
        {
            if (this.NoneContentControl != null)
                this.NoneContentControl(this, null);
        }

        /// <summary>
        /// 当重复点击类目时
        /// </summary>
        protected void OnRepeatContentControlClick(object sender)
        {
            if (this.RepeatContentControlClick != null)
                this.RepeatContentControlClick(sender, null);

        }


        /// <summary>
        /// 初始化子控件
        /// </summary>
        public virtual void InitChildControls()
        {
            // Reuses the base paging layout handler with null sender and args, so that handler
            // must not depend on either.
            this.BaseContentPagingControl_SizeChanged(null, null);
        }

        /// <summary>
        /// A resize rebuilds the buttons empty (e.g. when the page is docked to its final size after
        /// it loaded), so the loaded categories are laid on them again; the selection is kept by data.
        /// </summary>
        protected override void BaseContentPagingControl_SizeChanged(object sender, EventArgs e)
        {
            base.BaseContentPagingControl_SizeChanged(sender, e);
            base.InitPropertys();
        }

        /// <summary>
        /// 设置为会员
        /// </summary>
        /// <param name="mStandards"></param>
        public virtual void SetMemberCategory(List<ProductStandardEntity> mStandards)
        {
        }

        /// <summary>
        /// 刷新类目分类
        /// </summary>
        public virtual void RefreshCategory()
        {
        }
    }
}
