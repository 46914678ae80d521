/*
 * Checks MainForm's connection lifecycle over Modbus RTU and TCP against the PowerModule stub, and
 * checks its frame validation on its own. The end-to-end tests look at Connection_Mode (0
 * disconnected, 1 RTU, 2 TCP, as asserted here), the serial port state, the polled firmware text
 * and how many requests the stub logged. The last two tests call CheckResponse and ClsCrc16
 * directly on hand-built frames, and the Frame helper appends the CRC in the same byte order the
 * stub uses.
 */
using System.Windows.Forms;
using Xunit;

namespace RPS_Utility.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void RtuThroughConnectionFormBringsReadingsUntilDisconnect()
        {
            using (PtyPair pty = new PtyPair())
            using (Device device = new Device("--serial " + pty.Device))
            using (MainForm main = new MainForm())
            {
                main.Show();
                UI.ConnectRtu(main, pty.Program);

                Assert.Equal(1, main.Connection_Mode);
                Assert.True(main.serialPort1.IsOpen);
                UI.Pump(1500);
                // The stub's register 7 holds 0x0105, which is expected to appear as 1.05 after
                // about 1.5 s of polling.
                Assert.Equal("1.05", UI.Get<TextBox>(main, "TB_FWver").Text);

                UI.Click(main, "MI_Disconnect_Click");
                Assert.Equal(0, main.Connection_Mode);
                Assert.False(main.serialPort1.IsOpen);
                // The count of stub lines for node 1 is taken after disconnecting; if it is
                // unchanged 1.5 s later, no further requests were sent.
                int handled = device.Count("node 1");
                UI.Pump(1500);
                Assert.Equal(handled, device.Count("node 1"));
            }
        }

        [Fact]
        public void RtuPortThatDoesNotOpenShowsErrorAndStartsNothing()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                // The dialog stays open with the error, to be corrected or closed.
                using (Dialogs<ConnectionForm> dialogs = new Dialogs<ConnectionForm>(form =>
                {
                    UI.Get<ComboBox>(form, "CB_COM").Text = "/dev/no-such-port";
                    UI.Get<TextBox>(form, "TB_NodeID").Text = "5";
                    UI.Click(form, "BTN_Connect_Click");
                    form.Close();
                }))
                {
                    UI.Click(main, "MI_RTU_Click");
                    Assert.Equal(1, dialogs.MessageBoxes);
                }
                Assert.Equal(0, main.Connection_Mode);
                // The typed node 5 must not be applied when the port fails to open, so NodeID
                // stays at 1.
                Assert.Equal(1, main.PowerModule.NodeID);
                Assert.False(UI.Get<Timer>(main, "timer1").Enabled);
            }
        }

        [Fact]
        public void TcpGroupConnectsAndRefusedConnectionLeavesModeZero()
        {
            using (Device device = new Device(""))
            using (MainForm main = UI.ConnectTcp(device))
            using (Dialogs<Form> dialogs = new Dialogs<Form>(null))
            {
                Assert.Equal(2, main.Connection_Mode);
                UI.Pump(1500);
                Assert.Equal("1.05", UI.Get<TextBox>(main, "TB_FWver").Text);
                UI.Click(main, "MI_Disconnect_Click");
                Assert.Equal(0, main.Connection_Mode);

                // With the device disposed, the next connection attempt is expected to fail with
                // one message box and leave the mode at 0.
                device.Dispose();
                UI.Click(main, "BTN_TCPConnect_Click");
                Assert.Equal(1, dialogs.MessageBoxes);
                Assert.Equal(0, main.Connection_Mode);
            }
        }

        [Fact]
        public void CheckResponseTakesOnlyWholeMatchingReplies()
        {
            using (MainForm main = new MainForm())
            {
                main.Connection_Mode = 1;
                byte[] good = Frame(main, 0x01, 0x03, 0x02, 0x12, 0x34);
                // The good frame is node, function, byte count 2, two data bytes and the CRC low
                // then high, 7 bytes in all; a whole match returns that length, and a frame one
                // byte short returns 0.
                Assert.Equal(7, main.CheckResponse(0x01, 0x03, good, good.Length));
                Assert.Equal(0, main.CheckResponse(0x01, 0x03, good, good.Length - 1));
                // A wrong node, a wrong function, an exception reply (function 0x83 answering a
                // request of 0x03) and a damaged data byte each give zero or less.
                Assert.True(main.CheckResponse(0x02, 0x03, good, good.Length) <= 0);
                Assert.True(main.CheckResponse(0x01, 0x06, good, good.Length) <= 0);
                byte[] exception = Frame(main, 0x01, 0x83, 0x02);
                Assert.True(main.CheckResponse(0x01, 0x03, exception, exception.Length) <= 0);
                // XOR with 0xFF turns byte 3 from 0x12 into 0xED, so the stored CRC no longer
                // matches the data.
                good[3] ^= 0xFF;
                Assert.True(main.CheckResponse(0x01, 0x03, good, good.Length) <= 0);

                // Over TCP the six-byte header is skipped and there is no CRC.
                main.Connection_Mode = 2;
                // Six header bytes (transaction 0x0102, protocol 0, length 6), then node 1,
                // function 0x70 and four data bytes, with no CRC; the length 6 counts node,
                // function and data.
                byte[] tcp = { 0x01, 0x02, 0x00, 0x00, 0x00, 0x06, 0x01, 0x70, 0x00, 0x00, 0x00, 0x07 };
                Assert.True(main.CheckResponse(0x01, 0x70, tcp, tcp.Length) > 0);
            }
        }

        [Fact]
        public void Crc16OfKnownFrame()
        {
            using (MainForm main = new MainForm())
            {
                byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A };
                ushort crc = main.ClsCrc16(frame, frame.Length);
                // 01 03 00 00 00 0A reads ten registers from address 0 at node 1; its Modbus CRC
                // is 0xCDC5, sent as C5 then CD, so the low byte is the first on the wire.
                Assert.Equal(0xC5, crc & 0xFF);
                Assert.Equal(0xCD, crc >> 8);
            }
        }

        static byte[] Frame(MainForm main, params byte[] data)
        {
            // Appends the CRC of the given bytes low byte first, as RTU sends it, so only the
            // other fields decide whether CheckResponse accepts the frame.
            byte[] frame = new byte[data.Length + 2];
            data.CopyTo(frame, 0);
            ushort crc = main.ClsCrc16(data, data.Length);
            frame[data.Length] = (byte)crc;
            frame[data.Length + 1] = (byte)(crc >> 8);
            return frame;
        }
    }
}
