/*
 * Shows one taste group as a heading and a panel of AddOtherTextButton buttons, each showing a
 * taste name and its price, and keeps the chosen tastes in SelectTastes. SetDatas builds the
 * buttons using TasteFont, TasteOtherFont and TasteSize, so these must be set beforehand. It also
 * pre-selects the first taste of a required group when nothing is chosen, and highlights each
 * taste whose Id is already in SelectTastes. Clicks toggle a taste: single-choice groups drop the
 * other choices, and a required group refuses to drop its last choice. After each toggle
 * TasteClick is raised with this control as sender, and resizing reapplies TasteSize and fits the
 * height to the last button.
 */
using ZalneVio.Services;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public class SelectTastesControl : BasePanel
    {
        /// <summary>
        /// 口味字体
        /// </summary>
        public Font TasteFont { get; set; }

        /// <summary>
        /// 口味补充说明字体
        /// </summary>
        public Font TasteOtherFont { get; set; }

        /// <summary>
        /// 选中的口味列表
        /// </summary>
        public List<TasteEntity> SelectTastes { get; set; } = new List<TasteEntity>();

        /// <summary>
        /// 口味组
        /// </summary>
        public TasteGroupEntity TasteGroup { get; set; }

        /// <summary>
        /// 口味组的大小
        /// </summary>
        public Size TasteSize { get; set; } = Size.Empty;

        /// <summary>
        /// 口味组到panel的padding
        /// </summary>
        public Padding TastesPadding { get; set; } = Padding.Empty;

        /// <summary>
        /// 口味按钮点击事件
        /// </summary>
        public event EventHandler TasteClick;

        public SelectTastesControl()
        {
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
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
            this.SizeChanged += SelectTastesControl_SizeChanged;
        }

        protected override void SetTheme()
        {
            this.lblTrasteGroupName.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            this.BackColor = Theme.GetResToColor("theme_casherpage_none_productlistbutton_bgcolor");

            base.SetTheme();
        }

        /// <summary>
        /// Uses the same fit as the end of SetDatas: buttons are reset to TasteSize and laid out
        /// with TastesPadding. The height becomes label height plus the bottom of the last button
        /// plus 10, e.g. 35 + 60 + 40 + 10 = 145.
        /// </summary>
        private void SelectTastesControl_SizeChanged(object sender, EventArgs e)
        {
            // With no buttons there is no last button to measure, so nothing is changed.
            if (this.panelTastes.Controls.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < this.panelTastes.Controls.Count; i++)
            {
                this.panelTastes.Controls[i].Size = this.TasteSize;
            }

            this.panelTastes.ControlAutoLayoutASC(this.TastesPadding, true);

            Control lastControl = this.panelTastes.Controls[this.panelTastes.Controls.Count - 1];
            this.Height = this.lblTrasteGroupName.Height + lastControl.Location.Y + lastControl.Height + 10;
        }

        private void Control_Click(object sender, EventArgs e)
        {
            // Tag holds the TasteEntity set in SetDatas. Selection is matched by Id, not by
            // reference.
            AddOtherTextButton control = sender as AddOtherTextButton;
            TasteEntity taste = control.Tag as TasteEntity;

            TasteEntity t = this.SelectTastes.Find(t1 => t1.Id == taste.Id);
            if (t != null)
            {
                // A required group must keep at least one taste. Removing the only one is refused
                // with a tip shown on the control three parents up, and no event is raised.
                if (this.TasteGroup.IsMust && this.SelectTastes.Count <= 1)
                {
                    MessageBoxEx.ShowCommonTip(this.Parent.Parent.Parent, "口味组必选一个，无法取消");
                    return;
                }
                // Deselect: the button gets the normal colors back and the entry found by Id is
                // removed.
                control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                control.OtherTextColor = Theme.GetResToColor("theme_common_button_font_color");
                this.SelectTastes.Remove(t);
            }
            else
            {
                // In a single-choice group every button goes back to the normal colors and the
                // list is cleared, so after the add below exactly one taste is selected.
                if (TasteGroup.IsMulti == false)
                {
                    for (int i = 0; i < panelTastes.Controls.Count; i++)
                    {
                        AddOtherTextButton o = this.panelTastes.Controls[i] as AddOtherTextButton;
                        o.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                        o.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                        o.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                        o.OtherTextColor = Theme.GetResToColor("theme_common_button_font_color");
                        o.Invalidate();
                    }
                    this.SelectTastes.Clear();
                }

                // Select colors are applied and the taste is added; in multi-choice groups earlier
                // choices stay selected.
                control.BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                control.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                control.BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                control.OtherTextColor = Theme.GetResToColor("theme_common_button_select_font_color");
                this.SelectTastes.Add(taste);
            }
            control.Invalidate();

            if (this.TasteClick != null)
            {
                // The sender is this control, not the button, so handlers read SelectTastes and
                // TasteGroup from it.
                this.TasteClick(this, e);
            }
        }

        /// <summary>
        /// 设置控件的数据
        /// </summary>
        /// <param name="tasteGroup">口味组</param>
        /// <param name="tastes">口味</param>
        public void SetDatas(TasteGroupEntity tasteGroup, List<TasteEntity> tastes)
        {
            // Buttons are appended to any already in the panel; SelectTastes is not cleared here.
            this.TasteGroup = tasteGroup;
            this.lblTrasteGroupName.Text = this.TasteGroup.Name;

            foreach (TasteEntity t in tastes)
            {
                AddOtherTextButton control = new AddOtherTextButton();
                control.Tag = t;
                control.TextContent = t.Name;
                control.Size = this.TasteSize;
                control.BorderWidth = 1;
                control.Radius = 8;
                control.Font = this.TasteFont;
                control.GTextPoint = new Point(5, 2);
                control.OtherTextPointXSpace = 3;
                // Price is shown with two decimals, e.g. a price of 12.5 gives ￥12.50.
                control.OtherText = string.Format("￥{0:0.00}", t.Price);
                control.OtherTextFont = this.TasteOtherFont;
                control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
                control.MouseEnterBackColorChange = true;
                control.Click += Control_Click;
                this.panelTastes.Controls.Add(control);   
                
                // In a required group with nothing chosen, the first taste in the list is
                // selected. Tastes already in SelectTastes before the call keep their selection.
                if (tasteGroup.IsMust && this.SelectTastes.Count <= 0)
                {
                    this.SelectTastes.Add(t);
                }

                // Normal colors are set first and replaced by the select colors when the taste's
                // Id is in SelectTastes.
                control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                control.OtherTextColor = Theme.GetResToColor("theme_common_button_font_color");
                if (this.SelectTastes.Find(t1 => t1.Id == t.Id) != null)
                {
                    control.BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                    control.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                    control.BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                    control.OtherTextColor = Theme.GetResToColor("theme_common_button_select_font_color");
                }
            }

            // Layout runs before the empty check, which only guards reading the last button for
            // the height.
            this.panelTastes.ControlAutoLayoutASC(this.TastesPadding, true);
            if (this.panelTastes.Controls.Count <= 0)
            {
                return;
            }
            Control lastControl = this.panelTastes.Controls[this.panelTastes.Controls.Count - 1];
            this.Height = this.lblTrasteGroupName.Height + lastControl.Location.Y + lastControl.Height + 10;
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblTrasteGroupName;

        private ZalneVio.Controls.CommonPanel panelTastes;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the heading label docked at the top and the taste panel, with auto layout,
        /// filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTrasteGroupName = new System.Windows.Forms.Label();
            this.panelTastes = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // lblTrasteGroupName
            // 
            this.lblTrasteGroupName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTrasteGroupName.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lblTrasteGroupName.Location = new System.Drawing.Point(0, 0);
            this.lblTrasteGroupName.Name = "lblTrasteGroupName";
            this.lblTrasteGroupName.Size = new System.Drawing.Size(864, 35);
            this.lblTrasteGroupName.TabIndex = 0;
            this.lblTrasteGroupName.Text = "口味组01";
            this.lblTrasteGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTastes
            // 
            this.panelTastes.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelTastes.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelTastes.AutoGTextPoint = true;
            this.panelTastes.AutoLayout = true;
            this.panelTastes.AutoLayoutSpace = 20;
            this.panelTastes.BackColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderColor = System.Drawing.Color.Empty;
            this.panelTastes.BorderWidth = 0;
            this.panelTastes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTastes.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelTastes.Icon = null;
            this.panelTastes.IconDrawType = default(ZalneVio.Controls.IconDrawTypeEnum);
            this.panelTastes.IconPoint = new System.Drawing.Point(0, 0);
            this.panelTastes.Location = new System.Drawing.Point(0, 35);
            this.panelTastes.MouseEnterBackColorChange = false;
            this.panelTastes.MouseEnterCursorChnange = false;
            this.panelTastes.Name = "panelTastes";
            this.panelTastes.Radius = 14;
            this.panelTastes.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelTastes.Size = new System.Drawing.Size(864, 115);
            this.panelTastes.TabIndex = 1;
            this.panelTastes.TextContent = "";
            this.panelTastes.UseDefaultStyle = false;
            // 
            // SelectTastesControl
            // 
            this.Controls.Add(this.panelTastes);
            this.Controls.Add(this.lblTrasteGroupName);
            this.Size = new System.Drawing.Size(864, 150);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
