/*
 * Saves the edits made in the shortcut grids when OK is pressed. Each row carries its shortcut
 * entity in its Tag. The handler compares three things against that entity: the row's shortcut
 * text, the checkbox whose Tag is the same entity, and the row's position. It writes any
 * differences into the entity and collects each changed entity. The collected list goes to the
 * keyboard update in one database call under the loading form, and the dialog closes with OK
 * whether or not anything changed.
 */
namespace ZalneVio.MorePlugin
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using ZalneVio.CommonData;
    using ZalneVio.CommonEntitys;
    using ZalneVio.CommonLibrary;
    using ZalneVio.Controls;
    using ZalneVio.Entitys.ClientEntity;
    using ZalneVio.InterfaceCore.DatabaseService;
    using ZalneVio.Services;

    /// <summary>
    /// 快捷键设置
    /// </summary>
    public partial class SetKeyboardShortcutForm : ContentForm
    {
        #region 初始化设置相关方法

        /// <summary>
        /// 保存快捷键设置
        /// </summary>
        /// <param name="sender">确定按钮</param>
        /// <param name="e">鼠标点击事件</param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            var shortcutsList = new List<KeyboardShortcutEntity>();
            foreach (DataGridViewEx grid in this._dataGrids)
            {
                foreach (DataGridViewRow row in grid.Rows)
                {
                    KeyboardShortcutEntity changedEntity = null;
                    var shortcutEntity = row.Tag as KeyboardShortcutEntity;
                    string oldShortcuts = this.GetShortcutsString(shortcutEntity);
                    string newShortcuts = row.Cells[2].Value.ToString();

                    // 快捷键发生变化
                    if (!oldShortcuts.Equals(newShortcuts))
                    {
                        // Strip the modifier prefixes to get the bare key: "Ctrl + Shift + F5"
                        // gives "F5", with Control and Shift true and Alt false.
                        string newKey = newShortcuts.Replace("Ctrl + ", "").Replace("Shift + ", "").Replace("Alt + ", "");
                        // A modifiers-only text such as "Ctrl + " leaves newKey blank and is not
                        // saved, while a fully cleared cell is saved as no key.
                        if (!string.IsNullOrWhiteSpace(newKey) || string.IsNullOrWhiteSpace(newShortcuts))
                        {
                            shortcutEntity.Control = newShortcuts.Contains("Ctrl");
                            shortcutEntity.Shift = newShortcuts.Contains("Shift");
                            shortcutEntity.Alt = newShortcuts.Contains("Alt");
                            shortcutEntity.NewKey = newKey;
                            changedEntity = shortcutEntity;
                        }
                    }

                    // 商品页显示发生变化
                    foreach (object control in grid.Controls)
                    {
                        var checkBox = control as CheckBox;
                        if (checkBox != null && checkBox.Tag == shortcutEntity && checkBox.Checked != shortcutEntity.MainShow)
                        {
                            shortcutEntity.MainShow = checkBox.Checked;
                            changedEntity = shortcutEntity;
                        }
                    }

                    // 排序发生变化
                    if (!shortcutEntity.MainShowConfig && shortcutEntity.RowIndex != 0)
                    {
                        shortcutEntity.RowIndex = 0;
                        changedEntity = shortcutEntity;
                    }
                    else if (shortcutEntity.RowIndex != row.Index)
                    {
                        shortcutEntity.RowIndex = row.Index;
                        changedEntity = shortcutEntity;
                    }

                    // changedEntity is a single variable per row, so an entity is added once even
                    // when its key, checkbox and order all changed.
                    if (changedEntity != null)
                    {
                        shortcutsList.Add(changedEntity);
                    }
                }
            }

            if (shortcutsList.Count > 0)
            {
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    IocService.DBOperaion<IKeyboardBLL>(DatabaseOperationEnum.UpdateKeyboardShorts, shortcutsList, shortcutsList);
                });
            }

            this.DialogResultOKClose();
        }

        #endregion
    }
}
