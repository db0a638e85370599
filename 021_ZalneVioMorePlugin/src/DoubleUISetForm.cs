/*
 * Edits the secondary-screen display settings: an on/off toggle and an ordered list of background
 * images, plus at most one logo image when the binding info allows it. On load, the saved
 * DoubleUIEntity at GlobalField.DoubleUIConfigPath is read, and each image becomes a grid row
 * whose Tag holds its DoubleUIImageEntity. The add, delete, up and down buttons change only grid
 * rows and their tagged entities; nothing is written to disk until OK. On OK (button or Enter),
 * rows are renumbered by position and their files copied into GlobalField.MediasPath. Files that
 * only the old config referenced are then deleted, and the new config is saved.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public class DoubleUISetForm : ContentForm
    {
        /// <summary>
        /// Container owning the tooltip; it is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private GCheckButton chkShowUI;
        private ToolTip toolTip;
        private Label lblTip;
        private DataGridViewEx dataGrid;
        private CommonPanel downOptPanel;
        private CommonPanel btnAddImage;
        private CommonPanel btnDown;
        private CommonPanel btnUp;
        private CommonPanel btnDeleteImge;
        private CommonPanel btnCustomLogo;
        /// <summary>
        /// Grid columns by index: 0 spacer, 1 sequence number, 2 thumbnail, 3 file name, 4 type
        /// (the logo marker); the handlers address cells by these indexes.
        /// </summary>
        private DataGridViewTextBoxColumn startOccupy;
        private DataGridViewTextBoxColumn rowNo;
        private DataGridViewImageColumn image;
        private DataGridViewTextBoxColumn imageName;
        private DataGridViewTextBoxColumn type;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DoubleUISetForm()
        {
            // InitializeComponent has to run before InitEvent, because the handlers attach to
            // controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }


        #region 初始化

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
            Load += DoubleUISetForm_Load;

            // The help cursor hints that this label carries a tooltip describing the
            // extended-display setting.
            lblTip.MouseEnter += (sender, e) => { Cursor = Cursors.Help; };
            lblTip.MouseLeave += (sender, e) => { Cursor = Cursors.Default; };
            // Clicking the tip text toggles the checkbox, as if the checkbox itself was clicked.
            lblTip.Click += (sender, e) => { chkShowUI.IsChecked = !chkShowUI.IsChecked; };

            btnAddImage.Click += BtnAddImage_Click;
            btnDeleteImge.Click += BtnDeleteImge_Click;
            btnUp.Click += BtnUp_Click;
            btnDown.Click += BtnDown_Click;

            // The logo button shares the add handler, which tells the two apart by comparing
            // sender with btnCustomLogo.
            btnCustomLogo.Click += BtnAddImage_Click;
        }

        /// <summary>
        ///  设置样式
        /// </summary>
        protected override void SetTheme()
        {
            chkShowUI.BackColor = Theme.GetResToColor("theme_common_datagridview_head_bgcolor");
            chkShowUI.BorderColor = Theme.GetResToColor("theme_common_datagridview_head_bgcolor");
            lblTip.ForeColor = Theme.GetResToColor("theme_highlighted_color");

            downOptPanel.BackColor = Theme.GetResToColor("theme_common_datagridview_head_bgcolor");
            downOptPanel.BorderColor = Theme.GetResToColor("theme_common_datagridview_head_bgcolor");

            for (int i = 0; i < downOptPanel.Controls.Count; i++)
            {
                // Each child of downOptPanel is one of the five CommonPanel buttons added in
                // InitializeComponent, so each gets the button colours.
                CommonPanel button = downOptPanel.Controls[i] as CommonPanel;
                button.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                button.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                button.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                button.ActiveBackColor = Theme.GetResToColor("theme_active_color");
            }

            base.SetTheme();
        }

        /// <summary>
        /// 按键事件
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms exactly as the OK button does; other keys keep the base handling.
            if (e.KeyCode == Keys.Return)
            {
                BtnOk_Click(sender, e);
            }
            else
                base.Window_KeyDown(sender, e);
        }

        /// <summary>
        /// 确认按钮点击
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">消息对象</param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // The question is asked only when the display is enabled and at most one screen
            // exists; answering no leaves the form open with nothing saved.
            if (chkShowUI.IsChecked && Screen.AllScreens.Length <= 1)
            {
                if (!MessageBoxEx.ShowQuestion("无可用副屏显示器，是否继续？", ""))
                {
                    return;
                }
            }

            // DurationTime is fixed at 15. Images is filled below in grid order.
            DoubleUIEntity uiEntity = new DoubleUIEntity
            {
                IsShowDoubleUI = chkShowUI.IsChecked,
                DurationTime = 15
            };
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                DoubleUIImageEntity img = dataGrid.Rows[i].Tag as DoubleUIImageEntity;
                // RowIndex is rewritten from the grid position (1-based), so the saved order is
                // what the grid shows, even after deletes that left gaps.
                img.RowIndex = i + 1;
                // 复制副屏图片
                try
                {
                    Directory.CreateDirectory(GlobalField.MediasPath);
                    // The target is named by file name only; the add handler rejects duplicate
                    // names, so two rows never map to one target.
                    string img_path = Path.Combine(GlobalField.MediasPath, img.ImageName);
                    // An image saved earlier, whose path already points here, is reused; any other
                    // source is copied over the target.
                    if (!string.Equals(Path.GetFullPath(img.ImagePath), Path.GetFullPath(img_path), StringComparison.OrdinalIgnoreCase))
                    {
                        File.Copy(img.ImagePath, img_path, true);
                    }
                    img.ImagePath = img_path;
                }
                catch (Exception ex)
                {
                    // On a failed copy, ImagePath keeps the source path and the entity is still
                    // added below, so the config then points outside the media folder.
                    MessageBoxEx.ShowException(img.ImageName + " 移动失败。", ex);
                }
                uiEntity.Images.Add(img);
            }
            // Old config files whose path matches no new image path are deleted. Example: old
            // a.jpg and b.jpg, new keeps only a.jpg, so b.jpg is removed. Equals here is
            // case-sensitive.
            if (uiEntity.Images != null && uiEntity.Images.Count > 0)
            {
                DoubleUIEntity oldUIEntity = GlobalField.DoubleUIConfigPath.GetConfig<DoubleUIEntity>();
                if (oldUIEntity != null)
                {
                    foreach (var image in oldUIEntity.Images)
                    {
                        if (!uiEntity.Images.Any((img) => { return img.ImagePath.Equals(image.ImagePath); }))
                        {
                            try
                            {
                                // Failures to delete are ignored so that the save still proceeds.
                                File.Delete(image.ImagePath);
                            }
                            catch { }
                        }
                    }
                }
            }
            else
            {
                try
                {
                    // With no images left, the whole media folder is removed recursively; any
                    // error is ignored.
                    Directory.Delete(GlobalField.MediasPath,true);
                }
                catch { }
            }

            // The config is saved in every branch that reaches here, and the dialog then closes
            // with OK.
            uiEntity.SaveConfig(GlobalField.DoubleUIConfigPath);
            DialogResultOKClose();
        }

        #endregion

        #region 数据处理

        /// <summary>
        /// 双屏设置加载时
        /// </summary> 
        private void DoubleUISetForm_Load(object sender, EventArgs e)
        {
            // The logo button and the type column appear only when the binding info allows a
            // custom logo.
            btnCustomLogo.Visible = CommonBasicData.PosBindInfo.AllowCustomLogo;
            dataGrid.Columns[4].Visible = btnCustomLogo.Visible;
            dataGrid.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DoubleUIEntity uiEntity = GlobalField.DoubleUIConfigPath.GetConfig<DoubleUIEntity>();
            if (uiEntity != null)
            {
                chkShowUI.IsChecked = uiEntity.IsShowDoubleUI;
                // Sorting by RowIndex makes the grid order match the order saved by BtnOk_Click.
                uiEntity.Images = uiEntity.Images.OrderBy((img) => { return img.RowIndex; }).ToList();
                foreach (DoubleUIImageEntity img in uiEntity.Images)
                {
                    // SetDataGridData drops logo entries when logos are not allowed, so the next
                    // save leaves them out.
                    SetDataGridData(img);
                }
            }

        }

        #endregion

        #region 图片控制

        /// <summary>
        /// 图像添加按钮点击
        /// </summary>
        private void BtnAddImage_Click(object sender, EventArgs e)
        {
            // At most one logo row may exist; it is recognised by column 4 holding LogoText.
            if (sender == btnCustomLogo)
            {
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    if (dataGrid[4, i].Value?.ToString() == DoubleUIImageEntity.LogoText)
                    {
                        MessageBoxEx.ShowCommonTip(this, "已经存在Logo图片，请删除后重试");
                        return;
                    }
                }
            }

            //最多 9个背景数量
            if (GetImageCount() >= 9)
            {
                // GetImageCount excludes the logo row, but this check runs for the logo button
                // too, so nine images also block adding a logo.
                MessageBoxEx.ShowMessage("图片最多设置9张，移除部分图片后重试", "");
                return;
            }
            OpenFileDialog imageSelectFileDialog = new OpenFileDialog();
            imageSelectFileDialog.Title = "双屏图片选择";
            imageSelectFileDialog.Multiselect = true;
            imageSelectFileDialog.Filter = "图片文件(*.jpg,*.png,*.bmp)|*.jpg;*.png;*.bmp";
            imageSelectFileDialog.RestoreDirectory = false;
            if (imageSelectFileDialog.ShowDialog() == DialogResult.OK)
            {
                string[] fileNames = imageSelectFileDialog.FileNames;
                try
                {
                    foreach (string img_path in fileNames)
                    {
                        // The limit is checked again for every file. Example: with 7 images,
                        // choosing 4 files adds 2 and then stops with a message.
                        if (GetImageCount() >= 9)
                        {
                            MessageBoxEx.ShowMessage("图片最多设置9张，其余图片已自动跳过。", "");
                            break;
                        }
                        string img_name = Path.GetFileName(img_path);
                        bool isExist = false;
                        DoubleUIImageEntity img;
                        for (int i = 0; i < dataGrid.RowCount; i++)
                        {
                            // A duplicate is matched by file name alone, with exact case. A
                            // same-named file from another folder counts as a duplicate, since
                            // saving copies by name into one folder.
                            if (dataGrid[3, i].Value.Equals(img_name))
                            {
                                MessageBoxEx.ShowMessage("有选中图片已存在", img_name + " 已存在，已忽略");
                                isExist = true;
                                break;
                            }
                        }
                        if (!isExist)
                        {
                            // Size in KB is Length / 1024, and the limit is 2024. Example:
                            // 2,100,000 bytes gives about 2050.8 KB, so the file is skipped. A
                            // path that doesn't exist passes this check.
                            if (File.Exists(img_path) && (new FileInfo(img_path).Length * 1.0 / 1024) > 2024)
                            {
                                MessageBoxEx.ShowMessage("文件" + img_name + "大小超过2MB，系统已自动跳过。","");
                            }
                            else
                            {
                                // RowIndex is the next position after the current rows; the file
                                // stays where it is until OK copies it.
                                img = new DoubleUIImageEntity
                                {
                                    RowIndex = dataGrid.RowCount + 1,
                                    ImageName = img_name,
                                    ImagePath = img_path
                                };
                                if (sender == btnCustomLogo)
                                {
                                    img.Type = DoubleUIImageEntity.LogoText;
                                }
                                SetDataGridData(img);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxEx.ShowException("图片添加失败，请稍后重试", ex);
                }
            }
        }

        /// <summary>
        /// 图像删除按钮点击
        /// </summary>
        private void BtnDeleteImge_Click(object sender, EventArgs e)
        {
            if (dataGrid.RowCount > 0)
            {
                // Only rows below the removed one need renumbering in column 1. Example: rows 1–4,
                // delete 2, and the former 3 and 4 become 2 and 3. Entity RowIndex values are
                // reset on OK.
                int index = dataGrid.CurrentRow.Index;
                dataGrid.Rows.Remove(dataGrid.CurrentRow);
                for (int i = index; i < dataGrid.RowCount; i++)
                {
                    dataGrid[1, i].Value = i + 1;
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 上移按钮点击
        /// </summary>
        private void BtnUp_Click(object sender, EventArgs e)
        {

            // The two rows swap their Tag entities, thumbnails, names and types. Column 1 stays as it is
            // because the positions do not change.
            if (dataGrid.RowCount > 1 && dataGrid.CurrentRow.Index > 0)
            {
                DoubleUIImageEntity currImage = dataGrid.CurrentRow.Tag as DoubleUIImageEntity;
                // Both RowIndex values shift by one, so the tagged entities stay in step with the
                // swap.
                currImage.RowIndex--;
                int currIndex = dataGrid.CurrentRow.Index;
                DoubleUIImageEntity upImg = dataGrid.Rows[currIndex - 1].Tag as DoubleUIImageEntity;
                upImg.RowIndex++;

                dataGrid.Rows[currIndex].Tag = upImg;

                // Thumbnails are rebuilt from the image files, cut to a 40×40 rounded shape with
                // radius 14, as SetDataGridData does.
                GraphicsPath path = new Rectangle(Point.Empty, new Size(40, 40)).RoundPath(Padding.Empty, 14, RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight);
                dataGrid[2, currIndex].Value = upImg.ImagePath.GetImage().CutImageEllipse(new Size(40, 40), path);
                dataGrid[3, currIndex].Value = upImg.ImageName;
                dataGrid[4, currIndex].Value = upImg.Type;

                dataGrid.Rows[currIndex - 1].Tag = currImage;
                dataGrid[2, currIndex - 1].Value = currImage.ImagePath.GetImage().CutImageEllipse(new Size(40, 40), path);
                dataGrid[3, currIndex - 1].Value = currImage.ImageName;
                dataGrid[4, currIndex - 1].Value = currImage.Type;
                // The selection follows the moved item, so repeated clicks keep moving it.
                dataGrid.CurrentCell = dataGrid.Rows[currIndex - 1].Cells[0];
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 下移按钮点击
        /// </summary>
        private void BtnDown_Click(object sender, EventArgs e)
        {
            // Mirror of BtnUp_Click: the current row swaps with the one below it, and nothing
            // happens on the last row.
            if (dataGrid.RowCount > 1 && dataGrid.CurrentRow.Index < dataGrid.RowCount - 1)
            {
                DoubleUIImageEntity currImage = dataGrid.CurrentRow.Tag as DoubleUIImageEntity;
                currImage.RowIndex++;
                int currIndex = dataGrid.CurrentRow.Index;
                DoubleUIImageEntity downImg = dataGrid.Rows[currIndex + 1].Tag as DoubleUIImageEntity;
                downImg.RowIndex--;
                dataGrid.Rows[currIndex + 1].Tag = currImage;

                GraphicsPath path = new Rectangle(Point.Empty, new Size(40, 40)).RoundPath(Padding.Empty, 14, RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight);
                dataGrid[2, currIndex + 1].Value = currImage.ImagePath.GetImage().CutImageEllipse(new Size(40, 40), path);
                dataGrid[3, currIndex + 1].Value = currImage.ImageName;
                dataGrid[4, currIndex + 1].Value = currImage.Type;

                dataGrid.Rows[currIndex].Tag = downImg;
                dataGrid[2, currIndex].Value = downImg.ImagePath.GetImage().CutImageEllipse(new Size(40, 40), path);
                dataGrid[3, currIndex].Value = downImg.ImageName;
                dataGrid[4, currIndex].Value = downImg.Type;
                // The selection moves down with the item.
                dataGrid.CurrentCell = dataGrid.Rows[currIndex + 1].Cells[0];
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 获取已有图片的数量，不包括插入的文字
        /// </summary>
        /// <returns></returns>
        private int GetImageCount()
        {
            int ret = 0;
            for(int i = 0; i < dataGrid.Rows.Count; i++)
            {
                // Rows whose type is not LogoText count as images, including rows with a null
                // type.
                if (!(dataGrid[4, i].Value?.ToString() == DoubleUIImageEntity.LogoText))
                {
                    ret++;
                }
            }
            return ret;
        }

        /// <summary>
        /// 设置表格数据
        /// </summary>
        /// <param name="imageData">图片数据</param>
        private void SetDataGridData(DoubleUIImageEntity imageData)
        {
            // When custom logos are not allowed, a logo entity gets no row at all.
            if(!CommonBasicData.PosBindInfo.AllowCustomLogo && imageData.Type == DoubleUIImageEntity.LogoText)
            {
                return;
            }
            // Rows.Add returns the index of the new row, which is always appended at the end.
            int index = dataGrid.Rows.Add();
            // The Tag carries the entity that reordering swaps and BtnOk_Click saves.
            dataGrid.Rows[index].Tag = imageData;
            dataGrid[1, index].Value = imageData.RowIndex;
            GraphicsPath path = new Rectangle(Point.Empty, new Size(40, 40)).RoundPath(Padding.Empty, 14, RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight);
            // The image is loaded from ImagePath every time a row is set, so the source file must
            // still exist when it is shown.
            dataGrid[2, index].Value = imageData.ImagePath.GetImage().CutImageEllipse(new Size(40, 40), path);
            dataGrid[2, index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGrid[3, index].Value = imageData.ImageName;
            dataGrid[4, index].Value = imageData.Type;
        }
        #endregion

        #region 自动插入的代码

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released here, and only when called from Dispose rather
            // than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  设计器支持所需的方法 - 不要修改这个方法的内容。
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoubleUISetForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            chkShowUI = new GCheckButton();
            lblTip = new Label();
            toolTip = new ToolTip(components);
            dataGrid = new DataGridViewEx();
            downOptPanel = new CommonPanel();
            btnCustomLogo = new CommonPanel();
            btnDown = new CommonPanel();
            btnUp = new CommonPanel();
            btnDeleteImge = new CommonPanel();
            btnAddImage = new CommonPanel();
            startOccupy = new DataGridViewTextBoxColumn();
            rowNo = new DataGridViewTextBoxColumn();
            image = new DataGridViewImageColumn();
            imageName = new DataGridViewTextBoxColumn();
            type = new DataGridViewTextBoxColumn();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            chkShowUI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
            downOptPanel.SuspendLayout();
            SuspendLayout();
            // 
            // cirTop
            // 
            cirTop.AllConetnt = "双屏设置";
            cirTop.GTextPoint = new Point(242, 18);
            cirTop.Location = new Point(4, 4);
            cirTop.Size = new Size(603, 75);
            cirTop.TextContent = "双屏设置";
            // 
            // cirDown
            // 
            cirDown.GTextPoint = new Point(301, 37);
            cirDown.Location = new Point(0, 497);
            cirDown.Size = new Size(603, 75);
            // 
            // topSplitControl
            // 
            topSplitControl.EndColor = Color.FromArgb(65, 65, 65);
            topSplitControl.Location = new Point(4, 79);
            topSplitControl.Size = new Size(603, 8);
            topSplitControl.StartColor = Color.FromArgb(65, 65, 65);
            // 
            // downSplitControl
            // 
            downSplitControl.EndColor = Color.FromArgb(39, 38, 42);
            downSplitControl.Location = new Point(0, 489);
            downSplitControl.Size = new Size(603, 8);
            downSplitControl.StartColor = Color.FromArgb(65, 65, 65);
            // 
            // cirContent
            // 
            cirContent.Controls.Add(downOptPanel);
            cirContent.Controls.Add(dataGrid);
            cirContent.Controls.Add(chkShowUI);
            cirContent.GTextPoint = new Point(301, 203);
            cirContent.Location = new Point(4, 87);
            cirContent.Size = new Size(603, 406);
            toolTip.SetToolTip(cirContent, "windows 7设置方式：屏幕分辨率->多显示器->扩展这些显示；\r\nwindows 10设置方式：显示设置->多显示器设置->扩展这些显示。");
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.FromArgb(252, 141, 59);
            btnOk.Location = new Point(442, 15);
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(124, 137, 159);
            btnCancel.Location = new Point(262, 15);
            // 
            // chkShowUI
            // 
            chkShowUI.ActiveBackColor = Color.Empty;
            chkShowUI.ActiveBorderColor = Color.Empty;
            chkShowUI.ActiveForeColor = Color.Empty;
            chkShowUI.AllConetnt = "启用副屏显示";
            chkShowUI.AutoGTextPoint = true;
            chkShowUI.AutoLayout = true;
            chkShowUI.AutoLayoutSpace = 20;
            chkShowUI.BackColor = Color.Empty;
            chkShowUI.BorderColor = Color.FromArgb(200, 200, 200);
            chkShowUI.BorderWidth = 0;
            chkShowUI.Controls.Add(lblTip);
            chkShowUI.Font = new Font("微软雅黑", 12F);
            chkShowUI.ForeColor = Color.FromArgb(51, 51, 51);
            chkShowUI.GTextPoint = new Point(45, 2);
            chkShowUI.Icon = (Image)resources.GetObject("chkShowUI.Icon");
            chkShowUI.IconDrawType = IconDrawTypeEnum.Image;
            chkShowUI.IconPoint = new Point(-2, -3);
            chkShowUI.IconSize = new Size(48, 48);
            chkShowUI.IsChecked = false;
            chkShowUI.Location = new Point(19, 6);
            chkShowUI.MouseEnterBackColorChange = false;
            chkShowUI.MouseEnterCursorChnange = false;
            chkShowUI.Name = "chkShowUI";
            chkShowUI.OtherText = null;
            chkShowUI.OtherTextColor = Color.Empty;
            chkShowUI.Radius = 14;
            chkShowUI.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            chkShowUI.Size = new Size(565, 41);
            chkShowUI.TabIndex = 0;
            chkShowUI.TextContent = "启用副屏显示";
            chkShowUI.UseDefaultStyle = false;
            // 
            // lblTip
            // 
            lblTip.AutoSize = true;
            lblTip.Font = new Font("宋体", 9F);
            lblTip.ForeColor = Color.FromArgb(255, 128, 0);
            lblTip.Location = new Point(46, 25);
            lblTip.Name = "lblTip";
            lblTip.Size = new Size(305, 12);
            lblTip.TabIndex = 0;
            lblTip.Text = "注意：启用双屏时，请设置双屏显示方式为\"扩展显示器\"";
            toolTip.SetToolTip(lblTip, "windows 7设置方式：屏幕分辨率->多显示器->扩展这些显示；\r\nwindows 10设置方式：显示设置->多显示器设置->扩展这些显示。\r\n");
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(0, 0, 0);
            dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGrid.AutoRowHeight = true;
            dataGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            dataGrid.BorderStyle = BorderStyle.None;
            dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 9F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Columns.AddRange(new DataGridViewColumn[] { startOccupy, rowNo, image, imageName, type });
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            dataGrid.EnableHeadersVisualStyles = false;
            dataGrid.GridColor = Color.White;
            dataGrid.IsValid = true;
            dataGrid.Location = new Point(19, 53);
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.PageCount = 6;
            dataGrid.PageDownAction = null;
            dataGrid.PageTotal = 0;
            dataGrid.PageUpAction = null;
            dataGrid.Radius = 14;
            dataGrid.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            dataGrid.RowTemplate.Height = 40;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new Size(565, 292);
            dataGrid.StandardTab = true;
            dataGrid.TabIndex = 0;
            // 
            // downOptPanel
            // 
            downOptPanel.ActiveBackColor = Color.Empty;
            downOptPanel.ActiveBorderColor = Color.Empty;
            downOptPanel.ActiveForeColor = Color.Empty;
            downOptPanel.AllConetnt = "";
            downOptPanel.AutoGTextPoint = true;
            downOptPanel.AutoLayout = true;
            downOptPanel.AutoLayoutSpace = 20;
            downOptPanel.BackColor = Color.White;
            downOptPanel.BorderColor = Color.FromArgb(200, 200, 200);
            downOptPanel.BorderWidth = 0;
            downOptPanel.Controls.Add(btnCustomLogo);
            downOptPanel.Controls.Add(btnDown);
            downOptPanel.Controls.Add(btnUp);
            downOptPanel.Controls.Add(btnDeleteImge);
            downOptPanel.Controls.Add(btnAddImage);
            downOptPanel.GTextPoint = new Point(14, 5);
            downOptPanel.Icon = null;
            downOptPanel.IconDrawType = IconDrawTypeEnum.Image;
            downOptPanel.IconPoint = new Point(0, 0);
            downOptPanel.Location = new Point(19, 353);
            downOptPanel.MouseEnterBackColorChange = false;
            downOptPanel.MouseEnterCursorChnange = false;
            downOptPanel.Name = "downOptPanel";
            downOptPanel.OtherText = null;
            downOptPanel.OtherTextColor = Color.Empty;
            downOptPanel.Radius = 14;
            downOptPanel.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            downOptPanel.Size = new Size(565, 45);
            downOptPanel.TabIndex = 2;
            downOptPanel.TextContent = "";
            downOptPanel.UseDefaultStyle = false;
            // 
            // btnCustomLogo
            // 
            btnCustomLogo.ActiveBackColor = Color.Empty;
            btnCustomLogo.ActiveBorderColor = Color.Empty;
            btnCustomLogo.ActiveForeColor = Color.Empty;
            btnCustomLogo.AllConetnt = "副屏LOGO设置";
            btnCustomLogo.AutoGTextPoint = true;
            btnCustomLogo.AutoLayout = true;
            btnCustomLogo.AutoLayoutSpace = 20;
            btnCustomLogo.BackColor = Color.FromArgb(235, 244, 254);
            btnCustomLogo.BorderColor = Color.FromArgb(225, 224, 234);
            btnCustomLogo.BorderWidth = 1;
            btnCustomLogo.Font = new Font("微软雅黑", 11F);
            btnCustomLogo.ForeColor = Color.FromArgb(56, 78, 139);
            btnCustomLogo.GTextPoint = new Point(5, 4);
            btnCustomLogo.Icon = null;
            btnCustomLogo.IconDrawType = IconDrawTypeEnum.Image;
            btnCustomLogo.IconPoint = new Point(0, 0);
            btnCustomLogo.Location = new Point(434, 9);
            btnCustomLogo.MouseEnterBackColorChange = true;
            btnCustomLogo.MouseEnterCursorChnange = true;
            btnCustomLogo.Name = "btnCustomLogo";
            btnCustomLogo.OtherText = null;
            btnCustomLogo.OtherTextColor = Color.Empty;
            btnCustomLogo.Radius = 8;
            btnCustomLogo.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            btnCustomLogo.Size = new Size(118, 30);
            btnCustomLogo.TabIndex = 4;
            btnCustomLogo.TextContent = "副屏LOGO设置";
            btnCustomLogo.UseDefaultStyle = false;
            // 
            // btnDown
            // 
            btnDown.ActiveBackColor = Color.Empty;
            btnDown.ActiveBorderColor = Color.Empty;
            btnDown.ActiveForeColor = Color.Empty;
            btnDown.AllConetnt = "下移";
            btnDown.AutoGTextPoint = true;
            btnDown.AutoLayout = true;
            btnDown.AutoLayoutSpace = 20;
            btnDown.BackColor = Color.FromArgb(235, 244, 254);
            btnDown.BorderColor = Color.FromArgb(225, 224, 234);
            btnDown.BorderWidth = 1;
            btnDown.Font = new Font("微软雅黑", 11F);
            btnDown.ForeColor = Color.FromArgb(56, 78, 139);
            btnDown.GTextPoint = new Point(27, 4);
            btnDown.Icon = null;
            btnDown.IconDrawType = IconDrawTypeEnum.Image;
            btnDown.IconPoint = new Point(0, 0);
            btnDown.Location = new Point(328, 9);
            btnDown.MouseEnterBackColorChange = true;
            btnDown.MouseEnterCursorChnange = true;
            btnDown.Name = "btnDown";
            btnDown.OtherText = null;
            btnDown.OtherTextColor = Color.Empty;
            btnDown.Radius = 8;
            btnDown.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            btnDown.Size = new Size(90, 30);
            btnDown.TabIndex = 3;
            btnDown.TextContent = "下移";
            btnDown.UseDefaultStyle = false;
            // 
            // btnUp
            // 
            btnUp.ActiveBackColor = Color.Empty;
            btnUp.ActiveBorderColor = Color.Empty;
            btnUp.ActiveForeColor = Color.Empty;
            btnUp.AllConetnt = "上移";
            btnUp.AutoGTextPoint = true;
            btnUp.AutoLayout = true;
            btnUp.AutoLayoutSpace = 20;
            btnUp.BackColor = Color.FromArgb(235, 244, 254);
            btnUp.BorderColor = Color.FromArgb(225, 224, 234);
            btnUp.BorderWidth = 1;
            btnUp.Font = new Font("微软雅黑", 11F);
            btnUp.ForeColor = Color.FromArgb(56, 78, 139);
            btnUp.GTextPoint = new Point(27, 4);
            btnUp.Icon = null;
            btnUp.IconDrawType = IconDrawTypeEnum.Image;
            btnUp.IconPoint = new Point(0, 0);
            btnUp.Location = new Point(222, 9);
            btnUp.MouseEnterBackColorChange = true;
            btnUp.MouseEnterCursorChnange = true;
            btnUp.Name = "btnUp";
            btnUp.OtherText = null;
            btnUp.OtherTextColor = Color.Empty;
            btnUp.Radius = 8;
            btnUp.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            btnUp.Size = new Size(90, 30);
            btnUp.TabIndex = 2;
            btnUp.TextContent = "上移";
            btnUp.UseDefaultStyle = false;
            // 
            // btnDeleteImge
            // 
            btnDeleteImge.ActiveBackColor = Color.Empty;
            btnDeleteImge.ActiveBorderColor = Color.Empty;
            btnDeleteImge.ActiveForeColor = Color.Empty;
            btnDeleteImge.AllConetnt = "删除";
            btnDeleteImge.AutoGTextPoint = true;
            btnDeleteImge.AutoLayout = true;
            btnDeleteImge.AutoLayoutSpace = 20;
            btnDeleteImge.BackColor = Color.FromArgb(235, 244, 254);
            btnDeleteImge.BorderColor = Color.FromArgb(225, 224, 234);
            btnDeleteImge.BorderWidth = 1;
            btnDeleteImge.Font = new Font("微软雅黑", 11F);
            btnDeleteImge.ForeColor = Color.FromArgb(56, 78, 139);
            btnDeleteImge.GTextPoint = new Point(27, 4);
            btnDeleteImge.Icon = null;
            btnDeleteImge.IconDrawType = IconDrawTypeEnum.Image;
            btnDeleteImge.IconPoint = new Point(0, 0);
            btnDeleteImge.Location = new Point(116, 9);
            btnDeleteImge.MouseEnterBackColorChange = true;
            btnDeleteImge.MouseEnterCursorChnange = true;
            btnDeleteImge.Name = "btnDeleteImge";
            btnDeleteImge.OtherText = null;
            btnDeleteImge.OtherTextColor = Color.Empty;
            btnDeleteImge.Radius = 8;
            btnDeleteImge.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            btnDeleteImge.Size = new Size(90, 30);
            btnDeleteImge.TabIndex = 1;
            btnDeleteImge.TextContent = "删除";
            btnDeleteImge.UseDefaultStyle = false;
            // 
            // btnAddImage
            // 
            btnAddImage.ActiveBackColor = Color.Empty;
            btnAddImage.ActiveBorderColor = Color.Empty;
            btnAddImage.ActiveForeColor = Color.Empty;
            btnAddImage.AllConetnt = "新增";
            btnAddImage.AutoGTextPoint = true;
            btnAddImage.AutoLayout = true;
            btnAddImage.AutoLayoutSpace = 20;
            btnAddImage.BackColor = Color.FromArgb(235, 244, 254);
            btnAddImage.BorderColor = Color.FromArgb(225, 224, 234);
            btnAddImage.BorderWidth = 1;
            btnAddImage.Font = new Font("微软雅黑", 11F);
            btnAddImage.ForeColor = Color.FromArgb(56, 78, 139);
            btnAddImage.GTextPoint = new Point(27, 4);
            btnAddImage.Icon = null;
            btnAddImage.IconDrawType = IconDrawTypeEnum.Image;
            btnAddImage.IconPoint = new Point(0, 0);
            btnAddImage.Location = new Point(10, 9);
            btnAddImage.MouseEnterBackColorChange = true;
            btnAddImage.MouseEnterCursorChnange = true;
            btnAddImage.Name = "btnAddImage";
            btnAddImage.OtherText = null;
            btnAddImage.OtherTextColor = Color.Empty;
            btnAddImage.Radius = 8;
            btnAddImage.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            btnAddImage.Size = new Size(90, 30);
            btnAddImage.TabIndex = 0;
            btnAddImage.TextContent = "新增";
            btnAddImage.UseDefaultStyle = false;
            // 
            // startOccupy
            // 
            startOccupy.HeaderText = "";
            startOccupy.Name = "startOccupy";
            startOccupy.ReadOnly = true;
            startOccupy.Resizable = DataGridViewTriState.False;
            startOccupy.SortMode = DataGridViewColumnSortMode.NotSortable;
            startOccupy.Width = 10;
            // 
            // rowNo
            // 
            rowNo.HeaderText = "序号";
            rowNo.Name = "rowNo";
            rowNo.ReadOnly = true;
            rowNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            rowNo.Width = 45;
            // 
            // image
            // 
            image.HeaderText = "缩略图";
            image.Name = "image";
            image.ReadOnly = true;
            image.Resizable = DataGridViewTriState.True;
            image.Width = 80;
            // 
            // imageName
            // 
            imageName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            imageName.HeaderText = "图片名称";
            imageName.Name = "imageName";
            imageName.ReadOnly = true;
            imageName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // type
            // 
            type.HeaderText = "类型";
            type.Name = "type";
            // 
            // DoubleUISetForm
            // 
            ClientSize = new Size(603, 572);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = new Point(0, 0);
            Name = "DoubleUISetForm";
            Text = "DoubleUISetForm";
            cirDown.ResumeLayout(false);
            cirContent.ResumeLayout(false);
            chkShowUI.ResumeLayout(false);
            chkShowUI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
            downOptPanel.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion


        #endregion
    }
}
