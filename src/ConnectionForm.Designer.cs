#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace RPS_Utility
{
    public partial class ConnectionForm
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox TB_COM_Set;
        private Label LB_Baudrate;
        private Button BTN_Connect;
        private ComboBox CB_Baudrate;
        private Label LB_COM;
        private ComboBox CB_COM;

        private TextBox TB_NodeID;
        private Label LB_NodeID;
        public MainForm MForm;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TB_NodeID = new System.Windows.Forms.TextBox();
            this.LB_NodeID = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_COM_Set = new System.Windows.Forms.TextBox();
            this.LB_Baudrate = new System.Windows.Forms.Label();
            this.BTN_Connect = new System.Windows.Forms.Button();
            this.CB_Baudrate = new System.Windows.Forms.ComboBox();
            this.LB_COM = new System.Windows.Forms.Label();
            this.CB_COM = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TB_NodeID);
            this.groupBox1.Controls.Add(this.LB_NodeID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TB_COM_Set);
            this.groupBox1.Controls.Add(this.LB_Baudrate);
            this.groupBox1.Controls.Add(this.BTN_Connect);
            this.groupBox1.Controls.Add(this.CB_Baudrate);
            this.groupBox1.Controls.Add(this.LB_COM);
            this.groupBox1.Controls.Add(this.CB_COM);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(3, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 143);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "COM Port Setting";
            // 
            // TB_NodeID
            // 
            this.TB_NodeID.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_NodeID.Location = new System.Drawing.Point(89, 102);
            this.TB_NodeID.Name = "TB_NodeID";
            this.TB_NodeID.Size = new System.Drawing.Size(62, 27);
            this.TB_NodeID.TabIndex = 9;
            this.TB_NodeID.Text = "1";
            this.TB_NodeID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_NodeID
            // 
            this.LB_NodeID.AutoSize = true;
            this.LB_NodeID.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_NodeID.Location = new System.Drawing.Point(6, 108);
            this.LB_NodeID.Name = "LB_NodeID";
            this.LB_NodeID.Size = new System.Drawing.Size(45, 17);
            this.LB_NodeID.TabIndex = 8;
            this.LB_NodeID.Text = "Node:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(6, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "Other:";
            // 
            // TB_COM_Set
            // 
            this.TB_COM_Set.Font = new System.Drawing.Font("Calibri", 10F);
            this.TB_COM_Set.Location = new System.Drawing.Point(89, 72);
            this.TB_COM_Set.Name = "TB_COM_Set";
            this.TB_COM_Set.Size = new System.Drawing.Size(59, 24);
            this.TB_COM_Set.TabIndex = 6;
            this.TB_COM_Set.Text = "8,n,1";
            this.TB_COM_Set.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_Baudrate
            // 
            this.LB_Baudrate.AutoSize = true;
            this.LB_Baudrate.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Baudrate.Location = new System.Drawing.Point(6, 49);
            this.LB_Baudrate.Name = "LB_Baudrate";
            this.LB_Baudrate.Size = new System.Drawing.Size(48, 17);
            this.LB_Baudrate.TabIndex = 5;
            this.LB_Baudrate.Text = "BAUD:";
            // 
            // BTN_Connect
            // 
            this.BTN_Connect.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTN_Connect.Location = new System.Drawing.Point(207, 20);
            this.BTN_Connect.Name = "BTN_Connect";
            this.BTN_Connect.Size = new System.Drawing.Size(69, 33);
            this.BTN_Connect.TabIndex = 3;
            this.BTN_Connect.Text = "Connect";
            this.BTN_Connect.UseVisualStyleBackColor = true;
            this.BTN_Connect.Click += new System.EventHandler(this.BTN_Connect_Click);
            // 
            // CB_Baudrate
            // 
            this.CB_Baudrate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Baudrate.FormattingEnabled = true;
            this.CB_Baudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CB_Baudrate.Location = new System.Drawing.Point(89, 46);
            this.CB_Baudrate.Name = "CB_Baudrate";
            this.CB_Baudrate.Size = new System.Drawing.Size(100, 23);
            this.CB_Baudrate.TabIndex = 4;
            // 
            // LB_COM
            // 
            this.LB_COM.AutoSize = true;
            this.LB_COM.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_COM.Location = new System.Drawing.Point(6, 23);
            this.LB_COM.Name = "LB_COM";
            this.LB_COM.Size = new System.Drawing.Size(73, 17);
            this.LB_COM.TabIndex = 3;
            this.LB_COM.Text = "COM Port:";
            // 
            // CB_COM
            // 
            this.CB_COM.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_COM.FormattingEnabled = true;
            this.CB_COM.Location = new System.Drawing.Point(89, 20);
            this.CB_COM.Name = "CB_COM";
            this.CB_COM.Size = new System.Drawing.Size(100, 23);
            this.CB_COM.TabIndex = 2;
            // 
            // ConnectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 169);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximumSize = new System.Drawing.Size(310, 202);
            this.Name = "ConnectionForm";
            this.Text = "RTU_Connection";
            this.Load += new System.EventHandler(this.ConnectionForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
