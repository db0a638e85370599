/*
 * A settings panel base class for IO devices that lets the user pick a face recognition type and
 * open face management or face capture dialogs. The constructor wires the Load and button Click
 * handlers, and the Load handler fills the type combo box and the FaceRecogTypes map from the
 * descriptions on FaceRecogEnum. Both buttons depend on that list, because they refuse to act
 * while item 0 is selected. Derived controls override the three virtual methods to move an
 * IOSerialDeviceEntity into and out of their own fields.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;

using ZalneVio.Resources;
using ZalneVio.CommonLibrary;
using ZalneVio.BusinessControls;
using System.ComponentModel;

namespace ZalneVio.MorePlugin
{
    public partial class BaseIODeviceControl : BaseUserControl
    { 
        #region 属性字段

        /// <summary>
        /// 设备数据
        /// </summary>
        public IOSerialDeviceEntity IODeviceData { get; set; }

        /// <summary>
        /// 是否显示人脸识别设置
        /// </summary>
        public bool FaceRecogSetting { get; set; }

        /// <summary>
        /// 人脸识别类型-字典
        /// </summary>
        protected Dictionary<string, string> FaceRecogTypes { get; set; } = new Dictionary<string, string>();

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseIODeviceControl()
        {
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 初始化一些设置
        /// </summary>
        private void InitControl()
        {
        }

        /// <summary>
        /// Runs from the constructor, so every handler is attached once, before the control is
        /// shown.
        /// </summary>
        private void InitEvent()
        {
            Load += BaseIODeviceControl_Load;
            btnFaceRecogSetting.Click += BtnFaceRecogSetting_Click;
            btnAddFace.Click += BtnAddFace_Click;
        }

        /// <summary>
        /// 控件展示出来初始化样式，可以解决可伸缩的TitleTextBox在Design中调整间隔高度
        /// </summary>
        private void BaseIODeviceControl_Load(object sender, EventArgs e)
        {
            // FaceRecogSetting is only read here, so it must be set before Load fires to take
            // effect.
            panelFaceRecogSetting.Visible = FaceRecogSetting;
            
            // Only direct children are checked, so combo and text boxes nested in panels, such as
            // cbbFaceRecogType, are not refreshed here.
            for (int c = 0; c < Controls.Count; c++)
            {
                var item = Controls[c];
                if (item is InputTitleComboBox cbb)
                    cbb.RefreshControlLayout();
                else if (item is InputTitleErrorTextBox txt)
                    txt.RefreshControlLayout();
            }

            //人脸识别方式
            var list = Enum.GetNames(typeof(FaceRecogEnum));
            // Enum members without a Description attribute are skipped, so they appear neither in
            // the combo box nor in the map.
            for (int i = 0, len = list.Length; i < len; i++)
            {
                var descri = ((FaceRecogEnum)Enum.Parse(typeof(FaceRecogEnum), list[i])).GetEnumAttribute<DescriptionAttribute>();
                if (descri != null)
                {
                    var txt = descri.Description;
                    cbbFaceRecogType.ComboBox.Items.Add(txt);
                    // The map goes from the shown description back to the enum member name.
                    // Dictionary.Add throws if two members share a description or if this handler
                    // runs a second time.
                    FaceRecogTypes.Add(txt, list[i]);
                }
            }

            // This selects the first listed type, which both Click handlers read as "no type
            // chosen".
            cbbFaceRecogType.ComboBox.SelectedIndex = 0;
        }

        private void BtnFaceRecogSetting_Click(object sender, EventArgs e)
        {
            // Index 0, the first described enum member, blocks the action and shows a retry hint
            // instead.
            if (cbbFaceRecogType.ComboBox.SelectedIndex == 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择人脸识别类型后重试。");
                return;
            }

            var frm = new FaceRecogManagerForm();
            frm.ShowDialog();
        }

        private void BtnAddFace_Click(object sender, EventArgs e)
        {
            if (cbbFaceRecogType.ComboBox.SelectedIndex == 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择人脸识别类型后重试。");
                return;
            }

            // The dialog is disposed after it closes, and a success tip is shown only when it
            // returns OK.
            using (var frm = new FaceCollectForm())
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "操作成功！");
                }
            }
        }

        #endregion

        /// <summary>
        /// 可重写
        /// </summary>
        /// <param name="typeName"></param>
        public virtual void DeviceTypeChanged(string typeName) { }

        /// <summary>
        /// 设置UI数据，可重写
        /// </summary>
        /// <param name="data"></param>
        public virtual void SetDeviceConfigData(IOSerialDeviceEntity data) { }

        /// <summary>
        /// 获取设备配置信息，可重写
        /// </summary>
        /// <returns></returns>
        public virtual IOSerialDeviceEntity GetIODeviceConfig() { return null; }
    }
}
