/*
 * Lets the user choose a card reader type and its serial-port settings, shows the saved choice,
 * and on OK stores a new configuration and opens the chosen reader. The constructor builds the
 * controls and wires the Load, Shown and device-selection events. Load fills every list: reader
 * types come from the enum's descriptions, ports and blocks come from text files or fallbacks, and
 * the baud, data-bit, stop-bit and parity lists are fixed. It then selects the saved values or
 * defaults. OK maps the shown description back to an enum name through _cardReaderTypes, saves,
 * publishes to CommonBasicData and initializes the reader.
 */
using ZalneVio.CardReaderDevice;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 读卡器设置界面
    /// </summary>
    public class CardReaderSetForm : ContentForm
    {
        /// <summary>
        /// Holds the configuration read in Load; OK checks it to decide whether an earlier reader
        /// must be disconnected, then replaces it with the newly built entity.
        /// </summary>
        CardReaderEntity _cardReaderConfig;
        /// <summary>
        /// 读卡器支持的类型
        /// </summary>
        Dictionary<string, string> _cardReaderTypes = new Dictionary<string, string>();

        /// <summary>
        /// InitializeComponent must run first, because InitEvent attaches handlers to the combo
        /// boxes it creates.
        /// </summary>
        public CardReaderSetForm()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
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
            this.Load += new EventHandler(CardReaderSetForm_Load);
            this.Shown += (sender, e) => { this.cirContent.Focus(); };//容器获取焦点,以便文本框失去焦点

            // Wired before Load fills and selects items, so the device selection made in Load also
            // runs this handler and sets the block box's visibility.
            cbbDeviceName.ComboBox.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// 确认按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Content is the shown description; the dictionary maps it to the enum name. Text that
            // is not a key, such as an empty selection, keeps "None".
            String keyTemp = cbbDeviceName.Content;
            string DeviceName = "None";
            if (_cardReaderTypes != null && _cardReaderTypes.ContainsKey(keyTemp))
            {
                DeviceName = _cardReaderTypes[keyTemp];
            }
            // Disconnect only when the loaded configuration names a real reader; a failure is only
            // logged, so saving still goes on.
            if (_cardReaderConfig != null && !_cardReaderConfig.DeviceName.Equals("None"))
            {
                try
                {
                    CardReaderManager.ExitCard();
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("断开读卡器连接时出现异常", ex);
                }
            }
            // A fresh entity is built from the current selections instead of editing the loaded
            // one.
            _cardReaderConfig = new CardReaderEntity();
            _cardReaderConfig.DeviceName = DeviceName;
            _cardReaderConfig.PointNumber = cbbComList.Content;
            _cardReaderConfig.BaudRate = Convert.ToInt32(cbbBaudRate.Content);
            _cardReaderConfig.DataBits = Convert.ToInt32(cbbDataBits.Content);
            // The selected number is cast straight to StopBits, so "1" gives One, "2" gives Two
            // and "3" gives OnePointFive.
            _cardReaderConfig.StopBits = (System.IO.Ports.StopBits)Convert.ToInt32(cbbStopBits.Content);
            System.IO.Ports.Parity p;
            // The result of TryParse is ignored; if the text is not a Parity name, p stays at its
            // default, Parity.None.
            Enum.TryParse(cbbParity.Content, out p);
            _cardReaderConfig.Parity = p;
            _cardReaderConfig.Block = Convert.ToInt32(cbbBlock.Content);
            // If saving fails the message is shown and the form stays open, and the shared
            // configuration is not updated.
            if (!CardReaderConfig.SaveCardReaderConfig(_cardReaderConfig))//保存到配置文件
            {
                MessageBoxEx.ShowMessage("配置文件保存失败，请稍后重试", "");
                return;
            }
            // Published to shared data, then cleared to null when the type is None, so the rest of
            // the program sees no reader.
            CommonBasicData.CardReaderConfig = _cardReaderConfig;
            if (_cardReaderConfig.DeviceName.Equals(CardReaderTypeEnum.None.ToString()))//判断读卡器是否是无
            {
                CommonBasicData.CardReaderConfig = null;
            }
            if (CommonData.CommonBasicData.CardReaderConfig != null)
            {
                try
                {
                    // An initialization error is shown to the user, but the form still closes with
                    // an OK result below.
                    CardReaderManager.GetCardReaderObj();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.ShowException("读卡器初始化失败，请查看日志了解详情", ex);
                }
            }
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 窗体加载后操作
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">触发事件参数</param>
        void CardReaderSetForm_Load(object sender, EventArgs e)
        {
            // Only enum members that carry a Description are listed, in enum order; each
            // description becomes a key mapped to its member name. Two equal descriptions would
            // make Dictionary.Add throw.
            string[] names = Enum.GetNames(typeof(CardReaderTypeEnum));
            if (names != null && names.Length > 0)
            {
                for (int i = 0; i < names.Length; i++)
                {
                    var t = ((CardReaderTypeEnum)Enum.Parse(typeof(CardReaderTypeEnum), names[i])).GetEnumAttribute<System.ComponentModel.DescriptionAttribute>();
                    if (t != null)
                    {
                        this.cbbDeviceName.ComboBox.Items.Add(t.Description);
                        _cardReaderTypes.Add(t.Description, names[i]);
                    }
                }
            }
            #region 填充端口枚举
            ///端口集合
            System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Strips the module file name from the assembly path to get its folder, where
            // FileDatas is looked up.
            string currentLocation = executingAssembly.Location.Replace(executingAssembly.ManifestModule.Name, string.Empty);
            string portPath = System.IO.Path.Combine(currentLocation, "FileDatas", "CardReaderPort.txt");
            List<string> ports = new List<string>();
            // Each line of the file is one port entry; a missing or empty file falls back to COM1
            // through COM6.
            if (File.Exists(portPath))
                ports.AddRange(File.ReadAllLines(portPath));
            if (ports.Count <= 0)
                for (int i = 0; i < 6; i++)
                    ports.Add("COM" + (i + 1));
            this.cbbComList.ComboBox.Items.AddRange(ports.ToArray());
            #endregion
            // Index 5 here is 9600, the baud rate chosen by default below.
            this.cbbBaudRate.ComboBox.Items.AddRange(new object[] {
            300,
            600,
            1200,
            2400,
            4800,
            9600,
            19200});
            this.cbbDataBits.ComboBox.Items.AddRange(new object[] {
            8,
            7,
            6});
            this.cbbStopBits.ComboBox.Items.AddRange(new object[] {
            0,
            1,
            2,
            3});
            // These strings match the Parity member names, so TryParse on OK and Parity.ToString()
            // when restoring both line up with this list.
            this.cbbParity.ComboBox.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            #region 写入区块
            string blockPath = System.IO.Path.Combine(currentLocation, "FileDatas", "Block.txt");
            List<string> blocks = new List<string>();
            if (File.Exists(blockPath))
                blocks.AddRange(File.ReadAllLines(blockPath));
            // Without a usable Block.txt, blocks "0" to "15" are offered.
            if (blocks.Count <= 0)
                for (int i = 0; i < 16; i++)
                    blocks.Add(i + "");
            this.cbbBlock.ComboBox.Items.AddRange(blocks.ToArray());
            #endregion
            // Restores saved values by text; the device's enum name is first turned back into its
            // description, and stays empty if no entry matches, which selects nothing.
            _cardReaderConfig = CardReaderConfig.GetCardReaderConfig();
            if (_cardReaderConfig != null)
            {
                string cardReaderName = string.Empty;
                if (_cardReaderTypes.Count > 0)
                    foreach (var item in _cardReaderTypes)
                    {
                        if (item.Value.Equals(_cardReaderConfig.DeviceName))
                        {
                            cardReaderName = item.Key;
                            break;
                        }
                    }
                SetComboBoxSelectIndex(cbbDeviceName.ComboBox, cardReaderName);
                SetComboBoxSelectIndex(cbbComList.ComboBox, _cardReaderConfig.PointNumber);
                SetComboBoxSelectIndex(cbbBaudRate.ComboBox, _cardReaderConfig.BaudRate.ToString());
                SetComboBoxSelectIndex(cbbDataBits.ComboBox, _cardReaderConfig.DataBits.ToString());
                SetComboBoxSelectIndex(cbbStopBits.ComboBox, ((int)(_cardReaderConfig).StopBits).ToString());
                SetComboBoxSelectIndex(cbbParity.ComboBox, _cardReaderConfig.Parity.ToString());
                SetComboBoxSelectIndex(cbbBlock.ComboBox, _cardReaderConfig.Block.ToString());
            }
            else//设置默认值
            {
                // Defaults: first device, first port, 9600 baud, 8 data bits, stop bits "1",
                // parity None, block 0. Only the device and port lists are checked for items,
                // since their contents come from the enum and a file.
                if (this.cbbDeviceName.ComboBox.Items.Count > 0)
                    this.cbbDeviceName.ComboBox.SelectedIndex = 0;
                if (this.cbbComList.ComboBox.Items.Count > 0)
                    this.cbbComList.ComboBox.SelectedIndex = 0;
                this.cbbBaudRate.ComboBox.SelectedIndex = 5;
                this.cbbDataBits.ComboBox.SelectedIndex = 0;
                this.cbbStopBits.ComboBox.SelectedIndex = 1;
                this.cbbParity.ComboBox.SelectedIndex = 0;
                this.cbbBlock.ComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 读卡器类型选中值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbbDeviceName.ComboBox.SelectedIndex;
            // Also fires when Load selects a device. The items follow the enum, so the index is the
            // reader type; only the readers that read and write a block show the block box. Its
            // selection is saved on OK either way.
            cbbBlock.Visible = index == (int)CardReaderTypeEnum.MW_RF_EYE_U010_GZ || index == (int)CardReaderTypeEnum.MW_URF_R330;
        }
        /// <summary>
        /// 设置ComboBox选项选中
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="data"></param>
        private void SetComboBoxSelectIndex(ComboBox comboBox, string data)
        {
            // Compares each item's text with data without regard to case; when several items match
            // the last one wins, and with no match the current selection is left unchanged.
            if (comboBox.Items == null)
            {
                return;
            }
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (comboBox.Items[i].ToString().ToUpper().Equals(data.ToUpper()))
                {
                    comboBox.SelectedIndex = i;
                }
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container, then lets the base form release its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        /// <summary>
        /// 设备名称
        /// </summary>
        private InputTitleComboBox cbbDeviceName;
        /// <summary>
        /// 串口选择
        /// </summary>
        private InputTitleComboBox cbbComList;
        /// <summary>
        /// 奇偶校验
        /// </summary>
        private InputTitleComboBox cbbParity;
        /// <summary>
        /// 停止位
        /// </summary>
        private InputTitleComboBox cbbStopBits;
        /// <summary>
        /// 数据位
        /// </summary>
        private InputTitleComboBox cbbDataBits;
        /// <summary>
        /// 传输速率
        /// </summary>
        private InputTitleComboBox cbbBaudRate;
        /// <summary>
        /// Creates the seven combo boxes, places them in cirContent 50 pixels apart from y=10, and
        /// sizes the inherited header, footer and splitters. Layout is suspended while this runs
        /// and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbbDeviceName = new InputTitleComboBox();
            this.cbbComList = new InputTitleComboBox();
            this.cbbBaudRate = new InputTitleComboBox();
            this.cbbDataBits = new InputTitleComboBox();
            this.cbbStopBits = new InputTitleComboBox();
            this.cbbParity = new InputTitleComboBox();
            this.cbbBlock = new InputTitleComboBox();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "读卡器设置";
            this.cirTop.GTextPoint = new System.Drawing.Point(208, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(562, 75);
            this.cirTop.TextContent = "读卡器设置";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 457);
            this.cirDown.Size = new System.Drawing.Size(562, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(562, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 449);
            this.downSplitControl.Size = new System.Drawing.Size(562, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.cbbBlock);
            this.cirContent.Controls.Add(this.cbbParity);
            this.cirContent.Controls.Add(this.cbbStopBits);
            this.cirContent.Controls.Add(this.cbbDataBits);
            this.cirContent.Controls.Add(this.cbbBaudRate);
            this.cirContent.Controls.Add(this.cbbComList);
            this.cirContent.Controls.Add(this.cbbDeviceName);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(562, 366);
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
            // cbbDeviceName
            // 
            this.cbbDeviceName.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.AllConetnt = "设备名称";
            this.cbbDeviceName.AutoGTextPoint = true;
            this.cbbDeviceName.AutoLayout = true;
            this.cbbDeviceName.AutoLayoutSpace = 20;
            this.cbbDeviceName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbDeviceName.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbDeviceName.BorderWidth = 1;
            this.cbbDeviceName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbDeviceName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbDeviceName.GTextPoint = new System.Drawing.Point(19, 8);
            this.cbbDeviceName.Icon = null;
            this.cbbDeviceName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Image;
            this.cbbDeviceName.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbDeviceName.Location = new System.Drawing.Point(104, 10);
            this.cbbDeviceName.MouseEnterBackColorChange = false;
            this.cbbDeviceName.MouseEnterCursorChnange = false;
            this.cbbDeviceName.Name = "cbbDeviceName";
            this.cbbDeviceName.OtherText = null;
            this.cbbDeviceName.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbDeviceName.Radius = 14;
            this.cbbDeviceName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbDeviceName.Size = new System.Drawing.Size(348, 40);
            this.cbbDeviceName.Spac = 10;
            this.cbbDeviceName.TabIndex = 0;
            this.cbbDeviceName.TextContent = "设备名称";
            this.cbbDeviceName.TitleWidth = 112;
            this.cbbDeviceName.UseDefaultStyle = false;
            // 
            // cbbComList
            // 
            this.cbbComList.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbComList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbComList.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbComList.AllConetnt = "端口号";
            this.cbbComList.AutoGTextPoint = true;
            this.cbbComList.AutoLayout = true;
            this.cbbComList.AutoLayoutSpace = 20;
            this.cbbComList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbComList.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbComList.BorderWidth = 1;
            this.cbbComList.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbComList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbComList.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbComList.Icon = null;
            this.cbbComList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Image;
            this.cbbComList.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbComList.Location = new System.Drawing.Point(104, 60);
            this.cbbComList.MouseEnterBackColorChange = false;
            this.cbbComList.MouseEnterCursorChnange = false;
            this.cbbComList.Name = "cbbComList";
            this.cbbComList.OtherText = null;
            this.cbbComList.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbComList.Radius = 14;
            this.cbbComList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbComList.Size = new System.Drawing.Size(348, 40);
            this.cbbComList.Spac = 10;
            this.cbbComList.TabIndex = 1;
            this.cbbComList.TextContent = "端口号";
            this.cbbComList.TitleWidth = 112;
            this.cbbComList.UseDefaultStyle = false;
            // 
            // cbbBaudRate
            // 
            this.cbbBaudRate.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbBaudRate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbBaudRate.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbBaudRate.AllConetnt = "波特率";
            this.cbbBaudRate.AutoGTextPoint = true;
            this.cbbBaudRate.AutoLayout = true;
            this.cbbBaudRate.AutoLayoutSpace = 20;
            this.cbbBaudRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbBaudRate.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbBaudRate.BorderWidth = 1;
            this.cbbBaudRate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbBaudRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbBaudRate.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbBaudRate.Icon = null;
            this.cbbBaudRate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Image;
            this.cbbBaudRate.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbBaudRate.Location = new System.Drawing.Point(104, 110);
            this.cbbBaudRate.MouseEnterBackColorChange = false;
            this.cbbBaudRate.MouseEnterCursorChnange = false;
            this.cbbBaudRate.Name = "cbbBaudRate";
            this.cbbBaudRate.OtherText = null;
            this.cbbBaudRate.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbBaudRate.Radius = 14;
            this.cbbBaudRate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbBaudRate.Size = new System.Drawing.Size(348, 40);
            this.cbbBaudRate.Spac = 10;
            this.cbbBaudRate.TabIndex = 1;
            this.cbbBaudRate.TextContent = "波特率";
            this.cbbBaudRate.TitleWidth = 112;
            this.cbbBaudRate.UseDefaultStyle = false;
            // 
            // cbbDataBits
            // 
            this.cbbDataBits.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbDataBits.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbDataBits.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbDataBits.AllConetnt = "数据位";
            this.cbbDataBits.AutoGTextPoint = true;
            this.cbbDataBits.AutoLayout = true;
            this.cbbDataBits.AutoLayoutSpace = 20;
            this.cbbDataBits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbDataBits.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbDataBits.BorderWidth = 1;
            this.cbbDataBits.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbDataBits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbDataBits.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbDataBits.Icon = null;
            this.cbbDataBits.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Image;
            this.cbbDataBits.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbDataBits.Location = new System.Drawing.Point(104, 160);
            this.cbbDataBits.MouseEnterBackColorChange = false;
            this.cbbDataBits.MouseEnterCursorChnange = false;
            this.cbbDataBits.Name = "cbbDataBits";
            this.cbbDataBits.OtherText = null;
            this.cbbDataBits.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbDataBits.Radius = 14;
            this.cbbDataBits.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbDataBits.Size = new System.Drawing.Size(348, 40);
            this.cbbDataBits.Spac = 10;
            this.cbbDataBits.TabIndex = 1;
            this.cbbDataBits.TextContent = "数据位";
            this.cbbDataBits.TitleWidth = 112;
            this.cbbDataBits.UseDefaultStyle = false;
            // 
            // cbbStopBits
            // 
            this.cbbStopBits.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbStopBits.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbStopBits.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbStopBits.AllConetnt = "停止位";
            this.cbbStopBits.AutoGTextPoint = true;
            this.cbbStopBits.AutoLayout = true;
            this.cbbStopBits.AutoLayoutSpace = 20;
            this.cbbStopBits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbStopBits.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbStopBits.BorderWidth = 1;
            this.cbbStopBits.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbStopBits.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbStopBits.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbStopBits.Icon = null;
            this.cbbStopBits.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Image;
            this.cbbStopBits.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbStopBits.Location = new System.Drawing.Point(104, 210);
            this.cbbStopBits.MouseEnterBackColorChange = false;
            this.cbbStopBits.MouseEnterCursorChnange = false;
            this.cbbStopBits.Name = "cbbStopBits";
            this.cbbStopBits.OtherText = null;
            this.cbbStopBits.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbStopBits.Radius = 14;
            this.cbbStopBits.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbStopBits.Size = new System.Drawing.Size(348, 40);
            this.cbbStopBits.Spac = 10;
            this.cbbStopBits.TabIndex = 1;
            this.cbbStopBits.TextContent = "停止位";
            this.cbbStopBits.TitleWidth = 112;
            this.cbbStopBits.UseDefaultStyle = false;
            // 
            // cbbParity
            // 
            this.cbbParity.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbParity.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbParity.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbParity.AllConetnt = "校验位";
            this.cbbParity.AutoGTextPoint = true;
            this.cbbParity.AutoLayout = true;
            this.cbbParity.AutoLayoutSpace = 20;
            this.cbbParity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbParity.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbParity.BorderWidth = 1;
            this.cbbParity.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbParity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbParity.GTextPoint = new System.Drawing.Point(36, 8);
            this.cbbParity.Icon = null;
            this.cbbParity.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Image;
            this.cbbParity.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbParity.Location = new System.Drawing.Point(104, 260);
            this.cbbParity.MouseEnterBackColorChange = false;
            this.cbbParity.MouseEnterCursorChnange = false;
            this.cbbParity.Name = "cbbParity";
            this.cbbParity.OtherText = null;
            this.cbbParity.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbParity.Radius = 14;
            this.cbbParity.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbParity.Size = new System.Drawing.Size(348, 40);
            this.cbbParity.Spac = 10;
            this.cbbParity.TabIndex = 2;
            this.cbbParity.TextContent = "校验位";
            this.cbbParity.TitleWidth = 112;
            this.cbbParity.UseDefaultStyle = false;
            // 
            // cbbBlock
            // 
            this.cbbBlock.ActiveBackColor = System.Drawing.Color.Empty;
            this.cbbBlock.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cbbBlock.ActiveForeColor = System.Drawing.Color.Empty;
            this.cbbBlock.AllConetnt = "写入区块";
            this.cbbBlock.AutoGTextPoint = true;
            this.cbbBlock.AutoLayout = true;
            this.cbbBlock.AutoLayoutSpace = 20;
            this.cbbBlock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbbBlock.BorderColor = System.Drawing.Color.Gainsboro;
            this.cbbBlock.BorderWidth = 1;
            this.cbbBlock.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cbbBlock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cbbBlock.GTextPoint = new System.Drawing.Point(19, 8);
            this.cbbBlock.Icon = null;
            this.cbbBlock.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Image;
            this.cbbBlock.IconPoint = new System.Drawing.Point(0, 0);
            this.cbbBlock.Location = new System.Drawing.Point(104, 310);
            this.cbbBlock.MouseEnterBackColorChange = false;
            this.cbbBlock.MouseEnterCursorChnange = false;
            this.cbbBlock.Name = "cbbBlock";
            this.cbbBlock.OtherText = null;
            this.cbbBlock.OtherTextColor = System.Drawing.Color.Empty;
            this.cbbBlock.Radius = 14;
            this.cbbBlock.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cbbBlock.Size = new System.Drawing.Size(348, 40);
            this.cbbBlock.Spac = 10;
            this.cbbBlock.TabIndex = 3;
            this.cbbBlock.TextContent = "写入区块";
            this.cbbBlock.TitleWidth = 112;
            this.cbbBlock.UseDefaultStyle = false;
            // 
            // CardReaderSetForm
            // 
            this.ClientSize = new System.Drawing.Size(562, 532);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CardReaderSetForm";
            this.Text = "CardReaderSetForm";
            cirDown.ResumeLayout(false);
            cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// 写入区块
        /// </summary>
        private InputTitleComboBox cbbBlock;
    }
}
