namespace WindowsApplication1
{
    partial class LotChance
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtNo1 = new System.Windows.Forms.TextBox();
            this.txtNo2 = new System.Windows.Forms.TextBox();
            this.txtNo3 = new System.Windows.Forms.TextBox();
            this.txtNo4 = new System.Windows.Forms.TextBox();
            this.txtNo5 = new System.Windows.Forms.TextBox();
            this.txtNo6 = new System.Windows.Forms.TextBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "調べる組合せ(１～４３の異なる６つの数字)";
            // 
            // txtNo1 .. txtNo6
            // 
            this.txtNo1.Location = new System.Drawing.Point(12, 32);
            this.txtNo1.Name = "txtNo1";
            this.txtNo1.Size = new System.Drawing.Size(32, 19);
            this.txtNo1.TabIndex = 0;
            this.txtNo2.Location = new System.Drawing.Point(50, 32);
            this.txtNo2.Name = "txtNo2";
            this.txtNo2.Size = new System.Drawing.Size(32, 19);
            this.txtNo2.TabIndex = 1;
            this.txtNo3.Location = new System.Drawing.Point(88, 32);
            this.txtNo3.Name = "txtNo3";
            this.txtNo3.Size = new System.Drawing.Size(32, 19);
            this.txtNo3.TabIndex = 2;
            this.txtNo4.Location = new System.Drawing.Point(126, 32);
            this.txtNo4.Name = "txtNo4";
            this.txtNo4.Size = new System.Drawing.Size(32, 19);
            this.txtNo4.TabIndex = 3;
            this.txtNo5.Location = new System.Drawing.Point(164, 32);
            this.txtNo5.Name = "txtNo5";
            this.txtNo5.Size = new System.Drawing.Size(32, 19);
            this.txtNo5.TabIndex = 4;
            this.txtNo6.Location = new System.Drawing.Point(202, 32);
            this.txtNo6.Name = "txtNo6";
            this.txtNo6.Size = new System.Drawing.Size(32, 19);
            this.txtNo6.TabIndex = 5;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(245, 30);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 25);
            this.btnCheck.TabIndex = 6;
            this.btnCheck.Text = "確認";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(12, 64);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(308, 160);
            this.listBox1.TabIndex = 7;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(245, 234);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // LotChance
            // 
            this.AcceptButton = this.btnCheck;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(332, 269);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNo1);
            this.Controls.Add(this.txtNo2);
            this.Controls.Add(this.txtNo3);
            this.Controls.Add(this.txtNo4);
            this.Controls.Add(this.txtNo5);
            this.Controls.Add(this.txtNo6);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LotChance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "当っているかな";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNo1;
        private System.Windows.Forms.TextBox txtNo2;
        private System.Windows.Forms.TextBox txtNo3;
        private System.Windows.Forms.TextBox txtNo4;
        private System.Windows.Forms.TextBox txtNo5;
        private System.Windows.Forms.TextBox txtNo6;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btnClose;
    }
}
