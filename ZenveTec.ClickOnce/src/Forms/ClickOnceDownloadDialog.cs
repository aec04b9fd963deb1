/*
 * Shows one of the connecting, update-check, updating and error screens of a ClickOnce run, chosen
 * by Pane. Each setter of Pane and of the text properties stores its value and calls ShowPane.
 * ShowPane rebuilds the header, product name, error text and publisher link from all fields at
 * once. The progress title, message, percentage and log path go straight into their controls
 * without a redraw. The buttons only set the IsProceeded, IsCanceled and IsError flags, which a
 * caller reads to learn the user's choice.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ZenveTec.ClickOnce.Forms
{
	//--------------------------------------------------------------
	// ClickOnceDownloadDialog
	//  ClickOnce の処理の進捗を示すダイアログです。Pane に応じて
	//  接続中・更新の確認・更新中・エラーの画面を表示します。
	//--------------------------------------------------------------
	public partial class ClickOnceDownloadDialog : Form
	{
		private readonly Form previousActiveForm;

		private PaneMode pane;

		private string publisherName = string.Empty;

		private string appProductName = string.Empty;

		private string supportUrl = string.Empty;

		private string serverName = string.Empty;

		private string iconFilePath = string.Empty;

		private string headerTitle = string.Empty;

		private string headerMessage = string.Empty;

		private string errorTitle = string.Empty;

		private string errorMessage = string.Empty;

		private DeploymentMode deploymentMode;

		/// <summary>
		/// Set by both the Skip and the Cancel buttons, and unlike the other two flags it can be
		/// cleared again through IsCanceled.
		/// </summary>
		private bool isCanceled;

		/// <summary>
		/// Set by the Install button; with no setter it stays true for the rest of the dialog's
		/// life, as isError does once Close is clicked.
		/// </summary>
		private bool isProceeded;

		private bool isError;

		//--------------------------------------------------------------
		// ダイアログを表示する前にアクティブだったフォームを受け取ります。
		//--------------------------------------------------------------
		public ClickOnceDownloadDialog(Form previousActiveForm)
		{
			InitializeComponent();

			this.previousActiveForm = previousActiveForm;
			// Runs while every text field is still empty and pane holds its default value, so the
			// first screen shows empty texts until the setters fill them.
			this.ShowPane();
		}

		//--------------------------------------------------------------
		// プロパティ
		//--------------------------------------------------------------
		public Form PreviousActiveForm
		{
			get { return this.previousActiveForm; }
		}

		public PaneMode Pane
		{
			get { return this.pane; }
			// Every setter redraws the whole screen from all fields, so the properties give the
			// same result in whatever order they are set.
			set { this.pane = value; this.ShowPane(); }
		}

		public string PublisherName
		{
			get { return this.publisherName; }
			set { this.publisherName = value; this.ShowPane(); }
		}

		public string AppProductName
		{
			get { return this.appProductName; }
			set { this.appProductName = value; this.ShowPane(); }
		}

		public string SupportUrl
		{
			get { return this.supportUrl; }
			set { this.supportUrl = value; this.ShowPane(); }
		}

		public string ServerName
		{
			get { return this.serverName; }
			set { this.serverName = value; this.ShowPane(); }
		}

		public string HeaderTitle
		{
			get { return this.headerTitle; }
			set { this.headerTitle = value; this.ShowPane(); }
		}

		public string HeaderMessage
		{
			get { return this.headerMessage; }
			set { this.headerMessage = value; this.ShowPane(); }
		}

		public string ErrorTitle
		{
			get { return this.errorTitle; }
			set { this.errorTitle = value; this.ShowPane(); }
		}

		public string ErrorMessage
		{
			get { return this.errorMessage; }
			set { this.errorMessage = value; this.ShowPane(); }
		}

		public string LogFilePath
		{
			get { return this.textBoxLogFile.Text; }
			set { this.textBoxLogFile.Text = value; }
		}

		//  「(25%) Module-8-数値例.exe を更新しています。」はウィンドウのタイトルに出す
		public string ProgressTitleText
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		public string ProgressMessageText
		{
			get { return this.labelProgressMessage.Text; }
			set { this.labelProgressMessage.Text = value; }
		}

		public int ProgressPercentage
		{
			get { return this.progressBarUpdating.Value; }
			// WinForms throws ArgumentOutOfRangeException when the value lies outside the bar's
			// Minimum to Maximum range.
			set { this.progressBarUpdating.Value = value; }
		}

		internal DeploymentMode DeploymentMode
		{
			get { return this.deploymentMode; }
			set { this.deploymentMode = value; }
		}

		public bool IsCanceled
		{
			get { return this.isCanceled; }
			set { this.isCanceled = value; }
		}

		public bool IsProceeded
		{
			get { return this.isProceeded; }
		}

		public bool IsError
		{
			get { return this.isError; }
		}

		//--------------------------------------------------------------
		// アイコンファイルのパス（URI）。読めないときはアイコンを表示しない。
		//--------------------------------------------------------------
		public string IconFilePath
		{
			get
			{
				return this.iconFilePath;
			}
			set
			{
				this.iconFilePath = value;
				// Cleared before loading so an empty or unreadable path shows no icon rather than
				// the previous one; a null value throws at the length check, which lies outside
				// the try.
				this.pictureBoxIcon.Image = null;
				if (value.Length <= 0)
				{
					return;
				}
				try
				{
					// DownloadData runs synchronously on the calling thread, so a slow location
					// holds the dialog until the download returns or fails.
					using (WebClient client = new WebClient())
					using (MemoryStream stream = new MemoryStream(client.DownloadData(value)))
					{
						this.pictureBoxIcon.Image = DeploymentUtil.GetAppIcon32x32Bitmap(stream);
					}
				}
				catch (Exception)
				{
					// ファイルが無い・アイコンでない場合は表示しない
				}
			}
		}

		//--------------------------------------------------------------
		// 現在の画面と、その見出し・発行元などを表示します。
		//--------------------------------------------------------------
		private void ShowPane()
		{
			this.panelConnecting.Visible = (this.pane == PaneMode.Connecting);
			this.panelCheck.Visible = (this.pane == PaneMode.Check);
			this.panelUpdating.Visible = (this.pane == PaneMode.Updating);
			this.panelError.Visible = (this.pane == PaneMode.Error);
			this.panelInfo.Visible = (this.pane == PaneMode.Check || this.pane == PaneMode.Updating);

			switch (this.pane)
			{
				case PaneMode.Connecting:
					this.labelHeaderTitle.Text = "更新を確認しています...";
					if (this.serverName.Length > 0)
					{
						this.labelHeaderMessage.Text = string.Format("{0} に接続しています。", this.serverName);
					}
					else
					{
						this.labelHeaderMessage.Text = "発行場所に接続しています。";
					}
					break;
				case PaneMode.Check:
					this.labelHeaderTitle.Text = "更新を利用できます";
					this.labelHeaderMessage.Text = string.Format("{0} の新しいバージョンを利用できます。今すぐインストールしますか?", this.appProductName);
					break;
				case PaneMode.Updating:
					// Only this screen uses the caller's header texts; the error screen pairs
					// ErrorTitle with a fixed pointer to the log file and puts ErrorMessage in its
					// text box.
					this.labelHeaderTitle.Text = this.headerTitle;
					this.labelHeaderMessage.Text = this.headerMessage;
					break;
				case PaneMode.Error:
					this.labelHeaderTitle.Text = this.errorTitle;
					this.labelHeaderMessage.Text = "詳しくはログ ファイルを参照してください。";
					break;
			}

			// Filled for every pane, so hidden panels already hold current text when Pane switches
			// to them.
			this.labelProductName.Text = this.appProductName;
			this.textBoxErrorMessage.Text = this.errorMessage;

			// 発行元は、有効なサポートURLがあるときだけリンクにする
			this.linkLabelPublisher.Text = this.publisherName;
			if (DeploymentUtil.IsValidSupportUrl(this.supportUrl))
			{
				// A link area over the whole name, e.g. LinkArea(0, 5) for a five-character name,
				// makes it clickable, while LinkArea(0, 0) turns the link off, so the click
				// handler only runs with a URL that passed the check.
				this.linkLabelPublisher.LinkArea = new LinkArea(0, this.publisherName.Length);
			}
			else
			{
				this.linkLabelPublisher.LinkArea = new LinkArea(0, 0);
			}
		}

		//--------------------------------------------------------------
		// イベントハンドラ
		//--------------------------------------------------------------
		private void linkLabelPublisher_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(this.supportUrl);
		}

		private void buttonInstall_Click(object sender, EventArgs e)
		{
			// These handlers only record the choice; none of them closes or hides the dialog.
			this.isProceeded = true;
		}

		private void buttonSkip_Click(object sender, EventArgs e)
		{
			this.isCanceled = true;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.isCanceled = true;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.isError = true;
		}
	}
}
