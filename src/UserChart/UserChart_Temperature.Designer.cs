namespace RPS_Utility.UserChart
{
    partial class UserChart_Temperature
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.MyChart = new ZedGraph.ZedGraphControl();
            this.TB_Temperature_Value = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // MyChart
            // 
            this.MyChart.Location = new System.Drawing.Point(0, 0);
            this.MyChart.Name = "MyChart";
            this.MyChart.Size = new System.Drawing.Size(800, 575);
            this.MyChart.TabIndex = 0;
            this.MyChart.GraphPane.XAxis.Type = ZedGraph.AxisType.Date;
            this.MyChart.GraphPane.XAxis.Scale.Format = "HH:mm:ss";
            this.MyChart.GraphPane.XAxis.Title.Text = "Time";
            this.MyChart.GraphPane.YAxis.Title.Text = "°C";
            // 
            // TB_Temperature_Value
            // 
            this.TB_Temperature_Value.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TB_Temperature_Value.Location = new System.Drawing.Point(0, 580);
            this.TB_Temperature_Value.Name = "TB_Temperature_Value";
            this.TB_Temperature_Value.ReadOnly = true;
            this.TB_Temperature_Value.Size = new System.Drawing.Size(100, 20);
            this.TB_Temperature_Value.TabIndex = 1;
            // 
            // UserChart_Temperature
            // 
            this.Controls.Add(this.TB_Temperature_Value);
            this.Controls.Add(this.MyChart);
            this.Name = "UserChart_Temperature";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ZedGraph.ZedGraphControl MyChart;
        public System.Windows.Forms.TextBox TB_Temperature_Value;
    }
}
