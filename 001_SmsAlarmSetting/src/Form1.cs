/*
 * Configures a serial-attached device with text commands and keeps the form's settings in an INI
 * file between runs. GetPrama loads the settings on start and SavePrama writes them back on close,
 * both through the kernel32 profile-string calls. Incoming characters pass from the DataReceived
 * handler to UpdateTextBox on the UI thread, which appends them to the dataSpRead buffer. The
 * spliteSmsPrama thread cuts whole lines off that buffer and, by line prefix, fills controls or
 * raises the flagOk acknowledgement. Button handlers queue commands in dev.cmds, and
 * SpSendCmd_thread sends them one at a time, waiting for flagOk before moving to the next. Both
 * worker threads start a fresh copy of themselves after an exception, unless formClosing is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;
using System.Collections;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;


namespace SmsAlarmSetting
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Four public tables keyed by int; Form1_Load empties them and then fills the two Num
        /// tables with keys 0–9 and the two Msg tables with keys 0–19, each mapped to an empty
        /// string.
        /// </summary>
        public Hashtable hashRecvNum = new Hashtable();
        public Hashtable hashRecvMsg = new Hashtable();
        public Hashtable hashSendNum = new Hashtable();
        public Hashtable hashSendMsg = new Hashtable();

        /// <summary>
        /// Settings file in the user's roaming application-data folder; GetPrama reads it only when
        /// it exists, while WritePrivateProfileString in SavePrama creates it if needed.
        /// </summary>
        public string FILE_NAME = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GPRSDTUSET.ini");

        /// <summary>
        /// Receive buffer shared by two threads: UpdateTextBox appends to it and spliteSmsPrama
        /// removes complete lines from its front, both inside UI-thread invokes, so those two edits
        /// cannot overlap.
        /// </summary>
        private string dataSpRead = "";
        
        /// <summary>
        /// Holds the outgoing command queue (dev.cmds) read by SpSendCmd_thread, and the port
        /// reference assigned in Form1_Load.
        /// </summary>
        private device dev = new device();

        //实时时钟的时间偏差
        private TimeSpan rtcTimeSpan = TimeSpan.Zero;

        /// <summary>
        /// Keeps the byte arrays cmHB and dtuReg and the strings smsOK and smsFail, filled from
        /// device replies or from the INI file and written back by SavePrama.
        /// </summary>
        private DTU dtu = new DTU();

        /// <summary>
        /// Bound to UpdateTextBox in Form1_Load; Sp_DataReceived invokes it so the port is read on
        /// the UI thread.
        /// </summary>
        private UpdateTextEventHandler updateText;

        //参数拆分线程、指令发送线程
        private System.Threading.Thread splitePrama;
        /// <summary>
        /// Thread object for the sender loop; its name differs only by case from the spSendCmd
        /// method, which only queues commands.
        /// </summary>
        private System.Threading.Thread SpSendCmd;

        //窗口关闭、指令应答、进入配置状态标志
        private bool formClosing = false;
        /// <summary>
        /// Handshake between the two worker threads: the sender clears it before each write and the
        /// parser sets it on an "OK", "ERROR CMD" or "in set mode" line.
        /// </summary>
        private bool flagOk = false;
        /// <summary>
        /// Set to true by the parser when a received line contains "in set mode".
        /// </summary>
        private bool inSetOk = false;

        /// <summary>
        /// Win32 INI reader: copies the key's value, or the given default when the key is missing,
        /// into the StringBuilder, up to size characters.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Win32 INI writer: stores one key under a section of the named file.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// 构造函数
        /// </summary>
        public Form1()
        {
            // Creates the designer controls, including the combo boxes and the port component that
            // Form1_Load and the handlers depend on.
            InitializeComponent();

            // Writes the two-digit hex forms 00 through FF, separated by spaces, to the console;
            // it has no effect on the form.
            for(int i=0;i<256;i++)
            {
                Console.Write(i.ToString("X2") + " ");
            }
        }

        /// <summary>
        /// 界面载入时初始化界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // Turns off the WinForms cross-thread check for the whole process, so a control
                // touched from a worker thread does not raise InvalidOperationException; most
                // worker code still goes through Invoke or BeginInvoke.
                Control.CheckForIllegalCrossThreadCalls = false;

                this.updateText = new UpdateTextEventHandler(UpdateTextBox);

                //初始化加载本机可用串口
                string[] ports = SerialPort.GetPortNames();
                // Lists the port names reported by the system; when none are found the combo stays
                // empty with no selection.
                cboSps.Items.Clear();
                for (int i = 0; i < ports.Length; i++)
                {
                    this.cboSps.Items.Add(ports[i]);
                }

                if (this.cboSps.Items.Count > 0)
                {
                    this.cboSps.SelectedIndex = 0;
                }

                // Default serial settings by index; which values they select depends on the
                // designer's item lists, and GetPrama may replace the baud, stop-bit and parity
                // indices afterwards.
                this.cboBaudrate.SelectedIndex = 3;
                this.cboBits.SelectedIndex = 1;
                this.cboCheck.SelectedIndex = 0;
                this.cboStopBits.SelectedIndex = 0;

                // Clearing first matters because Hashtable.Add throws ArgumentException on a key
                // that is already present.
                hashRecvMsg.Clear();
                hashRecvNum.Clear();

                hashSendMsg.Clear();
                hashSendNum.Clear();


                for (int i = 0; i < 10; i++)
                {
                    hashSendNum.Add(i, "");
                    hashRecvNum.Add(i, "");
                }
                for (int i=0;i<20;i++)
                {
                    hashSendMsg.Add(i, "");
                    hashRecvMsg.Add(i, "");
                }

                // Runs after the defaults are set, so values from the INI file win, and before the
                // threads start, so the parser cannot race with it.
                GetPrama();

                // Thread defaults to a foreground thread, so this endless parser loop keeps
                // running until it is aborted.
                splitePrama = new System.Threading.Thread(spliteSmsPrama);
                splitePrama.Start();

                // Sender loop; it clears the queue on entry and then waits for commands.
                SpSendCmd = new System.Threading.Thread(SpSendCmd_thread);
                SpSendCmd.Start();

                // The sender thread writes through dev.sp, so it must be assigned before any
                // button queues a command.
                dev.sp = Sp;

                // Help text that replaces anything in the receive box: enter config mode first,
                // read the device defaults on first use, save after setting, and exit config mode
                // to return the device to communication.
                tboSpRecv.Text = "注意：\r\n1、设置前先点击“进入配置”\r\n";
                tboSpRecv.Text += "2、第一次使用请先读取设备默认参数\r\n";
                tboSpRecv.Text += "3、所有参数设置完之后点击“保存配置”\r\n";
                tboSpRecv.Text += "4、操作完之后点击“退出配置”设备进入通信状态\r\n";
            }
            catch (Exception ex)
            {
                // Any failure skips the remaining steps, for example starting the worker threads,
                // and only shows the message.
                MessageBox.Show(ex.Message);
            }
        }

        private void GetPrama()
        {
            try
            {
                // With no file the controls keep the defaults set in Form1_Load.
                if (File.Exists(FILE_NAME))
                {
                    // One 256-character builder is reused for every key; each call overwrites its
                    // contents, and the current control text is passed as the default so a missing
                    // key keeps what is on screen.
                    StringBuilder builder = new StringBuilder(256);
                    GetPrivateProfileString("COM", "Port", this.cboSps.Text, builder, 256, FILE_NAME);
                    this.cboSps.Text = builder.ToString().Trim();

                    GetPrivateProfileString("COM", "Serbaud", this.cboBaudrate.Text, builder, 256, FILE_NAME);
                    // Baud, stop bits, parity, NetMode and NetType are stored as SelectedIndex
                    // numbers by SavePrama, so they are parsed back as indices; a non-numeric
                    // value throws FormatException, and the catch then skips every key that
                    // follows.
                    this.cboBaudrate.SelectedIndex = int.Parse(builder.ToString().Trim());

                    GetPrivateProfileString("COM", "SerStopBits", this.cboStopBits.Text, builder, 256, FILE_NAME);
                    this.cboStopBits.SelectedIndex = int.Parse(builder.ToString().Trim());

                    GetPrivateProfileString("COM", "SerCheck", this.cboCheck.Text, builder, 256, FILE_NAME);
                    this.cboCheck.SelectedIndex = int.Parse(builder.ToString().Trim());

                    GetPrivateProfileString("COM", "SerRBI", this.tboSERRBI.Text, builder, 256, FILE_NAME);
                    // Text values such as SerRBI are stored as typed and restored unchanged; the
                    // data-bit combo cboBits is not stored at all and keeps its default.
                    this.tboSERRBI.Text = builder.ToString().Trim();

                    GetPrivateProfileString("COM", "SerTBI", this.tboSERTBI.Text, builder, 256, FILE_NAME);
                    this.tboSERTBI.Text = builder.ToString().Trim();

                    GetPrivateProfileString("COM", "SerTIME", this.tboSERTIME.Text, builder, 256, FILE_NAME);
                    this.tboSERTIME.Text = builder.ToString().Trim();

                    GetPrivateProfileString("System", "Phone", this.tboPhone.Text, builder, 256, FILE_NAME);
                    this.tboPhone.Text = builder.ToString().Trim();

                    GetPrivateProfileString("System", "Pwd", this.tboPwd.Text, builder, 256, FILE_NAME);
                    this.tboPwd.Text = builder.ToString().Trim();

                    GetPrivateProfileString("Serial", "SerBaud", this.cboSerbaud.Text, builder, 256, FILE_NAME);
                    this.cboSerbaud.Text = builder.ToString().Trim();

                    GetPrivateProfileString("Serial", "SerData", this.cboSerData.Text, builder, 256, FILE_NAME);
                    this.cboSerData.Text = builder.ToString().Trim();

                    GetPrivateProfileString("Serial", "SerStop", this.cboSerStop.Text, builder, 256, FILE_NAME);
                    this.cboSerStop.Text = builder.ToString().Trim();

                    GetPrivateProfileString("Serial", "SerCheck", this.cboSerCheck.Text, builder, 256, FILE_NAME);
                    this.cboSerCheck.Text = builder.ToString().Trim();

                    GetPrivateProfileString("Serial", "DmTO", this.tboDmTo.Text, builder, 256, FILE_NAME);
                    this.tboDmTo.Text = builder.ToString().Trim();
                    
                    GetPrivateProfileString("NET", "ApnNum", this.tboAPNNum.Text, builder, 256, FILE_NAME);
                    this.tboAPNNum.Text = builder.ToString().Trim();

                    GetPrivateProfileString("NET", "ApnName", this.tboApnName.Text, builder, 256, FILE_NAME);
                    this.tboApnName.Text = builder.ToString().Trim();

                    GetPrivateProfileString("NET", "ApnUser", this.tboApnUser.Text, builder, 256, FILE_NAME);
                    this.tboApnUser.Text = builder.ToString().Trim();

                    GetPrivateProfileString("NET", "ApnPwd", this.tboApnPwd.Text, builder, 256, FILE_NAME);
                    this.tboApnPwd.Text = builder.ToString().Trim();

                    GetPrivateProfileString("NET", "CenterIp", this.tboCenterIp.Text, builder, 256, FILE_NAME);
                    this.tboCenterIp.Text = builder.ToString().Trim();

                    GetPrivateProfileString("NET", "CenterPort", this.tboCenterPort.Text, builder, 256, FILE_NAME);
                    this.tboCenterPort.Text = builder.ToString().Trim();

                    GetPrivateProfileString("NET", "CenterIp1", this.tboCenterIp1.Text, builder, 256, FILE_NAME);
                    this.tboCenterIp1.Text = builder.ToString().Trim();

                    GetPrivateProfileString("NET", "CenterPort1", this.tboCenterPort1.Text, builder, 256, FILE_NAME);
                    this.tboCenterPort1.Text = builder.ToString().Trim();

                    GetPrivateProfileString("NET", "CenterIp2", this.tboCenterIp2.Text, builder, 256, FILE_NAME);
                    this.tboCenterIp2.Text = builder.ToString().Trim();

                    GetPrivateProfileString("NET", "CenterPort2", this.tboCenterPort2.Text, builder, 256, FILE_NAME);
                    this.tboCenterPort2.Text = builder.ToString().Trim();

                    GetPrivateProfileString("CONNECT", "NetMode", this.cboNetMode.Text, builder, 256, FILE_NAME);
                    this.cboNetMode.SelectedIndex = int.Parse(builder.ToString().Trim());

                    GetPrivateProfileString("CONNECT", "NetType", this.cboNetType.Text, builder, 256, FILE_NAME);
                    this.cboNetType.SelectedIndex = int.Parse(builder.ToString().Trim());

                    GetPrivateProfileString("CONNECT", "HBI", this.tboHBI.Text, builder, 256, FILE_NAME);
                    this.tboHBI.Text = builder.ToString().Trim();

                    GetPrivateProfileString("CONNECT", "TIT", this.tboTIT.Text, builder, 256, FILE_NAME);
                    this.tboTIT.Text = builder.ToString().Trim();

                    GetPrivateProfileString("CONNECT", "TSD", this.tboTSD.Text, builder, 256, FILE_NAME);
                    this.tboTSD.Text = builder.ToString().Trim();

                    GetPrivateProfileString("CONNECT", "Num1", this.tboNum1.Text, builder, 256, FILE_NAME);
                    this.tboNum1.Text = builder.ToString().Trim();

                    GetPrivateProfileString("CONNECT", "Num2", this.tboNum2.Text, builder, 256, FILE_NAME);
                    this.tboNum2.Text = builder.ToString().Trim();

                    GetPrivateProfileString("CONNECT", "Num3", this.tboNum3.Text, builder, 256, FILE_NAME);
                    this.tboNum3.Text = builder.ToString().Trim();

                    GetPrivateProfileString("CONNECT", "Num4", this.tboNum4.Text, builder, 256, FILE_NAME);
                    this.tboNum4.Text = builder.ToString().Trim();

                    GetPrivateProfileString("CONNECT", "NUm5", this.tboNum5.Text, builder, 256, FILE_NAME);
                    this.tboNum5.Text = builder.ToString().Trim();

                    GetPrivateProfileString("CONNECT", "CmHB", this.tboNum5.Text, builder, 256, FILE_NAME);
                    // Turns the stored hex string into bytes, two digits per byte: "0AFF" becomes
                    // {0x0A, 0xFF}; an empty string gives an empty array, and an odd length makes
                    // Substring throw at the last digit.
                    string ts = builder.ToString().Trim();
                    byte[] bts = new byte[ts.Length / 2];
                    for (int i = 0; i < ts.Length; i += 2)
                    {
                        bts[i / 2] = Convert.ToByte(ts.Substring(i, 2), 16);
                    }
                    this.dtu.cmHB = bts;
                    // Runs the HB checkbox's change handler after dtu.cmHB holds the new bytes, so
                    // that handler sees them.
                    this.checkBoxHB_CheckedChanged(this, EventArgs.Empty);

                    GetPrivateProfileString("CONNECT", "DtuReg", this.tboNum5.Text, builder, 256, FILE_NAME);
                    // Same hex-to-bytes decoding as CmHB, this time for the DtuReg key.
                    ts = builder.ToString().Trim();
                    bts = new byte[ts.Length / 2];
                    for (int i = 0; i < ts.Length; i += 2)
                    {
                        bts[i / 2] = Convert.ToByte(ts.Substring(i, 2), 16);
                    }
                    this.dtu.dtuReg = bts;
                    // Runs the Reg checkbox's change handler after dtu.dtuReg is updated.
                    this.checkBoxReg_CheckedChanged(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes every key GetPrama reads, in the same sections and formats, so the two must be
        /// changed together.
        /// </summary>
        private void SavePrama()
        {
            try
            {
                WritePrivateProfileString("COM", "Port", this.cboSps.Text, FILE_NAME);
                // Saved as SelectedIndex rather than text, matching the int.Parse into
                // SelectedIndex in GetPrama; an unselected combo saves "-1".
                WritePrivateProfileString("COM", "Serbaud", this.cboBaudrate.SelectedIndex.ToString(), FILE_NAME);
                WritePrivateProfileString("COM", "SerStopBits", this.cboStopBits.SelectedIndex.ToString(), FILE_NAME);
                WritePrivateProfileString("COM", "SerCheck", this.cboCheck.SelectedIndex.ToString(), FILE_NAME);
                WritePrivateProfileString("COM", "SerRBI", this.tboSERRBI.Text, FILE_NAME);
                WritePrivateProfileString("COM", "SerTBI", this.tboSERTBI.Text, FILE_NAME);
                WritePrivateProfileString("COM", "SerTIME", this.tboSERTIME.Text, FILE_NAME);

                WritePrivateProfileString("System", "Phone", this.tboPhone.Text, FILE_NAME);
                WritePrivateProfileString("System", "Pwd", this.tboPwd.Text, FILE_NAME);

                WritePrivateProfileString("Serial", "SerBaud", this.cboSerbaud.Text, FILE_NAME);
                WritePrivateProfileString("Serial", "SerData", this.cboSerData.Text, FILE_NAME);
                WritePrivateProfileString("Serial", "SerStop", this.cboSerStop.Text, FILE_NAME);
                WritePrivateProfileString("Serial", "SerCheck", this.cboSerCheck.Text, FILE_NAME);
                WritePrivateProfileString("Serial", "DmTO", this.tboDmTo.Text, FILE_NAME);

                WritePrivateProfileString("NET", "ApnNum", this.tboAPNNum.Text, FILE_NAME);
                WritePrivateProfileString("NET", "ApnName", this.tboApnName.Text, FILE_NAME);
                WritePrivateProfileString("NET", "ApnUser", this.tboApnUser.Text, FILE_NAME);
                WritePrivateProfileString("NET", "ApnPwd", this.tboApnPwd.Text, FILE_NAME);
                WritePrivateProfileString("NET", "CenterIp", this.tboCenterIp.Text, FILE_NAME);
                WritePrivateProfileString("NET", "CenterPort", this.tboCenterPort.Text, FILE_NAME);
                WritePrivateProfileString("NET", "CenterIp1", this.tboCenterIp1.Text, FILE_NAME);
                WritePrivateProfileString("NET", "CenterPort1", this.tboCenterPort1.Text, FILE_NAME);
                WritePrivateProfileString("NET", "CenterIp2", this.tboCenterIp2.Text, FILE_NAME);
                WritePrivateProfileString("NET", "CenterPort2", this.tboCenterPort2.Text, FILE_NAME);
                WritePrivateProfileString("CONNECT", "NetMode", this.cboNetMode.SelectedIndex.ToString(), FILE_NAME);
                WritePrivateProfileString("CONNECT", "NetType", this.cboNetType.SelectedIndex.ToString(), FILE_NAME);
                WritePrivateProfileString("CONNECT", "HBI", this.tboHBI.Text, FILE_NAME);
                WritePrivateProfileString("CONNECT", "TIT", this.tboTIT.Text, FILE_NAME);
                WritePrivateProfileString("CONNECT", "TSD", this.tboTSD.Text, FILE_NAME);
                WritePrivateProfileString("CONNECT", "Num1", this.tboNum1.Text, FILE_NAME);
                WritePrivateProfileString("CONNECT", "Num2", this.tboNum2.Text, FILE_NAME);
                WritePrivateProfileString("CONNECT", "Num3", this.tboNum3.Text, FILE_NAME);
                WritePrivateProfileString("CONNECT", "Num4", this.tboNum4.Text, FILE_NAME);
                WritePrivateProfileString("CONNECT", "NUm5", this.tboNum5.Text, FILE_NAME);

                // The byte arrays are saved as hex text; if cmHB is null the foreach throws, and
                // the catch then skips the DtuReg key too.
                byte[] bts = this.dtu.cmHB;
                string ts = "";
                foreach (byte b in bts)
                {
                    // X2 gives two uppercase hex digits per byte, the format GetPrama decodes:
                    // {0x0A, 0xFF} becomes "0AFF".
                    ts += b.ToString("X2");
                }
                WritePrivateProfileString("CONNECT", "CmHB", ts, FILE_NAME);

                bts = this.dtu.dtuReg;
                ts = "";
                foreach (byte b in bts)
                {
                    ts += b.ToString("X2");
                }
                WritePrivateProfileString("CONNECT", "DtuReg", ts, FILE_NAME);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 界面关闭后保存配置参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Stops the parser thread before saving; the sender thread is not stopped here.
                splitePrama.Abort();
                // Saves on every close, so the file keeps the last on-screen values, including
                // those filled in from device replies.
                this.SavePrama();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 打开/关闭串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSp_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's caption doubles as the open/closed state, so the literal must match
                // the designer text and the two captions set below.
                if (btnSp.Text == "打开串口")
                {
                    this.Sp.PortName = this.cboSps.Text;
                    // The combo texts must parse: data bits and baud as integers, and stop bits
                    // and parity as StopBits and Parity member names such as "One" or "None";
                    // otherwise the catch reports it and the port stays closed.
                    this.Sp.DataBits = int.Parse(this.cboBits.Text);
                    this.Sp.BaudRate = int.Parse(this.cboBaudrate.Text);
                    this.Sp.StopBits = (StopBits)Enum.Parse(typeof(StopBits), this.cboStopBits.Text);
                    this.Sp.Parity = (Parity)Enum.Parse(typeof(Parity), this.cboCheck.Text);
                    // NewLine "\r" makes WriteLine end each command with a carriage return only,
                    // for example "AT+CSQ?\r"; the 200 ms timeout applies only to blocking reads.
                    Sp.ReadTimeout = 200;
                    Sp.NewLine = "\r";

                    // Removing before adding keeps repeated open/close cycles from attaching the
                    // handler twice; removing a handler that is not attached does nothing.
                    this.Sp.DataReceived -= new SerialDataReceivedEventHandler(Sp_DataReceived);
                    this.Sp.DataReceived += new SerialDataReceivedEventHandler(Sp_DataReceived);

                    // If Open fails, the caption is not changed, so the next click tries to open
                    // again.
                    this.Sp.Open();
                    this.btnSp.Text = "关闭串口";
                }
                else
                {
                    this.Sp.Close();
                    this.btnSp.Text = "打开串口";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// 串口接收的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a worker thread, so reading is handed to the UI
            // thread below.
            SerialPort sp = (SerialPort)sender;
            try
            {
                if (sp.IsOpen)
                {
                    // Invoke blocks this thread until UpdateTextBox has run on the UI thread with
                    // the port as its argument.
                    this.Invoke(this.updateText, sp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 更新串口的接收框数据
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        private void UpdateTextBox(SerialPort sp)
        {
            try
            {
                // ReadExisting returns whatever has arrived, so a reply can come in split across
                // calls; the pieces collect in dataSpRead until the parser sees a full line.
                string tsRead = sp.ReadExisting();
                dataSpRead += tsRead;
                // Raw echo of the received text into the log box, separate from the parsed
                // handling.
                this.tboSpRecv.Text += tsRead;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only appends to the queue and returns; commands from several clicks are sent later, in
        /// order, by SpSendCmd_thread.
        /// </summary>
        private void spSendCmd(SerialPort sp, string[] cmds)
        {
            for (int i = 0; i < cmds.Length; i++)
            {
                dev.cmds.Add(cmds[i]);
            }
        }
        private void SpSendCmd_thread()
        {
            try
            {
                dev.cmds.Clear();

                // Outer loop: wait for commands, send them all, report success, and repeat.
                while (!formClosing)
                {
                    while (!formClosing)
                    {
                        // Posts the idle status about every 10 ms while waiting; BeginInvoke does
                        // not wait for the UI thread.
                        this.BeginInvoke(new MethodInvoker(delegate { StatusLbl.Text = "欢迎使用"; }));
                        if (dev.cmds.Count != 0)
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(10);
                    }

                    while (dev.cmds.Count > 0)
                    {
                        this.BeginInvoke(new MethodInvoker(delegate { StatusLbl.Text = "正在发送命令。。。"; }));
                        // Cleared before writing, so only an acknowledgement that arrives after
                        // this command counts.
                        flagOk = false;
                        // The head of the queue stays in place until it is acknowledged.
                        string cmd = (string)dev.cmds[0];
                        // "+++" is written without a line terminator; every other command gets the
                        // "\r" NewLine.
                        if (cmd == "+++")
                        {
                            dev.sp.Write(cmd);
                        }
                        else
                        {
                            dev.sp.WriteLine(cmd);
                        }
                        // Echoes the sent command into the log on the UI thread.
                        this.BeginInvoke(new MethodInvoker(delegate { tboSpRecv.Text += cmd + "\r\n"; }));
                        int alivecount = 0;
                        // Waits up to 200 × 10 ms, about 2 seconds, for the parser to set flagOk;
                        // an "ERROR CMD" reply also counts, so a rejected command is dropped and
                        // the next one is sent.
                        for (alivecount = 0; alivecount < 200; alivecount++)
                        {
                            System.Threading.Thread.Sleep(10);
                            if (flagOk == true)
                            {
                                dev.cmds.RemoveAt(0);
                                break;
                            }
                        }
                        // The counter reaches 200 only when no acknowledgement came; the whole
                        // remaining queue is then dropped and the throw ends this thread.
                        if (alivecount >= 200)
                        {
                            dev.cmds.Clear();
                            throw new Exception("读取数据超时");
                        }
                    }
                    // Reached once the queue is empty.
                    this.BeginInvoke(new MethodInvoker(delegate { StatusLbl.Text = "操作成功"; }));
                    Console.Beep();
                }
            }
            catch (Exception ex)
            {
                // Logs the timeout or error message to the console only.
                Console.WriteLine(ex.Message);
                if (!formClosing)
                {
                    // A new thread running this same method replaces the ended one and clears the
                    // queue again on entry.
                    SpSendCmd = new System.Threading.Thread(SpSendCmd_thread);
                    SpSendCmd.Start();
                }
            }
        }

        /// <summary>
        /// 拆分短信系统参数短信
        /// </summary>
        private void spliteSmsPrama()
        {
            try
            {
                while (true)
                {
                    // Empty buffer is polled every 100 ms; a partial line is polled every 10 ms
                    // until its "\n" arrives.
                    if (dataSpRead.Length > 0)
                    {
                        string tmpStr = "";
                        if (dataSpRead.Contains("\n"))
                        {
                            // The line is cut off the buffer and handled on the UI thread, where
                            // UpdateTextBox also appends, so the cut and the append never overlap.
                            this.Invoke(new MethodInvoker(delegate
                            {
                                // The cut includes the "\n": for a buffer "CSQ=25\r\nOK\r\n",
                                // tmpStr is "CSQ=25\r\n" and the buffer keeps "OK\r\n".
                                tmpStr = dataSpRead.Substring(0, dataSpRead.IndexOf("\n") + 1);
                                dataSpRead = dataSpRead.Remove(0, tmpStr.Length);
                                // Splits on both "," and ":" and shows the first piece without its
                                // first four characters, plus the third piece; a message body
                                // containing a comma or colon is split further, and only its first
                                // part is shown.
                                if (tmpStr.StartsWith("SMSR"))
                                    {
                                        string[] elem = tmpStr.Split(new string[] { ",", ":" }, StringSplitOptions.None);
                                        tboSpRecv.Text = tboSpRecv.Text + "\r\n接收到短信:\r\n号码:" + elem[0].Substring(4) + "\r\n内容:" + elem[2];
                                    }                            
                                else if (tmpStr.StartsWith("OK"))
                                {
                                    flagOk = true;
                                }
                                else if (tmpStr.StartsWith("ERROR CMD"))
                                {
                                    flagOk = true;
                                }
                                else if (tmpStr.Contains("in set mode"))
                                {
                                    StatusLbl.Text = "DTU已进入设置状态";
                                    flagOk = true;
                                    inSetOk = true;
                                }
                                if (tmpStr.StartsWith("CSQ"))
                                {
                                    // Value pattern used below: drop "\r\n", then take everything
                                    // after the first "="; the index comes from the unstripped
                                    // line, which is the same because "\r\n" is at the end:
                                    // "CSQ=25\r\n" gives "25"; a line with no "=" yields the whole
                                    // stripped line.
                                    this.tboCSQ.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DTUPHONE"))
                                {
                                    this.tboPhone.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DTUPWD"))
                                {
                                    this.tboPwd.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DTUTYPE"))
                                {
                                    this.tboType.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DTUID"))
                                {
                                    this.tboIMEI.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DTUDID"))
                                {
                                    this.tboDID.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DTUHWV"))
                                {
                                    this.tboHardVer.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DTUSWV"))
                                {
                                    this.tboSoftVer.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("SMCODE"))
                                {
                                    // SMCODE and SMONLY are used directly as 0-based indices,
                                    // unlike SERCHECK, CMMOD and CMTYPE further down, which
                                    // subtract 1.
                                    this.cboSmsCode.SelectedIndex = int.Parse(tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1));
                                }
                                else if (tmpStr.StartsWith("SMONLY"))
                                {
                                    this.cboSmsOnly.SelectedIndex = int.Parse(tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1));
                                }
                                else if (tmpStr.StartsWith("SMTART"))
                                {
                                    this.tboSmsTarTime.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("SMTARZ"))
                                {
                                    this.tboSmsTransTar.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("SMTAR"))
                                {
                                    // Needs at least four comma-separated values; fewer throw
                                    // IndexOutOfRangeException, which Invoke passes back to this
                                    // thread's catch, and the line is already removed, so it is
                                    // not retried.
                                    string[] eles = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1).Split(new string[] { "," }, StringSplitOptions.None);
                                    this.tboSmsTarget1.Text = eles[0];
                                    this.tboSmsTarget2.Text = eles[1];
                                    this.tboSmsTarget3.Text = eles[2];
                                    this.tboSmsTarget4.Text = eles[3];
                                }
                                else if (tmpStr.StartsWith("SMOK"))
                                {
                                    // The raw hex string is kept in dtu.smsOK; the checkbox picks
                                    // between a spaced hex view and decoded text.
                                    string ts = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                    dtu.smsOK = ts;
                                    this.tboSmsOK.Text = "";
                                    if (checkBoxOK.Checked)
                                    {
                                        // Inserts from the end so each insert does not shift the
                                        // positions still to visit: "4142" becomes "4142 " and
                                        // then "41 42 ".
                                        for (int i = ts.Length; i > 0; i -= 2)
                                        {
                                            ts = ts.Insert(i, " ");
                                        }
                                        this.tboSmsOK.Text = ts;
                                    }
                                    else
                                    {
                                        // Decodes two hex digits per byte and turns the bytes into
                                        // text with Encoding.Default; an odd-length value throws
                                        // from Substring.
                                        byte[] bts = new byte[ts.Length / 2];
                                        for (int i = 0; i < ts.Length; i += 2)
                                        {
                                            bts[i / 2] = Convert.ToByte(ts.Substring(i, 2), 16);
                                        }
                                        this.tboSmsOK.Text = System.Text.Encoding.Default.GetString(bts);
                                    }
                                }
                                else if (tmpStr.StartsWith("SMFAIL"))
                                {
                                    // Same handling as SMOK, for dtu.smsFail and tboSmsFail.
                                    string ts = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                    dtu.smsFail = ts;
                                    this.tboSmsFail.Text = "";
                                    if (checkBoxFail.Checked)
                                    {
                                        for (int i = ts.Length; i > 0; i -= 2)
                                        {
                                            ts = ts.Insert(i, " ");
                                        }
                                        this.tboSmsFail.Text = ts;
                                    }
                                    else
                                    {
                                        byte[] bts = new byte[ts.Length / 2];
                                        for (int i = 0; i < ts.Length; i += 2)
                                        {
                                            bts[i / 2] = Convert.ToByte(ts.Substring(i, 2), 16);
                                        }
                                        this.tboSmsFail.Text = System.Text.Encoding.Default.GetString(bts);
                                    }
                                }
                                else if (tmpStr.StartsWith("SERBAUD"))
                                {
                                    this.cboSerbaud.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("SERDATA"))
                                {
                                    this.cboSerData.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("SERSTOP"))
                                {
                                    this.cboSerStop.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("SERTIME"))
                                {
                                    this.tboSERTIME.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("SERRBI"))
                                {
                                    this.tboSERRBI.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("SERTBI"))
                                {
                                    this.tboSERTBI.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("SERCHECK"))
                                {
                                    // Converts the device's 1-based value to a 0-based index:
                                    // "SERCHECK=1" selects index 0, and "0" gives -1, which clears
                                    // the selection.
                                    this.cboSerCheck.SelectedIndex = int.Parse(tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1)) - 1;
                                }
                                else if (tmpStr.StartsWith("SERRS485"))
                                {
                                    string bs = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                    // Only the exact value "1" ticks the box; any other value,
                                    // including one with a leftover "\r", clears it.
                                    if (bs == "1")
                                    {
                                        this.cboRS485.Checked = true;
                                    }
                                    else
                                    {
                                        this.cboRS485.Checked = false;
                                    }
                                }
                                else if (tmpStr.StartsWith("DMBC"))
                                {
                                    string bs = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                    if (bs == "1")
                                    {
                                        this.cboDMBC.Checked = true;
                                    }
                                    else
                                    {
                                        this.cboDMBC.Checked = false;
                                    }
                                }
                                else if (tmpStr.StartsWith("DMFC"))
                                {
                                    string bs = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                    if (bs == "1")
                                    {
                                        this.cboDMFC.Checked = true;
                                    }
                                    else
                                    {
                                        this.cboDMFC.Checked = false;
                                    }
                                }
                                else if (tmpStr.StartsWith("DMTO"))
                                {
                                    this.tboDmTo.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("APNNUM"))
                                {
                                    this.tboAPNNum.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("APNNAME"))
                                {
                                    this.tboApnName.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("APNUSR"))
                                {
                                    this.tboApnUser.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("APNPWD"))
                                {
                                    this.tboApnPwd.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DCSVRIP0"))
                                {
                                    this.tboCenterIp.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DCSVRPORT0"))
                                {
                                    this.tboCenterPort.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DCSVRIP1"))
                                {
                                    this.tboCenterIp1.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DCSVRPORT1"))
                                {
                                    this.tboCenterPort1.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DCSVRIP2"))
                                {
                                    this.tboCenterIp2.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("DCSVRPORT2"))
                                {
                                    this.tboCenterPort2.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("CMMOD"))
                                {
                                    // Same 1-based to 0-based conversion as SERCHECK: "CMMOD=2"
                                    // selects index 1.
                                    this.cboNetMode.SelectedIndex = int.Parse(tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1)) - 1;
                                }
                                else if (tmpStr.StartsWith("CMTYPE"))
                                {
                                    this.cboNetType.SelectedIndex = int.Parse(tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1)) - 1;
                                }
                                else if (tmpStr.StartsWith("CMHBI"))
                                {
                                    this.tboHBI.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("CMTIT"))
                                {
                                    this.tboTIT.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("CMTSD"))
                                {
                                    this.tboTSD.Text = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                }
                                else if (tmpStr.StartsWith("CMNUM"))
                                {
                                    // Needs five comma-separated values, one for each of tboNum1
                                    // to tboNum5; fewer throw and restart the thread as with
                                    // SMTAR.
                                    string[] eles = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1).Split(new string[] { "," }, StringSplitOptions.None);
                                    this.tboNum1.Text = eles[0];
                                    this.tboNum2.Text = eles[1];
                                    this.tboNum3.Text = eles[2];
                                    this.tboNum4.Text = eles[3];
                                    this.tboNum5.Text = eles[4];
                                }
                                else if (tmpStr.StartsWith("CMHB"))
                                {
                                    // Hex digits become dtu.cmHB bytes, the same decoding GetPrama
                                    // uses, and then the checkbox handler refreshes from them.
                                    string ts = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                    byte[] bts = new byte[ts.Length / 2];
                                    for (int i = 0; i < ts.Length; i += 2)
                                    {
                                        bts[i / 2] = Convert.ToByte(ts.Substring(i, 2), 16);
                                    }
                                    this.dtu.cmHB = bts;
                                    this.checkBoxHB_CheckedChanged(this, EventArgs.Empty);
                                }
                                else if (tmpStr.StartsWith("DTUREG"))
                                {
                                    // Same decoding for dtu.dtuReg, followed by the Reg checkbox
                                    // handler.
                                    string ts = tmpStr.Replace("\r\n", "").Substring(tmpStr.IndexOf("=") + 1);
                                    byte[] bts = new byte[ts.Length / 2];
                                    for (int i = 0; i < ts.Length; i += 2)
                                    {
                                        bts[i / 2] = Convert.ToByte(ts.Substring(i, 2), 16);
                                    }
                                    this.dtu.dtuReg = bts;
                                    this.checkBoxReg_CheckedChanged(this, EventArgs.Empty);
                                }
                            }));
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(10);//不符合当前需要，可以延时
                        }
                    }
                    else
                    {
                        // Nothing buffered: a longer pause before checking again.
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Starts a new parser thread on this same method; the unprocessed buffer is kept,
                // so parsing resumes with the next line.
                if (!this.formClosing)
                {
                    splitePrama = new System.Threading.Thread(spliteSmsPrama);
                    splitePrama.Start();
                }
            }
        }
        #region 禁止拷贝/粘贴/输入
        
        private void cboSwCurVal1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every typed character as handled, so the attached control accepts no typed
            // input.
            e.Handled = true;
        }

        private void cboCenterNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters, backspace among them, pass through; any character that
            // char.IsNumber accepts also passes, including Unicode numerals beyond 0–9.
            if (char.IsControl(e.KeyChar)) return;	//允许使用退格键  
            if (!char.IsNumber(e.KeyChar))
            {
                Console.Beep();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty handler: the attached control gets no filtering.
        /// </summary>
        private void cboUpTime_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion

        private void btnReadSysPrama_Click(object sender, EventArgs e)
        {
            try
            {
                // Eight read queries, sent in this order; each reply line is routed by its prefix,
                // for example a line starting "CSQ" fills tboCSQ.
                string[] cmds = {"AT+DTUTYPE?","AT+DTUID?","AT+DTUDID?",
                                    "AT+DTUHWV?","AT+DTUSWV?",
                                    "AT+DTUPHONE?","AT+DTUPWD?",
                                    "AT+CSQ?"};
                spSendCmd(Sp, cmds);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSetSysPrama_Click(object sender, EventArgs e)
        {
            try
            {
                // Box text is appended as typed, so an empty box sends a bare "AT+DTUPHONE="; the
                // three commands are sent and acknowledged one after another.
                string[] cmds = { "AT+DTUPHONE=" + this.tboPhone.Text, "AT+DTUPWD=" + this.tboPwd.Text,
                                    "AT+DTUDID=" + this.tboDID.Text };
                spSendCmd(Sp, cmds);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tboxSpRecv_DoubleClick(object sender, EventArgs e)
        {
            // Clears only the visible log; dataSpRead and the command queue are not affected.
            tboSpRecv.Text = "";
        }
    }
}
