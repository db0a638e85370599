/*
 * Shows one check button per selectable cashier theme, lets the user pick one by mouse or with the
 * left and right arrow keys, and on confirmation stores the choice in the app config. Load builds
 * the buttons from CashierTypeEnum names and pre-checks the configured one. T_Click keeps a single
 * button checked through _currentCheckTheme, which both the key handler and BtnOk_Click read.
 * Confirming a different theme also replaces CommonLocationConfigs.Theme and resets the foreground
 * colours of the main-form location configs from the defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Resources;

namespace ZalneVio.CashierPlugin
{
    public partial class SelectThemeForm : ContentForm
    {
        /// <summary>
        /// Checked theme button; null until Load finds the configured theme or the user clicks one.
        /// Its Name holds the enum name it was built from.
        /// </summary>
        private ThemeCheckButton _currentCheckTheme = null;

        public SelectThemeForm()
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
            this.Load += SelectThemeForm_Load;
        }

        /// <summary>
        /// Arrow keys move the check to the neighbouring control in cirContent by index and stop at
        /// either end; other keys go to the base handler.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    if (_currentCheckTheme != null)
                    {
                        int selectIndex = cirContent.Controls.IndexOf(_currentCheckTheme);
                        if (selectIndex != 0)
                            T_Click(cirContent.Controls[selectIndex - 1], null);
                    }
                    break;
                case Keys.Right:
                    if (_currentCheckTheme != null)
                    {
                        int selectIndex = cirContent.Controls.IndexOf(_currentCheckTheme);
                        if (selectIndex != cirContent.Controls.Count - 1)
                            T_Click(cirContent.Controls[selectIndex + 1], null);
                    }
                    break;
                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (_currentCheckTheme == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要切换的收银主题");
                return;
            }
            CashierTypeEnum type;
            // Name was set from the enum name in Load, so parsing it recovers the theme value.
            Enum.TryParse(_currentCheckTheme.Name, out type);
            // Choosing the theme that is already configured returns before base.BtnOk_Click and
            // changes nothing.
            if (CommonBasicData.AppConfig.CashierType == type)
                return;
            CommonBasicData.AppConfig.CashierType = type;

            #region 收银界面字体颜色
            // Main-form entries are collected before the theme is replaced; the defaults below are
            // read only after the new Theme is set.
            List<Entitys.ClientEntity.LocationConfigEntity> backStyle =
               CommonLocationConfigs.LocationConfigs.FindAll(f => f.ConfigType == Entitys.ClientEntity.ConfigTypeEnum.MainForm);
            CommonLocationConfigs.Theme = ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
            List<Entitys.ClientEntity.LocationConfigEntity> defaultStyle = CommonLocationConfigs.GetDefaultLocationConfig();
            for (int i = 0; i < backStyle.Count; i++)
            {
                Entitys.ClientEntity.LocationConfigEntity temp = backStyle[i];
                // Each entry is matched to its default by Key. Only DefaultForeColor and ForeColor
                // are copied over, every other font setting is kept, and the result is serialized
                // back into the entry's DataJson.
                Entitys.ClientEntity.LocationConfigEntity defaultConfig = defaultStyle.Find(f => f.Key.Equals(temp.Key));
                Entitys.ClientEntity.LocationFontConfig tempStyle = temp.DataJson.JsonToEntity<Entitys.ClientEntity.LocationFontConfig>();
                Entitys.ClientEntity.LocationFontConfig defaultFontStyle = defaultConfig.DataJson.JsonToEntity<Entitys.ClientEntity.LocationFontConfig>();
                tempStyle.DefaultForeColor = defaultFontStyle.DefaultForeColor;
                tempStyle.ForeColor = defaultFontStyle.ForeColor;
                temp.DataJson = tempStyle.TryToJson();
            }
            #endregion

            base.BtnOk_Click(sender, e);
        }

        #region 事件处理
        private void SelectThemeForm_Load(object sender, EventArgs e)
        {
            // None and Product are skipped, so only the remaining enum names get a button; each
            // button's text comes from the value's Description attribute.
            string[] types = typeof(CashierTypeEnum).GetEnumNames();
            foreach (string name in types)
            {
                if (name == "None" || name == "Product")
                    continue;
                ThemeCheckButton btn = new ThemeCheckButton();
                btn.Size = new Size(225, 205);
                btn.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
                btn.BackColor = Theme.GetResToColor("theme_themecheckbutton_bgcolor");
                btn.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
                btn.Name = name;
                CashierTypeEnum type;
                Enum.TryParse(name, out type);
                btn.TextContent = type.GetAttribute<System.ComponentModel.DescriptionAttribute>().Description;
                btn.Icon = GetThemeIcon(type);
                btn.Click += new EventHandler(T_Click);
                cirContent.Controls.Add(btn);
                // Only the first button matching the configured theme is pre-checked; the buttons
                // are laid out after all of them have been added.
                if (_currentCheckTheme == null && CommonBasicData.AppConfig.CashierType == type)
                {
                    btn.IsChecked = true;
                    _currentCheckTheme = btn;
                }
            }
            cirContent.ControlAutoLayoutASC(new Padding(16, 8, 16, 8));
        }
        /// <summary>
        /// Unchecks the previous button before checking the sender, so at most one button shows as
        /// checked.
        /// </summary>
        private void T_Click(object sender, EventArgs e)
        {
            if (_currentCheckTheme != null)
            {
                _currentCheckTheme.IsChecked = false;
            }
            _currentCheckTheme = sender as ThemeCheckButton;
            _currentCheckTheme.IsChecked = true;
        }
        #endregion

        /// <summary>
        /// Maps each theme to its resource image; a value with no matching case returns null.
        /// </summary>
        private Image GetThemeIcon(CashierTypeEnum type)
        {
            Image icon = null;
            switch (type)
            {
                case CashierTypeEnum.None:
                    icon = Theme.GetResToImage("scancode_white");
                    break;
                case CashierTypeEnum.Product:
                    icon = Theme.GetResToImage("productmodel_white");
                    break;
                case CashierTypeEnum.NoneWhite:
                    icon = Theme.GetResToImage("scancode_white_v2");
                    break;
                case CashierTypeEnum.ProductWhite:
                    icon = Theme.GetResToImage("productmodel_white_v2");
                    break;
                case CashierTypeEnum.NoneBlack:
                    icon = Theme.GetResToImage("scancode_black");
                    break;
                case CashierTypeEnum.ProductBlack:
                    icon = Theme.GetResToImage("productmodel_black");
                    break;
                default:
                    break;
            }
            return icon;
        }
    }
}
