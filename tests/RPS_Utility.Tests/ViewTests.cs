/*
 * Checks the four-slot and one-slot layouts across the main window and a node window after a slot
 * and the temperature chart are chosen.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace RPS_Utility.Tests
{
    public class ViewTests
    {
        [Fact]
        public void FourSlotViewTilesMainAndNodeWindowsAndOneSlotShowsTheChosenSlot()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                NewNode node = new NewNode(main);
                main.SubNode.Add(node);
                node.Show();

                UI.Click(main, "BTN_Slot2_Click");
                // The chosen slot's button is disabled.
                Assert.False(UI.Get<Button>(main, "BTN_Slot2").Enabled);
                UI.Click(main, "MI_FourSlot_Click");
                foreach (ModuleInfo module in new[] { main.PowerModule, node.PowerModule })
                {
                    for (int i = 0; i < 4; i++)
                    {
                        Assert.True(module.MySlot[i].Curr_Chart.Visible);
                        // Charts tile 2 by 2 in steps of 400 by 300: slot 0 at (0, 0), 1 at (400,
                        // 0), 2 at (0, 300), 3 at (400, 300).
                        Assert.Equal(new Point(400 * (i % 2), 300 * (i / 2)), module.MySlot[i].Curr_Chart.Location);
                    }
                }

                UI.Click(main, "MI_OneSlot_Click");
                UI.Click(main, "BTN_SelectTemp_Click");
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(i == 2, main.PowerModule.MySlot[i].Temp_Chart.Visible);
                    Assert.False(main.PowerModule.MySlot[i].Curr_Chart.Visible);
                    // The node window keeps its own choice, slot 0's current chart, whatever slot
                    // and chart the main window picks.
                    Assert.Equal(i == 0, node.PowerModule.MySlot[i].Curr_Chart.Visible);
                }
                node.Close();
            }
        }
    }
}
