/*
 * Checks that the language menu retitles the main window, an open node window and a newly built
 * ConfigForm, both into Chinese and back into English.
 */
using System.Windows.Forms;
using Xunit;

namespace RPS_Utility.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void ChineseAndBackChangesMainNodeAndDialogTexts()
        {
            using (MainForm main = new MainForm())
            {
                main.Show();
                NewNode node = new NewNode(main);
                // Registered in SubNode like the main window's node windows, so the switch can
                // reach it.
                main.SubNode.Add(node);
                node.Show();

                UI.Click(main, "MI_Chinese_Click");
                Assert.Equal("連線", UI.Get<ToolStripMenuItem>(main, "MI_Connection").Text);
                Assert.Equal("模組資訊", UI.Get<GroupBox>(node, "GB_ModuleInfo").Text);
                Assert.Equal("節點", LabelOfNewConfigForm(main));

                UI.Click(main, "MI_English_Click");
                Assert.Equal("Connection", UI.Get<ToolStripMenuItem>(main, "MI_Connection").Text);
                Assert.Equal("ModuleInfo", UI.Get<GroupBox>(node, "GB_ModuleInfo").Text);
                Assert.Equal("Node", LabelOfNewConfigForm(main));
                node.Close();
            }
        }

        static string LabelOfNewConfigForm(MainForm main)
        {
            // A fresh ConfigForm each time shows which language a newly built dialog takes; it is
            // disposed before returning.
            using (ConfigForm config = new ConfigForm(main))
            {
                config.Show();
                return UI.Get<Label>(config, "LB_Node").Text;
            }
        }
    }
}
