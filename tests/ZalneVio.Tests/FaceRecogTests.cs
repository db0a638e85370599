/*
 * Drives the face recognition screens end to end, on the UI thread of the shared start fixture.
 * Each fact opens a form through the more page and answers the dialogs it raises with handlers
 * registered per form type on a Dialogs object. It then checks what reached the server and the
 * platform's log. WithFaceDevice wraps the first three facts: it starts a helper process that
 * answers as the platform with a personnel list, and saves a device config pointing at it.
 * Afterwards it restores every setting and deletes all server faces. Collect and DrawFace seed the
 * server and the camera with drawn pictures, and Pump keeps messages flowing while a condition is
 * awaited.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.IOSerialDevice;
using ZalneVio.MorePlugin;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// Face recognition of the 一卡通 (博西尼): faces collected for a card in 人脸设置, found again by the
    /// consumer device pay form, imported by AI数据导入 for the personnel the device lists. The camera
    /// stand-in shows a drawn face (an image file), the face stand-in finds it in the frame, the server
    /// stand-in keeps the faces and matches them, the terminal stand-in plays the 博西尼 platform.
    /// </summary>
    [Collection("MorePage")]
    public class FaceRecogTests
    {
        /// <summary>
        /// Fixture shared by the collection; its Ui member is what Run hands every job to.
        /// </summary>
        private readonly MoreStart _start;

        public FaceRecogTests(MoreStart start)
        {
            _start = start;
        }

        [Fact]
        public void FaceSettings_CollectAFaceForACard_ThenListEditAndDeleteIt()
        {
            // No personnel are needed here, so null is passed and an empty people file is written.
            WithFaceDevice(null, (dir, platform) => Run(() =>
            {
                // The returned path is what the camera variable is set to once the blank frame has
                // been tried.
                var face = DrawFace(dir.File("face.png"), 0);
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    // The page is hosted in a shown form, so its plugins are switched in before a
                    // method is executed on it.
                    var page = (MorePageUI)OpenMorePage(host);
                    // Starts true, so the final assertion fails if the blank-frame collect never
                    // ran.
                    bool blankCollected = true;
                    var listed = new List<string>();
                    // Handlers must be registered before the call that shows their form. Nested
                    // handlers are registered inside the outer handler, just before the button
                    // that opens the nested dialog is called.
                    dialogs.On<IOSerialDeviceSetForm>(f =>
                    {
                        // 博西尼 with 熊掌柜人脸识别(Ali), then 人脸设置.
                        ((InputTitleComboBox)f.Controls.Find("cbbDeviceName", true).Single()).ComboBox.SelectedItem = "博西尼";
                        // All nested controls are searched, and Single with Visible picks the one
                        // NetworkControl shown for the chosen device; it throws if there is none
                        // or more than one.
                        var device = f.Controls.OfType<Control>().SelectMany(Descendants).OfType<NetworkControl>().Single(c => c.Visible);
                        ((InputTitleComboBox)device.Controls.Find("cbbFaceRecogType", true).Single()).ComboBox.SelectedIndex = 1;
                        // The manager form handler below runs inside this call. The set-up form is
                        // then closed with Cancel rather than OK.
                        Dialogs.Call(device, "BtnFaceRecogSetting_Click", null, EventArgs.Empty);
                        f.DialogResult = DialogResult.Cancel;
                    });
                    dialogs.On<FaceRecogManagerForm>(m =>
                    {
                        // The grid is looked up once and reused after each action, because the
                        // handlers refresh its rows in place.
                        var grid = (DataGridView)m.Controls.Find("dataGrid", true).Single();
                        // 添加人脸: a blank frame is no face; the camera then shows one, which is taken for card 305419896.
                        dialogs.On<FaceCollectForm>(c =>
                        {
                            // The camera control exposes the collected state and the current face
                            // image that the steps below wait on.
                            var camera = (FaceImageControl)c.Controls.Find("faceImageControl", true).Single();
                            // The condition never holds, so this just lets about 2.5 seconds of
                            // frames pass before the first collect, with no face in view.
                            Pump(() => false, 2500);
                            Dialogs.Call(c, "BtnCollect_Click", null, EventArgs.Empty);
                            // Read back after the page call returns; the outer assertion expects
                            // false, since nothing was found to collect.
                            blankCollected = camera.IsCollect;
                            // From here on, the camera shows the drawn face. The wait below ends
                            // once the control holds a current face image, or after the default 10
                            // seconds.
                            Environment.SetEnvironmentVariable("ZALNEVIO_CAMERA_IMAGE", face);
                            Assert.True(Pump(() => camera.CurrentFaceImage != null), "a face seen");
                            // A second click with a face present marks the control as collected.
                            Dialogs.Call(c, "BtnCollect_Click", null, EventArgs.Empty);
                            Assert.True(camera.IsCollect);
                            ((InputTitleErrorTextBox)c.Controls.Find("txtCardNumber", true).Single()).Content = "305419896";
                            // OK submits the card and face to the server, and the add call below
                            // then returns with the grid refreshed.
                            Dialogs.Ok(c);
                        });
                        // The till's picture folder emptied first, so no picture of an earlier run is used.
                        if (Directory.Exists(GlobalField.FaceRecogPath)) Directory.Delete(GlobalField.FaceRecogPath, true);
                        // The collect handler above runs inside this call, so the first listed
                        // entry is the single card 305419896.
                        Dialogs.Call(m, "BtnFaceAdd_Click", null, EventArgs.Empty);
                        listed.Add(string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cardNumber"].Value)));
                        // 图像: the picture downloaded from the server into the till's folder, and again once that is emptied.
                        var picture = (string)grid.Rows[0].Cells["img"].Tag;
                        listed.Add(File.Exists(picture).ToString());
                        // With the folder deleted, both listed checks being True shows that the
                        // search downloads the picture again.
                        Directory.Delete(GlobalField.FaceRecogPath, true);
                        Dialogs.Call(m, "BtnSearch_Click", null, EventArgs.Empty);
                        listed.Add(File.Exists(picture).ToString());
                        // Kept as a 一卡通 face, the type the pay form looks faces up by.
                        listed.AddRange(IocService.NetworkRequestAsync<IMemberAPI, List<string>>(NetworkRequestEnum.GetExistDatas, FaceRecogTypeEnum.Recognition, new List<string> { "305419896" }).Result);

                        // 编辑: the card number changes, the face is kept.
                        dialogs.On<FaceCollectForm>(c =>
                        {
                            ((InputTitleErrorTextBox)c.Controls.Find("txtCardNumber", true).Single()).Content = "305419897";
                            Dialogs.Ok(c);
                        });
                        grid.CurrentCell = grid.Rows[0].Cells["operation"];
                        // The column index passed says which link was clicked. The operation
                        // column is the edit link on row 0, and its collect form is answered by
                        // the handler just registered.
                        Dialogs.Call(m, "DataGrid_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["operation"].Index, 0));
                        listed.Add(string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cardNumber"].Value)));

                        // 删除, answered yes.
                        grid.CurrentCell = grid.Rows[0].Cells["operation1"];
                        // The operation1 column is the delete link. The confirmation text goes
                        // into dialogs.Messages, which the final assertion checks.
                        Dialogs.Call(m, "DataGrid_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["operation1"].Index, 0));
                        // The count is taken twice: right after the delete, and after a fresh
                        // search from the server. Both must be 0.
                        listed.Add(grid.Rows.Count.ToString());
                        Dialogs.Call(m, "BtnSearch_Click", null, EventArgs.Empty);
                        listed.Add(grid.Rows.Count.ToString());
                        m.DialogResult = DialogResult.Cancel;
                    });
                    // Every handler above runs inside this call, so the assertions after it see
                    // the full sequence.
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.IOSerialDeviceSet));
                    Assert.Empty(dialogs.Errors);
                    Assert.False(blankCollected);
                    // The expected order is: added card, picture present, picture present again,
                    // server lookup, edited card, count after delete, count after search.
                    Assert.Equal(new[] { "305419896", "True", "True", "305419896", "305419897", "0", "0" }, listed);
                    Assert.Contains("识别数据删除后无法恢复，是否继续？|删除数据将删除包含当前数据的人脸识别数据，删除后无法恢复，请谨慎操作。", dialogs.Messages);
                }
            }));
        }

        [Fact]
        public void ConsumerDevicePay_WithFaceRecognition_TheFaceFindsItsCardOnThePlatform()
        {
            // Two people: the first card matches the face the camera shows, and the second must
            // never reach the platform.
            WithFaceDevice("P001 12345678 张三\nP002 0000ABCD 李四\n", (dir, platform) => Run(() =>
            {
                // Two collected faces; the camera shows the first one's.
                Collect(DrawFace(dir.File("face2.png"), 1), "43981");
                var face = DrawFace(dir.File("face.png"), 0);
                Collect(face, "305419896");
                Environment.SetEnvironmentVariable("ZALNEVIO_CAMERA_IMAGE", face);
                // The pay form is loaded by name from its assembly. Its inputs are set by
                // reflection before it is shown as a dialog.
                var type = Type.GetType("ZalneVio.CashierPlugin.ConsumerDevicePayForm, ZalneVio.CashierPlugin", true);
                using (var dialogs = new Dialogs())
                using (var form = (Form)Activator.CreateInstance(type))
                {
                    type.GetProperty("PayMoney").SetValue(form, 3m);
                    type.GetProperty("BillNumber").SetValue(form, "F0001");
                    type.GetProperty("SerialNumber").SetValue(form, 1);
                    // Runs once the form is shown. It waits up to 20 seconds for the first
                    // message, which comes after a face is matched and the platform answers, then
                    // cancels.
                    dialogs.On(type, f =>
                    {
                        // The wait result is ignored; if no message arrives, the Contains
                        // assertion below fails instead.
                        Pump(() => dialogs.Messages.Any(), 20000);
                        Dialogs.Call(f, "BtnCancel_Click", null, EventArgs.Empty);
                    });
                    form.ShowDialog();
                    Assert.Empty(dialogs.Errors);
                    // The card of the face (305419896 is 12345678 in hex) is asked of the platform, which holds no money.
                    Assert.Contains("博西尼扣款异常，请稍重试|余额不足，请充值", dialogs.Messages);
                    // The log holds what the platform received. The matched card appears as a JSON
                    // field, and the other person's card never does.
                    var log = File.ReadAllText(platform);
                    Assert.Contains("\"cardno\":\"12345678\"", log);
                    Assert.DoesNotContain("0000ABCD", log);
                    Assert.DoesNotContain("400308", log);
                }
            }));
        }

        [Fact]
        public void RecogDataImport_ImportsTheImagesOfTheListedPeople_SkippingCardsThatHaveAFace()
        {
            // Three listed people: P003 has no image, while P009 has an image but no listed entry.
            WithFaceDevice("P001 0000A001 张三\nP002 0000A002 李四\nP003 0000A003 王五\n", (dir, platform) => Run(() =>
            {
                var images = Directory.CreateDirectory(dir.File("images")).FullName;
                DrawFace(Path.Combine(images, "P001.png"), 0);
                // A name with a suffix after an underscore is still matched to P002, as the 40962
                // import result shows.
                DrawFace(Path.Combine(images, "P002_1.png"), 1);
                DrawFace(Path.Combine(images, "P009.png"), 2);
                // P001's card (0xA001) already has a face.
                Collect(DrawFace(dir.File("old.png"), 0), "40961");
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    var page = (MorePageUI)OpenMorePage(host);
                    string question = null;
                    List<string> logs = null;
                    // The non-public nested type is handled as a form. Its owner field is read
                    // back as the FolderBrowserDialog, whose SelectedPath is set before OK is
                    // returned.
                    var folderDialog = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
                    dialogs.On<RecogDataImportForm>(f =>
                    {
                        dialogs.On(folderDialog, d =>
                        {
                            var owner = (FolderBrowserDialog)folderDialog.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
                            owner.SelectedPath = images;
                            d.DialogResult = DialogResult.OK;
                        });
                        Dialogs.Call(f, "BtnSelectImageDatas_Click", null, EventArgs.Empty);
                        // The import runs in the background and asks there whether to export its log: no.
                        MessageBoxEx box = null;
                        // The import's message box lives on another thread, so InvokeRequired
                        // singles it out among the open forms. The wait lasts up to 30 seconds.
                        Assert.True(Pump(() => (box = Application.OpenForms.OfType<MessageBoxEx>().FirstOrDefault(b => b.InvokeRequired && b.Visible)) != null, 30000), "import finished");
                        // The label text is read on the box's own thread through Invoke.
                        // BeginInvoke then answers it without blocking the UI thread.
                        question = (string)box.Invoke(new Func<string>(() => box.Controls.Find("lblMsg", true).Single().Text));
                        box.BeginInvoke(new Action(() => box.DialogResult = DialogResult.Cancel));
                        // Waits up to 5 seconds for the form's private completion flag and for no
                        // message box to remain open. The result is ignored, and the log list is
                        // read afterwards.
                        Pump(() => (bool)typeof(RecogDataImportForm).GetField("_handleComplated", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f) && !Application.OpenForms.OfType<MessageBoxEx>().Any(), 5000);
                        logs = (List<string>)typeof(RecogDataImportForm).GetField("_uploadLogs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        f.DialogResult = DialogResult.Cancel;
                    });
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.RecogDataImport));
                    Assert.Empty(dialogs.Errors);
                    Assert.Equal("已全部导入，是否导出结果信息？", question);
                    Assert.Contains(logs, l => l.Contains("卡号40961已存在，系统已过滤"));
                    Assert.Contains(logs, l => l.Contains("卡号40962，导入成功"));
                    Assert.Contains("400007", File.ReadAllText(platform));
                }
                // The server keeps P002's face (0xA002) once and P001's card still once; P003 had no image.
                var faces = IocService.NetworkRequestAsync<IMemberAPI, PagedResultDto<FaceRecogCollectDataEntity>>(NetworkRequestEnum.GetFaceRecogCollectList,
                    new FaceRecogGetInput { SkipCount = 0, MaxResultCount = 100 }).Result.Items;
                // OrderBy on the strings puts 40961 first. Any duplicate or extra card would add
                // an element and fail the comparison.
                Assert.Equal(new[] { "40961", "40962" }, faces.Select(f => f.BusinessData).OrderBy(c => c));
            }));
        }

        [Fact]
        public void RecogDataImport_PlatformUnreachable_EndsTheListingAndFindsNothingToImport()
        {
            // WithFaceDevice is not used here, because no platform process is started; the config
            // file and the device setting are guarded by hand.
            using (var dir = new DeviceTests.TempDir())
            using (new DeviceTests.ConfigFile("IOSerialDeviceConfig.xml"))
            {
                // Saved so that the finally block can put it back, even if an assertion fails.
                var old = CommonBasicData.IOSerialDEviceConfig;
                try
                {
                    Run(() =>
                    {
                        // The 博西尼 device set up against an address where no platform answers.
                        IOSerialDeviceManager.ExitIOSerialPortDevice();
                        // Loopback port 1 serves as the address where nothing answers.
                        CommonBasicData.IOSerialDEviceConfig = new IOSerialDeviceEntity { DeviceName = "ZENTARIA_Device", MainUrl = "http://127.0.0.1:1", PriveKey = "KEY", FaceRecogType = FaceRecogEnum.Ali };
                        Assert.True(IOSerialDeviceConfig.SaveIODeviceConfig(CommonBasicData.IOSerialDEviceConfig));
                        var images = Directory.CreateDirectory(dir.File("images")).FullName;
                        DrawFace(Path.Combine(images, "P001.png"), 0);
                        using (var host = new Form { Size = new Size(1024, 768) })
                        using (var dialogs = new Dialogs())
                        {
                            var page = (MorePageUI)OpenMorePage(host);
                            string message = null;
                            var folderDialog = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
                            dialogs.On<RecogDataImportForm>(f =>
                            {
                                dialogs.On(folderDialog, d =>
                                {
                                    ((FolderBrowserDialog)folderDialog.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d)).SelectedPath = images;
                                    d.DialogResult = DialogResult.OK;
                                });
                                // The personnel list cannot be read: the listing ends, and the import finds nothing.
                                Dialogs.Call(f, "BtnSelectImageDatas_Click", null, EventArgs.Empty);
                                MessageBoxEx box = null;
                                Assert.True(Pump(() => (box = Application.OpenForms.OfType<MessageBoxEx>().FirstOrDefault(b => b.InvokeRequired && b.Visible)) != null, 30000), "import finished");
                                message = (string)box.Invoke(new Func<string>(() => box.Controls.Find("lblMsg", true).Single().Text));
                                // This box is answered with OK, and the import form is then closed
                                // with Cancel.
                                box.BeginInvoke(new Action(() => box.DialogResult = DialogResult.OK));
                                f.DialogResult = DialogResult.Cancel;
                            });
                            page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.RecogDataImport));
                            Assert.Empty(dialogs.Errors);
                            Assert.Equal("没有可导入数据", message);
                        }
                    });
                }
                finally
                {
                    IOSerialDeviceManager.ExitIOSerialPortDevice();
                    CommonBasicData.IOSerialDEviceConfig = old;
                }
            }
        }

        #region helpers

        /// <summary>
        /// Every fact passes its body here, so all form work happens through the fixture's Ui with
        /// the same limit of 120.
        /// </summary>
        private void Run(Action job)
        {
            _start.Ui.Run(job, 120);
        }

        /// <summary>
        /// The 博西尼 device with face recognition (熊掌柜人脸识别(Ali)) as its set-up form saves it, against
        /// the terminal stand-in playing the platform with the personnel list given; face tracking on (the
        /// detector looks at each frame), one second between face checks; the server's faces removed after.
        /// The job gets the folder and the platform's log.
        /// </summary>
        private static void WithFaceDevice(string people, Action<DeviceTests.TempDir, string> job)
        {
            using (var dir = new DeviceTests.TempDir())
            using (new DeviceTests.ConfigFile("IOSerialDeviceConfig.xml"))
            {
                // Written even when empty, because the process is always given the file's path.
                File.WriteAllText(dir.File("people.txt"), people ?? string.Empty);
                // Standard output is redirected so the address line can be read below;
                // UseShellExecute must be false for that.
                var platform = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "serialpos-standin"),
                    $"--zentaria 0 \"{dir.File("people.txt")}\" \"{dir.File("platform.log")}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                // The current device config and both location settings are captured before they
                // change, and all are restored in finally.
                var old = CommonBasicData.IOSerialDEviceConfig;
                var tracking = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FaceTracking");
                var delay = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("CollectDelayTimes");
                try
                {
                    // Blocks until the process prints its first line; the last space-separated
                    // word of that line is taken as the platform address.
                    var url = platform.StandardOutput.ReadLine().Split(' ').Last();
                    CommonBasicData.IOSerialDEviceConfig = new IOSerialDeviceEntity { DeviceName = "ZENTARIA_Device", MainUrl = url, PriveKey = "KEY", FaceRecogType = FaceRecogEnum.Ali };
                    Assert.True(IOSerialDeviceConfig.SaveIODeviceConfig(CommonBasicData.IOSerialDEviceConfig));
                    CommonLocationConfigs.SetConfigData("FaceTracking", new LocationSelectConfig { IsSelected = true });
                    // Only Height changes, to 1; DefaultHeight is copied from the saved setting.
                    CommonLocationConfigs.SetConfigData("CollectDelayTimes", new LocationSizeConfig { DefaultHeight = delay.DefaultHeight, Height = 1 });
                    job(dir, dir.File("platform.log"));
                }
                finally
                {
                    // Cleared first, so no later test's camera shows the drawn face.
                    Environment.SetEnvironmentVariable("ZALNEVIO_CAMERA_IMAGE", null);
                    CommonLocationConfigs.SetConfigData("FaceTracking", tracking);
                    CommonLocationConfigs.SetConfigData("CollectDelayTimes", delay);
                    // The device is exited before the old config is restored, matching the order
                    // used when it was set up.
                    IOSerialDeviceManager.ExitIOSerialPortDevice();
                    CommonBasicData.IOSerialDEviceConfig = old;
                    // The process is killed, waited on for up to 3 seconds, and disposed before
                    // the server is cleaned.
                    platform.Kill();
                    platform.WaitForExit(3000);
                    platform.Dispose();
                    // Up to 1000 faces are listed and each is deleted by Id, so the next fact
                    // starts with none on the server.
                    var faces = IocService.NetworkRequestAsync<IMemberAPI, PagedResultDto<FaceRecogCollectDataEntity>>(NetworkRequestEnum.GetFaceRecogCollectList,
                        new FaceRecogGetInput { SkipCount = 0, MaxResultCount = 1000 }).Result.Items;
                    foreach (var face in faces)
                    {
                        IocService.NetworkRequestAsync<IMemberAPI, CalmebexFaceRecogOutput<bool>>(NetworkRequestEnum.FaceRecogDelete, face.Id).Wait();
                    }
                }
            }
        }

        /// <summary>
        /// A 一卡通 face kept on the server for the card, from the picture (as the collect form sends it).
        /// </summary>
        private static void Collect(string picture, string card)
        {
            // The picture is scaled to a 320 by 240 frame before being encoded, so every seeded
            // face has the same size.
            using (var image = new Bitmap(picture))
            using (var frame = new Bitmap(image, new Size(320, 240)))
            {
                // Waits on the result synchronously; the returned entity must echo the card, or
                // the seeding fails at once.
                var kept = IocService.NetworkRequestAsync<IMemberAPI, CalmebexFaceRecogOutput<FaceRecogCollectDataEntity>>(NetworkRequestEnum.FaceRecogCollect,
                    new FaceRecogCreateInput { FaceRecogType = FaceRecogTypeEnum.Recognition, BusinessData = card, FaceImageBase64 = frame.BitemapToBase64() }).Result;
                Assert.Equal(card, kept.Result.BusinessData);
            }
        }

        /// <summary>
        /// A drawn face on a white background: the variant moves its eyes and mouth.
        /// </summary>
        private static string DrawFace(string path, int variant)
        {
            // A 640 by 480 white canvas holds a skin-toned ellipse from 200,80 to 440,400.
            using (var image = new Bitmap(640, 480))
            using (var g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.FillEllipse(new SolidBrush(Color.FromArgb(224, 172, 105)), 200, 80, 240, 320);
                // Variant 0 puts 30 by 20 eyes at y 180, with x 250 and 360, and a 100 by 18 mouth
                // at 270,320. Variant 1 gives y 230, x 225 and 385, eye height 35, and a 140 by 28
                // mouth at 250,230.
                int eyeY = 180 + variant * 50, eyeGap = 40 + variant * 25;
                g.FillEllipse(Brushes.Black, 320 - eyeGap - 30, eyeY, 30, 20 + variant * 15);
                g.FillEllipse(Brushes.Black, 320 + eyeGap, eyeY, 30, 20 + variant * 15);
                g.FillRectangle(Brushes.DarkRed, 270 - variant * 20, 320 - variant * 90, 100 + variant * 40, 18 + variant * 10);
                // Saved as PNG at the given path, which is returned so calls can nest.
                image.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        private static Control OpenMorePage(Form host)
        {
            // Docked to fill the host before the host is shown, so the page gets the host's 1024
            // by 768 size.
            var page = new MorePageUI { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            // Plugins are switched in after the host is visible, and DoEvents lets the queued
            // layout and load messages run before the page is used.
            page.SwitchPluginHandle();
            Application.DoEvents();
            return page;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Pre-order and depth-first: the control itself comes first, then each child's whole
            // subtree.
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Descendants));
        }

        /// <summary>
        /// Runs the UI thread's messages until the condition holds (at most the time given, in ms).
        /// </summary>
        private static bool Pump(Func<bool> done, int milliseconds = 10000)
        {
            // The deadline uses wall-clock time. The condition is checked once more after the
            // loop, so a condition met at the very end still returns true.
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                // Sleeps 20 milliseconds between message runs, so waiting does not spin the CPU.
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        #endregion
    }
}
