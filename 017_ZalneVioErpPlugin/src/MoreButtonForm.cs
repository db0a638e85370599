/*
 * Builds a picker that shows one button per MoreButtonEnum member allowed for the current
 * ModelType and ERP binding, and closes with OK once the user picks one by click or by shortcut
 * key. On Load, each enum name is parsed and its MoreButtonAttribute is checked against ModelType,
 * then further rules on the bound ErpType and the sub-unit setting drop some entries. The
 * remaining entries become OtherShortcutsButton controls in cirContent. The key handler and the
 * click handler both store the chosen KeyboardShortcutEntity in ClickKeyboardShortcut before
 * closing, so the caller reads it after an OK result. ModelType must be set before the form loads.
 */
namespace ZalneVio.ErpPlugin
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Controls;
    using CommonData;
    using CommonLibrary;
    using Entitys.ClientEntity;

    public class MoreButtonForm : ContentForm
    {
        private IContainer components;

        /// <summary>
        /// 当前模型
        /// </summary>
        public ModelTypeEnum ModelType { get; set; }

        /// <summary>
        /// The caller reads this after the dialog closes; it stays null until a button is clicked
        /// or a matching shortcut is pressed.
        /// </summary>
        public KeyboardShortcutEntity ClickKeyboardShortcut { get; private set; }

        public MoreButtonForm()
        {
            this.InitializeComponent();

            this.InitControl();

            this.InitEvent();
        }

        private void InitControl()
        {
            // OK is hidden because choosing a button closes the dialog by itself.
            this.btnOk.Visible = false;
        }

        private void InitEvent()
        {
            this.Load += new EventHandler(this.MoreButtonForm_Load);
        }


        /// <summary>
        /// Buttons are scanned in the order they were added, and the first whose shortcut matches
        /// the key and all three modifiers exactly wins, so Ctrl+F3 does not match an entry whose
        /// Control is false; buttons without a shortcut are skipped and unmatched keys go to the
        /// base handler.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            for (int i = 0; i < this.cirContent.Controls.Count; i++)
            {
                OtherShortcutsButton otherShortcutsButton = this.cirContent.Controls[i] as OtherShortcutsButton;
                KeyboardShortcutEntity keyboardShortcutEntity = otherShortcutsButton.Shortcuts;
                if (keyboardShortcutEntity == null)
                    continue;
                // NewKey is compared as a string against the GetKeyToString form of the pressed
                // key.
                bool keyMatches = keyboardShortcutEntity.NewKey.Equals(e.KeyCode.GetKeyToString()) && keyboardShortcutEntity.Alt == e.Alt && keyboardShortcutEntity.Control == e.Control && keyboardShortcutEntity.Shift == e.Shift;
                if (keyMatches)
                {
                    this.ClickKeyboardShortcut = keyboardShortcutEntity;
                    this.DialogResultOKClose();
                    return;
                }
            }
            base.Window_KeyDown(sender, e);
        }

        /// <summary>
        /// 更多功能窗口打开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoreButtonForm_Load(object sender, EventArgs e)
        {
            // Enum declaration order decides the order in which buttons are added and laid out.
            var strings = typeof(MoreButtonEnum).GetEnumNames();
            foreach (string str in strings)
            {
                MoreButtonEnum moreButtonEnum;
                Enum.TryParse(str, out moreButtonEnum);

                var moreButtonAttribute = moreButtonEnum.GetEnumAttribute<MoreButtonAttribute>();

                // SupportTypes is a comma-separated list compared exactly and without trimming, so
                // an entry written with a leading space will not match ModelType.
                if (!moreButtonAttribute.SupportTypes.Split(',').Any(t => t.Equals(this.ModelType.ToString())))
                    continue;
                // Serial-number updating is hidden for the ErpType values in this list.
                List<int> notBillSupport = new List<int>() { 21, 25, 26, };
                if (moreButtonEnum == MoreButtonEnum.ErpUpdateSerialNumber)
                {
                    if (notBillSupport.Any(t => t == CommonBasicData.PosBindInfo.ErpType))
                        continue;
                }
                // Bill remark is shown only for the ErpType values in this list, the reverse of
                // the check above.
                List<int> supportBill = new List<int>() { 1, 21, 25, };
                if (moreButtonEnum == MoreButtonEnum.ErpBillRemark)
                {
                    if (!supportBill.Any(t => t == CommonBasicData.PosBindInfo.ErpType))
                        continue;
                }
                if (moreButtonEnum == MoreButtonEnum.ErpBillComment)
                {
                    if (CommonBasicData.PosBindInfo.ErpType == 21)
                        continue;
                }
                // The sub-unit quantity button appears only when the server config enables
                // sub-units.
                if (moreButtonEnum == MoreButtonEnum.ErpSubUnitQty && !CommonBasicData.ServerConfig.EnableSubUnit)
                    continue;

                OtherShortcutsButton sControl = new OtherShortcutsButton();
                sControl.PointXSpace = 3;
                sControl.Size = new System.Drawing.Size(125, 55);
                sControl.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                sControl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
                sControl.Font = new System.Drawing.Font("微软雅黑", 11F);
                sControl.ShortcutsTextFont = new System.Drawing.Font("微软雅黑", 11F);//快捷键字体大小
                sControl.BorderWidth = 1;
                // The key id is the fixed prefix plus the attribute Name; a click without a
                // shortcut uses it as the MethodLocation of the result.
                sControl.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.Keyboard" + moreButtonAttribute.Name;
                // With ErpType 21 the remark button gets a different label instead of the
                // attribute Content.
                sControl.TextContent = moreButtonEnum == MoreButtonEnum.ErpBillRemark && CommonBasicData.PosBindInfo.ErpType == 21 ? "摘  要" : moreButtonAttribute.Content;
                sControl.GTextPoint = new System.Drawing.Point(5, 3);
                sControl.MouseEnterBackColorChange = true;
                sControl.UseDefaultStyle = true;
                sControl.Click += new EventHandler(this.SControl_Click);
                this.cirContent.Controls.Add(sControl);
                sControl.RefreshControl();
            }

            // Layout runs once after every button has been added, filling rows before columns.
            this.cirContent.ControlAutoLayoutASC(new Padding(30, 30, 20, 20), true);//界面对齐方式采用横向优先
        }

        /// <summary>
        /// If the clicked button has no shortcut, an entity holding only its ShortcutsKeyId as
        /// MethodLocation is built, so the caller can still tell which action was chosen.
        /// </summary>
        private void SControl_Click(object sender, EventArgs e)
        {
            OtherShortcutsButton button = sender as OtherShortcutsButton;
            var shortcuts = button.Shortcuts;
            if (shortcuts == null)
            {
                shortcuts = new KeyboardShortcutEntity() { MethodLocation = button.ShortcutsKeyId };
            }
            ClickKeyboardShortcut = shortcuts;
            this.DialogResultOKClose();
            return;
        }
        /// <summary>
        /// Releases the designer component container before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: an 800x600 window whose content area sits between the title and bottom
        /// bars.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZalneVio.ErpPlugin.MoreButtonForm));
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(341, 18);
            this.cirTop.Size = new System.Drawing.Size(800, 75);
            this.cirTop.TextContent = "更多功能";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 525);
            this.cirDown.Size = new System.Drawing.Size(800, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 517);
            this.downSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // cirContent
            // 
            this.cirContent.Size = new System.Drawing.Size(800, 434);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // MoreButtonForm
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MoreButtonForm";
            this.Text = "MoreButtonForm";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
