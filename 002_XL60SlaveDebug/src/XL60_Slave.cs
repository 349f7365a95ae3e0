/*
 * Runs a Modbus RTU master session over one serial port to read, configure and calibrate a slave
 * I/O module from this form. Button handlers build request frames, either fixed bytes or text-box
 * values plus a crc16_modbus checksum. They send them through DataSend and record the kind of
 * request in CmdType. DataReceivedHandler appends incoming bytes to recvBuf on a SerialPort worker
 * thread. timer1_Tick, on the UI thread, waits for a short silence and then calls Showdata, which
 * passes the frame to ModbusAnalysis; that method checks length, address and CRC and dispatches on
 * CmdType to the *_Show methods. The same tick also drives looped reads and the reply timeout, and
 * both of these are counted in ticks.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Linq;
using SonUnit;

namespace XL60_Slave_Debug
{
    public partial class XL60_Slave : Form
    {
        /// <summary>
        /// One port instance is reused across open and close cycles, and uartBtn_Click overwrites
        /// its settings from the combo boxes each time it opens the port.
        /// </summary>
        SerialPort serial = new SerialPort();
        /// <summary>
        /// Delegate type used to hand Showdata to Control.Invoke from timer1_Tick.
        /// </summary>
        public delegate void ShowString(string a);
        private string receiveBuf;
        /// <summary>
        /// Receive accumulator shared by DataReceivedHandler, which writes it on the serial worker
        /// thread, and timer1_Tick, which reads it on the UI thread. Both touch it only inside
        /// lock(recvBuf), and recvNum tells how many leading bytes belong to the current frame.
        /// </summary>
        private byte[] recvBuf = new byte[1024];
        /// <summary>
        /// Write position and current frame length in recvBuf. Showdata resets it to 0 after each
        /// frame, so every new reply is stored from index 0.
        /// </summary>
        private int recvNum = 0;

        /// <summary>
        /// Kind of the last request sent. ModbusAnalysis switches on it to decide how to read the
        /// next reply, so only one outstanding request is tracked, and a newer send replaces what
        /// an older one expected.
        /// </summary>
        private CMDTYPE CmdType;

        /// <summary>
        /// Set to WAITING by DataSend, then to SUCCESS or ERROR by Showdata, or to ERROR by
        /// ComunicateOvertime. The timeout counter only advances while it is WAITING.
        /// </summary>
        private COMMUNICATE_STATUS ChatStatus;

        /// <summary>
        /// rx_flag means bytes have arrived since the last parsed frame. count counts timer ticks
        /// since the latest byte, and every DataReceived event clears it; together they detect the
        /// end of a frame in timer1_Tick.
        /// </summary>
        private bool rx_flag = false;
        private int count = 0;
        /// <summary>
        /// Shared by the AM, DM and CM read buttons. While it is true, LoopSending sends the read
        /// request that matches DevType once every 71 ticks.
        /// </summary>
        private bool startLoopFlag = false;

        /// <summary>
        /// textcnt climbs to 70 between looped requests, and chatcnt climbs to 15 before a waiting
        /// request is declared timed out.
        /// </summary>
        private int textcnt = 0;//循环发送计数器
        private int chatcnt = 0;//等待时间计数器

        /// <summary>
        /// Starts as AM until DevInfo1_Show reads the type code from the device. It selects which
        /// tab pages are shown and which read request LoopSending sends.
        /// </summary>
        private DEVTYPE DevType = DEVTYPE.DEV_IS_AM;

        public XL60_Slave()
        {
            InitializeComponent();
            MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // Index 3 of the designer's baud list is "9600". The other combo boxes start at their
            // first entries: 1 stop bit, 8 data bits, no parity and the empty device type.
            baudBox.SelectedIndex = 3;
            stopbitBox.SelectedIndex = 0;
            databitBox.SelectedIndex = 0;
            parityBox.SelectedIndex = 0;
            devTypeBox.SelectedIndex = 0;
            // Ports are enumerated once here, so a port that appears later is not listed until the
            // form is created again.
            Get_PortName();
            // All four device tabs are detached so devtabCtrl starts empty. DevInfo1_Show
            // re-attaches the pages that match the type code the slave reports.
            this.am_tabPage.Parent = null;
            this.dm_tabPage.Parent = null;
            this.cm_tabPage.Parent = null;
            this.ao_tabPage.Parent = null;
            // Starting in ERROR with the red status light means no exchange has succeeded yet.
            ChatStatus = COMMUNICATE_STATUS.ERROR;
            LightOvertimeStatus();
        }

        #region//参数修改业务相关
        //枚举端口号
        private void Get_PortName()
        {
            string[] portnames = SerialPort.GetPortNames();
            foreach (string portname in portnames)
            {
                portBox.Items.Add(portname);
            }
        }
        /// <summary>
        /// Enables or disables the whole serial settings group, including the open/close button.
        /// The loop setters turn it off so the port cannot be closed or reconfigured while looped
        /// reads run.
        /// </summary>
        private void SerialGroupBoxSet(bool en)
        {
            this.Serial_GroupBox.Enabled = en;
        }

        /// <summary>
        /// Covers the device-type write button and the info read button, so a loop cannot be
        /// interleaved with a type change or a type read.
        /// </summary>
        private void DevInfo1GroupBoxSet(bool en)
        {
            this.DevIDgroupBox.Enabled = en;
        }
        /// <summary>
        /// Clears only display and input boxes and resets devTypeBox to its empty first entry.
        /// DevType, the attached tab pages, the status light and any running loop are left
        /// unchanged.
        /// </summary>
        private void Global_textBox_Clear()
        {
            this.devTypeBox.SelectedIndex = 0;
            this.versionBox.Clear();
            this.devAddrBox.Clear();
            this.serialbaudBox.Clear();
            this.AI1_UpRangeBox.Clear();
            this.AI1_DownRangeBox.Clear();
            this.AI2_UpRangeBox.Clear();
            this.AI2_DownRangeBox.Clear();
            this.AI3_UpRangeBox.Clear();
            this.AI3_DownRangeBox.Clear();
            this.AI4_UpRangeBox.Clear();
            this.AI4_DownRangeBox.Clear();
            this.DO1_TimeBox.Clear();
            this.DO2_TimeBox.Clear();
            this.DO3_TimeBox.Clear();
            this.DO4_TimeBox.Clear();
            this.DI1_TimeBox.Clear();
            this.DI2_TimeBox.Clear();
            this.DI3_TimeBox.Clear();
            this.DI4_TimeBox.Clear();
            this.protocolBox.Clear();

            this.Adjust_B1Box.Clear();
            this.Adjust_B2Box.Clear();
            this.Adjust_B3Box.Clear();
            this.Adjust_B4Box.Clear();
            this.Adjust_R1Box.Clear();
            this.Adjust_R2Box.Clear();
            this.Adjust_R3Box.Clear();
            this.Adjust_R4Box.Clear();

            this.am_adjust1_Box.Clear();
            this.am_adjust2_Box.Clear();
            this.am_adjust3_Box.Clear();
            this.am_adjust4_Box.Clear();

            this.am_ai1_Box.Clear();
            this.am_ai2_Box.Clear();
            this.am_ai3_Box.Clear();
            this.am_ai4_Box.Clear();

            this.cm_adjust1_Box.Clear();
            this.cm_adjust2_Box.Clear();

            this.cm_ai1_Box.Clear();
            this.cm_ai2_Box.Clear();

        }
        #endregion//参数修改业务相关



        #region//通信接收处理业务相关
        /// <summary>
        /// Computes the Modbus CRC-16 over the first length bytes, starting from 0xFFFF and using
        /// the reflected polynomial 0xA001. Every caller stores the result low byte first: a CRC of
        /// 0x1234 is sent as 0x34 and then 0x12. A length larger than the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        ushort crc16_modbus(byte[] modbusdata, int length)
        {
            ushort i, j;
            uint crc_data = 0xffff;/* 预置16位crc计算占用寄存器 */
            for (i = 0; i < length; i++)/* 从第一数据开始（原文底层地址即为第1位）计算后续连续多个数据的crc */
            {
                crc_data ^= modbusdata[i];/* 当前发送数据同16位crc低8位数据异或并且将结果存在16位crc计算占用寄存器内 */
                for (j = 0; j < 8; j++)/* 根据bit0的状态执行对应运算 */
                {
                    if ((crc_data & 0x0001) == 0x0001)/* bit0为1 */
                    {
                        crc_data = crc_data >> 1 ^ 0xA001;/* 当前crc计算占用寄存器右移1位并跳过最低位，然后与异或算子进行异或处理 */
                    }
                    else
                    {
                        crc_data >>= 1;/* bit0为0，crc计算占用寄存器右移1位并跳过最低位 */
                    }
                }
            }
            return (ushort)crc_data;/* 返回16位校验值 */
        }
        /// <summary>
        /// Here length is the number of bytes covered by the CRC, not the frame length. The
        /// received checksum is read from positions length (low byte) and length+1 (high byte).
        /// Example: an 8-byte frame is checked with length 6, comparing crc16_modbus over bytes 0–5
        /// with buf[7]*256 + buf[6].
        /// </summary>
        bool crc16_check(byte[] modbusdata, int length)
        {
            if (length > modbusdata.Length)
                return false;
            ushort chkvalue = crc16_modbus(modbusdata, length);
            uint num = ((uint)modbusdata[length+1] << 8) + ((uint)modbusdata[length]);
            if (chkvalue == (ushort)num)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns -1 when the frame is rejected (fewer than 8 bytes, address byte not 0, CRC
        /// mismatch) or when CmdType has no case. Returns 1 when a write or coil reply matches the
        /// expected echo. Returns 0 otherwise, which covers read replies that were displayed and
        /// echoes whose header did not match. Showdata treats only -1 as a failure.
        /// </summary>
        int ModbusAnalysis(byte[] in_buf, int len)
        {
            byte dev;
            dev = in_buf[0];
            // Eight bytes is the shortest reply handled here: an echoed single write made of
            // address, function, two address bytes, two value bytes and the CRC.
            if (len < 8)
                return -1;
            // Only replies carrying address 0 are accepted, which is the address byte every
            // request built in this form uses.
            if (dev != 0)
                return -1;
            // From here on, len counts the bytes covered by the CRC, which is the length
            // crc16_check expects.
            len -= 2;
            if (!crc16_check(in_buf, len))
                return -1;

            byte[] data;
            switch (CmdType)
            {
                case CMDTYPE.READ_INFO1:
                    // In read replies the payload follows the address, function code and byte
                    // count, so it starts at index 3. Take(len) may include the trailing CRC
                    // bytes, and the show methods read only their fixed offsets. Example: a
                    // 13-byte AM reply gives len 11, and Skip(3).Take(11) yields 10 bytes, of
                    // which AM_DATA_Show uses the first 8.
                    data = in_buf.Skip(3).Take(len).ToArray();
                    DevInfo1_Show(data);
                    break;
                case CMDTYPE.READ_INFO2:
                    data = in_buf.Skip(3).Take(len).ToArray();
                    DevInfo2_Show(data);
                    break;
                case CMDTYPE.WRITE_INFO2:
                    // A write-multiple reply echoes function 0x10, the start address and the
                    // register count. Here these are 0xF206 and 18 registers, the same header
                    // devInfo_WriteBtn_Click sends.
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x10 || in_buf[2] != 0xF2 ||
                        in_buf[3] != 0x06 || in_buf[4] != 0x00 || in_buf[5] != 0x12)
                    { }
                    else
                    {
                        MessageBox.Show("设置成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.AM_ADJUSTB1:
                    // A single-register write reply echoes the request. Only the function code and
                    // register address are compared here, not the written value. Byte 3 tells the
                    // eight calibration registers apart: 0x00–0x03 for the multiplier buttons and
                    // 0x04–0x07 for the line-resistance buttons.
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x00)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.AM_ADJUSTB2:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x01)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.AM_ADJUSTB3:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x02)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.AM_ADJUSTB4:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x03)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.AM_ADJUSTR1:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x04)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.AM_ADJUSTR2:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x05)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.AM_ADJUSTR3:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x06)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.AM_ADJUSTR4:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x07)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.READ_AM_DATA:
                    data = in_buf.Skip(3).Take(len).ToArray();
                    AM_DATA_Show(data);
                    break;
                case CMDTYPE.DM_DO1_ON:
                    // Coil write replies are compared on function 0x05, the coil address and the
                    // value bytes: 0xFF 0x00 for on and 0x00 0x00 for off. No message box is
                    // shown, so success appears only through the status light.
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x06 || in_buf[4] != 0xFF || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.DM_DO1_OFF:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x06 || in_buf[4] != 0x00 || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.DM_DO2_ON:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x07 || in_buf[4] != 0xFF || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.DM_DO2_OFF:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x07 || in_buf[4] != 0x00 || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.DM_DO3_ON:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x08 || in_buf[4] != 0xFF || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.DM_DO3_OFF:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x08 || in_buf[4] != 0x00 || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.DM_DO4_ON:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x09 || in_buf[4] != 0xFF || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.DM_DO4_OFF:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x09 || in_buf[4] != 0x00 || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.READ_DM_DATA:
                    data = in_buf.Skip(3).Take(len).ToArray();
                    DM_DATA_Show(data);
                    break;
                // CM calibration uses the same register addresses as AM channels 1 and 2, so its
                // cases compare byte 3 against 0x00, 0x01, 0x04 and 0x05.
                case CMDTYPE.CM_ADJUSTB1:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x00)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.CM_ADJUSTB2:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x01)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.CM_ADJUSTR1:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x04)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                case CMDTYPE.CM_ADJUSTR2:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x06 || in_buf[2] != 0xF3 ||
                        in_buf[3] != 0x05)
                    { }
                    else
                    {
                        MessageBox.Show("校准成功");
                        return 1;
                    }
                    break;
                // CM coils 1 and 2 use the same addresses and values as DM DO1 and DO2. Only
                // CmdType decides which case handles the reply.
                case CMDTYPE.CM_DO1_ON:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x06 || in_buf[4] != 0xFF || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.CM_DO1_OFF:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x06 || in_buf[4] != 0x00 || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.CM_DO2_ON:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x07 || in_buf[4] != 0xFF || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.CM_DO2_OFF:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x05 || in_buf[2] != 0x00 ||
                        in_buf[3] != 0x07 || in_buf[4] != 0x00 || in_buf[5] != 0x00)
                    { }
                    else
                    {
                        return 1;
                    }
                    break;
                case CMDTYPE.READ_CM_DATA:
                    data = in_buf.Skip(3).Take(len).ToArray();
                    CM_DATA_Show(data);
                    break;
                // The reply to temAdjust_ReadBtn_Click carries eight registers read from 0xF300,
                // and DevAdjust_Show needs 16 payload bytes.
                case CMDTYPE.READ_ADJUST_VALUE:
                    data = in_buf.Skip(3).Take(len).ToArray();
                    DevAdjust_Show(data);
                    break;
                // This is the echo of a one-register write to 0xFEEE sent by
                // devType_WriteBtn_Click.
                case CMDTYPE.CHANGE_DEVTYPE:
                    if (in_buf[0] != 0x00 || in_buf[1] != 0x10 || in_buf[2] != 0xFE ||
                        in_buf[3] != 0xEE || in_buf[4] != 0x00 || in_buf[5] != 0x01)
                    { }
                    else
                    {
                        MessageBox.Show("修改成功,请重启设备");
                        return 1;
                    }
                    break;
                // Analog output writes are accepted on address, length and CRC alone, and the
                // echoed body is not compared.
                case CMDTYPE.AM_AO_1:
                    return 1;
                case CMDTYPE.AM_AO_2:
                    return 1;
                case CMDTYPE.AM_AO_3:
                    return 1;
                case CMDTYPE.AM_AO_4:
                    return 1;
                // Any CmdType without a case makes the reply count as a failure.
                default:
                    return -1;

            }
            // Reached by read replies after they are displayed and by echoes that did not match.
            // Showdata counts both as success.
            return 0;
        }
        /// <summary>
        /// in_data holds the three registers read from 0xF100: type code, version bytes and slave
        /// address. The type code 1–11 is also used directly as the devTypeBox index, which follows
        /// the combo box item order and leaves item 0 as the empty entry. Codes outside 1–11 leave
        /// DevType and the labels unchanged, but the pages for the previous DevType are still
        /// re-attached.
        /// </summary>
        private void DevInfo1_Show(byte[] in_data)
        {
            // Big-endian 16-bit code: bytes 0x00, 0x05 give 5, which selects DM.
            switch (in_data[0] * 256 + in_data[1])
            {
                case 1://AM:4~20mA输入
                    DevType = DEVTYPE.DEV_IS_AM;
                    devTypeBox.SelectedIndex = 1;
                    am_ai1_label.Text = "4～20ma电流值";
                    am_ai2_label.Text = "4～20ma电流值";
                    am_ai3_label.Text = "4～20ma电流值";
                    am_ai4_label.Text = "4～20ma电流值";
                    break;
                case 2://AM:PT100
                    DevType = DEVTYPE.DEV_IS_AM;
                    devTypeBox.SelectedIndex = 2;
                    am_ai1_label.Text = "PT100温度值";
                    am_ai2_label.Text = "PT100温度值";
                    am_ai3_label.Text = "PT100温度值";
                    am_ai4_label.Text = "PT100温度值";
                    break;
                case 3://AM:0~5V输入
                    DevType = DEVTYPE.DEV_IS_AM;
                    devTypeBox.SelectedIndex = 3;
                    am_ai1_label.Text = "0～5V电压值";
                    am_ai2_label.Text = "0～5V电压值";
                    am_ai3_label.Text = "0～5V电压值";
                    am_ai4_label.Text = "0～5V电压值";
                    break;
                case 4://AM:热电偶输入
                    DevType = DEVTYPE.DEV_IS_AM;
                    devTypeBox.SelectedIndex = 4;
                    am_ai1_label.Text = "热电偶温度值";
                    am_ai2_label.Text = "热电偶温度值";
                    am_ai3_label.Text = "热电偶温度值";
                    am_ai4_label.Text = "热电偶温度值";
                    break;
                case 5://DM
                    DevType = DEVTYPE.DEV_IS_DM;
                    devTypeBox.SelectedIndex = 5;
                    break;
                case 6://CM:4~20mA输入
                    DevType = DEVTYPE.DEV_IS_CM;
                    devTypeBox.SelectedIndex = 6;
                    cm_ai1_label.Text = "4～20ma电流值";
                    cm_ai2_label.Text = "4～20ma电流值";
                    break;
                case 7://CM:PT100
                    DevType = DEVTYPE.DEV_IS_CM;
                    devTypeBox.SelectedIndex = 7;
                    cm_ai1_label.Text = "PT100温度值";
                    cm_ai2_label.Text = "PT100温度值";
                    break;
                case 8://CM:0~5V输入
                    DevType = DEVTYPE.DEV_IS_CM;
                    devTypeBox.SelectedIndex = 8;
                    cm_ai1_label.Text = "0～5V电压值";
                    cm_ai2_label.Text = "0～5V电压值";
                    break;
                case 9://CM:热电偶输入
                    DevType = DEVTYPE.DEV_IS_CM;
                    devTypeBox.SelectedIndex = 9;
                    cm_ai1_label.Text = "热电偶温度值";
                    cm_ai2_label.Text = "热电偶温度值";
                    break;
                case 10://AM:4~20mA输出
                    DevType = DEVTYPE.DEV_IS_AM;
                    devTypeBox.SelectedIndex = 10;
                    am_ai1_label.Text = "4～20ma电流值";
                    am_ai2_label.Text = "4～20ma电流值";
                    am_ai3_label.Text = "4～20ma电流值";
                    am_ai4_label.Text = "4～20ma电流值";
                    break;

                case 11://CM:4~20mA输出
                    DevType = DEVTYPE.DEV_IS_CM;
                    devTypeBox.SelectedIndex = 11;
                    cm_ai1_label.Text = "4～20ma电流值";
                    cm_ai2_label.Text = "4～20ma电流值";
                    break;
                default:
                    break;
            }
            // Detaching and re-attaching in this order fixes the tab order. The AM or CM page is
            // attached first and the AO page second, so AO always appears after it. A DM device
            // gets no AO page.
            switch (DevType)
            {
                case DEVTYPE.DEV_IS_AM:
                    this.ao_tabPage.Parent = null;
                    this.am_tabPage.Parent = this.devtabCtrl;
                    this.dm_tabPage.Parent = null;
                    this.cm_tabPage.Parent = null;
                    this.ao_tabPage.Parent = this.devtabCtrl;
                    break;
                case DEVTYPE.DEV_IS_DM:
                    this.ao_tabPage.Parent = null;
                    this.am_tabPage.Parent = null;
                    this.dm_tabPage.Parent = this.devtabCtrl;
                    this.cm_tabPage.Parent = null;
                    this.ao_tabPage.Parent = null;
                    break;
                case DEVTYPE.DEV_IS_CM:
                    this.ao_tabPage.Parent = null;
                    this.am_tabPage.Parent = null;
                    this.dm_tabPage.Parent = null;
                    this.cm_tabPage.Parent = this.devtabCtrl;
                    this.ao_tabPage.Parent = this.devtabCtrl;
                    break;
                default:
                    break;
            }

            // Version bytes are printed in hexadecimal, so 0x01 and 0x0A give "V1.a".
            versionBox.Text = "V" + Convert.ToString(in_data[2], 16) + "." + Convert.ToString(in_data[3], 16);
            // Big-endian address register: bytes 0x00, 0x11 give 17.
            uint num = (uint)(in_data[4] * 256 + in_data[5]);
            devAddrBox.Text = Convert.ToString(num);
        }
        /// <summary>
        /// Expects 36 payload bytes: 18 big-endian registers in the same order
        /// devInfo_WriteBtn_Click writes them (baud, four AI upper/lower range pairs, four DO pulse
        /// times, four DI debounce times, protocol). Fewer bytes throw IndexOutOfRangeException,
        /// which Showdata catches and shows.
        /// </summary>
        private void DevInfo2_Show(byte[] in_data)
        {
            uint num = (uint)(in_data[0] * 256 + in_data[1]);
            // The baud register is shown unsigned as its raw 16-bit value, from 0 to 65535.
            serialbaudBox.Text = Convert.ToString(num);

            num = (uint)(in_data[2] * 256 + in_data[3]);
            // Range registers are cast to short so negative limits display correctly: 0xFF, 0xF6
            // gives 65526, which becomes -10.
            AI1_UpRangeBox.Text = Convert.ToString((short)num);

            num = (uint)(in_data[4] * 256 + in_data[5]);
            AI1_DownRangeBox.Text = Convert.ToString((short)num);

            num = (uint)(in_data[6] * 256 + in_data[7]);
            AI2_UpRangeBox.Text = Convert.ToString((short)num);

            num = (uint)(in_data[8] * 256 + in_data[9]);
            AI2_DownRangeBox.Text = Convert.ToString((short)num);

            num = (uint)(in_data[10] * 256 + in_data[11]);
            AI3_UpRangeBox.Text = Convert.ToString((short)num);

            num = (uint)(in_data[12] * 256 + in_data[13]);
            AI3_DownRangeBox.Text = Convert.ToString((short)num);

            num = (uint)(in_data[14] * 256 + in_data[15]);
            AI4_UpRangeBox.Text = Convert.ToString((short)num);

            num = (uint)(in_data[16] * 256 + in_data[17]);
            AI4_DownRangeBox.Text = Convert.ToString((short)num);

            num = (uint)(in_data[18] * 256 + in_data[19]);
            // Pulse times, debounce times and the protocol value are shown unsigned, from 0 to
            // 65535.
            DO1_TimeBox.Text = Convert.ToString(num);

            num = (uint)(in_data[20] * 256 + in_data[21]);
            DO2_TimeBox.Text = Convert.ToString(num);

            num = (uint)(in_data[22] * 256 + in_data[23]);
            DO3_TimeBox.Text = Convert.ToString(num);

            num = (uint)(in_data[24] * 256 + in_data[25]);
            DO4_TimeBox.Text = Convert.ToString(num);

            num = (uint)(in_data[26] * 256 + in_data[27]);
            DI1_TimeBox.Text = Convert.ToString(num);

            num = (uint)(in_data[28] * 256 + in_data[29]);
            DI2_TimeBox.Text = Convert.ToString(num);

            num = (uint)(in_data[30] * 256 + in_data[31]);
            DI3_TimeBox.Text = Convert.ToString(num);

            num = (uint)(in_data[32] * 256 + in_data[33]);
            DI4_TimeBox.Text = Convert.ToString(num);

            num = (uint)(in_data[34] * 256 + in_data[35]);
            protocolBox.Text = Convert.ToString(num);
        }
        /// <summary>
        /// Shows eight unsigned registers from 16 bytes: four multiplier values followed by four
        /// line-resistance values. This matches register offsets 0x00–0x07 used by the calibration
        /// write buttons.
        /// </summary>
        private void DevAdjust_Show(byte[] in_data)
        {
            uint num = (uint)(in_data[0] * 256 + in_data[1]);
            Adjust_B1Box.Text = Convert.ToString(num);

            num = (uint)(in_data[2] * 256 + in_data[3]);
            Adjust_B2Box.Text = Convert.ToString(num);

            num = (uint)(in_data[4] * 256 + in_data[5]);
            Adjust_B3Box.Text = Convert.ToString(num);

            num = (uint)(in_data[6] * 256 + in_data[7]);
            Adjust_B4Box.Text = Convert.ToString(num);

            num = (uint)(in_data[8] * 256 + in_data[9]);
            Adjust_R1Box.Text = Convert.ToString(num);

            num = (uint)(in_data[10] * 256 + in_data[11]);
            Adjust_R2Box.Text = Convert.ToString(num);

            num = (uint)(in_data[12] * 256 + in_data[13]);
            Adjust_R3Box.Text = Convert.ToString(num);

            num = (uint)(in_data[14] * 256 + in_data[15]);
            Adjust_R4Box.Text = Convert.ToString(num);
        }
        /// <summary>
        /// Shows four signed readings from 8 payload bytes as raw integers, with no scaling applied
        /// here. Example: 0x00, 0xFA shows 250.
        /// </summary>
        private void AM_DATA_Show(byte[] in_data)
        {
            uint num = (uint)(in_data[0] * 256 + in_data[1]);
            am_ai1_Box.Text = Convert.ToString((short)num);

            num = (uint)(in_data[2] * 256 + in_data[3]);
            am_ai2_Box.Text = Convert.ToString((short)num);

            num = (uint)(in_data[4] * 256 + in_data[5]);
            am_ai3_Box.Text = Convert.ToString((short)num);

            num = (uint)(in_data[6] * 256 + in_data[7]);
            am_ai4_Box.Text = Convert.ToString((short)num);


        }
        /// <summary>
        /// Reads eight registers, DI1–DI4 and then DO1–DO4. Any nonzero register lights green and
        /// zero lights red, so 0x00, 0x01 and 0x01, 0x00 both count as on.
        /// </summary>
        private void DM_DATA_Show(byte[] in_data)
        {
            uint num = (uint)(in_data[0] * 256 + in_data[1]);
            if (num != 0)
            {
                dm_di1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                dm_di1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[2] * 256 + in_data[3]);
            if (num != 0)
            {
                dm_di2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                dm_di2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[4] * 256 + in_data[5]);
            if (num != 0)
            {
                dm_di3_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                dm_di3_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[6] * 256 + in_data[7]);
            if (num != 0)
            {
                dm_di4_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                dm_di4_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[8] * 256 + in_data[9]);
            if (num != 0)
            {
                dm_do1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                dm_do1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[10] * 256 + in_data[11]);
            if (num != 0)
            {
                dm_do2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                dm_do2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[12] * 256 + in_data[13]);
            if (num != 0)
            {
                dm_do3_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                dm_do3_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[14] * 256 + in_data[15]);
            if (num != 0)
            {
                dm_do4_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                dm_do4_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }
        }
        /// <summary>
        /// Reads 12 payload bytes: two signed analog readings as in AM_DATA_Show, then the DI1,
        /// DI2, DO1 and DO2 flags, which light green when nonzero.
        /// </summary>
        private void CM_DATA_Show(byte[] in_data)
        {
            uint num = (uint)(in_data[0] * 256 + in_data[1]);
            cm_ai1_Box.Text = Convert.ToString((short)num);

            num = (uint)(in_data[2] * 256 + in_data[3]);
            cm_ai2_Box.Text = Convert.ToString((short)num);

            num = (uint)(in_data[4] * 256 + in_data[5]);
            if (num != 0)
            {
                cm_di1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                cm_di1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[6] * 256 + in_data[7]);
            if (num != 0)
            {
                cm_di2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                cm_di2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[8] * 256 + in_data[9]);
            if (num != 0)
            {
                cm_do1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                cm_do1_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }

            num = (uint)(in_data[10] * 256 + in_data[11]);
            if (num != 0)
            {
                cm_do2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
            }
            else
            {
                cm_do2_pictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
            }
        }
        #endregion//通信接收处理业务相关

        #region//状态灯显示
        private void LightWaitStatus()
        {
            statusPictBox.Image = global::XL60_Slave_Debug.Properties.Resources.yellow;
        }
        /// <summary>
        /// Shown both when a reply fails ModbusAnalysis and when a request times out in
        /// ComunicateOvertime.
        /// </summary>
        private void LightOvertimeStatus()
        {
            statusPictBox.Image = global::XL60_Slave_Debug.Properties.Resources.red;
        }
        /// <summary>
        /// Shown when ModbusAnalysis returns anything but -1.
        /// </summary>
        private void LightSuccessStatus()
        {
            statusPictBox.Image = global::XL60_Slave_Debug.Properties.Resources.green;
        }
        #endregion//状态灯显示

        #region//按键事件
        /// <summary>
        /// Opens DeclareForm modally, centred on this form. timer1 keeps ticking during the dialog
        /// because ShowDialog runs its own message loop, so replies and looped reads continue to be
        /// handled.
        /// </summary>
        private void 说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SonUnit.DeclareForm declare = new SonUnit.DeclareForm();
            declare.StartPosition = FormStartPosition.CenterParent;
            declare.ShowDialog();
        }
        //将通信框内容清空
        private void 清空ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Global_textBox_Clear();
        }
        /// <summary>
        /// Toggles the port on each click. Opening applies the combo box settings, attaches the
        /// receive handler and starts timer1; closing reverses the light, the button text and the
        /// timer.
        /// </summary>
        private void uartBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!serial.IsOpen)
                {
                    serial.PortName = portBox.Text;
                    serial.BaudRate = Convert.ToInt32(baudBox.Text);
                    // Enum.Parse accepts numeric text as the enum's underlying value, so "1" gives
                    // StopBits.One and "2" gives StopBits.Two. The parity items "None", "Odd" and
                    // "Even" match Parity member names directly.
                    serial.StopBits = (StopBits)Enum.Parse(typeof(StopBits), stopbitBox.Text);
                    serial.DataBits = Convert.ToInt16(databitBox.Text);
                    serial.Parity = (Parity)Enum.Parse(typeof(Parity), parityBox.Text);
                    serial.Encoding = Encoding.Default;
                    // Removing the handler before adding it keeps a single subscription however
                    // often the same SerialPort instance is reopened.
                    serial.DataReceived -= new SerialDataReceivedEventHandler(DataReceivedHandler);
                    serial.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                    serial.Open();
                    SerialpictBox.Image = global::XL60_Slave_Debug.Properties.Resources.greenlight;
                    uartBtn.Text = "关闭";
                    // The timer runs only while the port is open, because frame detection, looped
                    // reads and the timeout all depend on it.
                    timer1.Enabled = true;

                }
                else
                {
                    // Closing also stops timer1, so looped reads and the timeout counter pause
                    // until the port is opened again.
                    serial.Close();
                    SerialpictBox.Image = global::XL60_Slave_Debug.Properties.Resources.redlight;
                    uartBtn.Text = "打开";
                    timer1.Enabled = false;
                }
            }
            catch (Exception ee)
            {
                // A bad port name, non-numeric baud text, an unparsable enum value or a port
                // already in use ends up here. The button text and light then stay as they were.
                MessageBox.Show(ee.Message);
            }
        }

        #endregion//按键事件

        #region//Timer
        /// <summary>
        /// Runs on the UI thread through Invoke from timer1_Tick while that method still holds the
        /// recvBuf lock, so the buffer cannot change during parsing. Exceptions from the show
        /// methods, such as a payload too short for their fixed offsets, are shown in a message box
        /// instead of escaping the tick.
        /// </summary>
        public void Showdata(string tmp)
        {
            try
            {
                if (ModbusAnalysis(recvBuf, recvNum) == -1)
                {
                    ChatStatus = COMMUNICATE_STATUS.ERROR;
                    LightOvertimeStatus();
                }
                else
                {
                    ChatStatus = COMMUNICATE_STATUS.SUCCESS;
                    LightSuccessStatus();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            // The frame is discarded whether or not it parsed, so the next DataReceived event
            // writes from index 0.
            recvNum = 0;
            receiveBuf = "";
        }
        /// <summary>
        /// Raised on a SerialPort worker thread. It appends whatever is buffered to recvBuf at
        /// recvNum and restarts the silence counter. A reply arriving in several chunks is joined
        /// into one frame as long as each gap is shorter than the end-of-frame wait in timer1_Tick.
        /// </summary>
        void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            lock (recvBuf)
            {
                int n = serial.BytesToRead;//先记录下来，避免某种原因，人为的原因，操作几次之间时间长，缓存不一致
                serial.Read(recvBuf, recvNum, n);
                recvNum = recvNum + n;
                count = 0;
                rx_flag = true;
            }

        }
        /// <summary>
        /// Runs on the UI thread at the designer's 5 ms interval. It detects the end of a received
        /// frame, then advances the loop and timeout counters.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowString show = new ShowString(Showdata);
            // Disabling the timer for the length of the tick stops another tick from starting
            // while a MessageBox raised from ModbusAnalysis pumps messages. The timer is
            // re-enabled at the end.
            timer1.Enabled = false;
            if (serial.IsOpen)
            {

                /*处理接收数据*/

                lock (recvBuf)
                {
                    if (rx_flag)
                    {
                        // A frame counts as complete after three ticks with no new bytes, and the
                        // fourth quiet tick processes it. Example: the last byte arrives, ticks
                        // 1–3 raise count to 3, and tick 4 parses the frame.
                        if (count >= 3)
                        {
                            count = 0;
                            rx_flag = false;
                            byte[] mybyte = recvBuf.Take(recvNum).ToArray();
                            receiveBuf = Encoding.UTF8.GetString(mybyte);//注意：编码转换是根据recvNum的长度，这是关键
                            // Invoke runs Showdata synchronously on this same UI thread, still
                            // inside the lock.
                            this.Invoke(show, receiveBuf);

                        }
                        else
                            count++;
                    }
                }
            }
            // Both counters advance once per tick whether or not data was handled, so their limits
            // are tick counts rather than fixed times.
            LoopSending();
            ComunicateOvertime();
            timer1.Enabled = true;
        }

        #endregion//Timer

        #region//通信发送处理业务相关
        /// <summary>
        /// Writes len bytes and sets WAITING. Callers set CmdType after this returns, and that
        /// still happens before the reply is parsed, because parsing runs in timer1_Tick on the
        /// same UI thread. With the port closed nothing is sent and a message box appears, but the
        /// caller still changes CmdType.
        /// </summary>
        void DataSend(byte[] in_buf, int len)
        {
            if (serial.IsOpen)
            {
                serial.Write(in_buf, 0, len);
                ChatStatus = COMMUNICATE_STATUS.WAITING;
            }
            else MessageBox.Show("串口未打开");
            return;
        }
        /// <summary>
        /// 根据模块类型进行循环发送
        /// </summary>
        void LoopSending()
        {
            if (startLoopFlag)
            {
                // A request is sent when textcnt reaches 70, which is every 71st tick while
                // looping. textcnt keeps its value between loops, so the first request of a new
                // loop can come sooner than 71 ticks.
                if (textcnt >= 70)
                {
                    textcnt = 0;
                    // The frames are the same ones the manual read buttons send, so looped replies
                    // pass through the same CmdType cases and show methods.
                    switch (DevType)
                    {
                        case DEVTYPE.DEV_IS_AM:
                            byte[] buf = { 0x00, 0x03, 0x00, 0x02, 0x00, 0x04, 0xE4, 0x18 };
                            DataSend(buf, 8);
                            CmdType = CMDTYPE.READ_AM_DATA;
                            break;
                        case DEVTYPE.DEV_IS_DM:
                            byte[] buf1 = { 0x00, 0x03, 0x00, 0x02, 0x00, 0x08, 0xE4, 0x1D };
                            DataSend(buf1, 8);
                            CmdType = CMDTYPE.READ_DM_DATA;
                            break;
                        case DEVTYPE.DEV_IS_CM:
                            byte[] buf2 = { 0x00, 0x03, 0x00, 0x02, 0x00, 0x06, 0x65, 0xD9 };
                            DataSend(buf2, 8);
                            CmdType = CMDTYPE.READ_CM_DATA;
                            break;
                    }
                }
                else textcnt++;
            }
        }
        /// <summary>
        /// 通信超时处理
        /// </summary>
        void ComunicateOvertime()
        {
            // The timeout fires on the 16th consecutive tick spent in WAITING. Any other state
            // resets the counter, so a reply that sets SUCCESS or ERROR ends the wait.
            if (ChatStatus == COMMUNICATE_STATUS.WAITING)
            {
                if (chatcnt >= 15)
                {
                    chatcnt = 0;
                    // Only the state and the light change. CmdType keeps its value, so a reply
                    // arriving later is still parsed against it.
                    ChatStatus = COMMUNICATE_STATUS.ERROR;
                    LightOvertimeStatus();
                }
                else chatcnt++;
            }
            else
            {
                chatcnt = 0;
            }
        }
        /// <summary>
        /// While looping, the calibration group, the loop checkbox, the serial settings and
        /// device-info group 1 are disabled, so the port, device type and loop mode cannot change.
        /// The read button stays enabled and acts as the stop control.
        /// </summary>
        void AM_Loop_Set(bool en)
        {
            if (en)
            {
                am_groupBox.Enabled = false;
                am_loopCheckBox.Enabled = false;
                SerialGroupBoxSet(false);
                DevInfo1GroupBoxSet(false);
            }
            else
            {
                am_groupBox.Enabled = true;
                am_loopCheckBox.Enabled = true;
                SerialGroupBoxSet(true);
                DevInfo1GroupBoxSet(true);
            }
        }
        /// <summary>
        /// Same locking as AM_Loop_Set, but without a calibration group, so the DO on/off buttons
        /// stay usable during the loop and their replies take over CmdType until the next looped
        /// request.
        /// </summary>
        void DM_Loop_Set(bool en)
        {
            if (en)
            {
                SerialGroupBoxSet(false);
                DevInfo1GroupBoxSet(false);
                dm_loopCheckBox.Enabled = false;
            }
            else
            {
                SerialGroupBoxSet(true);
                DevInfo1GroupBoxSet(true);
                dm_loopCheckBox.Enabled = true;
            }
        }
        /// <summary>
        /// Same locking as AM_Loop_Set, applied to the CM calibration group and loop checkbox.
        /// </summary>
        void CM_Loop_Set(bool en)
        {
            if (en)
            {
                cm_groupBox.Enabled = false;
                cm_loopCheckBox.Enabled = false;
                SerialGroupBoxSet(false);
                DevInfo1GroupBoxSet(false);
            }
            else
            {
                cm_groupBox.Enabled = true;
                cm_loopCheckBox.Enabled = true;
                SerialGroupBoxSet(true);
                DevInfo1GroupBoxSet(true);
            }
        }
        #endregion//通信发送处理业务相关

        #region//设备信息1
        /// <summary>
        /// Reads three holding registers from 0xF100 (function 0x03, address 0). The last two bytes
        /// are stored here rather than computed by crc16_modbus, so changing any earlier byte means
        /// recomputing them. DevInfo1_Show handles the reply and also chooses the tab pages.
        /// </summary>
        private void devInfo_ReadBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x03, 0xF1, 0x00, 0x00, 0x03, 0x36, 0xE6 };
            DataSend(buf, 8);
            CmdType = CMDTYPE.READ_INFO1;
        }
        #endregion//设备信息1

        #region//设备信息2
        /// <summary>
        /// Reads 18 registers from 0xF206, which matches the 36-byte layout DevInfo2_Show expects.
        /// As with the other fixed frames, the stored CRC bytes must be recomputed if the header
        /// changes.
        /// </summary>
        private void devInfo2_ReadBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x03, 0xF2, 0x06, 0x00, 0x12, 0x16, 0xAF };
            DataSend(buf, 8);
            CmdType = CMDTYPE.READ_INFO2;
        }

        /// <summary>
        /// Builds a function 0x10 frame of 45 bytes: 7 header bytes (address 0, function, start
        /// 0xF206, count 18, byte count 0x24 = 36), 36 data bytes and 2 CRC bytes. An empty or
        /// non-numeric box, or a value out of range, makes Convert throw before anything is sent,
        /// and this handler does not catch it.
        /// </summary>
        private void devInfo_WriteBtn_Click(object sender, EventArgs e)
        {
            byte[] buf;
            UInt16 data = 0;
            byte[] cbuf = { 0x00, 0x10, 0xF2, 0x06, 0x00, 0x12, 0x24 };
            // The header is copied into a new zero-filled array sized 7 + 36 + 2. Each field below
            // fills two bytes from index 7 onward.
            cbuf.CopyTo(buf = new byte[cbuf.Length + 36 + 2], 0);

            data = Convert.ToUInt16(serialbaudBox.Text);
            // Big-endian split of the value: 9600 gives 9600/256 = 37 and 9600%256 = 128, so the
            // bytes are 0x25, 0x80.
            buf[7] = (byte)(data / 256);
            buf[8] = (byte)(data % 256);

            // Range values are parsed as signed and then reinterpreted as unsigned: "-10" gives
            // -10, then 65526, then bytes 0xFF, 0xF6. DevInfo2_Show reverses this with its short
            // cast.
            data = (UInt16)Convert.ToInt16(AI1_UpRangeBox.Text);
            buf[9] = (byte)(data/ 256);
            buf[10] = (byte)(data % 256);

            data = (UInt16)Convert.ToInt16(AI1_DownRangeBox.Text);
            buf[11] = (byte)(data/ 256);
            buf[12] = (byte)(data % 256);

            data = (UInt16)Convert.ToInt16(AI2_UpRangeBox.Text);
            buf[13] = (byte)(data/ 256);
            buf[14] = (byte)(data % 256);

            data = (UInt16)Convert.ToInt16(AI2_DownRangeBox.Text);
            buf[15] = (byte)(data/ 256);
            buf[16] = (byte)(data % 256);

            data = (UInt16)Convert.ToInt16(AI3_UpRangeBox.Text);
            buf[17] = (byte)(data/ 256);
            buf[18] = (byte)(data % 256);

            data = (UInt16)Convert.ToInt16(AI3_DownRangeBox.Text);
            buf[19] = (byte)(data/ 256);
            buf[20] = (byte)(data % 256);


            data = (UInt16)Convert.ToInt16(AI4_UpRangeBox.Text);
            buf[21] = (byte)(data/ 256);
            buf[22] = (byte)(data % 256);

            data = (UInt16)Convert.ToInt16(AI4_DownRangeBox.Text);
            buf[23] = (byte)(data/ 256);
            buf[24] = (byte)(data % 256);
            //DO1脉冲持续时间
            data = Convert.ToUInt16(DO1_TimeBox.Text);
            buf[25] = (byte)(data / 256);
            buf[26] = (byte)(data % 256);
            //DO2脉冲持续时间
            data = Convert.ToUInt16(DO2_TimeBox.Text);
            buf[27] = (byte)(data / 256);
            buf[28] = (byte)(data % 256);
            //DO3脉冲持续时间
            data = Convert.ToUInt16(DO3_TimeBox.Text);
            buf[29] = (byte)(data / 256);
            buf[30] = (byte)(data % 256);
            //DO4脉冲持续时间
            data = Convert.ToUInt16(DO4_TimeBox.Text);
            buf[31] = (byte)(data / 256);
            buf[32] = (byte)(data % 256);
            //DI1消抖时间
            data = Convert.ToUInt16(DI1_TimeBox.Text);
            buf[33] = (byte)(data / 256);
            buf[34] = (byte)(data % 256);
            //DI2消抖时间
            data = Convert.ToUInt16(DI2_TimeBox.Text);
            buf[35] = (byte)(data / 256);
            buf[36] = (byte)(data % 256);
            //DI3消抖时间
            data = Convert.ToUInt16(DI3_TimeBox.Text);
            buf[37] = (byte)(data / 256);
            buf[38] = (byte)(data % 256);
            //DI4消抖时间
            data = Convert.ToUInt16(DI4_TimeBox.Text);
            buf[39] = (byte)(data / 256);
            buf[40] = (byte)(data % 256);
            //协议选择
            data = Convert.ToUInt16(protocolBox.Text);
            buf[41] = (byte)(data / 256);
            buf[42] = (byte)(data % 256);

            // CRC over the 43 bytes before it, stored low byte first at index 43 and high byte at
            // index 44.
            data = crc16_modbus(buf, 43);
            buf[43] = (byte)(data % 256);
            buf[44] = (byte)(data / 256);

            DataSend(buf, 45);
            CmdType = CMDTYPE.WRITE_INFO2;

        }
        #endregion//设备信息2

        #region//AM模块主界面
        /// <summary>
        /// With the loop box unchecked, this sends one read of four registers from 0x0002. With it
        /// checked, it toggles startLoopFlag, so the same button starts and stops the loop, and the
        /// loop box stays locked while the loop runs.
        /// </summary>
        private void am_dataReadBtn_Click(object sender, EventArgs e)
        {
            byte[] buf1 = { 0x00, 0x03, 0x00, 0x02, 0x00, 0x04, 0xE4, 0x18 };
            if (!am_loopCheckBox.Checked)
            {
                DataSend(buf1, 8);
                CmdType = CMDTYPE.READ_AM_DATA;
            }
            else/*循环读取*/
            {
                if (!startLoopFlag)
                {
                    am_dataReadBtn.Text = "停止";
                    startLoopFlag = true;
                    AM_Loop_Set(true);
                }
                else
                {
                    am_dataReadBtn.Text = "读取";
                    startLoopFlag = false;
                    AM_Loop_Set(false);
                }

            }

        }
        /// <summary>
        /// Writes one register (function 0x06) at 0xF300 with the value from am_adjust1_Box, high
        /// byte first, then appends a computed CRC low byte first. Example: 500 gives 0x01, 0xF4.
        /// Empty, negative or non-numeric text throws from Convert.ToUInt16 before anything is
        /// sent.
        /// </summary>
        private void am_adjustB1_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x00, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_adjust1_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.AM_ADJUSTB1;
        }
        /// <summary>
        /// Reads the same box as the channel 1 multiplier button but writes register 0xF304, so
        /// both calibration values for a channel come from one input.
        /// </summary>
        private void am_adjustR1_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x04, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_adjust1_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.AM_ADJUSTR1;
        }
        /// <summary>
        /// Channel 2 multiplier uses register 0xF301 and am_adjust2_Box.
        /// </summary>
        private void am_adjustB2_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x01, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_adjust2_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.AM_ADJUSTB2;
        }

        /// <summary>
        /// Channel 2 line resistance uses register 0xF305 and the same box as the channel 2
        /// multiplier.
        /// </summary>
        private void am_adjustR2_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x05, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_adjust2_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.AM_ADJUSTR2;
        }

        /// <summary>
        /// Channel 3 multiplier uses register 0xF302 and am_adjust3_Box.
        /// </summary>
        private void am_adjustB3_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x02, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_adjust3_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.AM_ADJUSTB3;
        }

        /// <summary>
        /// Channel 3 line resistance uses register 0xF306.
        /// </summary>
        private void am_adjustR3_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x06, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_adjust3_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.AM_ADJUSTR3;
        }

        /// <summary>
        /// Channel 4 multiplier uses register 0xF303 and am_adjust4_Box.
        /// </summary>
        private void am_adjustB4_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x03, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_adjust4_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.AM_ADJUSTB4;
        }

        /// <summary>
        /// Channel 4 line resistance uses register 0xF307.
        /// </summary>
        private void am_adjustR4_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x07, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_adjust4_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.AM_ADJUSTR4;
        }
        #endregion//AM模块主界面

        #region//DM模块主界面
        /// <summary>
        /// Reads eight registers from 0x0002 for DM_DATA_Show. Loop mode shares startLoopFlag with
        /// the AM and CM tabs.
        /// </summary>
        private void dm_dataReadBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x03, 0x00, 0x02, 0x00, 0x08, 0xE4, 0x1D };
            if (!dm_loopCheckBox.Checked)
            {
                DataSend(buf, 8);
                CmdType = CMDTYPE.READ_DM_DATA;
            }
            else/*循环读取*/
            {
                if (!startLoopFlag)
                {
                    dm_dataReadBtn.Text = "停止";
                    startLoopFlag = true;
                    DM_Loop_Set(true);
                }
                else
                {
                    dm_dataReadBtn.Text = "读取";
                    startLoopFlag = false;
                    DM_Loop_Set(false);
                }

            }
        }
        /// <summary>
        /// Writes a single coil (function 0x05) at 0x0006 with 0xFF 0x00 for on. The off button
        /// sends 0x00 0x00, and both carry stored CRC bytes that depend on every earlier byte.
        /// </summary>
        private void dm_do1_onBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x06, 0xFF, 0x00, 0x6D, 0xEA };
            DataSend(buf, 8);
            CmdType = CMDTYPE.DM_DO1_ON;
        }

        private void dm_do1_offBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x06, 0x00, 0x00, 0x2C, 0x1A };
            DataSend(buf, 8);
            CmdType = CMDTYPE.DM_DO1_OFF;
        }
        /// <summary>
        /// DO2 uses coil 0x0007 and the same on/off values as DO1.
        /// </summary>
        private void dm_do2_onBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x07, 0xFF, 0x00, 0x3C, 0x2A };
            DataSend(buf, 8);
            CmdType = CMDTYPE.DM_DO2_ON;
        }

        private void dm_do2_offBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x07, 0x00, 0x00, 0x7D, 0xDA };
            DataSend(buf, 8);
            CmdType = CMDTYPE.DM_DO2_OFF;
        }

        /// <summary>
        /// DO3 uses coil 0x0008.
        /// </summary>
        private void dm_do3_onBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x08, 0xFF, 0x00, 0x0c, 0x29 };
            DataSend(buf, 8);
            CmdType = CMDTYPE.DM_DO3_ON;
        }

        private void dm_do3_offBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x08, 0x00, 0x00, 0x4D, 0xD9 };
            DataSend(buf, 8);
            CmdType = CMDTYPE.DM_DO3_OFF;
        }

        /// <summary>
        /// DO4 uses coil 0x0009.
        /// </summary>
        private void dm_do4_onBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x09, 0xFF, 0x00, 0x5D, 0xE9 };
            DataSend(buf, 8);
            CmdType = CMDTYPE.DM_DO4_ON;
        }

        private void dm_do4_offBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x09, 0x00, 0x00, 0x1C, 0x19 };
            DataSend(buf, 8);
            CmdType = CMDTYPE.DM_DO4_OFF;
        }
        #endregion//DM模块主界面

        #region//CM模块主界面
        /// <summary>
        /// Reads six registers from 0x0002 for CM_DATA_Show, with the same loop toggling as the AM
        /// and DM read buttons.
        /// </summary>
        private void cm_dataReadBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x03, 0x00, 0x02, 0x00, 0x06, 0x65, 0xD9 };
            if (!cm_loopCheckBox.Checked)
            {
                DataSend(buf, 8);
                CmdType = CMDTYPE.READ_CM_DATA;
            }
            else/*循环读取*/
            {
                if (!startLoopFlag)
                {
                    cm_dataReadBtn.Text = "停止";
                    startLoopFlag = true;
                    CM_Loop_Set(true);
                }
                else
                {
                    cm_dataReadBtn.Text = "读取";
                    startLoopFlag = false;
                    CM_Loop_Set(false);
                }

            }
        }

        /// <summary>
        /// Sends the same bytes as dm_do1_onBtn_Click. Only the CmdType it sets differs, which
        /// routes the reply to the CM case.
        /// </summary>
        private void cm_do1_onBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x06, 0xFF, 0x00, 0x6D, 0xEA };
            DataSend(buf, 8);
            CmdType = CMDTYPE.CM_DO1_ON;
        }

        private void cm_do1_offBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x06, 0x00, 0x00, 0x2C, 0x1A };
            DataSend(buf, 8);
            CmdType = CMDTYPE.CM_DO1_OFF;
        }

        private void cm_do2_onBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x07, 0xFF, 0x00, 0x3C, 0x2A };
            DataSend(buf, 8);
            CmdType = CMDTYPE.CM_DO2_ON;
        }

        private void cm_do2_offBtn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x05, 0x00, 0x07, 0x00, 0x00, 0x7D, 0xDA };
            DataSend(buf, 8);
            CmdType = CMDTYPE.CM_DO2_OFF;
        }

        /// <summary>
        /// CM channel 1 multiplier writes register 0xF300, the same address as AM channel 1.
        /// </summary>
        private void cm_adjustB1_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x00, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(cm_adjust1_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.CM_ADJUSTB1;
        }

        /// <summary>
        /// CM channel 1 line resistance writes register 0xF304 from the same box as the CM
        /// multiplier.
        /// </summary>
        private void cm_adjustR1_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x04, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(cm_adjust1_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.CM_ADJUSTR1;
        }

        /// <summary>
        /// CM channel 2 multiplier writes register 0xF301 from cm_adjust2_Box.
        /// </summary>
        private void cm_adjustB2_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x01, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(cm_adjust2_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.CM_ADJUSTB2;
        }

        /// <summary>
        /// CM channel 2 line resistance writes register 0xF305.
        /// </summary>
        private void cm_adjustR2_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x06, 0xF3, 0x05, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(cm_adjust2_Box.Text);
            buf[4] = (byte)(num / 256);
            buf[5] = (byte)(num % 256);

            num = crc16_modbus(buf, 6);
            buf[6] = (byte)(num % 256);
            buf[7] = (byte)(num / 256);

            DataSend(buf, 8);
            CmdType = CMDTYPE.CM_ADJUSTR2;
        }

        /// <summary>
        /// PT100温度传感器校准参数读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void temAdjust_ReadBtn_Click(object sender, EventArgs e)
        {
            // Reads eight registers from 0xF300 whatever the device type. DevAdjust_Show puts the
            // reply into the calibration register group.
            byte[] buf = { 0x00, 0x03, 0xF3, 0x00, 0x00, 0x08, 0x76, 0x99 };
            DataSend(buf, 8);
            CmdType = CMDTYPE.READ_ADJUST_VALUE;
        }
        /// <summary>
        /// 从设备类型修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devType_WriteBtn_Click(object sender, EventArgs e)
        {
            // Writes one register at 0xFEEE using function 0x10 (count 1, byte count 2), 11 bytes
            // in all. The value is devTypeBox.SelectedIndex, which follows the codes DevInfo1_Show
            // reads (index 5 gives code 5, DM), and the empty entry at index 0 sends 0. With
            // nothing selected the index is -1, and Convert.ToUInt16 throws before sending.
            byte[] buf;
            UInt16 data = 0;
            byte[] cbuf = { 0x00, 0x10, 0xFE, 0xEE, 0x00, 0x01, 0x02 };
            cbuf.CopyTo(buf = new byte[cbuf.Length + 2 + 2], 0);

            data = Convert.ToUInt16(devTypeBox.SelectedIndex);
            buf[7] = (byte)(data / 256);
            buf[8] = (byte)(data % 256);

            // CRC over the first 9 bytes, stored low byte first at index 9 and high byte at index
            // 10.
            data = crc16_modbus(buf, 9);
            buf[9] = (byte)(data % 256);
            buf[10] = (byte)(data / 256);

            DataSend(buf, 11);
            CmdType = CMDTYPE.CHANGE_DEVTYPE;
        }

        #endregion//CM模块主界面

        #region//AM模块模拟量输出
        /// <summary>
        /// Writes one register (function 0x10, count 1, byte count 2) at 0x0002 with the box value
        /// sent as entered, from 0 to 65535 with no scaling. ModbusAnalysis accepts the reply on
        /// address and CRC alone.
        /// </summary>
        private void am_ao1_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x10, 0x00, 0x02, 0x00, 0x01, 0x02, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_ao1_Box.Text);
            buf[7] = (byte)(num / 256);
            buf[8] = (byte)(num % 256);

            num = crc16_modbus(buf, 9);
            buf[9] = (byte)(num % 256);
            buf[10] = (byte)(num / 256);
            DataSend(buf, 11);
            CmdType = CMDTYPE.AM_AO_1;
        }

        /// <summary>
        /// Channel 2 output writes register 0x0003.
        /// </summary>
        private void am_ao2_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x10, 0x00, 0x03, 0x00, 0x01, 0x02, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_ao2_Box.Text);
            buf[7] = (byte)(num / 256);
            buf[8] = (byte)(num % 256);

            num = crc16_modbus(buf, 9);
            buf[9] = (byte)(num % 256);
            buf[10] = (byte)(num / 256);
            DataSend(buf, 11);
            CmdType = CMDTYPE.AM_AO_2;
        }

        /// <summary>
        /// Channel 3 output writes register 0x0004.
        /// </summary>
        private void am_ao3_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x10, 0x00, 0x04, 0x00, 0x01, 0x02, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_ao3_Box.Text);
            buf[7] = (byte)(num / 256);
            buf[8] = (byte)(num % 256);
            num = crc16_modbus(buf, 9);
            buf[9] = (byte)(num % 256);
            buf[10] = (byte)(num / 256);
            DataSend(buf, 11);
            CmdType = CMDTYPE.AM_AO_3;
        }

        /// <summary>
        /// Channel 4 output writes register 0x0005.
        /// </summary>
        private void am_ao4_Btn_Click(object sender, EventArgs e)
        {
            byte[] buf = { 0x00, 0x10, 0x00, 0x05, 0x00, 0x01, 0x02, 0x00, 0x00, 0x00, 0x00 };
            UInt16 num = 0;
            num = Convert.ToUInt16(am_ao4_Box.Text);
            buf[7] = (byte)(num / 256);
            buf[8] = (byte)(num % 256);
            num = crc16_modbus(buf, 9);
            buf[9] = (byte)(num % 256);
            buf[10] = (byte)(num / 256);
            DataSend(buf, 11);
            CmdType = CMDTYPE.AM_AO_4;
        }
        #endregion//AM模块模拟量输出

    }
}
