/*
 * Shows this cashier's held bills as tiles and returns the one the user picks so it can be put
 * back in the cart. The caller fills AllBillMaster before showing the form and reads
 * SelectBillMaster after an OK close. Confirming works by the OK button, the Enter key, or
 * double-clicking a tile.
 */
namespace ZalneVio.CashierPlugin
{
    using ZalneVio.CommonEntitys;
    using ZalneVio.Controls;
    using ZalneVio.Entitys.ClientEntity;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 取单窗体：列出本收银机的挂单，选中一单后取回购物车
    /// </summary>
    public class HangUpForm : ContentForm
    {
        private System.ComponentModel.IContainer components;
        private BillHangUpListControl billList;

        public HangUpForm()
        {
            this.InitializeComponent();
            this.InitEvent();
        }

        /// <summary>
        /// 全部挂单
        /// </summary>
        public List<BillMasterEntity> AllBillMaster { get; set; } = new List<BillMasterEntity>();

        /// <summary>
        /// 选中的挂单
        /// </summary>
        public BillMasterEntity SelectBillMaster { get; private set; }

        private void InitEvent()
        {
            base.Load += new EventHandler(this.HangUpForm_Load);
            // Double-clicking a tile goes through the same check-and-close path as the OK button.
            this.billList.ContentDoubleClick += (sender, e) => { this.BtnOk_Click(sender, e); };
        }

        /// <summary>
        /// Runs on Load, so AllBillMaster must be set before the form is shown; null falls back to
        /// an empty list.
        /// </summary>
        private void HangUpForm_Load(object sender, EventArgs e)
        {
            base.cirTop.GTextPoint = Point.Empty;
            this.billList.CreateContentControl();
            this.billList.SetDatas(this.AllBillMaster ?? new List<BillMasterEntity>());
        }

        /// <summary>
        /// Up/Left moves the selection back and Down/Right moves it forward; every other key except
        /// Enter keeps the base behaviour.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Left:
                    this.billList.LastData();
                    break;
                case Keys.Down:
                case Keys.Right:
                    this.billList.NextData();
                    break;
                case Keys.Enter:
                    // Null arguments are passed here because BtnOk_Click does not use them.
                    this.BtnOk_Click(null, null);
                    break;
                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // With nothing selected the form stays open and SelectBillMaster keeps its earlier
            // value, null if no bill was ever confirmed.
            if (this.billList.CurrentSelectData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要取出的挂单");
                return;
            }
            this.SelectBillMaster = this.billList.CurrentSelectData;
            DialogResultOKClose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Bills appear as 180×120 tiles with 8-pixel padding, paged both horizontally and
        /// vertically.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.billList = new BillHangUpListControl();
            this.cirContent.SuspendLayout();
            base.SuspendLayout();
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(792, 75);
            this.cirTop.TextContent = "取单";
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(792, 8);
            this.cirContent.Controls.Add(this.billList);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(792, 426);
            this.downSplitControl.Location = new System.Drawing.Point(4, 513);
            this.downSplitControl.Size = new System.Drawing.Size(792, 8);
            this.cirDown.Location = new System.Drawing.Point(4, 521);
            this.cirDown.Size = new System.Drawing.Size(792, 75);
            this.billList.ContentControlSize = new System.Drawing.Size(180, 120);
            this.billList.ContentPagingPadding = new Padding(8, 8, 8, 8);
            this.billList.ContentPagingType = ContentPagingTypeEnum.HorizontalVertical;
            this.billList.Dock = DockStyle.Fill;
            this.billList.Name = "billList";
            this.billList.RoundPathStyle = RoundPathStyleEnum.None;
            this.billList.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 600);
            base.Name = "HangUpForm";
            this.Text = "HangUpForm";
            this.cirContent.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
