/*
 * Runs a settings dialog: a category list docked on the right and, beside it, one config panel per
 * category, built on first click and then reused. On OK, the current app config, payment ways and
 * location configs are first converted to JSON and back into new objects. Each panel opened so far
 * then saves its settings. The form then compares the live values with those earlier objects and
 * writes one debug log entry listing each difference under the current user's name. Panels never
 * opened are not saved.
 */
using System;

using System.Collections.Generic;

using System.Linq;

using System.Reflection;


using System.Windows.Forms;

using ZalneVio.CommonData;

using ZalneVio.CommonLibrary;

using ZalneVio.Controls;

using ZalneVio.Entitys.ClientEntity;



namespace ZalneVio.MorePlugin

{
    public class SystemConfigForm1 : ContentForm

    {

        /// <summary>
        /// The panel now shown; null until the first category click.
        /// </summary>
        private BaseSystemConfigControl _currentConfigControl;

        private System.ComponentModel.IContainer components;

        private SystemConfigCategoryControl panelCategory;

        private CommonPanel panelConfig;

        /// <summary>
        /// List order is display order. Each Key must match a class named Key plus "ConfigControl"
        /// in this assembly.
        /// </summary>
        private List<SystemConfigCategory> _allCategory = new List<SystemConfigCategory>();



        public SystemConfigForm1()

        {

            InitializeComponent();

            // Must run after InitializeComponent, because the Load handler hands _allCategory to
            // panelCategory, which that call creates.
            InitControl();

            InitEvent();

        }



        #region 初始化



        /// <summary>

        /// 初始化控件

        /// </summary>

        private void InitControl()

        {

            _allCategory.Add(new SystemConfigCategory() { Key = "Theme", CategoryName = "常用设置" });

            _allCategory.Add(new SystemConfigCategory() { Key = "Cashier", CategoryName = "更多设置" });

            _allCategory.Add(new SystemConfigCategory() { Key = "FontStyle", CategoryName = "字段设置" });

            _allCategory.Add(new SystemConfigCategory() { Key = "GridStyle", CategoryName = "表格设置" });

            _allCategory.Add(new SystemConfigCategory() { Key = "PaymentWay", CategoryName = "付款方式设置" });

            _allCategory.Add(new SystemConfigCategory() { Key = "Quick", CategoryName = "快速收银设置" });

            _allCategory.Add(new SystemConfigCategory() { Key = "Me", CategoryName = "关于我们" });

        }



        /// <summary>

        /// 初始化事件

        /// </summary>

        private void InitEvent()

        {

            // Wired after InitializeComponent, since panelCategory is null before it.
            Load += SystemConfigForm1_Load;

            panelCategory.ContentControlClick += PanelCategory_ContentControlClick;

        }



        protected override void SetTheme()

        {

            // Sets the category strip's color before the base class applies the rest of the theme.
            panelCategory.BackColor = this.Theme.GetResToColor("theme_common_datagridview_head_bgcolor");

            base.SetTheme();

        }

        #endregion



        #region 业务逻辑



        protected override void BtnOk_Click(object sender, EventArgs e)

        {

            //对比参数，进行后处理

            var nowDataJson = CommonBasicData.AppConfig.TryToJson().JsonToEntity<AppConfigEntity>();

            // Properties of the pre-save object, matched by name against the live config below.
            var props = nowDataJson.GetType().GetProperties();

            var oldPaymentWay = CommonBasicData.PaymentWays.TryToJson().JsonToEntity<List<PaymentWayEntity>>();

            var oldLocationConfigs = CommonLocationConfigs.LocationConfigs.TryToJson().JsonToEntity<List<LocationConfigEntity>>();



            //检查子项是否存在保存失败情况

            for (int i = 0; i < panelConfig.Controls.Count; i++)

            {

                // Stops at the first panel that refuses to save and leaves the dialog open. Panels
                // earlier in the loop have already saved, and nothing is logged.
                if (!(panelConfig.Controls[i] as BaseSystemConfigControl).SaveConfig())

                {

                    return;

                }

            }

            var log = "";



            //对比基础配置

            var propNow = CommonBasicData.AppConfig.GetType().GetProperties();



            foreach (var item in propNow)

            {

                // Values are compared as strings, so two nulls are equal. A bool going from true
                // to false logs "Name，修改前：True，修改后：False".
                var nowProp = props.FirstOrDefault(op => op.Name == item.Name);

                if (nowProp != null)

                {

                    var nowValue = nowProp.GetValue(nowDataJson);

                    var currentValue = item.GetValue(CommonBasicData.AppConfig);

                    if (nowValue?.ToString() != currentValue?.ToString())

                    {

                        log += $"\r\n{nowProp.Name}，修改前：{nowValue}，修改后：{currentValue}";

                    }

                }

            }



            // Entries are paired by Key and compared with Equals. The DataJson of both sides goes
            // into the log.
            for (int i = 0; i < CommonLocationConfigs.LocationConfigs.Count; i++)

            {

                var nowData = CommonLocationConfigs.LocationConfigs[i];

                var oldData = oldLocationConfigs.Find(c => c.Key == nowData.Key);

                if (!nowData.Equals(oldData))

                {

                    log += $"\r\n{nowData.Key}\r\n修改前：{oldData.DataJson}\r\n修改后：{nowData.DataJson}";

                }

            }



            //对比支付方式

            foreach (var pWay in CommonBasicData.PaymentWays)

            {

                // Payment ways are paired by Id, and only IsCashier and IsFastCashier are
                // compared.
                var now = oldPaymentWay.Find(p => p.Id == pWay.Id);

                if (now.IsCashier != pWay.IsCashier)

                {

                    log += $"\r\n{now.Name}，修改前：IsCashier-{now.IsCashier}，修改后：IsCashier-{pWay.IsCashier}";

                }



                if (now.IsFastCashier != pWay.IsFastCashier)

                {

                    log += $"\r\n{now.Name}，修改前：IsFastCashier-{now.IsFastCashier}，修改后：IsFastCashier-{pWay.IsFastCashier}";

                }

            }



            // An empty log means nothing changed, so no entry is written.
            if (!string.IsNullOrWhiteSpace(log))

            {

                LogLibrary.DebugLoggerWrite($"{CommonBasicData.UserInfo.Name}修改系统设置", log);

            }



            // Reached only when every loaded panel saved.
            this.DialogResultOKClose();

        }

        #endregion



        #region 处理事件



        /// <summary>

        /// 界面加载时

        /// </summary>

        private void SystemConfigForm1_Load(object sender, EventArgs e)

        {

            // Fills the category list once, when the form loads.
            panelCategory.SetPageDatas(_allCategory);

        }



        private void PanelCategory_ContentControlClick(object sender, EventArgs e)

        {

            var category = panelCategory.CurrentSelectData;



            // Panels are named after their category Key, so this lookup finds a panel already
            // built and avoids creating it twice.
            if (!panelConfig.Controls.ContainsKey(category.Key))

            {

                // The category Key picks the panel class by name. For example, "Theme" loads
                // ZalneVio.MorePlugin.ThemeConfigControl, which must derive from
                // BaseSystemConfigControl and have a parameterless constructor.
                var type = Assembly.GetExecutingAssembly().GetType("ZalneVio.MorePlugin." + category.Key + "ConfigControl");

                var control = (BaseSystemConfigControl)Activator.CreateInstance(type);

                // Setting Name to the Key is what lets the ContainsKey and indexer lookups find
                // this panel later.
                control.Name = category.Key;

                control.Dock = DockStyle.Fill;

                panelConfig.Controls.Add(control);

                if (_currentConfigControl != null)

                {

                    _currentConfigControl.Visible = false;

                }



                _currentConfigControl = control;

            }

            else

            {

                // Cannot be null here: a key exists only after a panel was created and stored in
                // _currentConfigControl.
                _currentConfigControl.Visible = false;

                _currentConfigControl = (panelConfig.Controls[category.Key] as BaseSystemConfigControl);



                _currentConfigControl.Visible = true;

            }

        }

        #endregion



        protected override void Dispose(bool disposing)

        {

            // components is only disposed when Dispose is called from code, not from a finalizer.
            if (disposing && (components != null))

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }



        /// <summary>
        /// Lays out a 130-pixel category strip docked right and a config panel filling the
        /// remaining 822 pixels of the 952-pixel content area.
        /// </summary>
        private void InitializeComponent()

        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemConfigForm1));

            this.panelCategory = new ZalneVio.MorePlugin.SystemConfigCategoryControl();

            this.panelConfig = new ZalneVio.Controls.CommonPanel();

            this.cirDown.SuspendLayout();

            this.cirContent.SuspendLayout();

            this.SuspendLayout();

            // 

            // cirTop

            // 

            this.cirTop.AllConetnt = "系统设置";

            this.cirTop.GTextPoint = new System.Drawing.Point(371, 18);

            this.cirTop.Location = new System.Drawing.Point(4, 4);

            this.cirTop.Size = new System.Drawing.Size(952, 75);

            this.cirTop.TextContent = "系统设置";

            // 

            // cirDown

            // 

            this.cirDown.GTextPoint = new System.Drawing.Point(400, 37);

            this.cirDown.Location = new System.Drawing.Point(4, 675);

            this.cirDown.Size = new System.Drawing.Size(952, 75);

            // 

            // topSplitControl

            // 

            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));

            this.topSplitControl.Location = new System.Drawing.Point(4, 79);

            this.topSplitControl.Size = new System.Drawing.Size(952, 8);

            // 

            // downSplitControl

            // 

            this.downSplitControl.Location = new System.Drawing.Point(4, 667);

            this.downSplitControl.Size = new System.Drawing.Size(952, 8);

            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));

            // 

            // cirContent

            // 

            this.cirContent.Controls.Add(this.panelConfig);

            this.cirContent.Controls.Add(this.panelCategory);

            this.cirContent.GTextPoint = new System.Drawing.Point(400, 142);

            this.cirContent.Location = new System.Drawing.Point(4, 87);

            this.cirContent.Size = new System.Drawing.Size(952, 580);

            // 

            // btnOk

            // 

            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));

            this.btnOk.Location = new System.Drawing.Point(442, 15);

            // 

            // btnCancel

            // 

            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));

            this.btnCancel.Location = new System.Drawing.Point(262, 15);

            // 

            // panelCategory

            // 

            this.panelCategory.ActiveBackColor = System.Drawing.Color.Empty;

            this.panelCategory.ActiveBorderColor = System.Drawing.Color.Empty;

            this.panelCategory.ActiveForeColor = System.Drawing.Color.Empty;

            this.panelCategory.AllConetnt = "";

            this.panelCategory.AutoContentControlSize = true;

            this.panelCategory.AutoGTextPoint = true;

            this.panelCategory.AutoLayout = true;

            this.panelCategory.AutoLayoutSpace = 20;

            this.panelCategory.BackColor = System.Drawing.Color.Empty;

            this.panelCategory.BorderColor = System.Drawing.Color.Empty;

            this.panelCategory.BorderWidth = 0;

            this.panelCategory.ContentControlSize = new System.Drawing.Size(114, 40);

            this.panelCategory.ContentPagingPadding = new System.Windows.Forms.Padding(8, 16, 8, 8);

            this.panelCategory.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.PagingTypeAll;

            this.panelCategory.CurrentPage = 1;

            this.panelCategory.CurrentSelectControl = null;

            this.panelCategory.CurrentSelectData = null;

            this.panelCategory.DataCountTotal = 0;

            this.panelCategory.Dock = System.Windows.Forms.DockStyle.Right;

            this.panelCategory.GTextPoint = new System.Drawing.Point(37, 11);

            this.panelCategory.Icon = null;

            this.panelCategory.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;

            this.panelCategory.IconPoint = new System.Drawing.Point(0, 0);

            this.panelCategory.Location = new System.Drawing.Point(822, 0);

            this.panelCategory.MouseEnterBackColorChange = false;

            this.panelCategory.MouseEnterCursorChnange = false;

            this.panelCategory.Name = "panelCategory";

            this.panelCategory.PageCount = 10;

            this.panelCategory.PageTotal = 0;

            this.panelCategory.Radius = 14;

            this.panelCategory.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Right;

            this.panelCategory.ShowStyle = false;

            this.panelCategory.Size = new System.Drawing.Size(130, 580);

            this.panelCategory.TabIndex = 0;

            this.panelCategory.TextContent = "";

            // 

            // panelConfig

            // 

            this.panelConfig.ActiveBackColor = System.Drawing.Color.Empty;

            this.panelConfig.ActiveBorderColor = System.Drawing.Color.Empty;

            this.panelConfig.ActiveForeColor = System.Drawing.Color.Empty;

            this.panelConfig.AllConetnt = "";

            this.panelConfig.AutoGTextPoint = true;

            this.panelConfig.AutoLayout = true;

            this.panelConfig.AutoLayoutSpace = 20;

            this.panelConfig.BackColor = System.Drawing.Color.Empty;

            this.panelConfig.BorderColor = System.Drawing.Color.Empty;

            this.panelConfig.BorderWidth = 0;

            this.panelConfig.Dock = System.Windows.Forms.DockStyle.Fill;

            this.panelConfig.GTextPoint = new System.Drawing.Point(37, 11);

            this.panelConfig.Icon = null;

            this.panelConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;

            this.panelConfig.IconPoint = new System.Drawing.Point(0, 0);

            this.panelConfig.Location = new System.Drawing.Point(0, 0);

            this.panelConfig.MouseEnterBackColorChange = false;

            this.panelConfig.MouseEnterCursorChnange = true;

            this.panelConfig.Name = "panelConfig";

            this.panelConfig.Radius = 14;

            this.panelConfig.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;

            this.panelConfig.Size = new System.Drawing.Size(822, 580);

            this.panelConfig.TabIndex = 1;

            this.panelConfig.TextContent = "";

            // 

            // SystemConfigForm1

            // 

            this.ClientSize = new System.Drawing.Size(960, 750);

            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

            this.Location = new System.Drawing.Point(0, 0);

            this.Name = "SystemConfigForm1";

            this.Text = "熊掌柜快消收银系统_";

            this.cirDown.ResumeLayout(false);

            this.cirContent.ResumeLayout(false);

            this.ResumeLayout(false);



        }

    }

}
