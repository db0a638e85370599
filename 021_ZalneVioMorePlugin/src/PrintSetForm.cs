/*
 * Builds a print-template settings screen and acts on each choice made there. On Load it turns
 * every PrintSetTypeEnum member into a themed button, hides the ones whose paper type does not
 * match the configured display mode, files each button into a group box per GroupType, and stacks
 * the boxes vertically. Each button stores its enum name in Name and its paper type in Tag, and
 * the click handler reads both back. A click uploads the local template database, downloads the
 * server copy over it, opens a report settings dialog for A4 templates, or hands bill templates to
 * PrintManager.
 */
using ZalneVio.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using ZalneVio.Entitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System.Windows.Forms;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// POS终端---打印模板设置
    /// </summary>
    public partial class PrintSetForm : ContentForm
    {
        /// <summary>
        /// InitializeComponent must run first because InitControl touches btnOk, which the designer
        /// code creates.
        /// </summary>
        public PrintSetForm()
        {
            this.InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        void InitControl()
        {
            // Every button click acts at once, so there is nothing for an OK button to confirm.
            this.btnOk.Visible = false;
        }

        void InitEvent()
        {
            this.Load += new EventHandler(PrintSetForm_Load);
        }

        /// <summary>
        /// Adds nothing to base theming; the generated group boxes and buttons take their colors
        /// from Theme when the form loads.
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();
        }

        void PrintSetForm_Load(object sender, EventArgs e)
        {
            string[] setNames = typeof(PrintSetTypeEnum).GetEnumNames();
            if (setNames != null && setNames.Length > 0)
            {
                // TypeValue is compared with PrintShowPaperTypeEnum values to decide which paper
                // types to leave out.
                var showPrintType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("ShowPrintTypeModel");

                for (int i = 0; i < setNames.Length; i++)
                {
                    PrintSetTypeEnum itemSet;
                    // The names come from the enum itself, so this only turns each name back into
                    // its value.
                    if (Enum.TryParse(setNames[i], out itemSet))
                    {
                        PrintSetTypeAttribute typeAtt = itemSet.GetEnumAttribute<PrintSetTypeAttribute>();

                        // Here `continue` skips to the next enum member, so no button is built for
                        // it. In SmallBill mode A4 entries are dropped, in ReportForm mode Bill
                        // entries are dropped, and any other value shows every entry.
                        switch (showPrintType.TypeValue)
                        {
                            case (int)PrintShowPaperTypeEnum.SmallBill:             //小票
                                if (typeAtt.PaperType == PrintPaperTypeEnum.PaperA4)
                                    continue;
                                break;
                            case (int)PrintShowPaperTypeEnum.ReportForm:            //报表
                                if (typeAtt.PaperType == PrintPaperTypeEnum.Bill)
                                    continue;
                                break;
                            default:
                                break;
                        }

                        GroupBoxEx itemGroupBox = null;
                        // Group boxes are keyed by the GroupType name inside cirContent. The first
                        // member of a group creates the box and later members reuse it. Its width
                        // is the form width minus 50, which leaves 25 px on each side at x = 25.
                        if (!this.cirContent.Controls.ContainsKey(typeAtt.GroupType.ToString()))
                        {
                            itemGroupBox = new GroupBoxEx();

                            itemGroupBox.ControlStyle = GroupBoxExTypeEnum.LineTitleStyle;
                            itemGroupBox.BackColor = this.Theme.GetResToColor("theme_common_groupbox_bgcolor");
                            itemGroupBox.TitleBackColor = this.Theme.GetResToColor("theme_common_groupbox_title_bgcolor");
                            itemGroupBox.ForeColor = this.Theme.GetResToColor("theme_common_groupbox_title_font_color");
                            itemGroupBox.BorderColor = this.Theme.GetResToColor("theme_common_groupbox_title_border_color");
                            itemGroupBox.Size = new Size(this.Width - 50, 50);
                            itemGroupBox.TitleSize = new Size(this.Width - 50, 33);
                            itemGroupBox.Name = typeAtt.GroupType.ToString();
                            itemGroupBox.GroupText = typeAtt.GroupType.GetEnumAttribute<DescriptionAttribute>().Description;
                            itemGroupBox.Font = new Font("微软雅黑", 13);
                            this.cirContent.Controls.Add(itemGroupBox);
                        }
                        else
                        {
                            itemGroupBox = this.cirContent.Controls[typeAtt.GroupType.ToString()] as GroupBoxEx;
                        }

                        // Name holds the PrintSetTypeEnum name and Tag holds the
                        // PrintPaperTypeEnum. TempControl_Click depends on both, so changing
                        // either breaks click handling.
                        CommonPanel tempControl = new CommonPanel();
                        tempControl.Name = setNames[i];
                        tempControl.Size = new Size(109, 50);
                        tempControl.BorderWidth = 1;
                        tempControl.BackColor = this.Theme.GetResToColor("theme_common_button_bgcolor");
                        tempControl.BorderColor = this.Theme.GetResToColor("theme_common_button_border_color");
                        tempControl.ForeColor = this.Theme.GetResToColor("theme_common_button_font_color");
                        tempControl.ActiveBackColor = this.Theme.GetResToColor("theme_active_color");
                        tempControl.Font = new Font("微软雅黑", 11);
                        tempControl.IconPoint = new Point(31, 21);
                        tempControl.TextContent = typeAtt.Content;
                        tempControl.MouseEnterBackColorChange = true;
                        tempControl.Tag = typeAtt.PaperType;
                        tempControl.Click += TempControl_Click;

                        itemGroupBox.Controls.Add(tempControl);
                    }
                }

                // Stacks the boxes top-down: the first sits at y = 10, and each later box sits 5
                // px below the bottom of the one before. For example, a box at y = 10 with height
                // 120 puts the next one at y = 135.
                Control tempLoc = null;
                for (int i = 0; i < this.cirContent.Controls.Count; i++)
                {
                    var item = this.cirContent.Controls[i] as GroupBoxEx;
                    if (tempLoc == null)
                    {
                        item.Location = new Point(25, 10);
                    }
                    else
                    {
                        item.Location = new Point(25, tempLoc.Location.Y + tempLoc.Height + 5);
                    }
                    // Runs before tempLoc is updated, so the next box is placed using this box's
                    // height after its buttons are laid out, not the initial height of 50.
                    item.ControlAutoHeightLayoutASC(new Padding(0, 50, 15, 20), true);
                    tempLoc = item;
                }
            }
        }


        /// <summary>
        /// Parses the button's Name back into PrintSetTypeEnum to choose the action. Any name that
        /// does not parse is ignored.
        /// </summary>
        void TempControl_Click(object sender, EventArgs e)
        {
            var ctrl = sender as Control;
            PrintSetTypeEnum setType;
            if (Enum.TryParse(ctrl.Name, out setType))
            {
                switch (setType)
                {
                    case PrintSetTypeEnum.UploadPrinModel:
                        // Upload needs the template-upload permission and a confirmation, because
                        // it replaces the template stored on the server.
                        if (!UserPermission.PosRight_More_UploadTemplate)
                        {
                            MessageBoxEx.ShowWarning("没有模板上传权限，请设置后重试", "打印模板上传(TempControl_Click)");
                            return;
                        }
                        if (!MessageBoxEx.ShowQuestion("上传模板将覆盖以前的打印模板，是否确认上传？", "上传后其他门店可下载使用此模板"))
                            return;

                        OpenFileDialog openFile = new OpenFileDialog();
                        openFile.Title = "模板数据库文件选择";
                        openFile.Filter = "模板文件(*.DB)|*.DB;";
                        // The dialog opens in the local template data folder with RPDB.db
                        // preselected, the same file that a download writes.
                        openFile.InitialDirectory = ZalneVio.CommonLibrary.GlobalField.PrintModelDataPath;
                        openFile.FileName = "RPDB.db";
                        if (openFile.ShowDialog() == DialogResult.OK)
                        {
                            // The lambda runs under the loading form and blocks on .Result. The
                            // success message appears only when the call reports true.
                            if (LoadingWaitForm.ShowLoadingForm<bool>(() =>
                            {
                                using (FileStream fs = new FileStream(openFile.FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                                {
                                    // The whole file is read into memory and sent as one Base64
                                    // string in the UploadFile request.
                                    byte[] buffer = new byte[fs.Length];
                                    fs.Read(buffer, 0, buffer.Length);
                                    var strBuffer = Convert.ToBase64String(buffer);
                                    var upload = IocService.NetworkRequestAsync<ISystemAPI, UploadFileInfoResponse>(NetworkRequestEnum.UploadFile, new object[] { new { strBuffer } }).Result;
                                    if (!upload.IsSuccess)
                                    {
                                        // On failure the server's ReturnData becomes the title of
                                        // the error box, and the result is false, so no success
                                        // message follows.
                                        return this.LoadingMessageBoxEx(new TipContentEntity<bool>() { MessageBoxType = MessageTypeEnum.ErrorMessage, MessageTitle = upload.ReturnData, Result = false });
                                    }
                                }
                                // A null callback paired with true signals plain success to the
                                // loading form.
                                return new Tuple<Func<bool>, bool>(null, true);
                            }))
                                MessageBoxEx.ShowMessage("模板文件上传成功");
                        }

                        break;
                    case PrintSetTypeEnum.DownPrinModel:
                        // Download needs its own permission and a confirmation, because it
                        // overwrites the local template file.
                        if (!UserPermission.PosRight_More_DownloadTemplate)
                        {
                            MessageBoxEx.ShowWarning("没有模板下载权限，请设置后重试。", "打印模板下载(TempControl_Click)");
                            return;
                        }
                        if (!MessageBoxEx.ShowQuestion("下载模板将覆盖当前模板设置，是否继续下载？", "下载覆盖后原模板将替换成服务器模板"))
                            return;
                        if (LoadingWaitForm.ShowLoadingForm<bool>(() =>
                        {
                            var url = IocService.NetworkRequestAsync<ISystemAPI, string>(NetworkRequestEnum.GetFileUrl).Result;
                            // An empty or blank URL means nothing has been uploaded yet, so the
                            // user is told to upload first.
                            if (string.IsNullOrWhiteSpace(url))
                            {
                                return this.LoadingMessageBoxEx(new TipContentEntity<bool>() { MessageBoxType = MessageTypeEnum.ErrorMessage, MessageTitle = "还没有上传模板文件，请上传后重试。", Result = false });
                            }
                            using (WebResponse wr = WebRequest.Create(url).GetResponse())
                            {
                                // FileMode.Create truncates any existing RPDB.db, so the old local
                                // template is replaced rather than merged.
                                FileStream fso = new FileStream(Path.Combine(ZalneVio.CommonLibrary.GlobalField.PrintModelDataPath, "RPDB.db"), FileMode.Create);
                                Stream responseStream = wr.GetResponseStream();
                                byte[] bArr = new byte[1024];
                                // Copies the response in 1 KB chunks until Read returns 0.
                                int size = responseStream.Read(bArr, 0, bArr.Length);
                                while (size > 0)
                                {
                                    fso.Write(bArr, 0, size);
                                    size = responseStream.Read(bArr, 0, bArr.Length);
                                }
                                fso.Close();
                                responseStream.Close();
                            }
                            return new Tuple<Func<bool>, bool>(null, true);
                        }))
                            MessageBoxEx.ShowMessage("模板文件替换成功", "原模板文件已替换成服务器模板文件，请检查部分模板是否需要调整");
                        break;
                    default:
                        // Other entries branch on the paper type stored in Tag. A4 templates open
                        // a modal report settings dialog for that entry name.
                        if ((PrintPaperTypeEnum)ctrl.Tag == PrintPaperTypeEnum.PaperA4)
                        {
                            var itemFrom = new PrintReportSetForm();
                            itemFrom.SetData(ctrl.Name, null);
                            itemFrom.ShowDialog();
                        }
                        else
                            PrintManager.SetModelStyle((PrintTypeEnum)Enum.Parse(typeof(PrintTypeEnum), ctrl.Name));
                        break;
                }
            }
        }
    }
}
