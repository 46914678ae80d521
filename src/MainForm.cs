/*
 * Polls a power module node and any extra node windows over Modbus RTU or Modbus TCP, and shows
 * each slot's current, temperature, run hours, status lamps and the module clock. A timer tick
 * calls PollNode for each shown node, which sends read-holding-register requests through
 * ReadRegisters, while a background ReceiveThread gathers reply bytes into the shared ReceiveData
 * buffer and CheckResponse decides when a reply is whole and valid. The requesting side and the
 * receive thread coordinate through volatile flags: ReadRegisters arms Receive_Start, waits for
 * Receive_OK or 100 ms, and in RTU mode also waits on a handshake through Analyze_data and
 * RxState. Decoded values go through the Update methods into the slot charts and text boxes. The
 * view and language regions lay out the charts and fill control texts from a per-language text
 * file that has a section for each form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace RPS_Utility
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The main node is shown in this window, the extra nodes in their own NewNode windows.
        /// Connection_Mode 0 is no link, 1 Modbus RTU over serialPort1, 2 Modbus TCP over Client.
        /// </summary>
        public List<NewNode> SubNode = new List<NewNode>();
        /// <summary>
        /// Main node's data: its NodeID is the Modbus address polled, and its four MySlot entries
        /// own the current and temperature charts that MainForm_Load places in Pannel_Chart.
        /// </summary>
        public ModuleInfo PowerModule = new ModuleInfo();
        public int Connection_Mode;
        public Socket Client;

        // Reply collection, shared with the receive thread and ConfigForm.
        public Byte[] ReceiveData = new Byte[256];
        /// <summary>
        /// Count of valid bytes in ReceiveData; ReadRegisters resets it to 0 and ReceiveThread
        /// advances it, stopping at 256 so a longer burst is cut off rather than written past the
        /// buffer.
        /// </summary>
        public volatile int ReceiveData_length;
        /// <summary>
        /// Node address and function code a reply must carry; ReadRegisters sets them before
        /// sending, and ReceiveThread checks incoming bytes against them.
        /// </summary>
        public Byte WaitNode;
        public int WaitFunc;
        /// <summary>
        /// Set to 1 when a request goes out and cleared by ReceiveThread when a whole reply
        /// arrives.
        /// </summary>
        public int WaitCnt;
        /// <summary>
        /// While true, ReceiveThread appends incoming bytes to ReceiveData; ReadRegisters raises it
        /// just before sending and lowers it after the wait.
        /// </summary>
        public volatile bool Receive_Start;
        /// <summary>
        /// Raised by ReceiveThread once CheckResponse reports a whole reply, valid or not; the wait
        /// loop in ReadRegisters ends on it.
        /// </summary>
        public volatile bool Receive_OK;
        public Stopwatch Wait_SW = new Stopwatch();
        /// <summary>
        /// RTU handshake: ReadRegisters sets this to 1, and ReceiveThread answers by setting
        /// RxState to 1 for a valid reply or 2 for anything else, then clearing this back to 0.
        /// </summary>
        public volatile int Analyze_data;
        public volatile int RxState;
        /// <summary>
        /// Created once by StartPolling and kept across disconnects; while Connection_Mode is 0 it
        /// only sleeps and loops.
        /// </summary>
        private Thread RxThread;

        /// <summary>
        /// Show_Chart 0 shows current charts and any other value temperature; Show_Slot picks the
        /// slot in one-slot view; ViewMode 0 is one-slot view and 1 four-slot view.
        /// </summary>
        public int Show_Chart;
        public int Show_Slot;
        public int ViewMode;

        public string SystemLanguage = "English";
        /// <summary>
        /// Per-form text tables keyed by control name; ChangeLanguage replaces all five together.
        /// </summary>
        public Hashtable AddNode_Hash;
        public Hashtable Config_Hash;
        public Hashtable Connect_Hash;
        public Hashtable NewNode_Hash;
        private Hashtable MainForm_Hash;

        /// <summary>
        /// Last slot readings that were applied; a poll with no slot reply reuses them for the next
        /// chart point.
        /// </summary>
        public double[] Temp_d = new double[4];
        public double[] Curr_d = new double[4];
        /// <summary>
        /// Run hours and total run hours per slot, which UpdateChart shows.
        /// </summary>
        private int[] RunTime = new int[4];
        private int[] TotalRunTime = new int[4];
        /// <summary>
        /// Module clock text built by UpdateTime and shown by UpdateChart on the next update.
        /// </summary>
        private string datetime = "";
        /// <summary>
        /// Number of slots, 0 to 4, that gave no valid reply in the last poll; UpdateChart picks
        /// the status text from it.
        /// </summary>
        public int ErrorCnt;

        /// <summary>
        /// Designer controls gathered into arrays indexed by slot number, so loops can handle slot
        /// i without naming each control.
        /// </summary>
        private Button[] BTN_Slot;
        private PictureBox[] PB_Exit, PB_Valid;
        private TextBox[] TB_Current, TB_Temperature, TB_RunTime, TB_TotalRunTime;

        public MainForm()
        {
            InitializeComponent();
            // The order in each array must run from slot 0 to slot 3, since the readings of
            // MySlot[i] are written to index i.
            BTN_Slot = new Button[] { BTN_Slot0, BTN_Slot1, BTN_Slot2, BTN_Slot3 };
            PB_Exit = new PictureBox[] { PB_Slot0_Exit, PB_Slot1_Exit, PB_Slot2_Exit, PB_Slot3_Exit };
            PB_Valid = new PictureBox[] { PB_Slot0_Valid, PB_Slot1_Valid, PB_Slot2_Valid, PB_Slot3_Valid };
            TB_Current = new TextBox[] { TB_Slot0_Current, TB_Slot1_Current, TB_Slot2_Current, TB_Slot3_Current };
            TB_Temperature = new TextBox[] { TB_Slot0_Temperature, TB_Slot1_Temperature, TB_Slot2_Temperature, TB_Slot3_Temperature };
            TB_RunTime = new TextBox[] { TB_Slot0_RunTime, TB_Slot1_RunTime, TB_Slot2_RunTime, TB_Slot3_RunTime };
            TB_TotalRunTime = new TextBox[] { TB_Slot0_TotalRunTime, TB_Slot1_TotalRunTime, TB_Slot2_TotalRunTime, TB_Slot3_TotalRunTime };
        }

        /// <summary>
        /// Places the charts, sets every lamp red until the first poll, then lays out the view and
        /// loads the English texts; a missing language file makes ChangeLanguage throw out of this
        /// handler.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // As in NewNode: all eight charts share Pannel_Chart, ShowChart picks the visible ones.
            for (int i = 0; i < 4; i++)
            {
                Pannel_Chart.Controls.Add(PowerModule.MySlot[i].Curr_Chart);
                Pannel_Chart.Controls.Add(PowerModule.MySlot[i].Temp_Chart);
                PB_Exit[i].Image = RPS_Utility.Properties.Resources.red;
                PB_Valid[i].Image = RPS_Utility.Properties.Resources.red;
            }
            TB_NodeID.Text = PowerModule.NodeID.ToString();
            ChangeViewMode();
            ChangeLanguage(SystemLanguage);
        }

        /// <summary>
        /// Closing the window stops the timer and closes whichever link is open, through the same
        /// path as the Disconnect menu item.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MI_Disconnect_Click(sender, e);
        }

        #region -- Connection --
        /// <summary>
        /// Opens the serial setup dialog modally; polling starts only if the dialog left an open
        /// port in mode 1.
        /// </summary>
        private void MI_RTU_Click(object sender, EventArgs e)
        {
            ConnectionForm form = new ConnectionForm(this);
            form.ShowDialog();
            // ConnectionForm sets mode 1 once the port is open.
            if (Connection_Mode == 1 && serialPort1.IsOpen)
            {
                StartPolling();
            }
        }

        /// <summary>
        /// Connects to a Modbus TCP gateway: checks the node address, closes any current link,
        /// opens the socket, then starts polling the given node.
        /// </summary>
        private void BTN_TCPConnect_Click(object sender, EventArgs e)
        {
            int Node_ID;
            // An empty or non-numeric text makes int.Parse throw, which is reported the same way
            // as an out-of-range value.
            try
            {
                Node_ID = int.Parse(TB_TCPNode.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Please input 1~255!");
                return;
            }
            // Addresses 1 to 255 are accepted; 0 and anything from 256 up are refused, so 300
            // fails the second test.
            if (Node_ID <= 0 || Node_ID >= 256)
            {
                MessageBox.Show("Please input 1~255!");
                return;
            }

            // Stops the timer and any earlier serial or TCP link first, so only one link is
            // active.
            MI_Disconnect_Click(sender, e);
            try
            {
                Client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // A port text that is not a number lands in the catch too, as does a refused or
                // unreachable host.
                Client.Connect(TB_IP.Text, int.Parse(TB_Port.Text));
            }
            catch (Exception ex)
            {
                Client.Close();
                Client = null;
                MessageBox.Show(ex.Message);
                return;
            }
            // The cast loses nothing because Node_ID was checked to be 1 to 255; mode 2 is set
            // only after the socket connected.
            PowerModule.NodeID = (byte)(Node_ID);
            Connection_Mode = 2;
            StartPolling();
        }

        private void MI_Disconnect_Click(object sender, EventArgs e)
        {
            // The timer stops first so no tick polls a link while it is being closed.
            timer1.Stop();
            // Mode 0 makes ReceiveThread skip both links on its next pass.
            Connection_Mode = 0;
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
            if (Client != null)
            {
                Client.Close();
                Client = null;
            }
        }

        /// <summary>
        /// Prepares a fresh run: shows the polled address, empties every chart of this window and
        /// each sub node window, starts the receive thread if it is not yet running, then starts
        /// the timer.
        /// </summary>
        private void StartPolling()
        {
            TB_NodeID.Text = PowerModule.NodeID.ToString();
            ClearChartData();
            for (int i = 0; i < SubNode.Count; i++)
            {
                SubNode[i].ClearChartData();
            }
            // The thread loops for the life of the program and reads whatever link Connection_Mode
            // and Client name at the time, so one thread serves every later connection.
            if (RxThread == null)
            {
                RxThread = new Thread(ReceiveThread);
                RxThread.IsBackground = true;
                RxThread.Start();
            }
            timer1.Start();
        }

        /// <summary>
        /// Mono never raises SerialPort.DataReceived, so this thread reads the open link. Bytes are
        /// kept only while Receive_Start is set; others, such as the echoes of ConfigForm's
        /// writes, are dropped.
        /// </summary>
        private void ReceiveThread()
        {
            // Holds one read; up to 256 bytes per read are taken from the port or socket.
            Byte[] buffer = new Byte[256];
            while (true)
            {
                int count = 0;
                try
                {
                    // Client is copied once so the null test and the Receive call use the same
                    // socket even if a disconnect clears the field meanwhile.
                    Socket socket = Client;
                    // Reads only when bytes are waiting, so neither call blocks; with mode 0 or
                    // nothing to read, count stays 0.
                    if (Connection_Mode == 1 && serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                        count = serialPort1.Read(buffer, 0, buffer.Length);
                    else if (Connection_Mode == 2 && socket != null && socket.Available > 0)
                        count = socket.Receive(buffer);
                }
                catch (Exception)
                {
                    // The link was closed while it was read.
                }

                for (int i = 0; i < count; i++)
                {
                    // Bytes are kept only while a request is waiting, and bytes past the 256-byte
                    // buffer are dropped.
                    if (Receive_Start && ReceiveData_length < ReceiveData.Length)
                        ReceiveData[ReceiveData_length++] = buffer[i];
                }
                // A whole reply, good or not, ends the wait.
                if (Receive_Start && !Receive_OK && CheckResponse(WaitNode, WaitFunc, ReceiveData, ReceiveData_length) != 0)
                {
                    WaitCnt = 0;
                    Receive_OK = true;
                }
                // Answers the RTU handshake from ReadRegisters: the check runs here, after this
                // pass's bytes were appended, and RxState tells the waiting caller it may go on.
                if (Analyze_data == 1)
                {
                    RxState = (CheckResponse(WaitNode, WaitFunc, ReceiveData, ReceiveData_length) > 0) ? 1 : 2;
                    Analyze_data = 0;
                }
                // Sleeps about 1 ms only when nothing was read, so a burst of data is drained
                // without pauses.
                if (count == 0)
                    Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Modbus CRC-16: polynomial 0xA001, starting from 0xFFFF.
        /// </summary>
        public UInt16 ClsCrc16(Byte[] data, int length)
        {
            // Each byte is XORed into the low byte, then each of eight right shifts XORs in 0xA001
            // when the bit shifted out was 1; callers put the result on the wire low byte first.
            UInt16 crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) != 0)
                        crc = (UInt16)((crc >> 1) ^ 0xA001);
                    else
                        crc = (UInt16)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// Returns the length of a whole reply from node to func, 0 while the reply is not whole
        /// yet, and -1 for a whole reply that is an exception, from another node or function, or
        /// has a bad CRC. Mode 2 replies start with the six-byte header and carry no CRC.
        /// </summary>
        public int CheckResponse(Byte node, int func, Byte[] data, int length)
        {
            // Mode 2 replies begin with the six-byte MBAP header and mode 1 replies end with two
            // CRC bytes; size below counts the node byte through the data.
            int head = (Connection_Mode == 2) ? 6 : 0;
            int crc_length = (Connection_Mode == 1) ? 2 : 0;
            int size;

            // Fewer than three bytes after the header cannot yet show the function code and byte
            // count, so the reply is reported as not whole.
            if (length < head + 3)
                return 0;
            if ((data[head + 1] & 0x80) != 0)
                size = 3;                       // node, function | 0x80, exception code
            else if (data[head + 1] == 0x03)
                size = 3 + data[head + 2];      // node, 0x03, byte count, data
            else
                size = 6;                       // 0x05, 0x06 echo; 0x70 address and quantity
            // Example, mode 1 reply to a read of 8 registers: byte count 16 gives size 19, so 21
            // bytes are needed and 21 is returned once valid; over TCP the same reply needs and
            // returns 25.
            if (length < head + size + crc_length)
                return 0;

            // The CRC covers the node byte through the data, and head is 0 in mode 1, so it sits
            // at data[size] and data[size + 1], low byte first.
            if (Connection_Mode == 1)
            {
                UInt16 crc = ClsCrc16(data, size);
                if (data[size] != (Byte)(crc & 0x00FF) || data[size + 1] != (Byte)((crc >> 8) & 0x00FF))
                    return -1;
            }
            // An exception reply carries func | 0x80, so it differs from func and ends here as -1
            // even with a good CRC.
            if (data[head] != node || data[head + 1] != func)
                return -1;
            return head + size + crc_length;
        }

        /// <summary>
        /// Reads quantity holding registers of node from address, in the steps of
        /// ConfigForm.CalibRTC. Returns the index of the first data byte in ReceiveData, or 0
        /// without a valid reply.
        /// </summary>
        private int ReadRegisters(Byte node, UInt16 address, UInt16 quantity)
        {
            // Builds the request in tmpData: the MBAP header for TCP, then node, function 3, start
            // address and quantity big-endian, then the CRC for RTU.
            Byte[] tmpData = new Byte[256];
            int Length = 0;
            UInt16 crc;

            if (Connection_Mode == 2)
            {
                // Fixed transaction id, which CheckResponse does not compare; the length field
                // counts the six bytes from the node byte on.
                tmpData[Length++] = 0x01;   //transaction high
                tmpData[Length++] = 0x02;   //transaction low
                tmpData[Length++] = 0x00;   //protocol high
                tmpData[Length++] = 0x00;   //protocol low
                tmpData[Length++] = 0x00;   //length high
                tmpData[Length++] = 0x06;   //length low
            }

            tmpData[Length++] = node;
            tmpData[Length++] = 0x03;
            tmpData[Length++] = (Byte)((address >> 8) & 0xFF);
            tmpData[Length++] = (Byte)(address & 0xFF);
            tmpData[Length++] = (Byte)((quantity >> 8) & 0xFF);
            tmpData[Length++] = (Byte)(quantity & 0xFF);

            if (Connection_Mode == 1)
            {
                crc = ClsCrc16(tmpData, Length);
                tmpData[Length++] = (Byte)(crc & 0x00FF);
                tmpData[Length++] = (Byte)((crc >> 8) & 0x00FF);
            }

            // Clears the reply buffer and arms the receive thread before the send, so no reply
            // byte can arrive before collection is on.
            ReceiveData_length = 0;
            System.Array.Clear(ReceiveData, 0, 256);
            WaitNode = node;
            WaitFunc = 0x03;
            WaitCnt = 1;
            Receive_OK = false;
            Receive_Start = true;

            try
            {
                if (Connection_Mode == 1)
                {
                    serialPort1.Write(tmpData, 0, Length);
                }
                else if (Connection_Mode == 2)
                {
                    Client.Send(tmpData, Length, SocketFlags.None);
                }
            }
            catch (Exception)
            {
                // A link that went away counts as no reply.
                Receive_Start = false;
                return 0;
            }

            // Waits up to about 100 ms for ReceiveThread to raise Receive_OK, checking every 1 ms.
            Wait_SW.Reset();
            Wait_SW.Start();
            while (Wait_SW.ElapsedMilliseconds <= 100 && !Receive_OK) Thread.Sleep(1);
            // Collection stops here, so bytes arriving after the window are not added to
            // ReceiveData.
            Receive_Start = false;

            // In RTU mode the caller spins until ReceiveThread answers the Analyze_data request,
            // so the thread's current pass over ReceiveData has ended before the check below; the
            // value of RxState only ends the spin.
            if (Connection_Mode == 1)
            {
                RxState = 0;
                Analyze_data = 1;
                while (RxState == 0) ;
            }

            // The result comes from checking the buffer again: a bad CRC, wrong node, exception
            // reply or timeout gives 0 or -1 here, and the method returns 0.
            if (CheckResponse(node, 0x03, ReceiveData, ReceiveData_length) > 0)
            {
                // Data begins after node, function and byte count, plus the six header bytes over
                // TCP: index 3 for RTU, 9 for TCP.
                return (Connection_Mode == 2) ? 9 : 3;
            }
            return 0;
        }

        /// <summary>
        /// Reads register index of a reply as a big-endian word; bytes 0x01 and 0x2C at offset + 2
        /// give register 1 the value 300.
        /// </summary>
        private int Register(int offset, int index)
        {
            return (ReceiveData[offset + 2 * index] << 8) | ReceiveData[offset + 2 * index + 1];
        }

        /// <summary>
        /// Polls the main node, then each sub node window; a node that never answers costs five
        /// waits of about 100 ms each in ReadRegisters.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            PollNode(PowerModule, null);
            // Windows that are not shown yet (added but not confirmed) are not polled.
            foreach (NewNode node in SubNode.ToArray())
            {
                if (node.Visible)
                    PollNode(node.PowerModule, node);
            }
        }

        /// <summary>
        /// One poll of a node: the clock and version block, then each slot's five registers. The
        /// readings go to node's window, or to this window when node is null.
        /// </summary>
        private void PollNode(ModuleInfo module, NewNode node)
        {
            // Readings for this tick; a slot whose read fails keeps 0 in these arrays.
            double[] Temp = new double[4];
            double[] Curr = new double[4];
            int[] Run = new int[4];
            int[] Total = new int[4];
            int Error = 0;

            // Block 0x0000 to 0x0007: date in registers 0 to 2, time in 4 to 6, firmware version
            // in register 7.
            int offset = ReadRegisters(module.NodeID, 0x0000, 8);
            if (offset > 0)
            {
                // Register 3, the weekday, is not shown.
                int YY = Register(offset, 0), MM = Register(offset, 1), DD = Register(offset, 2);
                int hh = Register(offset, 4), mm = Register(offset, 5), ss = Register(offset, 6);
                if (node != null)
                {
                    node.UpdateTime(YY, MM, DD, hh, mm, ss);
                    // The two bytes of register 7 sit at offset + 14 and + 15, high byte first.
                    node.UpdateVersion(ReceiveData[offset + 14], ReceiveData[offset + 15]);
                }
                else
                {
                    UpdateTime(YY, MM, DD, hh, mm, ss);
                    UpdateVersion(ReceiveData[offset + 14], ReceiveData[offset + 15]);
                }
            }

            for (int i = 0; i < 4; i++)
            {
                // Slot i's block starts at 0x10 + 0x10 * i, so slot 2 starts at 0x30; five
                // registers are read: status, current, temperature, run hours and total hours.
                offset = ReadRegisters(module.NodeID, (UInt16)(0x0010 + 0x10 * i), 5);
                if (offset == 0)
                {
                    // A failed read counts one error and leaves this slot's IsExist and IsAlive as
                    // they were.
                    Error++;
                    continue;
                }
                int status = Register(offset, 0);
                // Bit 0 of the status sets IsExist and bit 1 IsAlive; status 3 turns both lamps
                // green, status 1 only the first.
                module.MySlot[i].IsExist = (status & 0x01) != 0;
                module.MySlot[i].IsAlive = (status & 0x02) != 0;
                // Current is in hundredths: 300 reads as 3.00.
                Curr[i] = Register(offset, 1) / 100.0;
                // Temperature is a signed word in tenths: 0xFF38 becomes -200 through the Int16
                // cast, so -20.0.
                Temp[i] = (Int16)Register(offset, 2) / 10.0;
                Run[i] = Register(offset, 3);
                Total[i] = Register(offset, 4);
            }

            // Without any slot reply the charts repeat the last values.
            if (node != null)
            {
                node.ErrorCnt = Error;
                // With one to three failed slots the arrays still refresh, so each failed slot
                // charts 0 for this tick.
                node.UpdateCurrTemp(Temp, Curr, Error != 4);
                // Run hours stay at the values from the last poll that reached any slot.
                if (Error != 4) node.UpdateRunTime(Run, Total);
                node.UpdateSlot();
                node.UpdateChart();
                node.UpdateText();
            }
            else
            {
                ErrorCnt = Error;
                UpdateCurrTemp(Temp, Curr, Error != 4);
                if (Error != 4) UpdateRunTime(Run, Total);
                UpdateSlot();
                UpdateChart();
                UpdateText();
            }
        }
        #endregion

        #region -- Main node display, as in NewNode --
        /// <summary>
        /// Shows the high byte as at least one hex digit and the low byte as two, so 0x01 and 0x05
        /// give 1.05.
        /// </summary>
        public void UpdateVersion(byte highbyte, byte lowbyte)
        {
            TB_FWver.Text = string.Format("{0:X1}.{1:X2}", highbyte, lowbyte);
        }

        /// <summary>
        /// Only builds the text, zero-padded as year/month/day-hour:minute:second; UpdateChart
        /// shows it.
        /// </summary>
        public void UpdateTime(int YY, int MM, int DD, int hh, int mm, int ss)
        {
            datetime = string.Format("{0:D4}/{1:D2}/{2:D2}-{3:D2}:{4:D2}:{5:D2}",
                YY, MM, DD, hh, mm, ss);
        }

        /// <summary>
        /// Takes the new readings only when refresh is true, then adds one point to each slot chart
        /// from Temp_d and Curr_d either way.
        /// </summary>
        public void UpdateCurrTemp(double[] Temp, double[] Curr, bool refresh)
        {
            if (refresh)
            {
                Array.Copy(Temp, 0, Temp_d, 0, 4);
                Array.Copy(Curr, 0, Curr_d, 0, 4);
            }

            for (int i = 0; i < 4; i++)
            {
                PowerModule.MySlot[i].Curr_Chart.InsertData(Curr_d[i]);
                PowerModule.MySlot[i].Temp_Chart.InsertData(Temp_d[i]);
            }
        }

        /// <summary>
        /// Keeps the first four entries of each array; UpdateChart shows them with an h suffix.
        /// </summary>
        public void UpdateRunTime(int[] tmpRunTime, int[] tmpTotalRunTime)
        {
            Array.Copy(tmpRunTime, 0, RunTime, 0, 4);
            Array.Copy(tmpTotalRunTime, 0, TotalRunTime, 0, 4);
        }

        /// <summary>
        /// Redraws the charts, run hour boxes and module time, then sets the response status from
        /// ErrorCnt.
        /// </summary>
        public void UpdateChart()
        {
            for (int i = 0; i < 4; i++)
            {
                PowerModule.MySlot[i].Curr_Chart.UpdateChart();
                PowerModule.MySlot[i].Temp_Chart.UpdateChart();
                TB_RunTime[i].Text = RunTime[i].ToString() + " h";
                TB_TotalRunTime[i].Text = TotalRunTime[i].ToString() + " h";
            }

            LB_ModuleTime.Text = datetime;

            // A poll with no slot reply at all turns the status red, one with some replies orange.
            if (ErrorCnt == 4)
            {
                SLB_Response_Status.Text = "Lose Data";
                SLB_Response_Status.ForeColor = Color.Red;
            }
            else if (ErrorCnt > 0)
            {
                SLB_Response_Status.Text = "Lose Partial Data";
                SLB_Response_Status.ForeColor = Color.Orange;
            }
            else
            {
                SLB_Response_Status.Text = "No Error";
                SLB_Response_Status.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// A lamp is green when the slot's flag is set and red otherwise; both start red in
        /// MainForm_Load.
        /// </summary>
        public void UpdateSlot()
        {
            for (int i = 0; i < 4; i++)
            {
                PB_Exit[i].Image = PowerModule.MySlot[i].IsExist ? RPS_Utility.Properties.Resources.green : RPS_Utility.Properties.Resources.red;
                PB_Valid[i].Image = PowerModule.MySlot[i].IsAlive ? RPS_Utility.Properties.Resources.green : RPS_Utility.Properties.Resources.red;
            }
        }

        /// <summary>
        /// Copies the current and temperature text from each slot's chart value boxes into the slot
        /// panel.
        /// </summary>
        public void UpdateText()
        {
            for (int i = 0; i < 4; i++)
            {
                TB_Temperature[i].Text = PowerModule.MySlot[i].Temp_Chart.TB_Temperature_Value.Text;
                TB_Current[i].Text = PowerModule.MySlot[i].Curr_Chart.TB_Current_Value.Text;
            }
        }

        /// <summary>
        /// Empties the data tables of all eight charts so a new connection starts without old
        /// points.
        /// </summary>
        public void ClearChartData()
        {
            for (int i = 0; i < 4; i++)
            {
                PowerModule.MySlot[i].Curr_Chart.dataTable.Clear();
                PowerModule.MySlot[i].Temp_Chart.dataTable.Clear();
            }
        }
        #endregion

        #region -- View --
        /// <summary>
        /// Each slot or chart button changes one setting and lays the view out again.
        /// </summary>
        private void BTN_Slot0_Click(object sender, EventArgs e) { Show_Slot = 0; ChangeViewMode(); }
        private void BTN_Slot1_Click(object sender, EventArgs e) { Show_Slot = 1; ChangeViewMode(); }
        private void BTN_Slot2_Click(object sender, EventArgs e) { Show_Slot = 2; ChangeViewMode(); }
        private void BTN_Slot3_Click(object sender, EventArgs e) { Show_Slot = 3; ChangeViewMode(); }
        private void BTN_SelectCurr_Click(object sender, EventArgs e) { Show_Chart = 0; ChangeViewMode(); }
        private void BTN_SelectTemp_Click(object sender, EventArgs e) { Show_Chart = 1; ChangeViewMode(); }

        private void MI_OneSlot_Click(object sender, EventArgs e)
        {
            SetViewMode(0);
        }

        private void MI_FourSlot_Click(object sender, EventArgs e)
        {
            SetViewMode(1);
        }

        /// <summary>
        /// Applies the view mode here and to every sub node window, so all windows share one
        /// layout.
        /// </summary>
        private void SetViewMode(int mode)
        {
            ViewMode = mode;
            ChangeViewMode();
            for (int i = 0; i < SubNode.Count; i++)
            {
                SubNode[i].ViewMode = mode;
                SubNode[i].ChangeViewMode();
            }
        }

        /// <summary>
        /// Lays the charts out as NewNode.ChangeViewMode does: four-slot view tiles them 2x2 in
        /// Pannel_Chart with every slot button disabled, one-slot view lets each fill the panel
        /// and disables the shown slot's button. The disabled chart button marks the shown kind.
        /// </summary>
        public void ChangeViewMode()
        {
            for (int i = 0; i < 4; i++)
            {
                // One-slot view with Show_Slot 2 enables buttons 0, 1 and 3; four-slot view
                // disables all four.
                BTN_Slot[i].Enabled = (ViewMode != 1) && (i != Show_Slot);

                // In four-slot view slot i goes to column i % 2 and row i / 2, so slot 3 sits at
                // (400, 300); one-slot view stacks all charts at the origin at full size.
                Point location = (ViewMode == 1) ? new Point(400 * (i % 2), 300 * (i / 2)) : new Point(0, 0);
                Size size = (ViewMode == 1) ? new Size(400, 300) : new Size(800, 600);
                // The chart area is a little shorter than its container: 280 of 300 or 575 of 600.
                Size chart = (ViewMode == 1) ? new Size(400, 280) : new Size(800, 575);
                PowerModule.MySlot[i].Curr_Chart.Location = location;
                PowerModule.MySlot[i].Temp_Chart.Location = location;
                PowerModule.MySlot[i].Curr_Chart.MyChart.Size = chart;
                PowerModule.MySlot[i].Temp_Chart.MyChart.Size = chart;
                PowerModule.MySlot[i].Curr_Chart.Size = size;
                PowerModule.MySlot[i].Temp_Chart.Size = size;
            }

            BTN_SelectCurr.Enabled = (Show_Chart != 0);
            BTN_SelectTemp.Enabled = (Show_Chart == 0);
            ShowChart();
        }

        /// <summary>
        /// Four-slot view shows every slot and one-slot view only Show_Slot; Show_Chart picks
        /// current or temperature, so four or one of the eight charts are visible.
        /// </summary>
        private void ShowChart()
        {
            for (int i = 0; i < 4; i++)
            {
                bool shown = (ViewMode != 0) || (i == Show_Slot);
                PowerModule.MySlot[i].Curr_Chart.Visible = shown && (Show_Chart == 0);
                PowerModule.MySlot[i].Temp_Chart.Visible = shown && (Show_Chart != 0);
            }
        }
        #endregion

        #region -- Dialogs --
        private void MI_Config_Click(object sender, EventArgs e)
        {
            // Mode 0 means no link is open, so the dialog is refused.
            if (Connection_Mode == 0)
            {
                MessageBox.Show("Please connect first!");
                return;
            }
            new ConfigForm(this).ShowDialog();
        }

        private void MI_AddNode_Click(object sender, EventArgs e)
        {
            new AddNodeForm(this).ShowDialog();
        }
        #endregion

        #region -- Customization Function --
        private void MI_English_Click(object sender, EventArgs e)
        {
            ChangeLanguage("English");
        }

        private void MI_Chinese_Click(object sender, EventArgs e)
        {
            ChangeLanguage("Chinese");
        }

        /// <summary>
        /// Fills every form's table from Language\(language).txt, beside the program: a line
        /// "[FormName]" starts a form's part, and "ControlName=Text" lines follow it.
        /// </summary>
        private void ChangeLanguage(string language)
        {
            // Headers are matched after trimming; their order here gives each table's index, 0 for
            // MainForm through 4 for AddNodeForm.
            string[] sections = { "[MainForm]", "[NewNode]", "[ConfigForm]", "[ConnectionForm]", "[AddNodeForm]" };
            Hashtable[] tables = { new Hashtable(), new Hashtable(), new Hashtable(), new Hashtable(), new Hashtable() };
            Hashtable hash = null;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", language + ".txt");

            // A missing file makes File.ReadAllLines throw before any table or SystemLanguage is
            // replaced.
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int index = Array.IndexOf(sections, line.Trim());
                int equal = line.IndexOf('=');
                // Lines before the first known header and lines with no '=' or a leading '=' are
                // skipped; an unknown header leaves hash unchanged, so its lines land in the
                // previous section; only the first '=' splits, so A=b=c gives key A the text b=c,
                // and a repeated key keeps its last value.
                if (index >= 0)
                    hash = tables[index];
                else if (hash != null && equal > 0)
                    hash[line.Substring(0, equal).Trim()] = line.Substring(equal + 1).Trim();
            }

            // All five tables are swapped in at once, then the texts are applied to this window
            // and each sub node window.
            SystemLanguage = language;
            MainForm_Hash = tables[0];
            NewNode_Hash = tables[1];
            Config_Hash = tables[2];
            Connect_Hash = tables[3];
            AddNode_Hash = tables[4];

            LoadLanguage(this, SystemLanguage);
            for (int i = 0; i < SubNode.Count; i++)
            {
                SubNode[i].LoadLanguage(SubNode[i], SystemLanguage);
            }
        }

        /// <summary>
        /// Uses the MainForm table set by ChangeLanguage and returns before any has been loaded; an
        /// exception during the pass leaves the texts set up to that point.
        /// </summary>
        public void LoadLanguage(MainForm form, string language)
        {
            Hashtable HashText = MainForm_Hash;
            if (HashText == null)
                return;

            try
            {
                GetSetSubControls(form.Controls, HashText);
                // Menu items are not in form.Controls, so the menu needs its own walk.
                foreach (ToolStripMenuItem Item in menuStrip1.Items)
                {
                    GetSetSubItems(Item, HashText);
                }
                // The window title takes the entry under the form's own name.
                if (HashText.Contains(form.Name))
                {
                    form.Text = (string)HashText[form.Name];
                }
            }
            catch { }
        }

        /// <summary>
        /// Walks the control tree depth first, children before their parent, replacing the text of
        /// each control whose Name is a key.
        /// </summary>
        private void GetSetSubControls(Control.ControlCollection controls, Hashtable hashText)
        {
            foreach (Control ctrl in controls)
            {
                GetSetSubControls(ctrl.Controls, hashText);
                if (hashText.Contains(ctrl.Name))
                {
                    ctrl.Text = (string)hashText[ctrl.Name];
                }
            }
        }

        /// <summary>
        /// Walks menu items the same way, drop-down items before their parent, so nested menus are
        /// translated too.
        /// </summary>
        private void GetSetSubItems(ToolStripMenuItem Item, Hashtable hashText)
        {
            foreach (ToolStripMenuItem subItem in Item.DropDownItems)
            {
                GetSetSubItems(subItem, hashText);
            }
            if (hashText.Contains(Item.Name))
            {
                Item.Text = (string)hashText[Item.Name];
            }
        }
        #endregion
    }
}
