/*
 * Configures and opens the serial port owned by the MainForm passed to the constructor, using the
 * port, baud rate, framing string and node number the user enters. On load it fills the port list
 * with the names the system reports, selects the first entries, and relabels controls from
 * MainForm's Connect_Hash table. The Connect click writes baud rate, port name, data bits, parity
 * and stop bits to MForm.serialPort1 before calling Open. It then checks the node number, and only
 * if that passes does it store it, set Connection_Mode to 1 and close. The port is already open
 * when the node number is checked, so it stays open if the number is rejected.
 */
#region

using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;

#endregion

namespace RPS_Utility
{
    public partial class ConnectionForm : Form
    {
        //Class Initialize Function
        public ConnectionForm(MainForm tmpMF)
        {
            InitializeComponent();
            // MForm must be set before the form is shown, because the Load handler reads
            // MForm.SystemLanguage and Connect_Hash.
            MForm = tmpMF;
        }

        private void ConnectionForm_Load(object sender, EventArgs e)
        {
            string[] portNames = SerialPort.GetPortNames();
            CB_COM.Items.Clear();
            foreach (string pname in portNames)
                CB_COM.Items.Add(pname);
            // With no ports found, nothing is selected and Connect passes an empty port name
            // along; any exception that raises is shown by its catch block.
            if (CB_COM.Items.Count > 0)
                CB_COM.SelectedIndex = 0;
            // Index 0 is "9600", the first designer item, matching case 0 of the Connect switch.
            CB_Baudrate.SelectedIndex = 0;
            LoadLanguage(this, MForm.SystemLanguage);
        }

        private void BTN_Connect_Click(object sender, EventArgs e)
        {
            try
            {
                // An already open port just closes the form, leaving the node ID and
                // Connection_Mode untouched.
                if (MForm.serialPort1.IsOpen)
                {
                    MessageBox.Show("COM port is already open!!");
                    Close();
                    return;
                }
                //Set Baudrate
                int temp;
                temp = CB_Baudrate.SelectedIndex;
                // Rates are chosen by list position, not item text, so reordering CB_Baudrate's
                // items changes the result; an index of -1 keeps the port's current BaudRate.
                switch (temp)
                {
                    case 0:
                        MForm.serialPort1.BaudRate = 9600;
                        break;
                    case 1:
                        MForm.serialPort1.BaudRate = 19200;
                        break;
                    case 2:
                        MForm.serialPort1.BaudRate = 38400;
                        break;
                    case 3:
                        MForm.serialPort1.BaudRate = 57600;
                        break;
                    case 4:
                        MForm.serialPort1.BaudRate = 115200;
                        break;
                }
                //Set COM PORT NAME;
                MForm.serialPort1.PortName = CB_COM.Text;
                // The default "8,n,1" splits into data bits "8", parity "n" and stop bits "1"; any
                // other part count returns here, after the baud rate and port name are already
                // assigned.
                string[] Parity_Stop_bit = TB_COM_Set.Text.Split(',');
                if (Parity_Stop_bit.Length != 3)
                {
                    MessageBox.Show("Wrong Input!!");
                    return;
                }
                for (int i = 0; i < Parity_Stop_bit.Length; i++)
                    Parity_Stop_bit[i] = Parity_Stop_bit[i].Trim();
                // Unrecognised data-bit text falls back to 8, so "9,n,1" sets 8 data bits.
                switch (Parity_Stop_bit[0])
                {
                    case "7":
                        MForm.serialPort1.DataBits = 7;
                        break;
                    case "8":
                        MForm.serialPort1.DataBits = 8;
                        break;
                    default:
                        MForm.serialPort1.DataBits = 8;
                        break;
                }
                // Letters match case-sensitively, so "E" gives Parity.None.
                switch (Parity_Stop_bit[1])
                {
                    case "n":
                        MForm.serialPort1.Parity = Parity.None;
                        break;
                    case "o":
                        MForm.serialPort1.Parity = Parity.Odd;
                        break;
                    case "e":
                        MForm.serialPort1.Parity = Parity.Even;
                        break;
                    default:
                        MForm.serialPort1.Parity = Parity.None;
                        break;
                }
                // "8,n,1.5" gives OnePointFive; any other unmatched text gives one stop bit.
                switch (Parity_Stop_bit[2])
                {
                    case "1":
                        MForm.serialPort1.StopBits = StopBits.One;
                        break;
                    case "1.5":
                        MForm.serialPort1.StopBits = StopBits.OnePointFive;
                        break;
                    case "2":
                        MForm.serialPort1.StopBits = StopBits.Two;
                        break;
                    default:
                        MForm.serialPort1.StopBits = StopBits.One;
                        break;
                }
                // Open is the last step in the try, so a failure here or in any setter above
                // reaches the catch and leaves Connection_Mode unchanged.
                MForm.serialPort1.Open();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
            //Make sure Node ID is 1~255
            int Node_ID;
            try
            {
                // Non-numeric or overflowing text such as "abc" reaches the catch.
                Node_ID = int.Parse(TB_NodeID.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Please input 1~255!");
                return;
            }
            // Limiting to 1–255 keeps the byte cast below from wrapping; 256 is rejected rather
            // than becoming 0.
            if (Node_ID <= 0 || Node_ID >= 256)
            {
                MessageBox.Show("Please input 1~255!");
                return;
            }
            MForm.PowerModule.NodeID = (byte) (Node_ID);
            MForm.Connection_Mode = 1;
            Close();
        }

        public void LoadLanguage(ConnectionForm form, string language) 
        {
            //Load Hashtable fron mainForm
            Hashtable hashText = MForm.Connect_Hash;
            if (hashText == null)
                return; 
            Control.ControlCollection controls = form.Controls;
            // Exceptions during relabeling are discarded, including those rethrown by
            // GetSetSubControls, so a bad table leaves some text unchanged without stopping the
            // load.
            try
            {
                foreach (Control ctrl in controls)
                {
                    // Exact type comparison skips subclasses of Panel or GroupBox; here groupBox1
                    // is the only child and is walked.
                    if (ctrl.GetType() == typeof (Panel))
                        GetSetSubControls(ctrl.Controls, hashText);
                    else if (ctrl.GetType() == typeof (GroupBox))
                        GetSetSubControls(ctrl.Controls, hashText);
                    if (hashText.Contains(ctrl.Name))
                        ctrl.Text = (String) (hashText[ctrl.Name]);
                }
                if (hashText.Contains(form.Name))
                    form.Text = (String) hashText[form.Name];
            }
            catch 
            {

            }
        }

        /// <summary>
        /// Applies the same matching rules recursively at every depth, so TB_NodeID inside
        /// groupBox1 is relabeled here.
        /// </summary>
        private void GetSetSubControls(Control.ControlCollection controls, Hashtable hashText)
        {
            try
            {
                foreach (Control ctrl in controls)
                {
                    if (ctrl.GetType() == typeof(Panel))
                        GetSetSubControls(ctrl.Controls, hashText);
                    else if (ctrl.GetType() == typeof(GroupBox))
                        GetSetSubControls(ctrl.Controls, hashText);
                    if (hashText.Contains(ctrl.Name))
                        ctrl.Text = (String)(hashText[ctrl.Name]);
                }
            }
            catch (Exception ex)
            {
                // The rethrow keeps only the message; LoadLanguage's catch discards it anyway.
                throw new Exception(ex.Message);
            }
        }
    }
}
