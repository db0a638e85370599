/*
 * Lets the user pick a serial I/O device type, edit its settings, then saves them and reconnects
 * the device. On Load the stored config is read and the combo box is filled with enum
 * descriptions. Selecting an entry raises SelectedIndexChanged, which brings a cached network or
 * serial-port settings control to the front and hands it the current config data. OK reads the
 * config from the front control, stores the enum name for the chosen description, saves it and
 * publishes it in CommonBasicData before creating the device object.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.IOSerialDevice;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public partial class IOSerialDeviceSetForm : ContentForm
    {
        /// <summary>
        /// Settings control now in front. It is null until the first CreateDeviceControl call in
        /// Load, which BtnOk_Click and the selection handler rely on.
        /// </summary>
        private BaseIODeviceControl IODeviceControl;

        /// <summary>
        /// 设备类型
        /// </summary>
        private Dictionary<string, string> _ioSerialDeviceTypes = new Dictionary<string, string>();

        /// <summary>
        /// 设备控件缓存
        /// </summary>
        private Dictionary<string, BaseIODeviceControl> deviceControls = new Dictionary<string, BaseIODeviceControl>();
        public IOSerialDeviceSetForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {

        }

        private void InitEvent()
        {
            this.Load += IOSerialDeviceSetForm_Load;
            this.Shown += (sender, e) =>
            {
                cirContent.Focus();
            };
            cbbDeviceName.ComboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Content is the displayed description. An entry missing from the map leaves the model
            // as "None", which equals IOSerialDeviceTypeEnum.None.ToString() and so clears the
            // shared config below.
            string selectedType = cbbDeviceName.Content;
            string selectedModel = "None"; // 选中的设备类型名称
            if (_ioSerialDeviceTypes.ContainsKey(selectedType))
            {
                selectedModel = _ioSerialDeviceTypes[selectedType];
            }

            IOSerialDeviceEntity ioDeviceData = IODeviceControl.GetIODeviceConfig();
            try
            {
                // The running device is released before saving. An exception here is only logged,
                // so the save still goes ahead; if the save then fails, the method returns with
                // the old device already released.
                IOSerialDeviceManager.ExitIOSerialPortDevice();
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("断开设备连接时出现异常", ex);
            }
            
            ioDeviceData.DeviceName = selectedModel;
            if (!IOSerialDeviceConfig.SaveIODeviceConfig(ioDeviceData))
            {
                MessageBoxEx.ShowMessage("配置文件保存失败，请稍后重试", "");
                return;
            }
            CommonBasicData.IOSerialDEviceConfig = ioDeviceData;

            if (ioDeviceData.DeviceName.Equals(IOSerialDeviceTypeEnum.None.ToString()))
            {
                CommonBasicData.IOSerialDEviceConfig = null;
            }

            if (CommonBasicData.IOSerialDEviceConfig!=null)
            {
                try
                {
                    // A creation failure is shown, but the dialog still closes with OK because the
                    // config is already saved.
                    IOSerialDeviceManager.GetIOSerialDeviceObj();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.ShowException("设备初始化失败，请查看日志了解详情",ex);
                }
            }
            
            base.DialogResultOKClose();
        }

        private void IOSerialDeviceSetForm_Load(object sender, EventArgs e)
        {
            IOSerialDeviceEntity ioDeviceData = IOSerialDeviceConfig.GetIODeviceConfig();
            string deviceName = ioDeviceData?.DeviceName;
            CreateDeviceControl(deviceName);
            string[] deviceTypeNames = Enum.GetNames(typeof(IOSerialDeviceTypeEnum));
            if (deviceTypeNames.Length > 0)
            {
                for (int i = 0; i < deviceTypeNames.Length; i++)
                {
                    // Only members with a DescriptionAttribute are offered. The description is
                    // both the item text and the map key back to the member name, so two members
                    // with the same description make Dictionary.Add throw.
                    DescriptionAttribute devicDescription = ((IOSerialDeviceTypeEnum)Enum.Parse(typeof(IOSerialDeviceTypeEnum), deviceTypeNames[i])).GetEnumAttribute<DescriptionAttribute>();
                    if (devicDescription != null)
                    {
                        cbbDeviceName.ComboBox.Items.Add(devicDescription.Description);
                        _ioSerialDeviceTypes.Add(devicDescription.Description, deviceTypeNames[i]);
                    }

                }
            }

            // Set before the selection below, because selecting fires SelectedIndexChanged and
            // CreateDeviceControl copies IODeviceData from the current control to the one it
            // shows.
            IODeviceControl.IODeviceData = ioDeviceData;
            if (IODeviceControl.IODeviceData != null)
            {

                // Reverse lookup from the stored member name to its description. If nothing
                // matches, type stays empty and no item gets selected.
                string type = string.Empty;
                if (_ioSerialDeviceTypes.Count > 0)
                {
                    foreach (var item in _ioSerialDeviceTypes)
                    {
                        if (item.Value.Equals(IODeviceControl.IODeviceData.DeviceName))
                        {
                            type = item.Key;
                            break;
                        }
                    }
                }
                SetComboBoxSelectIndex(cbbDeviceName.ComboBox, type);
            }
            else if (cbbDeviceName.ComboBox.Items.Count > 0)
            {
                cbbDeviceName.ComboBox.SelectedIndex = 0;
            }
            IODeviceControl.SetDeviceConfigData(ioDeviceData);
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string deviceType = cbbDeviceName.Content;
            CreateDeviceControl(deviceType);
            IODeviceControl.DeviceTypeChanged(deviceType);
        }

        private void CreateDeviceControl(string typeName)
        {
            IODeviceControl?.SendToBack();
            var iODeviceData = IODeviceControl?.IODeviceData;
            // Only this literal selects the network control; any other value, null included,
            // selects the serial-port control. Each kind is built once, added to cirContent and
            // cached, so switching back shows the same instance with what it held, and the other
            // one stays behind it in the panel.
            if (typeName == "博西尼")
            {
                if (!deviceControls.ContainsKey("Network"))
                {
                    IODeviceControl = new NetworkControl();
                    IODeviceControl.FaceRecogSetting = true;
                    this.cirContent.Controls.Add(IODeviceControl);
                    deviceControls.Add("Network", IODeviceControl);
                }
                else
                {
                    IODeviceControl = deviceControls["Network"];
                }
            }
            else
            {
                if (!deviceControls.ContainsKey("SerialPort"))
                {
                    IODeviceControl = new SerialPortControl();
                    this.cirContent.Controls.Add(IODeviceControl);
                    deviceControls.Add("SerialPort", IODeviceControl);
                }
                else
                {
                    IODeviceControl = deviceControls["SerialPort"];
                }
            }
            // Carries the config data across. On the first call there is no previous control, so
            // null is passed.
            IODeviceControl.IODeviceData = iODeviceData;
            IODeviceControl.Location = new System.Drawing.Point(102, 76);
            IODeviceControl.Size = new System.Drawing.Size(368, 320);
            IODeviceControl.BringToFront();
        }

        /// <summary>
        /// 重新定义设置ComboBox控件选中项方法
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="data"></param>
        private void SetComboBoxSelectIndex(ComboBox comboBox, string data)
        {
            if (comboBox.Items == null)
            {
                return;
            }
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                // Case is ignored by uppercasing both sides. The loop does not stop at a match, so
                // the last matching item wins, and data must not be null.
                if (comboBox.Items[i].ToString().ToUpper().Equals(data.ToUpper()))
                {
                    comboBox.SelectedIndex = i;
                }
            }
        }
    }
}
