/*
 * Provides the cashier's product search mode: a search box, a touch keyboard and a paged product
 * list that fills in as the user types. Each text change stamps a refresh time, and a background
 * loop started through InitSearchModel waits until 500 ms have passed since that stamp. It then
 * moves onto the UI thread to count the matches and load the first page. StandardPageUp and
 * StandardPageDown load other pages with the same keyword query. CreateKetterKeyboard picks the
 * letter keyboard or the multi-function keyboard from configuration and then lays out the panels,
 * while list clicks, Enter, key presses and focus are passed to the host through events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.Services;

namespace ZalneVio.CashierPlugin
{
    public partial class SearchModelUserControl : CommonPanel
    {
        /// <summary>
        /// Exposes the inner text box of txtSearch, the same box the keyboards type into and whose
        /// events are forwarded below.
        /// </summary>
        public TextBoxEx SearchTextBox {
            get {
                return txtSearch.ContentTextBox;
            }
        }
        public event EventHandler SearchEnter;
        public event EventHandler SearchModelTextBoxGotFocus;
        public event KeyPressEventHandler SearchKeyPress;

        /// <summary>
        /// 选择商品列表点击(每一项)
        /// </summary>
        public event EventHandler SearchModelStandardClick;

        /// <summary>
        /// 刷新搜索商品清单的间隔时间（搜索开关开启时）
        /// </summary>
        long _refreshStandardListIntervalTime = 500;
        /// <summary>
        /// 刷新搜索商品清单的时间（搜索开关开启时）
        /// </summary>
        DateTime _oldRefreshDateTime = DateTime.MaxValue;

        public SearchModelUserControl()
        {
            // InitializeComponent must run first, because InitControl and InitEvent use txtSearch,
            // btnDelete and the other designer fields, which it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            this.txtSearch.BackColor = Color.FromArgb(85, 85, 85);
            this.txtSearch.ContentTextBox.Font = new Font("微软雅黑", 11f);
            this.txtSearch.ContentTextBox.DefaultText = "条码/编码/拼音码/名称";
            this.btnDelete.Icon = this.Theme.GetResToImage("icon_keyboard_delete");
            // Binding the multi-function keyboard to the inner text box lets its keys type
            // straight into the search box.
            this.multiFunctionKeyboard.InputDataControl = this.txtSearch.ContentTextBox;
        }

        private void InitEvent()
        {
            // Focus and key presses of the inner text box are raised again as this control's own
            // events with the original sender, while Enter and text changes are handled here to
            // drive the live refresh.
            this.VisibleChanged += SearchModelUserControl_VisibleChanged;
            this.txtSearch.ContentTextBox.GotFocus += (sender, e) => {
                SearchModelTextBoxGotFocus?.Invoke(sender, e);
            };
            this.txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            this.txtSearch.ContentTextBox.KeyPress += (sender, e)=> {
                SearchKeyPress?.Invoke(sender, e);
            };
            this.txtSearch.ContentTextBox.TextChanged += ContentTextBox_TextChanged;
            this.btnDelete.Click += BtnDelete_Click;
            this.btnExit.Click += BtnExit_Click;
            this.panelStandard.ContentControlClick += PanelStandard_ContentControlClick;
        }

        protected override void SetTheme() {
            this.BackColor = this.Theme.GetResToColor("theme_casherpage_none_panel_content_bgcolor");
            this.panelStandard.BackColor = this.Theme.GetResToColor("theme_casherpage_none_standardlist_bgcolor");
            this.panelKetterKeyboard.BackColor= this.Theme.GetResToColor("theme_casherpage_none_standardlist_bgcolor");
            this.panelTopBar.BackColor = this.Theme.GetResToColor("theme_casherpage_none_searchmodeltitle_bgcolor");
            this.panelTopBar.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            this.panelSearch.BackColor = this.Theme.GetResToColor("theme_casherpage_none_searchmodeltitle_bgcolor");

            this.btnExit.BackColor = this.Theme.GetResToColor("theme_casherpage_none_common_button_bgcolor");
            this.btnExit.ForeColor = this.Theme.GetResToColor("theme_casherpage_none_common_button_font_color");
            this.btnExit.BorderColor= this.Theme.GetResToColor("theme_casherpage_none_common_button_border_color");
            this.btnDelete.BackColor = this.Theme.GetResToColor("theme_casherpage_none_common_button_bgcolor");
            this.btnDelete.BorderColor = this.Theme.GetResToColor("theme_casherpage_none_common_button_border_color");
            // With CashierType None the top bar and search panel get all four corners rounded
            // instead of the designer's top-only rounding.
            if (CommonBasicData.AppConfig.CashierType == CashierTypeEnum.None) {
                this.panelTopBar.RoundPathStyle = RoundPathStyleEnum.AllAngle;
                this.panelSearch.RoundPathStyle = this.panelTopBar.RoundPathStyle;
            }
            base.SetTheme();
        }

        private void SearchModelUserControl_Load(object sender, EventArgs e)
        {
            // Each call starts its own polling loop on a thread-pool thread, and the loop runs
            // until the control is disposed. A stamp of DateTime.MaxValue means no refresh is
            // pending: AppDateTime minus MaxValue is negative, so the check below stays false
            // until TextChanged stamps a real time.
            Task.Run(() =>
            {
                while (!this.IsDisposed)
                {
                    // Example: the text changes at T, stamping T. Polls at T+100 through T+400
                    // fail and sleep 100 ms each, and the first poll at or after T+500 passes (500
                    // >= 500) and runs one refresh. Typing again before then restamps the time and
                    // pushes the refresh back.
                    if ((CommonBasicData.AppDateTime - _oldRefreshDateTime).TotalMilliseconds >= _refreshStandardListIntervalTime)
                    {
                        // Clearing the stamp before querying makes each stamp trigger at most one
                        // refresh. A text change during the query stamps again and queues another
                        // refresh.
                        _oldRefreshDateTime = DateTime.MaxValue;
                        try
                        {
                            // The config is read once per refresh and shared by both lambdas
                            // below.
                            LocationSelectConfig sConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
                            //总数
                            Func<ProductCategoryEntity,int> dataTotalFunc= (category)=> {
                                SelectProductKeywordInput input = new SelectProductKeywordInput();
                                input.Category = category;
                                input.Keywords = this.txtSearch.TextBoxText;
                                input.SelectModelSpec = sConfig.IsSelected;
                                // The count uses the same keywords and model-spec flag as the page
                                // query, so DataCountTotal can be used to trim the page request.
                                return IocService.DBOperaion<InterfaceCore.DatabaseService.IBaseDataBLL,int>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, input);
                            };
                            //查询
                            Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> standardsFunc= (category, startIndex, dataCount) =>
                            {
                                LocationTypeConfig sortType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
                                SelectProductKeywordInput input = new SelectProductKeywordInput();
                                input.Keywords = this.txtSearch.TextBoxText;
                                input.SelectModelSpec = sConfig.IsSelected;
                                input.SortType = sortType.TypeValue;
                                input.SkipCount = startIndex;
                                input.MaxResultCount = dataCount;
                                return IocService.DBOperaion<InterfaceCore.DatabaseService.IBaseDataBLL,List<ProductBriefInfoEntity>>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetHotProductBriefInfoByKeywords, input);
                            };

                            SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
                        }
                        catch (Exception ex)
                        {
                            // A failed refresh is logged and the loop keeps polling. Because the
                            // stamp was already cleared, the same text is not queried again until
                            // it changes.
                            LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
                        }
                    }
                    else
                    {
                        // Only the idle branch sleeps. After a refresh the next check comes at
                        // once and falls through to here, because the stamp was cleared.
                        System.Threading.Thread.Sleep(100);
                    }
                }
            });
            // Building the keyboard also runs the layout pass, which ends in InitStandardControl
            // and empties the list and the search text.
            CreateKetterKeyboard();
        }
        private void SearchModelUserControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Showing the control puts the caret in the search box, so typing goes there.
                this.txtSearch.ContentTextBox.Focus();
            }
        }

        /// <summary>
        /// 删除搜索字符串中的字符。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtSearch.TextBoxText)) { return; }
            int index = this.txtSearch.ContentTextBox.SelectionStart;
            string text = this.txtSearch.TextBoxText;
            // With a selection, the selected characters are removed and the caret is put at the
            // selection start.
            if (this.txtSearch.ContentTextBox.SelectionLength != 0)
            {
                //删除选择的项
                text = text.Remove(index, this.txtSearch.ContentTextBox.SelectionLength);
            }
            else
            {
                // With no selection, the character before the caret is removed; at caret 0 nothing
                // is removed. Example: "ABC" with the caret at 2 gives index 1, removes "B" to
                // leave "AC", and puts the caret at 1.
                if (index <= 0) { return; }
                index--;
                text = text.Remove(index, 1);

            }
            this.txtSearch.TextBoxText = text;
            // The caret is set after the text is written back, so it stays where the deletion
            // happened.
            this.txtSearch.ContentTextBox.SelectionStart = index;
        }

        /// <summary>
        /// CreateKetterKeyboard calls this with the keyboard style value as sender. It right-aligns
        /// the letter keyboard and search panel, gives the search panel the keyboard's width, and
        /// gives the top bar what is left less an 8-pixel gap. Example with the designer sizes:
        /// width 528 and keyboard 257 put both panels at x 271 and make the top bar 528-257-8 = 263
        /// wide.
        /// </summary>
        private void PanelKetterKeyboard_SizeChanged(object sender, EventArgs e)
        {
            this.panelKetterKeyboard.Location = new Point(this.Width - this.panelKetterKeyboard.Width, this.panelKetterKeyboard.Location.Y);
            this.panelSearch.Location = new Point(this.Width - this.panelKetterKeyboard.Width, this.panelSearch.Location.Y);
            this.panelSearch.Width = this.panelKetterKeyboard.Width;
            this.panelTopBar.Width = this.Width - this.panelSearch.Width - 8;
            // A sender that is not an int leaves the list size unchanged.
            if (sender is int)
            {
                var typeValue = Convert.ToInt32(sender);
                if (typeValue == 0) {
                    // Style 0 makes the list fill the left column under the top bar, next to the
                    // letter keyboard.
                    this.panelStandard.Size = new Size(this.panelTopBar.Width, this.Height - this.panelTopBar.Height);
                }
                else
                {
                    // Otherwise the list spans the full width and takes two thirds of the height
                    // under the top bar, leaving the bottom third for the multi-function keyboard.
                    // Example: height 508 and top bar 64 give 444 / 3 * 2 = 296.
                    var height = (this.Height - this.panelTopBar.Height) / 3 * 2;
                    this.panelStandard.Size = new Size(this.Width, height);
                }
            }
            // Every layout pass ends by resetting the list and emptying the search text.
            this.InitStandardControl();
        }

        /// <summary>
        /// 退出商品搜索模式，由商品搜索模式切换为商品购物车模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Exiting hides the control and empties both the search text and the list, so the next
            // time it opens it starts blank.
            this.Visible = false;
            this.txtSearch.TextBoxText = string.Empty;
            this.panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());
        }

        /// <summary>
        /// 键盘按键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_Click(object sender, EventArgs e)
        {
            // Inserts the clicked key's TextContent at the caret, replacing any selection first.
            // Example: "AC" with the caret at 1 and key "B" gives "ABC" with the caret at 2. The
            // caret moves by one because every key built in CreateKetterKeyboard holds a single
            // character.
            int index = txtSearch.ContentTextBox.SelectionStart;
            string text = txtSearch.TextBoxText;
            if (!string.IsNullOrWhiteSpace(text) && txtSearch.ContentTextBox.SelectionLength != 0)
            {
                //删除选择的项
                text = text.Remove(index, this.txtSearch.ContentTextBox.SelectionLength);
            }
            txtSearch.TextBoxText = text.Insert(index, (sender as CommonPanel).TextContent);
            txtSearch.ContentTextBox.SelectionStart = index + 1;
        }

        /// <summary>
        /// 字母回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter cancels any pending live refresh, so the list is not reloaded for this
                // text after SearchEnter is raised unless the text changes again.
                _oldRefreshDateTime = DateTime.MaxValue;
                SearchEnter?.Invoke(sender, e);
            }
        }

        /// <summary>
        /// 字母内容改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every text change restarts the 500 ms wait by stamping the current app time, which
            // the polling loop compares against.
            _oldRefreshDateTime = CommonBasicData.AppDateTime;
        }

        /// <summary>
        /// 查询商品清单项目点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelStandard_ContentControlClick(object sender, EventArgs e)
        {
            LogLibrary.DebugLoggerWrite("PanelStandard_ContentControlClick，搜索模式，搜索列表点击商品加入到购物车。");
            // The clicked list item is passed on as sender. The text and the stamp are then
            // cleared, so no refresh is left pending for the emptied box, and focus returns for
            // the next entry.
            SearchModelStandardClick?.Invoke(sender, e);//加入到购物车
            this.SearchTextBox.TextBoxText = string.Empty;
            _oldRefreshDateTime = DateTime.MaxValue;
            this.txtSearch.ContentTextBox.Focus();

        }

        private void SetHomePageStandardDatas(Func<ProductCategoryEntity, int> dataTotalFunc, Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> standardsFunc)
        {
            // This is called from the polling thread. Invoke runs the same method again on the UI
            // thread and waits for it to finish, so the panel and text box are only touched there.
            if (this.panelStandard.InvokeRequired)
            {
                this.panelStandard.Invoke(new Action(() =>
                {
                    SetHomePageStandardDatas(dataTotalFunc, standardsFunc);

                }), null);
                return;
            }
            // Blank or whitespace-only text shows an empty list without querying.
            if (string.IsNullOrWhiteSpace(txtSearch.TextBoxText))
            {
                this.panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());
                return;
            }

            var categoryEntity = new ProductCategoryEntity();
            // Each live refresh goes back to page 1, so startIndex below is always 0.
            panelStandard.CurrentPage = 1;
            this.panelStandard.DataCountTotal = dataTotalFunc.Invoke(categoryEntity);
            var startIndex = (this.panelStandard.CurrentPage - 1) * this.panelStandard.PageCount;
            var dataCount = this.panelStandard.PageCount;
            // The page request is trimmed to the rows that remain. Example: PageCount 12 and a
            // total of 5 give dataCount 5; a total of 0 gives dataCount 0.
            if (dataCount > this.panelStandard.DataCountTotal - startIndex)
            {
                dataCount = this.panelStandard.DataCountTotal - startIndex;
            }
            var datas = standardsFunc.Invoke(categoryEntity, startIndex, dataCount);
            this.panelStandard.SetPageDatas(datas);
        }

        /// <summary>
        /// 获取下一页数据
        /// </summary>
        private void GetPageStandardDatas()
        {
            // Loads whichever page CurrentPage points to; StandardPageUp and StandardPageDown set
            // it before calling. It runs on the caller's thread and counts the matches again, so
            // DataCountTotal follows the current keywords.
            LocationSelectConfig sConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
            LocationTypeConfig sortType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
            var input = new SelectProductKeywordInput();
            input.Keywords = this.txtSearch.TextBoxText;
            input.SelectModelSpec = sConfig.IsSelected;
            var count= IocService.DBOperaion<InterfaceCore.DatabaseService.IBaseDataBLL, int>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, input);
            this.panelStandard.DataCountTotal = count;

            // Example: CurrentPage 3 and PageCount 12 give startIndex 24; a total of 30 then trims
            // dataCount to 6.
            var startIndex = (this.panelStandard.CurrentPage - 1) * this.panelStandard.PageCount;
            var dataCount = this.panelStandard.PageCount;

            if (dataCount > this.panelStandard.DataCountTotal - startIndex)
            {
                dataCount = this.panelStandard.DataCountTotal - startIndex;
            }
            // Sorted as the live search sorts its first page, so the pages follow on from it.
            input.SortType = sortType.TypeValue;
            input.SkipCount = startIndex;
            input.MaxResultCount = dataCount;
            var datas= IocService.DBOperaion<InterfaceCore.DatabaseService.IBaseDataBLL, List<ProductBriefInfoEntity>>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetHotProductBriefInfoByKeywords, input);
            this.panelStandard.SetPageDatas(datas);
        }

        /// <summary>
        /// 生成键盘
        /// </summary>
        public void CreateKetterKeyboard()
        {
            LocationTypeConfig sortType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("LetterKeyboardStyle");
            // Style 0 shows the letter keyboard and style 1 shows the multi-function keyboard; any
            // other value hides both.
            this.panelKetterKeyboard.Visible = sortType.TypeValue == 0;
            this.multiFunctionKeyboard.Visible = sortType.TypeValue == 1;
            if (sortType.TypeValue == 0)
            {
                LocationSizeConfig sizeConfig = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("ProductLetterKeyboardWidth");
                this.panelKetterKeyboard.Width = sizeConfig.Width;
                // Clearing first means a repeated call rebuilds the keys instead of adding a
                // second set.
                this.panelKetterKeyboard.Controls.Clear();

                Padding padding = new Padding(5, 7, 8, 6);
                Size controlSize = new Size(50, 40);

                LocationCountConfig countConfig = CommonLocationConfigs.GetConfigData<LocationCountConfig>("ProductLetterKeyboardCount");

                // Key size comes from the configured grid, but only when it has more than one
                // cell; otherwise keys stay 50x40. Example: width 257 with 4 columns gives
                // (257-10-32)/4 = 53, and height 444 with 9 rows gives (444-14-54)/9 = 41 after
                // integer division.
                if (countConfig.Rows * countConfig.Columns > 1)
                {
                    var columns = countConfig.Columns;
                    var rows = countConfig.Rows;
                    var controlWidth = (this.panelKetterKeyboard.Width - padding.Left * 2 - padding.Right * columns) / columns;
                    var controlHeight = (this.panelKetterKeyboard.Height - padding.Top * 2 - padding.Bottom * rows) / rows;
                    controlSize = new Size(controlWidth, controlHeight);
                }
                LocationFontConfig fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>("ProductLetterKeyboardFont");
                // Builds 36 keys, 26 letters then 10 digits. Each key uses its character as both
                // name and text, and all of them type through Control_Click.
                string textChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
                for (int i = 0; i < textChars.Length; i++)
                {
                    string text = textChars[i].ToString();
                    CommonPanel btn = new CommonPanel();
                    btn.BackColor = this.Theme.GetResToColor("theme_common_button_bgcolor");
                    btn.ForeColor = fontConfig.ForeColor;
                    btn.MouseEnterBackColorChange = true;
                    btn.Font = fontConfig.Font;
                    btn.Size = controlSize;
                    btn.Name = text;
                    btn.TextContent = text;
                    btn.Click += Control_Click;
                    this.panelKetterKeyboard.Controls.Add(btn);
                }
                // The keys are placed by the panel's auto layout, using the same padding as the
                // size calculation above.
                this.panelKetterKeyboard.ControlAutoLayoutASC(padding, true);
            }
            else
            {
                // The multi-function keyboard takes the bottom third below the list, after an
                // 8-pixel gap. Example with height 508 and top bar 64: y = 64+296+8 = 368 and
                // height = 148-8 = 140, ending at 508.
                var height = (this.Height - this.panelTopBar.Height) / 3 * 2;
                this.multiFunctionKeyboard.Location = new Point(0, this.panelTopBar.Height+height+8);
                this.multiFunctionKeyboard.Size = new Size(this.Width, (this.Height - this.panelTopBar.Height) / 3 - 8);
            }
            // The style value is passed as sender so the layout pass can size the list to match.
            PanelKetterKeyboard_SizeChanged(sortType.TypeValue, null);
        }

        public override void SetControlStyle()
        {
            // Only the ForeColor of the existing keys is refreshed; their font and size stay as
            // they were when the keys were built.
            LocationFontConfig fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>("ProductLetterKeyboardFont");

            for (int i = 0; i < this.panelKetterKeyboard.Controls.Count; i++)
            {
                this.panelKetterKeyboard.Controls[i].ForeColor= fontConfig.ForeColor;
            }
            this.panelStandard.SetControlStyle();
        }

        /// <summary>
        /// 初始化搜索模式
        /// </summary>
        public void InitSearchModel()
        {
            // Runs the load routine directly with null arguments, which it does not use. Each call
            // starts another polling loop and rebuilds the keyboard.
            this.SearchModelUserControl_Load(null, null);
        }

        public void InitStandardControl()
        {
            // Called at the end of every layout pass, so a resize or keyboard rebuild also clears
            // the list and the search text.
            this.panelStandard.InitPropertys();
            this.panelStandard.SetPageDatas(new List<ProductBriefInfoEntity>());
            this.txtSearch.TextBoxText = string.Empty;
        }

        /// <summary>
        /// 搜索商品页码减
        /// </summary>
        public void StandardPageUp()
        {
            // Example: on page 1 the check 0 > 0 fails, so a tip is shown and no query runs.
            if (this.panelStandard.CurrentPage - 1 > 0)
            {
                this.panelStandard.CurrentPage--;
                this.GetPageStandardDatas();
            }
            else {
                MessageBoxEx.ShowCommonTip(this.Parent, "已经第一页");
            }
        }
        /// <summary>
        /// 搜索商品页码加
        /// </summary>
        public void StandardPageDown()
        {
            // Paging stops at PageTotal. Example: with PageTotal 3 on page 3, a tip is shown
            // instead of loading a page.
            if (this.panelStandard.CurrentPage + 1 <= this.panelStandard.PageTotal)
            {
                this.panelStandard.CurrentPage++;
                this.GetPageStandardDatas();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this.Parent, "已经最后一页");
            }
        }
    }
}
