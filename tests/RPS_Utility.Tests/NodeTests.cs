/*
 * Adds node 2 through the AddNode dialog and checks that it gets its own window and is polled
 * until that window closes.
 */
using System.Windows.Forms;
using Xunit;

namespace RPS_Utility.Tests
{
    public class NodeTests
    {
        [Fact]
        public void AddNodeRefusesUsedIdThenShowsAndPollsNode2UntilClosed()
        {
            using (Device device = new Device("--nodes 1,2"))
            using (MainForm main = UI.ConnectTcp(device))
            using (Dialogs<AddNodeForm> dialogs = new Dialogs<AddNodeForm>(form =>
            {
                // Node 1 is the main connection's node, so the first entry must be refused with
                // exactly one message box, while 2 is accepted silently.
                UI.Get<TextBox>(form, "TB_Input").Text = "1";
                UI.Click(form, "BTN_Add_Click");
                UI.Get<TextBox>(form, "TB_Input").Text = "2";
                UI.Click(form, "BTN_Add_Click");
                UI.Click(form, "BTN_OK_Click");
            }))
            {
                UI.Click(main, "MI_AddNode_Click");

                Assert.Equal(1, dialogs.MessageBoxes);
                NewNode node = Assert.Single(main.SubNode);
                Assert.True(node.Visible);
                Assert.Equal("Node 2", node.Text);

                UI.Click(main, "timer1_Tick");
                // 0x03 is the Modbus read holding registers function, so node 2 was actually
                // queried.
                Assert.True(device.Printed("node 2 function 0x03"));
                Assert.Equal("1.05", UI.Get<TextBox>(node, "TB_FWver").Text);
                Assert.True(UI.IsGreen(UI.Get<PictureBox>(node, "PB_Slot0_Exit")));
                Assert.Equal("No Error", UI.Get<ToolStripStatusLabel>(node, "SLB_Response_Status").Text);
                node.ErrorCnt = 2;
                node.UpdateChart();
                Assert.Equal("Lose Partial Data", UI.Get<ToolStripStatusLabel>(node, "SLB_Response_Status").Text);

                node.Close();
                Assert.Empty(main.SubNode);
                // Once closed, the node leaves SubNode and a later poll prints no new node 2
                // lines.
                int polled = device.Count("node 2");
                UI.Click(main, "timer1_Tick");
                Assert.Equal(polled, device.Count("node 2"));
            }
        }
    }
}
