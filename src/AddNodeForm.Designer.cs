namespace RPS_Utility
{
    partial class AddNodeForm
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
            this.LiB_Node = new System.Windows.Forms.ListBox();
            this.TB_Input = new System.Windows.Forms.TextBox();
            this.BTN_Add = new System.Windows.Forms.Button();
            this.BTN_Del = new System.Windows.Forms.Button();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LiB_Node
            // 
            this.LiB_Node.FormattingEnabled = true;
            this.LiB_Node.ItemHeight = 12;
            this.LiB_Node.Location = new System.Drawing.Point(13, 75);
            this.LiB_Node.Name = "LiB_Node";
            this.LiB_Node.Size = new System.Drawing.Size(156, 88);
            this.LiB_Node.TabIndex = 0;
            // 
            // TB_Input
            // 
            this.TB_Input.Location = new System.Drawing.Point(13, 12);
            this.TB_Input.Name = "TB_Input";
            this.TB_Input.Size = new System.Drawing.Size(79, 22);
            this.TB_Input.TabIndex = 1;
            // 
            // BTN_Add
            // 
            this.BTN_Add.Location = new System.Drawing.Point(13, 46);
            this.BTN_Add.Name = "BTN_Add";
            this.BTN_Add.Size = new System.Drawing.Size(75, 23);
            this.BTN_Add.TabIndex = 2;
            this.BTN_Add.Text = "Add";
            this.BTN_Add.UseVisualStyleBackColor = true;
            this.BTN_Add.Click += new System.EventHandler(this.BTN_Add_Click);
            // 
            // BTN_Del
            // 
            this.BTN_Del.Location = new System.Drawing.Point(94, 46);
            this.BTN_Del.Name = "BTN_Del";
            this.BTN_Del.Size = new System.Drawing.Size(75, 23);
            this.BTN_Del.TabIndex = 3;
            this.BTN_Del.Text = "Delete";
            this.BTN_Del.UseVisualStyleBackColor = true;
            this.BTN_Del.Click += new System.EventHandler(this.BTN_Del_Click);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Location = new System.Drawing.Point(94, 169);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(75, 23);
            this.BTN_OK.TabIndex = 4;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(118, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "Max : 3";
            // 
            // AddNodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(179, 196);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_Del);
            this.Controls.Add(this.BTN_Add);
            this.Controls.Add(this.TB_Input);
            this.Controls.Add(this.LiB_Node);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "AddNodeForm";
            this.Text = "AddNode";
            this.Load += new System.EventHandler(this.AddNodeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox LiB_Node;
        private System.Windows.Forms.TextBox TB_Input;
        private System.Windows.Forms.Button BTN_Add;
        private System.Windows.Forms.Button BTN_Del;
        private System.Windows.Forms.Button BTN_OK;
        private System.Windows.Forms.Label label1;
    }
}
