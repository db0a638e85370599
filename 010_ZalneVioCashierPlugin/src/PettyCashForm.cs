/*
 * Collects a petty cash amount for the current shift in a local system data record. On load it
 * reads the "PettyCash" record, or creates one holding "0.00", tags it with the shift key and
 * shows its value. Physical and on-screen keystrokes both go through one validation routine, and
 * confirming parses the text, writes it back with two decimals and closes with an OK result.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public partial class PettyCashForm : Controls.InputDecimalForm
    {
        public LocalSystemDataEntity PettyCashData { get; set; }

        /// <summary>
        /// Makes the first keystroke replace the loaded value instead of appending to it; it is
        /// cleared once and never set back to true.
        /// </summary>
        private bool _isFirstInput = true;

        public PettyCashForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 配置页面元素
        /// <summary>
        /// 配置页面元素
        /// </summary>
        private void InitControl()
        {
            // When the server forces a reserve fund, hiding cancel leaves confirming as the only
            // visible way out.
            btnCancel.Visible = !CommonBasicData.ServerConfig.ForceSetReserveFund;
        }
        #endregion

        #region 添加事件
        /// <summary>
        /// 添加事件
        /// </summary>
        private void InitEvent()
        {
            Load += PettyCashForm_Load;
            this.txtInput.KeyPress += TxtInput_KeyPress;
            // Any text change restores the grey default prompt, so an earlier red error disappears
            // once the input changes.
            this.txtInput.TextChanged += (s, e) =>
            {
                lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
                lblTip.Text = "请输入备用金";
            };
            keyboardControl.BeforeInputClick += KeyboardControl_BeforeInputClick;
            keyboardControl.EnterClick += (s, e) =>
            {
                BtnOk_Click(s, e);
            };
        }
        #endregion

        /// <summary>
        /// 点击确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text keeps the dialog open, shows a red error and leaves
            // PettyCashData unchanged.
            if (!decimal.TryParse(txtInput.Text, out decimal money))
            {
                lblTip.ForeColor = System.Drawing.Color.Red;
                lblTip.Text = "请输入正确的金额";
                return;
            }
            // For example, 12.5 is stored as "12.50". PettyCashData is only assigned in Load, so
            // this relies on Load having run first.
            this.PettyCashData.Value = money.ToString("0.00");
            //如需强制设置备用金，点击确定按钮，则取消该强制操作
            CommonBasicData.ServerConfig.ForceSetReserveFund = false;
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PettyCashForm_Load(object sender, EventArgs e)
        {
            PettyCashData = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "PettyCash");
            if (PettyCashData == null)
            {
                PettyCashData = new LocalSystemDataEntity()
                {
                    Key = "PettyCash",
                    Value = "0.00"
                };
            }
            // Links the record to the current shift's key.
            PettyCashData.Remark = CommonBasicData.ShiftData.ShiftKey;
            txtInput.Text = PettyCashData.Value;
        }

        /// <summary>
        ///  键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            //按下了退格键或回车键
            if (e.KeyChar == 8 || e.KeyChar == '\r')
            {
                // Backspace (char 8) and Enter skip validation, so they keep their normal editing
                // and confirm behaviour.
                return;
            }
            else
            {
                // The key is wrapped in the on-screen keyboard's argument type so both input paths
                // share one validation; its Handled result then suppresses the character.
                Controls.InputClickKeyPressEventArgs input_e = new Controls.InputClickKeyPressEventArgs(e.KeyChar.ToString());
                //处理键盘输入
                KeyboardControl_BeforeInputClick(sender, input_e);
                //通知该按键是否被处理过
                e.Handled = input_e.Handled;
            }
        }

        /// <summary>
        /// 数字键输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyboardControl_BeforeInputClick(object sender, Controls.InputClickKeyPressEventArgs e)
        {
            //第一次输入时，控件上的值清空再输入
            if (_isFirstInput)
            {
                // The text is cleared before validation, so the first keystroke wipes the loaded
                // value even when it is rejected.
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
            //控制字符串是否合法
            e.Handled = !txtInput.Text.Trim().ValidateNumber(e.KeyString, true, maxIntValue: 999999999);
            string str = txtInput.Text + e.KeyString;
            if (e.RemoveCount > 0)
            {
                // When the keystroke replaces removed characters, the candidate text inserts it at
                // the removal start, clamped to the text length so Insert stays in range.
                str = txtInput.Text.Insert(Math.Min(e.RemoveStartIndex, txtInput.Text.Length), e.KeyString);
            }
            //金额不能以00开头
            if (!e.Handled && str.StartsWith("00"))
            {
                // For example, typing "0" into "0" gives "00" and is rejected, while "0." followed
                // by "5" passes this check.
                e.Handled = true;
            }
            //验证通过且仍为第一次输入时，清空控件并清除第一次输入的标志
            if (!e.Handled && _isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
        }
    }
}
