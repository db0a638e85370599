/*
 * A numeric keypad dialog for choosing how many uses to take from a tally card. The caller sets
 * TallyCardCount, and BtnOk_Click reads ConsumeCount only after checking the typed value.
 */
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using System;
using System.ComponentModel;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 计次卡消费次数选择页面
    /// </summary>
    public class TallyCardConsumeCountForm : KeyboardBaseNumberForm
    {
        /// <summary>
        /// 剩余计次卡次数
        /// </summary>
        public decimal TallyCardCount { get; set; }

        /// <summary>
        /// 已选择的消费次数
        /// </summary>
        public int ConsumeCount { get; private set; }

        /// <summary>
        /// 页面初始化
        /// </summary>
        public TallyCardConsumeCountForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            txtInput.Text = "1";
            // Whole numbers only, with the input starting at 1.
            DecimalCount = 0;
            // Hands the keyboard to the base keypad form.
            _keyboardControl = keyboard;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }

        /// <summary>
        /// 确认按钮单击事件
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            int count;
            // Rejects text that isn't an integer, and zero or negative counts, such as "0", "-2"
            // or "1.5".
            if (!int.TryParse(txtInput.Text.Trim(), out count) || count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "消费次数无效");
                return;
            }

            // Compares as decimal. With 3 uses left, 3 passes and 4 is refused.
            if (count > TallyCardCount)
            {
                MessageBoxEx.ShowCommonTip(this, "消费次数不能大于剩余次数");
                return;
            }

            // Set only after both checks pass. On any failure it keeps its earlier value, 0 unless
            // a previous confirm succeeded.
            ConsumeCount = count;

            DialogResultOKClose();
        }

        private IContainer components = null;
        private NotDotEnterKeyboardControl keyboard;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TallyCardConsumeCountForm));
            this.keyboard = new NotDotEnterKeyboardControl();
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtInput
            // 
            this.txtInput.Location = new System.Drawing.Point(3, 10);
            this.txtInput.Size = new System.Drawing.Size(446, 27);
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "输入消费次数";
            this.cirTop.GTextPoint = new System.Drawing.Point(163, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "输入消费次数";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 549);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 541);
            // 
            // cirContent
            // 
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(250, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(70, 15);
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(47, 160);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(394, 351);
            this.keyboard.TabIndex = 2;
            // 
            // TallyCardConsumeCountForm
            // 
            this.ClientSize = new System.Drawing.Size(488, 628);
            this.Controls.Add(this.keyboard);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TallyCardConsumeCountForm";
            this.Text = "TallyCardConsumeCountForm";
            this.Controls.SetChildIndex(this.cirTop, 0);
            this.Controls.SetChildIndex(this.cirDown, 0);
            this.Controls.SetChildIndex(this.topSplitControl, 0);
            this.Controls.SetChildIndex(this.downSplitControl, 0);
            this.Controls.SetChildIndex(this.cirContent, 0);
            this.Controls.SetChildIndex(this.keyboard, 0);
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
