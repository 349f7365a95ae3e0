/*
 * Connects the configuration window's buttons, boxes and check boxes to a device on the serial
 * port Sp. Read buttons pass query commands ending in "?" to spSendCmd. Write buttons build
 * "AT+NAME=value" strings from control text, from dtu, or from the hashRecvNum, hashSendNum,
 * hashRecvMsg and hashSendMsg collections, and pass them together as one array. A few buttons
 * write raw text or bytes straight to Sp. The heartbeat, registration, SMS-OK and SMS-fail fields
 * keep their value in dtu and show it as spaced hex pairs or as default code-page text, chosen by
 * a check box: the CheckedChanged handler redraws the box from dtu, the TextChanged handler writes
 * the box back into dtu, and KeyPress handlers cap the length.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace SmsAlarmSetting
{
    public partial class Form1 : Form
    {
        #region 配置
        /// <summary>
        /// 设定按钮，存储配置。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetAdPrama_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the same save command as btnSavePrama_Click; any exception raised by
                // spSendCmd is shown in a message box instead of propagating out of the click
                // handler.
                spSendCmd(Sp, new string[] { "AT+SAVE=ON" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// 控件验证中文输入，只允许数字输入。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBoxAdLower1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Control keys such as Backspace return before the checks, so editing still works when
            // the box is already at its length limit.
            if (Char.IsControl(e.KeyChar)) return;
            // Only digits are accepted, and only while the box holds fewer than 4 characters; with
            // "1234" present, a fifth digit beeps and is dropped because Handled is set.
            if (!Char.IsNumber(e.KeyChar) || tb.TextLength >= 4)
            {
                System.Console.Beep();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same rule as tBoxAdLower1_KeyPress to a ComboBox: digits only, at most four
        /// characters, control keys always allowed.
        /// </summary>
        private void cboPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            ComboBox tb = (ComboBox)sender;
            if (Char.IsControl(e.KeyChar)) return;
            if (!Char.IsNumber(e.KeyChar) || tb.Text.Length >= 4)
            {
                System.Console.Beep();
                e.Handled = true;
            }
        }

        /// <summary>
        /// 读取信号强度值。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCSQ_Click(object sender, EventArgs e)
        {
            try
            {
                spSendCmd(Sp, new string[] { "AT+CSQ?" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// 关闭窗口事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only records the closing state in the shared formClosing field; the close itself is
            // never cancelled here.
            formClosing = true;
        }

        private void tBoxAdLower1_MouseDown(object sender, MouseEventArgs e)
        {
            MaskedTextBox item = (MaskedTextBox)sender;
            // Selecting the whole text on mouse down lets the next typed character replace the
            // value. That also enables the leading-minus case in tBoxAdLower1_KeyPress_1.
            item.Select(0, item.Text.Length);
        }

        private void tBoxAdLower1_Leave(object sender, EventArgs e)
        {
            MaskedTextBox item = (MaskedTextBox)sender;
            // A lone minus sign left behind when focus moves away becomes "0", so the box never
            // keeps a sign with no digits.
            if (item.Text == "-") item.Text = "0";
        }

        private void tBoxAdLower1_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (Char.IsControl(e.KeyChar)) return;

            MaskedTextBox item = (MaskedTextBox)sender;
            // A minus is let through only as the first character: the box is empty, or all its
            // text is selected so typing replaces it.
            if (item.Text.Length == 0 || item.SelectedText == item.Text) if (e.KeyChar == '-') return;
            // A decimal point is accepted only if the text has none yet; "3" takes a '.', while
            // "3.5" rejects a second one.
            if (e.KeyChar == '.' && !item.Text.Contains(".")) return;

            // Any other non-digit is refused, and digits are refused once the text is 6 characters
            // long. The '-' and '.' cases above return before this length check.
            if (!Char.IsNumber(e.KeyChar) || item.Text.Length > 5)
            {
                System.Console.Beep();
                e.Handled = true;
            }

        }

        /// <summary>
        /// Turns hex text back into a string, reading 4 hex digits per UTF-16 code unit, high byte
        /// first. For "0041", byte 0 gets 0x41 and byte 1 gets 0x00, which decodes to "A".
        /// </summary>
        private string UnicodeDecoding(string Msg)
        {
            try
            {
                // The buffer holds Msg.Length bytes, twice what the hex digits fill. The unused
                // tail stays zero, decodes to '\0' characters and is removed at the end.
                byte[] Unicode = new byte[Msg.Length];
                for (int i = 0; i < Msg.Length; i += 4)
                {
                    // The second hex pair goes into the lower array slot because Encoding.Unicode
                    // is little-endian, while the input is written high byte first.
                    Unicode[i / 2] = byte.Parse(Msg.Substring(2 + i, 2),
                        System.Globalization.NumberStyles.AllowHexSpecifier);
                    Unicode[i / 2 + 1] = byte.Parse(Msg.Substring(i, 2),
                        System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                return System.Text.Encoding.Unicode.GetString(Unicode).Replace("\0", "");
            }
            catch (Exception er)
            {
                // If the length is not a multiple of 4, Substring throws. Non-hex digits make
                // byte.Parse throw. In both cases the error goes to the console and the input is
                // returned unchanged.
                System.Console.WriteLine(er.Source + "\r\n" + er.Message);
                return Msg;
            }
        }

        private string UnicodeEncoding(string Msg)
        {
            try
            {
                // Encoding.Unicode yields two little-endian bytes per UTF-16 code unit, so "A"
                // gives 41 00.
                byte[] bMsg = System.Text.Encoding.Unicode.GetBytes(Msg.ToCharArray());
                // At most 140 bytes, that is 70 UTF-16 code units, are encoded; longer text is cut
                // off silently.
                int MsgLength = bMsg.Length > 140 ? 140 : bMsg.Length;
                Msg = "";
                // Each pair is written high byte first, giving big-endian hex: bytes 41 00 become
                // "0041".
                for (int i = 0; i <= MsgLength - 1; i = i + 2)
                {
                    Msg = Msg + String.Format("{0:X2}", bMsg[i + 1]);
                    Msg = Msg + String.Format("{0:X2}", bMsg[i]);
                }
                // Prepends the byte count as two hex digits: "A" yields "02" + "0041" = "020041",
                // and a full 140 bytes yields the prefix "8C".
                Msg = String.Format("{0:X2}", MsgLength) + Msg;
                return Msg;
            }
            catch (Exception er)
            {
                // On failure the error is logged and Msg is returned in whatever state it had when
                // the exception was thrown.
                System.Console.WriteLine(er.Source + "\r\n" + er.Message);
                return Msg;
            }
        }

        /// <summary>
        /// 菜单，显示关于协议。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            about frmAbout = new about();
            // ShowDialog is modal, so the main form is blocked until the about window is closed.
            frmAbout.ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the recover command in lower case; btnRecover_Click sends the same command
                // in upper case.
                spSendCmd(Sp, new string[] { "at+recover=ON" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void 保存配置到文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SavePrama();
        }

        private void 从文件读取配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetPrama();
        }

        private void tboSpRecv_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the receive log empties it.
            tboSpRecv.Text = "";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the send box text to the port exactly as typed, bypassing spSendCmd; no
                // line ending is added here.
                Sp.Write(tboSend.Text);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnRecvMsgRead_Click(object sender, EventArgs e)
        {
            try
            {
                spSendCmd(Sp, new string[] { "AT+MSGRX?" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnRecvNumRead_Click(object sender, EventArgs e)
        {
            try
            {
                spSendCmd(Sp, new string[] { "AT+RECVNUM?" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnRecvNumWrite_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds one command per entry, indexed from 0. Two numbers give
                // "AT+RECVNUM=0,<first>" and "AT+RECVNUM=1,<second>". Entries are read by key i,
                // so the keys must run from 0 to Count-1.
                string[] cmd = new string[hashRecvNum.Count];
                for (int i = 0; i < hashRecvNum.Count; i++)
                {
                    cmd[i] = "AT+RECVNUM=" + i + "," + hashRecvNum[i];
                }
                spSendCmd(Sp, cmd);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnRecvMsgWrite_Click(object sender, EventArgs e)
        {
            try
            {
                string[] cmd = new string[hashRecvMsg.Count];
                for (int i = 0; i < hashRecvMsg.Count; i++)
                {
                    // Substring(2) strips the two-digit length prefix that UnicodeEncoding adds,
                    // so only the big-endian hex body is sent; "A" becomes "AT+MSGRX=0,0041". Each
                    // entry must be a string for the cast to succeed.
                    cmd[i] = "AT+MSGRX=" + i + "," + UnicodeEncoding((string)hashRecvMsg[i]).Substring(2);
                }
                spSendCmd(Sp, cmd);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnSendNumRead_Click(object sender, EventArgs e)
        {
            try
            {
                spSendCmd(Sp, new string[] { "AT+SENDNUM?" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnSendMsgRead_Click(object sender, EventArgs e)
        {
            try
            {
                spSendCmd(Sp, new string[] { "AT+MSGTX?" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnSendNumWrite_Click(object sender, EventArgs e)
        {
            try
            {
                string[] cmd = new string[hashSendNum.Count];
                for (int i = 0; i < hashSendNum.Count; i++)
                {
                    // Same scheme as the receive numbers: keys 0 to Count-1, one AT+SENDNUM
                    // command each, all passed together to spSendCmd.
                    cmd[i] = "AT+SENDNUM=" + i + "," + hashSendNum[i];
                }
                spSendCmd(Sp, cmd);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnSendMsgWrite_Click(object sender, EventArgs e)
        {
            try
            {
                string[] cmd = new string[hashSendMsg.Count];
                for (int i = 0; i < hashSendMsg.Count; i++)
                {
                    // As in btnRecvMsgWrite_Click, each message is hex-encoded as UCS-2 (at most
                    // 70 code units) with its length prefix removed.
                    cmd[i] = "AT+MSGTX=" + i + "," + UnicodeEncoding((string)hashSendMsg[i]).Substring(2);
                }
                spSendCmd(Sp, cmd);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
        #endregion

        /// <summary>
        /// 总是滚动到textbox结尾。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tboSpRecv_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Moves the caret to the end and scrolls to it, so the newest received text stays
                // visible.
                tboSpRecv.Select(tboSpRecv.Text.Length, 0);
                tboSpRecv.ScrollToCaret();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// 进入配置模式，发送+++
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnterConf_Click(object sender, EventArgs e)
        {
            try
            {
                // dataSpRead and inSetOk are reset to empty and false before "+++" is sent, so
                // they start fresh for this attempt.
                dataSpRead = "";
                inSetOk = false;
                spSendCmd(Sp, new string[] { "+++" });
            }
            catch (Exception er)
            {
                // Unlike the other handlers, this error is shown as a warning with the form's
                // title as the caption.
                MessageBox.Show(er.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 退出配置模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelConf_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends AT+OUTSET=ON, the counterpart of the "+++" sent by btnEnterConf_Click.
                spSendCmd(Sp, new string[] { "AT+OUTSET=ON" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// 存储参数按钮。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSavePrama_Click(object sender, EventArgs e)
        {
            try
            {
                spSendCmd(Sp, new string[] { "AT+SAVE=ON" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void cboBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selection is applied only while the port is open; when the port is closed,
                // Sp.BaudRate is not changed here.
                if (Sp.IsOpen)
                {
                    // The port is closed before the baud rate changes and reopened afterwards. If
                    // the text is not a number, int.Parse throws after Close, so the port stays
                    // closed and the error is shown.
                    Sp.Close();
                    Sp.BaudRate = int.Parse(cboBaudrate.Text);
                    Sp.Open();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void cboSps_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // As with the baud rate, the port is renamed only while it is open, by closing it,
                // setting PortName and reopening it. A failed Open leaves the port closed and
                // shows the error.
                if (Sp.IsOpen)
                {
                    Sp.Close();
                    Sp.PortName = cboSps.Text;
                    Sp.Open();
                }
            }
            catch (Exception er)
            {    
                MessageBox.Show(er.Message);    
            }
        }

        private void btnSpPramaRead_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends eleven serial-port and DM queries in one array, so they go to spSendCmd in
                // this order.
                spSendCmd(Sp,new string[]{
                    "AT+SERBAUD?",
                    "AT+SERDATA?",
                    "AT+SERSTOP?",
                    "AT+SERCHECK?",
                    "AT+SERTIME?",
                    "AT+SERRBI?",
                    "AT+SERTBI?",
                    "AT+SERRS485?",
                    "AT+DMBC?",
                    "AT+DMFC?",
                    "AT+DMTO?"
                });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnSpPramaWrite_Click(object sender, EventArgs e)
        {
            try
            {
                string Serbaud = "AT+SERBAUD=" + cboSerbaud.Text;
                string SerStop = "AT+SERSTOP=" + cboSerStop.Text;
                string SerData = "AT+SERDATA=" + cboSerData.Text;
                // Adds 1 to the list index, so the first item sends 1; with nothing selected, the
                // index is -1 and 0 is sent.
                string Sercheck = "AT+SERCHECK=" + (cboSerCheck.SelectedIndex+1);
                string dmTo = "AT+DMTO=" + tboDmTo.Text;   
                string dmfc = "";
                // Each check box maps to 1 when checked and 0 otherwise.
                if (cboDMFC.Checked) dmfc = "AT+DMFC=1"; else dmfc = "AT+DMFC=0";
                string dmbc = "";
                if (cboDMBC.Checked) dmbc = "AT+DMBC=1"; else dmbc = "AT+DMBC=0";
                string s485 = "";
                if (cboRS485.Checked) s485 = "AT+SERRS485=1"; else s485 = "AT+SERRS485=0";

                // Text fields are sent exactly as typed, without checks here. The write order
                // (baud, stop, data, check, ...) differs from the query order in
                // btnSpPramaRead_Click.
                spSendCmd(Sp, new string[] { Serbaud,SerStop,SerData,Sercheck,dmTo,
                    dmfc,dmbc,s485,"AT+SERTIME=" + tboSERTIME.Text,"AT+SERRBI=" + tboSERRBI.Text,
                    "AT+SERTBI=" + tboSERTBI.Text  });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnNetPramaRead_Click(object sender, EventArgs e)
        {
            try
            {
                // Ten queries: four APN settings, then address and port for centre servers 0, 1
                // and 2.
                spSendCmd(Sp, new string[] { 
                    "AT+APNNUM?" , "AT+APNNAME?" , "AT+APNUSR?" , "AT+APNPWD?", 
                    "AT+DCSVRIP0?" ,"AT+DCSVRPORT0?" , 
                    "AT+DCSVRIP1?" ,"AT+DCSVRPORT1?" ,
                    "AT+DCSVRIP2?" ,"AT+DCSVRPORT2?"});
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnNetPramaWrite_Click(object sender, EventArgs e)
        {
            try
            {
                spSendCmd(Sp, new string[] { 
                    "AT+APNNUM=" + tboAPNNum.Text, "AT+APNNAME=" + tboApnName.Text,
                    "AT+APNUSR=" + tboApnUser.Text , "AT+APNPWD=" + tboApnPwd.Text,
                    "AT+DCSVRIP0=" + tboCenterIp.Text.Replace(" " ,""),
                    "AT+DCSVRPORT0=" + tboCenterPort.Text.Replace(" ",""),      
                    "AT+DCSVRIP1=" + tboCenterIp1.Text.Replace(" ",""),
                    "AT+DCSVRPORT1=" + tboCenterPort1.Text.Replace(" ",""),
                    "AT+DCSVRIP2=" + tboCenterIp2.Text.Replace(" ",""),
                    "AT+DCSVRPORT2=" + tboCenterPort2.Text.Replace(" ","")});
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnConnectPramaRead_Click(object sender, EventArgs e)
        {
            try
            {
                spSendCmd(Sp, new string[] { 
                "AT+CMMOD?","AT+CMTYPE?","AT+CMHBI?","AT+CMTIT?","AT+CMTSD?",
                "AT+CMNUM?","AT+CMHB?","AT+DTUREG?"});
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnConnectPramaWrite_Click(object sender, EventArgs e)
        {
            try
            {
                // The heartbeat and registration bytes in dtu become upper-case hex with no
                // separators, whichever display mode is checked; {0x01, 0xAB} is sent as "01AB".
                byte[] cmHb = dtu.cmHB;
                string strHB = "";
                foreach (byte i in cmHb) strHB += i.ToString("X2");

                byte[] dtuReg = dtu.dtuReg;
                string strReg = "";
                foreach (byte i in dtuReg) strReg += i.ToString("X2");

                // Mode and type send the list index plus 1. AT+CMNUM joins the five number boxes
                // with commas, and empty boxes still contribute their comma.
                spSendCmd(Sp,new string[]{
                    "AT+CMMOD=" + (cboNetMode.SelectedIndex + 1),
                    "AT+CMTYPE=" + (cboNetType.SelectedIndex + 1),
                    "AT+CMHBI=" + tboHBI.Text,"AT+CMTIT=" + tboTIT.Text,
                    "AT+CMTSD=" + tboTSD.Text,"AT+CMNUM=" + tboNum1.Text + "," + tboNum2.Text
                    + "," + tboNum3.Text + "," + tboNum4.Text + "," + tboNum5.Text,
                    "AT+CMHB=" + strHB,"AT+DTUREG=" + strReg});
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnRecover_Click(object sender, EventArgs e)
        {
            try
            {
                // Same command as button1_Click, but in upper case.
                spSendCmd(Sp, new string[] { "AT+RECOVER=ON" });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void checkBoxHB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The array is read into a local before the box is cleared. Clearing raises
                // tboHeartBeat_TextChanged, which replaces dtu.cmHB with the parse of the empty
                // box; the local keeps the old bytes for redrawing.
                byte[] cmHB = dtu.cmHB;
                tboHeartBeat.Text = "";

                if (checkBoxHB.Checked)
                {
                    // Each append raises TextChanged again, which parses the growing text back
                    // into dtu.cmHB. When the loop ends, dtu.cmHB again holds all the original
                    // bytes.
                    foreach (byte i in cmHB)
                        tboHeartBeat.Text += i.ToString("X2") + " ";
                }
                else
                {
                    // Text mode decodes the bytes with the system default code page.
                    tboHeartBeat.Text = System.Text.Encoding.Default.GetString(cmHB);
                }
            }
            catch (Exception er)
            {        
                MessageBox.Show(er.Message);
            }
        }

        private void checkBoxReg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same redraw as checkBoxHB_CheckedChanged. The local copy survives the
                // TextChanged pass triggered by clearing tboReg.
                byte[] dtureg = dtu.dtuReg;
                tboReg.Text = "";

                if (checkBoxReg.Checked)
                {
                    foreach (byte i in dtureg)
                        tboReg.Text += i.ToString("X2") + " ";
                }
                else
                {
                    tboReg.Text = System.Text.Encoding.Default.GetString(dtureg);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void tboHeartBeat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxHB.Checked)
                {
                    // In hex mode spaces are ignored. Only an even digit count is regrouped and
                    // stored: "01AB" becomes "01 AB " and {0x01, 0xAB}. With an odd count, as when
                    // one digit of a pair has been typed, dtu.cmHB stays as it was.
                    string str = tboHeartBeat.Text.Replace(" ", "");
                    string tmp = "";
                    if (str.Length % 2 == 0)
                    {
                        for (int i = 0; i < str.Length; i += 2)
                            tmp += str.Substring(i, 2) + " ";
                        tboHeartBeat.Text = tmp;
                        // Replacing Text moves the caret to the start, so it is put back at the
                        // end to let typing continue after the last pair.
                        tboHeartBeat.Select(tboHeartBeat.Text.Length, 0);
                        tboHeartBeat.ScrollToCaret();

                        byte[] myByte = new byte[str.Length / 2];
                        for (int i = 0; i < str.Length; i += 2)
                        {
                            // A non-hex pair such as "G1" makes Convert.ToByte throw before the
                            // assignment below. dtu.cmHB then keeps its previous bytes and the
                            // error is shown.
                            myByte[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                        }
                        dtu.cmHB = myByte;
                    }
                }
                else
                {
                    // Text mode stores the typed text as default code-page bytes.
                    dtu.cmHB = System.Text.Encoding.Default.GetBytes(tboHeartBeat.Text);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void tboReg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxReg.Checked)
                {
                    // Same rules as tboHeartBeat_TextChanged, applied to dtu.dtuReg: regroup and
                    // store only on an even hex digit count, otherwise keep the old bytes.
                    string str = tboReg.Text.Replace(" ", "");
                    string tmp = "";
                    if (str.Length % 2 == 0)
                    {
                        for (int i = 0; i < str.Length; i += 2)
                            tmp += str.Substring(i, 2) + " ";
                        tboReg.Text = tmp;
                        tboReg.Select(tboReg.Text.Length, 0);
                        tboReg.ScrollToCaret();

                        byte[] myByte = new byte[str.Length / 2];
                        for (int i = 0; i < str.Length; i += 2)
                        {
                            myByte[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                        }
                        dtu.dtuReg = myByte;
                    }
                }
                else
                {
                    dtu.dtuReg = System.Text.Encoding.Default.GetBytes(tboReg.Text);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnReBoot_Click(object sender, EventArgs e)
        {
            try
            {
                spSendCmd(Sp, new string[] { "AT+REBOOT=ON" }); 
                // The debug button's caption is set back to "调试开" once the reboot command has been
                // handed to spSendCmd.
                btnDebug.Text = "调试开";
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void cboSps_DropDown(object sender, EventArgs e)
        {
            // The port list is rebuilt each time the drop-down opens, so newly attached ports
            // appear; clearing first avoids duplicate entries.
            string[] ports = SerialPort.GetPortNames();
            cboSps.Items.Clear();
            for (int i = 0; i < ports.Length; i++)
            {
                cboSps.Items.Add(ports[i]);
            }
        }

        private void btnSmsPramaRead_Click(object sender, EventArgs e)
        {
            try
            {
                // Eight SMS queries, sent in one array.
                spSendCmd(Sp, new string[] {"AT+SMCODE?","AT+SMONLY?","AT+SMTART?",
                "AT+SMTARZ?","AT+SMTAR?","AT+SMCNT?","AT+SMOK?","AT+SMFAIL?"});
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnSmsPramaWrite_Click(object sender, EventArgs e)
        {
            try
            {
                // These lists send the raw 0-based index, unlike the +1 used for SERCHECK and
                // CMMOD. Targets are numbered 1 to 4. smsOK and smsFail go out as the hex strings
                // stored in dtu.
                spSendCmd(Sp, new string[] {
                "AT+SMCODE=" + cboSmsCode.SelectedIndex,
                "AT+SMONLY=" + cboSmsOnly.SelectedIndex,
                "AT+SMTART=" + tboSmsTarTime.Text,
                "AT+SMTARZ=" + tboSmsTransTar.Text,
                "AT+SMTAR=1," + tboSmsTarget1.Text,
                "AT+SMTAR=2," + tboSmsTarget2.Text,
                "AT+SMTAR=3," + tboSmsTarget3.Text,
                "AT+SMTAR=4," + tboSmsTarget4.Text,
                "AT+SMOK=" + dtu.smsOK,"AT+SMFAIL=" + dtu.smsFail
                });
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void checkBoxOK_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // dtu.smsOK is kept as a spaceless hex string, not bytes, so it is parsed back
                // into bytes first: "0102" becomes {0x01, 0x02}. An odd length makes Substring
                // throw, and the error is shown.
                string strTmp = dtu.smsOK;
                byte[] myByte = new byte[strTmp.Length / 2];
                for (int i = 0; i < strTmp.Length; i += 2)
                {
                    myByte[i / 2] = Convert.ToByte(strTmp.Substring(i, 2), 16);
                }

                // Clearing the box raises tboSmsOK_TextChanged, which overwrites dtu.smsOK. That
                // is why the bytes were parsed before this step.
                tboSmsOK.Text = "";
                if (checkBoxOK.Checked)
                {
                    foreach (byte i in myByte)
                        tboSmsOK.Text += i.ToString("X2") + " ";
                }
                else
                {
                    tboSmsOK.Text = System.Text.Encoding.Default.GetString(myByte);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void tboSmsOK_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxOK.Checked)
                {
                    // Unlike the heartbeat box, the spaceless hex is stored on every change, even
                    // with an odd digit count. Regrouping into "XX " pairs still waits for an even
                    // count.
                    dtu.smsOK = tboSmsOK.Text.Replace(" ", "");
                    string str = dtu.smsOK;
                    string tmp = "";
                    if (str.Length % 2 == 0)
                    {
                        for (int i = 0; i < str.Length; i += 2)
                            tmp += str.Substring(i, 2) + " ";
                        tboSmsOK.Text = tmp;
                        tboSmsOK.Select(tboSmsOK.Text.Length, 0);
                        tboSmsOK.ScrollToCaret();
                    }
                }
                else
                {
                    // Text mode stores the default code-page bytes as hex: "12" gives bytes {0x31,
                    // 0x32} and is stored as "3132".
                    byte[] bStr = System.Text.Encoding.Default.GetBytes(tboSmsOK.Text);
                    dtu.smsOK = "";
                    for (int c = 0; c < bStr.Length; c++)
                    {
                        dtu.smsOK += bStr[c].ToString("X2");
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void checkBoxFail_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same parse-then-redraw sequence as checkBoxOK_CheckedChanged, applied to
                // dtu.smsFail.
                string strTmp = dtu.smsFail;
                byte[] myByte = new byte[strTmp.Length / 2];
                for (int i = 0; i < strTmp.Length; i += 2)
                {
                    myByte[i / 2] = Convert.ToByte(strTmp.Substring(i, 2), 16);
                }

                tboSmsFail.Text = "";
                if (checkBoxFail.Checked)
                {
                    foreach (byte i in myByte)
                        tboSmsFail.Text += i.ToString("X2") + " ";
                }
                else
                {
                    tboSmsFail.Text = System.Text.Encoding.Default.GetString(myByte);
                }
            }
            catch (Exception er)
            {     
                MessageBox.Show(er.Message);   
            }
        }

        private void tboSmsFail_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxFail.Checked)
                {
                    // In hex mode the spaceless text is stored immediately, and the box is
                    // regrouped only when the digit count is even.
                    dtu.smsFail = tboSmsFail.Text.Replace(" ", "");
                    string str = dtu.smsFail;
                    string tmp = "";
                    if (str.Length % 2 == 0)
                    {
                        for (int i = 0; i < str.Length; i += 2)
                            tmp += str.Substring(i, 2) + " ";
                        tboSmsFail.Text = tmp;
                        tboSmsFail.Select(tboSmsFail.Text.Length, 0);
                        tboSmsFail.ScrollToCaret();
                    }
                }
                else
                {
                    // Text mode turns each default code-page byte into two hex digits in
                    // dtu.smsFail.
                    byte[] bStr = System.Text.Encoding.Default.GetBytes(tboSmsFail.Text);
                    dtu.smsFail = "";
                    for (int c = 0; c < bStr.Length; c++)
                    {
                        dtu.smsFail += bStr[c].ToString("X2");
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void tboSmsFail_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsControl(e.KeyChar)) return;
                // The stored value always uses two hex digits per byte, so 20 characters means 10
                // bytes in either mode. Handled is set before the throw, so the key is dropped and
                // the message is shown.
                if (dtu.smsFail.Length >= 20)
                {
                    e.Handled = true;
                    throw new Exception("输入字节长度超过10字节！");
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void tboSmsOK_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsControl(e.KeyChar)) return;
                // Same 10-byte cap as the fail box, checked against the stored hex before the key
                // takes effect.
                if (dtu.smsOK.Length >= 20)
                {
                    e.Handled = true;
                    throw new Exception("输入字节长度超过10字节！");
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void tboHeartBeat_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsControl(e.KeyChar)) return;
                // dtu.cmHB holds bytes, not hex digits, so the 128 limit counts bytes directly.
                if (dtu.cmHB.Length >= 128)
                {
                    e.Handled = true;
                    throw new Exception("输入字节长度超过128字节！");
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void tboReg_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsControl(e.KeyChar)) return;
                // Caps the registration bytes at 128 the same way, suppressing the key and showing
                // the message.
                if (dtu.dtuReg.Length >= 128)
                {
                    e.Handled = true;
                    throw new Exception("输入字节长度超过128字节！");
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnSendSms_Click(object sender, EventArgs e)
        {
            try
            {
                string smsStart = "";
                // 7BIT and 8BIT send the text as default code-page bytes. Only the header letter
                // differs: "SMSA" or "SMSS".
                byte[] msgText = System.Text.Encoding.Default.GetBytes(tboSend.Text.ToCharArray());

                switch (cboSmsSendCode.Text)
                {
                    case "7BIT":
                        // The header length counts encoded bytes, not characters:
                        // "SMSA<target>,<bytes>:".
                        smsStart = "SMSA" + tboTarget.Text + "," +
                            System.Text.Encoding.Default.GetBytes(tboSend.Text).Length + ":";
                        break;
                    case "8BIT":
                        smsStart = "SMSS" + tboTarget.Text + "," +
                           System.Text.Encoding.Default.GetBytes(tboSend.Text).Length + ":";
                        break;
                    case "UCS2":
                        // UCS2 takes the UTF-16LE bytes and swaps each pair into big-endian order,
                        // so "A" becomes 00 41 and the header states a length of 2.
                        byte[] msgTmp = System.Text.Encoding.Unicode.GetBytes(tboSend.Text.ToCharArray());
                        msgText = new byte[msgTmp.Length];
                        msgTmp.CopyTo(msgText, 0);
                        for (int i = 0; i < msgTmp.Length; i += 2)
                        {
                            msgText[i] = msgTmp[i + 1];
                            msgText[i + 1] = msgTmp[i];
                        }       
                        smsStart = "SMSU" + tboTarget.Text + "," + msgText.Length + ":";
                        break;
                }
                // If the code box matches none of the cases, smsStart is empty and only the
                // default-encoded text is sent, with no header. The buffer size assumes the header
                // encodes to one byte per character, which holds for an ASCII target.
                byte[] sendStr = new byte[smsStart.Length + msgText.Length];
                System.Array.Copy(System.Text.Encoding.Default.GetBytes(smsStart.ToCharArray()),
                    sendStr, smsStart.Length);
                System.Array.Copy(msgText, 0, sendStr, smsStart.Length, msgText.Length);

                // Shows a spaced hex dump of exactly the bytes about to be written.
                tboSmsCode.Text = "";
                foreach (byte i in sendStr)
                {
                    tboSmsCode.Text += i.ToString("X2") + " ";
                }

                Sp.Write(sendStr,0,sendStr.Length);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        private void btnSendData_Click(object sender, EventArgs e)
        {
            try
            {
                // The length counts default code-page bytes, while Sp.Write(string) encodes the
                // whole string with the port's own Encoding setting.
                string ipdataStart = "IPDS" + System.Text.Encoding.
                    Default.GetBytes(tboSend.Text).Length + ":" + tboSend.Text;
                Sp.Write(ipdataStart);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
    }
}
