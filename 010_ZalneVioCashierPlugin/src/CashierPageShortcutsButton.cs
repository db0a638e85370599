/*
 * Paints a shortcut button as a rounded shape. The whole shape is filled with the border color,
 * and an inset shape, smaller by BorderWidth on each side, is filled with the back color. The icon
 * and the caption are then drawn on top. While the mouse is over the button and
 * MouseEnterBackColorChange is on, the active colors replace the normal ones, or else translucent
 * versions of them are used. The caption has the key of the bound shortcut appended in
 * parentheses.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using System.Linq.Expressions;
namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 收银主控件按钮
    /// </summary>
    public class CashierPageShortcutsButton : ShortcutsButton
    {
        protected override void OnChildPaint(PaintEventArgs e)
        {
            Color borderColor = base.BorderColor;
            Color backColor = base.BackColor;
            Color foreColor = this.ForeColor;
            // The hover colors apply only when hover recoloring is enabled and the mouse is inside
            // the button.
            if (base.MouseEnterBackColorChange && _mouseEnter)
            {
                if (borderColor != System.Drawing.Color.Empty && backColor != System.Drawing.Color.Transparent)
                {
                    // While hovering, the border uses 150 alpha of its own color, unless
                    // ActiveBorderColor is set. With no usable color it falls back to translucent
                    // black.
                    borderColor = Color.FromArgb(150, base.BorderColor);
                    if (base.ActiveBorderColor != System.Drawing.Color.Empty)
                    {
                        borderColor = base.ActiveBorderColor;
                    }
                }
                else
                {
                    borderColor = Color.FromArgb(80, Color.Black);
                }
                if (backColor != System.Drawing.Color.Empty && backColor != System.Drawing.Color.Transparent)
                {
                    // The same rule is applied to the back color, with ActiveBackColor taking
                    // precedence.
                    backColor = Color.FromArgb(150, base.BackColor);
                    if (base.ActiveBackColor != System.Drawing.Color.Empty)
                    {
                        backColor = base.ActiveBackColor;
                    }

                }
                else
                {
                    backColor = Color.FromArgb(80, Color.Black);

                }
                // The text color is only swapped when it is visible and ActiveForeColor is set.
                if (foreColor != System.Drawing.Color.Empty && foreColor != System.Drawing.Color.Transparent)
                {
                    if (base.ActiveForeColor != System.Drawing.Color.Empty)
                    {
                        foreColor = base.ActiveForeColor;
                    }
                }
            }
            Brush borderBrush = new SolidBrush(borderColor);
            GraphicsPath borderPath = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, Size), Padding, Radius, base.RoundPathStyle);
            // The border is not stroked. The full shape is filled here, and the inset fill below
            // leaves a ring of BorderWidth. For example, a 100 × 40 button with width 2 gets an
            // inner rectangle at (2, 2) sized 96 × 36.
            e.Graphics.FillPath(borderBrush, borderPath);
            int width = BorderWidth;
            Point newLocation = new Point(width, width);
            Size newSize = new Size(Width - width * 2, Height - width * 2);
            GraphicsPath newPath = ExtensionLibrary.RoundPath(new Rectangle(newLocation, newSize), Padding, Radius, base.RoundPathStyle);
            e.Graphics.FillPath(new SolidBrush(backColor), newPath);

            if (Icon != null)
            {
                if (IconPoint == Point.Empty)
                {
                    // Centers the icon once; the position is then kept in IconPoint for later
                    // paints.
                    IconPoint = new Point((Width - Icon.Width) / 2, (Height - Icon.Height) / 2);
                }
                if (IconDrawType == IconDrawTypeEnum.Ellipse)
                {
                    // Icon is replaced with its ellipse-cut image on each paint with this draw
                    // type.
                    Icon = Icon.CutImageEllipse(Icon.Size);
                }
                e.Graphics.DrawImage(Icon, IconPoint);
            }
            string textContent = TextContent;
            if (!string.IsNullOrEmpty(ShortcutsKeyId))
            {
                ShortcutsString = GetShortcutsString();
                if (!string.IsNullOrEmpty(ShortcutsString))
                {
                    // For example, TextContent "Pay" with shortcut text "F5" is drawn as
                    // "Pay(F5)".
                    textContent = TextContent + "(" + ShortcutsString + ")";
                }
                // Tag records the bound shortcut each time a shortcut id is set.
                this.Tag = Shortcuts;//记录该快捷键
            }
            Size size = e.Graphics.MeasureString(textContent, Font).ToSize();
            if (AutoGTextPoint)
            {
                // Centers the measured text when automatic placement is on.
                GTextPoint = new Point((Width - size.Width) / 2, (Height - size.Height) / 2);
            }
            if (GTextPoint.X <= 0)
            {
                // Keeps X at 1 or more, for example when the text is wider than the button and
                // centering gives a negative value.
                GTextPoint = new Point(1, GTextPoint.Y);
            }
            e.Graphics.DrawString(textContent, Font, new SolidBrush(foreColor), new Rectangle(GTextPoint, new Size(Width, size.Height)));
        }
    }
}
