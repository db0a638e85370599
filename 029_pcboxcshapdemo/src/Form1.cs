/*
 * Runs a small Windows Forms front end for a weighing device, driven through the native
 * uDefine.pcbox calls. Weight data comes in three ways: the Get weight button, timer polling while
 * Active Get is checked, and a native callback registered at load. Each path fills the shared
 * fields NetWeight through WeiOver, and showgetdata then draws those fields into the text boxes
 * and check boxes. Every change to the net weight box is also written to a text file. On load the
 * form sets Chinese texts, registers the callback and opens the port through the same toggle
 * handler the button uses.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.ComponentModel;
using System.Drawing;

namespace pcboxcshapdemo
{
    public class Form1 : Form
    {
        /// <summary>
        /// Port state: 0 means closed and 1 means open. Only button1_Click changes it, and the
        /// manual read and the timer poll both check it first.
        /// </summary>
        private int haveopencomm;

        /// <summary>
        /// showgetdata treats these as thousandths of a kilogram and prints them with three
        /// decimals.
        /// </summary>
        private int NetWeight;
        private int TareWeight;
        private int IsStable;
        private int AtZero;
        private int AtTare;
        /// <summary>
        /// When this is 1, the net weight box shows "-----". It starts at 1, so dashes appear until
        /// a reading returns 1.
        /// </summary>
        private int WeiOver;

        /// <summary>
        /// Kept in a field so the delegate stays reachable while native code holds the function
        /// pointer made from it. A local delegate could be collected while that pointer is still in
        /// use.
        /// </summary>
        private GetWeightCallback weicallback;

        /// <summary>
        /// WS_EX_TOOLWINDOW和WS_EX_APPWINDOW 设置窗体不显示在任务栏
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle &= (~0x00040000); // turn off the WS_EX_APPWINDOW style bit
                cp.ExStyle |= 0x00000080; // make it a toolwindow
                return cp;
            }
        }

        /// <summary>
        /// The signature must match what the native side calls through the pointer given to
        /// pcbox_GetWeightCallback. The six ints map onto the fields above.
        /// </summary>
        public delegate void GetWeightCallback(int NetWeight, int TareWeight, int IsStable, int AtZero, int AtTare, int isOver);

        /// <summary>
        /// 数据存储路径
        /// </summary>
        private string _dataPath = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public Form1(string path)
        {
            if (!string.IsNullOrEmpty(path)) {
                // A non-empty path loses its last character, so "abc;" becomes "abc".
                _dataPath = path.Substring(0, path.Length - 1);
            }else {
                // A null or empty path falls back to WeightData.txt in the current directory.
                _dataPath = Environment.CurrentDirectory + "\\WeightData.txt";
            }

            InitializeComponent();
            haveopencomm = 0;
            NetWeight = 0;
            TareWeight = 0;
            IsStable = 0;
            AtZero = 0;
            AtTare = 0;
            WeiOver = 1;
            // Index 1 is COM2. Form1_Load selects it again.
            comboBox1.SelectedIndex = 1;

            // Attached after InitializeComponent because textBox1 only exists from that point.
            this.textBox1.TextChanged += TextBox1_TextChanged;

        }

        /// <summary>
        /// 每次data值改变触发，延迟0.1s后写一次重量值
        /// </summary>
        private async void TextBox1_TextChanged(object sender, EventArgs e)
        {
            // Each text change starts its own delayed write. The write uses whatever text the box
            // holds 100 ms later, so a burst of changes writes the latest text several times.
            await System.Threading.Tasks.Task.Delay(100);
            // Any exception from the write is discarded, so the display keeps running when the
            // file cannot be written.
            try {
                File.WriteAllText(_dataPath, textBox1.Text);
            }catch { }
            
        }

        /// <summary>
        /// Splits the value into whole kilograms and three gram digits. For example, -1234 gives kg
        /// 1 and g 234 (g1=2, g2=3, g3=4) and prints "-1.234 kg". The value 5 prints " 0.005 kg".
        /// The sign comes from NetWeight itself, so -500 still prints "-0.500 kg".
        /// </summary>
        void showgetdata()
        {
            int kg = NetWeight / 1000;
            if (kg < 0)  kg = 0 - kg;
            int g = NetWeight % 1000;
            if (g < 0) g = 0 - g;
            int g1 = g / 100;
            int g2 = g % 100;
            g2 = g2 / 10;
            int g3 = g % 10;

            if (WeiOver ==1)  textBox1.Text = "-----";
            else
            {
                // Each assignment to textBox1.Text raises TextChanged, so this line and the one
                // below each schedule a file write.
                textBox1.Text = NetWeight.ToString();
                if(NetWeight <0){
                    textBox1.Text = "-" + kg.ToString()+"."+g1.ToString()+g2.ToString()+g3.ToString()+" kg";
                }else{
                    textBox1.Text = " " + kg.ToString()+"."+g1.ToString()+g2.ToString()+g3.ToString()+" kg";
                }
            }

            // The tare line has no leading space and is drawn even when WeiOver is 1.
            kg = TareWeight / 1000;
            g = TareWeight % 1000;
            if (g < 0) g = 0 - g;
            g1 = g / 100;
            g2 = g % 100;
            g2 = g2 / 10;
            g3 = g % 10;

            textBox2.Text = kg.ToString() + "." + g1.ToString()+g2.ToString()+g3.ToString() + " kg";

            // Any positive flag value counts as set.
            if (IsStable > 0 ) ChksTable.Checked = true;
            else ChksTable.Checked = false;

            if (AtZero > 0 ) chkZero.Checked = true;
            else chkZero.Checked = false;
            if (AtTare > 0 ) ChkTare.Checked = true;
            else ChkTare.Checked = false;
        }

        /// <summary>
        /// 打开，关闭COM 事件处理
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (haveopencomm ==0)
            {
                // List index 0 maps to port 1, so COM2 passes 2. The baud text such as "9600" is
                // parsed to an int. A return of 1 means the port opened.
                if (uDefine.pcbox.pcbox_OpenComm(comboBox1.SelectedIndex + 1, int.Parse(CboxBaundRate.Text))==1)
                {
                    listBox1.Items.Add("open comm ok");
                    haveopencomm =1;
                    btnOpenCom.Text = ResourceCulture.GetString("CloseCom");
                }else
                {
                    listBox1.Items.Add("open comm error");
                    haveopencomm = 0;
                }

            }else
            {
                // Closing does not check a result. The state is reset and the button text switches
                // back either way.
                uDefine.pcbox.pcbox_CloseComm();
                haveopencomm = 0;
                btnOpenCom.Text = ResourceCulture.GetString("OpenCOM");
            }
        }

        /// <summary>
        /// 主动获取重量，一次获取一次数据
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (haveopencomm == 1)
            {
                // The native call writes its results straight into the fields through ref. A
                // return of 1 is a normal reading, 3 is shown as dashes, and anything else is only
                // logged.
                int ret = uDefine.pcbox.pcbox_GetWeight(ref NetWeight, ref TareWeight, ref IsStable, ref AtZero, ref AtTare);
                if (ret == 1)
                {
                    WeiOver = 0;
                    showgetdata();
                }else if (ret==3)
                {
                    WeiOver = 1;
                    showgetdata();
                }else
                {
                    listBox1.Items.Add("get weight fail");
                }
                
            }else listBox1.Items.Add("please Open com First");
        }

        /// <summary>
        /// 设置多语言
        /// </summary>
        private void SetResourceCulture()
        {

            if (haveopencomm == 1) btnOpenCom.Text = ResourceCulture.GetString("CloseCom");
            else btnOpenCom.Text = ResourceCulture.GetString("OpenCOM");
            btnGetWeight.Text = ResourceCulture.GetString("Getweight");
            btnZero.Text = ResourceCulture.GetString("ClearZero");
            btnTare.Text = ResourceCulture.GetString("Tare");
            lblBaudRate.Text = ResourceCulture.GetString("BaundRate");
            lblNetWeight.Text = ResourceCulture.GetString("Netweight");
            lblTare.Text = ResourceCulture.GetString("Tareweight");

            btnRestWeight.Text = ResourceCulture.GetString("ResetWeigt");
            ChksTable.Text = ResourceCulture.GetString("stable");
            chkZero.Text = ResourceCulture.GetString("Zeropoint");
            ChkTare.Text = ResourceCulture.GetString("Tare");
            btnStrartSend.Text = ResourceCulture.GetString("Startsending");
            btnStopSend.Text = ResourceCulture.GetString("Stopsending");
            chkActiveGet.Text = ResourceCulture.GetString("ActiveGet");
            // This later assignment wins, so the button shows the Netweight string rather than
            // Getweight.
            btnGetWeight.Text = ResourceCulture.GetString("Netweight");

            lblLanguage.Text = ResourceCulture.GetString("Language");
            lblCom.Text = ResourceCulture.GetString("com");

            // Rebuilding the list clears the selection, so the index is set again from the current
            // culture. Index 0 is Chinese and index 1 is English.
            CboxLanguage.Items.Clear();
            CboxLanguage.Items.Add(ResourceCulture.GetString("Chinese"));
            CboxLanguage.Items.Add(ResourceCulture.GetString("English"));
            if (ResourceCulture.IsChinese()) CboxLanguage.SelectedIndex = 0;
            else CboxLanguage.SelectedIndex = 1;

        }


        /// <summary>
        /// 启动的时候自动打开COM口
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Startup always begins in Chinese, whatever the system culture is.
            ResourceCulture.SetCurrentCulture("zh-CN");
            SetResourceCulture();

            comboBox1.SelectedIndex = 1;
            // Index 1 selects 19200.
            CboxBaundRate.SelectedIndex = 1;

            weicallback = new GetWeightCallback(GetWeightFun);
            IntPtr GetWeightIntPtr = Marshal.GetFunctionPointerForDelegate(weicallback);
            // From here on, the native side can call GetWeightFun until a zero pointer replaces
            // it.
            uDefine.pcbox.pcbox_GetWeightCallback(GetWeightIntPtr);

            // Opens the port at startup using the selections made above. A failure is only logged.
            button1_Click(null, null);

        }

        /// <summary>
        /// 定时器扫描
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer sets no Interval, so the Windows Forms default applies.
            if (haveopencomm == 1 && chkActiveGet.Checked)
            {
                int ret = uDefine.pcbox.pcbox_GetWeight(ref NetWeight, ref TareWeight, ref IsStable, ref AtZero, ref AtTare);
                if (ret == 1 ) WeiOver = 0;
                if (ret == 3 ) WeiOver = 1;
                // Returns 1 and 3 set WeiOver. Any other positive return redraws with the previous
                // WeiOver, and zero or a negative return leaves the display as it is.
                if(ret > 0)
                {
                    showgetdata();
                }
            }
        }

        /// <summary>
        /// 主动获取复选框 事件处理
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            
            // Polling and the callback are used one at a time. Checking the box starts the timer
            // and passes a zero pointer to the callback registration; unchecking stops the timer
            // and registers the callback again.
            if(chkActiveGet.Checked == true)
            {
                timer1.Enabled = true;

                IntPtr GetWeightIntPtr = new IntPtr(0);
                uDefine.pcbox.pcbox_GetWeightCallback(GetWeightIntPtr);
            }else
            {
                timer1.Enabled = false;

                IntPtr GetWeightIntPtr = Marshal.GetFunctionPointerForDelegate(weicallback);
                uDefine.pcbox.pcbox_GetWeightCallback(GetWeightIntPtr);
            }
        }

        /// <summary>
        /// 去皮重
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            uDefine.pcbox.pcbox_tare();
            listBox1.Items.Add("send tare command");
        }

        /// <summary>
        /// 开始持续发送数据
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Sent without checking the port state and without a log entry, as is stopping below.
            uDefine.pcbox.pcbox_SendStart();
        }

        /// <summary>
        /// 停止持续发送数据
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            uDefine.pcbox.pcbox_SendEnd();
        }

        /// <summary>
        /// combox多语言切换事件
        /// </summary>
        private void CboxLanguage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The index order matches the items added in SetResourceCulture.
            if (CboxLanguage.SelectedIndex == 0) ResourceCulture.SetCurrentCulture("zh-CN");
	        else ResourceCulture.SetCurrentCulture("en-US");
	        SetResourceCulture();
        }

        /// <summary>
        /// 发送清零
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            uDefine.pcbox.pcbox_zero();
            listBox1.Items.Add("send zero command");
        }

        /// <summary>
        /// 发送复位
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            uDefine.pcbox.pcbox_reset();
            listBox1.Items.Add("send reset command");
        }

        private void GetWeightFun2(int NetWeight, int TareWeight, int IsStable, int AtZero, int AtTare, int isOver)
        {
        }

        /// <summary>
        /// 回调函数，此处显示而已
        /// </summary>
        private void GetWeightFun(int NetWeight, int TareWeight, int IsStable, int AtZero, int AtTare, int isOver)
        {
            // Copies every reported value into the shared fields, including isOver into WeiOver,
            // and then draws them.
            this.NetWeight = NetWeight;
            this.TareWeight = TareWeight;
            this.IsStable = IsStable;
            this.AtZero = AtZero;
            this.AtTare = AtTare;
            this.WeiOver = isOver;
            showgetdata();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so this also releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the buttons to handlers button1_Click through
        /// button7_Click. It also starts the form minimized; together with the CreateParams style
        /// bits, this keeps the window out of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOpenCom = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnGetWeight = new System.Windows.Forms.Button();
            this.lblNetWeight = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ChksTable = new System.Windows.Forms.CheckBox();
            this.chkZero = new System.Windows.Forms.CheckBox();
            this.ChkTare = new System.Windows.Forms.CheckBox();
            this.lblTare = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnTare = new System.Windows.Forms.Button();
            this.btnZero = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btnRestWeight = new System.Windows.Forms.Button();
            this.CboxBaundRate = new System.Windows.Forms.ComboBox();
            this.lblCom = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.btnStrartSend = new System.Windows.Forms.Button();
            this.btnStopSend = new System.Windows.Forms.Button();
            this.chkActiveGet = new System.Windows.Forms.CheckBox();
            this.CboxLanguage = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOpenCom
            // 
            this.btnOpenCom.Location = new System.Drawing.Point(55, 53);
            this.btnOpenCom.Name = "btnOpenCom";
            this.btnOpenCom.Size = new System.Drawing.Size(76, 26);
            this.btnOpenCom.TabIndex = 0;
            this.btnOpenCom.Text = "Open Com";
            this.btnOpenCom.UseVisualStyleBackColor = true;
            this.btnOpenCom.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(55, 321);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(356, 184);
            this.listBox1.TabIndex = 1;
            // 
            // btnGetWeight
            // 
            this.btnGetWeight.Location = new System.Drawing.Point(55, 105);
            this.btnGetWeight.Name = "btnGetWeight";
            this.btnGetWeight.Size = new System.Drawing.Size(76, 26);
            this.btnGetWeight.TabIndex = 2;
            this.btnGetWeight.Text = "Get weight";
            this.btnGetWeight.UseVisualStyleBackColor = true;
            this.btnGetWeight.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblNetWeight
            // 
            this.lblNetWeight.Location = new System.Drawing.Point(168, 135);
            this.lblNetWeight.Name = "lblNetWeight";
            this.lblNetWeight.Size = new System.Drawing.Size(98, 18);
            this.lblNetWeight.TabIndex = 3;
            this.lblNetWeight.Text = "net weight：";
            this.lblNetWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(272, 132);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(102, 21);
            this.textBox1.TabIndex = 4;
            // 
            // ChksTable
            // 
            this.ChksTable.AutoSize = true;
            this.ChksTable.Location = new System.Drawing.Point(419, 105);
            this.ChksTable.Name = "ChksTable";
            this.ChksTable.Size = new System.Drawing.Size(60, 16);
            this.ChksTable.TabIndex = 5;
            this.ChksTable.Text = "sTable";
            this.ChksTable.UseVisualStyleBackColor = true;
            // 
            // chkZero
            // 
            this.chkZero.AutoSize = true;
            this.chkZero.Location = new System.Drawing.Point(419, 142);
            this.chkZero.Name = "chkZero";
            this.chkZero.Size = new System.Drawing.Size(84, 16);
            this.chkZero.TabIndex = 6;
            this.chkZero.Text = "Zero point";
            this.chkZero.UseVisualStyleBackColor = true;
            // 
            // ChkTare
            // 
            this.ChkTare.AutoSize = true;
            this.ChkTare.Location = new System.Drawing.Point(419, 182);
            this.ChkTare.Name = "ChkTare";
            this.ChkTare.Size = new System.Drawing.Size(48, 16);
            this.ChkTare.TabIndex = 7;
            this.ChkTare.Text = "Tare";
            this.ChkTare.UseVisualStyleBackColor = true;
            // 
            // lblTare
            // 
            this.lblTare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTare.Location = new System.Drawing.Point(219, 174);
            this.lblTare.Name = "lblTare";
            this.lblTare.Size = new System.Drawing.Size(41, 12);
            this.lblTare.TabIndex = 9;
            this.lblTare.Text = "Tare weight：";
            this.lblTare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(272, 171);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(101, 21);
            this.textBox2.TabIndex = 10;
            // 
            // btnTare
            // 
            this.btnTare.Location = new System.Drawing.Point(55, 185);
            this.btnTare.Name = "btnTare";
            this.btnTare.Size = new System.Drawing.Size(76, 26);
            this.btnTare.TabIndex = 11;
            this.btnTare.Text = "Tare";
            this.btnTare.UseVisualStyleBackColor = true;
            this.btnTare.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnZero
            // 
            this.btnZero.Location = new System.Drawing.Point(55, 153);
            this.btnZero.Name = "btnZero";
            this.btnZero.Size = new System.Drawing.Size(76, 26);
            this.btnZero.TabIndex = 12;
            this.btnZero.Text = "Zero";
            this.btnZero.UseVisualStyleBackColor = true;
            this.btnZero.Click += new System.EventHandler(this.button4_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6"});
            this.comboBox1.Location = new System.Drawing.Point(272, 49);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(101, 20);
            this.comboBox1.TabIndex = 13;
            // 
            // btnRestWeight
            // 
            this.btnRestWeight.Location = new System.Drawing.Point(203, 198);
            this.btnRestWeight.Name = "btnRestWeight";
            this.btnRestWeight.Size = new System.Drawing.Size(177, 31);
            this.btnRestWeight.TabIndex = 14;
            this.btnRestWeight.Text = "Reset weighing module";
            this.btnRestWeight.UseVisualStyleBackColor = true;
            this.btnRestWeight.Click += new System.EventHandler(this.button5_Click);
            // 
            // CboxBaundRate
            // 
            this.CboxBaundRate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CboxBaundRate.DisplayMember = "2";
            this.CboxBaundRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboxBaundRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CboxBaundRate.FormattingEnabled = true;
            this.CboxBaundRate.Items.AddRange(new object[] {
            "9600",
            "19200"});
            this.CboxBaundRate.Location = new System.Drawing.Point(272, 82);
            this.CboxBaundRate.Name = "CboxBaundRate";
            this.CboxBaundRate.Size = new System.Drawing.Size(101, 22);
            this.CboxBaundRate.TabIndex = 15;
            // 
            // lblCom
            // 
            this.lblCom.Location = new System.Drawing.Point(219, 52);
            this.lblCom.Name = "lblCom";
            this.lblCom.Size = new System.Drawing.Size(47, 12);
            this.lblCom.TabIndex = 16;
            this.lblCom.Text = "Com:";
            this.lblCom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaudRate.Location = new System.Drawing.Point(206, 87);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(60, 12);
            this.lblBaudRate.TabIndex = 17;
            this.lblBaudRate.Text = "BaundRate:";
            this.lblBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnStrartSend
            // 
            this.btnStrartSend.Location = new System.Drawing.Point(55, 223);
            this.btnStrartSend.Name = "btnStrartSend";
            this.btnStrartSend.Size = new System.Drawing.Size(114, 36);
            this.btnStrartSend.TabIndex = 18;
            this.btnStrartSend.Text = "Start sending";
            this.btnStrartSend.UseVisualStyleBackColor = true;
            this.btnStrartSend.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnStopSend
            // 
            this.btnStopSend.Location = new System.Drawing.Point(55, 265);
            this.btnStopSend.Name = "btnStopSend";
            this.btnStopSend.Size = new System.Drawing.Size(114, 34);
            this.btnStopSend.TabIndex = 19;
            this.btnStopSend.Text = "Stop sending";
            this.btnStopSend.UseVisualStyleBackColor = true;
            this.btnStopSend.Click += new System.EventHandler(this.button7_Click);
            // 
            // chkActiveGet
            // 
            this.chkActiveGet.AutoSize = true;
            this.chkActiveGet.Location = new System.Drawing.Point(419, 76);
            this.chkActiveGet.Name = "chkActiveGet";
            this.chkActiveGet.Size = new System.Drawing.Size(84, 16);
            this.chkActiveGet.TabIndex = 8;
            this.chkActiveGet.TabStop = false;
            this.chkActiveGet.Text = "Active Get";
            this.chkActiveGet.UseVisualStyleBackColor = true;
            this.chkActiveGet.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // CboxLanguage
            // 
            this.CboxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboxLanguage.FormattingEnabled = true;
            this.CboxLanguage.Location = new System.Drawing.Point(253, 12);
            this.CboxLanguage.Name = "CboxLanguage";
            this.CboxLanguage.Size = new System.Drawing.Size(121, 20);
            this.CboxLanguage.TabIndex = 20;
            this.CboxLanguage.SelectionChangeCommitted += new System.EventHandler(this.CboxLanguage_SelectionChangeCommitted);
            // 
            // lblLanguage
            // 
            this.lblLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLanguage.Location = new System.Drawing.Point(194, 15);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(53, 12);
            this.lblLanguage.TabIndex = 21;
            this.lblLanguage.Text = "Language";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 551);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.CboxLanguage);
            this.Controls.Add(this.btnStopSend);
            this.Controls.Add(this.btnStrartSend);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.lblCom);
            this.Controls.Add(this.CboxBaundRate);
            this.Controls.Add(this.btnRestWeight);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.btnZero);
            this.Controls.Add(this.btnTare);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.lblTare);
            this.Controls.Add(this.chkActiveGet);
            this.Controls.Add(this.ChkTare);
            this.Controls.Add(this.chkZero);
            this.Controls.Add(this.ChksTable);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lblNetWeight);
            this.Controls.Add(this.btnGetWeight);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnOpenCom);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "容大_AURORA_S1_直连称重插件";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region UI1界面定义

        private Button btnOpenCom;
        private ListBox listBox1;
        private Button btnGetWeight;
        private Label lblNetWeight;
        /// <summary>
        /// Shows the net weight, and its text is what gets written to the data file.
        /// </summary>
        private TextBox textBox1;
        private CheckBox ChksTable;
        private CheckBox chkZero;
        private CheckBox ChkTare;
        private Label lblTare;
        private TextBox textBox2;
        private Button btnTare;
        private Button btnZero;
        private Timer timer1;
        /// <summary>
        /// Holds COM1 to COM6, and its index plus one is passed as the port number.
        /// </summary>
        private ComboBox comboBox1;
        private Button btnRestWeight;
        private Label lblBaudRate;
        private ComboBox CboxBaundRate;
        private Button btnStrartSend;
        private Button btnStopSend;
        private CheckBox chkActiveGet;
        private ComboBox CboxLanguage;
        private Label lblLanguage;
        private Label lblCom;
        #endregion
    }
}
