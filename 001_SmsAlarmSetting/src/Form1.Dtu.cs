/*
 * Sends AT-style text commands to the device through spSendCmd with Sp, and keeps three DTU text
 * settings in the dtu object. The debug and clock buttons each build a string array of commands
 * and hand it to spSendCmd. The head, tail and online-message settings are stored in dtu as hex
 * digit strings. Each is shown in its text box either as spaced hex pairs or as text decoded with
 * the system default encoding, depending on its check box. Each check box handler rebuilds its box
 * from dtu, and each text box handler writes its box back into dtu. The one-key buttons empty
 * dataSpRead, clear inSetOk and send "+++", then call the per-section write or read handlers in a
 * fixed order.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.IO.Ports;
using System.Timers;
using System.Linq;

namespace SmsAlarmSetting
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the DTU settings edited on this form; the handlers below keep dtuHead, dtuRear and
        /// dtuOnlineMsg as hex digit strings, two digits per byte, stored as typed in hex mode and
        /// as uppercase in text mode.
        /// </summary>
        public class DTU
        {
            public byte[] cmHB = new byte[]{};
            public byte[] dtuReg = new byte[] { };
            public String smsOK = "";
            public String smsFail = "";
            public String dtuHead = "";
            public String dtuRear = "";
            public String dtuOnlineMsg = ""; 
        }

        public class device
        {
            /// <summary>
            /// 通讯口对象
            /// </summary>
            public SerialPort sp;

            /// <summary>
            /// 通讯口指令集合
            /// </summary>
            public ArrayList cmds = new ArrayList();
        }

        private delegate void UpdateTextEventHandler(SerialPort sp);

        private void label95_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 指令：-调试信息开关
        /// </summary>
        private void btnDebug_Click(object sender, EventArgs e)
        {
            // The button caption doubles as the toggle state: while it reads "调试开", a click sends
            // DEBUG=ON and flips the caption to "调试关", and the other branch does the reverse.
            if (btnDebug.Text == "调试开")
            {
                btnDebug.Text = "调试关";
                // Both branches send the same three-command sequence and differ only in the DEBUG
                // value; "+++" goes first and AT+OUTSET=ON last.
                string[] cmdSer = new string[] { "+++", "AT+DEBUG=ON","AT+OUTSET=ON"};
                spSendCmd(Sp, cmdSer);
            }
            else
            {
                btnDebug.Text = "调试开";
                string[] cmdSer = new string[] { "+++", "AT+DEBUG=OFF", "AT+OUTSET=ON" };
                spSendCmd(Sp, cmdSer);
            }
        }

        /// <summary>
        /// 指令：-查询实时时钟
        /// </summary>
        private void btnReadRtc_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the debug and one-key commands, this sequence is sent without a leading
                // "+++".
                string[] cmdSer = new string[]
                {
                    "AT+zRTC?",
                };

                spSendCmd(Sp, cmdSer);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 指令：-设置实时时钟
        /// </summary>
        private void btnSetRtc_Click(object sender, EventArgs e)
        {
            try
            {
                // The clock value is the PC's local time as 14 digits with no separators: a
                // four-digit year, then two digits each for month, day, hour, minute and second.
                string[] cmdSer = new string[]
                {
                    "AT+zRTC="+DateTime.Now.ToString("yyyyMMddHHmmss"),
                };

                spSendCmd(Sp, cmdSer);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //DTU 头报
        private void cboDtuHead_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // dtu.dtuHead is parsed into bytes before the box is cleared, because writes to
                // tboDtuHead.Text raise tboDtuHead_TextChanged, which rewrites dtu.dtuHead from
                // the box.
                string sLoad = dtu.dtuHead;
                // Two hex digits make one byte: "4142" gives {0x41, 0x42}. An empty string gives
                // no bytes and just clears the box, and an odd length makes the last Substring
                // throw, which is caught and shown in a message box.
                byte[] bLoad = new byte[sLoad.Length / 2];
                for (int i = 0; i < sLoad.Length; i = i + 2)
                {
                    bLoad[i / 2] = Convert.ToByte(sLoad.Substring(i, 2), 16);
                }
                tboDtuHead.Text = "";

                // Checked means hex mode, so "4142" is shown as "41 42 " with a trailing space;
                // unchecked shows the bytes decoded with the system default encoding, here "AB".
                if (cboDtuHead.Checked)
                {
                    foreach (byte b in bLoad)
                    {
                        tboDtuHead.Text += b.ToString("X2") + " "; 
                    }
                }
                else
                {
                    tboDtuHead.Text = System.Text.Encoding.Default.GetString(bLoad);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //DTU 尾
        private void cboDtuRear_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same conversion as the head handler, applied to dtu.dtuRear and its box.
                string sLoad = dtu.dtuRear;
                byte[] bLoad = new byte[sLoad.Length / 2];
                for (int i = 0; i < sLoad.Length; i = i + 2)
                {
                    bLoad[i / 2] = Convert.ToByte(sLoad.Substring(i, 2), 16);
                }
                tboDtuRear.Text = "";

                if (cboDtuRear.Checked)
                {
                    foreach (byte b in bLoad)
                    {
                        tboDtuRear.Text += b.ToString("X2") + " ";
                    }
                }
                else
                {
                    tboDtuRear.Text = System.Text.Encoding.Default.GetString(bLoad);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //上线短信提示
        private void cboOnlineMsg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same conversion as the head handler, applied to dtu.dtuOnlineMsg and its box.
                string sLoad = dtu.dtuOnlineMsg;
                byte[] bLoad = new byte[sLoad.Length / 2];
                for (int i = 0; i < sLoad.Length; i = i + 2)
                {
                    bLoad[i / 2] = Convert.ToByte(sLoad.Substring(i, 2), 16);
                }
                tboOnlineMsg.Text = "";

                if (cboOnlineMsg.Checked)
                {
                    foreach (byte b in bLoad)
                    {
                        tboOnlineMsg.Text += b.ToString("X2") + " ";
                    }
                }
                else
                {
                    tboOnlineMsg.Text = System.Text.Encoding.Default.GetString(bLoad);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        //DTU头报 UI更改
        private void tboDtuHead_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // In hex mode the spaces are stripped and the digits are stored as typed. The box
                // is reformatted into spaced pairs only when the digit count is even, so typing
                // "414" stores "414" and leaves the box alone, while "4142" becomes "41 42 ".
                if (cboDtuHead.Checked)
                {
                    dtu.dtuHead = tboDtuHead.Text.Replace(" ", "");
                    string str = dtu.dtuHead;
                    string newstr = "";
                    if (str.Length % 2 == 0)
                    {
                        for (int i = 0; i < str.Length; i = i + 2)
                        {
                            newstr += str.Substring(i, 2) + " ";
                        }
                        tboDtuHead.Text = newstr;
                        // Rewriting Text moves the caret, so it is put back at the end to let
                        // typing continue where it left off.
                        tboDtuHead.Select(tboDtuHead.Text.Length, 0);
                        tboDtuHead.ScrollToCaret();
                    }
                }
                else
                {
                    // In text mode the box is encoded with the system default encoding and stored
                    // as uppercase hex, so "AB" becomes "4142".
                    byte[] bStr = System.Text.Encoding.Default.GetBytes(tboDtuHead.Text);
                    dtu.dtuHead = "";
                    for (int j = 0; j < bStr.Length; j++)
                    {
                        dtu.dtuHead += bStr[j].ToString("X2");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //DTU 尾报 UI更改
        private void tboDtuRear_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same two modes as the head text handler, writing into dtu.dtuRear.
                if (cboDtuRear.Checked)
                {
                    dtu.dtuRear = tboDtuRear.Text.Replace(" ", "");
                    string str = dtu.dtuRear;
                    string newstr = "";
                    if (str.Length % 2 == 0)
                    {
                        for (int i = 0; i < str.Length; i = i + 2)
                        {
                            newstr += str.Substring(i, 2) + " ";
                        }
                        tboDtuRear.Text = newstr;
                        tboDtuRear.Select(tboDtuRear.Text.Length, 0);
                        tboDtuRear.ScrollToCaret();
                    }
                }
                else
                {
                    byte[] bStr = System.Text.Encoding.Default.GetBytes(tboDtuRear.Text);
                    dtu.dtuRear = "";
                    for (int j = 0; j < bStr.Length; j++)
                    {
                        dtu.dtuRear += bStr[j].ToString("X2");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //上线短信通知 UI更改
        private void tboOnlineMsg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same two modes as the head text handler, writing into dtu.dtuOnlineMsg.
                if (cboOnlineMsg.Checked)
                {
                    dtu.dtuOnlineMsg = tboOnlineMsg.Text.Replace(" ", "");
                    string str = dtu.dtuOnlineMsg;
                    string newstr = "";
                    if (str.Length % 2 == 0)
                    {
                        for (int i = 0; i < str.Length; i = i + 2)
                        {
                            newstr += str.Substring(i, 2) + " ";
                        }
                        tboOnlineMsg.Text = newstr;
                        tboOnlineMsg.Select(tboOnlineMsg.Text.Length, 0);
                        tboOnlineMsg.ScrollToCaret();
                    }
                }
                else
                {
                    byte[] bStr = System.Text.Encoding.Default.GetBytes(tboOnlineMsg.Text);
                    dtu.dtuOnlineMsg = "";
                    for (int j = 0; j < bStr.Length; j++)
                    {
                        dtu.dtuOnlineMsg += bStr[j].ToString("X2");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 指令：参数写入
        /// </summary>
        private void btnOneKey_Click(object sender, EventArgs e)
        {
            // dataSpRead is emptied and inSetOk cleared before any command goes out.
            dataSpRead = "";
            //设置数据标志
            inSetOk = false;
            // A lone "+++" is sent first, then the section write handlers are called directly,
            // with this form as sender, in the order below.
            string[] cmdSer = new string[] { "+++"};
            spSendCmd(Sp, cmdSer);

            btnSpPramaWrite_Click(this, System.EventArgs.Empty);
            btnSmsPramaWrite_Click(this, System.EventArgs.Empty);

            btnNetPramaWrite_Click(this, System.EventArgs.Empty);

          
            btnConnectPramaWrite_Click(this, System.EventArgs.Empty);
            btnSetSysPrama_Click(this, System.EventArgs.Empty);

            
            
          
           
            // The save and cancel-configuration handlers run last, after every section write
            // handler.
            btnSavePrama_Click(this, System.EventArgs.Empty);
            btnCancelConf_Click(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// 指令：参数读取
        /// </summary>
        private void btnOneKeyRead_Click(object sender, EventArgs e)
        {
            try
            {
                // Same reset and "+++" as the write button, followed by the section read handlers
                // in the same section order.
                dataSpRead = "";
                //设置数据标志
                inSetOk = false;
                string[] cmdSer = new string[] { "+++" };

                spSendCmd(Sp, cmdSer);

                btnSpPramaRead_Click(this, System.EventArgs.Empty);
                btnSmsPramaRead_Click(this, System.EventArgs.Empty);
              
                btnNetPramaRead_Click(this, System.EventArgs.Empty);
              
                btnConnectPramaRead_Click(this, System.EventArgs.Empty);
                btnReadSysPrama_Click(this, System.EventArgs.Empty);
                
               


            }
            catch (Exception ex)
            {
                // An exception from any step skips the remaining read handlers and is shown as a
                // warning, with the form's title as caption.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
