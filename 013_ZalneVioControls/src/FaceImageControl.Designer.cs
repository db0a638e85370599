using ZalneVio.CommonEntitys;

namespace ZalneVio.Controls
{
    partial class FaceImageControl
    {
        private System.ComponentModel.IContainer components = null;

        private AForge.Controls.VideoSourcePlayer videoSourceControl;
        private System.Windows.Forms.PictureBox picFaceImage;
        private System.Windows.Forms.PictureBox picCurrentImage;
        private CommonPanel btnCollect;

        protected override void Dispose(bool disposing)
        {
            ShutCamera();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.videoSourceControl = new AForge.Controls.VideoSourcePlayer();
            this.btnCollect = new CommonPanel();
            this.picFaceImage = new System.Windows.Forms.PictureBox();
            this.picCurrentImage = new System.Windows.Forms.PictureBox();
            this.videoSourceControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrentImage)).BeginInit();
            this.SuspendLayout();
            // 
            // videoSourceControl
            // 
            this.videoSourceControl.Controls.Add(this.btnCollect);
            this.videoSourceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoSourceControl.Location = new System.Drawing.Point(0, 0);
            this.videoSourceControl.Margin = new System.Windows.Forms.Padding(2);
            this.videoSourceControl.Name = "videoSourceControl";
            this.videoSourceControl.Size = new System.Drawing.Size(385, 385);
            this.videoSourceControl.TabIndex = 1;
            this.videoSourceControl.Text = "videoSourcePlayer1";
            this.videoSourceControl.VideoSource = null;
            // 
            // btnCollect
            // 
            this.btnCollect.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnCollect.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnCollect.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCollect.AutoGTextPoint = true;
            this.btnCollect.AutoLayout = true;
            this.btnCollect.AutoLayoutSpace = 20;
            this.btnCollect.BackColor = System.Drawing.Color.Empty;
            this.btnCollect.BorderColor = System.Drawing.Color.Empty;
            this.btnCollect.BorderWidth = 0;
            this.btnCollect.GTextPoint = new System.Drawing.Point(11, 6);
            this.btnCollect.Icon = null;
            this.btnCollect.IconDrawType = IconDrawTypeEnum.None;
            this.btnCollect.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCollect.Location = new System.Drawing.Point(142, 357);
            this.btnCollect.MouseEnterBackColorChange = false;
            this.btnCollect.MouseEnterCursorChnange = true;
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.OtherText = null;
            this.btnCollect.OtherTextColor = System.Drawing.Color.Empty;
            this.btnCollect.Radius = 10;
            this.btnCollect.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnCollect.Size = new System.Drawing.Size(75, 25);
            this.btnCollect.TabIndex = 7;
            this.btnCollect.TextContent = "确认人脸";
            this.btnCollect.UseDefaultStyle = false;
            this.btnCollect.Visible = false;
            // 
            // picFaceImage
            // 
            this.picFaceImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picFaceImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picFaceImage.Location = new System.Drawing.Point(0, 0);
            this.picFaceImage.Margin = new System.Windows.Forms.Padding(2);
            this.picFaceImage.Name = "picFaceImage";
            this.picFaceImage.Size = new System.Drawing.Size(385, 385);
            this.picFaceImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFaceImage.TabIndex = 5;
            this.picFaceImage.TabStop = false;
            // 
            // picCurrentImage
            // 
            this.picCurrentImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCurrentImage.Location = new System.Drawing.Point(0, 0);
            this.picCurrentImage.Name = "picCurrentImage";
            this.picCurrentImage.Size = new System.Drawing.Size(385, 385);
            this.picCurrentImage.TabIndex = 6;
            this.picCurrentImage.TabStop = false;
            // 
            // FaceImageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.videoSourceControl);
            this.Controls.Add(this.picFaceImage);
            this.Controls.Add(this.picCurrentImage);
            this.Name = "FaceImageControl";
            this.Size = new System.Drawing.Size(385, 385);
            this.videoSourceControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFaceImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrentImage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
