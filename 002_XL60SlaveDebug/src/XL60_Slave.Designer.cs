namespace XL60_Slave_Debug
{
    partial class XL60_Slave
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Serial_GroupBox = new System.Windows.Forms.GroupBox();
            this.SerialpictBox = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uartBtn = new System.Windows.Forms.Button();
            this.parityBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.databitBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.stopbitBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.baudBox = new System.Windows.Forms.ComboBox();
            this.portBox = new System.Windows.Forms.ComboBox();
            this.DevIDgroupBox = new System.Windows.Forms.GroupBox();
            this.devTypeBox = new System.Windows.Forms.ComboBox();
            this.devType_WriteBtn = new System.Windows.Forms.Button();
            this.devInfo_ReadBtn = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.devAddrBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.versionBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.protocolBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.DI4_TimeBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.DI3_TimeBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.DI2_TimeBox = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.DI1_TimeBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.DO4_TimeBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.DO3_TimeBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.DO2_TimeBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.DO1_TimeBox = new System.Windows.Forms.TextBox();
            this.devInfo_WriteBtn = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.AI4_DownRangeBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.AI4_UpRangeBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.AI3_DownRangeBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.AI3_UpRangeBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AI2_DownRangeBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.AI2_UpRangeBox = new System.Windows.Forms.TextBox();
            this.devInfo2_ReadBtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.AI1_DownRangeBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.AI1_UpRangeBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.serialbaudBox = new System.Windows.Forms.TextBox();
            this.退出XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.搜索SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.功能ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.说明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devtabCtrl = new System.Windows.Forms.TabControl();
            this.am_tabPage = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.am_ai1_label = new System.Windows.Forms.Label();
            this.am_loopCheckBox = new System.Windows.Forms.CheckBox();
            this.am_ai1_Box = new System.Windows.Forms.TextBox();
            this.am_dataReadBtn = new System.Windows.Forms.Button();
            this.am_ai2_Box = new System.Windows.Forms.TextBox();
            this.am_ai4_label = new System.Windows.Forms.Label();
            this.am_ai2_label = new System.Windows.Forms.Label();
            this.am_ai4_Box = new System.Windows.Forms.TextBox();
            this.am_ai3_Box = new System.Windows.Forms.TextBox();
            this.am_ai3_label = new System.Windows.Forms.Label();
            this.am_groupBox = new System.Windows.Forms.GroupBox();
            this.am_adjustB3_Btn = new System.Windows.Forms.Button();
            this.am_adjustB4_Btn = new System.Windows.Forms.Button();
            this.am_adjust3_label = new System.Windows.Forms.Label();
            this.am_adjust3_Box = new System.Windows.Forms.TextBox();
            this.am_adjust4_Box = new System.Windows.Forms.TextBox();
            this.am_adjust4_label = new System.Windows.Forms.Label();
            this.am_adjustR3_Btn = new System.Windows.Forms.Button();
            this.am_adjustR4_Btn = new System.Windows.Forms.Button();
            this.am_adjustB1_Btn = new System.Windows.Forms.Button();
            this.am_adjustB2_Btn = new System.Windows.Forms.Button();
            this.am_adjust1_label = new System.Windows.Forms.Label();
            this.am_adjust1_Box = new System.Windows.Forms.TextBox();
            this.am_adjust2_Box = new System.Windows.Forms.TextBox();
            this.am_adjust2_label = new System.Windows.Forms.Label();
            this.am_adjustR1_Btn = new System.Windows.Forms.Button();
            this.am_adjustR2_Btn = new System.Windows.Forms.Button();
            this.dm_tabPage = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dm_do4_pictBox = new System.Windows.Forms.PictureBox();
            this.dm_do3_pictBox = new System.Windows.Forms.PictureBox();
            this.dm_do2_pictBox = new System.Windows.Forms.PictureBox();
            this.dm_do1_pictBox = new System.Windows.Forms.PictureBox();
            this.dm_loopCheckBox = new System.Windows.Forms.CheckBox();
            this.dm_dataReadBtn = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dm_do4_offBtn = new System.Windows.Forms.Button();
            this.dm_do4_onBtn = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.dm_do3_offBtn = new System.Windows.Forms.Button();
            this.dm_do3_onBtn = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dm_do2_offBtn = new System.Windows.Forms.Button();
            this.dm_do2_onBtn = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.dm_do1_offBtn = new System.Windows.Forms.Button();
            this.dm_do1_onBtn = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dm_di4_pictBox = new System.Windows.Forms.PictureBox();
            this.dm_di3_pictBox = new System.Windows.Forms.PictureBox();
            this.dm_di2_pictBox = new System.Windows.Forms.PictureBox();
            this.dm_di1_pictBox = new System.Windows.Forms.PictureBox();
            this.cm_tabPage = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cm_di1_pictBox = new System.Windows.Forms.PictureBox();
            this.cm_di2_pictBox = new System.Windows.Forms.PictureBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cm_do1_pictBox = new System.Windows.Forms.PictureBox();
            this.cm_do2_offBtn = new System.Windows.Forms.Button();
            this.cm_do2_pictBox = new System.Windows.Forms.PictureBox();
            this.cm_do2_onBtn = new System.Windows.Forms.Button();
            this.cm_do1_onBtn = new System.Windows.Forms.Button();
            this.cm_do1_offBtn = new System.Windows.Forms.Button();
            this.cm_loopCheckBox = new System.Windows.Forms.CheckBox();
            this.cm_dataReadBtn = new System.Windows.Forms.Button();
            this.cm_ai1_label = new System.Windows.Forms.Label();
            this.cm_ai1_Box = new System.Windows.Forms.TextBox();
            this.cm_ai2_Box = new System.Windows.Forms.TextBox();
            this.cm_ai2_label = new System.Windows.Forms.Label();
            this.cm_groupBox = new System.Windows.Forms.GroupBox();
            this.cm_adjustB1_Btn = new System.Windows.Forms.Button();
            this.cm_adjustB2_Btn = new System.Windows.Forms.Button();
            this.cm_adjust1_label = new System.Windows.Forms.Label();
            this.cm_adjust1_Box = new System.Windows.Forms.TextBox();
            this.cm_adjust2_Box = new System.Windows.Forms.TextBox();
            this.cm_adjust2_label = new System.Windows.Forms.Label();
            this.cm_adjustR1_Btn = new System.Windows.Forms.Button();
            this.cm_adjustR2_Btn = new System.Windows.Forms.Button();
            this.ao_tabPage = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.am_ao2_Btn = new System.Windows.Forms.Button();
            this.am_ao3_Btn = new System.Windows.Forms.Button();
            this.am_ao4_Btn = new System.Windows.Forms.Button();
            this.am_ao1_Btn = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.am_ao4_Box = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.am_ao3_Box = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.am_ao2_Box = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.am_ao1_Box = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.temAdjust_ReadBtn = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.Adjust_R4Box = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Adjust_R3Box = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Adjust_R2Box = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Adjust_R1Box = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.Adjust_B4Box = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.Adjust_B3Box = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.Adjust_B2Box = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.Adjust_B1Box = new System.Windows.Forms.TextBox();
            this.statusPictBox = new System.Windows.Forms.PictureBox();
            this.Serial_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerialpictBox)).BeginInit();
            this.DevIDgroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.devtabCtrl.SuspendLayout();
            this.am_tabPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.am_groupBox.SuspendLayout();
            this.dm_tabPage.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dm_do4_pictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_do3_pictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_do2_pictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_do1_pictBox)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dm_di4_pictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_di3_pictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_di2_pictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_di1_pictBox)).BeginInit();
            this.cm_tabPage.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_di1_pictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_di2_pictBox)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_do1_pictBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_do2_pictBox)).BeginInit();
            this.cm_groupBox.SuspendLayout();
            this.ao_tabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictBox)).BeginInit();
            this.SuspendLayout();
            // 
            // Serial_GroupBox
            // 
            this.Serial_GroupBox.Controls.Add(this.SerialpictBox);
            this.Serial_GroupBox.Controls.Add(this.label4);
            this.Serial_GroupBox.Controls.Add(this.label5);
            this.Serial_GroupBox.Controls.Add(this.uartBtn);
            this.Serial_GroupBox.Controls.Add(this.parityBox);
            this.Serial_GroupBox.Controls.Add(this.label3);
            this.Serial_GroupBox.Controls.Add(this.databitBox);
            this.Serial_GroupBox.Controls.Add(this.label2);
            this.Serial_GroupBox.Controls.Add(this.stopbitBox);
            this.Serial_GroupBox.Controls.Add(this.label1);
            this.Serial_GroupBox.Controls.Add(this.baudBox);
            this.Serial_GroupBox.Controls.Add(this.portBox);
            this.Serial_GroupBox.Location = new System.Drawing.Point(12, 33);
            this.Serial_GroupBox.Name = "Serial_GroupBox";
            this.Serial_GroupBox.Size = new System.Drawing.Size(157, 179);
            this.Serial_GroupBox.TabIndex = 4;
            this.Serial_GroupBox.TabStop = false;
            this.Serial_GroupBox.Text = "串口";
            // 
            // SerialpictBox
            // 
            this.SerialpictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.SerialpictBox.Location = new System.Drawing.Point(15, 145);
            this.SerialpictBox.Name = "SerialpictBox";
            this.SerialpictBox.Size = new System.Drawing.Size(29, 30);
            this.SerialpictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.SerialpictBox.TabIndex = 0;
            this.SerialpictBox.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "检验位：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "数据位：";
            // 
            // uartBtn
            // 
            this.uartBtn.Location = new System.Drawing.Point(62, 150);
            this.uartBtn.Name = "uartBtn";
            this.uartBtn.Size = new System.Drawing.Size(82, 23);
            this.uartBtn.TabIndex = 3;
            this.uartBtn.Text = "打开";
            this.uartBtn.UseVisualStyleBackColor = true;
            this.uartBtn.Click += new System.EventHandler(this.uartBtn_Click);
            // 
            // parityBox
            // 
            this.parityBox.FormattingEnabled = true;
            this.parityBox.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.parityBox.Location = new System.Drawing.Point(62, 124);
            this.parityBox.Name = "parityBox";
            this.parityBox.Size = new System.Drawing.Size(82, 20);
            this.parityBox.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "停止位：";
            // 
            // databitBox
            // 
            this.databitBox.FormattingEnabled = true;
            this.databitBox.Items.AddRange(new object[] {
            "8",
            "7"});
            this.databitBox.Location = new System.Drawing.Point(62, 98);
            this.databitBox.Name = "databitBox";
            this.databitBox.Size = new System.Drawing.Size(82, 20);
            this.databitBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "波特率：";
            // 
            // stopbitBox
            // 
            this.stopbitBox.FormattingEnabled = true;
            this.stopbitBox.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.stopbitBox.Location = new System.Drawing.Point(62, 72);
            this.stopbitBox.Name = "stopbitBox";
            this.stopbitBox.Size = new System.Drawing.Size(82, 20);
            this.stopbitBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "端口号：";
            // 
            // baudBox
            // 
            this.baudBox.FormattingEnabled = true;
            this.baudBox.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "43000",
            "57600",
            "76800",
            "115200",
            "128000",
            "230400",
            "256000"});
            this.baudBox.Location = new System.Drawing.Point(62, 46);
            this.baudBox.Name = "baudBox";
            this.baudBox.Size = new System.Drawing.Size(82, 20);
            this.baudBox.TabIndex = 4;
            // 
            // portBox
            // 
            this.portBox.FormattingEnabled = true;
            this.portBox.Location = new System.Drawing.Point(62, 20);
            this.portBox.Name = "portBox";
            this.portBox.Size = new System.Drawing.Size(82, 20);
            this.portBox.TabIndex = 3;
            // 
            // DevIDgroupBox
            // 
            this.DevIDgroupBox.Controls.Add(this.devTypeBox);
            this.DevIDgroupBox.Controls.Add(this.devType_WriteBtn);
            this.DevIDgroupBox.Controls.Add(this.devInfo_ReadBtn);
            this.DevIDgroupBox.Controls.Add(this.label20);
            this.DevIDgroupBox.Controls.Add(this.devAddrBox);
            this.DevIDgroupBox.Controls.Add(this.label19);
            this.DevIDgroupBox.Controls.Add(this.versionBox);
            this.DevIDgroupBox.Controls.Add(this.label18);
            this.DevIDgroupBox.Location = new System.Drawing.Point(12, 234);
            this.DevIDgroupBox.Name = "DevIDgroupBox";
            this.DevIDgroupBox.Size = new System.Drawing.Size(157, 138);
            this.DevIDgroupBox.TabIndex = 28;
            this.DevIDgroupBox.TabStop = false;
            this.DevIDgroupBox.Text = "从设备信息1";
            // 
            // devTypeBox
            // 
            this.devTypeBox.FormattingEnabled = true;
            this.devTypeBox.Items.AddRange(new object[] {
            "",
            "AM:4~20ma输入",
            "AM:PT100",
            "AM:0~5V",
            "AM:热电偶",
            "DM",
            "CM:4~20ma输入",
            "CM:PT100",
            "CM:0~5V",
            "CM:热电偶",
            "AM:4~20ma输出",
            "CM:4~20ma输出"});
            this.devTypeBox.Location = new System.Drawing.Point(63, 19);
            this.devTypeBox.Name = "devTypeBox";
            this.devTypeBox.Size = new System.Drawing.Size(81, 20);
            this.devTypeBox.TabIndex = 56;
            // 
            // devType_WriteBtn
            // 
            this.devType_WriteBtn.Location = new System.Drawing.Point(12, 108);
            this.devType_WriteBtn.Name = "devType_WriteBtn";
            this.devType_WriteBtn.Size = new System.Drawing.Size(62, 23);
            this.devType_WriteBtn.TabIndex = 55;
            this.devType_WriteBtn.Text = "修改";
            this.devType_WriteBtn.UseVisualStyleBackColor = true;
            this.devType_WriteBtn.Click += new System.EventHandler(this.devType_WriteBtn_Click);
            // 
            // devInfo_ReadBtn
            // 
            this.devInfo_ReadBtn.Location = new System.Drawing.Point(80, 108);
            this.devInfo_ReadBtn.Name = "devInfo_ReadBtn";
            this.devInfo_ReadBtn.Size = new System.Drawing.Size(62, 23);
            this.devInfo_ReadBtn.TabIndex = 13;
            this.devInfo_ReadBtn.Text = "读取";
            this.devInfo_ReadBtn.UseVisualStyleBackColor = true;
            this.devInfo_ReadBtn.Click += new System.EventHandler(this.devInfo_ReadBtn_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 82);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 53;
            this.label20.Text = "设备地址";
            // 
            // devAddrBox
            // 
            this.devAddrBox.Location = new System.Drawing.Point(63, 78);
            this.devAddrBox.Name = "devAddrBox";
            this.devAddrBox.ReadOnly = true;
            this.devAddrBox.Size = new System.Drawing.Size(81, 21);
            this.devAddrBox.TabIndex = 54;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 51;
            this.label19.Text = "软件版本";
            // 
            // versionBox
            // 
            this.versionBox.Location = new System.Drawing.Point(63, 48);
            this.versionBox.Name = "versionBox";
            this.versionBox.ReadOnly = true;
            this.versionBox.Size = new System.Drawing.Size(81, 21);
            this.versionBox.TabIndex = 52;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 30;
            this.label18.Text = "设备类型";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.protocolBox);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.DI4_TimeBox);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.DI3_TimeBox);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.DI2_TimeBox);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.DI1_TimeBox);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.DO4_TimeBox);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.DO3_TimeBox);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.DO2_TimeBox);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.DO1_TimeBox);
            this.groupBox2.Controls.Add(this.devInfo_WriteBtn);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.AI4_DownRangeBox);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.AI4_UpRangeBox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.AI3_DownRangeBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.AI3_UpRangeBox);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.AI2_DownRangeBox);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.AI2_UpRangeBox);
            this.groupBox2.Controls.Add(this.devInfo2_ReadBtn);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.AI1_DownRangeBox);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.AI1_UpRangeBox);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.serialbaudBox);
            this.groupBox2.Location = new System.Drawing.Point(184, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 339);
            this.groupBox2.TabIndex = 55;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "从设备信息2";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(179, 264);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 90;
            this.label15.Text = "协议选择";
            // 
            // protocolBox
            // 
            this.protocolBox.Location = new System.Drawing.Point(259, 260);
            this.protocolBox.Name = "protocolBox";
            this.protocolBox.Size = new System.Drawing.Size(70, 21);
            this.protocolBox.TabIndex = 91;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(179, 233);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 12);
            this.label16.TabIndex = 88;
            this.label16.Text = "DI4消抖时间";
            // 
            // DI4_TimeBox
            // 
            this.DI4_TimeBox.Location = new System.Drawing.Point(259, 230);
            this.DI4_TimeBox.Name = "DI4_TimeBox";
            this.DI4_TimeBox.Size = new System.Drawing.Size(70, 21);
            this.DI4_TimeBox.TabIndex = 89;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(179, 204);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 12);
            this.label17.TabIndex = 86;
            this.label17.Text = "DI3消抖时间";
            // 
            // DI3_TimeBox
            // 
            this.DI3_TimeBox.Location = new System.Drawing.Point(259, 200);
            this.DI3_TimeBox.Name = "DI3_TimeBox";
            this.DI3_TimeBox.Size = new System.Drawing.Size(70, 21);
            this.DI3_TimeBox.TabIndex = 87;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(179, 175);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 12);
            this.label21.TabIndex = 84;
            this.label21.Text = "DI2消抖时间";
            // 
            // DI2_TimeBox
            // 
            this.DI2_TimeBox.Location = new System.Drawing.Point(259, 170);
            this.DI2_TimeBox.Name = "DI2_TimeBox";
            this.DI2_TimeBox.Size = new System.Drawing.Size(70, 21);
            this.DI2_TimeBox.TabIndex = 85;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(179, 144);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 12);
            this.label22.TabIndex = 82;
            this.label22.Text = "DI1消抖时间";
            // 
            // DI1_TimeBox
            // 
            this.DI1_TimeBox.Location = new System.Drawing.Point(259, 140);
            this.DI1_TimeBox.Name = "DI1_TimeBox";
            this.DI1_TimeBox.Size = new System.Drawing.Size(70, 21);
            this.DI1_TimeBox.TabIndex = 83;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(179, 115);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 12);
            this.label23.TabIndex = 80;
            this.label23.Text = "DO4脉冲时间";
            // 
            // DO4_TimeBox
            // 
            this.DO4_TimeBox.Location = new System.Drawing.Point(259, 110);
            this.DO4_TimeBox.Name = "DO4_TimeBox";
            this.DO4_TimeBox.Size = new System.Drawing.Size(70, 21);
            this.DO4_TimeBox.TabIndex = 81;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(179, 83);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 12);
            this.label24.TabIndex = 78;
            this.label24.Text = "DO3脉冲时间";
            // 
            // DO3_TimeBox
            // 
            this.DO3_TimeBox.Location = new System.Drawing.Point(259, 80);
            this.DO3_TimeBox.Name = "DO3_TimeBox";
            this.DO3_TimeBox.Size = new System.Drawing.Size(70, 21);
            this.DO3_TimeBox.TabIndex = 79;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(179, 52);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 12);
            this.label25.TabIndex = 76;
            this.label25.Text = "DO2脉冲时间";
            // 
            // DO2_TimeBox
            // 
            this.DO2_TimeBox.Location = new System.Drawing.Point(259, 50);
            this.DO2_TimeBox.Name = "DO2_TimeBox";
            this.DO2_TimeBox.Size = new System.Drawing.Size(70, 21);
            this.DO2_TimeBox.TabIndex = 77;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(179, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 12);
            this.label26.TabIndex = 74;
            this.label26.Text = "DO1脉冲时间";
            // 
            // DO1_TimeBox
            // 
            this.DO1_TimeBox.Location = new System.Drawing.Point(259, 20);
            this.DO1_TimeBox.Name = "DO1_TimeBox";
            this.DO1_TimeBox.Size = new System.Drawing.Size(70, 21);
            this.DO1_TimeBox.TabIndex = 75;
            // 
            // devInfo_WriteBtn
            // 
            this.devInfo_WriteBtn.Location = new System.Drawing.Point(75, 293);
            this.devInfo_WriteBtn.Name = "devInfo_WriteBtn";
            this.devInfo_WriteBtn.Size = new System.Drawing.Size(82, 37);
            this.devInfo_WriteBtn.TabIndex = 73;
            this.devInfo_WriteBtn.Text = "写入";
            this.devInfo_WriteBtn.UseVisualStyleBackColor = true;
            this.devInfo_WriteBtn.Click += new System.EventHandler(this.devInfo_WriteBtn_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 263);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 12);
            this.label12.TabIndex = 65;
            this.label12.Text = "AI4量程下限";
            // 
            // AI4_DownRangeBox
            // 
            this.AI4_DownRangeBox.Location = new System.Drawing.Point(85, 259);
            this.AI4_DownRangeBox.Name = "AI4_DownRangeBox";
            this.AI4_DownRangeBox.Size = new System.Drawing.Size(70, 21);
            this.AI4_DownRangeBox.TabIndex = 66;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 232);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(71, 12);
            this.label13.TabIndex = 63;
            this.label13.Text = "AI4量程上限";
            // 
            // AI4_UpRangeBox
            // 
            this.AI4_UpRangeBox.Location = new System.Drawing.Point(85, 229);
            this.AI4_UpRangeBox.Name = "AI4_UpRangeBox";
            this.AI4_UpRangeBox.Size = new System.Drawing.Size(70, 21);
            this.AI4_UpRangeBox.TabIndex = 64;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 203);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 61;
            this.label14.Text = "AI3量程下限";
            // 
            // AI3_DownRangeBox
            // 
            this.AI3_DownRangeBox.Location = new System.Drawing.Point(85, 199);
            this.AI3_DownRangeBox.Name = "AI3_DownRangeBox";
            this.AI3_DownRangeBox.Size = new System.Drawing.Size(70, 21);
            this.AI3_DownRangeBox.TabIndex = 62;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 174);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 59;
            this.label9.Text = "AI3量程上限";
            // 
            // AI3_UpRangeBox
            // 
            this.AI3_UpRangeBox.Location = new System.Drawing.Point(85, 169);
            this.AI3_UpRangeBox.Name = "AI3_UpRangeBox";
            this.AI3_UpRangeBox.Size = new System.Drawing.Size(70, 21);
            this.AI3_UpRangeBox.TabIndex = 60;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 57;
            this.label10.Text = "AI2量程下限";
            // 
            // AI2_DownRangeBox
            // 
            this.AI2_DownRangeBox.Location = new System.Drawing.Point(85, 139);
            this.AI2_DownRangeBox.Name = "AI2_DownRangeBox";
            this.AI2_DownRangeBox.Size = new System.Drawing.Size(70, 21);
            this.AI2_DownRangeBox.TabIndex = 58;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 55;
            this.label11.Text = "AI2量程上限";
            // 
            // AI2_UpRangeBox
            // 
            this.AI2_UpRangeBox.Location = new System.Drawing.Point(85, 109);
            this.AI2_UpRangeBox.Name = "AI2_UpRangeBox";
            this.AI2_UpRangeBox.Size = new System.Drawing.Size(70, 21);
            this.AI2_UpRangeBox.TabIndex = 56;
            // 
            // devInfo2_ReadBtn
            // 
            this.devInfo2_ReadBtn.Location = new System.Drawing.Point(217, 293);
            this.devInfo2_ReadBtn.Name = "devInfo2_ReadBtn";
            this.devInfo2_ReadBtn.Size = new System.Drawing.Size(82, 37);
            this.devInfo2_ReadBtn.TabIndex = 13;
            this.devInfo2_ReadBtn.Text = "读取";
            this.devInfo2_ReadBtn.UseVisualStyleBackColor = true;
            this.devInfo2_ReadBtn.Click += new System.EventHandler(this.devInfo2_ReadBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 53;
            this.label6.Text = "AI1量程下限";
            // 
            // AI1_DownRangeBox
            // 
            this.AI1_DownRangeBox.Location = new System.Drawing.Point(85, 79);
            this.AI1_DownRangeBox.Name = "AI1_DownRangeBox";
            this.AI1_DownRangeBox.Size = new System.Drawing.Size(70, 21);
            this.AI1_DownRangeBox.TabIndex = 54;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 51;
            this.label7.Text = "AI1量程上限";
            // 
            // AI1_UpRangeBox
            // 
            this.AI1_UpRangeBox.Location = new System.Drawing.Point(85, 49);
            this.AI1_UpRangeBox.Name = "AI1_UpRangeBox";
            this.AI1_UpRangeBox.Size = new System.Drawing.Size(70, 21);
            this.AI1_UpRangeBox.TabIndex = 52;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 30;
            this.label8.Text = "串口波特率";
            // 
            // serialbaudBox
            // 
            this.serialbaudBox.Location = new System.Drawing.Point(85, 19);
            this.serialbaudBox.Name = "serialbaudBox";
            this.serialbaudBox.Size = new System.Drawing.Size(70, 21);
            this.serialbaudBox.TabIndex = 50;
            // 
            // 退出XToolStripMenuItem
            // 
            this.退出XToolStripMenuItem.Name = "退出XToolStripMenuItem";
            this.退出XToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // 搜索SToolStripMenuItem
            // 
            this.搜索SToolStripMenuItem.Name = "搜索SToolStripMenuItem";
            this.搜索SToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(122, 6);
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.功能ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1015, 25);
            this.menuStrip1.TabIndex = 56;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 功能ToolStripMenuItem
            // 
            this.功能ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清空ToolStripMenuItem});
            this.功能ToolStripMenuItem.Name = "功能ToolStripMenuItem";
            this.功能ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.功能ToolStripMenuItem.Text = "功能";
            // 
            // 清空ToolStripMenuItem
            // 
            this.清空ToolStripMenuItem.Name = "清空ToolStripMenuItem";
            this.清空ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.清空ToolStripMenuItem.Text = "清空";
            this.清空ToolStripMenuItem.Click += new System.EventHandler(this.清空ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.说明ToolStripMenuItem});
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.关于ToolStripMenuItem.Text = "关于";
            // 
            // 说明ToolStripMenuItem
            // 
            this.说明ToolStripMenuItem.Name = "说明ToolStripMenuItem";
            this.说明ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.说明ToolStripMenuItem.Text = "说明";
            this.说明ToolStripMenuItem.Click += new System.EventHandler(this.说明ToolStripMenuItem_Click);
            // 
            // devtabCtrl
            // 
            this.devtabCtrl.Controls.Add(this.am_tabPage);
            this.devtabCtrl.Controls.Add(this.dm_tabPage);
            this.devtabCtrl.Controls.Add(this.cm_tabPage);
            this.devtabCtrl.Controls.Add(this.ao_tabPage);
            this.devtabCtrl.Location = new System.Drawing.Point(7, 16);
            this.devtabCtrl.Name = "devtabCtrl";
            this.devtabCtrl.SelectedIndex = 0;
            this.devtabCtrl.Size = new System.Drawing.Size(274, 316);
            this.devtabCtrl.TabIndex = 57;
            // 
            // am_tabPage
            // 
            this.am_tabPage.Controls.Add(this.groupBox5);
            this.am_tabPage.Controls.Add(this.am_groupBox);
            this.am_tabPage.Location = new System.Drawing.Point(4, 22);
            this.am_tabPage.Name = "am_tabPage";
            this.am_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.am_tabPage.Size = new System.Drawing.Size(266, 290);
            this.am_tabPage.TabIndex = 0;
            this.am_tabPage.Text = "AM";
            this.am_tabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.am_ai1_label);
            this.groupBox5.Controls.Add(this.am_loopCheckBox);
            this.groupBox5.Controls.Add(this.am_ai1_Box);
            this.groupBox5.Controls.Add(this.am_dataReadBtn);
            this.groupBox5.Controls.Add(this.am_ai2_Box);
            this.groupBox5.Controls.Add(this.am_ai4_label);
            this.groupBox5.Controls.Add(this.am_ai2_label);
            this.groupBox5.Controls.Add(this.am_ai4_Box);
            this.groupBox5.Controls.Add(this.am_ai3_Box);
            this.groupBox5.Controls.Add(this.am_ai3_label);
            this.groupBox5.Location = new System.Drawing.Point(6, 147);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(254, 137);
            this.groupBox5.TabIndex = 90;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "数据";
            // 
            // am_ai1_label
            // 
            this.am_ai1_label.AutoSize = true;
            this.am_ai1_label.Location = new System.Drawing.Point(6, 21);
            this.am_ai1_label.Name = "am_ai1_label";
            this.am_ai1_label.Size = new System.Drawing.Size(77, 12);
            this.am_ai1_label.TabIndex = 75;
            this.am_ai1_label.Text = "PT100温度值1";
            // 
            // am_loopCheckBox
            // 
            this.am_loopCheckBox.AutoSize = true;
            this.am_loopCheckBox.Location = new System.Drawing.Point(174, 79);
            this.am_loopCheckBox.Name = "am_loopCheckBox";
            this.am_loopCheckBox.Size = new System.Drawing.Size(72, 16);
            this.am_loopCheckBox.TabIndex = 88;
            this.am_loopCheckBox.Text = "循环读取";
            this.am_loopCheckBox.UseVisualStyleBackColor = true;
            // 
            // am_ai1_Box
            // 
            this.am_ai1_Box.Location = new System.Drawing.Point(87, 16);
            this.am_ai1_Box.Name = "am_ai1_Box";
            this.am_ai1_Box.ReadOnly = true;
            this.am_ai1_Box.Size = new System.Drawing.Size(81, 21);
            this.am_ai1_Box.TabIndex = 76;
            // 
            // am_dataReadBtn
            // 
            this.am_dataReadBtn.Location = new System.Drawing.Point(174, 104);
            this.am_dataReadBtn.Name = "am_dataReadBtn";
            this.am_dataReadBtn.Size = new System.Drawing.Size(72, 23);
            this.am_dataReadBtn.TabIndex = 87;
            this.am_dataReadBtn.Text = "读取";
            this.am_dataReadBtn.UseVisualStyleBackColor = true;
            this.am_dataReadBtn.Click += new System.EventHandler(this.am_dataReadBtn_Click);
            // 
            // am_ai2_Box
            // 
            this.am_ai2_Box.Location = new System.Drawing.Point(87, 46);
            this.am_ai2_Box.Name = "am_ai2_Box";
            this.am_ai2_Box.ReadOnly = true;
            this.am_ai2_Box.Size = new System.Drawing.Size(81, 21);
            this.am_ai2_Box.TabIndex = 78;
            // 
            // am_ai4_label
            // 
            this.am_ai4_label.AutoSize = true;
            this.am_ai4_label.Location = new System.Drawing.Point(6, 110);
            this.am_ai4_label.Name = "am_ai4_label";
            this.am_ai4_label.Size = new System.Drawing.Size(77, 12);
            this.am_ai4_label.TabIndex = 81;
            this.am_ai4_label.Text = "PT100温度值4";
            // 
            // am_ai2_label
            // 
            this.am_ai2_label.AutoSize = true;
            this.am_ai2_label.Location = new System.Drawing.Point(6, 50);
            this.am_ai2_label.Name = "am_ai2_label";
            this.am_ai2_label.Size = new System.Drawing.Size(77, 12);
            this.am_ai2_label.TabIndex = 77;
            this.am_ai2_label.Text = "PT100温度值2";
            // 
            // am_ai4_Box
            // 
            this.am_ai4_Box.Location = new System.Drawing.Point(87, 106);
            this.am_ai4_Box.Name = "am_ai4_Box";
            this.am_ai4_Box.ReadOnly = true;
            this.am_ai4_Box.Size = new System.Drawing.Size(81, 21);
            this.am_ai4_Box.TabIndex = 82;
            // 
            // am_ai3_Box
            // 
            this.am_ai3_Box.Location = new System.Drawing.Point(87, 76);
            this.am_ai3_Box.Name = "am_ai3_Box";
            this.am_ai3_Box.ReadOnly = true;
            this.am_ai3_Box.Size = new System.Drawing.Size(81, 21);
            this.am_ai3_Box.TabIndex = 80;
            // 
            // am_ai3_label
            // 
            this.am_ai3_label.AutoSize = true;
            this.am_ai3_label.Location = new System.Drawing.Point(6, 79);
            this.am_ai3_label.Name = "am_ai3_label";
            this.am_ai3_label.Size = new System.Drawing.Size(77, 12);
            this.am_ai3_label.TabIndex = 79;
            this.am_ai3_label.Text = "PT100温度值3";
            // 
            // am_groupBox
            // 
            this.am_groupBox.Controls.Add(this.am_adjustB3_Btn);
            this.am_groupBox.Controls.Add(this.am_adjustB4_Btn);
            this.am_groupBox.Controls.Add(this.am_adjust3_label);
            this.am_groupBox.Controls.Add(this.am_adjust3_Box);
            this.am_groupBox.Controls.Add(this.am_adjust4_Box);
            this.am_groupBox.Controls.Add(this.am_adjust4_label);
            this.am_groupBox.Controls.Add(this.am_adjustR3_Btn);
            this.am_groupBox.Controls.Add(this.am_adjustR4_Btn);
            this.am_groupBox.Controls.Add(this.am_adjustB1_Btn);
            this.am_groupBox.Controls.Add(this.am_adjustB2_Btn);
            this.am_groupBox.Controls.Add(this.am_adjust1_label);
            this.am_groupBox.Controls.Add(this.am_adjust1_Box);
            this.am_groupBox.Controls.Add(this.am_adjust2_Box);
            this.am_groupBox.Controls.Add(this.am_adjust2_label);
            this.am_groupBox.Controls.Add(this.am_adjustR1_Btn);
            this.am_groupBox.Controls.Add(this.am_adjustR2_Btn);
            this.am_groupBox.Location = new System.Drawing.Point(6, 6);
            this.am_groupBox.Name = "am_groupBox";
            this.am_groupBox.Size = new System.Drawing.Size(254, 135);
            this.am_groupBox.TabIndex = 89;
            this.am_groupBox.TabStop = false;
            this.am_groupBox.Text = "PT100";
            // 
            // am_adjustB3_Btn
            // 
            this.am_adjustB3_Btn.Location = new System.Drawing.Point(143, 75);
            this.am_adjustB3_Btn.Name = "am_adjustB3_Btn";
            this.am_adjustB3_Btn.Size = new System.Drawing.Size(50, 23);
            this.am_adjustB3_Btn.TabIndex = 113;
            this.am_adjustB3_Btn.Text = "倍数";
            this.am_adjustB3_Btn.UseVisualStyleBackColor = true;
            this.am_adjustB3_Btn.Click += new System.EventHandler(this.am_adjustB3_Btn_Click);
            // 
            // am_adjustB4_Btn
            // 
            this.am_adjustB4_Btn.Location = new System.Drawing.Point(143, 105);
            this.am_adjustB4_Btn.Name = "am_adjustB4_Btn";
            this.am_adjustB4_Btn.Size = new System.Drawing.Size(50, 23);
            this.am_adjustB4_Btn.TabIndex = 114;
            this.am_adjustB4_Btn.Text = "倍数";
            this.am_adjustB4_Btn.UseVisualStyleBackColor = true;
            this.am_adjustB4_Btn.Click += new System.EventHandler(this.am_adjustB4_Btn_Click);
            // 
            // am_adjust3_label
            // 
            this.am_adjust3_label.AutoSize = true;
            this.am_adjust3_label.Location = new System.Drawing.Point(7, 81);
            this.am_adjust3_label.Name = "am_adjust3_label";
            this.am_adjust3_label.Size = new System.Drawing.Size(65, 12);
            this.am_adjust3_label.TabIndex = 107;
            this.am_adjust3_label.Text = "第三路校准";
            // 
            // am_adjust3_Box
            // 
            this.am_adjust3_Box.Location = new System.Drawing.Point(88, 76);
            this.am_adjust3_Box.Name = "am_adjust3_Box";
            this.am_adjust3_Box.Size = new System.Drawing.Size(49, 21);
            this.am_adjust3_Box.TabIndex = 108;
            // 
            // am_adjust4_Box
            // 
            this.am_adjust4_Box.Location = new System.Drawing.Point(88, 106);
            this.am_adjust4_Box.Name = "am_adjust4_Box";
            this.am_adjust4_Box.Size = new System.Drawing.Size(49, 21);
            this.am_adjust4_Box.TabIndex = 110;
            // 
            // am_adjust4_label
            // 
            this.am_adjust4_label.AutoSize = true;
            this.am_adjust4_label.Location = new System.Drawing.Point(7, 110);
            this.am_adjust4_label.Name = "am_adjust4_label";
            this.am_adjust4_label.Size = new System.Drawing.Size(65, 12);
            this.am_adjust4_label.TabIndex = 109;
            this.am_adjust4_label.Text = "第四路校准";
            // 
            // am_adjustR3_Btn
            // 
            this.am_adjustR3_Btn.Location = new System.Drawing.Point(197, 75);
            this.am_adjustR3_Btn.Name = "am_adjustR3_Btn";
            this.am_adjustR3_Btn.Size = new System.Drawing.Size(50, 23);
            this.am_adjustR3_Btn.TabIndex = 111;
            this.am_adjustR3_Btn.Text = "线阻";
            this.am_adjustR3_Btn.UseVisualStyleBackColor = true;
            this.am_adjustR3_Btn.Click += new System.EventHandler(this.am_adjustR3_Btn_Click);
            // 
            // am_adjustR4_Btn
            // 
            this.am_adjustR4_Btn.Location = new System.Drawing.Point(197, 105);
            this.am_adjustR4_Btn.Name = "am_adjustR4_Btn";
            this.am_adjustR4_Btn.Size = new System.Drawing.Size(50, 23);
            this.am_adjustR4_Btn.TabIndex = 112;
            this.am_adjustR4_Btn.Text = "线阻";
            this.am_adjustR4_Btn.UseVisualStyleBackColor = true;
            this.am_adjustR4_Btn.Click += new System.EventHandler(this.am_adjustR4_Btn_Click);
            // 
            // am_adjustB1_Btn
            // 
            this.am_adjustB1_Btn.Location = new System.Drawing.Point(142, 16);
            this.am_adjustB1_Btn.Name = "am_adjustB1_Btn";
            this.am_adjustB1_Btn.Size = new System.Drawing.Size(50, 23);
            this.am_adjustB1_Btn.TabIndex = 105;
            this.am_adjustB1_Btn.Text = "倍数";
            this.am_adjustB1_Btn.UseVisualStyleBackColor = true;
            this.am_adjustB1_Btn.Click += new System.EventHandler(this.am_adjustB1_Btn_Click);
            // 
            // am_adjustB2_Btn
            // 
            this.am_adjustB2_Btn.Location = new System.Drawing.Point(142, 46);
            this.am_adjustB2_Btn.Name = "am_adjustB2_Btn";
            this.am_adjustB2_Btn.Size = new System.Drawing.Size(50, 23);
            this.am_adjustB2_Btn.TabIndex = 106;
            this.am_adjustB2_Btn.Text = "倍数";
            this.am_adjustB2_Btn.UseVisualStyleBackColor = true;
            this.am_adjustB2_Btn.Click += new System.EventHandler(this.am_adjustB2_Btn_Click);
            // 
            // am_adjust1_label
            // 
            this.am_adjust1_label.AutoSize = true;
            this.am_adjust1_label.Location = new System.Drawing.Point(6, 22);
            this.am_adjust1_label.Name = "am_adjust1_label";
            this.am_adjust1_label.Size = new System.Drawing.Size(65, 12);
            this.am_adjust1_label.TabIndex = 99;
            this.am_adjust1_label.Text = "第一路校准";
            // 
            // am_adjust1_Box
            // 
            this.am_adjust1_Box.Location = new System.Drawing.Point(87, 17);
            this.am_adjust1_Box.Name = "am_adjust1_Box";
            this.am_adjust1_Box.Size = new System.Drawing.Size(49, 21);
            this.am_adjust1_Box.TabIndex = 100;
            // 
            // am_adjust2_Box
            // 
            this.am_adjust2_Box.Location = new System.Drawing.Point(87, 47);
            this.am_adjust2_Box.Name = "am_adjust2_Box";
            this.am_adjust2_Box.Size = new System.Drawing.Size(49, 21);
            this.am_adjust2_Box.TabIndex = 102;
            // 
            // am_adjust2_label
            // 
            this.am_adjust2_label.AutoSize = true;
            this.am_adjust2_label.Location = new System.Drawing.Point(6, 51);
            this.am_adjust2_label.Name = "am_adjust2_label";
            this.am_adjust2_label.Size = new System.Drawing.Size(65, 12);
            this.am_adjust2_label.TabIndex = 101;
            this.am_adjust2_label.Text = "第二路校准";
            // 
            // am_adjustR1_Btn
            // 
            this.am_adjustR1_Btn.Location = new System.Drawing.Point(196, 16);
            this.am_adjustR1_Btn.Name = "am_adjustR1_Btn";
            this.am_adjustR1_Btn.Size = new System.Drawing.Size(50, 23);
            this.am_adjustR1_Btn.TabIndex = 103;
            this.am_adjustR1_Btn.Text = "线阻";
            this.am_adjustR1_Btn.UseVisualStyleBackColor = true;
            this.am_adjustR1_Btn.Click += new System.EventHandler(this.am_adjustR1_Btn_Click);
            // 
            // am_adjustR2_Btn
            // 
            this.am_adjustR2_Btn.Location = new System.Drawing.Point(196, 46);
            this.am_adjustR2_Btn.Name = "am_adjustR2_Btn";
            this.am_adjustR2_Btn.Size = new System.Drawing.Size(50, 23);
            this.am_adjustR2_Btn.TabIndex = 104;
            this.am_adjustR2_Btn.Text = "线阻";
            this.am_adjustR2_Btn.UseVisualStyleBackColor = true;
            this.am_adjustR2_Btn.Click += new System.EventHandler(this.am_adjustR2_Btn_Click);
            // 
            // dm_tabPage
            // 
            this.dm_tabPage.Controls.Add(this.groupBox7);
            this.dm_tabPage.Controls.Add(this.dm_loopCheckBox);
            this.dm_tabPage.Controls.Add(this.dm_dataReadBtn);
            this.dm_tabPage.Controls.Add(this.groupBox11);
            this.dm_tabPage.Controls.Add(this.groupBox10);
            this.dm_tabPage.Controls.Add(this.groupBox9);
            this.dm_tabPage.Controls.Add(this.groupBox8);
            this.dm_tabPage.Controls.Add(this.groupBox6);
            this.dm_tabPage.Location = new System.Drawing.Point(4, 22);
            this.dm_tabPage.Name = "dm_tabPage";
            this.dm_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dm_tabPage.Size = new System.Drawing.Size(266, 290);
            this.dm_tabPage.TabIndex = 1;
            this.dm_tabPage.Text = "DM";
            this.dm_tabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dm_do4_pictBox);
            this.groupBox7.Controls.Add(this.dm_do3_pictBox);
            this.groupBox7.Controls.Add(this.dm_do2_pictBox);
            this.groupBox7.Controls.Add(this.dm_do1_pictBox);
            this.groupBox7.Location = new System.Drawing.Point(9, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(162, 65);
            this.groupBox7.TabIndex = 103;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "DO";
            // 
            // dm_do4_pictBox
            // 
            this.dm_do4_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.dm_do4_pictBox.Location = new System.Drawing.Point(123, 20);
            this.dm_do4_pictBox.Name = "dm_do4_pictBox";
            this.dm_do4_pictBox.Size = new System.Drawing.Size(30, 30);
            this.dm_do4_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dm_do4_pictBox.TabIndex = 16;
            this.dm_do4_pictBox.TabStop = false;
            // 
            // dm_do3_pictBox
            // 
            this.dm_do3_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.dm_do3_pictBox.Location = new System.Drawing.Point(86, 20);
            this.dm_do3_pictBox.Name = "dm_do3_pictBox";
            this.dm_do3_pictBox.Size = new System.Drawing.Size(30, 30);
            this.dm_do3_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dm_do3_pictBox.TabIndex = 15;
            this.dm_do3_pictBox.TabStop = false;
            // 
            // dm_do2_pictBox
            // 
            this.dm_do2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.dm_do2_pictBox.Location = new System.Drawing.Point(48, 20);
            this.dm_do2_pictBox.Name = "dm_do2_pictBox";
            this.dm_do2_pictBox.Size = new System.Drawing.Size(30, 30);
            this.dm_do2_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dm_do2_pictBox.TabIndex = 14;
            this.dm_do2_pictBox.TabStop = false;
            // 
            // dm_do1_pictBox
            // 
            this.dm_do1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.dm_do1_pictBox.Location = new System.Drawing.Point(13, 20);
            this.dm_do1_pictBox.Name = "dm_do1_pictBox";
            this.dm_do1_pictBox.Size = new System.Drawing.Size(30, 30);
            this.dm_do1_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dm_do1_pictBox.TabIndex = 13;
            this.dm_do1_pictBox.TabStop = false;
            // 
            // dm_loopCheckBox
            // 
            this.dm_loopCheckBox.AutoSize = true;
            this.dm_loopCheckBox.Location = new System.Drawing.Point(181, 95);
            this.dm_loopCheckBox.Name = "dm_loopCheckBox";
            this.dm_loopCheckBox.Size = new System.Drawing.Size(72, 16);
            this.dm_loopCheckBox.TabIndex = 102;
            this.dm_loopCheckBox.Text = "循环读取";
            this.dm_loopCheckBox.UseVisualStyleBackColor = true;
            // 
            // dm_dataReadBtn
            // 
            this.dm_dataReadBtn.Location = new System.Drawing.Point(181, 120);
            this.dm_dataReadBtn.Name = "dm_dataReadBtn";
            this.dm_dataReadBtn.Size = new System.Drawing.Size(72, 23);
            this.dm_dataReadBtn.TabIndex = 101;
            this.dm_dataReadBtn.Text = "读取";
            this.dm_dataReadBtn.UseVisualStyleBackColor = true;
            this.dm_dataReadBtn.Click += new System.EventHandler(this.dm_dataReadBtn_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.dm_do4_offBtn);
            this.groupBox11.Controls.Add(this.dm_do4_onBtn);
            this.groupBox11.Location = new System.Drawing.Point(198, 161);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(57, 119);
            this.groupBox11.TabIndex = 99;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "DO4";
            // 
            // dm_do4_offBtn
            // 
            this.dm_do4_offBtn.Location = new System.Drawing.Point(6, 71);
            this.dm_do4_offBtn.Name = "dm_do4_offBtn";
            this.dm_do4_offBtn.Size = new System.Drawing.Size(45, 42);
            this.dm_do4_offBtn.TabIndex = 93;
            this.dm_do4_offBtn.Text = "关";
            this.dm_do4_offBtn.UseVisualStyleBackColor = true;
            this.dm_do4_offBtn.Click += new System.EventHandler(this.dm_do4_offBtn_Click);
            // 
            // dm_do4_onBtn
            // 
            this.dm_do4_onBtn.Location = new System.Drawing.Point(6, 19);
            this.dm_do4_onBtn.Name = "dm_do4_onBtn";
            this.dm_do4_onBtn.Size = new System.Drawing.Size(45, 42);
            this.dm_do4_onBtn.TabIndex = 92;
            this.dm_do4_onBtn.Text = "开";
            this.dm_do4_onBtn.UseVisualStyleBackColor = true;
            this.dm_do4_onBtn.Click += new System.EventHandler(this.dm_do4_onBtn_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.dm_do3_offBtn);
            this.groupBox10.Controls.Add(this.dm_do3_onBtn);
            this.groupBox10.Location = new System.Drawing.Point(135, 161);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(57, 119);
            this.groupBox10.TabIndex = 100;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "DO3";
            // 
            // dm_do3_offBtn
            // 
            this.dm_do3_offBtn.Location = new System.Drawing.Point(6, 71);
            this.dm_do3_offBtn.Name = "dm_do3_offBtn";
            this.dm_do3_offBtn.Size = new System.Drawing.Size(45, 42);
            this.dm_do3_offBtn.TabIndex = 93;
            this.dm_do3_offBtn.Text = "关";
            this.dm_do3_offBtn.UseVisualStyleBackColor = true;
            this.dm_do3_offBtn.Click += new System.EventHandler(this.dm_do3_offBtn_Click);
            // 
            // dm_do3_onBtn
            // 
            this.dm_do3_onBtn.Location = new System.Drawing.Point(6, 19);
            this.dm_do3_onBtn.Name = "dm_do3_onBtn";
            this.dm_do3_onBtn.Size = new System.Drawing.Size(45, 42);
            this.dm_do3_onBtn.TabIndex = 92;
            this.dm_do3_onBtn.Text = "开";
            this.dm_do3_onBtn.UseVisualStyleBackColor = true;
            this.dm_do3_onBtn.Click += new System.EventHandler(this.dm_do3_onBtn_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dm_do2_offBtn);
            this.groupBox9.Controls.Add(this.dm_do2_onBtn);
            this.groupBox9.Location = new System.Drawing.Point(72, 161);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(57, 119);
            this.groupBox9.TabIndex = 99;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "DO2";
            // 
            // dm_do2_offBtn
            // 
            this.dm_do2_offBtn.Location = new System.Drawing.Point(6, 71);
            this.dm_do2_offBtn.Name = "dm_do2_offBtn";
            this.dm_do2_offBtn.Size = new System.Drawing.Size(45, 42);
            this.dm_do2_offBtn.TabIndex = 93;
            this.dm_do2_offBtn.Text = "关";
            this.dm_do2_offBtn.UseVisualStyleBackColor = true;
            this.dm_do2_offBtn.Click += new System.EventHandler(this.dm_do2_offBtn_Click);
            // 
            // dm_do2_onBtn
            // 
            this.dm_do2_onBtn.Location = new System.Drawing.Point(6, 19);
            this.dm_do2_onBtn.Name = "dm_do2_onBtn";
            this.dm_do2_onBtn.Size = new System.Drawing.Size(45, 42);
            this.dm_do2_onBtn.TabIndex = 92;
            this.dm_do2_onBtn.Text = "开";
            this.dm_do2_onBtn.UseVisualStyleBackColor = true;
            this.dm_do2_onBtn.Click += new System.EventHandler(this.dm_do2_onBtn_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.dm_do1_offBtn);
            this.groupBox8.Controls.Add(this.dm_do1_onBtn);
            this.groupBox8.Location = new System.Drawing.Point(9, 161);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(57, 119);
            this.groupBox8.TabIndex = 98;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "DO1";
            // 
            // dm_do1_offBtn
            // 
            this.dm_do1_offBtn.Location = new System.Drawing.Point(6, 71);
            this.dm_do1_offBtn.Name = "dm_do1_offBtn";
            this.dm_do1_offBtn.Size = new System.Drawing.Size(45, 42);
            this.dm_do1_offBtn.TabIndex = 93;
            this.dm_do1_offBtn.Text = "关";
            this.dm_do1_offBtn.UseVisualStyleBackColor = true;
            this.dm_do1_offBtn.Click += new System.EventHandler(this.dm_do1_offBtn_Click);
            // 
            // dm_do1_onBtn
            // 
            this.dm_do1_onBtn.Location = new System.Drawing.Point(6, 19);
            this.dm_do1_onBtn.Name = "dm_do1_onBtn";
            this.dm_do1_onBtn.Size = new System.Drawing.Size(45, 42);
            this.dm_do1_onBtn.TabIndex = 92;
            this.dm_do1_onBtn.Text = "开";
            this.dm_do1_onBtn.UseVisualStyleBackColor = true;
            this.dm_do1_onBtn.Click += new System.EventHandler(this.dm_do1_onBtn_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dm_di4_pictBox);
            this.groupBox6.Controls.Add(this.dm_di3_pictBox);
            this.groupBox6.Controls.Add(this.dm_di2_pictBox);
            this.groupBox6.Controls.Add(this.dm_di1_pictBox);
            this.groupBox6.Location = new System.Drawing.Point(9, 80);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(162, 65);
            this.groupBox6.TabIndex = 96;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "DI";
            // 
            // dm_di4_pictBox
            // 
            this.dm_di4_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.dm_di4_pictBox.Location = new System.Drawing.Point(123, 20);
            this.dm_di4_pictBox.Name = "dm_di4_pictBox";
            this.dm_di4_pictBox.Size = new System.Drawing.Size(30, 30);
            this.dm_di4_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dm_di4_pictBox.TabIndex = 16;
            this.dm_di4_pictBox.TabStop = false;
            // 
            // dm_di3_pictBox
            // 
            this.dm_di3_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.dm_di3_pictBox.Location = new System.Drawing.Point(86, 20);
            this.dm_di3_pictBox.Name = "dm_di3_pictBox";
            this.dm_di3_pictBox.Size = new System.Drawing.Size(30, 30);
            this.dm_di3_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dm_di3_pictBox.TabIndex = 15;
            this.dm_di3_pictBox.TabStop = false;
            // 
            // dm_di2_pictBox
            // 
            this.dm_di2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.dm_di2_pictBox.Location = new System.Drawing.Point(49, 20);
            this.dm_di2_pictBox.Name = "dm_di2_pictBox";
            this.dm_di2_pictBox.Size = new System.Drawing.Size(30, 30);
            this.dm_di2_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dm_di2_pictBox.TabIndex = 14;
            this.dm_di2_pictBox.TabStop = false;
            // 
            // dm_di1_pictBox
            // 
            this.dm_di1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.dm_di1_pictBox.Location = new System.Drawing.Point(13, 20);
            this.dm_di1_pictBox.Name = "dm_di1_pictBox";
            this.dm_di1_pictBox.Size = new System.Drawing.Size(30, 30);
            this.dm_di1_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.dm_di1_pictBox.TabIndex = 13;
            this.dm_di1_pictBox.TabStop = false;
            // 
            // cm_tabPage
            // 
            this.cm_tabPage.Controls.Add(this.groupBox13);
            this.cm_tabPage.Controls.Add(this.cm_groupBox);
            this.cm_tabPage.Location = new System.Drawing.Point(4, 22);
            this.cm_tabPage.Name = "cm_tabPage";
            this.cm_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.cm_tabPage.Size = new System.Drawing.Size(266, 290);
            this.cm_tabPage.TabIndex = 2;
            this.cm_tabPage.Text = "CM";
            this.cm_tabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.groupBox4);
            this.groupBox13.Controls.Add(this.groupBox12);
            this.groupBox13.Controls.Add(this.cm_loopCheckBox);
            this.groupBox13.Controls.Add(this.cm_dataReadBtn);
            this.groupBox13.Controls.Add(this.cm_ai1_label);
            this.groupBox13.Controls.Add(this.cm_ai1_Box);
            this.groupBox13.Controls.Add(this.cm_ai2_Box);
            this.groupBox13.Controls.Add(this.cm_ai2_label);
            this.groupBox13.Location = new System.Drawing.Point(6, 89);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(254, 194);
            this.groupBox13.TabIndex = 104;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "数据";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cm_di1_pictBox);
            this.groupBox4.Controls.Add(this.cm_di2_pictBox);
            this.groupBox4.Location = new System.Drawing.Point(8, 74);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(95, 62);
            this.groupBox4.TabIndex = 107;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "DI";
            // 
            // cm_di1_pictBox
            // 
            this.cm_di1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.cm_di1_pictBox.Location = new System.Drawing.Point(6, 18);
            this.cm_di1_pictBox.Name = "cm_di1_pictBox";
            this.cm_di1_pictBox.Size = new System.Drawing.Size(38, 38);
            this.cm_di1_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.cm_di1_pictBox.TabIndex = 97;
            this.cm_di1_pictBox.TabStop = false;
            // 
            // cm_di2_pictBox
            // 
            this.cm_di2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.cm_di2_pictBox.Location = new System.Drawing.Point(50, 19);
            this.cm_di2_pictBox.Name = "cm_di2_pictBox";
            this.cm_di2_pictBox.Size = new System.Drawing.Size(38, 38);
            this.cm_di2_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.cm_di2_pictBox.TabIndex = 98;
            this.cm_di2_pictBox.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cm_do1_pictBox);
            this.groupBox12.Controls.Add(this.cm_do2_offBtn);
            this.groupBox12.Controls.Add(this.cm_do2_pictBox);
            this.groupBox12.Controls.Add(this.cm_do2_onBtn);
            this.groupBox12.Controls.Add(this.cm_do1_onBtn);
            this.groupBox12.Controls.Add(this.cm_do1_offBtn);
            this.groupBox12.Location = new System.Drawing.Point(141, 74);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(95, 114);
            this.groupBox12.TabIndex = 106;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "DO";
            // 
            // cm_do1_pictBox
            // 
            this.cm_do1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.cm_do1_pictBox.Location = new System.Drawing.Point(6, 18);
            this.cm_do1_pictBox.Name = "cm_do1_pictBox";
            this.cm_do1_pictBox.Size = new System.Drawing.Size(38, 38);
            this.cm_do1_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.cm_do1_pictBox.TabIndex = 97;
            this.cm_do1_pictBox.TabStop = false;
            // 
            // cm_do2_offBtn
            // 
            this.cm_do2_offBtn.Location = new System.Drawing.Point(49, 87);
            this.cm_do2_offBtn.Name = "cm_do2_offBtn";
            this.cm_do2_offBtn.Size = new System.Drawing.Size(42, 20);
            this.cm_do2_offBtn.TabIndex = 109;
            this.cm_do2_offBtn.Text = "关";
            this.cm_do2_offBtn.UseVisualStyleBackColor = true;
            this.cm_do2_offBtn.Click += new System.EventHandler(this.cm_do2_offBtn_Click);
            // 
            // cm_do2_pictBox
            // 
            this.cm_do2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            this.cm_do2_pictBox.Location = new System.Drawing.Point(50, 19);
            this.cm_do2_pictBox.Name = "cm_do2_pictBox";
            this.cm_do2_pictBox.Size = new System.Drawing.Size(38, 38);
            this.cm_do2_pictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.cm_do2_pictBox.TabIndex = 98;
            this.cm_do2_pictBox.TabStop = false;
            // 
            // cm_do2_onBtn
            // 
            this.cm_do2_onBtn.Location = new System.Drawing.Point(49, 63);
            this.cm_do2_onBtn.Name = "cm_do2_onBtn";
            this.cm_do2_onBtn.Size = new System.Drawing.Size(42, 20);
            this.cm_do2_onBtn.TabIndex = 108;
            this.cm_do2_onBtn.Text = "开";
            this.cm_do2_onBtn.UseVisualStyleBackColor = true;
            this.cm_do2_onBtn.Click += new System.EventHandler(this.cm_do2_onBtn_Click);
            // 
            // cm_do1_onBtn
            // 
            this.cm_do1_onBtn.Location = new System.Drawing.Point(4, 63);
            this.cm_do1_onBtn.Name = "cm_do1_onBtn";
            this.cm_do1_onBtn.Size = new System.Drawing.Size(42, 20);
            this.cm_do1_onBtn.TabIndex = 101;
            this.cm_do1_onBtn.Text = "开";
            this.cm_do1_onBtn.UseVisualStyleBackColor = true;
            this.cm_do1_onBtn.Click += new System.EventHandler(this.cm_do1_onBtn_Click);
            // 
            // cm_do1_offBtn
            // 
            this.cm_do1_offBtn.Location = new System.Drawing.Point(4, 87);
            this.cm_do1_offBtn.Name = "cm_do1_offBtn";
            this.cm_do1_offBtn.Size = new System.Drawing.Size(42, 20);
            this.cm_do1_offBtn.TabIndex = 107;
            this.cm_do1_offBtn.Text = "关";
            this.cm_do1_offBtn.UseVisualStyleBackColor = true;
            this.cm_do1_offBtn.Click += new System.EventHandler(this.cm_do1_offBtn_Click);
            // 
            // cm_loopCheckBox
            // 
            this.cm_loopCheckBox.AutoSize = true;
            this.cm_loopCheckBox.Location = new System.Drawing.Point(178, 18);
            this.cm_loopCheckBox.Name = "cm_loopCheckBox";
            this.cm_loopCheckBox.Size = new System.Drawing.Size(72, 16);
            this.cm_loopCheckBox.TabIndex = 104;
            this.cm_loopCheckBox.Text = "循环读取";
            this.cm_loopCheckBox.UseVisualStyleBackColor = true;
            // 
            // cm_dataReadBtn
            // 
            this.cm_dataReadBtn.Location = new System.Drawing.Point(178, 43);
            this.cm_dataReadBtn.Name = "cm_dataReadBtn";
            this.cm_dataReadBtn.Size = new System.Drawing.Size(72, 23);
            this.cm_dataReadBtn.TabIndex = 103;
            this.cm_dataReadBtn.Text = "读取";
            this.cm_dataReadBtn.UseVisualStyleBackColor = true;
            this.cm_dataReadBtn.Click += new System.EventHandler(this.cm_dataReadBtn_Click);
            // 
            // cm_ai1_label
            // 
            this.cm_ai1_label.AutoSize = true;
            this.cm_ai1_label.Location = new System.Drawing.Point(6, 19);
            this.cm_ai1_label.Name = "cm_ai1_label";
            this.cm_ai1_label.Size = new System.Drawing.Size(71, 12);
            this.cm_ai1_label.TabIndex = 91;
            this.cm_ai1_label.Text = "PT100温度值";
            // 
            // cm_ai1_Box
            // 
            this.cm_ai1_Box.Location = new System.Drawing.Point(87, 14);
            this.cm_ai1_Box.Name = "cm_ai1_Box";
            this.cm_ai1_Box.ReadOnly = true;
            this.cm_ai1_Box.Size = new System.Drawing.Size(81, 21);
            this.cm_ai1_Box.TabIndex = 92;
            // 
            // cm_ai2_Box
            // 
            this.cm_ai2_Box.Location = new System.Drawing.Point(87, 44);
            this.cm_ai2_Box.Name = "cm_ai2_Box";
            this.cm_ai2_Box.ReadOnly = true;
            this.cm_ai2_Box.Size = new System.Drawing.Size(81, 21);
            this.cm_ai2_Box.TabIndex = 94;
            // 
            // cm_ai2_label
            // 
            this.cm_ai2_label.AutoSize = true;
            this.cm_ai2_label.Location = new System.Drawing.Point(6, 48);
            this.cm_ai2_label.Name = "cm_ai2_label";
            this.cm_ai2_label.Size = new System.Drawing.Size(71, 12);
            this.cm_ai2_label.TabIndex = 93;
            this.cm_ai2_label.Text = "PT100温度值";
            // 
            // cm_groupBox
            // 
            this.cm_groupBox.Controls.Add(this.cm_adjustB1_Btn);
            this.cm_groupBox.Controls.Add(this.cm_adjustB2_Btn);
            this.cm_groupBox.Controls.Add(this.cm_adjust1_label);
            this.cm_groupBox.Controls.Add(this.cm_adjust1_Box);
            this.cm_groupBox.Controls.Add(this.cm_adjust2_Box);
            this.cm_groupBox.Controls.Add(this.cm_adjust2_label);
            this.cm_groupBox.Controls.Add(this.cm_adjustR1_Btn);
            this.cm_groupBox.Controls.Add(this.cm_adjustR2_Btn);
            this.cm_groupBox.Location = new System.Drawing.Point(6, 8);
            this.cm_groupBox.Name = "cm_groupBox";
            this.cm_groupBox.Size = new System.Drawing.Size(254, 75);
            this.cm_groupBox.TabIndex = 103;
            this.cm_groupBox.TabStop = false;
            this.cm_groupBox.Text = "PT100";
            // 
            // cm_adjustB1_Btn
            // 
            this.cm_adjustB1_Btn.Location = new System.Drawing.Point(142, 16);
            this.cm_adjustB1_Btn.Name = "cm_adjustB1_Btn";
            this.cm_adjustB1_Btn.Size = new System.Drawing.Size(50, 23);
            this.cm_adjustB1_Btn.TabIndex = 97;
            this.cm_adjustB1_Btn.Text = "倍数";
            this.cm_adjustB1_Btn.UseVisualStyleBackColor = true;
            this.cm_adjustB1_Btn.Click += new System.EventHandler(this.cm_adjustB1_Btn_Click);
            // 
            // cm_adjustB2_Btn
            // 
            this.cm_adjustB2_Btn.Location = new System.Drawing.Point(142, 46);
            this.cm_adjustB2_Btn.Name = "cm_adjustB2_Btn";
            this.cm_adjustB2_Btn.Size = new System.Drawing.Size(50, 23);
            this.cm_adjustB2_Btn.TabIndex = 98;
            this.cm_adjustB2_Btn.Text = "倍数";
            this.cm_adjustB2_Btn.UseVisualStyleBackColor = true;
            this.cm_adjustB2_Btn.Click += new System.EventHandler(this.cm_adjustB2_Btn_Click);
            // 
            // cm_adjust1_label
            // 
            this.cm_adjust1_label.AutoSize = true;
            this.cm_adjust1_label.Location = new System.Drawing.Point(6, 22);
            this.cm_adjust1_label.Name = "cm_adjust1_label";
            this.cm_adjust1_label.Size = new System.Drawing.Size(65, 12);
            this.cm_adjust1_label.TabIndex = 87;
            this.cm_adjust1_label.Text = "第一路校准";
            // 
            // cm_adjust1_Box
            // 
            this.cm_adjust1_Box.Location = new System.Drawing.Point(87, 17);
            this.cm_adjust1_Box.Name = "cm_adjust1_Box";
            this.cm_adjust1_Box.Size = new System.Drawing.Size(49, 21);
            this.cm_adjust1_Box.TabIndex = 88;
            // 
            // cm_adjust2_Box
            // 
            this.cm_adjust2_Box.Location = new System.Drawing.Point(87, 47);
            this.cm_adjust2_Box.Name = "cm_adjust2_Box";
            this.cm_adjust2_Box.Size = new System.Drawing.Size(49, 21);
            this.cm_adjust2_Box.TabIndex = 90;
            // 
            // cm_adjust2_label
            // 
            this.cm_adjust2_label.AutoSize = true;
            this.cm_adjust2_label.Location = new System.Drawing.Point(6, 51);
            this.cm_adjust2_label.Name = "cm_adjust2_label";
            this.cm_adjust2_label.Size = new System.Drawing.Size(65, 12);
            this.cm_adjust2_label.TabIndex = 89;
            this.cm_adjust2_label.Text = "第二路校准";
            // 
            // cm_adjustR1_Btn
            // 
            this.cm_adjustR1_Btn.Location = new System.Drawing.Point(196, 16);
            this.cm_adjustR1_Btn.Name = "cm_adjustR1_Btn";
            this.cm_adjustR1_Btn.Size = new System.Drawing.Size(50, 23);
            this.cm_adjustR1_Btn.TabIndex = 95;
            this.cm_adjustR1_Btn.Text = "线阻";
            this.cm_adjustR1_Btn.UseVisualStyleBackColor = true;
            this.cm_adjustR1_Btn.Click += new System.EventHandler(this.cm_adjustR1_Btn_Click);
            // 
            // cm_adjustR2_Btn
            // 
            this.cm_adjustR2_Btn.Location = new System.Drawing.Point(196, 46);
            this.cm_adjustR2_Btn.Name = "cm_adjustR2_Btn";
            this.cm_adjustR2_Btn.Size = new System.Drawing.Size(50, 23);
            this.cm_adjustR2_Btn.TabIndex = 96;
            this.cm_adjustR2_Btn.Text = "线阻";
            this.cm_adjustR2_Btn.UseVisualStyleBackColor = true;
            this.cm_adjustR2_Btn.Click += new System.EventHandler(this.cm_adjustR2_Btn_Click);
            // 
            // ao_tabPage
            // 
            this.ao_tabPage.Controls.Add(this.label40);
            this.ao_tabPage.Controls.Add(this.am_ao2_Btn);
            this.ao_tabPage.Controls.Add(this.am_ao3_Btn);
            this.ao_tabPage.Controls.Add(this.am_ao4_Btn);
            this.ao_tabPage.Controls.Add(this.am_ao1_Btn);
            this.ao_tabPage.Controls.Add(this.label36);
            this.ao_tabPage.Controls.Add(this.am_ao4_Box);
            this.ao_tabPage.Controls.Add(this.label37);
            this.ao_tabPage.Controls.Add(this.am_ao3_Box);
            this.ao_tabPage.Controls.Add(this.label38);
            this.ao_tabPage.Controls.Add(this.am_ao2_Box);
            this.ao_tabPage.Controls.Add(this.label39);
            this.ao_tabPage.Controls.Add(this.am_ao1_Box);
            this.ao_tabPage.Location = new System.Drawing.Point(4, 22);
            this.ao_tabPage.Name = "ao_tabPage";
            this.ao_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ao_tabPage.Size = new System.Drawing.Size(266, 290);
            this.ao_tabPage.TabIndex = 3;
            this.ao_tabPage.Text = "AO:4~20MA";
            this.ao_tabPage.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 145);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(71, 12);
            this.label40.TabIndex = 94;
            this.label40.Text = "注:临时添加";
            // 
            // am_ao2_Btn
            // 
            this.am_ao2_Btn.Location = new System.Drawing.Point(175, 44);
            this.am_ao2_Btn.Name = "am_ao2_Btn";
            this.am_ao2_Btn.Size = new System.Drawing.Size(63, 22);
            this.am_ao2_Btn.TabIndex = 93;
            this.am_ao2_Btn.Text = "写入";
            this.am_ao2_Btn.UseVisualStyleBackColor = true;
            this.am_ao2_Btn.Click += new System.EventHandler(this.am_ao2_Btn_Click);
            // 
            // am_ao3_Btn
            // 
            this.am_ao3_Btn.Location = new System.Drawing.Point(175, 74);
            this.am_ao3_Btn.Name = "am_ao3_Btn";
            this.am_ao3_Btn.Size = new System.Drawing.Size(63, 22);
            this.am_ao3_Btn.TabIndex = 92;
            this.am_ao3_Btn.Text = "写入";
            this.am_ao3_Btn.UseVisualStyleBackColor = true;
            this.am_ao3_Btn.Click += new System.EventHandler(this.am_ao3_Btn_Click);
            // 
            // am_ao4_Btn
            // 
            this.am_ao4_Btn.Location = new System.Drawing.Point(175, 102);
            this.am_ao4_Btn.Name = "am_ao4_Btn";
            this.am_ao4_Btn.Size = new System.Drawing.Size(63, 22);
            this.am_ao4_Btn.TabIndex = 91;
            this.am_ao4_Btn.Text = "写入";
            this.am_ao4_Btn.UseVisualStyleBackColor = true;
            this.am_ao4_Btn.Click += new System.EventHandler(this.am_ao4_Btn_Click);
            // 
            // am_ao1_Btn
            // 
            this.am_ao1_Btn.Location = new System.Drawing.Point(175, 13);
            this.am_ao1_Btn.Name = "am_ao1_Btn";
            this.am_ao1_Btn.Size = new System.Drawing.Size(63, 22);
            this.am_ao1_Btn.TabIndex = 90;
            this.am_ao1_Btn.Text = "写入";
            this.am_ao1_Btn.UseVisualStyleBackColor = true;
            this.am_ao1_Btn.Click += new System.EventHandler(this.am_ao1_Btn_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 109);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 12);
            this.label36.TabIndex = 88;
            this.label36.Text = "第四路4~20ma";
            // 
            // am_ao4_Box
            // 
            this.am_ao4_Box.Location = new System.Drawing.Point(90, 104);
            this.am_ao4_Box.Name = "am_ao4_Box";
            this.am_ao4_Box.Size = new System.Drawing.Size(70, 21);
            this.am_ao4_Box.TabIndex = 89;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 77);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(77, 12);
            this.label37.TabIndex = 86;
            this.label37.Text = "第三路4~20ma";
            // 
            // am_ao3_Box
            // 
            this.am_ao3_Box.Location = new System.Drawing.Point(90, 74);
            this.am_ao3_Box.Name = "am_ao3_Box";
            this.am_ao3_Box.Size = new System.Drawing.Size(70, 21);
            this.am_ao3_Box.TabIndex = 87;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 46);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 12);
            this.label38.TabIndex = 84;
            this.label38.Text = "第二路4~20ma";
            // 
            // am_ao2_Box
            // 
            this.am_ao2_Box.Location = new System.Drawing.Point(90, 44);
            this.am_ao2_Box.Name = "am_ao2_Box";
            this.am_ao2_Box.Size = new System.Drawing.Size(70, 21);
            this.am_ao2_Box.TabIndex = 85;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(77, 12);
            this.label39.TabIndex = 82;
            this.label39.Text = "第一路4~20ma";
            // 
            // am_ao1_Box
            // 
            this.am_ao1_Box.Location = new System.Drawing.Point(90, 14);
            this.am_ao1_Box.Name = "am_ao1_Box";
            this.am_ao1_Box.Size = new System.Drawing.Size(70, 21);
            this.am_ao1_Box.TabIndex = 83;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.devtabCtrl);
            this.groupBox3.Location = new System.Drawing.Point(716, 33);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 339);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设备数据";
            // 
            // timer1
            // 
            this.timer1.Interval = 5;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(877, 13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 16);
            this.label27.TabIndex = 60;
            this.label27.Text = " 通信状态:";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.temAdjust_ReadBtn);
            this.groupBox14.Controls.Add(this.label28);
            this.groupBox14.Controls.Add(this.Adjust_R4Box);
            this.groupBox14.Controls.Add(this.label29);
            this.groupBox14.Controls.Add(this.Adjust_R3Box);
            this.groupBox14.Controls.Add(this.label30);
            this.groupBox14.Controls.Add(this.Adjust_R2Box);
            this.groupBox14.Controls.Add(this.label31);
            this.groupBox14.Controls.Add(this.Adjust_R1Box);
            this.groupBox14.Controls.Add(this.label32);
            this.groupBox14.Controls.Add(this.Adjust_B4Box);
            this.groupBox14.Controls.Add(this.label33);
            this.groupBox14.Controls.Add(this.Adjust_B3Box);
            this.groupBox14.Controls.Add(this.label34);
            this.groupBox14.Controls.Add(this.Adjust_B2Box);
            this.groupBox14.Controls.Add(this.label35);
            this.groupBox14.Controls.Add(this.Adjust_B1Box);
            this.groupBox14.Location = new System.Drawing.Point(545, 34);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(154, 338);
            this.groupBox14.TabIndex = 61;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "PT100校准寄存器";
            // 
            // temAdjust_ReadBtn
            // 
            this.temAdjust_ReadBtn.Location = new System.Drawing.Point(41, 292);
            this.temAdjust_ReadBtn.Name = "temAdjust_ReadBtn";
            this.temAdjust_ReadBtn.Size = new System.Drawing.Size(82, 37);
            this.temAdjust_ReadBtn.TabIndex = 92;
            this.temAdjust_ReadBtn.Text = "读取";
            this.temAdjust_ReadBtn.UseVisualStyleBackColor = true;
            this.temAdjust_ReadBtn.Click += new System.EventHandler(this.temAdjust_ReadBtn_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 236);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(35, 12);
            this.label28.TabIndex = 104;
            this.label28.Text = "线阻4";
            // 
            // Adjust_R4Box
            // 
            this.Adjust_R4Box.Location = new System.Drawing.Point(70, 233);
            this.Adjust_R4Box.Name = "Adjust_R4Box";
            this.Adjust_R4Box.Size = new System.Drawing.Size(70, 21);
            this.Adjust_R4Box.TabIndex = 105;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 207);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 12);
            this.label29.TabIndex = 102;
            this.label29.Text = "线阻3";
            // 
            // Adjust_R3Box
            // 
            this.Adjust_R3Box.Location = new System.Drawing.Point(70, 203);
            this.Adjust_R3Box.Name = "Adjust_R3Box";
            this.Adjust_R3Box.Size = new System.Drawing.Size(70, 21);
            this.Adjust_R3Box.TabIndex = 103;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 178);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 12);
            this.label30.TabIndex = 100;
            this.label30.Text = "线阻2";
            // 
            // Adjust_R2Box
            // 
            this.Adjust_R2Box.Location = new System.Drawing.Point(70, 173);
            this.Adjust_R2Box.Name = "Adjust_R2Box";
            this.Adjust_R2Box.Size = new System.Drawing.Size(70, 21);
            this.Adjust_R2Box.TabIndex = 101;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 147);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 12);
            this.label31.TabIndex = 98;
            this.label31.Text = "线阻1";
            // 
            // Adjust_R1Box
            // 
            this.Adjust_R1Box.Location = new System.Drawing.Point(70, 143);
            this.Adjust_R1Box.Name = "Adjust_R1Box";
            this.Adjust_R1Box.Size = new System.Drawing.Size(70, 21);
            this.Adjust_R1Box.TabIndex = 99;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 118);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 12);
            this.label32.TabIndex = 96;
            this.label32.Text = "放大倍数4";
            // 
            // Adjust_B4Box
            // 
            this.Adjust_B4Box.Location = new System.Drawing.Point(70, 113);
            this.Adjust_B4Box.Name = "Adjust_B4Box";
            this.Adjust_B4Box.Size = new System.Drawing.Size(70, 21);
            this.Adjust_B4Box.TabIndex = 97;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 86);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 12);
            this.label33.TabIndex = 94;
            this.label33.Text = "放大倍数3";
            // 
            // Adjust_B3Box
            // 
            this.Adjust_B3Box.Location = new System.Drawing.Point(70, 83);
            this.Adjust_B3Box.Name = "Adjust_B3Box";
            this.Adjust_B3Box.Size = new System.Drawing.Size(70, 21);
            this.Adjust_B3Box.TabIndex = 95;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 55);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(59, 12);
            this.label34.TabIndex = 92;
            this.label34.Text = "放大倍数2";
            // 
            // Adjust_B2Box
            // 
            this.Adjust_B2Box.Location = new System.Drawing.Point(70, 53);
            this.Adjust_B2Box.Name = "Adjust_B2Box";
            this.Adjust_B2Box.Size = new System.Drawing.Size(70, 21);
            this.Adjust_B2Box.TabIndex = 93;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 27);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 12);
            this.label35.TabIndex = 90;
            this.label35.Text = "放大倍数1";
            // 
            // Adjust_B1Box
            // 
            this.Adjust_B1Box.Location = new System.Drawing.Point(70, 23);
            this.Adjust_B1Box.Name = "Adjust_B1Box";
            this.Adjust_B1Box.Size = new System.Drawing.Size(70, 21);
            this.Adjust_B1Box.TabIndex = 91;
            // 
            // statusPictBox
            // 
            this.statusPictBox.Image = global::XL60_Slave_Debug.Properties.Resources.red;
            this.statusPictBox.Location = new System.Drawing.Point(969, 7);
            this.statusPictBox.Name = "statusPictBox";
            this.statusPictBox.Size = new System.Drawing.Size(24, 27);
            this.statusPictBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.statusPictBox.TabIndex = 59;
            this.statusPictBox.TabStop = false;
            // 
            // XL60_Slave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1015, 382);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.statusPictBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.DevIDgroupBox);
            this.Controls.Add(this.Serial_GroupBox);
            this.Name = "XL60_Slave";
            this.Text = "XL60_Slave_V1.1";
            this.Serial_GroupBox.ResumeLayout(false);
            this.Serial_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerialpictBox)).EndInit();
            this.DevIDgroupBox.ResumeLayout(false);
            this.DevIDgroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.devtabCtrl.ResumeLayout(false);
            this.am_tabPage.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.am_groupBox.ResumeLayout(false);
            this.am_groupBox.PerformLayout();
            this.dm_tabPage.ResumeLayout(false);
            this.dm_tabPage.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dm_do4_pictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_do3_pictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_do2_pictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_do1_pictBox)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dm_di4_pictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_di3_pictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_di2_pictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm_di1_pictBox)).EndInit();
            this.cm_tabPage.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cm_di1_pictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_di2_pictBox)).EndInit();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cm_do1_pictBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_do2_pictBox)).EndInit();
            this.cm_groupBox.ResumeLayout(false);
            this.cm_groupBox.PerformLayout();
            this.ao_tabPage.ResumeLayout(false);
            this.ao_tabPage.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusPictBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox Serial_GroupBox;
        private System.Windows.Forms.PictureBox SerialpictBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button uartBtn;
        private System.Windows.Forms.ComboBox parityBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox databitBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox stopbitBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox baudBox;
        private System.Windows.Forms.ComboBox portBox;
        private System.Windows.Forms.GroupBox DevIDgroupBox;
        private System.Windows.Forms.Button devInfo_ReadBtn;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox devAddrBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox versionBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button devInfo_WriteBtn;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox AI4_DownRangeBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox AI4_UpRangeBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox AI3_DownRangeBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox AI3_UpRangeBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox AI2_DownRangeBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox AI2_UpRangeBox;
        private System.Windows.Forms.Button devInfo2_ReadBtn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox AI1_DownRangeBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox AI1_UpRangeBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox serialbaudBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox protocolBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox DI4_TimeBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox DI3_TimeBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox DI2_TimeBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox DI1_TimeBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox DO4_TimeBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox DO3_TimeBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox DO2_TimeBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox DO1_TimeBox;
        private System.Windows.Forms.ToolStripMenuItem 退出XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 搜索SToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 说明ToolStripMenuItem;
        private System.Windows.Forms.TabControl devtabCtrl;
        private System.Windows.Forms.TabPage am_tabPage;
        private System.Windows.Forms.TabPage cm_tabPage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox am_loopCheckBox;
        private System.Windows.Forms.Button am_dataReadBtn;
        private System.Windows.Forms.Label am_ai4_label;
        private System.Windows.Forms.TextBox am_ai4_Box;
        private System.Windows.Forms.Label am_ai3_label;
        private System.Windows.Forms.TextBox am_ai3_Box;
        private System.Windows.Forms.Label am_ai2_label;
        private System.Windows.Forms.TextBox am_ai2_Box;
        private System.Windows.Forms.Label am_ai1_label;
        private System.Windows.Forms.TextBox am_ai1_Box;
        private System.Windows.Forms.Button cm_adjustR2_Btn;
        private System.Windows.Forms.Button cm_adjustR1_Btn;
        private System.Windows.Forms.Label cm_ai2_label;
        private System.Windows.Forms.TextBox cm_ai2_Box;
        private System.Windows.Forms.Label cm_ai1_label;
        private System.Windows.Forms.TextBox cm_ai1_Box;
        private System.Windows.Forms.Label cm_adjust2_label;
        private System.Windows.Forms.TextBox cm_adjust2_Box;
        private System.Windows.Forms.Label cm_adjust1_label;
        private System.Windows.Forms.TextBox cm_adjust1_Box;
        private System.Windows.Forms.Button cm_do1_onBtn;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox am_groupBox;
        private System.Windows.Forms.TabPage dm_tabPage;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button dm_do1_onBtn;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.PictureBox dm_di4_pictBox;
        private System.Windows.Forms.PictureBox dm_di3_pictBox;
        private System.Windows.Forms.PictureBox dm_di2_pictBox;
        private System.Windows.Forms.PictureBox dm_di1_pictBox;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button dm_do4_offBtn;
        private System.Windows.Forms.Button dm_do4_onBtn;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button dm_do3_offBtn;
        private System.Windows.Forms.Button dm_do3_onBtn;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button dm_do2_offBtn;
        private System.Windows.Forms.Button dm_do2_onBtn;
        private System.Windows.Forms.Button dm_do1_offBtn;
        private System.Windows.Forms.GroupBox cm_groupBox;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox cm_loopCheckBox;
        private System.Windows.Forms.Button cm_dataReadBtn;
        private System.Windows.Forms.Button cm_do2_offBtn;
        private System.Windows.Forms.Button cm_do2_onBtn;
        private System.Windows.Forms.Button cm_do1_offBtn;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.PictureBox cm_do1_pictBox;
        private System.Windows.Forms.PictureBox cm_do2_pictBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox cm_di1_pictBox;
        private System.Windows.Forms.PictureBox cm_di2_pictBox;
        private System.Windows.Forms.PictureBox statusPictBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.PictureBox dm_do4_pictBox;
        private System.Windows.Forms.PictureBox dm_do3_pictBox;
        private System.Windows.Forms.PictureBox dm_do2_pictBox;
        private System.Windows.Forms.PictureBox dm_do1_pictBox;
        private System.Windows.Forms.CheckBox dm_loopCheckBox;
        private System.Windows.Forms.Button dm_dataReadBtn;
        private System.Windows.Forms.Button am_adjustB3_Btn;
        private System.Windows.Forms.Button am_adjustB4_Btn;
        private System.Windows.Forms.Label am_adjust3_label;
        private System.Windows.Forms.TextBox am_adjust3_Box;
        private System.Windows.Forms.TextBox am_adjust4_Box;
        private System.Windows.Forms.Label am_adjust4_label;
        private System.Windows.Forms.Button am_adjustR3_Btn;
        private System.Windows.Forms.Button am_adjustR4_Btn;
        private System.Windows.Forms.Button am_adjustB1_Btn;
        private System.Windows.Forms.Button am_adjustB2_Btn;
        private System.Windows.Forms.Label am_adjust1_label;
        private System.Windows.Forms.TextBox am_adjust1_Box;
        private System.Windows.Forms.TextBox am_adjust2_Box;
        private System.Windows.Forms.Label am_adjust2_label;
        private System.Windows.Forms.Button am_adjustR1_Btn;
        private System.Windows.Forms.Button am_adjustR2_Btn;
        private System.Windows.Forms.Button cm_adjustB1_Btn;
        private System.Windows.Forms.Button cm_adjustB2_Btn;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Button temAdjust_ReadBtn;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox Adjust_R4Box;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox Adjust_R3Box;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox Adjust_R2Box;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox Adjust_R1Box;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox Adjust_B4Box;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox Adjust_B3Box;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox Adjust_B2Box;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox Adjust_B1Box;
        private System.Windows.Forms.ToolStripMenuItem 功能ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空ToolStripMenuItem;
        private System.Windows.Forms.Button devType_WriteBtn;
        private System.Windows.Forms.ComboBox devTypeBox;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabPage ao_tabPage;
        private System.Windows.Forms.Button am_ao2_Btn;
        private System.Windows.Forms.Button am_ao3_Btn;
        private System.Windows.Forms.Button am_ao4_Btn;
        private System.Windows.Forms.Button am_ao1_Btn;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox am_ao4_Box;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox am_ao3_Box;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox am_ao2_Box;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox am_ao1_Box;
        private System.Windows.Forms.Label label40;
    }
}
