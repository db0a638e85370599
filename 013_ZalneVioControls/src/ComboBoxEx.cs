/*
 * Makes a flat combo box that can only be picked from, never typed into, and draws its own items:
 * the constructor turns on fixed-height owner drawing and hooks DrawItem, which fills each item's
 * area and then writes its text, using the highlight colour for the selected or hovered row.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 扁平下拉框（只能选择，不能输入）
    /// Items are drawn by the control: the selected or hovered item gets the highlight colour.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        /// <summary>
        /// 选中项背景色
        /// </summary>
        private readonly Color _selectedItemBackColor = Color.FromArgb(252, 141, 59);

        /// <summary>
        /// 扁平下拉框
        /// </summary>
        public ComboBoxEx()
        {
            this.FlatStyle = FlatStyle.Flat;
            // DropDownList means the box shows only existing items, so no free text ever reaches
            // Text.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            // OwnerDrawFixed makes the base control call DrawItem once per visible item, each
            // ItemHeight (24) pixels tall.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.ItemHeight = 24;
            this.DrawItem += ComboBoxEx_DrawItem;
        }

        private void ComboBoxEx_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to paint, such as the closed box with nothing
            // selected, so that area is left as the base control drew it.
            if (e.Index < 0)
            {
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            Color back = selected ? _selectedItemBackColor : this.BackColor;
            Color fore = selected ? Color.White : this.ForeColor;
            using (SolidBrush backBrush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(backBrush, e.Bounds);
            }
            string text = this.GetItemText(this.Items[e.Index]);
            // VerticalCenter centres the text in the 24-pixel row, and GetItemText applies
            // DisplayMember when one is set.
            TextRenderer.DrawText(e.Graphics, text, this.Font, e.Bounds, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}
