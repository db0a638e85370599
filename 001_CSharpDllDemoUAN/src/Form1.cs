/*
 * Shows a scale and receipt-printer test window whose net-weight label is kept current by a
 * background polling thread and copied to a text file. The constructor picks the file path, builds
 * the controls, then starts weightthread. That thread reads an SDK.Standard record every 100 ms
 * and hands its net_weight string to SetWeightText, which posts the update to the UI thread. Each
 * label change fires NETWEIGHT_TextChanged, which overwrites the file. Buttons call single SDK
 * functions for printing, cutting paper, the cash drawer, tare and zero, and OnClosing stops the
 * polling thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CSharpDllDemo_UAN
{
    public class Form1 : Form
    {
        /// <summary>
        /// Alignment codes for the third argument of PrintTextWithStyles; PRINTTEST_Click passes
        /// them as the literals 0 to 3.
        /// </summary>
        public const int LEFTALIGN = 0;

        public const int MIDALIGN = 1;

        public const int RIGHTALIGN = 2;

        public const int IDENTALIGN = 3;

        private System.Threading.Thread wtthread;

        /// <summary>
        /// Counts polling iterations; the constructor resets it to zero and weightthread adds one
        /// per loop.
        /// </summary>
        public static int runloop;

        private Button READWEIGHT;

        private Button PRINTTEST;

        private Button PRINTBITMAP;

        private Label label1;

        private Label NETWEIGHT;

        private Button CUTPAPER;

        private Button OPENCASHBOX;

        private Button ManualTare;

        private Button ClearTare;

        private Button Zero;

        private string _dataPath = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public Form1(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                // Drops the last character of the given path, so "D:\w.txt;" becomes "D:\w.txt"; a
                // one-character path becomes empty.
                _dataPath = path.Substring(0, path.Length - 1);
            }
            else
            {
                _dataPath = Environment.CurrentDirectory + @"\WeightData.txt";
            }
            runloop = 0;
            InitializeComponent();
            // The cross-thread check is turned off.
            CheckForIllegalCrossThreadCalls = false;
            // Started only after InitializeComponent because the thread writes NETWEIGHT;
            // SetWeightText drops readings taken before the window handle exists.
            wtthread = new System.Threading.Thread(weightthread);
            wtthread.Start(this);
            NETWEIGHT.TextChanged += NETWEIGHT_TextChanged;
        }

        private void NETWEIGHT_TextChanged(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(100);
            });
            try
            {
                // Each text change overwrites the whole file with the current reading; write
                // errors are swallowed so a locked file does not break the UI.
                System.IO.File.WriteAllText(_dataPath, NETWEIGHT.Text);
            }
            catch
            {
            }
        }
        private void READWEIGHT_Click(object sender, EventArgs e)
        {
            int standardSize = Marshal.SizeOf(typeof(SDK.Standard));
            IntPtr intPtr = Marshal.AllocHGlobal(standardSize + 1);
            MessageBox.Show("read weight test");
            int readResult = SDK.read_standard(intPtr);
            // The struct is unmarshalled even when the read fails; a -1 result then replaces its
            // net_weight with the marker string.
            SDK.Standard standard = (SDK.Standard)Marshal.PtrToStructure(intPtr, typeof(SDK.Standard));
            Marshal.FreeHGlobal(intPtr);
            NETWEIGHT.Text = standard.net_weight;
            if (readResult == -1)
            {
                NETWEIGHT.Text = "┗━┛";
            }
        }

        private void PRINTTEST_Click(object sender, EventArgs e)
        {
            MessageBox.Show("print test");
            SDK.PrintTextWithStyles("        示例超市居中       ", 28, 1, 0);
            SDK.PrintTextWithStyles("       天天新鲜 生活加分居中        ", 24, 1, 0);
            SDK.PrintTextWithStyles("      门店 示例门店居左             ", 24, 0, 0);
            SDK.PrintTextWithStyles("电话 0000-0000000居右               ", 24, 2, 0);
            // Third argument 3 is IDENTALIGN, and only this call passes a nonzero fourth argument;
            // the queued lines are sent by BeginPrint.
            SDK.PrintTextWithStyles("收银员 8702     收银台 00008702缩进", 24, 3, 5);
            SDK.BeginPrint(0);
        }

        private void PRINTBITMAP_Click(object sender, EventArgs e)
        {
            MessageBox.Show("print bitmap test0.bmp");
            SDK.PrintBitmapFile("test0.bmp", 0);
            SDK.BeginPrint(0);
        }

        private static void weightthread(object myform)
        {
            int standardSize = Marshal.SizeOf(typeof(SDK.Standard));
            // One buffer is allocated once and reused for every poll.
            IntPtr intPtr = Marshal.AllocHGlobal(standardSize + 1);
            while (true)
            {
                int readResult = SDK.read_standard(intPtr);
                SDK.Standard standard = (SDK.Standard)Marshal.PtrToStructure(intPtr, typeof(SDK.Standard));
                System.Threading.Thread.Sleep(100);
                runloop++;
                if (readResult == -1)
                {
                    ((Form1)myform).SetWeightText("┗━┛");
                    continue ;
                }
                ((Form1)myform).SetWeightText(standard.net_weight);
            }
        }

        private void SetWeightText(string text)
        {
            if (IsHandleCreated)
            {
                // BeginInvoke queues the assignment on the UI thread without blocking the polling
                // loop.
                BeginInvoke((MethodInvoker)delegate { NETWEIGHT.Text = text; });
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The polling loop has no exit and the thread is a foreground thread, so it must be
            // aborted here or it would keep the process alive.
            wtthread.Abort();
            base.OnClosing(e);
        }

        private void CUTPAPER_Click(object sender, EventArgs e)
        {
            SDK.CutPaper(0);
        }

        private void OPENCASHBOX_Click(object sender, EventArgs e)
        {
            SDK.OpenCashDrawerEx();
        }

        private void ManualTare_Click(object sender, EventArgs e)
        {
            IntPtr ptr = Marshal.AllocHGlobal(8);
            MessageBox.Show("ManualTare_Click");
            SDK.set_tare_bykey(ptr);
        }

        private void ClearTare_Click(object sender, EventArgs e)
        {
            IntPtr ptr = Marshal.AllocHGlobal(8);
            MessageBox.Show("ClearTare_Click");
            SDK.clear_tare(ptr);
        }

        private void Zero_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Zero_Click");
            SDK.zero_uan();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form starts minimized and hidden from the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            READWEIGHT = new System.Windows.Forms.Button();
            PRINTTEST = new System.Windows.Forms.Button();
            PRINTBITMAP = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            NETWEIGHT = new System.Windows.Forms.Label();
            CUTPAPER = new System.Windows.Forms.Button();
            OPENCASHBOX = new System.Windows.Forms.Button();
            ManualTare = new System.Windows.Forms.Button();
            ClearTare = new System.Windows.Forms.Button();
            Zero = new System.Windows.Forms.Button();
            SuspendLayout();
            READWEIGHT.Location = new System.Drawing.Point(43, 126);
            READWEIGHT.Name = "READWEIGHT";
            READWEIGHT.Size = new System.Drawing.Size(112, 23);
            READWEIGHT.TabIndex = 0;
            READWEIGHT.Text = "ReadWeight";
            READWEIGHT.UseVisualStyleBackColor = true;
            READWEIGHT.Click += new System.EventHandler(READWEIGHT_Click);
            PRINTTEST.Location = new System.Drawing.Point(43, 155);
            PRINTTEST.Name = "PRINTTEST";
            PRINTTEST.Size = new System.Drawing.Size(112, 23);
            PRINTTEST.TabIndex = 1;
            PRINTTEST.Text = "PrintTextTest";
            PRINTTEST.UseVisualStyleBackColor = true;
            PRINTTEST.Click += new System.EventHandler(PRINTTEST_Click);
            PRINTBITMAP.Location = new System.Drawing.Point(43, 184);
            PRINTBITMAP.Name = "PRINTBITMAP";
            PRINTBITMAP.Size = new System.Drawing.Size(112, 23);
            PRINTBITMAP.TabIndex = 2;
            PRINTBITMAP.Text = "PrintBitmap";
            PRINTBITMAP.UseVisualStyleBackColor = true;
            PRINTBITMAP.Click += new System.EventHandler(PRINTBITMAP_Click);
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("宋体", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            label1.Location = new System.Drawing.Point(30, 41);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(69, 20);
            label1.TabIndex = 3;
            label1.Text = "Weight";
            NETWEIGHT.AutoSize = true;
            NETWEIGHT.Font = new System.Drawing.Font("宋体", 15f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            NETWEIGHT.Location = new System.Drawing.Point(139, 41);
            NETWEIGHT.Name = "NETWEIGHT";
            NETWEIGHT.Size = new System.Drawing.Size(59, 20);
            NETWEIGHT.TabIndex = 4;
            NETWEIGHT.Text = "0.000";
            CUTPAPER.Location = new System.Drawing.Point(161, 126);
            CUTPAPER.Name = "CUTPAPER";
            CUTPAPER.Size = new System.Drawing.Size(75, 23);
            CUTPAPER.TabIndex = 5;
            CUTPAPER.Text = "CutPaper";
            CUTPAPER.UseVisualStyleBackColor = true;
            CUTPAPER.Click += new System.EventHandler(CUTPAPER_Click);
            OPENCASHBOX.Location = new System.Drawing.Point(161, 154);
            OPENCASHBOX.Name = "OPENCASHBOX";
            OPENCASHBOX.Size = new System.Drawing.Size(75, 23);
            OPENCASHBOX.TabIndex = 6;
            OPENCASHBOX.Text = "OpenBox";
            OPENCASHBOX.UseVisualStyleBackColor = true;
            OPENCASHBOX.Click += new System.EventHandler(OPENCASHBOX_Click);
            ManualTare.Location = new System.Drawing.Point(160, 183);
            ManualTare.Name = "ManualTare";
            ManualTare.Size = new System.Drawing.Size(75, 23);
            ManualTare.TabIndex = 7;
            ManualTare.Text = "手工去皮";
            ManualTare.UseVisualStyleBackColor = true;
            ManualTare.Click += new System.EventHandler(ManualTare_Click);
            ClearTare.Location = new System.Drawing.Point(241, 183);
            ClearTare.Name = "ClearTare";
            ClearTare.Size = new System.Drawing.Size(75, 23);
            ClearTare.TabIndex = 8;
            ClearTare.Text = "清皮";
            ClearTare.UseVisualStyleBackColor = true;
            ClearTare.Click += new System.EventHandler(ClearTare_Click);
            Zero.Location = new System.Drawing.Point(161, 224);
            Zero.Name = "Zero";
            Zero.Size = new System.Drawing.Size(75, 23);
            Zero.TabIndex = 9;
            Zero.Text = "清零";
            Zero.UseVisualStyleBackColor = true;
            Zero.Click += new System.EventHandler(Zero_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(363, 262);
            base.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            base.ShowInTaskbar = false;
            base.Controls.Add(Zero);
            base.Controls.Add(ClearTare);
            base.Controls.Add(ManualTare);
            base.Controls.Add(OPENCASHBOX);
            base.Controls.Add(CUTPAPER);
            base.Controls.Add(NETWEIGHT);
            base.Controls.Add(label1);
            base.Controls.Add(PRINTBITMAP);
            base.Controls.Add(PRINTTEST);
            base.Controls.Add(READWEIGHT);
            base.Name = "Form1";
            base.Text = "有安_ACS_UAPS_T称重插件";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
