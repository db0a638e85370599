/*
 * A modal choice of payer when face recognition matches several people. The constructor takes the
 * candidates, and NowImage should be set before showing so Load can display it. Load adds one row
 * per candidate with the entity in its Tag. OK, or a double-click on a row, puts the current row's
 * candidate into SelectData and closes with OK.
 */
namespace ZalneVio.CashierPlugin
{
    using ZalneVio.CommonEntitys;
    using ZalneVio.Controls;
    using ZalneVio.Entitys.NetworkEntity;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 人脸识别到多个人时，选择本次付款的人
    /// </summary>
    public class SelectFaceDataForm : ContentForm
    {
        private System.ComponentModel.IContainer components;
        private PictureBox picNowImage;
        private DataGridViewEx dataGrid;
        private readonly List<FaceRecogCollectDataEntity> _datas;

        public SelectFaceDataForm(List<FaceRecogCollectDataEntity> datas)
        {
            // A null list becomes an empty one, so the Load loop never fails on it. An empty list
            // leaves the grid empty, and OK then only shows the tip.
            _datas = datas ?? new List<FaceRecogCollectDataEntity>();
            this.InitializeComponent();
            base.Load += new EventHandler(this.SelectFaceDataForm_Load);
            this.dataGrid.CellDoubleClick += (sender, e) =>
            {
                // Double-clicking the header gives RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    this.BtnOk_Click(sender, e);
                }
            };
        }

        /// <summary>
        /// 本次采集的人脸图片
        /// </summary>
        public Image NowImage { get; set; }

        /// <summary>
        /// 选中的人脸数据
        /// </summary>
        public FaceRecogCollectDataEntity SelectData { get; private set; }

        private void SelectFaceDataForm_Load(object sender, EventArgs e)
        {
            base.cirTop.GTextPoint = Point.Empty;
            // The captured image is shown zoomed in the 160-pixel panel on the left.
            this.picNowImage.Image = this.NowImage;
            foreach (FaceRecogCollectDataEntity data in _datas)
            {
                // BusinessData goes in the card number column and ExtraData in the info column,
                // matching the two headers.
                int index = this.dataGrid.Rows.Add(data.BusinessData, data.ExtraData);
                this.dataGrid.Rows[index].Tag = data;
            }
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (this.dataGrid.CurrentRow == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择付款人");
                return;
            }
            // The chosen entity is read back from the row's Tag, not from the cell text.
            this.SelectData = this.dataGrid.CurrentRow.Tag as FaceRecogCollectDataEntity;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picNowImage = new System.Windows.Forms.PictureBox();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNowImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            base.SuspendLayout();
            this.cirTop.TextContent = "选择付款人";
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.picNowImage);
            this.picNowImage.Dock = DockStyle.Left;
            this.picNowImage.Width = 160;
            this.picNowImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.picNowImage.Name = "picNowImage";
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.BackgroundColor = Color.White;
            this.dataGrid.BorderStyle = BorderStyle.None;
            this.dataGrid.ColumnCount = 2;
            this.dataGrid.Columns[0].HeaderText = "卡号";
            this.dataGrid.Columns[1].HeaderText = "信息";
            this.dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = RoundPathStyleEnum.Top;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.Height = 30;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "SelectFaceDataForm";
            this.Text = "SelectFaceDataForm";
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNowImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
