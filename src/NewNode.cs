/*
 * A window that shows the live state of one power module with four slots. NewNode_Load places the
 * module's eight chart controls on one panel, and ChangeViewMode and ShowChart then decide which
 * of them are positioned, sized and visible. The owning MainForm pushes data in through the public
 * Update* methods and then calls UpdateChart, UpdateSlot and UpdateText to redraw the charts, the
 * runtime boxes, the status bar, the indicator pictures and the value boxes. Slot, chart kind and
 * view mode start as copies of the MainForm settings. After that, the buttons here change only
 * this form's copies. Closing the window removes it from the owner's SubNode list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RPS_Utility
{
    public partial class NewNode : Form
    {
        /// <summary>
        /// Owner form, which supplies the initial view settings, the language table and the SubNode
        /// list this window leaves on close.
        /// </summary>
        private MainForm MForm;
        /// <summary>
        /// Created with the form, so its MySlot charts exist before Load adds them to Pannel_Chart.
        /// NodeID is read during Load, so it must be set before the form is shown.
        /// </summary>
        public ModuleInfo PowerModule = new ModuleInfo();
        /// <summary>
        /// Index 0 to 3 of the slot whose chart is shown when ViewMode is 0.
        /// </summary>
        public int Show_Slot;
        /// <summary>
        /// 0 selects the current charts. Any other value selects the temperature charts.
        /// </summary>
        public int Show_Chart;
        /// <summary>
        /// 1 tiles all four slots in a 2x2 grid. Any other value stacks them and shows only
        /// Show_Slot.
        /// </summary>
        public int ViewMode;
        public string SavePath = "";
        /// <summary>
        /// Last temperature and current samples per slot. UpdateCurrTemp re-inserts them when no
        /// fresh data arrives, and they stay 0 until the first refreshed call.
        /// </summary>
        public double[] Temp_d = new double[4];
        public double[] Curr_d = new double[4];
        /// <summary>
        /// Allocated in NewNode_Load, so UpdateRunTime and UpdateChart need the form to have loaded
        /// first.
        /// </summary>
        private int[] RunTime;
        private int[] TotalRunTime;
        /// <summary>
        /// Filled by UpdateTime and shown only when UpdateChart runs.
        /// </summary>
        private string datetime = "";

        /// <summary>
        /// Written from outside and read by UpdateChart to pick the status text.
        /// </summary>
        public int ErrorCnt;

        public NewNode(MainForm tmpMF)
        {
            InitializeComponent();
            MForm = tmpMF;            
        }

        private void NewNode_Load(object sender, EventArgs e)
        {
            // The settings are copied once here, so later changes on MainForm do not reach an
            // already open window.
            Show_Chart = MForm.Show_Chart;
            Show_Slot = MForm.Show_Slot;
            ViewMode = MForm.ViewMode;

            RunTime = new int[4];
            TotalRunTime= new int[4];

            // All eight charts become children of the same 800x600 panel and overlap. Their
            // position, size and Visible flag, set in ChangeViewMode and ShowChart, decide what
            // the user sees.
            Pannel_Chart.Controls.Add(PowerModule.MySlot[0].Curr_Chart);
            Pannel_Chart.Controls.Add(PowerModule.MySlot[1].Curr_Chart);
            Pannel_Chart.Controls.Add(PowerModule.MySlot[2].Curr_Chart);
            Pannel_Chart.Controls.Add(PowerModule.MySlot[3].Curr_Chart);
            Pannel_Chart.Controls.Add(PowerModule.MySlot[0].Temp_Chart);
            Pannel_Chart.Controls.Add(PowerModule.MySlot[1].Temp_Chart);
            Pannel_Chart.Controls.Add(PowerModule.MySlot[2].Temp_Chart);
            Pannel_Chart.Controls.Add(PowerModule.MySlot[3].Temp_Chart);

            // ChangeViewMode below sets these button states again from ViewMode and Show_Slot, so
            // these lines only hold until that call.
            BTN_Slot0.Enabled = false;
            BTN_Slot1.Enabled = true;
            BTN_Slot2.Enabled = true;
            BTN_Slot3.Enabled = true;

            BTN_SelectCurr.Enabled = false;
            BTN_SelectTemp.Enabled = true;

            TB_NodeID.Text = PowerModule.NodeID.ToString();

            // Runs after the charts are on the panel, because it moves, resizes and shows or hides
            // them.
            ChangeViewMode();

            // Every indicator starts red until the first UpdateSlot call reflects real slot state.
            PB_Slot0_Exit.Image = RPS_Utility.Properties.Resources.red;
            PB_Slot0_Valid.Image = RPS_Utility.Properties.Resources.red;
            PB_Slot1_Exit.Image = RPS_Utility.Properties.Resources.red;
            PB_Slot1_Valid.Image = RPS_Utility.Properties.Resources.red;
            PB_Slot2_Exit.Image = RPS_Utility.Properties.Resources.red;
            PB_Slot2_Valid.Image = RPS_Utility.Properties.Resources.red;
            PB_Slot3_Exit.Image = RPS_Utility.Properties.Resources.red;
            PB_Slot3_Valid.Image = RPS_Utility.Properties.Resources.red;

            // Runs last so that translated texts replace the designer texts, including the window
            // title with the node number.
            LoadLanguage(this, MForm.SystemLanguage);
        }

        /// <summary>
        /// Sets the top picture from IsExist (the "Detected" row) and the lower one from IsAlive
        /// (the "Valid" row): green when the flag is true, red otherwise. The three methods that
        /// follow do the same for slots 1 to 3.
        /// </summary>
        private void Update_Slot0_Image()
        {
            if (PowerModule.MySlot[0].IsExist)
            {
                PB_Slot0_Exit.Image = RPS_Utility.Properties.Resources.green;
            }
            else
            {
                PB_Slot0_Exit.Image = RPS_Utility.Properties.Resources.red;
            }

            if (PowerModule.MySlot[0].IsAlive)
            {
                PB_Slot0_Valid.Image = RPS_Utility.Properties.Resources.green;
            }
            else
            {
                PB_Slot0_Valid.Image = RPS_Utility.Properties.Resources.red;
            }
        }

        private void Update_Slot1_Image()
        {
            if (PowerModule.MySlot[1].IsExist)
            {
                PB_Slot1_Exit.Image = RPS_Utility.Properties.Resources.green;
            }
            else
            {
                PB_Slot1_Exit.Image = RPS_Utility.Properties.Resources.red;
            }

            if (PowerModule.MySlot[1].IsAlive)
            {
                PB_Slot1_Valid.Image = RPS_Utility.Properties.Resources.green;
            }
            else
            {
                PB_Slot1_Valid.Image = RPS_Utility.Properties.Resources.red;
            }
        }

        private void Update_Slot2_Image()
        {
            if (PowerModule.MySlot[2].IsExist)
            {
                PB_Slot2_Exit.Image = RPS_Utility.Properties.Resources.green;
            }
            else
            {
                PB_Slot2_Exit.Image = RPS_Utility.Properties.Resources.red;
            }

            if (PowerModule.MySlot[2].IsAlive)
            {
                PB_Slot2_Valid.Image = RPS_Utility.Properties.Resources.green;
            }
            else
            {
                PB_Slot2_Valid.Image = RPS_Utility.Properties.Resources.red;
            }

        }

        private void Update_Slot3_Image()
        {
            if (PowerModule.MySlot[3].IsExist)
            {
                PB_Slot3_Exit.Image = RPS_Utility.Properties.Resources.green;
            }
            else
            {
                PB_Slot3_Exit.Image = RPS_Utility.Properties.Resources.red;
            }

            if (PowerModule.MySlot[3].IsAlive)
            {
                PB_Slot3_Valid.Image = RPS_Utility.Properties.Resources.green;
            }
            else
            {
                PB_Slot3_Valid.Image = RPS_Utility.Properties.Resources.red;
            }
        }

        /// <summary>
        /// Disabling the pressed button marks it as the selected slot, so it cannot be pressed
        /// again. The other three slot handlers follow the same pattern.
        /// </summary>
        private void BTN_Slot0_Click(object sender, EventArgs e)
        {
            BTN_Slot0.Enabled = false;
            BTN_Slot1.Enabled = true;
            BTN_Slot2.Enabled = true;
            BTN_Slot3.Enabled = true;

            Show_Slot = 0;
            ShowChart();
        }

        private void BTN_Slot1_Click(object sender, EventArgs e)
        {
            BTN_Slot0.Enabled = true;
            BTN_Slot1.Enabled = false;
            BTN_Slot2.Enabled = true;
            BTN_Slot3.Enabled = true;

            Show_Slot = 1;
            ShowChart();
        }

        private void BTN_Slot2_Click(object sender, EventArgs e)
        {
            BTN_Slot0.Enabled = true;
            BTN_Slot1.Enabled = true;
            BTN_Slot2.Enabled = false;
            BTN_Slot3.Enabled = true;

            Show_Slot = 2;
            ShowChart();
        }

        private void BTN_Slot3_Click(object sender, EventArgs e)
        {
            BTN_Slot0.Enabled = true;
            BTN_Slot1.Enabled = true;
            BTN_Slot2.Enabled = true;
            BTN_Slot3.Enabled = false;

            Show_Slot = 3;
            ShowChart();
        }

        /// <summary>
        /// Switches to the temperature charts. The disabled button again marks the active choice.
        /// </summary>
        private void BTN_SelectTemp_Click(object sender, EventArgs e)
        {
            Show_Chart = 1;

            BTN_SelectCurr.Enabled = true;
            BTN_SelectTemp.Enabled = false;
            ShowChart();
        }

        private void BTN_SelectCurr_Click(object sender, EventArgs e)
        {
            Show_Chart = 0;

            BTN_SelectCurr.Enabled = false;
            BTN_SelectTemp.Enabled = true;
            ShowChart();
        }

        /// <summary>
        /// Sets the Visible flag on all eight charts from Show_Chart, ViewMode and Show_Slot. For
        /// example, Show_Chart 1, ViewMode 0 and Show_Slot 2 leave only MySlot[2].Temp_Chart
        /// visible. With ViewMode 1 and the same Show_Chart, all four temperature charts show.
        /// </summary>
        private void ShowChart()
        {
            if (Show_Chart == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Single view. Only the selected slot's current chart stays visible, and every
                    // temperature chart is hidden.
                    if (ViewMode == 0)
                    {
                        if (i == Show_Slot)
                        {
                            PowerModule.MySlot[i].Curr_Chart.Visible = true;
                        }
                        else
                        {
                            PowerModule.MySlot[i].Curr_Chart.Visible = false;
                        }

                        PowerModule.MySlot[i].Temp_Chart.Visible = false;
                    }
                    else
                    {
                        // Grid view. Each slot's current chart shows in its own quadrant set by
                        // ChangeViewMode.
                        PowerModule.MySlot[i].Curr_Chart.Visible = true;
                        PowerModule.MySlot[i].Temp_Chart.Visible = false;
                    }

                }
            }
            else
            {
                // Mirror of the branch above, with the roles of the temperature and current charts
                // swapped.
                for (int i = 0; i < 4; i++)
                {
                    if (ViewMode == 0)
                    {
                        if (i == Show_Slot)
                        {
                            PowerModule.MySlot[i].Temp_Chart.Visible = true;
                        }
                        else
                        {
                            PowerModule.MySlot[i].Temp_Chart.Visible = false;
                        }

                        PowerModule.MySlot[i].Curr_Chart.Visible = false;
                    }
                    else
                    {
                        PowerModule.MySlot[i].Temp_Chart.Visible = true;
                        PowerModule.MySlot[i].Curr_Chart.Visible = false;
                    }
                }
            }
        }

        public void UpdateVersion(byte highbyte, byte lowbyte)
        {
            // Formats the high byte as at least one hex digit and the low byte as exactly two. For
            // example, 1 and 10 give "1.0A", and 0x12 and 0x05 give "12.05".
            TB_FWver.Text = string.Format("{0:X1}.{1:X2}", highbyte, lowbyte);
        }

        public void UpdateTime(int YY, int MM, int DD, int hh, int mm, int ss)
        {
            // Every field is zero-padded: the year to four digits, the rest to two. A month of 3
            // therefore appears as "03". The text is only stored here and reaches the label on the
            // next UpdateChart.
            datetime = string.Format("{0:D4}/{1:D2}/{2:D2}-{3:D2}:{4:D2}:{5:D2}",
                YY, MM, DD, hh, mm, ss);
        }

        public void UpdateCurrTemp(double[] Temp, double[] Curr, bool refresh)
        {
            // When refresh is true, the first four values of each array replace the stored
            // samples. Shorter arrays make Array.Copy throw.
            if(refresh)
            {
                Array.Copy(Temp, 0, Temp_d,0, 4);
                Array.Copy(Curr, 0, Curr_d, 0, 4);
            }

            // Runs whether or not refresh is set. Without fresh data, each chart gets the previous
            // sample again, so every slot still gains one point per call.
            for (int i = 0; i < 4; i++)
            {
                PowerModule.MySlot[i].Curr_Chart.InsertData(Curr_d[i]);
                PowerModule.MySlot[i].Temp_Chart.InsertData(Temp_d[i]);
            }
        }

        public void UpdateRunTime(int[] tmpRunTime, int[] tmpTotalRunTime)
        {
            // Only stores the first four values of each array. They are displayed by the next
            // UpdateChart.
            Array.Copy(tmpRunTime, 0, RunTime, 0, 4);
            Array.Copy(tmpTotalRunTime, 0, TotalRunTime, 0, 4);
        }

        /// <summary>
        /// Publishes everything buffered by UpdateTime, UpdateRunTime and UpdateCurrTemp: it
        /// redraws the eight charts and writes the clock, the runtimes and the response status.
        /// Call it after those methods for each round of data.
        /// </summary>
        public void UpdateChart()
        {
            for (int i = 0;i < 4; i ++)
            {
                PowerModule.MySlot[i].Curr_Chart.UpdateChart();
                PowerModule.MySlot[i].Temp_Chart.UpdateChart();
            }

            LB_ModuleTime.Text = datetime;

            // Runtimes are shown as whole numbers with an " h" suffix. For example, 125 becomes
            // "125 h".
            TB_Slot0_RunTime.Text = RunTime[0].ToString()+" h";
            TB_Slot1_RunTime.Text = RunTime[1].ToString() + " h";
            TB_Slot2_RunTime.Text = RunTime[2].ToString() + " h";
            TB_Slot3_RunTime.Text = RunTime[3].ToString() + " h";

            TB_Slot0_TotalRunTime.Text = TotalRunTime[0].ToString() + " h";
            TB_Slot1_TotalRunTime.Text = TotalRunTime[1].ToString() + " h";
            TB_Slot2_TotalRunTime.Text = TotalRunTime[2].ToString() + " h";
            TB_Slot3_TotalRunTime.Text = TotalRunTime[3].ToString() + " h";

            // ErrorCnt is read as a count of slots that did not respond. The value 4 turns the
            // status red, 1 to 3 orange.
            switch (ErrorCnt)
            {
                case 0: //4 modules all work
                    {
                        SLB_Response_Status.Text = "No Error";
                        SLB_Response_Status.ForeColor = Color.Green;
                    }
                    break;
                case 4: //no data response
                    {
                        SLB_Response_Status.Text = "Lose Data";
                        SLB_Response_Status.ForeColor = Color.Red;
                    }
                    break;
                default:  //some module doesn't work
                    {
                        SLB_Response_Status.Text = "Lose Partial Data";
                        SLB_Response_Status.ForeColor = Color.Orange;
                    }
                    break; 
            }
        }

        /// <summary>
        /// Repaints the four pairs of indicator pictures from the current IsExist and IsAlive flags
        /// of the slots.
        /// </summary>
        public void UpdateSlot()
        {
            Update_Slot0_Image();
            Update_Slot1_Image();
            Update_Slot2_Image();
            Update_Slot3_Image();
        }

        /// <summary>
        /// Copies the value text that each chart control currently holds into the side panel boxes.
        /// The boxes show whatever those chart text boxes contain at the time of the call.
        /// </summary>
        public void UpdateText()
        {
            TB_Slot0_Temperature.Text = PowerModule.MySlot[0].Temp_Chart.TB_Temperature_Value.Text;
            TB_Slot1_Temperature.Text = PowerModule.MySlot[1].Temp_Chart.TB_Temperature_Value.Text;
            TB_Slot2_Temperature.Text = PowerModule.MySlot[2].Temp_Chart.TB_Temperature_Value.Text;
            TB_Slot3_Temperature.Text = PowerModule.MySlot[3].Temp_Chart.TB_Temperature_Value.Text;

            TB_Slot0_Current.Text = PowerModule.MySlot[0].Curr_Chart.TB_Current_Value.Text;
            TB_Slot1_Current.Text = PowerModule.MySlot[1].Curr_Chart.TB_Current_Value.Text;
            TB_Slot2_Current.Text = PowerModule.MySlot[2].Curr_Chart.TB_Current_Value.Text;
            TB_Slot3_Current.Text = PowerModule.MySlot[3].Curr_Chart.TB_Current_Value.Text;
        }

        /// <summary>
        /// Empties the data table behind all eight charts. Nothing is redrawn here; the charts show
        /// the change when they are next redrawn.
        /// </summary>
        public void ClearChartData()
        {
            for(int i=0;i<4;i++)
            {
                PowerModule.MySlot[i].Curr_Chart.dataTable.Clear();
                PowerModule.MySlot[i].Temp_Chart.dataTable.Clear();
            }
        }

        /// <summary>
        /// Lays out the charts inside the 800x600 Pannel_Chart for the current ViewMode, syncs the
        /// slot and chart-kind buttons, then calls ShowChart to set visibility.
        /// </summary>
        public void ChangeViewMode()
        {
            // Grid mode: slot buttons are disabled because all four slots are visible at once.
            if (ViewMode == 1)
            {
                BTN_Slot0.Enabled = false;
                BTN_Slot1.Enabled = false;
                BTN_Slot2.Enabled = false;
                BTN_Slot3.Enabled = false;

                // Each 400x300 chart takes one quadrant: slot 0 top left, slot 1 top right, slot 2
                // bottom left, slot 3 bottom right. The current and temperature charts of a slot
                // share a quadrant, and only one of them is visible at a time.
                PowerModule.MySlot[0].Curr_Chart.Location = new Point(0, 0);
                PowerModule.MySlot[0].Temp_Chart.Location = new Point(0, 0);
                PowerModule.MySlot[1].Curr_Chart.Location = new Point(400, 0);
                PowerModule.MySlot[1].Temp_Chart.Location = new Point(400, 0);
                PowerModule.MySlot[2].Curr_Chart.Location = new Point(0, 300);
                PowerModule.MySlot[2].Temp_Chart.Location = new Point(0, 300);
                PowerModule.MySlot[3].Curr_Chart.Location = new Point(400, 300);
                PowerModule.MySlot[3].Temp_Chart.Location = new Point(400, 300);

                for (int i = 0; i < 4; i++)
                { 
                    // The inner chart is 20 px shorter than its container in both modes (280 of
                    // 300 here, 575 of 600 below), which leaves a strip under the chart inside the
                    // control.
                    PowerModule.MySlot[i].Curr_Chart.MyChart.Size = new Size(400, 280);
                    PowerModule.MySlot[i].Temp_Chart.MyChart.Size = new Size(400, 280);
                    PowerModule.MySlot[i].Curr_Chart.Size = new Size(400, 300);
                    PowerModule.MySlot[i].Temp_Chart.Size = new Size(400, 300);
                }
            }
            else //ViewMode == 0
            {
                // Any ViewMode other than 1 ends up here. If Show_Slot is outside 0 to 3, all four
                // slot buttons stay enabled.
                BTN_Slot0.Enabled = true;
                BTN_Slot1.Enabled = true;
                BTN_Slot2.Enabled = true;
                BTN_Slot3.Enabled = true;

                if (Show_Slot == 0)
                {
                    BTN_Slot0.Enabled = false;
                }
                else if (Show_Slot == 1)
                {
                    BTN_Slot1.Enabled = false;
                }
                else if (Show_Slot == 2)
                {
                    BTN_Slot2.Enabled = false;
                }
                else if (Show_Slot == 3)
                {
                    BTN_Slot3.Enabled = false;
                }

                //locate the chart at the same location
                PowerModule.MySlot[0].Curr_Chart.Location = new Point(0, 0);
                PowerModule.MySlot[0].Temp_Chart.Location = new Point(0, 0);
                PowerModule.MySlot[1].Curr_Chart.Location = new Point(0, 0);
                PowerModule.MySlot[1].Temp_Chart.Location = new Point(0, 0);
                PowerModule.MySlot[2].Curr_Chart.Location = new Point(0, 0);
                PowerModule.MySlot[2].Temp_Chart.Location = new Point(0, 0);
                PowerModule.MySlot[3].Curr_Chart.Location = new Point(0, 0);
                PowerModule.MySlot[3].Temp_Chart.Location = new Point(0, 0);

                for (int i = 0; i < 4; i++)
                { 
                    PowerModule.MySlot[i].Curr_Chart.MyChart.Size = new Size(800, 575);
                    PowerModule.MySlot[i].Temp_Chart.MyChart.Size = new Size(800, 575);
                    PowerModule.MySlot[i].Curr_Chart.Size = new Size(800, 600);
                    PowerModule.MySlot[i].Temp_Chart.Size = new Size(800, 600);
                }
            }

            // Keeps the pair of chart-kind buttons consistent with Show_Chart, which may have come
            // from MainForm and not from a click here.
            if (Show_Chart == 0)
            {
                BTN_SelectTemp.Enabled = true;
                BTN_SelectCurr.Enabled = false;
            }
            else
            {
                BTN_SelectTemp.Enabled = false;
                BTN_SelectCurr.Enabled = true;
            }

            ShowChart();
        }

        private void NewNode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Keeps the owner's list of open node windows limited to live windows.
            MForm.SubNode.Remove(this);
        }

        /// <summary>
        /// Replaces control texts with entries from MainForm's NewNode_Hash, keyed by control Name.
        /// If that table is null, the designer texts stay as they are.
        /// </summary>
        public void LoadLanguage(NewNode form, string language)
        {
            // The new table is immediately replaced by the reference from MainForm, so the shared
            // table itself is read, not a copy.
            Hashtable HashText = new Hashtable();

            HashText = MForm.NewNode_Hash;

            if (HashText == null)
                return;

            Control.ControlCollection sControls = form.Controls;
            try
            {
                foreach (Control ctrl in sControls)
                {
                    // Recursion happens only when the exact type is Panel, FlowLayoutPanel or
                    // GroupBox, because GetType is compared with ==. Subclasses of these are not
                    // entered, and the items of a StatusStrip are not among the types visited.
                    if (ctrl.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        GetSetSubControls(ctrl.Controls, HashText);
                    }
                    else if (ctrl.GetType() == typeof(System.Windows.Forms.FlowLayoutPanel))
                    {
                        GetSetSubControls(ctrl.Controls, HashText);
                    }
                    else if (ctrl.GetType() == typeof(System.Windows.Forms.GroupBox))
                    {
                        GetSetSubControls(ctrl.Controls, HashText);
                    }
                    else if (ctrl.GetType() == typeof(System.Windows.Forms.MenuStrip))
                    {
                        foreach (ToolStripMenuItem Item in ((MenuStrip)ctrl).Items)
                        {
                            GetSetSubItems(Item, HashText);

                            if (HashText.Contains(Item.Name))
                            {
                                Item.Text = (string)HashText[Item.Name];
                            }

                        }
                    }

                    // A container is matched by its own Name as well, so a GroupBox caption can be
                    // translated along with its children.
                    if (HashText.Contains(ctrl.Name))
                    {
                        ctrl.Text = (string)HashText[ctrl.Name];
                    }
                }

                if (HashText.Contains(form.Name))
                {
                    // The title keeps the node number after the translated text, for example
                    // "<translated>: 3" when NodeID is 3.
                    form.Text = (string)HashText[form.Name]+": "+PowerModule.NodeID.ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// Depth-first walk over one control collection. It uses the same container test as
        /// LoadLanguage, so nested panels and group boxes at any depth are translated.
        /// </summary>
        private void GetSetSubControls(Control.ControlCollection controls, Hashtable hashText)
        {
            try
            {
                foreach (Control subCtrl in controls)
                {
                    if (subCtrl.GetType() == typeof(System.Windows.Forms.Panel))
                    {
                        GetSetSubControls(subCtrl.Controls, hashText);
                    }
                    else if (subCtrl.GetType() == typeof(System.Windows.Forms.FlowLayoutPanel))
                    {
                        GetSetSubControls(subCtrl.Controls, hashText);
                    }
                    else if (subCtrl.GetType() == typeof(System.Windows.Forms.GroupBox))
                    {
                        GetSetSubControls(subCtrl.Controls, hashText);
                    }
             
                    if (hashText.Contains(subCtrl.Name))
                    {
                        subCtrl.Text = (string)hashText[subCtrl.Name];
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows with only the message. When the walk comes from LoadLanguage, its empty
                // catch absorbs this exception.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Recursively translates the drop-down items of a menu item, including each nested submenu
        /// before its own text.
        /// </summary>
        private void GetSetSubItems(ToolStripMenuItem SubItems, Hashtable hashText)
        {
            try
            {
                foreach (ToolStripMenuItem subItem in SubItems.DropDownItems)
                {
                    if (subItem.GetType() == typeof(System.Windows.Forms.ToolStripMenuItem))
                    {
                        GetSetSubItems(subItem, hashText);
                    }

                    if (hashText.Contains(subItem.Name))
                    {
                        subItem.Text = (string)hashText[subItem.Name];
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
