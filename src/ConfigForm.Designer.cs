namespace RPS_Utility
{
    partial class ConfigForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.CB_Baud = new System.Windows.Forms.ComboBox();
            this.TB_Node = new System.Windows.Forms.TextBox();
            this.BTN_SetAndReboot = new System.Windows.Forms.Button();
            this.LB_Node = new System.Windows.Forms.Label();
            this.LB_Baud = new System.Windows.Forms.Label();
            this.GB_System = new System.Windows.Forms.GroupBox();
            this.BTN_Reboot = new System.Windows.Forms.Button();
            this.LB_Parity = new System.Windows.Forms.Label();
            this.CB_Parity = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BTN_WDT = new System.Windows.Forms.Button();
            this.TB_WDT = new System.Windows.Forms.TextBox();
            this.RDBTN_WDT_Disable = new System.Windows.Forms.RadioButton();
            this.RDBTN_WDT_Enable = new System.Windows.Forms.RadioButton();
            this.BTN_RTC = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GB_System.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CB_Baud
            // 
            this.CB_Baud.FormattingEnabled = true;
            this.CB_Baud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CB_Baud.Location = new System.Drawing.Point(6, 85);
            this.CB_Baud.Name = "CB_Baud";
            this.CB_Baud.Size = new System.Drawing.Size(100, 20);
            this.CB_Baud.TabIndex = 0;
            // 
            // TB_Node
            // 
            this.TB_Node.Location = new System.Drawing.Point(6, 38);
            this.TB_Node.Name = "TB_Node";
            this.TB_Node.Size = new System.Drawing.Size(100, 22);
            this.TB_Node.TabIndex = 1;
            // 
            // BTN_SetAndReboot
            // 
            this.BTN_SetAndReboot.Location = new System.Drawing.Point(6, 161);
            this.BTN_SetAndReboot.Name = "BTN_SetAndReboot";
            this.BTN_SetAndReboot.Size = new System.Drawing.Size(88, 23);
            this.BTN_SetAndReboot.TabIndex = 2;
            this.BTN_SetAndReboot.Text = "Set";
            this.BTN_SetAndReboot.UseVisualStyleBackColor = true;
            this.BTN_SetAndReboot.Click += new System.EventHandler(this.BTN_SetAndReboot_Click);
            // 
            // LB_Node
            // 
            this.LB_Node.AutoSize = true;
            this.LB_Node.Location = new System.Drawing.Point(17, 23);
            this.LB_Node.Name = "LB_Node";
            this.LB_Node.Size = new System.Drawing.Size(30, 12);
            this.LB_Node.TabIndex = 3;
            this.LB_Node.Text = "Node";
            // 
            // LB_Baud
            // 
            this.LB_Baud.AutoSize = true;
            this.LB_Baud.Location = new System.Drawing.Point(17, 70);
            this.LB_Baud.Name = "LB_Baud";
            this.LB_Baud.Size = new System.Drawing.Size(47, 12);
            this.LB_Baud.TabIndex = 4;
            this.LB_Baud.Text = "Baudrate";
            // 
            // GB_System
            // 
            this.GB_System.Controls.Add(this.BTN_Reboot);
            this.GB_System.Controls.Add(this.LB_Parity);
            this.GB_System.Controls.Add(this.CB_Parity);
            this.GB_System.Controls.Add(this.CB_Baud);
            this.GB_System.Controls.Add(this.LB_Baud);
            this.GB_System.Controls.Add(this.TB_Node);
            this.GB_System.Controls.Add(this.LB_Node);
            this.GB_System.Controls.Add(this.BTN_SetAndReboot);
            this.GB_System.Location = new System.Drawing.Point(9, 6);
            this.GB_System.Name = "GB_System";
            this.GB_System.Size = new System.Drawing.Size(134, 224);
            this.GB_System.TabIndex = 5;
            this.GB_System.TabStop = false;
            this.GB_System.Text = "System";
            // 
            // BTN_Reboot
            // 
            this.BTN_Reboot.Location = new System.Drawing.Point(6, 194);
            this.BTN_Reboot.Name = "BTN_Reboot";
            this.BTN_Reboot.Size = new System.Drawing.Size(88, 23);
            this.BTN_Reboot.TabIndex = 7;
            this.BTN_Reboot.Text = "Reboot";
            this.BTN_Reboot.UseVisualStyleBackColor = true;
            this.BTN_Reboot.Click += new System.EventHandler(this.BTN_Reboot_Click);
            // 
            // LB_Parity
            // 
            this.LB_Parity.AutoSize = true;
            this.LB_Parity.Location = new System.Drawing.Point(17, 114);
            this.LB_Parity.Name = "LB_Parity";
            this.LB_Parity.Size = new System.Drawing.Size(31, 12);
            this.LB_Parity.TabIndex = 6;
            this.LB_Parity.Text = "Other";
            // 
            // CB_Parity
            // 
            this.CB_Parity.FormattingEnabled = true;
            this.CB_Parity.Items.AddRange(new object[] {
            "8 , N , 1",
            "8 , N , 2",
            "8 , E , 1",
            "8 , O , 1"});
            this.CB_Parity.Location = new System.Drawing.Point(6, 129);
            this.CB_Parity.Name = "CB_Parity";
            this.CB_Parity.Size = new System.Drawing.Size(100, 20);
            this.CB_Parity.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BTN_WDT);
            this.groupBox1.Controls.Add(this.TB_WDT);
            this.groupBox1.Controls.Add(this.RDBTN_WDT_Disable);
            this.groupBox1.Controls.Add(this.RDBTN_WDT_Enable);
            this.groupBox1.Location = new System.Drawing.Point(167, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 101);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modbus WDT";
            // 
            // BTN_WDT
            // 
            this.BTN_WDT.Location = new System.Drawing.Point(100, 23);
            this.BTN_WDT.Name = "BTN_WDT";
            this.BTN_WDT.Size = new System.Drawing.Size(43, 32);
            this.BTN_WDT.TabIndex = 3;
            this.BTN_WDT.Text = "Set";
            this.BTN_WDT.UseVisualStyleBackColor = true;
            this.BTN_WDT.Click += new System.EventHandler(this.BTN_WDT_Click);
            // 
            // TB_WDT
            // 
            this.TB_WDT.Location = new System.Drawing.Point(21, 66);
            this.TB_WDT.Name = "TB_WDT";
            this.TB_WDT.Size = new System.Drawing.Size(122, 22);
            this.TB_WDT.TabIndex = 2;
            // 
            // RDBTN_WDT_Disable
            // 
            this.RDBTN_WDT_Disable.AutoSize = true;
            this.RDBTN_WDT_Disable.Location = new System.Drawing.Point(21, 44);
            this.RDBTN_WDT_Disable.Name = "RDBTN_WDT_Disable";
            this.RDBTN_WDT_Disable.Size = new System.Drawing.Size(57, 16);
            this.RDBTN_WDT_Disable.TabIndex = 1;
            this.RDBTN_WDT_Disable.TabStop = true;
            this.RDBTN_WDT_Disable.Text = "Disable";
            this.RDBTN_WDT_Disable.UseVisualStyleBackColor = true;
            // 
            // RDBTN_WDT_Enable
            // 
            this.RDBTN_WDT_Enable.AutoSize = true;
            this.RDBTN_WDT_Enable.Location = new System.Drawing.Point(21, 22);
            this.RDBTN_WDT_Enable.Name = "RDBTN_WDT_Enable";
            this.RDBTN_WDT_Enable.Size = new System.Drawing.Size(55, 16);
            this.RDBTN_WDT_Enable.TabIndex = 0;
            this.RDBTN_WDT_Enable.TabStop = true;
            this.RDBTN_WDT_Enable.Text = "Enable";
            this.RDBTN_WDT_Enable.UseVisualStyleBackColor = true;
            // 
            // BTN_RTC
            // 
            this.BTN_RTC.Location = new System.Drawing.Point(21, 21);
            this.BTN_RTC.Name = "BTN_RTC";
            this.BTN_RTC.Size = new System.Drawing.Size(108, 23);
            this.BTN_RTC.TabIndex = 7;
            this.BTN_RTC.Text = "Correction Time";
            this.BTN_RTC.UseVisualStyleBackColor = true;
            this.BTN_RTC.Click += new System.EventHandler(this.BTN_RTC_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BTN_RTC);
            this.groupBox2.Location = new System.Drawing.Point(167, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 61);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "RTC Calibration";
            this.groupBox2.Visible = false;
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 225);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GB_System);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximumSize = new System.Drawing.Size(354, 268);
            this.Name = "ConfigForm";
            this.Text = "Config";
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            this.GB_System.ResumeLayout(false);
            this.GB_System.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox CB_Baud;
        private System.Windows.Forms.TextBox TB_Node;
        private System.Windows.Forms.Button BTN_SetAndReboot;
        private System.Windows.Forms.Label LB_Node;
        private System.Windows.Forms.Label LB_Baud;
        private System.Windows.Forms.GroupBox GB_System;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RDBTN_WDT_Enable;
        private System.Windows.Forms.RadioButton RDBTN_WDT_Disable;
        private System.Windows.Forms.Button BTN_WDT;
        private System.Windows.Forms.TextBox TB_WDT;
        private System.Windows.Forms.Label LB_Parity;
        private System.Windows.Forms.ComboBox CB_Parity;
        private System.Windows.Forms.Button BTN_Reboot;
        private System.Windows.Forms.Button BTN_RTC;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
