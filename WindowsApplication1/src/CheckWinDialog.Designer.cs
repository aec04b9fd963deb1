namespace WindowsApplication1
{
    partial class CheckWinDialog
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
            this.labelKai = new System.Windows.Forms.Label();
            this.txtNo1 = new System.Windows.Forms.TextBox();
            this.txtNo2 = new System.Windows.Forms.TextBox();
            this.txtNo3 = new System.Windows.Forms.TextBox();
            this.txtNo4 = new System.Windows.Forms.TextBox();
            this.txtNo5 = new System.Windows.Forms.TextBox();
            this.txtNo6 = new System.Windows.Forms.TextBox();
            this.labelBonus = new System.Windows.Forms.Label();
            this.txtBonus = new System.Windows.Forms.TextBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelKai
            // 
            this.labelKai.AutoSize = true;
            this.labelKai.Location = new System.Drawing.Point(12, 12);
            this.labelKai.Name = "labelKai";
            this.labelKai.Text = "当せん番号";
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
            // labelBonus
            // 
            this.labelBonus.AutoSize = true;
            this.labelBonus.Location = new System.Drawing.Point(246, 35);
            this.labelBonus.Name = "labelBonus";
            this.labelBonus.Text = "ボーナス";
            // 
            // txtBonus
            // 
            this.txtBonus.Location = new System.Drawing.Point(300, 32);
            this.txtBonus.Name = "txtBonus";
            this.txtBonus.Size = new System.Drawing.Size(32, 19);
            this.txtBonus.TabIndex = 6;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(345, 30);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 25);
            this.btnCheck.TabIndex = 7;
            this.btnCheck.Text = "確認";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(12, 64);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(408, 260);
            this.listView1.TabIndex = 8;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "購入番号";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "一致した数字";
            this.columnHeader2.Width = 180;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "等級";
            this.columnHeader3.Width = 60;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(345, 334);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // CheckWinDialog
            // 
            this.AcceptButton = this.btnCheck;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(432, 369);
            this.Controls.Add(this.labelKai);
            this.Controls.Add(this.txtNo1);
            this.Controls.Add(this.txtNo2);
            this.Controls.Add(this.txtNo3);
            this.Controls.Add(this.txtNo4);
            this.Controls.Add(this.txtNo5);
            this.Controls.Add(this.txtNo6);
            this.Controls.Add(this.labelBonus);
            this.Controls.Add(this.txtBonus);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckWinDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "当せん確認";
            this.Load += new System.EventHandler(this.CheckWinDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelKai;
        private System.Windows.Forms.TextBox txtNo1;
        private System.Windows.Forms.TextBox txtNo2;
        private System.Windows.Forms.TextBox txtNo3;
        private System.Windows.Forms.TextBox txtNo4;
        private System.Windows.Forms.TextBox txtNo5;
        private System.Windows.Forms.TextBox txtNo6;
        private System.Windows.Forms.Label labelBonus;
        private System.Windows.Forms.TextBox txtBonus;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnClose;
    }
}
