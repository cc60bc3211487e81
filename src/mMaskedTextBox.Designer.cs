namespace 网络状态mPing
{
    partial class mMaskedTextBox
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

        private void InitializeComponent()
        {
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtIP1
            // 
            this.txtIP1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIP1.Location = new System.Drawing.Point(0, 3);
            this.txtIP1.MaxLength = 3;
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.Size = new System.Drawing.Size(26, 14);
            this.txtIP1.TabIndex = 0;
            this.txtIP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIP_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(8, 14);
            this.label1.Text = ".";
            // 
            // txtIP2
            // 
            this.txtIP2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIP2.Location = new System.Drawing.Point(36, 3);
            this.txtIP2.MaxLength = 3;
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.Size = new System.Drawing.Size(26, 14);
            this.txtIP2.TabIndex = 1;
            this.txtIP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIP_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(64, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(8, 14);
            this.label2.Text = ".";
            // 
            // txtIP3
            // 
            this.txtIP3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIP3.Location = new System.Drawing.Point(72, 3);
            this.txtIP3.MaxLength = 3;
            this.txtIP3.Name = "txtIP3";
            this.txtIP3.Size = new System.Drawing.Size(26, 14);
            this.txtIP3.TabIndex = 2;
            this.txtIP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIP_KeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(100, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(8, 14);
            this.label3.Text = ".";
            // 
            // txtIP4
            // 
            this.txtIP4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIP4.Location = new System.Drawing.Point(108, 3);
            this.txtIP4.MaxLength = 3;
            this.txtIP4.Name = "txtIP4";
            this.txtIP4.Size = new System.Drawing.Size(26, 14);
            this.txtIP4.TabIndex = 3;
            this.txtIP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIP_KeyPress);
            // 
            // mMaskedTextBox
            // 
            this.Controls.Add(this.txtIP1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtIP2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtIP3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtIP4);
            this.Name = "mMaskedTextBox";
            this.Size = new System.Drawing.Size(136, 19);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtIP1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIP2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIP3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtIP4;
    }
}
