/*
 * A settings panel for a serial-port device: five titled combo boxes for port, baud rate, data
 * bits, stop bits and parity. The Load handler fills their item lists. SetDeviceConfigData and
 * DeviceTypeChanged then select items from the stored IODeviceData, or fall back to fixed
 * defaults. GetIODeviceConfig reads the chosen texts back into a fresh entity. Selections work
 * only after Load has filled the lists, because the fallback sets indexes directly.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 端口控制UI
    /// </summary>
    public partial class SerialPortControl : BaseIODeviceControl
    {
        public SerialPortControl()
        {
            InitializeComponent();
            //初始化控件属性
            InitControl();
            //初始化事件
            InitEvent();
        }
        /// <summary>
        /// 初始化控件属性
        /// </summary>
        private void InitControl()
        {
            // Places the inherited panel 16 px under the parity box; with parity at Y 224 and
            // height 40, the panel lands at Y 280.
            this.panelFaceRecogSetting.Location = new Point(cbbParity.Location.X, cbbParity.Location.Y 
                + cbbParity.Height + 16);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += SerialPortControl_Load;
        }
        /// <summary>
        /// 选择的设备类型变化
        /// </summary>
        /// <param name="typeName"></param>
        public override void DeviceTypeChanged(string typeName)
        {
            // Scans the baud list for the first item whose integer value equals value; if none
            // matches, the current selection stays as it is.
            void SetRateSelectIndex(int value)
            {
                for (int i = 0; i < cbbBaudRate.ComboBox.Items.Count; i++)
                {
                    if (Convert.ToInt32(cbbBaudRate.ComboBox.Items[i]) == value)
                    {
                        this.cbbBaudRate.ComboBox.SelectedIndex = i;
                        return;
                    }
                }
            }
            //重新设置当前配置
            SetDeviceConfigData(this.IODeviceData);
            // A saved port number means saved values were just restored, so the type-based baud
            // default below must not overwrite them.
            if (this.IODeviceData?.PointNumber != null) return;
            if (typeName.Equals("龙城通人脸识别消费机"))
            {
                // 设置波特率为115200
                SetRateSelectIndex(115200);
            }
            else
            {
                // 默认9600为串口波特率
                SetRateSelectIndex(9600);
            }
        }
        /// <summary>
        /// 设置设备型号配置信息
        /// </summary>
        /// <param name="data"></param>
        public override void SetDeviceConfigData(IOSerialDeviceEntity data)
        {
            // Reads this.IODeviceData rather than the data argument, so the restore path depends
            // on that property already being set.
            if (this.IODeviceData?.PointNumber != null)
            {
                this.SetComboBoxSelectIndex(this.cbbComList.ComboBox, this.IODeviceData.PointNumber);
                this.SetComboBoxSelectIndex(this.cbbBaudRate.ComboBox, this.IODeviceData.BaudRate.ToString());
                this.SetComboBoxSelectIndex(this.cbbDataBits.ComboBox, this.IODeviceData.DataBits.ToString());
                // Stop bits are matched by their numeric enum value, and parity by its enum name
                // (for example "None"), to fit the item texts added in the Load handler.
                this.SetComboBoxSelectIndex(this.cbbStopBits.ComboBox, ((int)this.IODeviceData.StopBits).ToString());
                this.SetComboBoxSelectIndex(this.cbbParity.ComboBox, this.IODeviceData.Parity.ToString());
            }
            else
            {
                if (this.cbbComList.ComboBox.Items.Count > 0)
                {
                    this.cbbComList.ComboBox.SelectedIndex = 0;
                }
                // Fallback indexes follow the Load lists: baud index 5 is 9600, data bits index 0
                // is 8, stop bits index 1 is 1, and parity index 0 is "None".
                this.cbbBaudRate.ComboBox.SelectedIndex = 5;
                this.cbbDataBits.ComboBox.SelectedIndex = 0;
                this.cbbStopBits.ComboBox.SelectedIndex = 1;
                this.cbbParity.ComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 获取设备型号配置信息
        /// </summary>
        /// <returns></returns>
        public override IOSerialDeviceEntity GetIODeviceConfig()
        {
            // Replaces the stored entity each time, so a later DeviceTypeChanged sees a
            // PointNumber and keeps these values.
            IODeviceData = new IOSerialDeviceEntity();
            IODeviceData.PointNumber = this.cbbComList.Content;
            IODeviceData.BaudRate = Convert.ToInt32(this.cbbBaudRate.Content);
            IODeviceData.DataBits = Convert.ToInt32(this.cbbDataBits.Content);
            IODeviceData.StopBits = (StopBits)Convert.ToInt32(this.cbbStopBits.Content);
            // If the text is not a Parity name, TryParse leaves parity at its default value 0,
            // which is Parity.None.
            Enum.TryParse(cbbParity.Content, out System.IO.Ports.Parity parity);
            IODeviceData.Parity = parity;
            return IODeviceData;
        }

        #region --UI控件事件--
        private void SerialPortControl_Load(object sender, EventArgs e)
        {
            // Removes the module file name from the assembly path to get its folder, then appends
            // the FileDatas subfolder.
            var _path = Path.Combine(Assembly.GetExecutingAssembly().Location.Replace(Assembly.GetExecutingAssembly().ManifestModule.Name, string.Empty), "FileDatas");
            var path = Path.Combine(_path, "IODeviceSerialPort.txt");
            List<string> vals = new List<string>();
            if(File.Exists(path))
            {
                // Each line of the file becomes one port entry; a missing or empty file falls
                // through to the COM1–COM6 defaults below.
                vals.AddRange(File.ReadAllLines(path));
            }
            if (vals.Count <= 0)
            {
                for (int i = 0; i < 6; i++)
                {
                    vals.Add($"COM{i + 1}");
                }
            }
            this.cbbComList.ComboBox.Items.AddRange(vals.ToArray());
            //设置波特率
            this.cbbBaudRate.ComboBox.Items.AddRange(new object[] { 300, 600, 1200, 2400, 4800, 9600, 19200, 115200 });
            this.cbbDataBits.ComboBox.Items.AddRange(new object[] { 8, 7, 6 });
            this.cbbStopBits.ComboBox.Items.AddRange(new object[] { 0, 1, 2, 3 });
            this.cbbParity.ComboBox.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });
        }

        #endregion
        #region --私有方法--
        /// <summary>
        /// 设置下拉框选择项
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="data"></param>
        private void SetComboBoxSelectIndex(ComboBox comboBox, string data)
        {
            if (comboBox.Items == null) return;
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                // Case-insensitive comparison; there is no break, so the last matching item wins,
                // and no match leaves the selection unchanged.
                if (comboBox.Items[i].ToString().ToUpper().Equals(data.ToUpper()))
                {
                    comboBox.SelectedIndex = i;
                }
            }
        }
        #endregion
    }
}
