/*
 * Drives the SmsAlarmSetting main form, Form1, end to end: each test builds the form on a settings
 * file of its own, clicks its buttons and reads its controls by name. Tests that need hardware run
 * a Device built from dtu.py and open its port through the form. The commands the device logs as
 * "recv: " lines are joined with "|" and compared with what each button should send. Do waits for
 * the form's dev.cmds queue to drain, so it must follow any click that queues commands before
 * results are checked. Most parameter tests write values, blank the fields, read them back and
 * compare.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using SmsAlarmSetting;

namespace Tests
{
    public class SmsAlarmSettingTests
    {
        /// <summary>
        /// Instruction lines the receive box must hold as soon as the form starts.
        /// </summary>
        static readonly string[] Instructions = { "1、设置前先点击“进入配置”", "2、第一次使用请先读取设备默认参数",
            "3、所有参数设置完之后点击“保存配置”", "4、操作完之后点击“退出配置”设备进入通信状态" };

        /// <summary>The form started with its settings in a file of the test's own, and the statuses it shows.</summary>
        static Form1 Start(string settings, List<string> statuses = null)
        {
            Form1 form = new Form1();
            // FILE_NAME is set before Show, because the first test expects the values of this file
            // in the controls once the form is shown; a fresh path per test keeps other tests'
            // settings out.
            form.FILE_NAME = settings;
            ToolStripStatusLabel status = Ui.Get<ToolStripStatusLabel>(form, "StatusLbl");
            // Statuses are collected only when a list is passed; each add and every read in the
            // tests takes the list's lock.
            status.TextChanged += (s, e) => { if (statuses != null) lock (statuses) statuses.Add(status.Text); };
            form.Show();
            Ui.Pump(100);
            return form;
        }

        static string Settings()
        {
            // A new GUID-based name under the temp folder on every call, so no two tests share a
            // file; nothing is created here, and only tests that write a file first have one
            // before start.
            return Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N") + ".ini");
        }

        static Form1 Open(Device device, List<string> statuses = null)
        {
            Form1 form = Start(Settings(), statuses);
            // The device's port path is typed into the port box, and the button text changing to
            // 关闭串口 is taken as proof the port opened.
            Ui.Type(form, "cboSps", device.Port);
            Ui.Click(form, "btnSp");
            Assert.Equal("关闭串口", Ui.Text(form, "btnSp"));
            return form;
        }

        static Form1 Configure(Device device, List<string> statuses = null)
        {
            Form1 form = Open(device, statuses);
            // Config mode is entered through the form's own button, and inSetOk must be true once
            // its commands have drained.
            Do(form, "btnEnterConf");
            Assert.True(Ui.Get<bool>(form, "inSetOk"));
            return form;
        }

        /// <summary>Clicks and waits until every command is answered.</summary>
        static void Do(Form1 form, string button, int ms = 20000)
        {
            Ui.Click(form, button);
            // dev.cmds is the form's queue of pending commands; the click handler has already
            // filled it by this point, so an empty queue means each command was answered or
            // dropped.
            ArrayList cmds = Ui.Get<Form1.device>(form, "dev").cmds;
            // On timeout the message names the button and how many commands were still queued.
            Assert.True(Ui.Until(() => cmds.Count == 0, ms), button + " left " + cmds.Count + " commands");
            // Short pause after draining before any control is read.
            Ui.Pump(50);
        }

        static string[] Texts(Form1 form, params string[] names)
        {
            // Values come back in the order of the names, so assertions compare position by
            // position.
            return names.Select(n => Ui.Text(form, n)).ToArray();
        }

        static string Sent(Device device)
        {
            // Only output lines starting with "recv: " count; the six-character prefix and any
            // trailing CR are cut and the commands joined, e.g. "recv: +++\r" and "recv:
            // AT+SAVE=ON" give "+++|AT+SAVE=ON".
            return string.Join("|", device.Output.Split('\n').Where(l => l.StartsWith("recv: ")).Select(l => l.Substring(6).TrimEnd('\r')));
        }

        [Fact]
        public void StartListsPortsShowsTheInstructionsAndReadsTheSettingsFile()
        {
            string settings = Settings();
            // Settings are stored as list indexes and hex: Serbaud=5 must show 38400,
            // SerStopBits=1 shows 2, SerCheck=2 shows Even, NetMode=1 and NetType=1 select index
            // 1, and CmHB=414243 shows as the text ABC; with no data-bits key, cboBits shows 8.
            File.WriteAllText(settings, "[COM]\r\nPort=/tmp/tests-port\r\nSerbaud=5\r\nSerStopBits=1\r\nSerCheck=2\r\n" +
                "[System]\r\nPhone=13911112222\r\n[NET]\r\nApnName=TESTNET\r\n[CONNECT]\r\nNetMode=1\r\nNetType=1\r\nCmHB=414243\r\n");
            Ui.Run(() =>
            {
                Form1 form = Start(settings);
                Assert.Equal(SerialPort.GetPortNames(), Ui.Get<ComboBox>(form, "cboSps").Items.Cast<string>());
                Assert.All(Instructions, line => Assert.Contains(line, Ui.Text(form, "tboSpRecv")));
                // Both background threads must already run after start, before any port is opened.
                Assert.True(Ui.Get<Thread>(form, "splitePrama").IsAlive);
                Assert.True(Ui.Get<Thread>(form, "SpSendCmd").IsAlive);
                Assert.Empty(Ui.Shown);
                Assert.Equal(new[] { "/tmp/tests-port", "38400", "8", "Even", "2", "13911112222", "TESTNET", "短信唤醒", "UDP", "ABC" },
                    Texts(form, "cboSps", "cboBaudrate", "cboBits", "cboCheck", "cboStopBits", "tboPhone", "tboApnName", "cboNetMode", "cboNetType", "tboHeartBeat"));
            });
        }

        [Fact]
        public void OpenCloseAndReopenOnABaudChange()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Open(device);
                    SerialPort sp = Ui.Get<SerialPort>(form, "Sp");
                    Assert.True(sp.IsOpen);
                    // Changing the baud rate while open must keep the port open and apply the new
                    // rate at once; index 7 is 115200.
                    Ui.Get<ComboBox>(form, "cboBaudrate").SelectedIndex = 7;
                    Assert.True(sp.IsOpen);
                    Assert.Equal(115200, sp.BaudRate);
                    // A second click closes the port and restores the button text.
                    Ui.Click(form, "btnSp");
                    Assert.False(sp.IsOpen);
                    Assert.Equal("打开串口", Ui.Text(form, "btnSp"));
                });
            }
        }

        [Fact]
        public void ConfigModeSaveRecoverRebootDebugAndExit()
        {
            using (Device device = new Device("dtu.py"))
            {
                List<string> statuses = new List<string>();
                Ui.Run(() =>
                {
                    Form1 form = Configure(device, statuses);
                    // Entering config mode must have reported DTU已进入设置状态 on the status bar.
                    lock (statuses) Assert.Contains("DTU已进入设置状态", statuses);
                    Do(form, "btnSavePrama");
                    Ui.Type(form, "tboPhone", "13912345678");
                    Do(form, "btnSetSysPrama");
                    // After btnRecover the read shows the default phone 13800000000 instead of the
                    // number written just before.
                    Do(form, "btnRecover");
                    Do(form, "btnReadSysPrama");
                    Assert.Equal("13800000000", Ui.Text(form, "tboPhone"));
                    Do(form, "btnReBoot");
                    // btnDebug's text toggles between 调试开 and 调试关 with each click.
                    Assert.Equal("调试开", Ui.Text(form, "btnDebug"));
                    Do(form, "btnDebug");
                    Assert.Equal("调试关", Ui.Text(form, "btnDebug"));
                    Do(form, "btnDebug");
                    Assert.Equal("调试开", Ui.Text(form, "btnDebug"));
                    Do(form, "btnEnterConf");
                    Do(form, "btnCancelConf");
                    // After leaving config mode, the last status other than 欢迎使用 must be 操作成功.
                    lock (statuses) Assert.Equal("操作成功", statuses.Last(s => s != "欢迎使用"));
                    // tboCSQ is cleared first, so an empty box after btnCSQ shows that the query
                    // sent out of config mode filled nothing in.
                    Ui.Type(form, "tboCSQ", "");
                    Do(form, "btnCSQ");
                    Assert.Equal("", Ui.Text(form, "tboCSQ"));
                    // Tail of the command log in order: btnSetSysPrama sends empty DTUPWD and
                    // DTUDID since they were never read, the read sends eight queries, each debug
                    // click sends +++, the DEBUG command and AT+OUTSET=ON, btnEnterConf sends +++
                    // and btnCancelConf AT+OUTSET=ON.
                    Assert.EndsWith("AT+SAVE=ON|AT+DTUPHONE=13912345678|AT+DTUPWD=|AT+DTUDID=|AT+RECOVER=ON|" +
                        "AT+DTUTYPE?|AT+DTUID?|AT+DTUDID?|AT+DTUHWV?|AT+DTUSWV?|AT+DTUPHONE?|AT+DTUPWD?|AT+CSQ?|AT+REBOOT=ON|" +
                        "+++|AT+DEBUG=ON|AT+OUTSET=ON|+++|AT+DEBUG=OFF|AT+OUTSET=ON|+++|AT+OUTSET=ON|AT+CSQ?", Sent(device));
                });
            }
        }

        [Fact]
        public void SystemParametersReadAndWrite()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Configure(device);
                    string[] fields = { "tboType", "tboIMEI", "tboDID", "tboHardVer", "tboSoftVer", "tboPhone", "tboPwd", "tboCSQ" };
                    List<string> offThread = new List<string>();
                    // Any TextChanged raised where InvokeRequired is true is recorded; the list
                    // must stay empty, so replies must reach these controls on the UI thread.
                    foreach (string field in fields.Concat(new[] { "tboSpRecv" }))
                        Ui.Get<Control>(form, field).TextChanged += (s, e) => { if (((Control)s).InvokeRequired) lock (offThread) offThread.Add(((Control)s).Name); };
                    Do(form, "btnReadSysPrama");
                    // Defaults the device answers with, one per queried field.
                    Assert.Equal(new[] { "GPRS-DTU", "860000000000001", "00000001", "V1.0", "V1.0", "13800000000", "1234", "25" }, Texts(form, fields));
                    Ui.Type(form, "tboPhone", "13900000001");
                    Ui.Type(form, "tboPwd", "4321");
                    Ui.Type(form, "tboDID", "00000042");
                    Do(form, "btnSetSysPrama");
                    // CSQ is queried on its own after the write and must refill the cleared box
                    // with 25.
                    Ui.Type(form, "tboCSQ", "");
                    Do(form, "btnCSQ");
                    Assert.Equal("25", Ui.Text(form, "tboCSQ"));
                    // All fields are blanked before rereading, so the values asserted next can
                    // only come from the device, which must have kept the three written ones.
                    foreach (string field in fields) Ui.Type(form, field, "");
                    Do(form, "btnReadSysPrama");
                    Assert.Equal(new[] { "13900000001", "4321", "00000042" }, Texts(form, "tboPhone", "tboPwd", "tboDID"));
                    lock (offThread) Assert.Empty(offThread);
                });
            }
        }

        [Fact]
        public void DtuSerialParametersReadAndWrite()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Configure(device);
                    string[] fields = { "cboSerbaud", "cboSerData", "cboSerStop", "cboSerCheck", "tboSERTIME", "tboSERRBI", "tboSERTBI", "tboDmTo" };
                    Do(form, "btnSpPramaRead");
                    Assert.Equal(new[] { "9600", "8", "1", "无校验", "50", "100", "100", "30" }, Texts(form, fields));
                    Ui.Type(form, "cboSerbaud", "115200");
                    // Index 2 of cboSerCheck goes out as SERCHECK=3.
                    Ui.Get<ComboBox>(form, "cboSerCheck").SelectedIndex = 2;
                    Ui.Type(form, "tboSERTIME", "80");
                    Ui.Type(form, "tboDmTo", "45");
                    Ui.Get<CheckBox>(form, "cboRS485").Checked = true;
                    Ui.Get<CheckBox>(form, "cboDMFC").Checked = true;
                    Do(form, "btnSpPramaWrite");
                    // The substring fixes the order of these six commands; checkboxes go out as 1
                    // or 0, and the unchecked DMBC as 0.
                    Assert.Contains("AT+SERCHECK=3|AT+DMTO=45|AT+DMFC=1|AT+DMBC=0|AT+SERRS485=1|AT+SERTIME=80", Sent(device));
                    // The boxes are undone before reading back, so the read itself must re-check
                    // RS485 and DMFC and reselect cboSerCheck.
                    Ui.Get<CheckBox>(form, "cboRS485").Checked = false;
                    Ui.Get<CheckBox>(form, "cboDMFC").Checked = false;
                    Ui.Get<ComboBox>(form, "cboSerCheck").SelectedIndex = 0;
                    Do(form, "btnSpPramaRead");
                    // SERCHECK=3 reads back as 偶校验, and the baud, timing and timeout values
                    // written earlier return.
                    Assert.Equal(new[] { "115200", "8", "1", "偶校验", "80", "100", "100", "45" }, Texts(form, fields));
                    Assert.True(Ui.Get<CheckBox>(form, "cboRS485").Checked);
                    Assert.True(Ui.Get<CheckBox>(form, "cboDMFC").Checked);
                    Assert.False(Ui.Get<CheckBox>(form, "cboDMBC").Checked);
                });
            }
        }

        [Fact]
        public void NetworkParametersReadAndWrite()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Configure(device);
                    string[] fields = { "tboAPNNum", "tboApnName", "tboApnUser", "tboApnPwd", "tboCenterIp", "tboCenterPort",
                        "tboCenterIp1", "tboCenterPort1", "tboCenterIp2", "tboCenterPort2" };
                    Do(form, "btnNetPramaRead");
                    Assert.Equal(new[] { "*99***1#", "CMNET", "user", "pwd", "127.0.0.1", "5000", "127.0.0.1", "5001", "127.0.0.1", "5002" }, Texts(form, fields));
                    Ui.Type(form, "tboApnName", "TESTNET");
                    Ui.Type(form, "tboCenterIp1", "127.0.0.2");
                    // The port typed with a space as "6 002" must read back as 6002.
                    Ui.Type(form, "tboCenterPort2", "6 002");
                    Do(form, "btnNetPramaWrite");
                    foreach (string field in fields) Ui.Type(form, field, "");
                    Do(form, "btnNetPramaRead");
                    Assert.Equal(new[] { "*99***1#", "TESTNET", "user", "pwd", "127.0.0.1", "5000", "127.0.0.2", "5001", "127.0.0.1", "6002" }, Texts(form, fields));
                });
            }
        }

        [Fact]
        public void ConnectionParametersReadAndWriteInHexAndAscii()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Configure(device);
                    string[] fields = { "cboNetMode", "cboNetType", "tboHBI", "tboTIT", "tboTSD", "tboNum1", "tboNum5", "tboHeartBeat", "tboReg" };
                    Do(form, "btnConnectPramaRead");
                    Assert.Equal(new[] { "永久在线", "TCP", "60", "30", "10", "", "", "HB", "REG0" }, Texts(form, fields));
                    Ui.Get<CheckBox>(form, "checkBoxHB").Checked = true;
                    // Checking checkBoxHB turns the text HB into hex byte pairs, each followed by
                    // a space.
                    Assert.Equal("48 42 ", Ui.Text(form, "tboHeartBeat"));

                    Ui.Get<ComboBox>(form, "cboNetMode").SelectedIndex = 3;
                    Ui.Get<ComboBox>(form, "cboNetType").SelectedIndex = 1;
                    Ui.Type(form, "tboNum1", "13900000001");
                    Ui.Type(form, "tboNum5", "13900000005");
                    Ui.Type(form, "tboHeartBeat", "E5BC80");
                    Ui.Type(form, "tboReg", "站9");
                    Do(form, "btnConnectPramaWrite");
                    // Mode index 3 goes out as CMMOD=4 and type index 1 as CMTYPE=2; CMNUM carries
                    // five comma-separated numbers, empty in between; the heartbeat typed in hex
                    // mode is sent as typed, while 站9 in text mode is sent as the hex of its
                    // bytes, ending in 39 for 9.
                    Assert.Contains("AT+CMMOD=4|AT+CMTYPE=2|AT+CMHBI=60|AT+CMTIT=30|AT+CMTSD=10|AT+CMNUM=13900000001,,,,13900000005|AT+CMHB=E5BC80|AT+DTUREG=E7AB9939", Sent(device));

                    Ui.Get<CheckBox>(form, "checkBoxReg").Checked = true;
                    Ui.Get<CheckBox>(form, "checkBoxHB").Checked = false;
                    Do(form, "btnConnectPramaRead");
                    // Read back with the boxes swapped: registration now shows as spaced hex, the
                    // heartbeat E5BC80 shows as the text 开, mode 4 as 数据唤醒 and type 2 as UDP.
                    Assert.Equal(new[] { "数据唤醒", "UDP", "60", "30", "10", "13900000001", "13900000005", "开", "E7 AB 99 39 " }, Texts(form, fields));
                    Ui.Get<CheckBox>(form, "checkBoxReg").Checked = false;
                    // Unchecking converts the spaced hex back to the original text 站9.
                    Assert.Equal("站9", Ui.Text(form, "tboReg"));
                });
            }
        }

        [Fact]
        public void SmsParametersReadAndWriteInHexAndAscii()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Configure(device);
                    string[] fields = { "cboSmsCode", "cboSmsOnly", "tboSmsTarTime", "tboSmsTransTar", "tboSmsTarget1", "tboSmsTarget4", "tboSmsOK", "tboSmsFail" };
                    Do(form, "btnSmsPramaRead");
                    Assert.Equal(new[] { "7BIT", "否", "0", "", "", "", "OK", "FAIL" }, Texts(form, fields));
                    Ui.Get<CheckBox>(form, "checkBoxOK").Checked = true;
                    Assert.Equal("4F 4B ", Ui.Text(form, "tboSmsOK"));

                    Ui.Get<ComboBox>(form, "cboSmsCode").SelectedIndex = 2;
                    Ui.Get<ComboBox>(form, "cboSmsOnly").SelectedIndex = 1;
                    for (int i = 1; i <= 4; i++) Ui.Type(form, "tboSmsTarget" + i, "1390000000" + i);
                    Ui.Type(form, "tboSmsOK", "E6 98 AF");
                    Ui.Type(form, "tboSmsFail", "否");
                    Do(form, "btnSmsPramaWrite");
                    // Unlike the connection combos, SMS coding and the only flag go out as their
                    // indexes, 2 and 1; the empty transfer target is sent as SMTARZ=, hex typed
                    // with spaces loses them, and 否 in text mode is sent as the hex of its bytes.
                    Assert.Contains("AT+SMCODE=2|AT+SMONLY=1|AT+SMTART=0|AT+SMTARZ=|AT+SMTAR=1,13900000001|AT+SMTAR=2,13900000002|" +
                        "AT+SMTAR=3,13900000003|AT+SMTAR=4,13900000004|AT+SMOK=E698AF|AT+SMFAIL=E590A6", Sent(device));

                    Ui.Get<CheckBox>(form, "checkBoxOK").Checked = false;
                    Ui.Get<CheckBox>(form, "checkBoxFail").Checked = true;
                    for (int i = 1; i <= 4; i++) Ui.Type(form, "tboSmsTarget" + i, "");
                    Do(form, "btnSmsPramaRead");
                    // Codes 2 and 1 read back as UCS2 and 是; tboSmsOK, now in text mode, shows
                    // E698AF as 是, and tboSmsFail, now in hex mode, shows E5 90 A6.
                    Assert.Equal(new[] { "UCS2", "是", "0", "", "13900000001", "13900000004", "是", "E5 90 A6 " }, Texts(form, fields));
                    Assert.Equal("13900000003", Ui.Text(form, "tboSmsTarget3"));
                    // Flipping each box off and on converts both ways without losing either value.
                    Ui.Get<CheckBox>(form, "checkBoxFail").Checked = false;
                    Ui.Get<CheckBox>(form, "checkBoxOK").Checked = true;
                    Ui.Get<CheckBox>(form, "checkBoxOK").Checked = false;
                    Assert.Equal(new[] { "是", "否" }, Texts(form, "tboSmsOK", "tboSmsFail"));
                });
            }
        }

        [Fact]
        public void OneKeyReadFillsEveryGroupAndOneKeyWriteWritesThemAll()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Open(device);
                    // One-key read runs without entering config mode first and is given 30 s to
                    // drain.
                    Do(form, "btnOneKeyRead", 30000);
                    Assert.Equal(new[] { "GPRS-DTU", "9600", "CMNET", "60", "OK", "13800000000" },
                        Texts(form, "tboType", "cboSerbaud", "tboApnName", "tboHBI", "tboSmsOK", "tboPhone"));

                    Ui.Type(form, "tboPhone", "13900000009");
                    Ui.Type(form, "cboSerbaud", "4800");
                    Ui.Type(form, "tboApnUser", "other");
                    Ui.Type(form, "tboTSD", "99");
                    Ui.Type(form, "tboSmsTarget2", "13900000002");
                    // Only log written after this point is checked; it starts with "|" because the
                    // earlier log ends just before that separator, then +++ and SERBAUD come
                    // first.
                    int before = Sent(device).Length;
                    Do(form, "btnOneKey", 30000);
                    string written = Sent(device).Substring(before);
                    Assert.StartsWith("|+++|AT+SERBAUD=4800|", written);
                    Assert.Contains("AT+SMTAR=2,13900000002", written);
                    // No "?" in the log means the one-key write sends only set commands.
                    Assert.DoesNotContain("?", written);
                    // It ends with the system group, then AT+SAVE=ON and AT+OUTSET=ON; fields not
                    // changed, such as the password and DID, are resent with the values read
                    // before.
                    Assert.EndsWith("AT+DTUPHONE=13900000009|AT+DTUPWD=1234|AT+DTUDID=00000001|AT+SAVE=ON|AT+OUTSET=ON", written);

                    foreach (string field in new[] { "tboPhone", "cboSerbaud", "tboApnUser", "tboTSD", "tboSmsTarget2" }) Ui.Type(form, field, "");
                    Do(form, "btnOneKeyRead", 30000);
                    Assert.Equal(new[] { "13900000009", "4800", "other", "99", "13900000002" },
                        Texts(form, "tboPhone", "cboSerbaud", "tboApnUser", "tboTSD", "tboSmsTarget2"));
                });
            }
        }

        [Fact]
        public void RtcQueryAndSet()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Configure(device);
                    Do(form, "btnSetRtc");
                    string set = Sent(device).Split('|').Last();
                    // The set command carries the time as yyyyMMddHHmmss, and Substring(8) drops
                    // "AT+zRTC=".
                    Assert.Matches(@"^AT\+zRTC=\d{14}$", set);
                    Do(form, "btnReadRtc");
                    // The last zRTC= line in the receive box holds the device's reply;
                    // Substring(5) drops the prefix, and the two times must differ by less than 5
                    // s.
                    string shown = Ui.Text(form, "tboSpRecv").Split(new[] { "\r\n" }, StringSplitOptions.None).Last(l => l.StartsWith("zRTC="));
                    Assert.True(Math.Abs((DateTime.ParseExact(shown.Substring(5), "yyyyMMddHHmmss", null) -
                        DateTime.ParseExact(set.Substring(8), "yyyyMMddHHmmss", null)).TotalSeconds) < 5);
                });
            }
        }

        [Fact]
        public void SendTextSmsInEachCodingAndIpData()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Open(device);
                    Ui.Type(form, "tboSend", "hello");
                    // btnSend passes the typed text to the device without config mode.
                    Ui.Click(form, "btnSend");
                    Assert.True(Ui.Until(() => device.Output.Contains("data to centre: hello")), device.Output);

                    Ui.Type(form, "tboTarget", "13912345678");
                    Ui.Type(form, "cboSmsSendCode", "7BIT");
                    Ui.Click(form, "btnSendSms");
                    // The coded frame shown in tboSmsCode is checked exactly for 7BIT; for UCS2
                    // only its tail is checked.
                    Assert.Equal("53 4D 53 41 31 33 39 31 32 33 34 35 36 37 38 2C 35 3A 68 65 6C 6C 6F ", Ui.Text(form, "tboSmsCode"));
                    Assert.True(Ui.Until(() => device.Output.Contains("SMS to 13912345678 (7BIT): hello")), device.Output);

                    Ui.Type(form, "tboSend", "你好");
                    Ui.Type(form, "cboSmsSendCode", "UCS2");
                    Ui.Click(form, "btnSendSms");
                    Assert.EndsWith("2C 34 3A 4F 60 59 7D ", Ui.Text(form, "tboSmsCode"));
                    Assert.True(Ui.Until(() => device.Output.Contains("SMS to 13912345678 (UCS2): 你好")), device.Output);

                    Ui.Type(form, "tboSend", "data1");
                    Ui.Click(form, "btnSendData");
                    Assert.True(Ui.Until(() => device.Output.Contains("IP data to 127.0.0.1:5000: data1")), device.Output);
                });
            }
        }

        [Fact]
        public void IncomingSmsShowsNumberAndText()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Open(device);
                    Ui.Type(form, "tboTarget", "13800000000");
                    Ui.Type(form, "tboSend", "ping");
                    Ui.Type(form, "cboSmsSendCode", "8BIT");
                    Ui.Click(form, "btnSendSms");
                    // The incoming SMS must appear as header, number and content, each on its own
                    // CRLF line.
                    Assert.True(Ui.Until(() => Ui.Text(form, "tboSpRecv").Contains("\r\n接收到短信:\r\n号码:13800000000\r\n内容:ping")));
                });
            }
        }

        [Fact]
        public void SmsNumberAndMessageTablesWriteAndRead()
        {
            using (Device device = new Device("dtu.py"))
            {
                Ui.Run(() =>
                {
                    Form1 form = Configure(device);
                    // The tables are filled directly: slot 0 of the received numbers, slot 9 of
                    // the sent numbers, slot 1 of received messages and slot 19 of sent messages.
                    form.hashRecvNum[0] = "13900000001";
                    form.hashSendNum[9] = "13900000009";
                    form.hashRecvMsg[1] = "开";
                    form.hashSendMsg[19] = "OK";
                    Do(form, "btnRecvNumWrite");
                    Do(form, "btnSendNumWrite");
                    Do(form, "btnRecvMsgWrite");
                    Do(form, "btnSendMsgWrite");
                    string sent = Sent(device);
                    // All ten RECVNUM slots are sent, empty ones as "AT+RECVNUM=i,".
                    Assert.Contains(string.Join("|", Enumerable.Range(0, 10).Select(i => "AT+RECVNUM=" + i + "," + (i == 0 ? "13900000001" : ""))), sent);
                    // Messages go out as four hex digits per character, e.g. OK becomes 004F004B,
                    // and MSGTX reaches index 19.
                    Assert.Contains("|AT+SENDNUM=8,|AT+SENDNUM=9,13900000009|AT+MSGRX=0,|AT+MSGRX=1,5F00|AT+MSGRX=2,|", sent);
                    Assert.Contains("|AT+MSGTX=18,|AT+MSGTX=19,004F004B", sent);

                    Do(form, "btnRecvNumRead");
                    Do(form, "btnSendNumRead");
                    Do(form, "btnRecvMsgRead");
                    Do(form, "btnSendMsgRead");
                    string shown = Ui.Text(form, "tboSpRecv");
                    // Each read prints one line of comma-joined slots, so the position of a filled
                    // value among the commas shows its slot.
                    Assert.Contains("RECVNUM=13900000001,,,,,,,,,\r\n", shown);
                    Assert.Contains("SENDNUM=,,,,,,,,,13900000009\r\n", shown);
                    Assert.Contains("MSGRX=,5F00,,", shown);
                    Assert.Contains(",004F004B\r\n", shown);
                });
            }
        }

        [Fact]
        public void DtuHeadTailAndOnlineEditorsSwitchBetweenHexAndAscii()
        {
            Ui.Run(() =>
            {
                Form1 form = Start(Settings());
                foreach (string name in new[] { "DtuHead", "DtuRear", "OnlineMsg" })
                {
                    CheckBox hex = Ui.Get<CheckBox>(form, "cbo" + name);
                    // Checking hex turns the text AB1 into spaced byte pairs with a trailing
                    // space.
                    Ui.Type(form, "tbo" + name, "AB1");
                    hex.Checked = true;
                    Assert.Equal("41 42 31 ", Ui.Text(form, "tbo" + name));
                    // An unfinished pair is left exactly as typed.
                    Ui.Type(form, "tbo" + name, "61 62 6");
                    Assert.Equal("61 62 6", Ui.Text(form, "tbo" + name));
                    // Complete pairs typed without a trailing space get one added.
                    Ui.Type(form, "tbo" + name, "61 62 63 64");
                    Assert.Equal("61 62 63 64 ", Ui.Text(form, "tbo" + name));
                    // Unchecking turns the pairs back into text.
                    hex.Checked = false;
                    Assert.Equal("abcd", Ui.Text(form, "tbo" + name));
                    // A round trip through hex must keep non-ASCII text such as 开1 intact.
                    Ui.Type(form, "tbo" + name, "开1");
                    hex.Checked = true;
                    hex.Checked = false;
                    Assert.Equal("开1", Ui.Text(form, "tbo" + name));
                }
            });
        }

        [Fact]
        public void LocalSettingsSaveToFileReadBackAndSaveOnClose()
        {
            string settings = Settings();
            Ui.Run(() =>
            {
                Form1 form = Start(settings);
                Ui.Type(form, "tboApnName", "SAVED");
                Ui.Get<ComboBox>(form, "cboNetType").SelectedIndex = 1;
                Ui.Get<CheckBox>(form, "checkBoxHB").Checked = true;
                Ui.Type(form, "tboHeartBeat", "A1B2");
                // The menu item writes the current values to FILE_NAME.
                Ui.Click(form, "保存配置到文件ToolStripMenuItem");
                Assert.Contains("ApnName=SAVED", File.ReadAllText(settings));
                Ui.Type(form, "tboApnName", "CHANGED");
                Ui.Get<ComboBox>(form, "cboNetType").SelectedIndex = 0;
                Ui.Type(form, "tboHeartBeat", "");
                // Loading the file restores the text, the UDP index and the heartbeat, shown in
                // hex since checkBoxHB is still checked.
                Ui.Click(form, "从文件读取配置ToolStripMenuItem");
                Assert.Equal(new[] { "SAVED", "UDP", "A1 B2 " }, Texts(form, "tboApnName", "cboNetType", "tboHeartBeat"));

                // Closing saves the settings: a new form on the same file must show the phone
                // typed only before closing.
                Ui.Type(form, "tboPhone", "13900000077");
                form.Close();
                Ui.Pump(200);
                form = Start(settings);
                Assert.Equal(new[] { "13900000077", "SAVED" }, Texts(form, "tboPhone", "tboApnName"));
                Assert.Empty(Ui.Shown);
            });
        }

        [Fact]
        public void AboutOpensTheAboutBox()
        {
            Ui.Run(() =>
            {
                Form1 form = Start(Settings());
                Ui.Click(form, "关于AToolStripMenuItem");
                // The about box's version label must carry the assembly's informational version.
                string version = typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                Assert.Equal("about: 确定 版本：" + version + " GPRS DTU参数设置软件", Assert.Single(Ui.Shown));
            });
        }

        [Fact]
        public void DoubleClickClearsTheReceiveBox()
        {
            Ui.Run(() =>
            {
                Form1 form = Start(Settings());
                Assert.NotEqual("", Ui.Text(form, "tboSpRecv"));
                // A double-click empties the receive box, which starts out holding the
                // instructions.
                Ui.Raise(form, "tboSpRecv", "OnDoubleClick", EventArgs.Empty);
                Assert.Equal("", Ui.Text(form, "tboSpRecv"));
            });
        }

        [Fact]
        public void MistakesAReadOutOfConfigModeTimesOutAnUnreadableReplyIsSkippedAndALongOkMessageIsRefused()
        {
            using (Device device = new Device("dtu.py"))
            {
                List<string> statuses = new List<string>();
                Ui.Run(() =>
                {
                    Form1 form = Open(device, statuses);
                    // Out of config mode btnReadSysPrama queues eight queries; the first gets no
                    // usable reply, so for 1.5 s none leave the queue, then all are dropped within
                    // 3 s with only AT+DTUTYPE? sent, tboType empty and no 操作成功.
                    Ui.Click(form, "btnReadSysPrama");
                    ArrayList cmds = Ui.Get<Form1.device>(form, "dev").cmds;
                    Assert.False(Ui.Until(() => cmds.Count < 8, 1500));
                    Assert.True(Ui.Until(() => cmds.Count == 0, 3000));
                    Ui.Pump(200);
                    Assert.Equal("", Ui.Text(form, "tboType"));
                    Assert.Equal("AT+DTUTYPE?", Sent(device));
                    lock (statuses) Assert.DoesNotContain("操作成功", statuses);

                    Do(form, "btnEnterConf");
                    // AT+SMCODE=x is sent raw so the device holds an unreadable coding; the SMS
                    // read must leave cboSmsCode empty yet fill the other fields and still report
                    // 操作成功.
                    Ui.Type(form, "tboSend", "AT+SMCODE=x");
                    Ui.Click(form, "btnSend");
                    Assert.True(Ui.Until(() => device.Output.Contains("recv: AT+SMCODE=x")));
                    Do(form, "btnSmsPramaRead");
                    Assert.Equal(new[] { "", "0", "OK", "FAIL" }, Texts(form, "cboSmsCode", "tboSmsTarTime", "tboSmsOK", "tboSmsFail"));
                    lock (statuses) Assert.Equal("操作成功", statuses.Last(s => s != "欢迎使用"));

                    // With ten characters already in tboSmsOK, a further key press must be marked
                    // handled and a message box about the 10-byte limit shown.
                    Ui.Type(form, "tboSmsOK", "0123456789");
                    KeyPressEventArgs key = new KeyPressEventArgs('x');
                    Ui.Raise(form, "tboSmsOK", "OnKeyPress", key);
                    Assert.True(key.Handled);
                    Assert.StartsWith("MessageBoxForm:输入字节长度超过10字节！", Assert.Single(Ui.Shown));
                });
            }
        }
    }
}
