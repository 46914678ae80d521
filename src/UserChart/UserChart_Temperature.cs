/*
 * Keeps one slot's temperature readings as a growing time series in a DataTable and draws them as
 * a single red line on a ZedGraph chart whose X axis shows dates. InsertData adds a timestamped
 * row and shows the value to one decimal place in the text box. The chart changes only when
 * UpdateChart rebuilds the curve from every row, so redraw frequency is the caller's choice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace RPS_Utility.UserChart
{
    /// <summary>
    /// One slot's temperature over time: InsertData collects, UpdateChart draws.
    /// </summary>
    public partial class UserChart_Temperature : UserControl
    {
        /// <summary>
        /// Zero-based: the title adds one, so 2 gives "Slot 3".
        /// </summary>
        public int Slot_Num;
        public DataTable dataTable = new DataTable();

        public UserChart_Temperature()
        {
            InitializeComponent();
            dataTable.Columns.Add("Time", typeof(DateTime));
            dataTable.Columns.Add("Value", typeof(double));
        }

        // Draws the empty chart with its title once Slot_Num is set and the control is shown.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            UpdateChart();
        }

        public void InsertData(double value)
        {
            // Rows are only appended, never removed, so each redraw covers every reading since the
            // control was created.
            dataTable.Rows.Add(DateTime.Now, value);
            TB_Temperature_Value.Text = value.ToString("0.0") + " °C";
        }

        public void UpdateChart()
        {
            PointPairList list = new PointPairList();
            foreach (DataRow row in dataTable.Rows)
            {
                list.Add(new XDate((DateTime)row["Time"]), (double)row["Value"]);
            }

            GraphPane pane = MyChart.GraphPane;
            pane.Title.Text = "Slot " + (Slot_Num + 1).ToString() + " Temperature (°C)";
            // The previous curve is cleared first so that each call leaves exactly one line.
            pane.CurveList.Clear();
            pane.AddCurve("", list, Color.Red, SymbolType.None);
            MyChart.AxisChange();
            MyChart.Invalidate();
        }
    }
}
