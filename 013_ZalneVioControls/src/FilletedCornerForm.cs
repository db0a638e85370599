/*
 * Form with rounded corners. It enlarges itself once on its first load, paints a thick grey
 * rounded border on every paint, and clips the window to a rounded region when first shown.
 * Derived forms can set DynamicLayout to size the form from the primary screen, and can override
 * AdjustControlCoordinates to reposition children on each load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Controls
{
    public class FilletedCornerForm : BaseForm
    {
        private IContainer components;

        /// <summary>
        /// <c>DynamicLayout</c>
        /// </summary>
        protected bool DynamicLayout { get; set; } = false;
        
        /// <summary>
        /// Makes sure the size is adjusted only on the first Load.
        /// </summary>
        private bool _firstLoad = true;

        protected int _contentFormRadius = 16;
        protected int space = 8;
        
        public FilletedCornerForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
        }

        private void InitEvent()
        {
            Load += FilletedCornerForm_Load;
            Paint += FilletedCornerForm_Paint;
            Shown += FilletedCornerForm_Shown;
        }

        private void FilletedCornerForm_Load(object sender, EventArgs e)
        {
            if (_firstLoad)
            {
                // Adds the space margin to both dimensions, e.g. 800x450 becomes 808x458. With
                // DynamicLayout set, the size is instead the main screen less 160 in width and 112
                // in height.
                Size = new System.Drawing.Size(Width + space,  Height + space);
                if (DynamicLayout)
                {
                    Size = new Size(MainScreenSize.Width - 160,  MainScreenSize.Height - 112);
                }
                _firstLoad = false;
            }

            // Runs on every Load, after the size has been settled.
            AdjustControlCoordinates();
        }
        
        private void FilletedCornerForm_Paint(object sender, PaintEventArgs e)
        {
            var g = SetGraphicsQuality(e.Graphics);
            var size = new Size(Width, Height);
            var rect = new Rectangle(Point.Empty, size);

            // Strokes a 7-pixel grey pen along the rounded outline of the whole form, using corner
            // radius _contentFormRadius.
            g.DrawPath(new Pen(new SolidBrush(Color.FromArgb(152, 152, 152)), 7), rect.RoundPath(Padding.Empty,_contentFormRadius, RoundPathStyleEnum.AllCorner));
        }
        
        private void FilletedCornerForm_Shown(object sender, EventArgs e)
        {
            var rect = new Rectangle(Point.Empty, Size);

            // The clip region uses a radius 2 smaller than the painted border. It is set only
            // here, so it follows the size the form has when it is first shown.
            Region = new Region(rect.RoundPath(Padding.Empty, _contentFormRadius - 2, RoundPathStyleEnum.AllCorner));
        }

        protected virtual void AdjustControlCoordinates()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ClientSize = new Size(800, 450);
            Text = "FilletedCornerForm";
        }
    }
}
