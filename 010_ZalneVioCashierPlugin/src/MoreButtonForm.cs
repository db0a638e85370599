 /*
  * Builds a dialog of buttons at load time, one for each shared keyboard shortcut flagged for the
  * more-functions panel, leaving out the shortcut whose method location is the one that opens this
  * panel. Clicking a button, or pressing a key combination that matches a button's shortcut,
  * stores that shortcut in ClickKeyboardShortcut and closes the form. The caller reads the
  * property after the dialog closes. It is null if the form was closed any other way.
  */
 #region Using Namespaces 

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
#endregion
namespace ZalneVio.CashierPlugin
{
    //更多功能选择窗口
    public partial class MoreButtonForm : Controls.ContentForm
    {
        #region 对外属性
        //窗口用于响应开启的快捷键实体
        public Entitys.ClientEntity.KeyboardShortcutEntity ClickKeyboardShortcut { get; private set; }

        #endregion
        #region 自定义
        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent use controls it
        /// creates.
        /// </summary>
        public MoreButtonForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        //初始化控件
        private void InitControl()
        {
            // Choosing works by clicking a shortcut button or pressing its keys, so only the
            // cancel button stays visible.
            btnOk.Visible = false;
        }
        //初始化事件
        private void InitEvent()
        {
            // The shortcut buttons are built in Load rather than in the constructor, so cirContent
            // is empty until the form is shown.
            this.Load += new EventHandler(MoreButtonForm_Load);
        }
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Scans the buttons in cirContent in control order, and the first match wins.
            for (int i = 0; i < cirContent.Controls.Count; i++)
            {
                var sControl = cirContent.Controls[i];
                Entitys.ClientEntity.KeyboardShortcutEntity kse = sControl.Tag as Entitys.ClientEntity.KeyboardShortcutEntity;
                // The key code is turned into text and compared with NewKey, and Alt, Control and
                // Shift must all match exactly. For example, Ctrl+F does not match a shortcut
                // defined as Ctrl+Shift+F.
                if (kse.NewKey.Equals(ExtensionLibrary.GetKeyToString(e.KeyCode)) && kse.Alt == e.Alt && kse.Control == e.Control && kse.Shift == e.Shift)
                {
                    ClickKeyboardShortcut = sControl.Tag as Entitys.ClientEntity.KeyboardShortcutEntity;
                    this.Close();
                    return;
                }
            }
            // Keys that match no button go to the base form's handling.
            base.Window_KeyDown(sender, e);
        }
        //窗口加载  加载更多功能窗口
        private void MoreButtonForm_Load(object sender, EventArgs e)
        {
            //根据快捷键数据  动态添加控件
            foreach (var item in CommonKeyboards.KeyboardShortcuts
                .FindAll(k => k.MainMoreShow && !k.MethodLocation.Equals("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCashierMoreFunction"))
                .OrderBy(s => s.ControlText).OrderBy(s => s.MainShowConfig).OrderBy(s => s.RowIndex))
            {
                // The chained OrderBy calls each re-sort the whole list, and OrderBy is stable.
                // Buttons therefore end up ordered by RowIndex, then by MainShowConfig, then by
                // ControlText.
                Controls.OtherShortcutsButton sControl = new Controls.OtherShortcutsButton();
                sControl.Tag = item;
                sControl.PointXSpace = 3;
                //控件大小
                sControl.Size = new Size(125, 55);
                //控件背景颜色
                sControl.BackColor = Color.FromArgb(245, 245, 245);
                //控件边框颜色
                sControl.BorderColor = Color.FromArgb(204, 204, 204);
                //控件文本字体样式
                sControl.Font = new Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular);
                sControl.ShortcutsTextFont = new Font("微软雅黑", 11F);
                //控件边框宽
                sControl.BorderWidth = 1;
                //控件快捷键字符处理器 处理器
                sControl.ShortcutsKeyId = item.MethodLocation;
                sControl.Shortcuts = item;
                //快捷键内容
                sControl.TextContent = item.ControlText;
                //快捷键内容位置
                sControl.GTextPoint = new Point(5, 3);
                //鼠标划过颜色改变
                sControl.MouseEnterBackColorChange = true;
                //绘制默认样式
                sControl.UseDefaultStyle = true;
                //点击事件
                sControl.Click += new EventHandler(SControl_Click);
                //添加子控件
                this.cirContent.Controls.Add(sControl);
                // Redrawn once its style properties and text are all set.
                sControl.RefreshControl();
            }
            //对控件进行合理排序
            this.cirContent.ControlAutoLayoutASC(new Padding(30, 30, 20, 20), true);
        }
        //界面按钮点击事件
        private void SControl_Click(object sender, EventArgs e)
        {
            //记录点击的快捷键
            ClickKeyboardShortcut = (sender as Control).Tag as Entitys.ClientEntity.KeyboardShortcutEntity;
            this.Close();
        }
        #endregion
    }
}
