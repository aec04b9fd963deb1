namespace ZenveTec.ClickOnce.Forms
{
	partial class ClickOnceDownloadDialog
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panelHeader = new System.Windows.Forms.Panel();
			this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
			this.labelHeaderTitle = new System.Windows.Forms.Label();
			this.labelHeaderMessage = new System.Windows.Forms.Label();
			this.panelInfo = new System.Windows.Forms.Panel();
			this.labelName = new System.Windows.Forms.Label();
			this.labelProductName = new System.Windows.Forms.Label();
			this.labelPublisher = new System.Windows.Forms.Label();
			this.linkLabelPublisher = new System.Windows.Forms.LinkLabel();
			this.panelConnecting = new System.Windows.Forms.Panel();
			this.progressBarConnecting = new System.Windows.Forms.ProgressBar();
			this.panelCheck = new System.Windows.Forms.Panel();
			this.buttonInstall = new System.Windows.Forms.Button();
			this.buttonSkip = new System.Windows.Forms.Button();
			this.panelUpdating = new System.Windows.Forms.Panel();
			this.labelProgressMessage = new System.Windows.Forms.Label();
			this.progressBarUpdating = new System.Windows.Forms.ProgressBar();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.panelError = new System.Windows.Forms.Panel();
			this.textBoxErrorMessage = new System.Windows.Forms.TextBox();
			this.labelLogFile = new System.Windows.Forms.Label();
			this.textBoxLogFile = new System.Windows.Forms.TextBox();
			this.buttonClose = new System.Windows.Forms.Button();
			this.panelHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
			this.panelInfo.SuspendLayout();
			this.panelConnecting.SuspendLayout();
			this.panelCheck.SuspendLayout();
			this.panelUpdating.SuspendLayout();
			this.panelError.SuspendLayout();
			this.SuspendLayout();
			//
			// panelHeader
			//
			this.panelHeader.BackColor = System.Drawing.Color.White;
			this.panelHeader.Controls.Add(this.pictureBoxIcon);
			this.panelHeader.Controls.Add(this.labelHeaderTitle);
			this.panelHeader.Controls.Add(this.labelHeaderMessage);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(440, 70);
			this.panelHeader.TabIndex = 0;
			//
			// pictureBoxIcon
			//
			this.pictureBoxIcon.Location = new System.Drawing.Point(396, 19);
			this.pictureBoxIcon.Name = "pictureBoxIcon";
			this.pictureBoxIcon.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxIcon.TabIndex = 0;
			this.pictureBoxIcon.TabStop = false;
			//
			// labelHeaderTitle
			//
			this.labelHeaderTitle.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.labelHeaderTitle.Location = new System.Drawing.Point(12, 8);
			this.labelHeaderTitle.Name = "labelHeaderTitle";
			this.labelHeaderTitle.Size = new System.Drawing.Size(376, 18);
			this.labelHeaderTitle.TabIndex = 1;
			//
			// labelHeaderMessage
			//
			this.labelHeaderMessage.Location = new System.Drawing.Point(24, 28);
			this.labelHeaderMessage.Name = "labelHeaderMessage";
			this.labelHeaderMessage.Size = new System.Drawing.Size(364, 38);
			this.labelHeaderMessage.TabIndex = 2;
			//
			// panelInfo
			//
			this.panelInfo.Controls.Add(this.labelName);
			this.panelInfo.Controls.Add(this.labelProductName);
			this.panelInfo.Controls.Add(this.labelPublisher);
			this.panelInfo.Controls.Add(this.linkLabelPublisher);
			this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelInfo.Name = "panelInfo";
			this.panelInfo.Size = new System.Drawing.Size(440, 48);
			this.panelInfo.TabIndex = 1;
			//
			// labelName
			//
			this.labelName.Location = new System.Drawing.Point(12, 8);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(60, 18);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "名前:";
			//
			// labelProductName
			//
			this.labelProductName.Location = new System.Drawing.Point(78, 8);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(350, 18);
			this.labelProductName.TabIndex = 1;
			//
			// labelPublisher
			//
			this.labelPublisher.Location = new System.Drawing.Point(12, 28);
			this.labelPublisher.Name = "labelPublisher";
			this.labelPublisher.Size = new System.Drawing.Size(60, 18);
			this.labelPublisher.TabIndex = 2;
			this.labelPublisher.Text = "発行元:";
			//
			// linkLabelPublisher
			//
			this.linkLabelPublisher.Location = new System.Drawing.Point(78, 28);
			this.linkLabelPublisher.Name = "linkLabelPublisher";
			this.linkLabelPublisher.Size = new System.Drawing.Size(350, 18);
			this.linkLabelPublisher.TabIndex = 3;
			this.linkLabelPublisher.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPublisher_LinkClicked);
			//
			// panelConnecting
			//
			this.panelConnecting.Controls.Add(this.progressBarConnecting);
			this.panelConnecting.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelConnecting.Name = "panelConnecting";
			this.panelConnecting.TabIndex = 2;
			//
			// progressBarConnecting
			//
			this.progressBarConnecting.Location = new System.Drawing.Point(12, 24);
			this.progressBarConnecting.Name = "progressBarConnecting";
			this.progressBarConnecting.Size = new System.Drawing.Size(416, 20);
			this.progressBarConnecting.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBarConnecting.TabIndex = 0;
			//
			// panelCheck
			//
			this.panelCheck.Controls.Add(this.buttonInstall);
			this.panelCheck.Controls.Add(this.buttonSkip);
			this.panelCheck.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCheck.Name = "panelCheck";
			this.panelCheck.TabIndex = 3;
			//
			// buttonInstall
			//
			this.buttonInstall.Location = new System.Drawing.Point(236, 78);
			this.buttonInstall.Name = "buttonInstall";
			this.buttonInstall.Size = new System.Drawing.Size(100, 26);
			this.buttonInstall.TabIndex = 0;
			this.buttonInstall.Text = "インストール(&I)";
			this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
			//
			// buttonSkip
			//
			this.buttonSkip.Location = new System.Drawing.Point(342, 78);
			this.buttonSkip.Name = "buttonSkip";
			this.buttonSkip.Size = new System.Drawing.Size(86, 26);
			this.buttonSkip.TabIndex = 1;
			this.buttonSkip.Text = "スキップ(&S)";
			this.buttonSkip.Click += new System.EventHandler(this.buttonSkip_Click);
			//
			// panelUpdating
			//
			this.panelUpdating.Controls.Add(this.labelProgressMessage);
			this.panelUpdating.Controls.Add(this.progressBarUpdating);
			this.panelUpdating.Controls.Add(this.buttonCancel);
			this.panelUpdating.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelUpdating.Name = "panelUpdating";
			this.panelUpdating.TabIndex = 4;
			//
			// labelProgressMessage
			//
			this.labelProgressMessage.Location = new System.Drawing.Point(12, 6);
			this.labelProgressMessage.Name = "labelProgressMessage";
			this.labelProgressMessage.Size = new System.Drawing.Size(416, 18);
			this.labelProgressMessage.TabIndex = 0;
			//
			// progressBarUpdating
			//
			this.progressBarUpdating.Location = new System.Drawing.Point(12, 28);
			this.progressBarUpdating.Name = "progressBarUpdating";
			this.progressBarUpdating.Size = new System.Drawing.Size(416, 20);
			this.progressBarUpdating.TabIndex = 1;
			//
			// buttonCancel
			//
			this.buttonCancel.Location = new System.Drawing.Point(342, 78);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(86, 26);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			//
			// panelError
			//
			this.panelError.Controls.Add(this.textBoxErrorMessage);
			this.panelError.Controls.Add(this.labelLogFile);
			this.panelError.Controls.Add(this.textBoxLogFile);
			this.panelError.Controls.Add(this.buttonClose);
			this.panelError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelError.Name = "panelError";
			this.panelError.TabIndex = 5;
			//
			// textBoxErrorMessage
			//
			this.textBoxErrorMessage.Location = new System.Drawing.Point(12, 8);
			this.textBoxErrorMessage.Multiline = true;
			this.textBoxErrorMessage.Name = "textBoxErrorMessage";
			this.textBoxErrorMessage.ReadOnly = true;
			this.textBoxErrorMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxErrorMessage.Size = new System.Drawing.Size(416, 52);
			this.textBoxErrorMessage.TabIndex = 0;
			//
			// labelLogFile
			//
			this.labelLogFile.Location = new System.Drawing.Point(12, 66);
			this.labelLogFile.Name = "labelLogFile";
			this.labelLogFile.Size = new System.Drawing.Size(416, 18);
			this.labelLogFile.TabIndex = 1;
			this.labelLogFile.Text = "ログ ファイル:";
			//
			// textBoxLogFile
			//
			this.textBoxLogFile.Location = new System.Drawing.Point(12, 84);
			this.textBoxLogFile.Name = "textBoxLogFile";
			this.textBoxLogFile.ReadOnly = true;
			this.textBoxLogFile.Size = new System.Drawing.Size(416, 20);
			this.textBoxLogFile.TabIndex = 2;
			//
			// buttonClose
			//
			this.buttonClose.Location = new System.Drawing.Point(342, 120);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(86, 26);
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "閉じる(&C)";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			//
			// ClickOnceDownloadDialog
			//
			this.ClientSize = new System.Drawing.Size(440, 250);
			this.ControlBox = false;
			this.Controls.Add(this.panelConnecting);
			this.Controls.Add(this.panelCheck);
			this.Controls.Add(this.panelUpdating);
			this.Controls.Add(this.panelError);
			this.Controls.Add(this.panelInfo);
			this.Controls.Add(this.panelHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ClickOnceDownloadDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "アプリケーションの更新";
			this.panelHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
			this.panelInfo.ResumeLayout(false);
			this.panelConnecting.ResumeLayout(false);
			this.panelCheck.ResumeLayout(false);
			this.panelUpdating.ResumeLayout(false);
			this.panelError.ResumeLayout(false);
			this.panelError.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.PictureBox pictureBoxIcon;
		private System.Windows.Forms.Label labelHeaderTitle;
		private System.Windows.Forms.Label labelHeaderMessage;
		private System.Windows.Forms.Panel panelInfo;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelProductName;
		private System.Windows.Forms.Label labelPublisher;
		private System.Windows.Forms.LinkLabel linkLabelPublisher;
		private System.Windows.Forms.Panel panelConnecting;
		private System.Windows.Forms.ProgressBar progressBarConnecting;
		private System.Windows.Forms.Panel panelCheck;
		private System.Windows.Forms.Button buttonInstall;
		private System.Windows.Forms.Button buttonSkip;
		private System.Windows.Forms.Panel panelUpdating;
		private System.Windows.Forms.Label labelProgressMessage;
		private System.Windows.Forms.ProgressBar progressBarUpdating;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Panel panelError;
		private System.Windows.Forms.TextBox textBoxErrorMessage;
		private System.Windows.Forms.Label labelLogFile;
		private System.Windows.Forms.TextBox textBoxLogFile;
		private System.Windows.Forms.Button buttonClose;
	}
}
