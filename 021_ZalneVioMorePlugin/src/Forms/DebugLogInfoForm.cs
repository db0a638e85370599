/*
 * Shows one debug log entry. The caller sets LogData, and on Load the form fills five labels from
 * it, reshaping the request text first. The designer docks a panel holding a text box over those
 * labels, and the panel is hidden only when the matching text is entered and Enter is pressed.
 * Clicking the content, other-content or error label opens a ShowDebugLogContentForm with that
 * label's full text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.MorePlugin.Forms
{
    /// <summary>
    /// 显示日志内容窗体
    /// </summary>
	public partial class DebugLogInfoForm : ContentForm
    {
        /// <summary>
        /// 日志信息
        /// </summary>
        public DebugLogEntity LogData { get; set; }

        /// <summary>构造函数
        /// 
        /// </summary>
        public DebugLogInfoForm()
        {
			// InitializeComponent must run first so the controls used by InitControl and InitEvent
			// exist.
			InitializeComponent();
            InitControl();
            InitEvent();
		}

        /// <summary>初始化控件
        /// 
        /// </summary>
        void InitControl()
        {
            btnOk.Visible = false;
        }

        /// <summary>初始化事件
        /// 
        /// </summary>
        void InitEvent()
        {
            this.Load += DebugLogInfoForm_Load;
            textBox1.KeyDown += TextBox1_KeyDown;
            lblContent.Click += Lbl_Click;
            lblOtherContent.Click += Lbl_Click;
            lblErrorContent.Click += Lbl_Click;
        }

        #region 重写

        /// <summary>
        /// 设置主题贴图
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();
            textBox1.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
        }

        #endregion 重写

        private void DebugLogInfoForm_Load(object sender, EventArgs e)
        {
            // LogData must be set before the form loads. The title comes from the Description
            // attribute of the log type, and the designer's text offset of (373, 18) is replaced
            // with Point.Empty.
            cirTop.TextContent = LogData.LogType.GetEnumAttribute<DescriptionAttribute>().Description;
            cirTop.GTextPoint = Point.Empty;

            string content = LogData.Content;
            string oContent = LogData.OtherContent;
            // For Authenticate requests, the other content is parsed as an AuthenticateRequest and
            // re-serialized with Password emptied, so no password is displayed. Any parse or
            // serialize failure leaves it null, which is shown as "-".
            if (LogData.Content != null && LogData.Content.Contains("Authenticate"))
            {
                try
                {
                    AuthenticateRequest request = LogData.OtherContent.JsonToEntity<AuthenticateRequest>();
                    request.Password = "";
                    oContent = request.TryToJson();
                }
                catch
                {
                    oContent = null;
                }
            }
            else if (LogData.Content != null && LogData.Content.Contains("?"))
            {
                // Otherwise the content is split at '?', so "list?id=1" gives content "list" and
                // other content "id=1". Text after a second '?' is not shown.
                string[] temp = LogData.Content.Split(new char[] { '?' });
                content = temp[0];
                oContent = temp[1];
            }
            

            // Null values fall back to "-", and ElapsedTime is shown with a millisecond suffix.
            lblContent.TextContent = content ?? "-";
            lblOtherContent.TextContent = oContent ?? "-";
            lblErrorContent.TextContent = LogData.ErrorContent ?? "-";
            lblElapsedTime.TextContent = $"{LogData.ElapsedTime}毫秒";
            lblIsRequestCompleted.TextContent = LogData.IsRequestCompleted ? "完成" : "未完成";
        }

        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The covering panel is hidden only on an exact, case-sensitive match once Enter
                // is pressed.
                if (textBox1.Text.Equals("DEBUG_UNLOCK_CODE"))
                {
                    commonPanel1.Visible = false;
                }
            }
        }

        private void Lbl_Click(object sender, EventArgs e)
        {
            // Only the three text labels are wired to this handler, so the cast holds. The dialog
            // is modal.
            ShowOrdinaryTextLabel lbl = sender as ShowOrdinaryTextLabel;
            ShowDebugLogContentForm form = new ShowDebugLogContentForm();
            form.Content = lbl.TextContent;
            form.ShowDialog();
        }
    }
}
