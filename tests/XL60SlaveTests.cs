/*
 * Exercises the XL60_Slave form end to end: the CRC routines and frame parser are called directly,
 * and the other tests drive the form against the Python device script on a fresh port. Each test
 * runs inside Ui.Run, opens the port through Open, clicks a button and uses Until to wait for a
 * field, a light, a recorded dialog or a line the script printed. The script gets the module type
 * and input values as arguments and prints the requests it receives as hex lines starting with
 * recv:, which the tests match against the Modbus requests they expect.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using XL60_Slave_Debug;

namespace Tests
{
    public class XL60SlaveTests
    {
        /// <summary>
        /// The exact colours expected from the sampled pixel of a light; any other shade fails the
        /// comparison.
        /// </summary>
        static readonly Color Red = Color.FromArgb(255, 0, 0), Green = Color.FromArgb(0, 192, 0);

        /// <summary>
        /// The 100 ms pump lets the form's start-up work, such as filling the port list and setting
        /// the lights, run before the test looks.
        /// </summary>
        static XL60_Slave Start()
        {
            XL60_Slave form = new XL60_Slave();
            form.Show();
            Ui.Pump(100);
            return form;
        }

        /// <summary>
        /// The assert checks that the click left the port open, by the caption uartBtn shows while
        /// open; OpenAndCloseThePort's second click turns it back.
        /// </summary>
        static XL60_Slave Open(Device device)
        {
            XL60_Slave form = Start();
            Ui.Type(form, "portBox", device.Port);
            Ui.Click(form, "uartBtn");
            Assert.Equal("关闭", Ui.Text(form, "uartBtn"));
            return form;
        }

        /// <summary>
        /// False if the condition did not hold within 3 s of the click; callers assert it true.
        /// </summary>
        static bool Answered(XL60_Slave form, string button, Func<bool> done)
        {
            Ui.Click(form, button);
            return Ui.Until(done, 3000);
        }

        /// <summary>
        /// Builds a Modbus RTU frame: the body followed by the form's own CRC, low byte first, so a
        /// CRC of 0xE636 becomes the trailer 0x36, 0xE6. A throwaway form is made because
        /// crc16_modbus is an instance method.
        /// </summary>
        static byte[] Frame(params byte[] body)
        {
            XL60_Slave form = new XL60_Slave();
            ushort crc = (ushort)Ui.Call(form, "crc16_modbus", body, body.Length);
            form.Dispose();
            return body.Concat(new[] { (byte)(crc % 256), (byte)(crc / 256) }).ToArray();
        }

        [Fact]
        public void Crc16MatchesTheFramesTheToolSends()
        {
            Ui.Run(() =>
            {
                XL60_Slave form = new XL60_Slave();
                byte[] readInfo1 = { 0x00, 0x03, 0xF1, 0x00, 0x00, 0x03, 0x36, 0xE6 };
                // The length 6 covers only the body, not the two CRC bytes.
                Assert.Equal((ushort)0xE636, (ushort)Ui.Call(form, "crc16_modbus", readInfo1, 6));
                Assert.True((bool)Ui.Call(form, "crc16_check", readInfo1, 6));
                // Flipping bit 0 of the high CRC byte turns 0xE6 into 0xE7, so the check must
                // fail.
                readInfo1[7] ^= 1;
                Assert.False((bool)Ui.Call(form, "crc16_check", readInfo1, 6));
            });
        }

        [Fact]
        public void ModbusAnalysisRejectsShortForeignAndCorruptFramesAndTakesAGoodOne()
        {
            Ui.Run(() =>
            {
                XL60_Slave form = new XL60_Slave();
                // CmdType tells ModbusAnalysis which reply to expect, here the one to a
                // device-information read.
                Ui.Set(form, "CmdType", CMDTYPE.READ_INFO1);
                // Address 0x00, function 0x03, byte count 0x06 and three register words 00 05, 02
                // 03 and 00 07; the asserts below expect type index 5, version V2.3 and address 7
                // from them.
                byte[] good = Frame(0x00, 0x03, 0x06, 0x00, 0x05, 0x02, 0x03, 0x00, 0x07);
                byte[] foreign = Frame(0x01, 0x03, 0x06, 0x00, 0x05, 0x02, 0x03, 0x00, 0x07);
                byte[] corrupt = (byte[])good.Clone();
                // Changes a data byte without updating the CRC.
                corrupt[4] = 0x06;

                // Seven of the eleven bytes, address 0x01 instead of 0x00, and a stale CRC each
                // give -1, and versionBox stays empty, so no rejected frame reaches the form.
                Assert.Equal(-1, (int)Ui.Call(form, "ModbusAnalysis", good, 7));
                Assert.Equal(-1, (int)Ui.Call(form, "ModbusAnalysis", foreign, foreign.Length));
                Assert.Equal(-1, (int)Ui.Call(form, "ModbusAnalysis", corrupt, corrupt.Length));
                Assert.Equal("", Ui.Text(form, "versionBox"));

                Assert.Equal(0, (int)Ui.Call(form, "ModbusAnalysis", good, good.Length));
                Assert.Equal("V2.3", Ui.Text(form, "versionBox"));
                Assert.Equal("7", Ui.Text(form, "devAddrBox"));
                Assert.Equal(5, Ui.Get<ComboBox>(form, "devTypeBox").SelectedIndex);
            });
        }

        [Fact]
        public void StartListsPortsWithTheLightsRedAndThePagesHidden()
        {
            Ui.Run(() =>
            {
                XL60_Slave form = Start();
                // The combo must hold exactly what SerialPort.GetPortNames returns, in the same
                // order.
                Assert.Equal(SerialPort.GetPortNames(), Ui.Get<ComboBox>(form, "portBox").Items.Cast<string>());
                Assert.Equal(Red, Ui.Light(form, "statusPictBox"));
                Assert.Equal(Red, Ui.Light(form, "SerialpictBox"));
                // No device page is shown before a module type has been read.
                Assert.Empty(Ui.Get<TabControl>(form, "devtabCtrl").TabPages.Cast<TabPage>());
                Assert.Equal("XL60_Slave_V1.1", form.Text);
            });
        }

        [Fact]
        public void OpenAndCloseThePort()
        {
            // The using block keeps the script running for the whole body and stops it afterwards,
            // even when an assert throws inside Ui.Run.
            using (Device device = new Device("xl60_slave.py"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    Assert.True(Ui.Get<SerialPort>(form, "serial").IsOpen);
                    Assert.Equal(Green, Ui.Light(form, "SerialpictBox"));
                    Ui.Click(form, "uartBtn");
                    Assert.False(Ui.Get<SerialPort>(form, "serial").IsOpen);
                    Assert.Equal(Red, Ui.Light(form, "SerialpictBox"));
                    Assert.Equal("打开", Ui.Text(form, "uartBtn"));
                });
            }
        }

        /// <summary>
        /// Each row gives the type number passed to the script, the text the type combo should show
        /// and the tab page names expected in order; type 2, for example, shows the AM and AO
        /// pages.
        /// </summary>
        [Theory]
        [InlineData(2, "AM:PT100", "am_tabPage ao_tabPage")]
        [InlineData(5, "DM", "dm_tabPage")]
        [InlineData(7, "CM:PT100", "cm_tabPage ao_tabPage")]
        public void DeviceInfo1ShowsThePagesOfTheModuleType(int type, string typeText, string pages)
        {
            using (Device device = new Device("xl60_slave.py", "--type " + type))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    // The version box turning non-empty marks the device's answer to the
                    // information read.
                    Assert.True(Answered(form, "devInfo_ReadBtn", () => Ui.Text(form, "versionBox") != ""));
                    Assert.Equal("V1.1", Ui.Text(form, "versionBox"));
                    Assert.Equal("0", Ui.Text(form, "devAddrBox"));
                    Assert.Equal(typeText, Ui.Text(form, "devTypeBox"));
                    Assert.Equal(pages, string.Join(" ", Ui.Get<TabControl>(form, "devtabCtrl").TabPages.Cast<TabPage>().Select(p => p.Name)));
                    Assert.Equal(Green, Ui.Light(form, "statusPictBox"));
                });
            }
        }

        [Fact]
        public void DeviceTypeWriteReachesTheDevice()
        {
            using (Device device = new Device("xl60_slave.py", "--type 1"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    Ui.Get<ComboBox>(form, "devTypeBox").SelectedIndex = 7;
                    Assert.True(Answered(form, "devType_WriteBtn", () => Ui.Shown.Count > 0));
                    Assert.Equal("MessageBoxForm:修改成功,请重启设备", Ui.Shown[0].Split(' ')[0]);
                    // Function 0x10, write multiple registers, at 0xFEEE: one register, two data
                    // bytes, value 0x0007, the index chosen above.
                    Assert.Contains("recv: 00 10 fe ee 00 01 02 00 07", device.Output);
                    // Resetting the combo first means only the read below can set it; CM:PT100 is
                    // the text the theory rows pair with type 7, so the device kept the written
                    // type.
                    Ui.Get<ComboBox>(form, "devTypeBox").SelectedIndex = 0;
                    Assert.True(Answered(form, "devInfo_ReadBtn", () => Ui.Text(form, "devTypeBox") == "CM:PT100"));
                });
            }
        }

        [Fact]
        public void DeviceInfo2ReadWriteAndReadBack()
        {
            using (Device device = new Device("xl60_slave.py"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    Assert.True(Answered(form, "devInfo2_ReadBtn", () => Ui.Text(form, "protocolBox") != ""));
                    Assert.Equal("9600", Ui.Text(form, "serialbaudBox"));
                    Assert.Equal("20", Ui.Text(form, "AI1_UpRangeBox"));
                    Assert.Equal("4", Ui.Text(form, "AI4_DownRangeBox"));
                    Assert.Equal("100", Ui.Text(form, "DO4_TimeBox"));
                    Assert.Equal("20", Ui.Text(form, "DI1_TimeBox"));
                    Assert.Equal("1", Ui.Text(form, "protocolBox"));

                    Ui.Type(form, "serialbaudBox", "19200");
                    Ui.Type(form, "AI2_DownRangeBox", "-50");
                    Ui.Type(form, "DO3_TimeBox", "250");
                    Ui.Type(form, "protocolBox", "2");
                    // Each write is followed by a dialog, so the first recorded entry marks the
                    // device's answer.
                    Assert.True(Answered(form, "devInfo_WriteBtn", () => Ui.Shown.Count > 0));
                    Assert.StartsWith("MessageBoxForm:设置成功", Ui.Shown[0]);

                    // Clearing before the second read means the boxes can only hold values read
                    // back from the device.
                    Ui.Click(form, "清空ToolStripMenuItem");
                    Assert.True(Answered(form, "devInfo2_ReadBtn", () => Ui.Text(form, "protocolBox") != ""));
                    Assert.Equal("19200", Ui.Text(form, "serialbaudBox"));
                    Assert.Equal("-50", Ui.Text(form, "AI2_DownRangeBox"));
                    Assert.Equal("250", Ui.Text(form, "DO3_TimeBox"));
                    Assert.Equal("2", Ui.Text(form, "protocolBox"));
                });
            }
        }

        [Fact]
        public void Pt100CalibrationRead()
        {
            using (Device device = new Device("xl60_slave.py"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    Assert.True(Answered(form, "temAdjust_ReadBtn", () => Ui.Text(form, "Adjust_R4Box") != ""));
                    Assert.Equal("1000", Ui.Text(form, "Adjust_B1Box"));
                    Assert.Equal("1000", Ui.Text(form, "Adjust_B4Box"));
                    Assert.Equal("0", Ui.Text(form, "Adjust_R1Box"));
                });
            }
        }

        [Fact]
        public void AmDataReadOnceAndInALoop()
        {
            // Type 2 followed by the four values the test expects in am_ai1_Box to am_ai4_Box.
            using (Device device = new Device("xl60_slave.py", "--type 2 215 -12 300 0"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    // The type is read first; the theory above shows the AM page appearing after a
                    // type read.
                    Assert.True(Answered(form, "devInfo_ReadBtn", () => Ui.Text(form, "versionBox") != ""));
                    Assert.True(Answered(form, "am_dataReadBtn", () => Ui.Text(form, "am_ai1_Box") != ""));
                    Assert.Equal(new[] { "215", "-12", "300", "0" }, new[] { "am_ai1_Box", "am_ai2_Box", "am_ai3_Box", "am_ai4_Box" }.Select(b => Ui.Text(form, b)));

                    // With the loop box ticked the same button starts repeated reads and its
                    // caption changes until it is clicked again.
                    Ui.Get<CheckBox>(form, "am_loopCheckBox").Checked = true;
                    Ui.Click(form, "am_dataReadBtn");
                    Assert.Equal("停止", Ui.Text(form, "am_dataReadBtn"));
                    Assert.False(Ui.Get<GroupBox>(form, "Serial_GroupBox").Enabled);
                    Assert.False(Ui.Get<GroupBox>(form, "am_groupBox").Enabled);
                    // Counts the AM read requests seen so far, then waits for at least two more
                    // within 5 s, showing the reads repeat.
                    int before = Reads(device);
                    Assert.True(Ui.Until(() => Reads(device) >= before + 2, 5000));
                    // The second click stops the loop and re-enables the serial, device ID and
                    // loop controls.
                    Ui.Click(form, "am_dataReadBtn");
                    Assert.Equal("读取", Ui.Text(form, "am_dataReadBtn"));
                    Assert.True(Ui.Get<GroupBox>(form, "Serial_GroupBox").Enabled);
                    Assert.True(Ui.Get<GroupBox>(form, "DevIDgroupBox").Enabled);
                    Assert.True(Ui.Get<CheckBox>(form, "am_loopCheckBox").Enabled);
                });
            }
        }

        static int Reads(Device device)
        {
            // Function 0x03 for four registers from 0x0002; each line like this is one AM read the
            // script received.
            return device.Output.Split('\n').Count(l => l.StartsWith("recv: 00 03 00 02 00 04"));
        }

        [Fact]
        public void AmCalibrationWritesTheRegister()
        {
            using (Device device = new Device("xl60_slave.py", "--type 2"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    // Each calibration button ends in a dialog, so the count of Shown marks when
                    // the first and then the second write were answered.
                    Ui.Type(form, "am_adjust1_Box", "1234");
                    Assert.True(Answered(form, "am_adjustB1_Btn", () => Ui.Shown.Count > 0));
                    Ui.Type(form, "am_adjust3_Box", "56");
                    Assert.True(Answered(form, "am_adjustR3_Btn", () => Ui.Shown.Count > 1));
                    Assert.All(Ui.Shown, s => Assert.StartsWith("MessageBoxForm:校准成功", s));
                    // Reading the calibration back must show both written values: R3 of 56 and B1
                    // of 1234.
                    Assert.True(Answered(form, "temAdjust_ReadBtn", () => Ui.Text(form, "Adjust_R3Box") == "56"));
                    Assert.Equal("1234", Ui.Text(form, "Adjust_B1Box"));
                });
            }
        }

        [Fact]
        public void AmAnalogOutputsWriteTheirValues()
        {
            using (Device device = new Device("xl60_slave.py", "--type 10"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    for (int i = 1; i <= 4; i++)
                    {
                        Ui.Type(form, "am_ao" + i + "_Box", (i * 100).ToString());
                        // Output i is written with function 0x10 at register i + 1, so AO1 to AO4
                        // go to registers 2 to 5 with values 100 to 400.
                        Assert.True(Answered(form, "am_ao" + i + "_Btn", () => device.Output.Contains("recv: 00 10 00 0" + (i + 1))));
                        // A short pump lets the exchange finish before the next click.
                        Ui.Pump(100);
                    }
                    // The test expects the four written output values back in the AI boxes, in the
                    // same order.
                    Assert.True(Answered(form, "am_dataReadBtn", () => Ui.Text(form, "am_ai4_Box") != ""));
                    Assert.Equal(new[] { "100", "200", "300", "400" }, new[] { "am_ai1_Box", "am_ai2_Box", "am_ai3_Box", "am_ai4_Box" }.Select(b => Ui.Text(form, b)));
                });
            }
        }

        [Fact]
        public void DmLightsFollowTheInputsAndTheDoSwitches()
        {
            // Type 5 and eight 0/1 states; the first four are expected on DI1 to DI4 as green,
            // red, red, green.
            using (Device device = new Device("xl60_slave.py", "--type 5 1 0 0 1 0 0 0 0"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    Assert.True(Answered(form, "dm_dataReadBtn", () => Ui.Light(form, "dm_di1_pictBox") == Green));
                    Assert.Equal(new[] { Green, Red, Red, Green }, new[] { 1, 2, 3, 4 }.Select(i => Ui.Light(form, "dm_di" + i + "_pictBox")));

                    for (int i = 1; i <= 4; i++)
                    {
                        int n = i;
                        // Function 0x05 writes a single coil; DO n maps to coil n + 5, so DO1 to
                        // DO4 use coils 6 to 9, and ff 00 means on.
                        Assert.True(Answered(form, "dm_do" + n + "_onBtn", () => device.Output.Contains("recv: 00 05 00 0" + (n + 5) + " ff 00")));
                        Ui.Pump(100);
                        Assert.True(Answered(form, "dm_dataReadBtn", () => Ui.Light(form, "dm_do" + n + "_pictBox") == Green));
                    }
                    // 00 00 turns coil 7, DO2, off; DO1 must stay green, so only the addressed
                    // output changed.
                    Assert.True(Answered(form, "dm_do2_offBtn", () => device.Output.Contains("recv: 00 05 00 07 00 00")));
                    Ui.Pump(100);
                    Assert.True(Answered(form, "dm_dataReadBtn", () => Ui.Light(form, "dm_do2_pictBox") == Red));
                    Assert.Equal(Green, Ui.Light(form, "dm_do1_pictBox"));
                });
            }
        }

        [Fact]
        public void CmDataDoSwitchesAndCalibration()
        {
            // Type 6, two input values and four 0/1 states; the asserts expect AI1 120, AI2 -3,
            // DI1 on and DI2 off.
            using (Device device = new Device("xl60_slave.py", "--type 6 120 -3 1 0 0 0"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    Assert.True(Answered(form, "cm_dataReadBtn", () => Ui.Text(form, "cm_ai1_Box") != ""));
                    Assert.Equal("120", Ui.Text(form, "cm_ai1_Box"));
                    Assert.Equal("-3", Ui.Text(form, "cm_ai2_Box"));
                    Assert.Equal(Green, Ui.Light(form, "cm_di1_pictBox"));
                    Assert.Equal(Red, Ui.Light(form, "cm_di2_pictBox"));

                    // DO2 on the CM page uses coil 7, the same as on the DM page.
                    Assert.True(Answered(form, "cm_do2_onBtn", () => device.Output.Contains("recv: 00 05 00 07 ff 00")));
                    Ui.Pump(100);
                    Assert.True(Answered(form, "cm_dataReadBtn", () => Ui.Light(form, "cm_do2_pictBox") == Green));
                    Assert.Equal(Red, Ui.Light(form, "cm_do1_pictBox"));
                    Assert.True(Answered(form, "cm_do2_offBtn", () => device.Output.Contains("recv: 00 05 00 07 00 00")));
                    Ui.Pump(100);
                    Assert.True(Answered(form, "cm_dataReadBtn", () => Ui.Light(form, "cm_do2_pictBox") == Red));

                    Ui.Type(form, "cm_adjust2_Box", "777");
                    // The calibration write ends in a dialog; its count marks the answer before
                    // the read-back.
                    Assert.True(Answered(form, "cm_adjustB2_Btn", () => Ui.Shown.Count > 0));
                    Assert.StartsWith("MessageBoxForm:校准成功", Ui.Shown[0]);
                    Assert.True(Answered(form, "temAdjust_ReadBtn", () => Ui.Text(form, "Adjust_B2Box") == "777"));
                });
            }
        }

        [Fact]
        public void StatusLightGreenOnAnAnswerRedAfterATimeout()
        {
            using (Device device = new Device("xl60_slave.py"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    Assert.True(Answered(form, "devInfo_ReadBtn", () => Ui.Light(form, "statusPictBox") == Green));
                    // After USR1 the test expects the script to stop answering: the next read
                    // times out, the light turns red and the script prints no answer.
                    device.Signal("USR1");
                    Assert.True(Answered(form, "devInfo_ReadBtn", () => Ui.Light(form, "statusPictBox") == Red));
                    Assert.Contains("no answer", device.Output);
                });
            }
        }

        [Fact]
        public void ClearEmptiesTheFieldsAndDeclareOpensTheHelp()
        {
            using (Device device = new Device("xl60_slave.py", "--type 5"))
            {
                Ui.Run(() =>
                {
                    XL60_Slave form = Open(device);
                    Assert.True(Answered(form, "devInfo_ReadBtn", () => Ui.Text(form, "versionBox") != ""));
                    Assert.True(Answered(form, "devInfo2_ReadBtn", () => Ui.Text(form, "protocolBox") != ""));
                    // The clear menu item must empty the read fields and put the type combo back
                    // to index 0.
                    Ui.Click(form, "清空ToolStripMenuItem");
                    Assert.Equal("", Ui.Text(form, "versionBox") + Ui.Text(form, "protocolBox") + Ui.Text(form, "serialbaudBox"));
                    Assert.Equal(0, Ui.Get<ComboBox>(form, "devTypeBox").SelectedIndex);

                    // The help opens as a modal DeclareForm, which the UI thread's timer closes
                    // and records; it must be the only dialog seen.
                    Ui.Click(form, "说明ToolStripMenuItem");
                    Assert.StartsWith("DeclareForm:", Assert.Single(Ui.Shown));
                    Assert.Contains("从设备信息1", Ui.Shown[0]);
                });
            }
        }

        [Fact]
        public void ReadingBeforeOpeningSaysThePortIsClosed()
        {
            // No Device here, so the port is never opened and the read must only show the
            // closed-port message.
            Ui.Run(() =>
            {
                XL60_Slave form = Start();
                Ui.Click(form, "devInfo_ReadBtn");
                Assert.Equal("MessageBoxForm:串口未打开", Assert.Single(Ui.Shown).Split(' ')[0]);
            });
        }
    }
}
