/*
 * Base control whose subclasses can override SaveConfig, which reports success by default, and
 * reuse a helper that paints a CommonPanel and its TextBoxEx children in theme colors.
 */
using ZalneVio;
using ZalneVio.Controls;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
	public class BaseSystemConfigControl : BaseUserControl
	{
		private IContainer components;

		public BaseSystemConfigControl()
		{
			this.InitializeComponent();
			this.InitControl();
			this.InitEvent();
		}

		private void InitControl()
		{
		}

		private void InitEvent()
		{
		}

		protected virtual void SetControlTextBoxsStyle(CommonPanel control)
		{
			control.MouseEnterCursorChnange = false;
			control.BackColor = base.Theme.GetResToColor("theme_common_operation_control_bgcolor");
			control.ForeColor = base.Theme.GetResToColor("theme_common_operation_control_font_color");
			// Only direct children are styled; text boxes nested deeper stay unchanged.
			for (int i = 0; i < control.Controls.Count; i++)
			{
				TextBoxEx textBoxEx = control.Controls[i] as TextBoxEx;
				if (textBoxEx == null)
				{
					continue;
				}
				// Children copy the panel colors set above, so those assignments must come first.
				textBoxEx.BackColor = control.BackColor;
				textBoxEx.ForeColor = control.ForeColor;
				textBoxEx.InputTextColor = control.ForeColor;
			}
		}

		public virtual bool SaveConfig()
		{
			return true;
		}

		protected override void Dispose(bool disposing)
		{
			// components stays null here because InitializeComponent never creates it.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			base.SuspendLayout();
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Name = "BaseSystemConfigControl";
			base.Size = new System.Drawing.Size(822, 580);
			base.ResumeLayout(false);
		}
	}
}
