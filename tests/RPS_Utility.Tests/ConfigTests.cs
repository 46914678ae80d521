/*
 * Runs the configuration dialog against the PowerModule stub and checks what reaches the device,
 * using the console lines the stub prints from Handle, Reboot and Error, together with the
 * response status MainForm shows afterward. The steps taken in the dialog are in the lambda given
 * to Dialogs, and the steps on the main form are in the using body.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace RPS_Utility.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void SetNode7AndRebootMovesTheDeviceToNode7()
        {
            using (Device device = new Device(""))
            using (MainForm main = UI.ConnectTcp(device))
            using (new Dialogs<ConfigForm>(form =>
            {
                UI.Get<TextBox>(form, "TB_Node").Text = "7";
                UI.Click(form, "BTN_SetAndReboot_Click");
                UI.Click(form, "BTN_Reboot_Click");
            }))
            {
                UI.Click(main, "MI_Config_Click");
                // The stub prints this only when a coil write of 0xFF00 to 0x01F4 reboots the
                // node, taking on the id 7 stored earlier by a register write to the same address.
                Assert.True(device.Printed("reboot: node id 7"));

                UI.Click(main, "timer1_Tick");
                // After the reboot the stub no longer answers node 1, so polling at the old id
                // gets no reply and the status reads Lose Data; the next lines reconnect at node 7
                // and expect No Error.
                Assert.Equal("Lose Data", UI.Get<ToolStripStatusLabel>(main, "SLB_Response_Status").Text);
                UI.Get<TextBox>(main, "TB_TCPNode").Text = "7";
                UI.Click(main, "BTN_TCPConnect_Click");
                UI.Click(main, "timer1_Tick");
                Assert.Equal("No Error", UI.Get<ToolStripStatusLabel>(main, "SLB_Response_Status").Text);
            }
        }

        [Fact]
        public void WatchdogSetReachesDeviceAndNodeZeroSendsNothing()
        {
            using (Device device = new Device(""))
            using (MainForm main = UI.ConnectTcp(device))
            using (Dialogs<ConfigForm> dialogs = new Dialogs<ConfigForm>(form =>
            {
                UI.Get<RadioButton>(form, "RDBTN_WDT_Disable").Checked = true;
                UI.Get<TextBox>(form, "TB_WDT").Text = "50";
                UI.Click(form, "BTN_WDT_Click");
                UI.Get<TextBox>(form, "TB_Node").Text = "0";
                UI.Click(form, "BTN_SetAndReboot_Click");
                form.Close();
            }))
            {
                UI.Click(main, "MI_Config_Click");

                // Disabling the watchdog arrives as coil 0x0064 written with 0, and the time
                // arrives as register 0x01F8 written with 50; the stub prints both values in
                // decimal.
                Assert.True(device.Printed("function 0x05 address 0x0064 value 0"));
                Assert.True(device.Printed("function 0x06 address 0x01F8 value 50"));
                // Node 0 is expected to raise one message box and to send nothing to the node-id
                // register 0x01F4.
                Assert.Equal(1, dialogs.MessageBoxes);
                Assert.False(device.Printed("address 0x01F4"));
            }
        }

        [Fact]
        public void CalibRtcOverRtuAndTcpSetsTheDeviceClock()
        {
            using (PtyPair pty = new PtyPair())
            using (Device device = new Device("--serial " + pty.Device))
            using (MainForm main = new MainForm())
            {
                main.Show();
                UI.ConnectRtu(main, pty.Program);
                ConfigForm form = new ConfigForm(main);
                form.Show();

                Assert.True((bool)UI.Call(form, "CalibRTC"));
                // The stub prints the clock it set in yyyy/MM/dd HH:mm:ss form, so matching only
                // today's date leaves the time out of the comparison.
                Assert.True(device.Printed("clock set to " + DateTime.Now.ToString("yyyy/MM/dd")));

                UI.Get<TextBox>(main, "TB_IP").Text = "127.0.0.1";
                UI.Get<TextBox>(main, "TB_Port").Text = device.Port.ToString();
                UI.Click(main, "BTN_TCPConnect_Click");
                Assert.True((bool)UI.Call(form, "CalibRTC"));
                // Two matching lines mean the second calibration, now made over TCP, also reached
                // the same device.
                Assert.Equal(2, device.Count("clock set to " + DateTime.Now.ToString("yyyy/MM/dd")));
                UI.Click(main, "timer1_Tick");
                Assert.Equal("No Error", UI.Get<ToolStripStatusLabel>(main, "SLB_Response_Status").Text);
                form.Close();
            }
        }
    }
}
