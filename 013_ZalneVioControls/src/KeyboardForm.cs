/*
 * Shows a full on-screen keyboard in a rounded dialog and closes the dialog from the keyboard's
 * events. InputDataControl passes straight through to the keyboard, so the text box set there
 * receives the typing. Enter closes with OK; hiding the keyboard closes with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 全键盘窗体
    /// Shows the full keyboard (MultiFunctionKeyboardControl1) writing into InputDataControl. The
    /// keyboard's OK key closes the form with OK; its close key closes it with Cancel.
    /// </summary>
    public class KeyboardForm : FilletedCornerForm
    {
        #region 属性

        /// <summary>
        /// 输入文本控件
        /// </summary>
        public TextBoxEx InputDataControl
        {
            get { return keyboardControl.InputDataControl; }
            set { keyboardControl.InputDataControl = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 全键盘窗体
        /// </summary>
        public KeyboardForm()
        {
            InitializeComponent();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitEvent()
        {
            this.keyboardControl.EnterClick += (sender, e) => { DialogResultOKClose(); };
            // The close key only hides the keyboard; the form closes with it.
            this.keyboardControl.VisibleChanged += KeyboardControl_VisibleChanged;
        }

        private void KeyboardControl_VisibleChanged(object sender, EventArgs e)
        {
            // Cancel is set only while the form is shown and no result is chosen yet, so a hide
            // before the form appears or after a result is set closes nothing.
            if (!keyboardControl.Visible && this.Visible && this.DialogResult == DialogResult.None)
            {
                DialogResultCancelClose();
            }
        }

        /// <summary>
        /// 调整控件坐标
        /// </summary>
        protected override void AdjustControlCoordinates()
        {
            // The keyboard fills the client area inside a half-space margin: with a space of 10, a
            // 900x340 form puts it at (5,5) sized 890x330.
            keyboardControl.Location = new Point(space / 2, space / 2);
            keyboardControl.Size = new Size(this.Width - space, this.Height - space);
        }

        #endregion

        #region 窗体设计器生成的代码

        private MultiFunctionKeyboardControl1 keyboardControl;

        private void InitializeComponent()
        {
            this.keyboardControl = new ZalneVio.Controls.MultiFunctionKeyboardControl1();
            this.SuspendLayout();
            // 
            // keyboardControl
            // 
            this.keyboardControl.Location = new System.Drawing.Point(0, 0);
            this.keyboardControl.MouseEnterCursorChnange = false;
            this.keyboardControl.Name = "keyboardControl";
            this.keyboardControl.Size = new System.Drawing.Size(900, 340);
            this.keyboardControl.TabIndex = 0;
            // 
            // KeyboardForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 340);
            this.Controls.Add(this.keyboardControl);
            this.Name = "KeyboardForm";
            this.Text = "KeyboardForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
