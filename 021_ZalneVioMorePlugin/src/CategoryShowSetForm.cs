/*
 * Builds a settings dialog that shows each ordinary product category (not quick, Id above zero)
 * from the shared category list as a clickable tile, so the user can mark which categories are
 * shown. Each tile holds a deep copy, so clicks change only the copies until OK is pressed. On OK,
 * if any tile was clicked, the flags are copied back to the shared list by Id and the whole list
 * is saved. The nullable flag uses null for "nothing chosen"; clicking keeps the tiles either all
 * null or all true/false.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 类别显示设置界面
    /// </summary>
    public class CategoryShowSetForm : ZalneVio.Controls.ContentForm
    {
        /// <summary>
        /// 是否第一次点击
        /// </summary>
        bool _isFirstClick = true;
        public CategoryShowSetForm()
        {
            // Designer layout must exist before tiles are added to cirContent on Load.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        void InitControl()
        {

        }

        void InitEvent()
        {
            this.Load += new EventHandler(CategoryShowSetForm_Load);
        }

        /// <summary>
        /// Only saves when at least one tile was clicked. Otherwise the shared list is left
        /// untouched, but the dialog still closes with OK.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //如果点击过，保存
            if (!_isFirstClick)
            {
                for (int i = 0; i < cirContent.Controls.Count; i++)
                {
                    // Every child of cirContent is assumed to be a tile added on Load.
                    SetCategoryControl setControl = cirContent.Controls[i] as SetCategoryControl;
                    // Matches by Id because the tile holds a copy, not the shared entity.
                    var category = ZalneVio.CommonData.CommonBasicData.ProductCategorys.Find(c => c.Id == setControl.Category.Id);
                    if (category != null)
                    {
                        category.IsShowCategory = setControl.Category.IsShowCategory;
                    }
                }
                //如果类别有显示值，没有为null的则为false
                if (ZalneVio.CommonData.CommonBasicData.ProductCategorys.Find(f => f.IsShowCategory.HasValue && f.IsShowCategory.Value) != null)
                {
                    // Runs only when at least one category is true. Categories never shown as
                    // tiles, such as quick ones, also turn from null to false here.
                    for (int k = 0; k < ZalneVio.CommonData.CommonBasicData.ProductCategorys.Count; k++)
                    {
                        var category = ZalneVio.CommonData.CommonBasicData.ProductCategorys[k];
                        if (!category.IsShowCategory.HasValue)
                            category.IsShowCategory = false;
                    }
                }

                //保存
                IocService.DBOperaion<IBaseDataBLL>(DatabaseOperationEnum.InsertBaseDataAsync, new Object[] { new List<object>() { ZalneVio.CommonData.CommonBasicData.ProductCategorys }, false });
            }
            this.DialogResultOKClose();
        }


        /// <summary>
        /// Lays tiles left to right with 8 px gaps from (16, 8), wrapping to x = 16 on the next
        /// row. For example, with 120 px tiles on the 800 px form, x runs 16, 144, …, 656; the next
        /// x, 784, plus 120 exceeds 800, so it wraps.
        /// </summary>
        void CategoryShowSetForm_Load(object sender, EventArgs e)
        {
            Control lastControl = null;
            for (int i = 0; i < ZalneVio.CommonData.CommonBasicData.ProductCategorys.Count; i++)
            {
                var category = ZalneVio.CommonData.CommonBasicData.ProductCategorys[i];
                if (!category.IsQuickCategory && category.Id > 0)
                {
                    SetCategoryControl setCategoryControl = new SetCategoryControl();
                    // The copy keeps toggles off the shared list until OK.
                    setCategoryControl.SetData(category.DeepCopy<ProductCategoryEntity>());
                    setCategoryControl.TextContent = setCategoryControl.Category.Name;
                    setCategoryControl.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
                    setCategoryControl.Click += new EventHandler(Control_Click);
                    cirContent.Controls.Add(setCategoryControl);

                    if (lastControl != null)
                    {
                        int locationX = lastControl.Location.X + lastControl.Width + 8;
                        int locationY = lastControl.Location.Y;

                        if (locationX + setCategoryControl.Width > this.Width)
                        {
                            locationX = 16;
                            locationY = lastControl.Location.Y + lastControl.Height + 8;
                        }
                        setCategoryControl.Location = new Point(locationX, locationY);
                    }
                    else
                    {
                        setCategoryControl.Location = new Point(16, 8);
                    }

                    lastControl = setCategoryControl;
                }
            }
        }

        /// <summary>
        /// The first click turns every null flag to false, so only the clicked tile ends up true.
        /// </summary>
        void Control_Click(object sender, EventArgs e)
        {
            if (_isFirstClick)
            {
                for (int i = 0; i < cirContent.Controls.Count; i++)
                {
                    var setControl = cirContent.Controls[i] as SetCategoryControl;
                    if (!setControl.Category.IsShowCategory.HasValue)
                        setControl.Category.IsShowCategory = false;
                }
                _isFirstClick = false;
            }

            var clickControl = sender as SetCategoryControl;
            // Null becomes true; otherwise the flag flips.
            clickControl.Category.IsShowCategory = !clickControl.Category.IsShowCategory.HasValue ? true : !clickControl.Category.IsShowCategory.Value;

            // Re-applies the copy so the tile redraws its new state.
            clickControl.SetData(clickControl.Category);

            // Stays true only when no tile is true.
            bool isHasValue = true;
            for (int i = 0; i < cirContent.Controls.Count; i++)
            {
                var setControl = cirContent.Controls[i] as SetCategoryControl;
                if (setControl.Category.IsShowCategory.HasValue && setControl.Category.IsShowCategory.Value)
                {
                    isHasValue = false;
                    break;
                }
            }

            // With no tile left true, all flags return to null. _isFirstClick stays false, so a
            // later click sets just that tile to true and leaves the others null.
            for (int j = 0; j < cirContent.Controls.Count && isHasValue; j++)
            {
                var setControl = cirContent.Controls[j] as SetCategoryControl;
                setControl.Category.IsShowCategory = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryShowSetForm));
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "收银分类显示设置";
            this.cirTop.GTextPoint = new System.Drawing.Point(286, 18);
            this.cirTop.Size = new System.Drawing.Size(800, 75);
            this.cirTop.TextContent = "收银分类显示设置";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 525);
            this.cirDown.Size = new System.Drawing.Size(800, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 517);
            this.downSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // cirContent
            // 
            this.cirContent.AutoScroll = true;
            this.cirContent.Size = new System.Drawing.Size(800, 434);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // CategoryShowSetForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CategoryShowSetForm";
            this.Text = "CategoryShowSetForm";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private IContainer components;
        #endregion
    }
}
