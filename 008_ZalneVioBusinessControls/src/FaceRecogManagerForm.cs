/*
 * Shows face-recognition records as a paged grid, with a keyword search on the card number and
 * actions to add, edit, preview and delete entries. When the form loads, SetGridDatas requests one
 * page from the member API, keyed on the grid's CurrentPage and PageCount. Each row then gets its
 * record in the row Tag, a rounded 40x40 thumbnail, the card number and two link-style cells.
 * Search, add and a confirmed edit all reset to page 1 and reload, while a successful delete only
 * removes the row. Thumbnails come through GetImagePath, which downloads each image once into a
 * local folder and reuses that file on later loads.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ZalneVio.BusinessControls
{
    /// <summary>
    /// 人脸识别管理窗口
    /// </summary>
    public class FaceRecogManagerForm : PageContentForm
    {
        /// <summary>
        /// 代表初始化组件
        /// </summary>
        public FaceRecogManagerForm ( )
        {
            // InitializeComponent must run first, because InitControl looks up the "img" column
            // and sets the shared DataGrid reference, and both exist only after the designer code
            // has built the controls.
            InitializeComponent ( );
            InitControl ( );
            InitEvent ( );
        }
        #region 初始化验证及初始化

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitControl ( )
        {
            txtKeywords.ContentTextBox.DefaultText = "请输入卡号";
            // Hands the grid to the base page form under its DataGrid property. SetGridDatas
            // computes SkipCount through this reference, so it must be assigned before the Load
            // event triggers the first fetch.
            DataGrid = dataGrid;
            // Only the header cell of the image column is centered here; each data cell's
            // alignment is set row by row in SetGridDatas.
            dataGrid.Columns["img"]
                .HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 初始化窗体事件
        /// </summary>
        private void InitEvent ( )
        {
            // The first data fetch is deferred to Load rather than run in the constructor, so the
            // grid is filled only when the form is about to be shown.
            this.Load += ( sender , e ) => SetGridDatas ( );
            this.Shown += ( sender , e ) => dataGrid.Focus ( );

            // The search and add buttons are CommonPanel controls, so their actions hang on Click
            // rather than on a Button event.
            btnSearch.Click += BtnSearch_Click;
            btnFaceAdd.Click += BtnFaceAdd_Click;
            dataGrid.CellClick += DataGrid_CellClick;
        }

        #endregion
        #region 界面数据绑定

        /// <summary>
        /// 设置表格数据
        /// </summary>
        protected override void SetGridDatas ( )
        {
            // Existing rows are cleared before the request, so a failed or empty request leaves an
            // empty grid rather than the previous page.
            dataGrid.Rows.Clear ( );
            // Ds is filled inside the loading callback and read by the loop below. Rows are built
            // only from what the callback has added by the time ShowLoadingForm returns.
            var Ds = new List<FaceRecogCollectDataEntity> ( );
            LoadingWaitForm.ShowLoadingForm ( ( ) =>
            {
                // Paging is zero-based on the server but one-based in the grid. With PageCount 9
                // and CurrentPage 3, SkipCount is (3-1)*9 = 18 and MaxResultCount is 9, so records
                // 19 to 27 are asked for.
                var geti = new FaceRecogGetInput ( )
                {
                    Keyword = this.txtKeywords.TextBoxText ,
                    SkipCount = ( DataGrid.CurrentPage - 1 ) * DataGrid.PageCount ,
                    MaxResultCount = DataGrid.PageCount ,
                };

                // Blocks on .Result inside the loading callback, so the request completes before
                // the callback returns.
                var items = IocService.NetworkRequestAsync<IMemberAPI
                    , PagedResultDto<FaceRecogCollectDataEntity>> ( NetworkRequestEnum.GetFaceRecogCollectList , geti ).Result;
                // TotalCount is stored on the grid, which uses it for paging; only the current
                // page's Items are added to Ds.
                dataGrid.DataCountTotal = items.TotalCount;
                Ds.AddRange ( items.Items );

            } , null );


            // Builds one grid row per record in the order the server returned them; i is the index
            // within the current page.
            for( int i = 0 ; i < Ds.Count ; i++ )
            {
                var data = Ds[i];
                // Rows.Add returns the index of the new row, and all cells below are addressed by
                // column name plus that index.
                int newRowIndex = dataGrid.Rows.Add ( );
                // The record itself is kept in the row Tag; the edit and delete handlers read it
                // back from CurrentRow.Tag.
                dataGrid.Rows[newRowIndex].Tag = data;
                // Row numbers continue across pages. On page 2 with PageCount 9, the first row (i
                // = 0) shows (2-1)*9 + 1 = 10.
                dataGrid["rowNo" , newRowIndex].Value =
                    ( dataGrid.CurrentPage - 1 ) * dataGrid.PageCount + ( i + 1 );

                //获取图片路径
                string panoramicSavePath = GetImagePath ( data.FaceUrl );
                // GetImagePath returns null only for an empty FaceUrl. Any other URL yields a
                // local path, and this branch then loads and crops the image.
                if( !string.IsNullOrWhiteSpace ( panoramicSavePath ) )
                {
                    // The image cell's Tag holds the local file path. The preview click reads it,
                    // and a null Tag there means no image to preview.
                    dataGrid["img" , newRowIndex].Tag = panoramicSavePath;
                    //设置圆角图片
                    var path = new Rectangle ( Point.Empty , new Size ( 40 , 40 ) )
                        .RoundPath ( Padding.Empty , 14 , RoundPathStyleEnum.ALL );
                    // The picture is cropped to a 40x40 shape using a rounded-rectangle path with
                    // radius 14, which matches the 40-pixel row height set in the designer.
                    dataGrid["img" , newRowIndex].Value =
                        panoramicSavePath.GetImage ( ).CutImageEllipse ( new Size ( 40 , 40 ) , path );
                }
                else
                {
                    // Records without a FaceUrl get the same rounded crop of a theme placeholder
                    // image but leave the cell Tag unset, so clicking them shows the "no image"
                    // tip.
                    var path = new Rectangle ( Point.Empty , new Size ( 40 , 40 ) )
                        .RoundPath ( Padding.Empty , 14 , RoundPathStyleEnum.ALL );
                    var image = Theme.GetResToImage ( "icon_cashpage_product_background_none" );
                    dataGrid["img" , newRowIndex].Value =
                        image.CutImageEllipse ( new Size ( 40 , 40 ) , path );
                }
                // Each image cell is centered on its own, on top of the header alignment set in
                // InitControl.
                dataGrid["img" , newRowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The record's BusinessData is what the "cardNumber" column shows, and the keyword
                // box prompts for a card number.
                dataGrid["cardNumber" , newRowIndex].Value = data.BusinessData;
                // These two text cells act as links: "编辑" opens the edit dialog and "删除" asks to
                // delete, as dispatched in DataGrid_CellClick.
                dataGrid["operation" , newRowIndex].Value = "编辑";
                dataGrid["operation1" , newRowIndex].Value = "删除";
                // A new bold, underlined font is created for each operation cell on every row,
                // giving them a link look.
                dataGrid["operation" , newRowIndex].Style.Font
                    = new Font ( "微软雅黑" , 11F , FontStyle.Bold | FontStyle.Underline );
                dataGrid["operation1" , newRowIndex].Style.Font
                    = new Font ( "微软雅黑" , 11F , FontStyle.Bold | FontStyle.Underline );
                // The delete cell is red both normally and when its row is selected, since
                // SelectionForeColor would otherwise override the color on the selected row.
                dataGrid["operation1" , newRowIndex].Style.ForeColor
                    = Color.Red;
                dataGrid["operation1" , newRowIndex].Style.SelectionForeColor
                    = Color.Red;
            }

            // Focus returns to the grid after reloading, so keyboard navigation works on the new
            // rows.
            dataGrid.Focus ( );
        }

        #endregion
        #region 界面事件

        /// <summary>
        /// 确定按钮事件，关键词框有焦点时执行查询
        /// </summary>
        protected override void BtnOk_Click ( object sender , EventArgs e )
        {
            // With the keyword box focused, the OK action runs a search from page 1 instead of the
            // base form's OK behavior. This lines up with the search button's label, which names
            // Enter.
            if( txtKeywords.ContentTextBox.Focused )
            {
                // The sender is passed as null because BtnSearch_Click does not use it.
                BtnSearch_Click ( null , e );
                return;
            }
            base.BtnOk_Click ( sender , e );
        }

        /// <summary>
        /// 根据条件查询按钮
        /// </summary>
        private void BtnSearch_Click ( object sender , EventArgs e )
        {
            // A new search always starts at page 1, so SkipCount becomes 0 and a new keyword never
            // lands on a page past its own results.
            dataGrid.CurrentPage = 1;
            SetGridDatas ( );
        }

        /// <summary>
        /// 新增人脸信息按钮
        /// </summary>
        private void BtnFaceAdd_Click ( object sender , EventArgs e )
        {
            // The dialog is disposed by the using block whether or not it returns OK. The grid
            // reloads from page 1 only on OK, so a cancelled add makes no request.
            using( FaceCollectForm mainForm = new FaceCollectForm ( ) )
            {
                if( mainForm.ShowDialog ( ) == DialogResult.OK )
                {
                    dataGrid.CurrentPage = 1;
                    SetGridDatas ( );
                }
            }
        }

        /// <summary>
        /// 列表里的点击事件
        /// </summary>
        private void DataGrid_CellClick ( object sender , DataGridViewCellEventArgs e )
        {
            // Clicks on the header row give RowIndex -1 and are ignored.
            if( e.RowIndex < 0 )
                return;
            // Dispatch uses the column Name strings set in the designer, so renaming a column's
            // Name silently turns its click into a no-op.
            switch( dataGrid.Columns[e.ColumnIndex].Name )
            {
                case "img":
                    // The path is read from the Tag that SetGridDatas set. Rows that fell back to
                    // the placeholder have a null Tag and get the tip instead.
                    var picUrl = dataGrid["img" , dataGrid.CurrentRow.Index].Tag?.ToString ( );
                    if( picUrl == null )
                    {
                        // The tip is shown before returning, so Process.Start is never called
                        // without a path.
                        MessageBoxEx.ShowCommonTip ( this , "无可预览图片" );
                        return;
                    }
                    //调用打开文件，用图片管理工具打开图片
                    System.Diagnostics.Process.Start ( picUrl );
                    // Process.Start is given the local image path, so the file opens in whatever
                    // program the system associates with it.
                    break;
                // Edit sends the row's record to FaceCollectForm through its FaceCollect property.
                // On OK the list reloads from page 1 rather than staying on the current page.
                case "operation":
                    //编辑
                    using( FaceCollectForm mainForm = new FaceCollectForm ( ) )
                    {
                        mainForm.FaceCollect = dataGrid.CurrentRow.Tag as FaceRecogCollectDataEntity;
                        if( mainForm.ShowDialog ( ) == DialogResult.OK )
                        {
                            dataGrid.CurrentPage = 1;
                            SetGridDatas ( );
                        }
                    }
                    // A cancelled edit leaves the grid as it is, with no request.
                    break;
                // Delete asks the user to confirm first and does nothing if the question is
                // declined.
                case "operation1":
                    //执行删除操作
                    if( MessageBoxEx.ShowQuestion ( "识别数据删除后无法恢复，是否继续？" , "删除数据将删除包含当前数据的人脸识别数据，删除后无法恢复，请谨慎操作。" ) )
                    {
                        // result starts as null, so if the callback does not assign it, both
                        // checks below fall through: no message is shown and no row is removed.
                        CalmebexFaceRecogOutput<bool> result = null;
                        // The record comes from the row Tag set in SetGridDatas, and its Id is
                        // what the delete request sends.
                        FaceRecogCollectDataEntity rData = dataGrid.CurrentRow.Tag as FaceRecogCollectDataEntity;
                        LoadingWaitForm.ShowLoadingForm ( ( ) =>
                        {
                            result = IocService.NetworkRequestAsync<IMemberAPI , CalmebexFaceRecogOutput<bool>> ( NetworkRequestEnum.FaceRecogDelete , rData.Id ).Result;
                        } , null );
                        // Any message from the server is shown as a warning, even when Result is
                        // true, so the user sees server notes about a successful delete too.
                        if( !string.IsNullOrEmpty ( result?.Msg ) )
                        {
                            MessageBoxEx.ShowWarning ( "接口执行成功，但在执行过程中返回了消息" , result.Msg );
                        }

                        // A row is removed only when Result is true. Null, false or a missing
                        // result all keep the row.
                        if( result?.Result ?? false )
                        {
                            //删除成功，需要把数据从列表移除
                            dataGrid.Rows.Remove ( dataGrid.CurrentRow );
                        }
                    }
                    // Only the clicked row is removed, with no reload, so the remaining rows keep
                    // their displayed numbers and the grid's total count stays as last fetched.
                    break;
            }
        }

        /// <summary>
        /// 获取图片的本地路径，本地不存在时先下载
        /// </summary>
        /// <param name="imgUrl"></param>
        /// <returns></returns>
        private string GetImagePath ( string imgUrl )
        {
            // A null or empty URL yields null, which SetGridDatas treats as no image.
            if( string.IsNullOrEmpty ( imgUrl ) )
                return null;
            //取到最后一个“/”后的字符，以它为图片名，存到当前图片路径
            var imgName = Path.GetFileName ( imgUrl );
            // The cache key is only the file name. Two URLs that end in the same name share one
            // local file, and whichever was saved first is reused.
            var newPath = Path.Combine ( GlobalField.FaceRecogPath , imgName );
            // Only missing files are downloaded, so after the first load each thumbnail is read
            // from disk without a network request.
            if( !File.Exists ( newPath ) )
            {
                //如果此图片不存在，则表示还未下载，需要去下载该图片
                try
                {
                    // imgUrl is appended to OssMainUrl as it stands, so it is expected to be a
                    // path relative to that base, not a full URL; the server setting, when set,
                    // replaces the host, as for every other address.
                    var wq = WebRequest.Create ( ServerHostSetting.Resolve ( GlobalField.OssMainUrl + imgUrl ) );
                    // The response is disposed by using; the Image built from its stream is not
                    // held beyond saving it.
                    using( WebResponse wb = wq.GetResponse ( ) )
                    {
                        // The downloaded bytes are decoded into an Image before saving, so a
                        // response that is not a valid image throws and lands in the catch below.
                        var img = Image.FromStream ( wb.GetResponseStream ( ) );
                        // The cache folder is created only on the first successful download, just
                        // before the first save into it.
                        if( !Directory.Exists ( GlobalField.FaceRecogPath ) )
                        {
                            Directory.CreateDirectory ( GlobalField.FaceRecogPath );
                        }
                        //把图片保存到指定目录
                        img.Save ( newPath );
                    }
                }
                catch( Exception ex )
                {
                    // Download or save errors are logged and swallowed, and the method still
                    // returns newPath. The caller therefore gets a non-null path whether or not
                    // the file was written.
                    LogLibrary.ErrorLoggerWrite ( $"获取人脸图片{imgUrl}时出现异常。" , ex );
                }
            }
            // When the file already exists, this path is returned at once with no network access.
            return newPath;
        }
        #endregion
        #region 设计器生成

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">
        /// true：释放； false：不释放
        /// </param>
        protected override void Dispose ( Boolean disposing )
        {
            // components is disposed only on an explicit Dispose call (disposing true), and only
            // if the designer created it.
            if( disposing && ( components != null ) )
            {
                components.Dispose ( );
            }
            base.Dispose ( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent ( )
        {
            // The resource manager supplies the keyword box icon loaded from the form's resources
            // further down.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof( FaceRecogManagerForm ) );
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle ( );
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle ( );
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle ( );
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle ( );
            this.txtKeywords = new ZalneVio.Controls.InputOrderTextBox ( );
            this.btnSearch = new ZalneVio.Controls.CommonPanel ( );
            this.btnFaceAdd = new ZalneVio.Controls.CommonPanel ( );
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx ( );
            this.rowNo = new System.Windows.Forms.DataGridViewTextBoxColumn ( );
            this.img = new System.Windows.Forms.DataGridViewImageColumn ( );
            this.cardNumber = new System.Windows.Forms.DataGridViewTextBoxColumn ( );
            this.operation = new System.Windows.Forms.DataGridViewTextBoxColumn ( );
            this.operation1 = new System.Windows.Forms.DataGridViewTextBoxColumn ( );
            // Layout of the two containers and of the form is suspended while child controls are
            // added and placed, then resumed at the end in one pass.
            this.cirDown.SuspendLayout ( );
            this.cirContent.SuspendLayout ( );
            ( ( System.ComponentModel.ISupportInitialize ) ( this.dataGrid ) ).BeginInit ( );
            this.SuspendLayout ( );
            // 
            // btnPageUp
            // 
            this.btnPageUp.IconPoint = new System.Drawing.Point ( 72 , 18 );
            this.btnPageUp.Location = new System.Drawing.Point ( 262 , 15 );
            // 
            // btnPageDown
            // 
            this.btnPageDown.IconPoint = new System.Drawing.Point ( 72 , 18 );
            this.btnPageDown.Location = new System.Drawing.Point ( 442 , 15 );
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point ( 346 , 18 );
            this.cirTop.Location = new System.Drawing.Point ( 4 , 4 );
            this.cirTop.TextContent = "识别数据管理";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point ( 4 , 584 );
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point ( 4 , 79 );
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point ( 4 , 576 );
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add ( this.dataGrid );
            this.cirContent.Controls.Add ( this.btnFaceAdd );
            this.cirContent.Controls.Add ( this.txtKeywords );
            this.cirContent.Controls.Add ( this.btnSearch );
            this.cirContent.Location = new System.Drawing.Point ( 4 , 87 );
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point ( 622 , 15 );
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point ( 82 , 15 );
            // 
            // txtKeywords
            // 
            this.txtKeywords.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtKeywords.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtKeywords.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtKeywords.AutoGTextPoint = true;
            this.txtKeywords.AutoLayout = true;
            this.txtKeywords.AutoLayoutSpace = 20;
            this.txtKeywords.BackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 236 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 240 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 245 ) ) ) ) );
            this.txtKeywords.BorderColor = System.Drawing.Color.Empty;
            this.txtKeywords.BorderWidth = 0;
            this.txtKeywords.GTextPoint = new System.Drawing.Point ( 122 , 23 );
            // The icon comes from the form's resource file under the key "txtKeywords.Icon".
            this.txtKeywords.Icon = ( ( System.Drawing.Image ) ( resources.GetObject ( "txtKeywords.Icon" ) ) );
            this.txtKeywords.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Graph;
            this.txtKeywords.IconPoint = new System.Drawing.Point ( 5 , 8 );
            this.txtKeywords.KeyboardIconPoint = new System.Drawing.Point ( 236 , 9 );
            this.txtKeywords.KeyboardIconVisible = true;
            this.txtKeywords.Location = new System.Drawing.Point ( 20 , 6 );
            this.txtKeywords.MouseEnterBackColorChange = false;
            this.txtKeywords.MouseEnterCursorChnange = false;
            this.txtKeywords.Name = "txtKeywords";
            this.txtKeywords.OtherText = null;
            this.txtKeywords.OtherTextColor = System.Drawing.Color.Empty;
            this.txtKeywords.Radius = 14;
            this.txtKeywords.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL;
            this.txtKeywords.Size = new System.Drawing.Size ( 535 , 40 );
            this.txtKeywords.TabIndex = 11;
            this.txtKeywords.TextBoxText = "";
            this.txtKeywords.TextContent = "";
            this.txtKeywords.UseDefaultStyle = false;
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.AutoGTextPoint = true;
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 252 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 141 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 59 ) ) ) ) );
            this.btnSearch.BorderColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font ( "微软雅黑" , 12F );
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point ( 20 , 8 );
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Graph;
            this.btnSearch.IconPoint = new System.Drawing.Point ( 0 , 0 );
            this.btnSearch.Location = new System.Drawing.Point ( 561 , 6 );
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OtherText = null;
            this.btnSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL;
            this.btnSearch.Size = new System.Drawing.Size ( 130 , 40 );
            this.btnSearch.TabIndex = 10;
            this.btnSearch.TextContent = "查询(Enter)";
            this.btnSearch.UseDefaultStyle = false;
            // 
            // btnFaceAdd
            // 
            this.btnFaceAdd.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.AutoGTextPoint = true;
            this.btnFaceAdd.AutoLayout = true;
            this.btnFaceAdd.AutoLayoutSpace = 20;
            this.btnFaceAdd.BackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 112 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 152 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 241 ) ) ) ) );
            this.btnFaceAdd.BorderColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.BorderWidth = 0;
            this.btnFaceAdd.Font = new System.Drawing.Font ( "微软雅黑" , 13F );
            this.btnFaceAdd.ForeColor = System.Drawing.Color.White;
            this.btnFaceAdd.GTextPoint = new System.Drawing.Point ( 24 , 7 );
            this.btnFaceAdd.Icon = null;
            this.btnFaceAdd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Graph;
            this.btnFaceAdd.IconPoint = new System.Drawing.Point ( 0 , 0 );
            this.btnFaceAdd.Location = new System.Drawing.Point ( 697 , 6 );
            this.btnFaceAdd.MouseEnterBackColorChange = true;
            this.btnFaceAdd.MouseEnterCursorChnange = true;
            this.btnFaceAdd.Name = "btnFaceAdd";
            this.btnFaceAdd.OtherText = null;
            this.btnFaceAdd.OtherTextColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.Radius = 14;
            this.btnFaceAdd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL;
            this.btnFaceAdd.Size = new System.Drawing.Size ( 160 , 40 );
            this.btnFaceAdd.TabIndex = 12;
            this.btnFaceAdd.TextContent = "新增人脸信息";
            this.btnFaceAdd.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) );
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 255 ) ) ) ) );
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 240 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 240 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 240 ) ) ) ) );
            dataGridViewCellStyle2.Font = new System.Drawing.Font ( "宋体" , 9F , System.Drawing.FontStyle.Bold );
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Columns are added in display order. Each column's Name below is the string that
            // SetGridDatas and DataGrid_CellClick use for lookups.
            this.dataGrid.Columns.AddRange ( new System.Windows.Forms.DataGridViewColumn[] {
            this.rowNo,
            this.img,
            this.cardNumber,
            this.operation,
            this.operation1} );
            // The grid starts on page 1, so the first load requests from offset 0.
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font ( "宋体" , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte ) ( 134 ) ) );
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding ( 15 , 0 , 0 , 0 );
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 230 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 225 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 225 ) ) ) ) );
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point ( 0 , 52 );
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            // PageCount 9 is the page size used in SetGridDatas for both SkipCount and
            // MaxResultCount.
            this.dataGrid.PageCount = 9;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            // The grid is read-only and selects whole rows, so a click on any cell selects that
            // entire row, whose Tag holds the record the handlers use.
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.ALL;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 240 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 245 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 252 ) ) ) ) );
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 230 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 225 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 225 ) ) ) ) );
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb ( ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) , ( ( int ) ( ( ( byte ) ( 0 ) ) ) ) );
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font ( "微软雅黑" , 12F );
            // The 40-pixel row height matches the 40x40 thumbnails built in SetGridDatas.
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size ( 865 , 437 );
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 13;
            // 
            // rowNo
            // 
            this.rowNo.HeaderText = "序号";
            this.rowNo.Name = "rowNo";
            this.rowNo.ReadOnly = true;
            this.rowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // img
            // 
            this.img.HeaderText = "图像";
            this.img.Name = "img";
            this.img.ReadOnly = true;
            this.img.Width = 70;
            // 
            // cardNumber
            // 
            this.cardNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cardNumber.HeaderText = "卡号";
            this.cardNumber.Name = "cardNumber";
            this.cardNumber.ReadOnly = true;
            this.cardNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cardNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // operation
            // 
            this.operation.HeaderText = "操作";
            this.operation.Name = "operation";
            this.operation.ReadOnly = true;
            this.operation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.operation.Width = 55;
            // 
            // operation1
            // 
            this.operation1.HeaderText = "";
            this.operation1.Name = "operation1";
            this.operation1.ReadOnly = true;
            this.operation1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FaceRecogManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F , 12F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size ( 873 , 663 );
            this.Name = "FaceRecogManagerForm";
            this.Text = "FaceRecogManagerForm";
            // Layout is resumed without an immediate pass (false); the form lays out when it is
            // first shown.
            this.cirDown.ResumeLayout ( false );
            this.cirContent.ResumeLayout ( false );
            ( ( System.ComponentModel.ISupportInitialize ) ( this.dataGrid ) ).EndInit ( );
            this.ResumeLayout ( false );

        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 搜索关键词
        /// </summary>
        private InputOrderTextBox txtKeywords;

        /// <summary>
        /// 查询按钮
        /// </summary>
        private CommonPanel btnSearch;

        /// <summary>
        /// 录入新人脸按钮
        /// </summary>
        private CommonPanel btnFaceAdd;

        /// <summary>
        /// 列表数据
        /// </summary>
        private DataGridViewEx dataGrid;
        /// <summary>
        /// These column fields are named to match the Name strings that the code looks up.
        /// </summary>
        private DataGridViewTextBoxColumn rowNo;
        private DataGridViewImageColumn img;
        private DataGridViewTextBoxColumn cardNumber;
        private DataGridViewTextBoxColumn operation;
        private DataGridViewTextBoxColumn operation1;

        #endregion

    }
}
