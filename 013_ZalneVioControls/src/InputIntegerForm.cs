/*
 * Quantity dialog. Load shows the caller's preset Result as text. Key presses are screened by the
 * same first-key-replaces rule as the other input forms. OK parses the text back into Result and
 * closes with OK. Empty text and unparsable text get different red messages, and either one keeps
 * the form open.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 修改整数的界面
    /// </summary>
    public class InputIntegerForm : InputNumberForm
    {
        #region 属性
        /// <summary>
        /// 选中的值
        /// </summary>
        public decimal Result { get; set; }
        #endregion

        #region 字段
        //第一次录入直接覆盖
        private bool _isFirstInput = true;
        #endregion

        #region 构造方法
        public InputIntegerForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始化界面设置
        private void InitControl()
        {
            //设置标题
            FormTitle = "修改数量";
            // Runs after InitializeComponent and replaces the designer's title text point.
            cirTop.GTextPoint = Point.Empty;
        }
        #endregion

        #region 初始化界面事件
        private void InitEvent()
        {
            //界面直接显示值
            Load += (sender, e) => { txtInput.Text = Result.ToString("0.###"); };
            //输入框按键事件
            txtInput.KeyPress += TxtInput_KeyPress;
            //输入框改变事件
            txtInput.TextChanged += (sender, e) =>
            {
                // Any edit brings back the grey prompt, clearing a red error from a failed OK.
                lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                lblTip.Text = "输入要修改的数量";
            };
            //键盘按钮点击事件
            keyboardControl.BeforeInputClick += KeyboardControl_BeforeInputClick;
            //回车按钮
            keyboardControl.EnterClick += (sender, e) => { BtnOk_Click(sender, e); };
        }
        #endregion

        #region 重写父类方法
        /// <summary>
        /// 输入验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //判断是否为空
            if (string.IsNullOrWhiteSpace(txtInput.Text))
            {
                lblTip.ForeColor = Color.Red;
                lblTip.Text = "数量不能为空，请输入正确的数量";
                return;
            }
            //转换数字
            if (!decimal.TryParse(txtInput.Text, out decimal val))
            {
                lblTip.ForeColor = Color.Red;
                lblTip.Text = "请输入正确的数字";
                return;
            }
            Result = val;
            //关闭界面
            DialogResultOKClose();
        }
        #endregion

        #region 界面或控件事件
        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) and Enter pass through; other characters are checked as if
            // clicked on the on-screen keyboard.
            if (e.KeyChar != 8 && e.KeyChar != '\r')
            {
                //模拟按键
                InputClickKeyPressEventArgs args = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                KeyboardControl_BeforeInputClick(sender, args);
                e.Handled = args.Handled;
            }
        }

        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            //第一次输入
            if (_isFirstInput)
            {
                // The first key clears the preset quantity so typing replaces it instead of
                // appending.
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
            //校验
            e.Handled = !txtInput.Text.Trim().ValidateNumber(e.KeyString, false, 2);
            string str = txtInput.Text + e.KeyString;
            if (e.RemoveCount > 0 && e.RemoveStartIndex <= txtInput.Text.Length)
            {
                //有选中文本
                str = txtInput.Text.Insert(e.RemoveStartIndex, e.KeyString);
            }
            // Refuses a leading double zero such as "00".
            if (!e.Handled && str.StartsWith("00"))
            {
                e.Handled = true;
            }
            //使第一次录入的时候强制覆盖
            if (!e.Handled && _isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
        }
        #endregion

        #region 注销
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        #endregion

        #region 自动生成的代码
        /// <summary>
        /// Designer code that sets the prompt, binds the on-screen keyboard to the textbox, moves
        /// OK and Cancel, and sets size and icon.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InputQtyForm));
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            SuspendLayout();
            // 
            // lblTip
            // 
            this.lblTip.Text = "输入要修改的数量";
            // 
            // keyboardControl
            // 
            this.keyboardControl.InputDataControl = this.txtInput;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(35, 15);
            // 
            // InputQtyForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 543);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InputQtyForm";
            this.Text = "InputQtyForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
