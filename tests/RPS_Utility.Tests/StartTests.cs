/*
 * Checks the main window before any connection: only slot 0's current chart shows and all lamps
 * are red.
 */
using System.Windows.Forms;
using Xunit;

namespace RPS_Utility.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewMainWindowShowsSlot1CurrentChartAndRedLamps()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                // Lets startup messages run before the charts and lamps are read.
                UI.Pump(200);

                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(i == 0, main.PowerModule.MySlot[i].Curr_Chart.Visible);
                    Assert.False(main.PowerModule.MySlot[i].Temp_Chart.Visible);
                    Assert.True(UI.IsRed(UI.Get<PictureBox>(main, "PB_Slot" + i + "_Exit")));
                    Assert.True(UI.IsRed(UI.Get<PictureBox>(main, "PB_Slot" + i + "_Valid")));
                }
            }
        }
    }
}
