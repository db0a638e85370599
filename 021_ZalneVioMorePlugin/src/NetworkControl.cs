/*
 * A network device panel that adds server address and key address text boxes to the base face
 * recognition panel and maps them, together with the selected type, to and from an
 * IOSerialDeviceEntity.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Linq;

using ZalneVio.Resources;
using ZalneVio.CommonLibrary;
using System.Drawing;

namespace ZalneVio.MorePlugin
{
    public partial class NetworkControl : BaseIODeviceControl
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public NetworkControl()
        {
            // The base constructor has already run, so the base controls and handlers exist before
            // these text boxes are added.
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化一些设置
        /// </summary>
        private void InitControl()
        {
            // This moves the face panel 16 pixels below the key box. With the designer values the
            // top becomes 56 + 40 + 16 = 112.
            panelFaceRecogSetting.Location = new Point(txtPrivateKey.Location.X, txtPrivateKey.Location.Y + txtPrivateKey.Height + 16);
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void InitEvent()
        {
        }

        #endregion

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void SetDeviceConfigData(IOSerialDeviceEntity data)
        {
            // This reads the IODeviceData property rather than the data argument, so that property
            // must be assigned first.
            if (IODeviceData != null)
            {
                txtGiveMoney.Content = IODeviceData.MainUrl;
                txtPrivateKey.Content = IODeviceData.PriveKey;
                // The value list and the combo items were filled in the same loop, so the matching
                // position is used as the combo index. A type with no match gives -1, which clears
                // the selection.
                cbbFaceRecogType.ComboBox.SelectedIndex= FaceRecogTypes.Values.ToList().IndexOf(IODeviceData.FaceRecogType.ToString());
            }
        }

        /// <summary>
        /// 获取设备配置
        /// </summary>
        /// <returns></returns>
        public override IOSerialDeviceEntity GetIODeviceConfig()
        {
            // Each call replaces IODeviceData with a new entity built from the current field
            // values.
            IODeviceData = new IOSerialDeviceEntity();
            IODeviceData.MainUrl = txtGiveMoney.Content;
            IODeviceData.PriveKey = txtPrivateKey.Content;
            // This needs a selected item whose text is a key in FaceRecogTypes, which is filled
            // when Load runs.
            var list =FaceRecogTypes[this.cbbFaceRecogType.ComboBox.SelectedItem.ToString()];
            FaceRecogEnum enumData = (FaceRecogEnum)Enum.Parse(typeof(FaceRecogEnum), list);
            IODeviceData.FaceRecogType = enumData;
            return IODeviceData;
        }
    }
}
