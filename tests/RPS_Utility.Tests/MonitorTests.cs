/*
 * Polls a running device over Modbus TCP and checks that lamps, firmware text and slot 1 readings
 * match what the device answered, then that the status bar reports lost data once the device
 * stops.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace RPS_Utility.Tests
{
    public class MonitorTests
    {
        [Fact]
        public void PollShowsDeviceReadingsThenLoseDataWhenDeviceStops()
        {
            using (Device device = new Device("--empty 4"))
            using (MainForm main = UI.ConnectTcp(device))
            {
                // Calls the poll handler directly instead of waiting for the timer.
                UI.Click(main, "timer1_Tick");

                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(i != 3, UI.IsGreen(UI.Get<PictureBox>(main, "PB_Slot" + i + "_Exit")));
                    Assert.Equal(i != 3, UI.IsGreen(UI.Get<PictureBox>(main, "PB_Slot" + i + "_Valid")));
                }
                Assert.Equal("1.05", UI.Get<TextBox>(main, "TB_FWver").Text);

                // The device prints the registers it answered: status, current, temperature, ...
                int index = device.Lines.FindLastIndex(line => line.Contains("address 0x0020"));
                // The line after the last read at that address holds the answered values: read[2]
                // is current in hundredths of an ampere and read[3] temperature in tenths of a
                // degree, so 123 and 255 show as 1.23 A and 25.5 °C.
                string[] read = device.Lines[index + 1].Trim().Split(' ');
                Assert.Equal((int.Parse(read[2]) / 100.0).ToString("0.00") + " A", UI.Get<TextBox>(main, "TB_Slot1_Current").Text);
                Assert.Equal((int.Parse(read[3]) / 10.0).ToString("0.0") + " °C", UI.Get<TextBox>(main, "TB_Slot1_Temperature").Text);

                device.Dispose();
                UI.Click(main, "timer1_Tick");
                ToolStripStatusLabel status = UI.Get<ToolStripStatusLabel>(main, "SLB_Response_Status");
                // With the device gone, every request of the poll fails.
                Assert.Equal("Lose Data", status.Text);
                Assert.Equal(Color.Red, status.ForeColor);

                // Some slots without a reply.
                main.ErrorCnt = 2;
                main.UpdateChart();
                Assert.Equal("Lose Partial Data", status.Text);
            }
        }
    }
}
