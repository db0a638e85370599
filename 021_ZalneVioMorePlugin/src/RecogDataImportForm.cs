/*
 * Imports face-recognition images for members from a folder the user picks. For the first list
 * entry, personnel rows are first pulled page by page through IOSerialDeviceManager, matched to
 * image files by personnel number, and copied into GlobalField.FaceImportPath under the name
 * cardno_pername. HandleContent then runs on a background task: it drops files over 5 MB, parses
 * each name prefix as a hexadecimal card number, asks the member API which of those numbers
 * already exist, and uploads the rest one at a time with progress text and a scrolling list of
 * result labels. _handleComplated is the busy flag shared by the OK, Cancel and select buttons; it
 * goes false just before the task starts and back to true when the task finishes or fails.
 * _uploadLogs gathers every result line for the optional export to a desktop text file.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.IOSerialDevice;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 窗体类
    /// </summary>
    public partial class RecogDataImportForm : ContentForm
    {
        /// <summary>
        /// 进度条控件
        /// </summary>
        private BarLoadingControl _progress;
        /// <summary>
        /// 收集日志
        /// </summary>
        private List<string> _uploadLogs = new List<string>();
        /// <summary>
        /// 数据导入文件夹路径
        /// </summary>
        private string _folderPath;
        /// <summary>
        /// 是否完成
        /// </summary>
        private bool _handleComplated = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public RecogDataImportForm()
        {
            // The designer controls must exist first, because InitControl adds the progress bar
            // into paneContent.
            InitializeComponent();

            // Runs before InitEvent, so the progress bar is in place before any handler can show
            // it.
            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The bar docks to the top of paneContent, above panelHandleTips, which the designer
            // docks to the bottom. It stays hidden until an import starts.
            _progress = new BarLoadingControl
            {
                TaskID = Guid.NewGuid(),
                Dock = DockStyle.Top,
                Height = 35
            };
            _progress.ProgressBarControl.Dock = DockStyle.Top;
            _progress.ProgressBarControl.Alignment = ContentAlignment.TopLeft;
            _progress.Visible = false;
            paneContent.Controls.Add(_progress);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The handlers are attached in the constructor, so when Load sets SelectedIndex to 0
            // it raises SelectedIndexChanged and the button text and tip are set for the first
            // entry.
            this.Load += RecogDataImportForm_Load;
            cmbSetMeal.ComboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            btnSelectImageDatas.Click += BtnSelectImageDatas_Click;
        }

        /// <summary>
        /// 识别数据类型切换事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These defaults cover every index other than 0. Index 0 swaps in the wording for
            // importing through the personnel interface, and the button caption changes to match.
            string btnText = "选择数据";
            string titleTxet = "注意：\r\n1、系统将使用图片名称作为人脸识别的卡号，请核对处理；\r\n2、每成功导入一条人脸数据，系统将自动扣除相应的人脸次数。";
            if (cmbSetMeal.ComboBox.SelectedIndex == 0)
            {
                btnText = "导入数据";
                titleTxet = "注意：\r\n1、系统将使用博西尼接口提供数据作为导入依据；\r\n2、每成功导入一条人脸数据，系统将自动扣除相应的人脸次数。";
            }
            btnSelectImageDatas.TextContent = btnText;
            lblTip.Text = titleTxet;
        }

        /// <summary>
        /// 返回按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnCancel_Click(object sender, EventArgs e)
        {
            // While an import is running, closing needs a confirmation; answering no leaves the
            // form open.
            if (!_handleComplated && !MessageBoxEx.ShowQuestion("正在执行数据导入，是否取消？"))
            {
                return;
            }
            base.BtnCancel_Click(sender, e);
        }

        /// <summary>
        /// 确定按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // OK is refused until the background import has set _handleComplated back to true.
            if (!_handleComplated)
            {
                MessageBoxEx.ShowWarning("正在导入人脸数据，等待完成后重试");
                return;
            }
            base.BtnOk_Click(sender, e);
        }

        private void RecogDataImportForm_Load(object sender, EventArgs e)
        {
            // Only this one item is added, so index 0 is the only entry the user can select.
            cmbSetMeal.ComboBox.Items.Add("一卡通-博西尼");
            cmbSetMeal.ComboBox.SelectedIndex = 0;
            // The staging folder is deleted recursively and recreated on every load, so it holds
            // only images copied during this session.
            if (Directory.Exists(GlobalField.FaceImportPath))
            {
                Directory.Delete(GlobalField.FaceImportPath, true);
            }
            Directory.CreateDirectory(GlobalField.FaceImportPath);
        }

        /// <summary>
        /// 点击开始导入数据功能
        /// </summary>
        private void BtnSelectImageDatas_Click(object sender, EventArgs e)
        {
            if (_handleComplated)
            {
                FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
                folderBrowser.Description = "选择导入图片所在文件夹";
                if (folderBrowser.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                _folderPath = folderBrowser.SelectedPath;
                // GetFiles lists only the top level of the chosen folder. An empty folder stops
                // here, before any interface query.
                var fileInfos = new DirectoryInfo(_folderPath).GetFiles();
                if (fileInfos.Length == 0)
                {
                    _handleComplated = true;
                    MessageBoxEx.ShowMessage("没有可导入数据", _folderPath);
                    return;
                }
                // For index 0 the chosen folder is only a source for matching. Matched images are
                // copied into the staging folder, and that folder is what gets uploaded.
                if (cmbSetMeal.ComboBox.SelectedIndex == 0)
                {
                    int page = 1;
                    int rowNumber = 1;
                    // The starting value of 50 only matters for the progress text shown before the
                    // first page comes back.
                    int handleCount = 50;
                    // The first delegate does the paging work. The second receives the wait form
                    // as f and writes progress from the captured page, rowNumber and handleCount.
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        // Resets the counter so each run starts from the first page.
                        page = 1;
                        // Pages are requested until one returns fewer than 50 rows. A page whose
                        // query throws is logged, and no further pages are requested.
                        for (; ; )
                        {
                            try
                            {
                                // Each page gets a fresh request, with a new millisecond timestamp
                                // in its head.
                                var request = GetZentariaRequest(page);
                                var datas = IOSerialDeviceManager.WriteDatas<List<QueryPersonnelResponse>>(request);
                                // If the response is null, reading Count throws, the outer catch
                                // logs it, and paging stops.
                                handleCount = datas.Count;
                                // rowNumber is 1-based so the progress text and error log show the row
                                // position within the page.
                                for (rowNumber = 1; rowNumber <= handleCount; rowNumber++)
                                {
                                    var data = datas[rowNumber - 1];
                                    // A row without a card number is skipped, because the staged
                                    // file name and the later key are both built from cardno.
                                    if (string.IsNullOrEmpty(data.cardno))
                                    {
                                        LogLibrary.ErrorLoggerWrite($"人员编号：{data.perno}没有卡号数据，跳过");
                                        continue;
                                    }
                                    try
                                    {
                                        bool find = false;
                                        // A file matches when its name without extension, cut at
                                        // the first underscore, equals perno. For example,
                                        // "1023_front.jpg" gives "1023". The first matching file
                                        // wins and the scan stops.
                                        foreach (var img in fileInfos)
                                        {
                                            string imgPreNo = Path.GetFileNameWithoutExtension(img.Name);
                                            int f = imgPreNo.IndexOf('_');
                                            if (f != -1)
                                            {
                                                imgPreNo = imgPreNo.Substring(0, f);
                                            }
                                            if (data.perno == imgPreNo)
                                            {
                                                find = true;
                                                // A row with cardno "1F4" and a ".jpg" image becomes
                                                // "1F4_<pername>.jpg". HandleContent later reads the
                                                // part before the underscore as hexadecimal.
                                                // FileInfo.CopyTo without overwrite throws if the
                                                // target exists, and the per-row catch logs that.
                                                string newPath = Path.Combine(GlobalField.FaceImportPath, $"{data.cardno}_{data.pername}" + Path.GetExtension(img.Name));
                                                img.CopyTo(newPath);
                                                break;
                                            }
                                        }
                                        if (!find)
                                        {
                                            LogLibrary.DebugLoggerWrite($"没有找到{data.perno}_{data.pername}的识别图片");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogLibrary.ErrorLoggerWrite($"转换博西尼第{page}页第{rowNumber}条人员编号：{data.perno}的图片时出现异常；原始数据：{data.TryToJson()}", ex);
                                    }
                                }
                                // A short page is treated as the last one. A page with exactly 50
                                // rows triggers another request, and an empty next page (0 < 50)
                                // then ends the loop.
                                if (handleCount < 50)
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                LogLibrary.ErrorLoggerWrite($"查询博西尼接口第{page}页数据时出现错误", ex);
                                break;
                            }
                            page++;
                        }
                    }, (f) =>
                    {
                        // page / 100 is integer division, so the bar reads 0 until page 100. rowNumber
                        // is capped at 50 because it ends one past handleCount after the inner
                        // loop.
                        f.SetProgressValues($"接口数据获取中[{page}_{(rowNumber > 50 ? 50 : rowNumber)}/{handleCount}]...", page / 100);
                    });
                    // Points HandleContent at the renamed copies rather than the originals the
                    // user selected.
                    _folderPath = GlobalField.FaceImportPath;
                }
                // Resets the log, flag, bar and result labels, and locks the type selector, before
                // the background work starts.
                _uploadLogs.Clear();
                _handleComplated = false;
                _progress.ProgressBarControl.ProgressValue = 0;
                cmbSetMeal.Enabled = false;
                panelHandleTips.Controls.Clear();
                _progress.Visible = true;
                // HandleContent runs off the UI thread, which is why it reaches controls through
                // Invoke.
                Task.Run(async () =>
                {
                    await HandleContent();
                });
            }
            else
            {
                MessageBoxEx.ShowWarning("正在导入人脸数据，等待完成后重试");
            }
        }

        /// <summary>
        /// 获取博西尼查询人员管理
        /// </summary>
        /// <param name="pageIndex">分页下标1开始</param>
        private ZentariaRequest GetZentariaRequest(int pageIndex)
        {
            // Milliseconds since 1970-01-01, measured from local DateTime.Now, sent as the message
            // id.
            string cTime = ((long)DateTime.Now.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds).ToString();
            var headModel = new ZentariaHeadRequest()
            {
                mcode = "400007",
                mid = cTime,
            };
            return new ZentariaRequest()
            {
                head = new List<ZentariaHeadRequest> { headModel },
                body = new List<ZentariaBaseBodyEntity>
                {
                    new ZentariaQueryPersonnelRequest()
                    {
                        // Pages are numbered from 1, matching the page counter in the click
                        // handler.
                        itempage = pageIndex
                    }
                }
            };
        }

        /// <summary>
        /// 处理内容
        /// </summary>
        private async Task HandleContent()
        {
            try
            {
                var allfiles = new List<FileInfo>();
                DirectoryInfo dir = new DirectoryInfo(_folderPath);
                foreach (var item in dir.GetFiles())
                {
                    // Byte size is converted to megabytes. For example, 6,291,456 bytes gives 6.0,
                    // which is filtered out, while exactly 5 MB gives 5.0 and is kept.
                    if (item.Length / 1024.00 / 1024.00 > 5)
                    {
                        _uploadLogs.Add(item.Name + " 超过5MB，系统已过滤");
                        continue;
                    }
                    allfiles.Add(item);
                }
                // The finally block still runs after this return, logging the end and re-enabling
                // the selector.
                if (allfiles.Count <= 0)
                {
                    _handleComplated = true;
                    MessageBoxEx.ShowMessage("没有可导入数据", $"导入数据文件夹所在位置：{_folderPath}");
                    return;
                }
                FaceRecogTypeEnum recogType = FaceRecogTypeEnum.IntelligentRecog;
                // SelectedItem and SelectedIndex are read on the UI thread. recogType is captured
                // and written inside the delegate.
                cmbSetMeal.ComboBox.Invoke(new Action(() =>
                {
                    string tipStrig = $"导入{cmbSetMeal.ComboBox.SelectedItem}人脸识别数据开始";
                    LogLibrary.DebugLoggerWrite(tipStrig);
                    _uploadLogs.Add(tipStrig);
                    if (cmbSetMeal.ComboBox.SelectedIndex == 1)
                    {
                        recogType = FaceRecogTypeEnum.HMFaceRecog;
                    }
                }));
                _progress.SetProgress(0, "过滤系统已存在数据...");
                Dictionary<string, FileInfo> checkDatas = new Dictionary<string, FileInfo>();
                switch (recogType)
                {
                    case FaceRecogTypeEnum.IntelligentRecog:
                        foreach (var item in allfiles)
                        {
                            try
                            {
                                string preName = Path.GetFileNameWithoutExtension(item.Name);
                                int i = preName.IndexOf('_');
                                if (i != -1)
                                {
                                    preName = preName.Substring(0, i);
                                }
                                // The prefix is parsed as hexadecimal and stored as a decimal
                                // string. For example, "1A2B_x.jpg" gives "1A2B", which is 6699,
                                // so the key is "6699". A non-hex name throws FormatException. A
                                // second file with the same card number, such as "0A" and "A",
                                // makes Add throw. Either way the file is logged and skipped, and
                                // the first file keeps the key.
                                long realCardNo = Convert.ToInt64(preName, 16);
                                string realKey = realCardNo.ToString();
                                checkDatas.Add(realKey, item);
                            }
                            catch (Exception ex)
                            {
                                _uploadLogs.Add($"转换{item.Name}的卡号时出现错误，提示：{ex.Message}");
                                continue;
                            }
                        }
                        break;
                    case FaceRecogTypeEnum.HMFaceRecog:
                        break;
                }
                //获取图片卡号与已存在数据做比较
                var checks = await IocService.NetworkRequestAsync<IMemberAPI, List<string>>(NetworkRequestEnum.GetExistDatas, recogType, checkDatas.Keys.ToList());
                Dictionary<string, FileInfo> uploadFiles = new Dictionary<string, FileInfo>();
                foreach (var item in checkDatas)
                {
                    // Keys returned by the server are left out and logged. All other keys move on
                    // to upload in dictionary order.
                    if (!checks.Any(key => key == item.Key))
                    {
                        uploadFiles.Add(item.Key, item.Value);
                        continue;
                    }

                    _uploadLogs.Add($"{item.Value.Name}，卡号{item.Key}已存在，系统已过滤");
                }
                int successCount = 0;
                int errorCount = 0;
                var keys = uploadFiles.Keys.ToList();
                List<long> timeCounts = new List<long>();
                Stopwatch st = new Stopwatch();
                for (int i = 0; i < keys.Count; i++)
                {
                    var item = uploadFiles[keys[i]];
                    // The counter is 1-based for display, for example "(4/10)".
                    string vTip = $"({i + 1}/{keys.Count})导入";
                    var fileName = System.IO.Path.GetFileNameWithoutExtension(item.Name);
                    string handlTips = vTip + $" {fileName} 中";
                    if (timeCounts.Count > 0)
                    {
                        // Remaining time is the average upload time multiplied by the files left
                        // after this one. For example, an average of 1500 ms with 10 keys at i=3
                        // gives 6 × 1500 = 9000 ms, shown as 9 seconds. Units equal to zero are
                        // left out, so less than one second shows an empty estimate.
                        var pCount = timeCounts.Average();
                        var pwhere = (keys.Count - i - 1) * pCount;
                        var time = DateTime.Now.AddMilliseconds(pwhere) - DateTime.Now;
                        string timeBlank = "";
                        if (time.Days > 0)
                            timeBlank += $"{time.Days}天";
                        if (time.Hours > 0)
                            timeBlank += $"{time.Hours}时";
                        if (time.Minutes > 0)
                            timeBlank += $"{time.Minutes}分";
                        if (time.Seconds > 0)
                            timeBlank += $"{time.Seconds}秒";
                        
                        handlTips += $"，距离结束还有{timeBlank}";
                    }
                    else
                    {
                        handlTips += "...";
                    }
                    // The percentage uses i before the upload: i=3 of 10 shows 30. The bar only
                    // reaches 100 through the final SetProgress.
                    _progress.SetProgress(Convert.ToInt32(i * 1.0 / uploadFiles.Count * 100), handlTips);
                    try
                    {
                        var requeset = new FaceRecogCreateInput();
                        requeset.FaceRecogType = recogType;
                        requeset.BusinessData = keys[i];
                        // The using block disposes the bitmap once it is encoded, which releases
                        // the file.
                        using (var faceImage = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(item.FullName))
                        {
                            requeset.FaceImageBase64 = faceImage.BitemapToBase64();
                        }

                        // Only the network call is timed, not the image loading and encoding.
                        st.Restart();
                        var datas = await IocService.NetworkRequestAsync<IMemberAPI, CalmebexFaceRecogOutput<FaceRecogCollectDataEntity>>(NetworkRequestEnum.FaceRecogCollect, requeset);
                        vTip += $"卡号{keys[i]}，导入成功。[{fileName}]";
                        if (!string.IsNullOrEmpty(datas?.Msg))
                        {
                            vTip += $"，服务器提示：{datas?.Msg}";
                        }
                        // Any call that returns without throwing counts as a success. The server
                        // message is only appended to the result text.
                        successCount++;
                    }
                    catch (Exception ex)
                    {
                        vTip += $"失败。[{fileName}] 提示：{ex.Message}";
                        errorCount++;
                    }
                    finally
                    {
                        // The time is recorded for failures as well as successes, and both feed
                        // the remaining-time estimate.
                        st.Stop();
                        timeCounts.Add(st.ElapsedMilliseconds);
                        vTip += $" 耗时：{st.ElapsedMilliseconds}";
                    }
                    _uploadLogs.Add(vTip);
                    panelHandleTips.Invoke(new Action(() =>
                    {
                        // The oldest label is removed once there are more than 50, so the list
                        // stays at about 51 entries however many files are imported.
                        if (panelHandleTips.Controls.Count > 50)
                        {
                            panelHandleTips.Controls.RemoveAt(0);
                        }
                        Label lb = new Label
                        {
                            Text = vTip,
                            Dock = DockStyle.Top,
                            ForeColor = this.Theme.GetResToColor("theme_common_content_text_font_color"),
                        };
                        panelHandleTips.Controls.Add(lb);
                    }));
                }
                // The flag is cleared before the prompt, so the buttons work again while the
                // question is shown.
                _handleComplated = true;
                if (MessageBoxEx.ShowQuestion("已全部导入，是否导出结果信息？"))
                {
                    // The same desktop file name is used every time, so an export replaces the
                    // previous one.
                    string expPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "人脸数据导入结果信息.txt");
                    System.IO.File.WriteAllLines(expPath, _uploadLogs);
                    // Opens the exported file with its associated program.
                    Process.Start(expPath);
                    _progress.SetProgress(100, $"共{keys.Count}条，成功{successCount}，失败{errorCount}，结果已保存至 {expPath}");
                }
                else
                {
                    _progress.SetProgress(100, $"共{keys.Count}条，成功{successCount}，失败{errorCount}，导入完成。");
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the per-file try ends the import, hides the bar and reports
                // the exception.
                _handleComplated = true;
                _progress.Invoke(new Action(() =>
                {
                    _progress.Visible = false;
                }));
                MessageBoxEx.ShowException($"导入数据时出现异常，请稍后重试", ex);
            }
            finally
            {
                // Runs on every exit, including the early return for no files, so the end marker
                // and the full log are always written.
                string tipStrig = "";
                cmbSetMeal.Invoke(new Action(() =>
                {
                    tipStrig = $"导入{cmbSetMeal.ComboBox.SelectedItem}人脸识别数据结束";
                }));
                LogLibrary.DebugLoggerWrite(tipStrig);
                _uploadLogs.Add(tipStrig);
                LogLibrary.DebugLoggerWrite("人脸数据导入日志", String.Join("\n", _uploadLogs));
                // If the form has already been closed, this skips re-enabling the selector.
                if (!IsDisposed)
                {
                    cmbSetMeal.Invoke(new Action(() =>
                    {
                        cmbSetMeal.Enabled = true;
                    }));
                }
            }
        }
    }
}
