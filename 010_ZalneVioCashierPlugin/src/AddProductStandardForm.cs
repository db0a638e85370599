/*
 * Edits a product's extra units. Each unit is an AddStandardControl stacked in standardContent at
 * y = index × unit height. Load builds one control per entry in ProductStandardList, so the caller
 * must set the public properties before the form loads. Focusing a unit's text box sends one of
 * two overlapping on-screen keyboards to it. OK, or Enter on either keyboard, runs
 * CheckStandardData. On success, ProductStandardList is rebuilt from the controls and the base OK
 * handler runs. Add and delete handlers reposition the remaining units and show or hide the add
 * buttons according to IsUpdate and ProductAttribute.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;

namespace ZalneVio.CashierPlugin
{
    public partial class AddProductStandardForm : ContentForm
    {
        /// <summary>
        /// 商品详细信息
        /// </summary>
        public ProductDetailEntity ProductDetail { get; set; }

        /// <summary>
        /// 基本单位
        /// </summary>
        public string BaseStandardName { get; set; }

        /// <summary>
        /// 返回的新建单位数据
        /// </summary>
        public List<InputNewProductStandardDTO> ProductStandardList { get; set; }

        /// <summary>
        /// 商品属性
        /// </summary>
        public int ProductAttribute { get; set; }

        /// <summary>
        /// 是否是修改
        /// </summary>
        public bool IsUpdate { get; set; }

        #region 界面布局相关常量
        //标准控件高度
        private int _standardControlHeight = 290;
        #endregion

        #region 界面控件
        //当前输入控件
        protected AddStandardControl _currentStandardControl;
        /// <summary>
        /// Set together by Control_TextBoxGotFocus and cleared together when the last unit is
        /// removed; Keyboard_BeforeInputClick reads both to decide how to filter keypad input.
        /// </summary>
        protected TextBoxEx _currentTextBox;
        #endregion

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public AddProductStandardForm()
        {
            // Must run before InitEvent, because the handlers attach to controls that the designer
            // code creates.
            InitializeComponent();

            //初始化控件
            InitControl();
            //初始化事件
            InitEvent();
        }

        /// <summary>
        /// 初始化布局
        /// </summary>
        void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        void InitEvent()
        {
            // Enter on either keyboard submits the form, but only the numeric keyboard gets the
            // BeforeInputClick number filter.
            Load += AddProductStandardForm_Load;
            Shown += AddProductStandardForm_Shown;
            btnAdd.Click += Control_ButtonAddClick;
            standardContent.ControlAdded += StandardContent_ControlAdded;
            standardContent.ControlRemoved += StandardContent_ControlRemoved;
            keyboard.EnterClick += Keyboard_EnterClick;
            numberKeyboard.EnterClick += Keyboard_EnterClick;
            numberKeyboard.BeforeInputClick += Keyboard_BeforeInputClick;
        }
        #endregion

        #region 重写父类方法
        //设置皮肤
        protected override void SetTheme()
        {
            base.SetTheme();
            // Applied after base.SetTheme so that the theme's highlight colour overrides the
            // designer's empty BackColor on the form-level add button.
            this.btnAdd.BackColor = base.Theme.GetResToColor("theme_highlighted_color");
        }

        //提交事件
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // On failure CheckStandardData has already focused the offending box with a message,
            // so the form stays open and ProductStandardList keeps its previous value.
            if (!CheckStandardData())//检测数据
            {
                return;
            }
            // Replaces whatever list the caller passed in, in child order; the cast in the foreach
            // assumes every child of standardContent is an AddStandardControl.
            ProductStandardList = new List<InputNewProductStandardDTO>();
            foreach (AddStandardControl control in standardContent.Controls)
            {
                ProductStandardList.Add(control.GetStandardData());
            }
            base.BtnOk_Click(sender, e);
        }
        #endregion

        #region 事件处理
        void AddProductStandardForm_Load(object sender, EventArgs e)
        {
            // Unless CompanyVersion is 1001, 1002 or 1004, each unit is 53 pixels shorter (237
            // instead of 290). This runs before any unit is created so that every height and every
            // index × height position agrees.
            if (!new int[] { 1001, 1002, 1004 }.Any(a => a == CommonBasicData.PosBindInfo.CompanyVersion))
            {
                _standardControlHeight -= 53;
            }
            // Existing units are laid out top-down; for example, the third entry goes at y = 2 ×
            // 290 = 580. A null or empty list shows the form-level add button instead.
            if (ProductStandardList?.Any() == true)
            {
                for (int i = 0; i < ProductStandardList.Count; i++)
                {
                    var productStandard = ProductStandardList[i];
                    standardContent.Controls.Add(this.CreateStandardControl(new Point(0, i * this._standardControlHeight), productStandard));
                }
            }
            else
            {
                btnAdd.Visible = true;
            }
            // Adding units is allowed only for ProductAttribute 0 or 3 outside update mode; the
            // same rule appears in ShowAddButton and StandardContent_ControlRemoved.
            if ((this.ProductAttribute != 0 && this.ProductAttribute != 3) || IsUpdate)
            {
                btnAdd.Visible = false;
            }
        }

        void AddProductStandardForm_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the first unit's name box as soon as the form appears.
            if (standardContent.Controls.Count > 0)
            {
                (standardContent.Controls[0] as AddStandardControl).StnadardNameGotFocus();
            }
        }

        void StandardContent_ControlAdded(object sender, ControlEventArgs e)
        {
            // After any addition only the last unit shows its own add button, and the form-level
            // button hides because at least one unit now exists.
            ShowAddButton();
            btnAdd.Visible = false;
		}

        void StandardContent_ControlRemoved(object sender, ControlEventArgs e)
        {
            ShowAddButton();
            // The form-level add button returns only when the last unit has been removed and
            // adding is allowed.
            btnAdd.Visible = !IsUpdate && standardContent.Controls.Count == 0 && (ProductAttribute == 0 || ProductAttribute == 3);
        }

        void Control_TextBoxGotFocus(object sender, AddStandardControl e)
        {
            // Both keyboards sit at the same spot (492, 15), so BringToFront chooses which one is
            // visible: letters for the unit name, numbers for every other box.
            _currentStandardControl = e;
            _currentTextBox = sender as TextBoxEx;
            if (e.StandardNameTextBoxGotFocus)
            {
                keyboard.BringToFront();
                keyboard.InputDataControl = _currentTextBox;
            }
            else
            {
                numberKeyboard.BringToFront();
                numberKeyboard.InputDataControl = _currentTextBox;
            }
        }

        void Control_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            //删除键不验证
            if (e.KeyChar != 8 && e.KeyChar != '\r')
            {
                // Backspace (char 8) and Enter pass unchecked; physical keystrokes otherwise go
                // through the same Keyboard_BeforeInputClick rule as the on-screen keypad.
                InputKeyPressCheck(sender, e, Keyboard_BeforeInputClick);
            }
        }

        void Control_ButtonAddClick(object sender, EventArgs e)
        {
            // The new unit's index equals the current count. Existing units must all pass
            // validation before another is added, but the very first unit is added without a
            // check.
            int standardIndex = standardContent.Controls.Count;
            if (standardIndex > 0 && CheckStandardData() == false)
            {
                return;
            }
            AddStandardControl control = CreateStandardControl(new Point(0, standardIndex * this._standardControlHeight), null);
            standardContent.Controls.Add(control);
            control.StnadardNameGotFocus();
            // Scrolling to the top first keeps the assigned Locations aligned to the panel's
            // origin, since child positions in an auto-scrolling panel are relative to the current
            // scroll offset; afterwards it scrolls to the bottom to show the new unit.
            standardContent.VerticalScroll.Value = 0;
            for (int i = 0; i < standardContent.Controls.Count; i++)
            {
                standardContent.Controls[i].Location = new Point(0, i * this._standardControlHeight);
            }
            standardContent.VerticalScroll.Value = standardContent.VerticalScroll.Maximum;
        }

        void Control_ButtonDeleteClick(object sender, EventArgs e)
        {
            // The sender is the unit itself. Its index is read before removal so that units from
            // that index downward can be shifted up one slot.
            Control control = sender as Control;
            int index = standardContent.Controls.IndexOf(control);
            standardContent.Controls.RemoveAt(index);
            if (standardContent.Controls.Count - 1 >= index)
            {
                standardContent.VerticalScroll.Value = 0;
                for (int i = index; i < standardContent.Controls.Count; i++)
                {
                    Control subControl = standardContent.Controls[i];
                    if (standardContent.Controls.IndexOf(subControl) > 0)
                    {
                        subControl.Location = new Point(0, i * this._standardControlHeight);
                    }
                    else
                    {
                        subControl.Location = Point.Empty;
                    }
                }
                // Scrolls back to the unit above the deleted one, clamped to the scrollbar range;
                // for example, deleting index 3 at height 290 aims for 580.
                if (standardContent.VerticalScroll.Visible)
                {
                    int value = Math.Max(standardContent.VerticalScroll.Minimum, (index - 1) * this._standardControlHeight);
                    if (value > standardContent.VerticalScroll.Maximum)
                    {
                        value = standardContent.VerticalScroll.Maximum;
                    }
                    standardContent.VerticalScroll.Value = value;
                }
            }
            if (standardContent.Controls.Count > 0)
            {
                // If the deleted unit held focus, focus moves to the unit that now occupies its
                // index, or to the previous one when the last unit was deleted.
                if (control == _currentStandardControl)
                {
                    if (index == 0 || standardContent.Controls.Count - 1 >= index)
                    {
                        (standardContent.Controls[index] as AddStandardControl).StnadardNameGotFocus();
                    }
                    else
                    {
                        (standardContent.Controls[index - 1] as AddStandardControl).StnadardNameGotFocus();
                    }
                }
            }
            else
            {
                // Cleared so the keypad filter no longer points at a text box that has been
                // removed.
                _currentStandardControl = null;
                _currentTextBox = null;
            }
        }

        void Keyboard_EnterClick(object sender, EventArgs e)
        {
            // Enter on a keyboard submits the whole form, running the same validation as OK.
            this.BtnOk_Click(sender, e);
        }

        void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // Only number boxes are filtered; when no unit is current the null comparison is false
            // and every key passes.
            if (_currentStandardControl?.StandardNameTextBoxGotFocus == false)
            {
                TextBoxEx textBox = _currentTextBox;
                // A box still showing its DefaultText placeholder is treated as empty, so the
                // placeholder never counts as typed digits.
                string text = textBox.Text.Equals(textBox.DefaultText) ? string.Empty : textBox.Text.Trim();
                // Uses the same ValidateNumber arguments (2, 999999999) as the price checks in
                // CheckStandardData, so keypad input and the final validation agree.
                e.Handled = !ExtensionLibrary.ValidateNumber(text, e.KeyString, true, 2, false, false, 999999999M);
                string newText = text + e.KeyString;
                // When the key replaces a selection, the candidate text inserts the key at the
                // removal start in the raw box text instead of appending it.
                if (e.RemoveCount > 0)
                {
                    newText = textBox.Text.Insert(e.RemoveStartIndex, e.KeyString);
                }
                //禁止输入以00开头的数字
                if (!e.Handled && newText.StartsWith("00"))
                {
                    // Typing "0" after "0" is refused, while "0" followed by "." and "5" still
                    // gives "0.5".
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 新建标准控件
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        AddStandardControl CreateStandardControl(Point point, InputNewProductStandardDTO pStandard)
        {
            // Each unit copies the form's product, attribute and update flag, and its own add
            // button uses the same handler as the form-level button.
            AddStandardControl control = new AddStandardControl()
            {
                ProductDetail = this.ProductDetail,
                Standard = pStandard,
                Height = this._standardControlHeight,
                Location = point,
                ProductAttribute = this.ProductAttribute,
                IsUpdate = this.IsUpdate
            };
            control.TextBoxGotFocus += Control_TextBoxGotFocus;
            control.TextBoxKeyPress += Control_TextBoxKeyPress;
            control.ButtonAddClick += Control_ButtonAddClick;
            control.ButtonDeleteClick += Control_ButtonDeleteClick;
            return control;
        }

        /// <summary>
        /// 显示新增标准按钮
        /// </summary>
        void ShowAddButton()
        {
            foreach (var control in standardContent.Controls)
            {
                AddStandardControl standardControl = control as AddStandardControl;
                if (standardControl != null)
                {
                    // Only the last child of standardContent shows its add button, and only when
                    // adding is allowed.
                    standardControl.btnAdd.Visible = !IsUpdate && standardContent.Controls[standardContent.Controls.Count - 1] == control && (ProductAttribute == 0 || ProductAttribute == 3);
                }
            }
        }

        /// <summary>
        /// 检测单位数据
        /// </summary>
        /// <returns></returns>
        private bool CheckStandardData()
        {
            if (standardContent.Controls.Count > 0)
            {
                // Walks from the last unit to the first, so when several units are invalid the
                // bottom-most one is reported; each failure focuses the offending box with a
                // message and stops.
                for (int i = standardContent.Controls.Count - 1; i >= 0; i--)
                {
                    AddStandardControl control = standardContent.Controls[i] as AddStandardControl;
                    if (string.IsNullOrEmpty(control.txtStandardName.Content))
                    {
                        control.txtStandardName.SetFocus("单位名称不能为空");
                        return false;
                    }
                    if (control.txtStandardName.Content.Equals(this.BaseStandardName))
                    {
                        control.txtStandardName.SetFocus("单位名称不能和基本单位相同");
                        return false;
                    }
                    if (string.IsNullOrEmpty(control.txtStandardRelation.Content))
                    {
                        control.txtStandardRelation.SetFocus("单位换算关系不能为空");
                        return false;
                    }
                    decimal standardRelation;
                    // A value that fails to parse stays 0, so non-numeric text is rejected by the
                    // "cannot be 1 or 0" rule.
                    decimal.TryParse(control.txtStandardRelation.Content, out standardRelation);
                    if (standardRelation == 1 || standardRelation == 0)
                    {
                        control.txtStandardRelation.SetFocus("单位换算关系不能是1或0");
                        return false;
                    }
                    // Compares every pair of units. Relations are compared as text, so "2" and
                    // "2.0" are not seen as the same.
                    foreach (Control otherControl in standardContent.Controls)
                    {
                        if (otherControl != control)
                        {
                            AddStandardControl otherStandard = otherControl as AddStandardControl;
                            if (otherStandard != null)
                            {
                                if (otherStandard.txtStandardName.Content.Equals(control.txtStandardName.Content))
                                {
                                    control.txtStandardName.SetFocus("单位名称不能相同");
                                    return false;
                                }
                                if (otherStandard.txtStandardName.Content.Equals(this.BaseStandardName))
                                {
                                    otherStandard.txtStandardName.SetFocus("单位名称不能和基本单位相同");
                                    return false;
                                }
                                if (otherStandard.txtStandardRelation.Content.Equals(control.txtStandardRelation.Content))
                                {
                                    control.txtStandardRelation.SetFocus("单位换算关系不能相同");
                                    return false;
                                }
                            }
                        }
                    }
                    if (string.IsNullOrWhiteSpace(control.txtPrice.Content))
                    {
                        control.txtPrice.SetFocus("商品零售价不能为空，请填写");
                        return false;
                    }
                    decimal defPrice;
                    // An unparseable price becomes 0 and is rejected by the greater-than-zero
                    // check that follows.
                    decimal.TryParse(control.txtPrice.Content, out defPrice);
                    if (defPrice <= 0.00m)
                    {
                        control.txtPrice.SetFocus("商品零售价必须大于0，请修改");
                        return false;
                    }
                    if (!ExtensionLibrary.ValidateNumber(control.txtPrice.Content, "", true, 2, false, false, 999999999))
                    {
                        control.txtPrice.SetFocus("零售价只能输入最多两位小数范围内的数字");
                        return false;
                    }
                    // Member price is optional. When given, it must equal or undercut retail:
                    // retail 10 with member 12 fails, while 10 and 10 passes.
                    if (!string.IsNullOrEmpty(control.txtMemberPrice.Content))
                    {
                        var inputMemberPrice = control.txtMemberPrice;
                        decimal memberPrice;
                        decimal.TryParse(inputMemberPrice.Content, out memberPrice);
                        if (!ExtensionLibrary.ValidateNumber(inputMemberPrice.Content, "", true, 2, false, false, 999999999))
                        {
                            inputMemberPrice.SetFocus("会员价只能输入最多两位小数范围内的数字");
                            return false;
                        }
                        if (memberPrice > defPrice)
                        {
                            inputMemberPrice.SetFocus("会员价不能大于零售价");
                            return false;
                        }
                    }
                }
            }
            // With no units this returns true, so OK then yields an empty ProductStandardList.
            return true;
        }
        #endregion
    }
}
