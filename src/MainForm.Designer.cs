namespace RPS_Utility
{
    partial class MainForm
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MI_Connection = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_RTU = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Disconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Config = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_AddNode = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_View = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_OneSlot = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_FourSlot = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_English = new System.Windows.Forms.ToolStripMenuItem();
            this.MI_Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.GB_TCP = new System.Windows.Forms.GroupBox();
            this.LB_IP = new System.Windows.Forms.Label();
            this.TB_IP = new System.Windows.Forms.TextBox();
            this.LB_Port = new System.Windows.Forms.Label();
            this.TB_Port = new System.Windows.Forms.TextBox();
            this.LB_TCPNode = new System.Windows.Forms.Label();
            this.TB_TCPNode = new System.Windows.Forms.TextBox();
            this.BTN_TCPConnect = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Pannel_SelectChart = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_SelectCurr = new System.Windows.Forms.Button();
            this.BTN_SelectTemp = new System.Windows.Forms.Button();
            this.Pannel_Slot = new System.Windows.Forms.FlowLayoutPanel();
            this.BTN_Slot0 = new System.Windows.Forms.Button();
            this.BTN_Slot1 = new System.Windows.Forms.Button();
            this.BTN_Slot2 = new System.Windows.Forms.Button();
            this.BTN_Slot3 = new System.Windows.Forms.Button();
            this.Pannel_Chart = new System.Windows.Forms.Panel();
            this.Pannel_Connect = new System.Windows.Forms.Panel();
            this.GB_ModuleInfo = new System.Windows.Forms.GroupBox();
            this.GB2_Slot3 = new System.Windows.Forms.GroupBox();
            this.PB_Slot3_Valid = new System.Windows.Forms.PictureBox();
            this.PB_Slot3_Exit = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.GB2_Slot2 = new System.Windows.Forms.GroupBox();
            this.PB_Slot2_Valid = new System.Windows.Forms.PictureBox();
            this.PB_Slot2_Exit = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TB_NodeID = new System.Windows.Forms.TextBox();
            this.LB_NodeID = new System.Windows.Forms.Label();
            this.GB2_Slot1 = new System.Windows.Forms.GroupBox();
            this.PB_Slot1_Valid = new System.Windows.Forms.PictureBox();
            this.PB_Slot1_Exit = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.GB2_Slot0 = new System.Windows.Forms.GroupBox();
            this.PB_Slot0_Valid = new System.Windows.Forms.PictureBox();
            this.PB_Slot0_Exit = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LB_FWver = new System.Windows.Forms.Label();
            this.TB_FWver = new System.Windows.Forms.TextBox();
            this.Pannel_Parameter = new System.Windows.Forms.Panel();
            this.GB_Slot3 = new System.Windows.Forms.GroupBox();
            this.LB_Slot3_TotalRunTime = new System.Windows.Forms.Label();
            this.LB_Slot3_RunTime = new System.Windows.Forms.Label();
            this.TB_Slot3_TotalRunTime = new System.Windows.Forms.TextBox();
            this.TB_Slot3_RunTime = new System.Windows.Forms.TextBox();
            this.TB_Slot3_Temperature = new System.Windows.Forms.TextBox();
            this.LB_Slot3_Temperature = new System.Windows.Forms.Label();
            this.LB_Slot3_Current = new System.Windows.Forms.Label();
            this.TB_Slot3_Current = new System.Windows.Forms.TextBox();
            this.GB_Slot2 = new System.Windows.Forms.GroupBox();
            this.LB_Slot2_TotalRunTime = new System.Windows.Forms.Label();
            this.LB_Slot2_RunTime = new System.Windows.Forms.Label();
            this.TB_Slot2_TotalRunTime = new System.Windows.Forms.TextBox();
            this.TB_Slot2_RunTime = new System.Windows.Forms.TextBox();
            this.TB_Slot2_Temperature = new System.Windows.Forms.TextBox();
            this.LB_Slot2_Temperature = new System.Windows.Forms.Label();
            this.TB_Slot2_Current = new System.Windows.Forms.TextBox();
            this.LB_Slot2_Current = new System.Windows.Forms.Label();
            this.GB_Slot1 = new System.Windows.Forms.GroupBox();
            this.LB_Slot1_TotalRunTime = new System.Windows.Forms.Label();
            this.LB_Slot1_RunTime = new System.Windows.Forms.Label();
            this.TB_Slot1_TotalRunTime = new System.Windows.Forms.TextBox();
            this.TB_Slot1_RunTime = new System.Windows.Forms.TextBox();
            this.TB_Slot1_Temperature = new System.Windows.Forms.TextBox();
            this.LB_Slot1_Temperature = new System.Windows.Forms.Label();
            this.TB_Slot1_Current = new System.Windows.Forms.TextBox();
            this.LB_Slot1_Current = new System.Windows.Forms.Label();
            this.GB_Slot0 = new System.Windows.Forms.GroupBox();
            this.LB_Slot0_TotalRunTime = new System.Windows.Forms.Label();
            this.LB_Slot0_RunTime = new System.Windows.Forms.Label();
            this.TB_Slot0_TotalRunTime = new System.Windows.Forms.TextBox();
            this.TB_Slot0_RunTime = new System.Windows.Forms.TextBox();
            this.TB_Slot0_Temperature = new System.Windows.Forms.TextBox();
            this.LB_Slot0_Temperature = new System.Windows.Forms.Label();
            this.TB_Slot0_Current = new System.Windows.Forms.TextBox();
            this.LB_Slot0_Current = new System.Windows.Forms.Label();
            this.LB_ModuleTime = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SLB_Response = new System.Windows.Forms.ToolStripStatusLabel();
            this.SLB_Response_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.GB_TCP.SuspendLayout();
            this.Pannel_SelectChart.SuspendLayout();
            this.Pannel_Slot.SuspendLayout();
            this.Pannel_Connect.SuspendLayout();
            this.GB_ModuleInfo.SuspendLayout();
            this.GB2_Slot3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot3_Valid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot3_Exit)).BeginInit();
            this.GB2_Slot2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot2_Valid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot2_Exit)).BeginInit();
            this.GB2_Slot1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot1_Valid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot1_Exit)).BeginInit();
            this.GB2_Slot0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot0_Valid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot0_Exit)).BeginInit();
            this.Pannel_Parameter.SuspendLayout();
            this.GB_Slot3.SuspendLayout();
            this.GB_Slot2.SuspendLayout();
            this.GB_Slot1.SuspendLayout();
            this.GB_Slot0.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_Connection,
            this.MI_Config,
            this.MI_AddNode,
            this.MI_View,
            this.MI_Language});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1127, 24);
            this.menuStrip1.TabIndex = 20;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MI_Connection
            // 
            this.MI_Connection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_RTU,
            this.MI_Disconnect});
            this.MI_Connection.Name = "MI_Connection";
            this.MI_Connection.Size = new System.Drawing.Size(80, 20);
            this.MI_Connection.Text = "Connection";
            // 
            // MI_RTU
            // 
            this.MI_RTU.Name = "MI_RTU";
            this.MI_RTU.Size = new System.Drawing.Size(180, 22);
            this.MI_RTU.Text = "RTU Connection";
            this.MI_RTU.Click += new System.EventHandler(this.MI_RTU_Click);
            // 
            // MI_Disconnect
            // 
            this.MI_Disconnect.Name = "MI_Disconnect";
            this.MI_Disconnect.Size = new System.Drawing.Size(180, 22);
            this.MI_Disconnect.Text = "Disconnect";
            this.MI_Disconnect.Click += new System.EventHandler(this.MI_Disconnect_Click);
            // 
            // MI_Config
            // 
            this.MI_Config.Name = "MI_Config";
            this.MI_Config.Size = new System.Drawing.Size(180, 22);
            this.MI_Config.Text = "Config";
            this.MI_Config.Click += new System.EventHandler(this.MI_Config_Click);
            // 
            // MI_AddNode
            // 
            this.MI_AddNode.Name = "MI_AddNode";
            this.MI_AddNode.Size = new System.Drawing.Size(180, 22);
            this.MI_AddNode.Text = "Add Node";
            this.MI_AddNode.Click += new System.EventHandler(this.MI_AddNode_Click);
            // 
            // MI_View
            // 
            this.MI_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_OneSlot,
            this.MI_FourSlot});
            this.MI_View.Name = "MI_View";
            this.MI_View.Size = new System.Drawing.Size(44, 20);
            this.MI_View.Text = "View";
            // 
            // MI_OneSlot
            // 
            this.MI_OneSlot.Name = "MI_OneSlot";
            this.MI_OneSlot.Size = new System.Drawing.Size(180, 22);
            this.MI_OneSlot.Text = "One Slot";
            this.MI_OneSlot.Click += new System.EventHandler(this.MI_OneSlot_Click);
            // 
            // MI_FourSlot
            // 
            this.MI_FourSlot.Name = "MI_FourSlot";
            this.MI_FourSlot.Size = new System.Drawing.Size(180, 22);
            this.MI_FourSlot.Text = "Four Slots";
            this.MI_FourSlot.Click += new System.EventHandler(this.MI_FourSlot_Click);
            // 
            // MI_Language
            // 
            this.MI_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MI_English,
            this.MI_Chinese});
            this.MI_Language.Name = "MI_Language";
            this.MI_Language.Size = new System.Drawing.Size(71, 20);
            this.MI_Language.Text = "Language";
            // 
            // MI_English
            // 
            this.MI_English.Name = "MI_English";
            this.MI_English.Size = new System.Drawing.Size(180, 22);
            this.MI_English.Text = "English";
            this.MI_English.Click += new System.EventHandler(this.MI_English_Click);
            // 
            // MI_Chinese
            // 
            this.MI_Chinese.Name = "MI_Chinese";
            this.MI_Chinese.Size = new System.Drawing.Size(180, 22);
            this.MI_Chinese.Text = "Chinese";
            this.MI_Chinese.Click += new System.EventHandler(this.MI_Chinese_Click);
            // 
            // GB_TCP
            // 
            this.GB_TCP.Controls.Add(this.LB_IP);
            this.GB_TCP.Controls.Add(this.TB_IP);
            this.GB_TCP.Controls.Add(this.LB_Port);
            this.GB_TCP.Controls.Add(this.TB_Port);
            this.GB_TCP.Controls.Add(this.LB_TCPNode);
            this.GB_TCP.Controls.Add(this.TB_TCPNode);
            this.GB_TCP.Controls.Add(this.BTN_TCPConnect);
            this.GB_TCP.Location = new System.Drawing.Point(3, 3);
            this.GB_TCP.Name = "GB_TCP";
            this.GB_TCP.Size = new System.Drawing.Size(170, 90);
            this.GB_TCP.TabIndex = 1;
            this.GB_TCP.TabStop = false;
            this.GB_TCP.Text = "Modbus TCP";
            // 
            // LB_IP
            // 
            this.LB_IP.AutoSize = true;
            this.LB_IP.Location = new System.Drawing.Point(6, 18);
            this.LB_IP.Name = "LB_IP";
            this.LB_IP.Size = new System.Drawing.Size(20, 12);
            this.LB_IP.TabIndex = 0;
            this.LB_IP.Text = "IP:";
            // 
            // TB_IP
            // 
            this.TB_IP.Location = new System.Drawing.Point(44, 15);
            this.TB_IP.Name = "TB_IP";
            this.TB_IP.Size = new System.Drawing.Size(120, 20);
            this.TB_IP.TabIndex = 1;
            // 
            // LB_Port
            // 
            this.LB_Port.AutoSize = true;
            this.LB_Port.Location = new System.Drawing.Point(6, 42);
            this.LB_Port.Name = "LB_Port";
            this.LB_Port.Size = new System.Drawing.Size(32, 12);
            this.LB_Port.TabIndex = 2;
            this.LB_Port.Text = "Port:";
            // 
            // TB_Port
            // 
            this.TB_Port.Location = new System.Drawing.Point(44, 39);
            this.TB_Port.Name = "TB_Port";
            this.TB_Port.Size = new System.Drawing.Size(46, 20);
            this.TB_Port.TabIndex = 3;
            this.TB_Port.Text = "502";
            // 
            // LB_TCPNode
            // 
            this.LB_TCPNode.AutoSize = true;
            this.LB_TCPNode.Location = new System.Drawing.Point(94, 42);
            this.LB_TCPNode.Name = "LB_TCPNode";
            this.LB_TCPNode.Size = new System.Drawing.Size(34, 12);
            this.LB_TCPNode.TabIndex = 4;
            this.LB_TCPNode.Text = "Node:";
            // 
            // TB_TCPNode
            // 
            this.TB_TCPNode.Location = new System.Drawing.Point(132, 39);
            this.TB_TCPNode.Name = "TB_TCPNode";
            this.TB_TCPNode.Size = new System.Drawing.Size(32, 20);
            this.TB_TCPNode.TabIndex = 5;
            this.TB_TCPNode.Text = "1";
            // 
            // BTN_TCPConnect
            // 
            this.BTN_TCPConnect.Location = new System.Drawing.Point(44, 63);
            this.BTN_TCPConnect.Name = "BTN_TCPConnect";
            this.BTN_TCPConnect.Size = new System.Drawing.Size(120, 23);
            this.BTN_TCPConnect.TabIndex = 6;
            this.BTN_TCPConnect.Text = "Connect";
            this.BTN_TCPConnect.UseVisualStyleBackColor = true;
            this.BTN_TCPConnect.Click += new System.EventHandler(this.BTN_TCPConnect_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Pannel_SelectChart
            // 
            this.Pannel_SelectChart.BackColor = System.Drawing.Color.DimGray;
            this.Pannel_SelectChart.Controls.Add(this.BTN_SelectCurr);
            this.Pannel_SelectChart.Controls.Add(this.BTN_SelectTemp);
            this.Pannel_SelectChart.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.Pannel_SelectChart.Location = new System.Drawing.Point(5, 453);
            this.Pannel_SelectChart.Margin = new System.Windows.Forms.Padding(0);
            this.Pannel_SelectChart.Name = "Pannel_SelectChart";
            this.Pannel_SelectChart.Size = new System.Drawing.Size(83, 276);
            this.Pannel_SelectChart.TabIndex = 15;
            // 
            // BTN_SelectCurr
            // 
            this.BTN_SelectCurr.BackColor = System.Drawing.Color.Silver;
            this.BTN_SelectCurr.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTN_SelectCurr.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BTN_SelectCurr.Location = new System.Drawing.Point(0, 253);
            this.BTN_SelectCurr.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_SelectCurr.Name = "BTN_SelectCurr";
            this.BTN_SelectCurr.Size = new System.Drawing.Size(83, 23);
            this.BTN_SelectCurr.TabIndex = 0;
            this.BTN_SelectCurr.TabStop = false;
            this.BTN_SelectCurr.Text = "Current";
            this.BTN_SelectCurr.UseVisualStyleBackColor = false;
            this.BTN_SelectCurr.Click += new System.EventHandler(this.BTN_SelectCurr_Click);
            // 
            // BTN_SelectTemp
            // 
            this.BTN_SelectTemp.BackColor = System.Drawing.Color.Silver;
            this.BTN_SelectTemp.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTN_SelectTemp.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BTN_SelectTemp.Location = new System.Drawing.Point(0, 230);
            this.BTN_SelectTemp.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_SelectTemp.Name = "BTN_SelectTemp";
            this.BTN_SelectTemp.Size = new System.Drawing.Size(83, 23);
            this.BTN_SelectTemp.TabIndex = 1;
            this.BTN_SelectTemp.TabStop = false;
            this.BTN_SelectTemp.Text = "Temperature";
            this.BTN_SelectTemp.UseVisualStyleBackColor = false;
            this.BTN_SelectTemp.Click += new System.EventHandler(this.BTN_SelectTemp_Click);
            // 
            // Pannel_Slot
            // 
            this.Pannel_Slot.BackColor = System.Drawing.Color.DimGray;
            this.Pannel_Slot.Controls.Add(this.BTN_Slot0);
            this.Pannel_Slot.Controls.Add(this.BTN_Slot1);
            this.Pannel_Slot.Controls.Add(this.BTN_Slot2);
            this.Pannel_Slot.Controls.Add(this.BTN_Slot3);
            this.Pannel_Slot.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.Pannel_Slot.Location = new System.Drawing.Point(5, 129);
            this.Pannel_Slot.Margin = new System.Windows.Forms.Padding(0);
            this.Pannel_Slot.Name = "Pannel_Slot";
            this.Pannel_Slot.Size = new System.Drawing.Size(83, 269);
            this.Pannel_Slot.TabIndex = 13;
            // 
            // BTN_Slot0
            // 
            this.BTN_Slot0.BackColor = System.Drawing.Color.Silver;
            this.BTN_Slot0.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTN_Slot0.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BTN_Slot0.Location = new System.Drawing.Point(0, 0);
            this.BTN_Slot0.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_Slot0.Name = "BTN_Slot0";
            this.BTN_Slot0.Size = new System.Drawing.Size(83, 23);
            this.BTN_Slot0.TabIndex = 0;
            this.BTN_Slot0.TabStop = false;
            this.BTN_Slot0.Text = "Slot 1";
            this.BTN_Slot0.UseVisualStyleBackColor = false;
            this.BTN_Slot0.Click += new System.EventHandler(this.BTN_Slot0_Click);
            // 
            // BTN_Slot1
            // 
            this.BTN_Slot1.BackColor = System.Drawing.Color.Silver;
            this.BTN_Slot1.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTN_Slot1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BTN_Slot1.Location = new System.Drawing.Point(0, 23);
            this.BTN_Slot1.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_Slot1.Name = "BTN_Slot1";
            this.BTN_Slot1.Size = new System.Drawing.Size(83, 23);
            this.BTN_Slot1.TabIndex = 1;
            this.BTN_Slot1.TabStop = false;
            this.BTN_Slot1.Text = "Slot 2";
            this.BTN_Slot1.UseVisualStyleBackColor = false;
            this.BTN_Slot1.Click += new System.EventHandler(this.BTN_Slot1_Click);
            // 
            // BTN_Slot2
            // 
            this.BTN_Slot2.BackColor = System.Drawing.Color.Silver;
            this.BTN_Slot2.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTN_Slot2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BTN_Slot2.Location = new System.Drawing.Point(0, 46);
            this.BTN_Slot2.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_Slot2.Name = "BTN_Slot2";
            this.BTN_Slot2.Size = new System.Drawing.Size(83, 23);
            this.BTN_Slot2.TabIndex = 2;
            this.BTN_Slot2.TabStop = false;
            this.BTN_Slot2.Text = "Slot 3";
            this.BTN_Slot2.UseVisualStyleBackColor = false;
            this.BTN_Slot2.Click += new System.EventHandler(this.BTN_Slot2_Click);
            // 
            // BTN_Slot3
            // 
            this.BTN_Slot3.BackColor = System.Drawing.Color.Silver;
            this.BTN_Slot3.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.BTN_Slot3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.BTN_Slot3.Location = new System.Drawing.Point(0, 69);
            this.BTN_Slot3.Margin = new System.Windows.Forms.Padding(0);
            this.BTN_Slot3.Name = "BTN_Slot3";
            this.BTN_Slot3.Size = new System.Drawing.Size(83, 23);
            this.BTN_Slot3.TabIndex = 3;
            this.BTN_Slot3.TabStop = false;
            this.BTN_Slot3.Text = "Slot 4";
            this.BTN_Slot3.UseVisualStyleBackColor = false;
            this.BTN_Slot3.Click += new System.EventHandler(this.BTN_Slot3_Click);
            // 
            // Pannel_Chart
            // 
            this.Pannel_Chart.BackColor = System.Drawing.Color.Gray;
            this.Pannel_Chart.Location = new System.Drawing.Point(92, 129);
            this.Pannel_Chart.Name = "Pannel_Chart";
            this.Pannel_Chart.Size = new System.Drawing.Size(800, 600);
            this.Pannel_Chart.TabIndex = 12;
            // 
            // Pannel_Connect
            // 
            this.Pannel_Connect.BackColor = System.Drawing.Color.AntiqueWhite;
            this.Pannel_Connect.Controls.Add(this.GB_TCP);
            this.Pannel_Connect.Controls.Add(this.GB_ModuleInfo);
            this.Pannel_Connect.Location = new System.Drawing.Point(5, 27);
            this.Pannel_Connect.Name = "Pannel_Connect";
            this.Pannel_Connect.Size = new System.Drawing.Size(1119, 96);
            this.Pannel_Connect.TabIndex = 16;
            // 
            // GB_ModuleInfo
            // 
            this.GB_ModuleInfo.Controls.Add(this.GB2_Slot3);
            this.GB_ModuleInfo.Controls.Add(this.GB2_Slot2);
            this.GB_ModuleInfo.Controls.Add(this.TB_NodeID);
            this.GB_ModuleInfo.Controls.Add(this.LB_NodeID);
            this.GB_ModuleInfo.Controls.Add(this.GB2_Slot1);
            this.GB_ModuleInfo.Controls.Add(this.GB2_Slot0);
            this.GB_ModuleInfo.Controls.Add(this.LB_FWver);
            this.GB_ModuleInfo.Controls.Add(this.TB_FWver);
            this.GB_ModuleInfo.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.GB_ModuleInfo.Location = new System.Drawing.Point(176, 3);
            this.GB_ModuleInfo.Name = "GB_ModuleInfo";
            this.GB_ModuleInfo.Size = new System.Drawing.Size(650, 90);
            this.GB_ModuleInfo.TabIndex = 4;
            this.GB_ModuleInfo.TabStop = false;
            this.GB_ModuleInfo.Text = "ModuleInfo";
            // 
            // GB2_Slot3
            // 
            this.GB2_Slot3.Controls.Add(this.PB_Slot3_Valid);
            this.GB2_Slot3.Controls.Add(this.PB_Slot3_Exit);
            this.GB2_Slot3.Controls.Add(this.label7);
            this.GB2_Slot3.Controls.Add(this.label8);
            this.GB2_Slot3.Location = new System.Drawing.Point(527, 15);
            this.GB2_Slot3.Name = "GB2_Slot3";
            this.GB2_Slot3.Size = new System.Drawing.Size(97, 69);
            this.GB2_Slot3.TabIndex = 7;
            this.GB2_Slot3.TabStop = false;
            this.GB2_Slot3.Text = "Slot 4";
            // 
            // PB_Slot3_Valid
            // 
            this.PB_Slot3_Valid.Location = new System.Drawing.Point(65, 40);
            this.PB_Slot3_Valid.Name = "PB_Slot3_Valid";
            this.PB_Slot3_Valid.Size = new System.Drawing.Size(25, 25);
            this.PB_Slot3_Valid.TabIndex = 5;
            this.PB_Slot3_Valid.TabStop = false;
            // 
            // PB_Slot3_Exit
            // 
            this.PB_Slot3_Exit.Location = new System.Drawing.Point(65, 14);
            this.PB_Slot3_Exit.Name = "PB_Slot3_Exit";
            this.PB_Slot3_Exit.Size = new System.Drawing.Size(25, 25);
            this.PB_Slot3_Exit.TabIndex = 4;
            this.PB_Slot3_Exit.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Valid";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Detected";
            // 
            // GB2_Slot2
            // 
            this.GB2_Slot2.Controls.Add(this.PB_Slot2_Valid);
            this.GB2_Slot2.Controls.Add(this.PB_Slot2_Exit);
            this.GB2_Slot2.Controls.Add(this.label5);
            this.GB2_Slot2.Controls.Add(this.label6);
            this.GB2_Slot2.Location = new System.Drawing.Point(424, 15);
            this.GB2_Slot2.Name = "GB2_Slot2";
            this.GB2_Slot2.Size = new System.Drawing.Size(97, 69);
            this.GB2_Slot2.TabIndex = 6;
            this.GB2_Slot2.TabStop = false;
            this.GB2_Slot2.Text = "Slot 3";
            // 
            // PB_Slot2_Valid
            // 
            this.PB_Slot2_Valid.Location = new System.Drawing.Point(65, 40);
            this.PB_Slot2_Valid.Name = "PB_Slot2_Valid";
            this.PB_Slot2_Valid.Size = new System.Drawing.Size(25, 25);
            this.PB_Slot2_Valid.TabIndex = 5;
            this.PB_Slot2_Valid.TabStop = false;
            // 
            // PB_Slot2_Exit
            // 
            this.PB_Slot2_Exit.Location = new System.Drawing.Point(65, 14);
            this.PB_Slot2_Exit.Name = "PB_Slot2_Exit";
            this.PB_Slot2_Exit.Size = new System.Drawing.Size(25, 25);
            this.PB_Slot2_Exit.TabIndex = 4;
            this.PB_Slot2_Exit.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Valid";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Detected";
            // 
            // TB_NodeID
            // 
            this.TB_NodeID.BackColor = System.Drawing.Color.White;
            this.TB_NodeID.Enabled = false;
            this.TB_NodeID.Location = new System.Drawing.Point(15, 47);
            this.TB_NodeID.Name = "TB_NodeID";
            this.TB_NodeID.ReadOnly = true;
            this.TB_NodeID.Size = new System.Drawing.Size(62, 23);
            this.TB_NodeID.TabIndex = 1;
            this.TB_NodeID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_NodeID
            // 
            this.LB_NodeID.AutoSize = true;
            this.LB_NodeID.Location = new System.Drawing.Point(12, 24);
            this.LB_NodeID.Name = "LB_NodeID";
            this.LB_NodeID.Size = new System.Drawing.Size(41, 13);
            this.LB_NodeID.TabIndex = 0;
            this.LB_NodeID.Text = "Node:";
            // 
            // GB2_Slot1
            // 
            this.GB2_Slot1.Controls.Add(this.PB_Slot1_Valid);
            this.GB2_Slot1.Controls.Add(this.PB_Slot1_Exit);
            this.GB2_Slot1.Controls.Add(this.label3);
            this.GB2_Slot1.Controls.Add(this.label4);
            this.GB2_Slot1.Location = new System.Drawing.Point(321, 15);
            this.GB2_Slot1.Name = "GB2_Slot1";
            this.GB2_Slot1.Size = new System.Drawing.Size(97, 69);
            this.GB2_Slot1.TabIndex = 5;
            this.GB2_Slot1.TabStop = false;
            this.GB2_Slot1.Text = "Slot 2";
            // 
            // PB_Slot1_Valid
            // 
            this.PB_Slot1_Valid.Location = new System.Drawing.Point(65, 40);
            this.PB_Slot1_Valid.Name = "PB_Slot1_Valid";
            this.PB_Slot1_Valid.Size = new System.Drawing.Size(25, 25);
            this.PB_Slot1_Valid.TabIndex = 5;
            this.PB_Slot1_Valid.TabStop = false;
            // 
            // PB_Slot1_Exit
            // 
            this.PB_Slot1_Exit.Location = new System.Drawing.Point(65, 14);
            this.PB_Slot1_Exit.Name = "PB_Slot1_Exit";
            this.PB_Slot1_Exit.Size = new System.Drawing.Size(25, 25);
            this.PB_Slot1_Exit.TabIndex = 4;
            this.PB_Slot1_Exit.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Valid";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Detected";
            // 
            // GB2_Slot0
            // 
            this.GB2_Slot0.Controls.Add(this.PB_Slot0_Valid);
            this.GB2_Slot0.Controls.Add(this.PB_Slot0_Exit);
            this.GB2_Slot0.Controls.Add(this.label1);
            this.GB2_Slot0.Controls.Add(this.label2);
            this.GB2_Slot0.Location = new System.Drawing.Point(218, 15);
            this.GB2_Slot0.Name = "GB2_Slot0";
            this.GB2_Slot0.Size = new System.Drawing.Size(97, 69);
            this.GB2_Slot0.TabIndex = 4;
            this.GB2_Slot0.TabStop = false;
            this.GB2_Slot0.Text = "Slot 1";
            // 
            // PB_Slot0_Valid
            // 
            this.PB_Slot0_Valid.Location = new System.Drawing.Point(65, 40);
            this.PB_Slot0_Valid.Name = "PB_Slot0_Valid";
            this.PB_Slot0_Valid.Size = new System.Drawing.Size(25, 25);
            this.PB_Slot0_Valid.TabIndex = 3;
            this.PB_Slot0_Valid.TabStop = false;
            // 
            // PB_Slot0_Exit
            // 
            this.PB_Slot0_Exit.Location = new System.Drawing.Point(65, 14);
            this.PB_Slot0_Exit.Name = "PB_Slot0_Exit";
            this.PB_Slot0_Exit.Size = new System.Drawing.Size(25, 25);
            this.PB_Slot0_Exit.TabIndex = 2;
            this.PB_Slot0_Exit.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Valid";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Detected";
            // 
            // LB_FWver
            // 
            this.LB_FWver.AutoSize = true;
            this.LB_FWver.Location = new System.Drawing.Point(93, 24);
            this.LB_FWver.Name = "LB_FWver";
            this.LB_FWver.Size = new System.Drawing.Size(104, 13);
            this.LB_FWver.TabIndex = 2;
            this.LB_FWver.Text = "Firware Version:";
            // 
            // TB_FWver
            // 
            this.TB_FWver.BackColor = System.Drawing.Color.White;
            this.TB_FWver.Enabled = false;
            this.TB_FWver.Location = new System.Drawing.Point(96, 47);
            this.TB_FWver.Name = "TB_FWver";
            this.TB_FWver.ReadOnly = true;
            this.TB_FWver.Size = new System.Drawing.Size(94, 23);
            this.TB_FWver.TabIndex = 3;
            this.TB_FWver.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Pannel_Parameter
            // 
            this.Pannel_Parameter.BackColor = System.Drawing.Color.Silver;
            this.Pannel_Parameter.Controls.Add(this.GB_Slot3);
            this.Pannel_Parameter.Controls.Add(this.GB_Slot2);
            this.Pannel_Parameter.Controls.Add(this.GB_Slot1);
            this.Pannel_Parameter.Controls.Add(this.GB_Slot0);
            this.Pannel_Parameter.Controls.Add(this.LB_ModuleTime);
            this.Pannel_Parameter.Location = new System.Drawing.Point(898, 129);
            this.Pannel_Parameter.Name = "Pannel_Parameter";
            this.Pannel_Parameter.Size = new System.Drawing.Size(226, 600);
            this.Pannel_Parameter.TabIndex = 17;
            // 
            // GB_Slot3
            // 
            this.GB_Slot3.Controls.Add(this.LB_Slot3_TotalRunTime);
            this.GB_Slot3.Controls.Add(this.LB_Slot3_RunTime);
            this.GB_Slot3.Controls.Add(this.TB_Slot3_TotalRunTime);
            this.GB_Slot3.Controls.Add(this.TB_Slot3_RunTime);
            this.GB_Slot3.Controls.Add(this.TB_Slot3_Temperature);
            this.GB_Slot3.Controls.Add(this.LB_Slot3_Temperature);
            this.GB_Slot3.Controls.Add(this.LB_Slot3_Current);
            this.GB_Slot3.Controls.Add(this.TB_Slot3_Current);
            this.GB_Slot3.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold);
            this.GB_Slot3.ForeColor = System.Drawing.Color.Black;
            this.GB_Slot3.Location = new System.Drawing.Point(3, 432);
            this.GB_Slot3.Name = "GB_Slot3";
            this.GB_Slot3.Size = new System.Drawing.Size(219, 129);
            this.GB_Slot3.TabIndex = 21;
            this.GB_Slot3.TabStop = false;
            this.GB_Slot3.Text = "Slot 4";
            // 
            // LB_Slot3_TotalRunTime
            // 
            this.LB_Slot3_TotalRunTime.AutoSize = true;
            this.LB_Slot3_TotalRunTime.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot3_TotalRunTime.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot3_TotalRunTime.Location = new System.Drawing.Point(115, 74);
            this.LB_Slot3_TotalRunTime.Name = "LB_Slot3_TotalRunTime";
            this.LB_Slot3_TotalRunTime.Size = new System.Drawing.Size(99, 17);
            this.LB_Slot3_TotalRunTime.TabIndex = 24;
            this.LB_Slot3_TotalRunTime.Text = "Total Runtime:";
            // 
            // LB_Slot3_RunTime
            // 
            this.LB_Slot3_RunTime.AutoSize = true;
            this.LB_Slot3_RunTime.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot3_RunTime.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot3_RunTime.Location = new System.Drawing.Point(115, 20);
            this.LB_Slot3_RunTime.Name = "LB_Slot3_RunTime";
            this.LB_Slot3_RunTime.Size = new System.Drawing.Size(64, 17);
            this.LB_Slot3_RunTime.TabIndex = 23;
            this.LB_Slot3_RunTime.Text = "Runtime:";
            // 
            // TB_Slot3_TotalRunTime
            // 
            this.TB_Slot3_TotalRunTime.BackColor = System.Drawing.Color.White;
            this.TB_Slot3_TotalRunTime.Enabled = false;
            this.TB_Slot3_TotalRunTime.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot3_TotalRunTime.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot3_TotalRunTime.Location = new System.Drawing.Point(118, 96);
            this.TB_Slot3_TotalRunTime.Name = "TB_Slot3_TotalRunTime";
            this.TB_Slot3_TotalRunTime.ReadOnly = true;
            this.TB_Slot3_TotalRunTime.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot3_TotalRunTime.TabIndex = 22;
            this.TB_Slot3_TotalRunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TB_Slot3_RunTime
            // 
            this.TB_Slot3_RunTime.BackColor = System.Drawing.Color.White;
            this.TB_Slot3_RunTime.Enabled = false;
            this.TB_Slot3_RunTime.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot3_RunTime.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot3_RunTime.Location = new System.Drawing.Point(118, 40);
            this.TB_Slot3_RunTime.Name = "TB_Slot3_RunTime";
            this.TB_Slot3_RunTime.ReadOnly = true;
            this.TB_Slot3_RunTime.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot3_RunTime.TabIndex = 21;
            this.TB_Slot3_RunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TB_Slot3_Temperature
            // 
            this.TB_Slot3_Temperature.BackColor = System.Drawing.Color.White;
            this.TB_Slot3_Temperature.Enabled = false;
            this.TB_Slot3_Temperature.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot3_Temperature.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot3_Temperature.Location = new System.Drawing.Point(8, 96);
            this.TB_Slot3_Temperature.Name = "TB_Slot3_Temperature";
            this.TB_Slot3_Temperature.ReadOnly = true;
            this.TB_Slot3_Temperature.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot3_Temperature.TabIndex = 20;
            this.TB_Slot3_Temperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_Slot3_Temperature
            // 
            this.LB_Slot3_Temperature.AutoSize = true;
            this.LB_Slot3_Temperature.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot3_Temperature.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot3_Temperature.Location = new System.Drawing.Point(8, 74);
            this.LB_Slot3_Temperature.Name = "LB_Slot3_Temperature";
            this.LB_Slot3_Temperature.Size = new System.Drawing.Size(90, 17);
            this.LB_Slot3_Temperature.TabIndex = 19;
            this.LB_Slot3_Temperature.Text = "Temperature:";
            // 
            // LB_Slot3_Current
            // 
            this.LB_Slot3_Current.AutoSize = true;
            this.LB_Slot3_Current.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot3_Current.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot3_Current.Location = new System.Drawing.Point(8, 20);
            this.LB_Slot3_Current.Name = "LB_Slot3_Current";
            this.LB_Slot3_Current.Size = new System.Drawing.Size(58, 17);
            this.LB_Slot3_Current.TabIndex = 17;
            this.LB_Slot3_Current.Text = "Current:";
            // 
            // TB_Slot3_Current
            // 
            this.TB_Slot3_Current.BackColor = System.Drawing.Color.White;
            this.TB_Slot3_Current.Enabled = false;
            this.TB_Slot3_Current.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot3_Current.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot3_Current.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.TB_Slot3_Current.Location = new System.Drawing.Point(8, 40);
            this.TB_Slot3_Current.Name = "TB_Slot3_Current";
            this.TB_Slot3_Current.ReadOnly = true;
            this.TB_Slot3_Current.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot3_Current.TabIndex = 18;
            this.TB_Slot3_Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GB_Slot2
            // 
            this.GB_Slot2.Controls.Add(this.LB_Slot2_TotalRunTime);
            this.GB_Slot2.Controls.Add(this.LB_Slot2_RunTime);
            this.GB_Slot2.Controls.Add(this.TB_Slot2_TotalRunTime);
            this.GB_Slot2.Controls.Add(this.TB_Slot2_RunTime);
            this.GB_Slot2.Controls.Add(this.TB_Slot2_Temperature);
            this.GB_Slot2.Controls.Add(this.LB_Slot2_Temperature);
            this.GB_Slot2.Controls.Add(this.TB_Slot2_Current);
            this.GB_Slot2.Controls.Add(this.LB_Slot2_Current);
            this.GB_Slot2.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold);
            this.GB_Slot2.ForeColor = System.Drawing.Color.Black;
            this.GB_Slot2.Location = new System.Drawing.Point(3, 289);
            this.GB_Slot2.Name = "GB_Slot2";
            this.GB_Slot2.Size = new System.Drawing.Size(219, 129);
            this.GB_Slot2.TabIndex = 21;
            this.GB_Slot2.TabStop = false;
            this.GB_Slot2.Text = "Slot 3";
            // 
            // LB_Slot2_TotalRunTime
            // 
            this.LB_Slot2_TotalRunTime.AutoSize = true;
            this.LB_Slot2_TotalRunTime.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot2_TotalRunTime.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot2_TotalRunTime.Location = new System.Drawing.Point(115, 74);
            this.LB_Slot2_TotalRunTime.Name = "LB_Slot2_TotalRunTime";
            this.LB_Slot2_TotalRunTime.Size = new System.Drawing.Size(99, 17);
            this.LB_Slot2_TotalRunTime.TabIndex = 22;
            this.LB_Slot2_TotalRunTime.Text = "Total Runtime:";
            // 
            // LB_Slot2_RunTime
            // 
            this.LB_Slot2_RunTime.AutoSize = true;
            this.LB_Slot2_RunTime.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot2_RunTime.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot2_RunTime.Location = new System.Drawing.Point(115, 20);
            this.LB_Slot2_RunTime.Name = "LB_Slot2_RunTime";
            this.LB_Slot2_RunTime.Size = new System.Drawing.Size(64, 17);
            this.LB_Slot2_RunTime.TabIndex = 21;
            this.LB_Slot2_RunTime.Text = "Runtime:";
            // 
            // TB_Slot2_TotalRunTime
            // 
            this.TB_Slot2_TotalRunTime.BackColor = System.Drawing.Color.White;
            this.TB_Slot2_TotalRunTime.Enabled = false;
            this.TB_Slot2_TotalRunTime.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot2_TotalRunTime.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot2_TotalRunTime.Location = new System.Drawing.Point(118, 96);
            this.TB_Slot2_TotalRunTime.Name = "TB_Slot2_TotalRunTime";
            this.TB_Slot2_TotalRunTime.ReadOnly = true;
            this.TB_Slot2_TotalRunTime.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot2_TotalRunTime.TabIndex = 20;
            this.TB_Slot2_TotalRunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TB_Slot2_RunTime
            // 
            this.TB_Slot2_RunTime.BackColor = System.Drawing.Color.White;
            this.TB_Slot2_RunTime.Enabled = false;
            this.TB_Slot2_RunTime.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot2_RunTime.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot2_RunTime.Location = new System.Drawing.Point(118, 40);
            this.TB_Slot2_RunTime.Name = "TB_Slot2_RunTime";
            this.TB_Slot2_RunTime.ReadOnly = true;
            this.TB_Slot2_RunTime.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot2_RunTime.TabIndex = 19;
            this.TB_Slot2_RunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TB_Slot2_Temperature
            // 
            this.TB_Slot2_Temperature.BackColor = System.Drawing.Color.White;
            this.TB_Slot2_Temperature.Enabled = false;
            this.TB_Slot2_Temperature.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot2_Temperature.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot2_Temperature.Location = new System.Drawing.Point(8, 96);
            this.TB_Slot2_Temperature.Name = "TB_Slot2_Temperature";
            this.TB_Slot2_Temperature.ReadOnly = true;
            this.TB_Slot2_Temperature.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot2_Temperature.TabIndex = 18;
            this.TB_Slot2_Temperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_Slot2_Temperature
            // 
            this.LB_Slot2_Temperature.AutoSize = true;
            this.LB_Slot2_Temperature.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot2_Temperature.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot2_Temperature.Location = new System.Drawing.Point(8, 74);
            this.LB_Slot2_Temperature.Name = "LB_Slot2_Temperature";
            this.LB_Slot2_Temperature.Size = new System.Drawing.Size(90, 17);
            this.LB_Slot2_Temperature.TabIndex = 17;
            this.LB_Slot2_Temperature.Text = "Temperature:";
            // 
            // TB_Slot2_Current
            // 
            this.TB_Slot2_Current.BackColor = System.Drawing.Color.White;
            this.TB_Slot2_Current.Enabled = false;
            this.TB_Slot2_Current.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot2_Current.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot2_Current.Location = new System.Drawing.Point(8, 40);
            this.TB_Slot2_Current.Name = "TB_Slot2_Current";
            this.TB_Slot2_Current.ReadOnly = true;
            this.TB_Slot2_Current.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot2_Current.TabIndex = 16;
            this.TB_Slot2_Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_Slot2_Current
            // 
            this.LB_Slot2_Current.AutoSize = true;
            this.LB_Slot2_Current.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot2_Current.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot2_Current.Location = new System.Drawing.Point(8, 20);
            this.LB_Slot2_Current.Name = "LB_Slot2_Current";
            this.LB_Slot2_Current.Size = new System.Drawing.Size(58, 17);
            this.LB_Slot2_Current.TabIndex = 15;
            this.LB_Slot2_Current.Text = "Current:";
            // 
            // GB_Slot1
            // 
            this.GB_Slot1.Controls.Add(this.LB_Slot1_TotalRunTime);
            this.GB_Slot1.Controls.Add(this.LB_Slot1_RunTime);
            this.GB_Slot1.Controls.Add(this.TB_Slot1_TotalRunTime);
            this.GB_Slot1.Controls.Add(this.TB_Slot1_RunTime);
            this.GB_Slot1.Controls.Add(this.TB_Slot1_Temperature);
            this.GB_Slot1.Controls.Add(this.LB_Slot1_Temperature);
            this.GB_Slot1.Controls.Add(this.TB_Slot1_Current);
            this.GB_Slot1.Controls.Add(this.LB_Slot1_Current);
            this.GB_Slot1.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold);
            this.GB_Slot1.ForeColor = System.Drawing.Color.Black;
            this.GB_Slot1.Location = new System.Drawing.Point(3, 146);
            this.GB_Slot1.Name = "GB_Slot1";
            this.GB_Slot1.Size = new System.Drawing.Size(219, 129);
            this.GB_Slot1.TabIndex = 21;
            this.GB_Slot1.TabStop = false;
            this.GB_Slot1.Text = "Slot 2";
            // 
            // LB_Slot1_TotalRunTime
            // 
            this.LB_Slot1_TotalRunTime.AutoSize = true;
            this.LB_Slot1_TotalRunTime.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot1_TotalRunTime.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot1_TotalRunTime.Location = new System.Drawing.Point(115, 74);
            this.LB_Slot1_TotalRunTime.Name = "LB_Slot1_TotalRunTime";
            this.LB_Slot1_TotalRunTime.Size = new System.Drawing.Size(99, 17);
            this.LB_Slot1_TotalRunTime.TabIndex = 20;
            this.LB_Slot1_TotalRunTime.Text = "Total Runtime:";
            // 
            // LB_Slot1_RunTime
            // 
            this.LB_Slot1_RunTime.AutoSize = true;
            this.LB_Slot1_RunTime.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot1_RunTime.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot1_RunTime.Location = new System.Drawing.Point(115, 20);
            this.LB_Slot1_RunTime.Name = "LB_Slot1_RunTime";
            this.LB_Slot1_RunTime.Size = new System.Drawing.Size(64, 17);
            this.LB_Slot1_RunTime.TabIndex = 19;
            this.LB_Slot1_RunTime.Text = "Runtime:";
            // 
            // TB_Slot1_TotalRunTime
            // 
            this.TB_Slot1_TotalRunTime.BackColor = System.Drawing.Color.White;
            this.TB_Slot1_TotalRunTime.Enabled = false;
            this.TB_Slot1_TotalRunTime.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot1_TotalRunTime.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot1_TotalRunTime.Location = new System.Drawing.Point(118, 96);
            this.TB_Slot1_TotalRunTime.Name = "TB_Slot1_TotalRunTime";
            this.TB_Slot1_TotalRunTime.ReadOnly = true;
            this.TB_Slot1_TotalRunTime.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot1_TotalRunTime.TabIndex = 18;
            this.TB_Slot1_TotalRunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TB_Slot1_RunTime
            // 
            this.TB_Slot1_RunTime.BackColor = System.Drawing.Color.White;
            this.TB_Slot1_RunTime.Enabled = false;
            this.TB_Slot1_RunTime.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot1_RunTime.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot1_RunTime.Location = new System.Drawing.Point(118, 40);
            this.TB_Slot1_RunTime.Name = "TB_Slot1_RunTime";
            this.TB_Slot1_RunTime.ReadOnly = true;
            this.TB_Slot1_RunTime.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot1_RunTime.TabIndex = 17;
            this.TB_Slot1_RunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TB_Slot1_Temperature
            // 
            this.TB_Slot1_Temperature.BackColor = System.Drawing.Color.White;
            this.TB_Slot1_Temperature.Enabled = false;
            this.TB_Slot1_Temperature.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot1_Temperature.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot1_Temperature.Location = new System.Drawing.Point(7, 96);
            this.TB_Slot1_Temperature.Name = "TB_Slot1_Temperature";
            this.TB_Slot1_Temperature.ReadOnly = true;
            this.TB_Slot1_Temperature.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot1_Temperature.TabIndex = 16;
            this.TB_Slot1_Temperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_Slot1_Temperature
            // 
            this.LB_Slot1_Temperature.AutoSize = true;
            this.LB_Slot1_Temperature.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot1_Temperature.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot1_Temperature.Location = new System.Drawing.Point(7, 74);
            this.LB_Slot1_Temperature.Name = "LB_Slot1_Temperature";
            this.LB_Slot1_Temperature.Size = new System.Drawing.Size(90, 17);
            this.LB_Slot1_Temperature.TabIndex = 15;
            this.LB_Slot1_Temperature.Text = "Temperature:";
            // 
            // TB_Slot1_Current
            // 
            this.TB_Slot1_Current.BackColor = System.Drawing.Color.White;
            this.TB_Slot1_Current.Enabled = false;
            this.TB_Slot1_Current.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot1_Current.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot1_Current.Location = new System.Drawing.Point(7, 40);
            this.TB_Slot1_Current.Name = "TB_Slot1_Current";
            this.TB_Slot1_Current.ReadOnly = true;
            this.TB_Slot1_Current.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot1_Current.TabIndex = 14;
            this.TB_Slot1_Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_Slot1_Current
            // 
            this.LB_Slot1_Current.AutoSize = true;
            this.LB_Slot1_Current.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot1_Current.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot1_Current.Location = new System.Drawing.Point(7, 20);
            this.LB_Slot1_Current.Name = "LB_Slot1_Current";
            this.LB_Slot1_Current.Size = new System.Drawing.Size(58, 17);
            this.LB_Slot1_Current.TabIndex = 13;
            this.LB_Slot1_Current.Text = "Current:";
            // 
            // GB_Slot0
            // 
            this.GB_Slot0.Controls.Add(this.LB_Slot0_TotalRunTime);
            this.GB_Slot0.Controls.Add(this.LB_Slot0_RunTime);
            this.GB_Slot0.Controls.Add(this.TB_Slot0_TotalRunTime);
            this.GB_Slot0.Controls.Add(this.TB_Slot0_RunTime);
            this.GB_Slot0.Controls.Add(this.TB_Slot0_Temperature);
            this.GB_Slot0.Controls.Add(this.LB_Slot0_Temperature);
            this.GB_Slot0.Controls.Add(this.TB_Slot0_Current);
            this.GB_Slot0.Controls.Add(this.LB_Slot0_Current);
            this.GB_Slot0.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Bold);
            this.GB_Slot0.ForeColor = System.Drawing.Color.Black;
            this.GB_Slot0.Location = new System.Drawing.Point(3, 3);
            this.GB_Slot0.Name = "GB_Slot0";
            this.GB_Slot0.Size = new System.Drawing.Size(219, 129);
            this.GB_Slot0.TabIndex = 20;
            this.GB_Slot0.TabStop = false;
            this.GB_Slot0.Text = "Slot 1";
            // 
            // LB_Slot0_TotalRunTime
            // 
            this.LB_Slot0_TotalRunTime.AutoSize = true;
            this.LB_Slot0_TotalRunTime.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot0_TotalRunTime.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot0_TotalRunTime.Location = new System.Drawing.Point(115, 71);
            this.LB_Slot0_TotalRunTime.Name = "LB_Slot0_TotalRunTime";
            this.LB_Slot0_TotalRunTime.Size = new System.Drawing.Size(99, 17);
            this.LB_Slot0_TotalRunTime.TabIndex = 18;
            this.LB_Slot0_TotalRunTime.Text = "Total Runtime:";
            // 
            // LB_Slot0_RunTime
            // 
            this.LB_Slot0_RunTime.AutoSize = true;
            this.LB_Slot0_RunTime.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot0_RunTime.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot0_RunTime.Location = new System.Drawing.Point(115, 20);
            this.LB_Slot0_RunTime.Name = "LB_Slot0_RunTime";
            this.LB_Slot0_RunTime.Size = new System.Drawing.Size(64, 17);
            this.LB_Slot0_RunTime.TabIndex = 17;
            this.LB_Slot0_RunTime.Text = "Runtime:";
            // 
            // TB_Slot0_TotalRunTime
            // 
            this.TB_Slot0_TotalRunTime.BackColor = System.Drawing.Color.White;
            this.TB_Slot0_TotalRunTime.Enabled = false;
            this.TB_Slot0_TotalRunTime.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot0_TotalRunTime.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot0_TotalRunTime.Location = new System.Drawing.Point(118, 93);
            this.TB_Slot0_TotalRunTime.Name = "TB_Slot0_TotalRunTime";
            this.TB_Slot0_TotalRunTime.ReadOnly = true;
            this.TB_Slot0_TotalRunTime.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot0_TotalRunTime.TabIndex = 16;
            this.TB_Slot0_TotalRunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TB_Slot0_RunTime
            // 
            this.TB_Slot0_RunTime.BackColor = System.Drawing.Color.White;
            this.TB_Slot0_RunTime.Enabled = false;
            this.TB_Slot0_RunTime.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot0_RunTime.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot0_RunTime.Location = new System.Drawing.Point(118, 39);
            this.TB_Slot0_RunTime.Name = "TB_Slot0_RunTime";
            this.TB_Slot0_RunTime.ReadOnly = true;
            this.TB_Slot0_RunTime.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot0_RunTime.TabIndex = 15;
            this.TB_Slot0_RunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TB_Slot0_Temperature
            // 
            this.TB_Slot0_Temperature.BackColor = System.Drawing.Color.White;
            this.TB_Slot0_Temperature.Enabled = false;
            this.TB_Slot0_Temperature.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot0_Temperature.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot0_Temperature.Location = new System.Drawing.Point(6, 93);
            this.TB_Slot0_Temperature.Name = "TB_Slot0_Temperature";
            this.TB_Slot0_Temperature.ReadOnly = true;
            this.TB_Slot0_Temperature.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot0_Temperature.TabIndex = 14;
            this.TB_Slot0_Temperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_Slot0_Temperature
            // 
            this.LB_Slot0_Temperature.AutoSize = true;
            this.LB_Slot0_Temperature.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot0_Temperature.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot0_Temperature.Location = new System.Drawing.Point(6, 71);
            this.LB_Slot0_Temperature.Name = "LB_Slot0_Temperature";
            this.LB_Slot0_Temperature.Size = new System.Drawing.Size(90, 17);
            this.LB_Slot0_Temperature.TabIndex = 13;
            this.LB_Slot0_Temperature.Text = "Temperature:";
            // 
            // TB_Slot0_Current
            // 
            this.TB_Slot0_Current.BackColor = System.Drawing.Color.White;
            this.TB_Slot0_Current.Enabled = false;
            this.TB_Slot0_Current.Font = new System.Drawing.Font("PMingLiU", 10F, System.Drawing.FontStyle.Bold);
            this.TB_Slot0_Current.ForeColor = System.Drawing.Color.Black;
            this.TB_Slot0_Current.Location = new System.Drawing.Point(6, 39);
            this.TB_Slot0_Current.Name = "TB_Slot0_Current";
            this.TB_Slot0_Current.ReadOnly = true;
            this.TB_Slot0_Current.Size = new System.Drawing.Size(89, 23);
            this.TB_Slot0_Current.TabIndex = 12;
            this.TB_Slot0_Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LB_Slot0_Current
            // 
            this.LB_Slot0_Current.AutoSize = true;
            this.LB_Slot0_Current.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Bold);
            this.LB_Slot0_Current.ForeColor = System.Drawing.SystemColors.Highlight;
            this.LB_Slot0_Current.Location = new System.Drawing.Point(6, 20);
            this.LB_Slot0_Current.Name = "LB_Slot0_Current";
            this.LB_Slot0_Current.Size = new System.Drawing.Size(58, 17);
            this.LB_Slot0_Current.TabIndex = 11;
            this.LB_Slot0_Current.Text = "Current:";
            // 
            // LB_ModuleTime
            // 
            this.LB_ModuleTime.AutoSize = true;
            this.LB_ModuleTime.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold);
            this.LB_ModuleTime.ForeColor = System.Drawing.Color.Black;
            this.LB_ModuleTime.Location = new System.Drawing.Point(38, 575);
            this.LB_ModuleTime.Name = "LB_ModuleTime";
            this.LB_ModuleTime.Size = new System.Drawing.Size(146, 12);
            this.LB_ModuleTime.TabIndex = 19;
            this.LB_ModuleTime.Text = "YYYY/MM/DD-hh:mm:ss";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SLB_Response,
            this.SLB_Response_Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 735);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1127, 24);
            this.statusStrip1.TabIndex = 19;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SLB_Response
            // 
            this.SLB_Response.BackColor = System.Drawing.SystemColors.Control;
            this.SLB_Response.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.SLB_Response.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.SLB_Response.Name = "SLB_Response";
            this.SLB_Response.Size = new System.Drawing.Size(72, 19);
            this.SLB_Response.Text = "Response:";
            // 
            // SLB_Response_Status
            // 
            this.SLB_Response_Status.BackColor = System.Drawing.SystemColors.Control;
            this.SLB_Response_Status.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.SLB_Response_Status.ForeColor = System.Drawing.Color.Green;
            this.SLB_Response_Status.Name = "SLB_Response_Status";
            this.SLB_Response_Status.Size = new System.Drawing.Size(58, 19);
            this.SLB_Response_Status.Text = "No Error";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(1127, 759);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.Pannel_Parameter);
            this.Controls.Add(this.Pannel_Connect);
            this.Controls.Add(this.Pannel_SelectChart);
            this.Controls.Add(this.Pannel_Slot);
            this.Controls.Add(this.Pannel_Chart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "RPS_Utility";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.GB_TCP.ResumeLayout(false);
            this.GB_TCP.PerformLayout();
            this.Pannel_SelectChart.ResumeLayout(false);
            this.Pannel_Slot.ResumeLayout(false);
            this.Pannel_Connect.ResumeLayout(false);
            this.GB_ModuleInfo.ResumeLayout(false);
            this.GB_ModuleInfo.PerformLayout();
            this.GB2_Slot3.ResumeLayout(false);
            this.GB2_Slot3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot3_Valid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot3_Exit)).EndInit();
            this.GB2_Slot2.ResumeLayout(false);
            this.GB2_Slot2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot2_Valid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot2_Exit)).EndInit();
            this.GB2_Slot1.ResumeLayout(false);
            this.GB2_Slot1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot1_Valid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot1_Exit)).EndInit();
            this.GB2_Slot0.ResumeLayout(false);
            this.GB2_Slot0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot0_Valid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Slot0_Exit)).EndInit();
            this.Pannel_Parameter.ResumeLayout(false);
            this.Pannel_Parameter.PerformLayout();
            this.GB_Slot3.ResumeLayout(false);
            this.GB_Slot3.PerformLayout();
            this.GB_Slot2.ResumeLayout(false);
            this.GB_Slot2.PerformLayout();
            this.GB_Slot1.ResumeLayout(false);
            this.GB_Slot1.PerformLayout();
            this.GB_Slot0.ResumeLayout(false);
            this.GB_Slot0.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MI_Connection;
        private System.Windows.Forms.ToolStripMenuItem MI_RTU;
        private System.Windows.Forms.ToolStripMenuItem MI_Disconnect;
        private System.Windows.Forms.ToolStripMenuItem MI_Config;
        private System.Windows.Forms.ToolStripMenuItem MI_AddNode;
        private System.Windows.Forms.ToolStripMenuItem MI_View;
        private System.Windows.Forms.ToolStripMenuItem MI_OneSlot;
        private System.Windows.Forms.ToolStripMenuItem MI_FourSlot;
        private System.Windows.Forms.ToolStripMenuItem MI_Language;
        private System.Windows.Forms.ToolStripMenuItem MI_English;
        private System.Windows.Forms.ToolStripMenuItem MI_Chinese;
        private System.Windows.Forms.GroupBox GB_TCP;
        private System.Windows.Forms.Label LB_IP;
        private System.Windows.Forms.TextBox TB_IP;
        private System.Windows.Forms.Label LB_Port;
        private System.Windows.Forms.TextBox TB_Port;
        private System.Windows.Forms.Label LB_TCPNode;
        private System.Windows.Forms.TextBox TB_TCPNode;
        private System.Windows.Forms.Button BTN_TCPConnect;
        public System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.FlowLayoutPanel Pannel_SelectChart;
        private System.Windows.Forms.Button BTN_SelectCurr;
        private System.Windows.Forms.Button BTN_SelectTemp;
        private System.Windows.Forms.FlowLayoutPanel Pannel_Slot;
        private System.Windows.Forms.Button BTN_Slot0;
        private System.Windows.Forms.Button BTN_Slot1;
        private System.Windows.Forms.Button BTN_Slot2;
        private System.Windows.Forms.Button BTN_Slot3;
        private System.Windows.Forms.Panel Pannel_Chart;
        private System.Windows.Forms.Panel Pannel_Connect;
        private System.Windows.Forms.GroupBox GB_ModuleInfo;
        private System.Windows.Forms.GroupBox GB2_Slot3;
        private System.Windows.Forms.PictureBox PB_Slot3_Valid;
        private System.Windows.Forms.PictureBox PB_Slot3_Exit;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox GB2_Slot2;
        private System.Windows.Forms.PictureBox PB_Slot2_Valid;
        private System.Windows.Forms.PictureBox PB_Slot2_Exit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TB_NodeID;
        private System.Windows.Forms.Label LB_NodeID;
        private System.Windows.Forms.GroupBox GB2_Slot1;
        private System.Windows.Forms.PictureBox PB_Slot1_Valid;
        private System.Windows.Forms.PictureBox PB_Slot1_Exit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox GB2_Slot0;
        private System.Windows.Forms.PictureBox PB_Slot0_Valid;
        private System.Windows.Forms.PictureBox PB_Slot0_Exit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LB_FWver;
        private System.Windows.Forms.TextBox TB_FWver;
        private System.Windows.Forms.Panel Pannel_Parameter;
        private System.Windows.Forms.GroupBox GB_Slot3;
        private System.Windows.Forms.Label LB_Slot3_TotalRunTime;
        private System.Windows.Forms.Label LB_Slot3_RunTime;
        private System.Windows.Forms.TextBox TB_Slot3_TotalRunTime;
        private System.Windows.Forms.TextBox TB_Slot3_RunTime;
        private System.Windows.Forms.TextBox TB_Slot3_Temperature;
        private System.Windows.Forms.Label LB_Slot3_Temperature;
        private System.Windows.Forms.Label LB_Slot3_Current;
        private System.Windows.Forms.TextBox TB_Slot3_Current;
        private System.Windows.Forms.GroupBox GB_Slot2;
        private System.Windows.Forms.Label LB_Slot2_TotalRunTime;
        private System.Windows.Forms.Label LB_Slot2_RunTime;
        private System.Windows.Forms.TextBox TB_Slot2_TotalRunTime;
        private System.Windows.Forms.TextBox TB_Slot2_RunTime;
        private System.Windows.Forms.TextBox TB_Slot2_Temperature;
        private System.Windows.Forms.Label LB_Slot2_Temperature;
        private System.Windows.Forms.TextBox TB_Slot2_Current;
        private System.Windows.Forms.Label LB_Slot2_Current;
        private System.Windows.Forms.GroupBox GB_Slot1;
        private System.Windows.Forms.Label LB_Slot1_TotalRunTime;
        private System.Windows.Forms.Label LB_Slot1_RunTime;
        private System.Windows.Forms.TextBox TB_Slot1_TotalRunTime;
        private System.Windows.Forms.TextBox TB_Slot1_RunTime;
        private System.Windows.Forms.TextBox TB_Slot1_Temperature;
        private System.Windows.Forms.Label LB_Slot1_Temperature;
        private System.Windows.Forms.TextBox TB_Slot1_Current;
        private System.Windows.Forms.Label LB_Slot1_Current;
        private System.Windows.Forms.GroupBox GB_Slot0;
        private System.Windows.Forms.Label LB_Slot0_TotalRunTime;
        private System.Windows.Forms.Label LB_Slot0_RunTime;
        private System.Windows.Forms.TextBox TB_Slot0_TotalRunTime;
        private System.Windows.Forms.TextBox TB_Slot0_RunTime;
        private System.Windows.Forms.TextBox TB_Slot0_Temperature;
        private System.Windows.Forms.Label LB_Slot0_Temperature;
        private System.Windows.Forms.TextBox TB_Slot0_Current;
        private System.Windows.Forms.Label LB_Slot0_Current;
        private System.Windows.Forms.Label LB_ModuleTime;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel SLB_Response;
        private System.Windows.Forms.ToolStripStatusLabel SLB_Response_Status;

    }
}
