/*
 * Sends Modbus-style commands to the module whose ID is MForm.PowerModule.NodeID: set node ID, set
 * baud and parity, reboot, watchdog enable and timeout, and an RTC time write. Every command
 * builder fills a 256-byte buffer the same way. With Connection_Mode 2, a six-byte
 * transaction/protocol/length header comes first and the frame goes out through MForm.Client. With
 * Connection_Mode 1, a CRC from MForm.ClsCrc16 is appended low byte first and the frame is written
 * to serialPort1. Each send is followed by Thread.Sleep on the UI thread, so the device has time
 * before the next frame. Only CalibRTC waits for a reply, using MainForm's shared receive fields
 * and CheckResponse.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using System.Threading;

namespace RPS_Utility
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Owning main form, providing the connection mode, the serial port and socket, the CRC
        /// routine, the target NodeID and the receive state.
        /// </summary>
        MainForm MForm;

        public ConfigForm(MainForm tmpMF)
        {
            InitializeComponent();
            MForm = tmpMF;
        }

        /// <summary>
        /// Defaults select the first entries, "1200" and "8 , N , 1", with node 1, watchdog enabled
        /// and a watchdog value of 100.
        /// </summary>
        private void ConfigForm_Load(object sender, EventArgs e)
        {
            CB_Baud.SelectedIndex = 0;
            CB_Parity.SelectedIndex = 0;
            RDBTN_WDT_Enable.Checked = true;

            TB_Node.Text = "1";
            TB_WDT.Text = "100";
            LoadLanguage(this, MForm.SystemLanguage);

            // In mode 2 the baud and parity combos are disabled, because the Set button sends the
            // baud frame only in mode 1.
            if (MForm.Connection_Mode == 2)
            {
                CB_Baud.Enabled = false;
                CB_Parity.Enabled = false;
            }
        }

        private void BTN_SetAndReboot_Click(object sender, EventArgs e)
        {
            // SetBaud runs only after SetNode has parsed a valid ID and sent its frame; both
            // frames go to MForm.PowerModule.NodeID, which SetNode does not change.
            if (SetNode() && MForm.Connection_Mode == 1)     SetBaud();
        }

        /// <summary>
        /// Writes one register frame (function 0x06) whose last byte packs both combo indexes. The
        /// mode 2 header length of 6 counts the node byte plus the five bytes after it.
        /// </summary>
        private void SetBaud()
        {
            Byte[] tmpData = new Byte[256];
            int Length = 0;
            UInt16 crc;

            if (MForm.Connection_Mode == 2)
            {
                tmpData[Length++] = 0x01;   //transaction high
                tmpData[Length++] = 0x02;   //transaction low
                tmpData[Length++] = 0x00;   //protocol high
                tmpData[Length++] = 0x00;   //protocol low
                tmpData[Length++] = 0x00;   //length high
                tmpData[Length++] = 0x06;   //length low
            }

            tmpData[Length++] = (Byte)MForm.PowerModule.NodeID;
            tmpData[Length++] = 0x06;
            tmpData[Length++] = 1;
            tmpData[Length++] = 0xF5; //Parity & Boud
            tmpData[Length++] = 0x00;
            // Parity index goes in the high nibble and baud index in the low nibble, e.g. "8 , E ,
            // 1" (index 2) and "9600" (index 3) give 0x23.
            tmpData[Length++] = (Byte)(((CB_Parity.SelectedIndex & 0x0F) << 4) + (CB_Baud.SelectedIndex & 0x0F));

            // Serial frames carry a CRC over the header-free bytes; socket frames rely on the
            // header instead.
            if (MForm.Connection_Mode == 1)
            {
                crc = MForm.ClsCrc16(tmpData, Length);
                tmpData[Length++] = (Byte)(crc & 0x00FF);
                tmpData[Length++] = (Byte)((crc >> 8) & 0x00FF);
            }

            if (MForm.Connection_Mode == 1)
            {
                MForm.serialPort1.Write(tmpData, 0, Length);
            }
            else if(MForm.Connection_Mode == 2)
            {
                MForm.Client.Send(tmpData, Length, System.Net.Sockets.SocketFlags.None);
            }

            //delay for transfer
            Thread.Sleep(100);
        }

        /// <summary>
        /// Returns false without sending when TB_Node is not an integer from 1 to 255; otherwise
        /// sends a 0x06 frame whose final byte is the new ID, waits 100 ms and returns true.
        /// </summary>
        private bool SetNode()
        {
            Byte[] tmpData = new Byte[256];
            int Length = 0;
            UInt16 crc;
            int id;

            try
            {
                id = int.Parse(TB_Node.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please input 1~255");
                return false;
            }
            if (id <= 0 || id >= 256)
            {
                MessageBox.Show("Please input 1~255");
                return false;
            }

            if (MForm.Connection_Mode == 2)
            {
                tmpData[Length++] = 0x01;   //transaction high
                tmpData[Length++] = 0x02;   //transaction low
                tmpData[Length++] = 0x00;   //protocol high
                tmpData[Length++] = 0x00;   //protocol low
                tmpData[Length++] = 0x00;   //length high
                tmpData[Length++] = 0x06;   //length low
            }

            tmpData[Length++] = (Byte)MForm.PowerModule.NodeID;
            tmpData[Length++] = 0x06;
            tmpData[Length++] = 1;
            tmpData[Length++] = 0xF4; //address = F400
            tmpData[Length++] = 0x00;
            // The range check above guarantees the ID fits this single byte; the byte before it is
            // always zero.
            tmpData[Length++] = (Byte)(id);

            if (MForm.Connection_Mode == 1)
            {
                crc = MForm.ClsCrc16(tmpData, Length);
                tmpData[Length++] = (Byte)(crc & 0x00FF);
                tmpData[Length++] = (Byte)((crc >> 8) & 0x00FF);
            }

            if (MForm.Connection_Mode == 1)
            {
                MForm.serialPort1.Write(tmpData, 0, Length);
            }
            else if (MForm.Connection_Mode == 2)
            {
                MForm.Client.Send(tmpData, Length, System.Net.Sockets.SocketFlags.None);
            }
            //delay to next
            Thread.Sleep(100);
            return true;
        }

        /// <summary>
        /// Sends a 0x05 frame carrying 0xFF00 as its value, then sleeps a full second before the
        /// caller closes the form.
        /// </summary>
        private void Reboot()
        {
            Byte[] tmpData = new Byte[256];
            int Length = 0;
            UInt16 crc;

            if (MForm.Connection_Mode == 2)
            {
                tmpData[Length++] = 0x01;   //transaction high
                tmpData[Length++] = 0x02;   //transaction low
                tmpData[Length++] = 0x00;   //protocol high
                tmpData[Length++] = 0x00;   //protocol low
                tmpData[Length++] = 0x00;   //length high
                tmpData[Length++] = 0x06;   //length low
            }

            tmpData[Length++] = (Byte)MForm.PowerModule.NodeID;
            tmpData[Length++] = 0x05;
            tmpData[Length++] = 1;
            tmpData[Length++] = 0xF4;           
            tmpData[Length++] = 0xFF;           //Data High
            tmpData[Length++] = 0x00;           //Data Low

            if (MForm.Connection_Mode == 1)
            {
                crc = MForm.ClsCrc16(tmpData, Length);
                tmpData[Length++] = (Byte)(crc & 0x00FF);
                tmpData[Length++] = (Byte)((crc >> 8) & 0x00FF);
            }

            if (MForm.Connection_Mode == 1)
            {
                MForm.serialPort1.Write(tmpData, 0, Length);
            }
            else if (MForm.Connection_Mode == 2)
            {
                MForm.Client.Send(tmpData, Length, System.Net.Sockets.SocketFlags.None);
            }

            //delay for transfer
            Thread.Sleep(1000);
        }

        /// <summary>
        /// The enable or disable frame is sent first and unconditionally, so an invalid timeout
        /// still leaves the enable state changed.
        /// </summary>
        private void BTN_WDT_Click(object sender, EventArgs e)
        {
            EnableWDT();
            SetWDTTime();           
        }

        /// <summary>
        /// Sends a 0x05 frame whose value is 0xFF00 when Enable is checked and 0x0000 otherwise,
        /// then waits one second.
        /// </summary>
        private void EnableWDT()
        {
            Byte[] tmpData = new Byte[256];
            int Length = 0;
            UInt16 crc;

            if (MForm.Connection_Mode == 2)
            {
                tmpData[Length++] = 0x01;   //transaction high
                tmpData[Length++] = 0x02;   //transaction low
                tmpData[Length++] = 0x00;   //protocol high
                tmpData[Length++] = 0x00;   //protocol low
                tmpData[Length++] = 0x00;   //length high
                tmpData[Length++] = 0x06;   //length low
            }

            tmpData[Length++] = (Byte)MForm.PowerModule.NodeID;
            tmpData[Length++] = 0x05;
            tmpData[Length++] = 0;
            tmpData[Length++] = 0x64;
            if (RDBTN_WDT_Enable.Checked)
                tmpData[Length++] = 0xFF; //Enable
            else
                tmpData[Length++] = 0x00; //Disable
            tmpData[Length++] = 0x00;

            if (MForm.Connection_Mode == 1)
            {
                crc = MForm.ClsCrc16(tmpData, Length);
                tmpData[Length++] = (Byte)(crc & 0x00FF);
                tmpData[Length++] = (Byte)((crc >> 8) & 0x00FF);
            }

            if (MForm.Connection_Mode == 1)
            {
                MForm.serialPort1.Write(tmpData, 0, Length);
            }
            else if (MForm.Connection_Mode == 2)
            {
                MForm.Client.Send(tmpData, Length, System.Net.Sockets.SocketFlags.None);
            }

            //delay to next
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Parses TB_WDT as 1 to 255 and sends it as the low byte of a 0x06 frame; invalid input
        /// shows a message and sends nothing.
        /// </summary>
        private void SetWDTTime()
        {
            Byte[] tmpData = new Byte[256];
            int Length = 0;
            UInt16 crc;
            int number;

            try
            {
                number = int.Parse(TB_WDT.Text);              
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please input 1~255");
                return;
            }
            if (number <= 0 || number >= 256)
            {
                MessageBox.Show("Please input 1~255");
                return;
            }

            if (MForm.Connection_Mode == 2)
            {
                tmpData[Length++] = 0x01;   //transaction high
                tmpData[Length++] = 0x02;   //transaction low
                tmpData[Length++] = 0x00;   //protocol high
                tmpData[Length++] = 0x00;   //protocol low
                tmpData[Length++] = 0x00;   //length high
                tmpData[Length++] = 0x06;   //length low
            }

            tmpData[Length++] = (Byte)MForm.PowerModule.NodeID;
            tmpData[Length++] = 0x06;
            tmpData[Length++] = 1;
            tmpData[Length++] = 0xF8;
            tmpData[Length++] = 0x00;
            tmpData[Length++] = (Byte)(number);

            if (MForm.Connection_Mode == 1)
            {
                crc = MForm.ClsCrc16(tmpData, Length);
                tmpData[Length++] = (Byte)(crc & 0x00FF);
                tmpData[Length++] = (Byte)((crc >> 8) & 0x00FF);
            }

            if (MForm.Connection_Mode == 1)
            {
                MForm.serialPort1.Write(tmpData, 0, Length);
            }
            else if (MForm.Connection_Mode == 2)
            {
                MForm.Client.Send(tmpData, Length, System.Net.Sockets.SocketFlags.None);
            }

            //delay to next
            Thread.Sleep(100);
        }

        /// <summary>
        /// Writes seven 16-bit values (year, month, day, weekday, hour, minute, second) with
        /// function 0x70 and waits for a reply. It returns true only when CheckResponse reports a
        /// positive result for this node and function.
        /// </summary>
        private bool CalibRTC()
        {
            Byte[] tmpData = new Byte[256];
            int Length = 0;
            UInt16 crc;
            DateTime dtNow = new DateTime();
            UInt16 Year = 0, Month = 0, Day = 0, Week = 0, Hour = 0, Min = 0, Sec = 0;

            dtNow = DateTime.Now;
            Year = (UInt16)dtNow.Year;
            Month = (UInt16)dtNow.Month;
            Day = (UInt16)dtNow.Day;
            // DayOfWeek casts to 0 for Sunday through 6 for Saturday.
            Week = (UInt16)dtNow.DayOfWeek;
            Hour = (UInt16)dtNow.Hour;
            Min = (UInt16)dtNow.Minute;
            Sec = (UInt16)dtNow.Second;

            if (MForm.Connection_Mode == 2)
            {
                tmpData[Length++] = 0x01;   //transaction high
                tmpData[Length++] = 0x02;   //transaction low
                tmpData[Length++] = 0x00;   //protocol high
                tmpData[Length++] = 0x00;   //protocol low
                tmpData[Length++] = 0x00;   //length high
                tmpData[Length++] = 0x15;   //length low: node, function and 19 bytes below
            }

            tmpData[Length++] = (Byte)MForm.PowerModule.NodeID;
            tmpData[Length++] = 0x70;             //Fuction code: Multiple query (0x70)
            tmpData[Length++] = 0;                //address = 00 00
            tmpData[Length++] = 0;
            tmpData[Length++] = 0;                //Quantity = 00 07
            tmpData[Length++] = 7;
            tmpData[Length++] = 14;               //数据字节长度(D1~D14)
            // Each value goes out high byte first, e.g. hour 13 becomes 0x00, 0x0D.
            tmpData[Length++] = (Byte)((Year >> 8) & 0xFF);
            tmpData[Length++] = (Byte)(Year & 0xFF);
            tmpData[Length++] = (Byte)((Month >> 8) & 0xFF);
            tmpData[Length++] = (Byte)(Month & 0xFF);
            tmpData[Length++] = (Byte)((Day >> 8) & 0xFF);
            tmpData[Length++] = (Byte)(Day & 0xFF);
            tmpData[Length++] = (Byte)((Week >> 8) & 0xFF);
            tmpData[Length++] = (Byte)(Week & 0xFF);
            tmpData[Length++] = (Byte)((Hour >> 8) & 0xFF);
            tmpData[Length++] = (Byte)(Hour & 0xFF);
            tmpData[Length++] = (Byte)((Min >> 8) & 0xFF);
            tmpData[Length++] = (Byte)(Min & 0xFF);
            tmpData[Length++] = (Byte)((Sec >> 8) & 0xFF);
            tmpData[Length++] = (Byte)(Sec & 0xFF);

            if (MForm.Connection_Mode == 1)
            {
                crc = MForm.ClsCrc16(tmpData, Length);
                tmpData[Length++] = (Byte)(crc & 0x00FF);
                tmpData[Length++] = (Byte)((crc >> 8) & 0x00FF);
            }

            // Receive state is reset and armed before the frame is sent, so a fast reply lands in
            // a cleared buffer and is matched against this node and 112 (0x70) with one expected
            // response.
            MForm.ReceiveData_length = 0;
            System.Array.Clear(MForm.ReceiveData, 0, 256);
            MForm.WaitNode = MForm.PowerModule.NodeID;
            MForm.WaitFunc = 112;
            MForm.WaitCnt = 1; 
            MForm.Receive_OK = false;
            MForm.Receive_Start = true;

            if (MForm.Connection_Mode == 1)
            {
                MForm.serialPort1.Write(tmpData, 0, Length);
            }
            else if (MForm.Connection_Mode == 2)
            {
                MForm.Client.Send(tmpData, Length, System.Net.Sockets.SocketFlags.None);
            }
            
            // Polls in 1 ms steps for about 100 ms or until Receive_OK is set, then disarms
            // reception.
            MForm.Wait_SW.Reset();
            MForm.Wait_SW.Start();
            while (MForm.Wait_SW.ElapsedMilliseconds <= 100 && !MForm.Receive_OK) Thread.Sleep(1);
            MForm.Receive_Start = false;

            // In serial mode, RxState is cleared and Analyze_data set, then the loop spins with no
            // timeout until RxState becomes nonzero.
            if (MForm.Connection_Mode == 1)
            {
                MForm.RxState = 0;
                MForm.Analyze_data = 1;
                while (MForm.RxState == 0) ;
            }

            if (MForm.CheckResponse(MForm.PowerModule.NodeID, 0x70, MForm.ReceiveData, MForm.ReceiveData_length) > 0)
            {
                return true;
            }

            return false;
        }

        #region -- Customization Function --
        /// <summary>
        /// Same name-to-text replacement as the other forms, using MForm.Config_Hash, but it also
        /// descends into GroupBoxes, where every control of this form except the three boxes sits.
        /// Exceptions are swallowed, so a failure leaves the remaining texts unchanged.
        /// </summary>
        public void LoadLanguage(ConfigForm form, string language) 
        {
            Hashtable hash = MForm.Config_Hash; //get form hash table from RM
            if (hash == null)
            {
                return;
            }

            System.Windows.Forms.Control.ControlCollection ctls = form.Controls;
            try
            {
                foreach (Control ctl in ctls)
                {
                    if (ctl.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        GetSetSubControls(ctl.Controls, hash);
                    }
                    else if (ctl.GetType() == typeof(System.Windows.Forms.GroupBox))
                    {
                        GetSetSubControls(ctl.Controls, hash);
                    }

                    if (hash.Contains(ctl.Name))
                    {
                        ctl.Text = (string)hash[ctl.Name];
                    }
                }
                if (hash.Contains(form.Name))
                {
                    form.Text = (string)hash[form.Name];
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Recurses through nested Panels and GroupBoxes; any error is rethrown with only its
        /// message for LoadLanguage to swallow.
        /// </summary>
        private void GetSetSubControls(Control.ControlCollection controls, Hashtable hashText)
        {
            try
            {
                foreach (Control ctl in controls)
                {
                    //also deal with the control inside panel
                    if (ctl.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        GetSetSubControls(ctl.Controls, hashText);
                    }
                    else if (ctl.GetType() == typeof(System.Windows.Forms.GroupBox))
                    {
                        GetSetSubControls(ctl.Controls, hashText);
                    }

                    if (hashText.Contains(ctl.Name))
                    {
                        ctl.Text = (string)hashText[ctl.Name];
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Close follows the one-second wait inside Reboot.
        /// </summary>
        private void BTN_Reboot_Click(object sender, EventArgs e)
        {
            Reboot();
            Close();
        }

        /// <summary>
        /// The result of CalibRTC is ignored; the group holding this button is set invisible in the
        /// designer.
        /// </summary>
        private void BTN_RTC_Click(object sender, EventArgs e)
        {
            CalibRTC();
        }      
    }
}
