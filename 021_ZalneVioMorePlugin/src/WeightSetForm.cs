/*
 * Lets the user pick, check and save a serial weighing scale setup (device protocol, port, line
 * settings, quick-weigh options) and an AI recognition type. Load fills the combo boxes from enum
 * attributes, an optional SerialPort.txt and fixed lists, shows the saved config, and takes deep
 * copies of both configs. SetWeighConfig rebuilds the weigh config from the controls. OK saves it,
 * Cancel writes the copies back, and the AI settings dialog saves both configs while it is open
 * and restores the copies if it is not confirmed. The port test opens a temporary SerialPort on
 * the UI thread while a background task polls shared flags and reports progress in labelTest.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.PrintLibrary;
using ZalneVio.WeighLibrary;
using ZalneVio.CommonData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using ZalneVio.WeighPluginAI;

namespace ZalneVio.MorePlugin
{
    public partial class WeightSetForm : ContentForm
    {
        /// <summary>
        /// Maps each device's display name, as shown in cbbDeviceName, to its
        /// WeightDeviceTypeEnumcs member name, which is the form stored in WeighEntity.DeviceName.
        /// </summary>
        Dictionary<string, string> _weightDeviceTypes = new Dictionary<string, string>();
        /// <summary>
        /// Both flags are written by the port test and read by its background task: _weightSucceed
        /// is set when the test port receives data, and _linkError is set when opening fails or
        /// times out; either one ends the polling loop early.
        /// </summary>
        bool _weightSucceed = false;
        bool _linkError = false;
        /// <summary>
        /// Writes a status text into labelTest; the test task passes it to labelTest.Invoke so the
        /// write runs on the UI thread.
        /// </summary>
        Action<string> _waitAction;
        WeighEntity _weightConfig;//当前称重配置文件
        /// <summary>
        /// Deep copies taken in Load, written back by Cancel and by a cancelled AI settings dialog.
        /// </summary>
        WeighEntity _oldweightConfig;//旧的称重配置文件
        WeighPluginAIConfigEntity _aiConfig;//当前AI配置文件
        WeighPluginAIConfigEntity _oldAIConfig;//旧AI配置文件

        /// <summary>
        /// Port opened only by the port test; MyDispose closes it, disposes it and sets it back to
        /// null.
        /// </summary>
        public SerialPort SerialPort { get; set; }

        /// <summary>
        /// AI类型的名称集合
        /// </summary>
        string[] AITypeNameList { get; set; }

        /// <summary>  
        /// 构造方法  
        /// </summary> 
        public WeightSetForm()
        {
            InitializeComponent();

            this.InitControl();

            // Handlers are attached here but the lists are filled only in Load, so setting
            // SelectedIndex there already runs these handlers.
            this.InitEvent();
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        void InitControl()
        {
            _waitAction = (info) =>
            {
                labelTest.Text = info;
            };
        }

        /// <summary>
        /// 事件初始化
        /// </summary>
        void InitEvent()
        {
            this.Load += WeighSetForm_Load;
            this.Shown += (sender, e) =>
            {
                // Moves focus to the status label, so no combo box has focus when the form first
                // appears.
                this.labelTest.Focus();
            };
            this.panelScreenImageSize.Click += PanelScreenImageSize_Click;//称重协议：问号点击事件
            // This handler also runs when code sets SelectedIndex, and it resets the baud rate and
            // data bits, so any code that sets the device must set those two afterwards.
            this.cbbDeviceName.ComboBox.SelectedIndexChanged += CbbDeviceName_SelectedIndexChanged;//称重协议：改变事件
            this.cbbQuickWight.ComboBox.SelectedIndexChanged += CbbQuickWight_SelectedIndexChanged;
            this.cbbAutoOk.ComboBox.SelectedIndexChanged += CbbAutoOk_SelectedIndexChanged;//是否自动确认：是/否
            this.cbbSeriesWeight.ComboBox.SelectedIndexChanged += CbbSeriesWeight_SelectedIndexChanged;//是否连续称重：是/否
            this.btnWeighAISet.Click += BtnWeighAISet_Click;
            this.btnTest.Click += ButtonTest_Click;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // The help panel gets the theme highlight color before the base theme is applied.
            panelScreenImageSize.BackColor = Theme.GetResToColor("theme_highlighted_color");
            panelScreenImageSize.ForeColor = System.Drawing.Color.White;
            base.SetTheme();
        }

        #region 快捷键设置
        /// <summary>
        /// 按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // The form is disabled while a port test runs, so key presses, Enter included, are
            // ignored until the test task enables it again.
            if (!this.Enabled)
            {
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                // Enter saves and closes from any focused control, in the same way as the OK
                // button.
                this.BtnOk_Click(null, null);
            }
            else
            {
                base.Window_KeyDown(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        protected override void BtnCancel_Click(object sender, EventArgs e)
        {
            // Writes back the snapshots taken in Load, which undoes anything the AI settings
            // dialog saved, before the base handler closes the form.
            WeighConfig.SaveWeightConfig(_oldweightConfig);
            WeighPluginAIDrive.SetWeighPluginAIConfig(_oldAIConfig);
            WeighPluginAIDrive.InitAIDirve(true);

            base.BtnCancel_Click(sender, e);
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Replaces _weightConfig with a new entity built only from the current control values,
            // then saves it; if the save fails the form stays open.
            this.SetWeighConfig();
            if (!WeighConfig.SaveWeightConfig(_weightConfig))
            {
                MessageBoxEx.ShowMessage("配置文件保存失败，请稍后重试", "");
                return;
            }

            if (_aiConfig != null)
            {
                // The combo index is used as an index into AITypeNameList, so it relies on both
                // lists having the same order.
                _aiConfig.AIType = (PluginAITypeEnum)Enum.Parse(typeof(PluginAITypeEnum), AITypeNameList[cbbWeighPluginAIType.ComboBox.SelectedIndex]);
                WeighPluginAIDrive.SetWeighPluginAIConfig(_aiConfig);
            }

            // Runs only after both configs are saved.
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 界面加载事件
        /// </summary>
        private void WeighSetForm_Load(object sender, EventArgs e)
        {
            // Reads the enum's public fields; only members with a WeightDeviceTypeAttribute are
            // listed, so any other public field is skipped.
            List<FieldInfo> list = typeof(WeightDeviceTypeEnumcs).GetFields().ToList();
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    FieldInfo info = list[i];
                    var type = info.GetCustomAttribute<WeightDeviceTypeAttribute>();
                    if (type != null)
                    {
                        this.cbbDeviceName.ComboBox.Items.Add(type.DeviceName);//设置称重设备协议
                        // Two members with the same DeviceName would make Dictionary.Add throw an
                        // ArgumentException and stop Load.
                        _weightDeviceTypes.Add(type.DeviceName, info.Name);
                    }
                }

            }

            //获取可用系统端口
            Assembly asm = Assembly.GetExecutingAssembly();
            // Removes the module file name from the assembly path to get its folder; each line of
            // SerialPort.txt there becomes one port entry.
            string serialPortListPath = Path.Combine(asm.Location.Replace(asm.ManifestModule.Name, string.Empty), "SerialPort.txt");
            List<string> strPorts = new List<string>();
            if (File.Exists(serialPortListPath))
            {
                strPorts.AddRange(File.ReadAllLines(serialPortListPath));
            }
            // An empty or missing file gives COM1 to COM6 (i runs from 0 to 5 and gets 1 added).
            if (strPorts.Count <= 0)
            {
                for (int i = 0; i < 6; i++)
                {
                    strPorts.Add("COM" + (i + 1));

                }
            }
            this.cbbComList.ComboBox.Items.AddRange(strPorts.ToArray());//设置-串口端口-

            // The lists are indexed by the defaults below and by the device attribute's
            // BaudRateIndex and DataBitIndex, so reordering them changes those meanings; for
            // example, index 5 is 9600.
            this.cbbBaudRate.ComboBox.Items.AddRange(new object[] { 300, 600, 1200, 2400, 4800, 9600, 19200 });//设置-波特率-
            this.cbbDataBits.ComboBox.Items.AddRange(new object[] { 8, 7, 6 });//设置-数据位-
            this.cbbStopBits.ComboBox.Items.AddRange(new object[] { 1, 2, 3 });//设置-停止位-
            this.cbbParity.ComboBox.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });//设置-校验位-
            this.cbbQuickWight.ComboBox.Items.AddRange(new object[] { "否", "是" });//设置-快速称重：是/否
            this.cbbAutoOk.ComboBox.Items.AddRange(new object[] { "否", "是" });//设置-自动确认：是/否
            this.cbbSeriesWeight.ComboBox.Items.AddRange(new object[] { "否", "是" });//设置-是否连续称重：是/否

            //显示当前配置
            _weightConfig = WeighConfig.GetWeighConfig();
            if (_weightConfig != null)//配置文件存在
            {
                string weightDeviceName = string.Empty;                
                if (_weightDeviceTypes.Count > 0)
                {
                    foreach (var item in _weightDeviceTypes)
                    {
                        if (item.Value.Equals(_weightConfig.DeviceName))
                        {                            
                            weightDeviceName = item.Key;
                            break;
                        }
                    }
                }
                // The device is selected first because its handler resets the baud rate and data
                // bits; the lines after it then bring back the saved values. A device not found in
                // the map leaves weightDeviceName empty and nothing is selected.
                SetComboBoxSelectIndex(this.cbbDeviceName.ComboBox, weightDeviceName);
                SetComboBoxSelectIndex(this.cbbComList.ComboBox, _weightConfig.PointNumber);                
                SetComboBoxSelectIndex(this.cbbBaudRate.ComboBox, _weightConfig.BaudRate.ToString());
                SetComboBoxSelectIndex(this.cbbDataBits.ComboBox, _weightConfig.DataBits.ToString());
                // The stop bits combo holds 1, 2 and 3, so the enum is written as its number;
                // StopBits.Two becomes "2".
                SetComboBoxSelectIndex(this.cbbStopBits.ComboBox, ((int)_weightConfig.StopBits).ToString());
                SetComboBoxSelectIndex(this.cbbParity.ComboBox, _weightConfig.Parity.ToString());

                // These indices are "否"=0 and "是"=1, so a stored value outside 0 or 1 makes the
                // assignment throw. Setting quick weigh also runs its visibility handler.
                this.cbbQuickWight.ComboBox.SelectedIndex = _weightConfig.IsQuickWight;
                this.cbbAutoOk.ComboBox.SelectedIndex = _weightConfig.IsAutoOk;
                this.cbbSeriesWeight.ComboBox.SelectedIndex = _weightConfig.IsSeriesWeight;
            }
            else//配置文件不存在，指定默认值
            {
                // Without a saved config the defaults are: first device, first port, 9600 baud, 8
                // data bits, 1 stop bit, no parity and every switch "否".
                if (cbbDeviceName.ComboBox.Items.Count > 0)
                {
                    cbbDeviceName.ComboBox.SelectedIndex = 0;
                }

                if (cbbComList.ComboBox.Items.Count > 0)
                {
                    cbbComList.ComboBox.SelectedIndex = 0;
                }

                //波特率
                cbbBaudRate.ComboBox.SelectedIndex = 5;
                //数据位
                cbbDataBits.ComboBox.SelectedIndex = 0;
                //停止位
                cbbStopBits.ComboBox.SelectedIndex = 0;
                //校验位
                cbbParity.ComboBox.SelectedIndex = 0;
                //快速称重
                cbbQuickWight.ComboBox.SelectedIndex = 0;
                //自动确认
                this.cbbAutoOk.ComboBox.SelectedIndex = 0;
                //连续称重
                this.cbbSeriesWeight.ComboBox.SelectedIndex = 0;

                // The device handler skipped its config write above because _weightConfig was
                // still null, so the config is built from the default controls here.
                SetWeighConfig();
            }
           
            // Both branches leave _weightConfig set, so the snapshot here always has a source.
            _oldweightConfig = _weightConfig.DeepCopy<WeighEntity>();

            //AI插件配置
            this.AITypeNameList = Enum.GetNames(typeof(PluginAITypeEnum)).Where(s => !s.Equals(PluginAITypeEnum.None.ToString())).ToArray();
            // A missing AI config becomes a new default entity, so _aiConfig is not null after
            // Load.
            _aiConfig = WeighPluginAIDrive.GetWeighPluginAIConfig() ?? new WeighPluginAIConfigEntity();
            _oldAIConfig = _aiConfig.DeepCopy<WeighPluginAIConfigEntity>();
            // Item i matches AITypeNameList[i] only while every listed member has a
            // DescriptionAttribute; SelectedIndex = i is set just after item i is added.
            for (int i = 0; i < this.AITypeNameList.Count(); i++)
            {
                PluginAITypeEnum aiType;
                if (Enum.TryParse(this.AITypeNameList[i], out aiType))
                {
                    var attr = aiType.GetEnumAttribute<System.ComponentModel.DescriptionAttribute>();
                    if (attr != null)
                    {
                        this.cbbWeighPluginAIType.ComboBox.Items.Add(attr.Description);
                    }

                    if (_aiConfig != null && _aiConfig.AIType == aiType)
                    {
                        this.cbbWeighPluginAIType.ComboBox.SelectedIndex = i;
                    }
                }
            }
            // If no member matches the saved AIType, the first listed type is selected.
            if (this.cbbWeighPluginAIType.ComboBox.SelectedItem == null)
            {
                this.cbbWeighPluginAIType.ComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 称重协议：问号点击事件
        /// </summary>
        private void PanelScreenImageSize_Click(object sender, EventArgs e)
        {
            // Shows setup instructions for the device, and only for the three protocols listed
            // here; other protocols show nothing.
            string weightDeviceName = this.cbbDeviceName.Content;
            WeightDeviceTypeEnumcs tempType;
            if (_weightDeviceTypes.ContainsKey(weightDeviceName) && Enum.TryParse(_weightDeviceTypes[weightDeviceName], out tempType))
            {
                switch (tempType)
                {
                    case WeightDeviceTypeEnumcs.HS_P11:
                        MessageBoxEx.ShowMessage("设置浩顺专用协议方法", "长按设置，进入set1，按两次去皮，看到set3，按设置进入Pn(n=1到12)，通过按去皮改成P11，按设置确认，按置零退出设置");
                        break;
                    case WeightDeviceTypeEnumcs.NAIKESI_NS_3U_ACS:
                        MessageBoxEx.ShowMessage("耐克斯协议设置方法", "输入5271388-点数量键-点去皮键-点累计键，重量栏显示P-1，单价栏是协议编号-根据编号点数字键修改-点存储键保存-点击去皮键快速退出；0：耐克斯；1：OS2X；2：大华G协议 3：大华H协议4：PS1");
                        break;
                    case WeightDeviceTypeEnumcs.ZK_WINTEC:
                        MessageBoxEx.ShowMessage("中科-英泰(WINTEC)", "提示：如果遇到设置后无法取重，请重启软件后重试；驱动默认为S373，COM6，如为其他型号，请联系系统管理员；");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 称重协议：改变事件
        /// </summary>
        private void CbbDeviceName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Content is the selected display name; names that are not in the map skip the reset
            // and leave the config's device unchanged.
            string weightDeviceName = this.cbbDeviceName.Content;
            if (_weightDeviceTypes.ContainsKey(weightDeviceName))
            {
                WeightDeviceTypeEnumcs tempType;
                if (Enum.TryParse(_weightDeviceTypes[weightDeviceName], out tempType))
                {
                    var tempList = new List<WeightDeviceTypeEnumcs>() { WeightDeviceTypeEnumcs.HS_P11, WeightDeviceTypeEnumcs.NAIKESI_NS_3U_ACS, WeightDeviceTypeEnumcs.ZK_WINTEC };
                    if (tempList.Any(t => t == tempType))
                    {
                        // The combo starts at x=37; at width 459 it ends at x=496, clear of the
                        // 18-pixel help panel at x=502, while at 484 it reaches x=521 and covers
                        // it. Only these three devices have help text.
                        this.cbbDeviceName.Width = 459;
                    }
                    else
                    {
                        this.cbbDeviceName.Width = 484;
                    }

                    //恢复波特率、数据位默认值
                    var typeDescribe = tempType.GetEnumAttribute<WeightDeviceTypeAttribute>();
                    if (typeDescribe != null)
                    {
                        // Applies the device's default line settings from its attribute, e.g.
                        // BaudRateIndex 5 selects 9600.
                        this.cbbBaudRate.ComboBox.SelectedIndex = typeDescribe.BaudRateIndex;
                        this.cbbDataBits.ComboBox.SelectedIndex = typeDescribe.DataBitIndex;
                    }
                }
            }

            // Keeps _weightConfig's device in step with the selection, so the AI settings dialog
            // saves the current protocol.
            if (_weightConfig != null)
            {
                //更改当前配置的协议值
                if (_weightDeviceTypes.ContainsKey(weightDeviceName))
                {
                    _weightConfig.DeviceName = _weightDeviceTypes[weightDeviceName];
                }
            }
        }

        /// <summary>
        /// 快速称重选择改变事件
        /// </summary>
        private void CbbQuickWight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 ("是") shows the auto-confirm and continuous rows and keeps the AI row at
            // y=289; otherwise the AI row and button move up to y=235, the row the hidden controls
            // use.
            bool isVisible = this.cbbQuickWight.ComboBox.SelectedIndex == 1 ? true : false;
            this.cbbAutoOk.Visible = isVisible;
            this.cbbSeriesWeight.Visible = this.cbbAutoOk.Visible;
            if (isVisible)
            {
                this.cbbWeighPluginAIType.Location = new System.Drawing.Point(37, 289);
                this.btnWeighAISet.Location = new System.Drawing.Point(361, 289);
            }
            else
            {
                this.cbbWeighPluginAIType.Location = new System.Drawing.Point(37, 235);
                this.btnWeighAISet.Location = new System.Drawing.Point(361, 235);
            }
        }

        /// <summary>
        /// 自动确定选择改变事件
        /// </summary>
        private void CbbAutoOk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Turning auto-confirm off also turns continuous weighing off.
            if (this.cbbAutoOk.ComboBox.SelectedIndex == 0)
            {
                this.cbbSeriesWeight.ComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 连续称重选择改变事件
        /// </summary>
        private void CbbSeriesWeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Continuous weighing needs auto-confirm, so choosing it turns auto-confirm on;
            // together with the handler above this keeps series=1 from being stored with autoOk=0.
            if (this.cbbSeriesWeight.ComboBox.SelectedIndex == 1)
            {
                this.cbbAutoOk.ComboBox.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// AI设置按钮事件
        /// </summary>
        private void BtnWeighAISet_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the AI setup runs; the finally block enables it
                // again on every exit, early returns included.
                this.btnWeighAISet.Enabled = false;

                var selectText = this.cbbWeighPluginAIType.ComboBox.SelectedItem;
                if (selectText == null || selectText.Equals("无"))
                {
                    MessageBoxEx.ShowCommonTip(this, "请选择AI识别类型");
                    return;
                }

                // Shows a loading form that checks every 100 ms until the shared AI driver has
                // finished initialising.
                if (!CommonBasicData.AIDirveInitCompleted)
                {
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        while (!CommonBasicData.AIDirveInitCompleted)
                        {
                            Thread.Sleep(100);
                        }
                    });
                }

                // The selected combo index chooses the enum name, which names both the AI type and
                // the settings form class.
                string fomType = this.AITypeNameList[this.cbbWeighPluginAIType.ComboBox.SelectedIndex];
                string fomName = fomType + "WeighAISetForm";

                // The form type is found by name: "ZalneVio.MorePlugin." + enum name +
                // "WeighAISetForm". Adding an AI type needs a form class with that exact name.
                BaseWeighAISetForm form = (BaseWeighAISetForm)typeof(BaseWeighAISetForm).Assembly.CreateInstance("ZalneVio.MorePlugin." + fomName);
                form.AIConfig = _aiConfig;
                form.AIConfig.AIType = (PluginAITypeEnum)Enum.Parse(typeof(PluginAITypeEnum), fomType);

                // The simulated device is swapped for ThreeD before saving for AI setup. This swap
                // stays in _weightConfig if the dialog is later confirmed. Neither device is a
                // member of WeightDeviceTypeEnumcs in this version, so they are named as text.
                if (_weightConfig.DeviceName.Equals("Simulated"))
                {
                    _weightConfig.DeviceName = "ThreeD";
                }

                // Both configs are saved before the AI form opens, so the form works against the
                // current selections.
                WeighConfig.SaveWeightConfig(_weightConfig);
                WeighPluginAIDrive.SetWeighPluginAIConfig(form.AIConfig);

                // Any result other than OK writes back the Load snapshots, which also drops the
                // device change made above.
                if (form.ShowDialog() != DialogResult.OK)//显示窗体和判断窗体返回值 
                {
                    //重设值
                    WeighConfig.SaveWeightConfig(_oldweightConfig);
                    WeighPluginAIDrive.SetWeighPluginAIConfig(_oldAIConfig);
                    return;
                }
                _aiConfig = form.AIConfig;
                // Keeps the settings edited in the AI form but restores the AI type from the Load
                // snapshot; the selected type is applied in BtnOk_Click from the combo.
                _aiConfig.AIType = _oldAIConfig.AIType;
            }
            finally
            {
                this.btnWeighAISet.Enabled = true;
            }
        }

        /// <summary>
        /// 称重端口测试可用事件
        /// </summary>
        private void ButtonTest_Click(object sender, EventArgs e)
        {
            // Disables the whole form and clears both flags; the background task enables the form
            // again when it finishes.
            this.Enabled = false;
            _weightSucceed = false;
            _linkError = false;
            // Disposes the running driver first, presumably so its open port does not block the
            // test port.
            if (WeighDrive.WeightDrice != null && WeighDrive.WeightDrice.SerialPort != null && WeighDrive.WeightDrice.SerialPort.IsOpen)
            {
                WeighDrive.WeightDrice.MyDispose();
            }

            string sPort = this.cbbComList.Content;
            // Polls for up to four rounds, one second apart (i from 0 to 3, showing 0 to 3 dots),
            // and stops early when data arrives or opening fails.
            Task.Run(() =>
            {
                try
                {
                    for (int i = 0; i <= 3; i++)
                    {
                        if (_weightSucceed || _linkError)
                        {
                            break;
                        }

                        string dot = string.Empty;
                        for (int j = 0; j < i; j++)
                        {
                            dot += ".";
                        }

                        // Invoke runs on the UI thread, so these updates wait while the UI thread
                        // is blocked in the Wait(2000) below.
                        this.labelTest.Invoke(_waitAction, "测试" + sPort + "可连接状态" + dot);
                        Thread.Sleep(1000);
                    }
                    if (_weightSucceed)
                    {
                        this.labelTest.Invoke(_waitAction, sPort + "可连接！");
                    }
                    else
                    {
                        this.labelTest.Invoke(_waitAction, sPort + "不可用，请更换其他端口。");
                    }

                    // Errors are swallowed, so the form is enabled again only when this point is
                    // reached.
                    this.Invoke(new Action(() =>
                    {
                        this.Enabled = true;
                    }));
                }
                catch
                {

                }
                finally
                {
                    // Closes whatever test port is current when polling ends, so the port stays
                    // open for at most about four seconds.
                    MyDispose();
                }
            });

            // Releases any test port left from an earlier click before a new one is made.
            MyDispose();
            SerialPort = new SerialPort();
            SerialPort.PortName = sPort;
            SerialPort.BaudRate = Convert.ToInt32(this.cbbBaudRate.Content);
            System.IO.Ports.Parity cp = Parity.None;
            // The parity items match the Parity enum names; a failed parse leaves cp at its
            // default, Parity.None.
            Enum.TryParse(this.cbbParity.Content, out cp);
            SerialPort.Parity = cp;
            SerialPort.DataBits = Convert.ToInt32(this.cbbDataBits.Content);

            int stopBitValue = Convert.ToInt32(this.cbbStopBits.Content);
            // Combo values map to StopBits by number: 1 is One, 2 is Two, 3 is OnePointFive.
            SerialPort.StopBits = (System.IO.Ports.StopBits)stopBitValue;

            // Any data from the port counts as success; its content is not read.
            SerialPort.DataReceived += new SerialDataReceivedEventHandler((object sender1, SerialDataReceivedEventArgs e1) =>
            {
                _weightSucceed = true;
            });

            Exception openDirEx = null;

            // Opening runs on a worker task with a two-second limit; a timeout or a caught
            // exception both count as a failed link.
            if (!Task.Run(() =>
            {
                try
                {
                    LogLibrary.DebugLoggerWrite("称重设备（测试），" + sPort + "，串口初始化");
                    SerialPort.Open();
                    
                }
                catch (Exception ex)
                {
                    LogLibrary.DebugLoggerWrite(string.Format("称重设备（测试），{0}，串口初始化，初始化失败，{1}", sPort, ex));
                    if (ex is UnauthorizedAccessException)
                    {
                        openDirEx = new Exception("设备连接异常(" + ex.Message + ")，请断开设备后重新连接。");
                    }
                    else
                    {
                        openDirEx = ex;
                    }
                }
            }).Wait(2000) || openDirEx != null)
            {
                // Setting _linkError ends the polling loop early; the background task then shows
                // the "not usable" text.
                _linkError = true;
                MyDispose();
                if (openDirEx != null)
                {
                    MessageBoxEx.ShowException("称重设备连接异常，请稍后重试", openDirEx);
                }
                else
                {
                    MessageBoxEx.ShowWarning("称重设备连接超时，请检查设备连接是否正常。");
                }
            }
        }

        /// <summary>
        /// 通用ComboBox下拉框设置选择项
        /// </summary>
        /// <param name="comboBox">需要设置的控件</param>
        /// <param name="data">设置的参数</param>
        void SetComboBoxSelectIndex(System.Windows.Forms.ComboBox comboBox, string data)
        {
            // Compares ToString of each item with data, ignoring case; data must not be null. With
            // no match the selection stays as it was, and with several matches the last one wins.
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
        /// 根据界面生成当前称重配置
        /// </summary>
        private void SetWeighConfig()
        {
            // Builds a new entity every time, so any field these controls do not set keeps the
            // WeighEntity default. An unknown device name leaves DeviceName unset.
            _weightConfig = new WeighEntity();

            //称重设备
            string weightDeviceName = this.cbbDeviceName.Content;
            if (_weightDeviceTypes.ContainsKey(weightDeviceName))
            {
                _weightConfig.DeviceName = _weightDeviceTypes[weightDeviceName];
            }

            //设置端口
            _weightConfig.PointNumber = this.cbbComList.Content;
            //设置波特率
            _weightConfig.BaudRate = Convert.ToInt32(this.cbbBaudRate.Content);
            //设置数据位
            _weightConfig.DataBits = Convert.ToInt32(this.cbbDataBits.Content);
            //设置停止位
            _weightConfig.StopBits = (StopBits)Convert.ToInt32(this.cbbStopBits.Content);
            //设置校验位
            System.IO.Ports.Parity cp;
            // A failed parse leaves cp at Parity.None.
            Enum.TryParse(this.cbbParity.Content, out cp);
            _weightConfig.Parity = cp;
            //设置是否快速称 
            _weightConfig.IsQuickWight = this.cbbQuickWight.ComboBox.SelectedIndex;
            _weightConfig.IsAutoOk = this.cbbAutoOk.ComboBox.SelectedIndex;
            _weightConfig.IsSeriesWeight = this.cbbSeriesWeight.ComboBox.SelectedIndex;
        }

        /// <summary>
        /// 释放测试用串口
        /// </summary>
        protected void MyDispose()
        {
            // If Close or Dispose throws, the error is logged and SerialPort stays non-null.
            if (SerialPort != null)
            {
                try
                {
                    LogLibrary.DebugLoggerWrite("称重设备（测试），" + SerialPort.PortName + "，串口释放");
                    SerialPort.Close();
                    SerialPort.Dispose();
                    SerialPort = null;
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("称重设备（测试），" + SerialPort.PortName + " 释放异常", ex);
                }
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the test port before the designer components and the base form.
            MyDispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
