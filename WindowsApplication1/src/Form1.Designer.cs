using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using Microsoft.Office.Interop.Excel;
using PriveTor;


namespace WindowsApplication1 {
	public partial class Form1 : System.Windows.Forms.Form {
		/// <summary>
		/// Most inputs, checkboxes and the window position bind two-way to saved settings, updating
		/// as they change.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label3 = new System.Windows.Forms.Label();
			this.btnPrint = new System.Windows.Forms.Button();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.印刷位置調整ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.テスト印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.label13 = new System.Windows.Forms.Label();
			this.btnRadm = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.btnRadm2 = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.printDocument2 = new System.Drawing.Printing.PrintDocument();
			this.printDialog2 = new System.Windows.Forms.PrintDialog();
			this.button4 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.ckSameNo = new System.Windows.Forms.CheckBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.txtlabel = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtMaxLarge = new System.Windows.Forms.TextBox();
			this.txtMinLarge = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtMaxEven = new System.Windows.Forms.TextBox();
			this.txtMinEven = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtMaxToal = new System.Windows.Forms.TextBox();
			this.txtMinToal = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtMax6 = new System.Windows.Forms.TextBox();
			this.txtMax5 = new System.Windows.Forms.TextBox();
			this.txtMax4 = new System.Windows.Forms.TextBox();
			this.txtMax3 = new System.Windows.Forms.TextBox();
			this.txtMax2 = new System.Windows.Forms.TextBox();
			this.txtMax1 = new System.Windows.Forms.TextBox();
			this.txtMin6 = new System.Windows.Forms.TextBox();
			this.txtMin5 = new System.Windows.Forms.TextBox();
			this.txtMin4 = new System.Windows.Forms.TextBox();
			this.txtMin3 = new System.Windows.Forms.TextBox();
			this.txtMin2 = new System.Windows.Forms.TextBox();
			this.txtMin1 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtPosition = new System.Windows.Forms.TextBox();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.cKFig = new System.Windows.Forms.CheckBox();
			this.ckDouble = new System.Windows.Forms.CheckBox();
			this.ckToal = new System.Windows.Forms.CheckBox();
			this.ckRepeate = new System.Windows.Forms.CheckBox();
			this.ckRateMinMax = new System.Windows.Forms.CheckBox();
			this.ckEvenOdd = new System.Windows.Forms.CheckBox();
			this.ckBigHit = new System.Windows.Forms.CheckBox();
			this.ckTriple = new System.Windows.Forms.CheckBox();
			this.ckMinMax = new System.Windows.Forms.CheckBox();
			this.pageSetupDialog2 = new System.Windows.Forms.PageSetupDialog();
			this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
			this.btnshtprint = new System.Windows.Forms.Button();
			this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ヘッドラインの編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.btnExcel = new System.Windows.Forms.Button();
			this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.表題の編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.herupuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btnhelp = new System.Windows.Forms.Button();
			this.contextMenuStrip5 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.バーション情報ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ライセンスキー購入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.ckWorst9 = new System.Windows.Forms.CheckBox();
			this.txtBxWorst1 = new System.Windows.Forms.TextBox();
			this.txtBxWorst2 = new System.Windows.Forms.TextBox();
			this.txtBxWorst3 = new System.Windows.Forms.TextBox();
			this.txtBxWorst4 = new System.Windows.Forms.TextBox();
			this.txtBxWorst5 = new System.Windows.Forms.TextBox();
			this.txtBxWorst6 = new System.Windows.Forms.TextBox();
			this.txtBxWorst7 = new System.Windows.Forms.TextBox();
			this.txtBxWorst8 = new System.Windows.Forms.TextBox();
			this.txtBxWorst9 = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.ckBest5 = new System.Windows.Forms.CheckBox();
			this.txtBxBest1 = new System.Windows.Forms.TextBox();
			this.txtBxBest2 = new System.Windows.Forms.TextBox();
			this.txtBxBest3 = new System.Windows.Forms.TextBox();
			this.txtBxBest4 = new System.Windows.Forms.TextBox();
			this.txtBxBest5 = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txtBxBest9 = new System.Windows.Forms.TextBox();
			this.txtBxBest8 = new System.Windows.Forms.TextBox();
			this.txtBxBest7 = new System.Windows.Forms.TextBox();
			this.txtBxBest6 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.btnAnalyze = new System.Windows.Forms.Button();
			this.contextMenuStrip6 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ヘルプToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ckDvs3 = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.txtdvs3 = new System.Windows.Forms.TextBox();
			this.txtdvs2 = new System.Windows.Forms.TextBox();
			this.txtdvs1 = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.txtnoapp15 = new System.Windows.Forms.TextBox();
			this.txtnoapp14 = new System.Windows.Forms.TextBox();
			this.txtnoapp13 = new System.Windows.Forms.TextBox();
			this.txtnoapp12 = new System.Windows.Forms.TextBox();
			this.txtnoapp11 = new System.Windows.Forms.TextBox();
			this.txtnoapp10 = new System.Windows.Forms.TextBox();
			this.txtnoapp9 = new System.Windows.Forms.TextBox();
			this.txtnoapp8 = new System.Windows.Forms.TextBox();
			this.txtnoapp7 = new System.Windows.Forms.TextBox();
			this.txtnoapp6 = new System.Windows.Forms.TextBox();
			this.txtnoapp5 = new System.Windows.Forms.TextBox();
			this.txtnoapp4 = new System.Windows.Forms.TextBox();
			this.txtnoapp3 = new System.Windows.Forms.TextBox();
			this.txtnoapp2 = new System.Windows.Forms.TextBox();
			this.txtnoapp1 = new System.Windows.Forms.TextBox();
			this.cknoapper = new System.Windows.Forms.CheckBox();
			this.ckcoldcnt = new System.Windows.Forms.CheckBox();
			this.txtBoxcold = new System.Windows.Forms.TextBox();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.printDocument3 = new System.Drawing.Printing.PrintDocument();
			this.btnLast = new System.Windows.Forms.Button();
			this.btnFirst = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.loto6TableAdapter = new WindowsApplication1.LOTO6AnalyzeDataSetTableAdapters.loto6TableAdapter();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.lOTO6AnalyzeDataSet = new WindowsApplication1.LOTO6AnalyzeDataSet();
			this.contextMenuStrip1.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			this.contextMenuStrip3.SuspendLayout();
			this.contextMenuStrip4.SuspendLayout();
			this.contextMenuStrip5.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.contextMenuStrip6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lOTO6AnalyzeDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(56, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(99, 12);
			this.label1.TabIndex = 999;
			this.label1.Text = "組合せ番号入力欄";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(8, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 15);
			this.label2.TabIndex = 999;
			this.label2.Text = "入力";
			// 
			// listBox1
			// 
			this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.listBox1.DisplayMember = "ID";
			this.listBox1.FormattingEnabled = true;
			this.helpProvider1.SetHelpString(this.listBox1, "入力欄の数字よるすべての組合せの中からフイルターを通過した組合せを表示します");
			this.listBox1.ItemHeight = 12;
			this.listBox1.Location = new System.Drawing.Point(8, 80);
			this.listBox1.MultiColumn = true;
			this.listBox1.Name = "listBox1";
			this.listBox1.ScrollAlwaysVisible = true;
			this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.helpProvider1.SetShowHelp(this.listBox1, true);
			this.listBox1.Size = new System.Drawing.Size(518, 196);
			this.listBox1.TabIndex = 3;
			this.listBox1.TabStop = false;
			this.listBox1.UseTabStops = false;
			this.listBox1.ValueMember = "ID";
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// listBox2
			// 
			this.listBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.listBox2.ContextMenuStrip = this.contextMenuStrip1;
			this.listBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.listBox2.FormattingEnabled = true;
			this.listBox2.ItemHeight = 15;
			this.listBox2.Location = new System.Drawing.Point(590, 80);
			this.listBox2.Name = "listBox2";
			this.listBox2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listBox2.Size = new System.Drawing.Size(193, 199);
			this.listBox2.Sorted = true;
			this.listBox2.TabIndex = 4;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.コピーToolStripMenuItem,
            this.削除ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(147, 136);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(146, 22);
			this.toolStripMenuItem1.Text = "ファイルへ保存";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(146, 22);
			this.toolStripMenuItem2.Text = "ファイルから読込";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(146, 22);
			this.toolStripMenuItem3.Text = "当せん確認";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(146, 22);
			this.toolStripMenuItem4.Text = "当っているかな";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// 
			// コピーToolStripMenuItem
			// 
			this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
			this.コピーToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.コピーToolStripMenuItem.Text = "コ　ピー";
			this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
			// 
			// 削除ToolStripMenuItem
			// 
			this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
			this.削除ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.削除ToolStripMenuItem.Text = "削　除";
			this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label3, "絞込まれた組合せ数を表示");
			this.label3.Location = new System.Drawing.Point(232, 60);
			this.label3.Name = "label3";
			this.helpProvider1.SetShowHelp(this.label3, true);
			this.label3.Size = new System.Drawing.Size(0, 12);
			this.label3.TabIndex = 7;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.BackColor = System.Drawing.Color.Aquamarine;
			this.btnPrint.ContextMenuStrip = this.contextMenuStrip2;
			this.helpProvider1.SetHelpKeyword(this.btnPrint, "");
			this.helpProvider1.SetHelpString(this.btnPrint, "購入番号表示欄のすべての組合せをロトシック申込カードにマークを印刷します");
			this.btnPrint.Location = new System.Drawing.Point(669, 285);
			this.btnPrint.Name = "btnPrint";
			this.helpProvider1.SetShowHelp(this.btnPrint, true);
			this.btnPrint.Size = new System.Drawing.Size(113, 32);
			this.btnPrint.TabIndex = 46;
			this.btnPrint.Text = "LOTOカード印刷";
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.印刷位置調整ToolStripMenuItem,
            this.テスト印刷ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new System.Drawing.Size(143, 70);
			// 
			// 印刷位置調整ToolStripMenuItem
			// 
			this.印刷位置調整ToolStripMenuItem.Name = "印刷位置調整ToolStripMenuItem";
			this.印刷位置調整ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.印刷位置調整ToolStripMenuItem.Text = "印刷位置調整";
			this.印刷位置調整ToolStripMenuItem.Click += new System.EventHandler(this.印刷位置調整ToolStripMenuItem_Click);
			// 
			// テスト印刷ToolStripMenuItem
			// 
			this.テスト印刷ToolStripMenuItem.Name = "テスト印刷ToolStripMenuItem";
			this.テスト印刷ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.テスト印刷ToolStripMenuItem.Text = "テスト印刷";
			this.テスト印刷ToolStripMenuItem.Click += new System.EventHandler(this.テスト印刷ToolStripMenuItem_Click);
			// 
			// ヘルプToolStripMenuItem
			// 
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.ヘルプToolStripMenuItem.Text = "ヘ　ル　プ";
			this.ヘルプToolStripMenuItem.Click += new System.EventHandler(this.ヘルプToolStripMenuItem_Click);
			// 
			// printDialog1
			// 
			this.printDialog1.AllowCurrentPage = true;
			this.printDialog1.AllowPrintToFile = false;
			this.printDialog1.AllowSomePages = true;
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.ShowNetwork = false;
			// 
			// printDocument1
			// 
			this.printDocument1.OriginAtMargins = true;
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label13, "入力欄に入力された数で可能なすべての組合せ数を表示");
			this.label13.Location = new System.Drawing.Point(48, 60);
			this.label13.Name = "label13";
			this.helpProvider1.SetShowHelp(this.label13, true);
			this.label13.Size = new System.Drawing.Size(0, 12);
			this.label13.TabIndex = 26;
			// 
			// btnRadm
			// 
			this.btnRadm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRadm.BackColor = System.Drawing.Color.Aquamarine;
			this.btnRadm.Enabled = false;
			this.helpProvider1.SetHelpString(this.btnRadm, "フイルターを通過したすべての組合せからランダムに指定数だけ購入番号表示欄に移動さ" +
					"せます");
			this.btnRadm.Location = new System.Drawing.Point(530, 220);
			this.btnRadm.Name = "btnRadm";
			this.helpProvider1.SetShowHelp(this.btnRadm, true);
			this.btnRadm.Size = new System.Drawing.Size(56, 56);
			this.btnRadm.TabIndex = 45;
			this.btnRadm.Text = "ランダム抽出";
			this.btnRadm.UseVisualStyleBackColor = false;
			this.btnRadm.Click += new System.EventHandler(this.btnRadm_Click);
			// 
			// label14
			// 
			this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label14.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label14, "最終選択表示欄の組合せ個数を表示");
			this.label14.Location = new System.Drawing.Point(614, 60);
			this.label14.Name = "label14";
			this.helpProvider1.SetShowHelp(this.label14, true);
			this.label14.Size = new System.Drawing.Size(0, 12);
			this.label14.TabIndex = 29;
			// 
			// btnRadm2
			// 
			this.btnRadm2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRadm2.BackColor = System.Drawing.Color.Aquamarine;
			this.helpProvider1.SetHelpString(this.btnRadm2, "入力欄に左窓表示数だけ１～４３からランダムに入力します");
			this.btnRadm2.Location = new System.Drawing.Point(705, 31);
			this.btnRadm2.Name = "btnRadm2";
			this.helpProvider1.SetShowHelp(this.btnRadm2, true);
			this.btnRadm2.Size = new System.Drawing.Size(77, 23);
			this.btnRadm2.TabIndex = 2;
			this.btnRadm2.Text = "ランダム入力";
			this.btnRadm2.UseVisualStyleBackColor = false;
			this.btnRadm2.Click += new System.EventHandler(this.btnRadm2_Click);
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label15.Location = new System.Drawing.Point(346, 285);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(11, 13);
			this.label15.TabIndex = 32;
			this.label15.Text = " ";
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar1.Location = new System.Drawing.Point(28, 203);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(480, 16);
			this.progressBar1.TabIndex = 999;
			this.progressBar1.Visible = false;
			// 
			// printDocument2
			// 
			this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
			this.printDocument2.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument2_BeginPrint);
			// 
			// printDialog2
			// 
			this.printDialog2.Document = this.printDocument2;
			this.printDialog2.UseEXDialog = true;
			// 
			// button4
			// 
			this.button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button4.BackColor = System.Drawing.Color.Aquamarine;
			this.button4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.helpProvider1.SetHelpString(this.button4, "組合せ番号入力欄の数字から組合せ及びフイルターによる絞込み結果表示します。");
			this.button4.Location = new System.Drawing.Point(161, 311);
			this.button4.Name = "button4";
			this.helpProvider1.SetShowHelp(this.button4, true);
			this.button4.Size = new System.Drawing.Size(72, 64);
			this.button4.TabIndex = 9;
			this.button4.Text = "絞込み";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// textBox1
			// 
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtBox1text", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.helpProvider1.SetHelpString(this.textBox1, "組合せ数字を入れます、6個以上直接又はランダム入力ボタンでセットします");
			this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.textBox1.Location = new System.Drawing.Point(48, 31);
			this.textBox1.Name = "textBox1";
			this.helpProvider1.SetShowHelp(this.textBox1, true);
			this.textBox1.Size = new System.Drawing.Size(622, 23);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = global::WindowsApplication1.Properties.Settings.Default.txtBox1text;
			this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::WindowsApplication1.Properties.Settings.Default, "UPDown1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.numericUpDown1, "ランダムで移動させる数を指定します");
			this.numericUpDown1.Location = new System.Drawing.Point(530, 198);
			this.numericUpDown1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.helpProvider1.SetShowHelp(this.numericUpDown1, true);
			this.numericUpDown1.Size = new System.Drawing.Size(56, 19);
			this.numericUpDown1.TabIndex = 44;
			this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDown1.Value = global::WindowsApplication1.Properties.Settings.Default.UPDown1;
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			this.numericUpDown1.Enter += new System.EventHandler(this.numericUpDown1_Enter);
			this.numericUpDown1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyDown);
			// 
			// ckSameNo
			// 
			this.ckSameNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckSameNo.AutoSize = true;
			this.ckSameNo.Checked = global::WindowsApplication1.Properties.Settings.Default.ckSameNo;
			this.ckSameNo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckSameNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckSameNo, "今回の組合せ数字が前々回、前回と当籤数字になり次回で3回連続となる数字を除去しま" +
					"す");
			this.ckSameNo.Location = new System.Drawing.Point(16, 528);
			this.ckSameNo.Name = "ckSameNo";
			this.helpProvider1.SetShowHelp(this.ckSameNo, true);
			this.ckSameNo.Size = new System.Drawing.Size(169, 16);
			this.ckSameNo.TabIndex = 23;
			this.ckSameNo.Text = "同番号3回連続なる数字除去";
			this.ckSameNo.UseVisualStyleBackColor = true;
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.Yellow;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.helpProvider1.SetHelpString(this.btnClose, "終了します");
			this.btnClose.Location = new System.Drawing.Point(8, 7);
			this.btnClose.Name = "btnClose";
			this.helpProvider1.SetShowHelp(this.btnClose, true);
			this.btnClose.Size = new System.Drawing.Size(40, 20);
			this.btnClose.TabIndex = 9999;
			this.btnClose.Text = "終了";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// txtlabel
			// 
			this.txtlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtlabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtlabel.Font = new System.Drawing.Font("ＭＳ 明朝", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.txtlabel.Location = new System.Drawing.Point(140, 167);
			this.txtlabel.Name = "txtlabel";
			this.txtlabel.Size = new System.Drawing.Size(234, 19);
			this.txtlabel.TabIndex = 0;
			this.txtlabel.TabStop = false;
			this.txtlabel.Text = "処理中・・・・・・・・・・・・。";
			this.txtlabel.Visible = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox4.Controls.Add(this.label12);
			this.groupBox4.Controls.Add(this.txtMaxLarge);
			this.groupBox4.Controls.Add(this.txtMinLarge);
			this.groupBox4.Enabled = false;
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox4.Location = new System.Drawing.Point(234, 500);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(176, 27);
			this.groupBox4.TabIndex = 22;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = " ";
			// 
			// label12
			// 
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label12.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label12, "大小割合（22以上大）の内、大の数の下限上限をセットします");
			this.label12.Location = new System.Drawing.Point(60, 10);
			this.label12.Name = "label12";
			this.helpProvider1.SetShowHelp(this.label12, true);
			this.label12.Size = new System.Drawing.Size(63, 12);
			this.label12.TabIndex = 0;
			this.label12.Text = "～大の数～";
			// 
			// txtMaxLarge
			// 
			this.txtMaxLarge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMaxLarge.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMaxLarge", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMaxLarge.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMaxLarge.Location = new System.Drawing.Point(131, 7);
			this.txtMaxLarge.MaxLength = 1;
			this.txtMaxLarge.Name = "txtMaxLarge";
			this.txtMaxLarge.Size = new System.Drawing.Size(40, 19);
			this.txtMaxLarge.TabIndex = 1;
			this.txtMaxLarge.Text = global::WindowsApplication1.Properties.Settings.Default.txtMaxLarge;
			this.txtMaxLarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMaxLarge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxLarge_KeyPress);
			// 
			// txtMinLarge
			// 
			this.txtMinLarge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMinLarge.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMinLarge", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMinLarge.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMinLarge.Location = new System.Drawing.Point(3, 7);
			this.txtMinLarge.MaxLength = 1;
			this.txtMinLarge.Name = "txtMinLarge";
			this.txtMinLarge.Size = new System.Drawing.Size(40, 19);
			this.txtMinLarge.TabIndex = 0;
			this.txtMinLarge.Text = global::WindowsApplication1.Properties.Settings.Default.txtMinLarge;
			this.txtMinLarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMinLarge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinLarge_KeyPress);
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox3.Controls.Add(this.txtMaxEven);
			this.groupBox3.Controls.Add(this.txtMinEven);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Enabled = false;
			this.groupBox3.Location = new System.Drawing.Point(234, 464);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(176, 33);
			this.groupBox3.TabIndex = 20;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = " ";
			// 
			// txtMaxEven
			// 
			this.txtMaxEven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMaxEven.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMaxEven", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMaxEven.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMaxEven.Location = new System.Drawing.Point(131, 8);
			this.txtMaxEven.MaxLength = 1;
			this.txtMaxEven.Name = "txtMaxEven";
			this.txtMaxEven.Size = new System.Drawing.Size(40, 19);
			this.txtMaxEven.TabIndex = 1;
			this.txtMaxEven.Text = global::WindowsApplication1.Properties.Settings.Default.txtMaxEven;
			this.txtMaxEven.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMaxEven.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxEven_KeyPress);
			// 
			// txtMinEven
			// 
			this.txtMinEven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMinEven.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMinEven", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMinEven.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMinEven.Location = new System.Drawing.Point(3, 8);
			this.txtMinEven.MaxLength = 1;
			this.txtMinEven.Name = "txtMinEven";
			this.txtMinEven.Size = new System.Drawing.Size(40, 19);
			this.txtMinEven.TabIndex = 0;
			this.txtMinEven.Text = global::WindowsApplication1.Properties.Settings.Default.txtMinEven;
			this.txtMinEven.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMinEven.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinEven_KeyPress);
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label11.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label11, "偶数奇数割合の内偶数の上限及び下限をセットします");
			this.label11.Location = new System.Drawing.Point(52, 12);
			this.label11.Name = "label11";
			this.helpProvider1.SetShowHelp(this.label11, true);
			this.label11.Size = new System.Drawing.Size(75, 12);
			this.label11.TabIndex = 0;
			this.label11.Text = "～偶数の数～";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.txtMaxToal);
			this.groupBox2.Controls.Add(this.txtMinToal);
			this.groupBox2.Enabled = false;
			this.groupBox2.Location = new System.Drawing.Point(234, 304);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(176, 30);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label4.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label4, "本数字６個合計の下限と上限の数値をセットします");
			this.label4.Location = new System.Drawing.Point(51, 12);
			this.label4.Name = "label4";
			this.helpProvider1.SetShowHelp(this.label4, true);
			this.label4.Size = new System.Drawing.Size(77, 12);
			this.label4.TabIndex = 0;
			this.label4.Text = "総合計数範囲";
			// 
			// txtMaxToal
			// 
			this.txtMaxToal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMaxToal.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMaxToal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMaxToal.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMaxToal.Location = new System.Drawing.Point(131, 9);
			this.txtMaxToal.MaxLength = 3;
			this.txtMaxToal.Name = "txtMaxToal";
			this.txtMaxToal.Size = new System.Drawing.Size(40, 19);
			this.txtMaxToal.TabIndex = 2;
			this.txtMaxToal.Text = global::WindowsApplication1.Properties.Settings.Default.txtMaxToal;
			this.txtMaxToal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMaxToal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxToal_KeyPress);
			// 
			// txtMinToal
			// 
			this.txtMinToal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtMinToal.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMinToal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMinToal.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMinToal.Location = new System.Drawing.Point(3, 9);
			this.txtMinToal.MaxLength = 3;
			this.txtMinToal.Name = "txtMinToal";
			this.txtMinToal.Size = new System.Drawing.Size(40, 19);
			this.txtMinToal.TabIndex = 0;
			this.txtMinToal.Text = global::WindowsApplication1.Properties.Settings.Default.txtMinToal;
			this.txtMinToal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMinToal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinToal_KeyPress);
			this.txtMinToal.Enter += new System.EventHandler(this.txtMinToal_Enter);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox1.Controls.Add(this.txtMax6);
			this.groupBox1.Controls.Add(this.txtMax5);
			this.groupBox1.Controls.Add(this.txtMax4);
			this.groupBox1.Controls.Add(this.txtMax3);
			this.groupBox1.Controls.Add(this.txtMax2);
			this.groupBox1.Controls.Add(this.txtMax1);
			this.groupBox1.Controls.Add(this.txtMin6);
			this.groupBox1.Controls.Add(this.txtMin5);
			this.groupBox1.Controls.Add(this.txtMin4);
			this.groupBox1.Controls.Add(this.txtMin3);
			this.groupBox1.Controls.Add(this.txtMin2);
			this.groupBox1.Controls.Add(this.txtMin1);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Enabled = false;
			this.groupBox1.Location = new System.Drawing.Point(234, 335);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(176, 129);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			// 
			// txtMax6
			// 
			this.txtMax6.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMax6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMax6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMax6.Location = new System.Drawing.Point(131, 104);
			this.txtMax6.MaxLength = 2;
			this.txtMax6.Name = "txtMax6";
			this.txtMax6.Size = new System.Drawing.Size(40, 19);
			this.txtMax6.TabIndex = 11;
			this.txtMax6.Text = global::WindowsApplication1.Properties.Settings.Default.txtMax6;
			this.txtMax6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMax6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMax6_KeyPress);
			// 
			// txtMax5
			// 
			this.txtMax5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMax5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMax5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMax5.Location = new System.Drawing.Point(131, 85);
			this.txtMax5.MaxLength = 2;
			this.txtMax5.Name = "txtMax5";
			this.txtMax5.Size = new System.Drawing.Size(40, 19);
			this.txtMax5.TabIndex = 9;
			this.txtMax5.Text = global::WindowsApplication1.Properties.Settings.Default.txtMax5;
			this.txtMax5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMax5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMax5_KeyPress);
			// 
			// txtMax4
			// 
			this.txtMax4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMax4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMax4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMax4.Location = new System.Drawing.Point(131, 66);
			this.txtMax4.MaxLength = 2;
			this.txtMax4.Name = "txtMax4";
			this.txtMax4.Size = new System.Drawing.Size(40, 19);
			this.txtMax4.TabIndex = 7;
			this.txtMax4.Text = global::WindowsApplication1.Properties.Settings.Default.txtMax4;
			this.txtMax4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMax4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMax4_KeyPress);
			// 
			// txtMax3
			// 
			this.txtMax3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMax3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMax3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMax3.Location = new System.Drawing.Point(131, 47);
			this.txtMax3.MaxLength = 2;
			this.txtMax3.Name = "txtMax3";
			this.txtMax3.Size = new System.Drawing.Size(40, 19);
			this.txtMax3.TabIndex = 5;
			this.txtMax3.Text = global::WindowsApplication1.Properties.Settings.Default.txtMax3;
			this.txtMax3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMax3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMax3_KeyPress);
			// 
			// txtMax2
			// 
			this.txtMax2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMax2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMax2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMax2.Location = new System.Drawing.Point(131, 28);
			this.txtMax2.MaxLength = 2;
			this.txtMax2.Name = "txtMax2";
			this.txtMax2.Size = new System.Drawing.Size(40, 19);
			this.txtMax2.TabIndex = 3;
			this.txtMax2.Text = global::WindowsApplication1.Properties.Settings.Default.txtMax2;
			this.txtMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMax2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMax2_KeyPress);
			// 
			// txtMax1
			// 
			this.txtMax1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMax1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMax1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMax1.Location = new System.Drawing.Point(131, 9);
			this.txtMax1.MaxLength = 2;
			this.txtMax1.Name = "txtMax1";
			this.txtMax1.Size = new System.Drawing.Size(40, 19);
			this.txtMax1.TabIndex = 1;
			this.txtMax1.Text = global::WindowsApplication1.Properties.Settings.Default.txtMax1;
			this.txtMax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMax1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMax1_KeyPress);
			// 
			// txtMin6
			// 
			this.txtMin6.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMin6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMin6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMin6.Location = new System.Drawing.Point(3, 104);
			this.txtMin6.MaxLength = 2;
			this.txtMin6.Name = "txtMin6";
			this.txtMin6.Size = new System.Drawing.Size(40, 19);
			this.txtMin6.TabIndex = 10;
			this.txtMin6.Text = global::WindowsApplication1.Properties.Settings.Default.txtMin6;
			this.txtMin6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMin6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMin6_KeyPress);
			// 
			// txtMin5
			// 
			this.txtMin5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMin5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMin5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMin5.Location = new System.Drawing.Point(3, 85);
			this.txtMin5.MaxLength = 2;
			this.txtMin5.Name = "txtMin5";
			this.txtMin5.Size = new System.Drawing.Size(40, 19);
			this.txtMin5.TabIndex = 8;
			this.txtMin5.Text = global::WindowsApplication1.Properties.Settings.Default.txtMin5;
			this.txtMin5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMin5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMin5_KeyPress);
			// 
			// txtMin4
			// 
			this.txtMin4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMin4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMin4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMin4.Location = new System.Drawing.Point(3, 66);
			this.txtMin4.MaxLength = 2;
			this.txtMin4.Name = "txtMin4";
			this.txtMin4.Size = new System.Drawing.Size(40, 19);
			this.txtMin4.TabIndex = 6;
			this.txtMin4.Text = global::WindowsApplication1.Properties.Settings.Default.txtMin4;
			this.txtMin4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMin4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMin4_KeyPress);
			// 
			// txtMin3
			// 
			this.txtMin3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMin3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMin3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMin3.Location = new System.Drawing.Point(3, 47);
			this.txtMin3.MaxLength = 2;
			this.txtMin3.Name = "txtMin3";
			this.txtMin3.Size = new System.Drawing.Size(40, 19);
			this.txtMin3.TabIndex = 4;
			this.txtMin3.Text = global::WindowsApplication1.Properties.Settings.Default.txtMin3;
			this.txtMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMin3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMin3_KeyPress);
			// 
			// txtMin2
			// 
			this.txtMin2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMin2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMin2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMin2.Location = new System.Drawing.Point(3, 28);
			this.txtMin2.MaxLength = 2;
			this.txtMin2.Name = "txtMin2";
			this.txtMin2.Size = new System.Drawing.Size(40, 19);
			this.txtMin2.TabIndex = 2;
			this.txtMin2.Text = global::WindowsApplication1.Properties.Settings.Default.txtMin2;
			this.txtMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMin2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMin2_KeyPress);
			// 
			// txtMin1
			// 
			this.txtMin1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtMin1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtMin1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtMin1.Location = new System.Drawing.Point(3, 9);
			this.txtMin1.MaxLength = 2;
			this.txtMin1.Name = "txtMin1";
			this.txtMin1.Size = new System.Drawing.Size(40, 19);
			this.txtMin1.TabIndex = 0;
			this.txtMin1.Text = global::WindowsApplication1.Properties.Settings.Default.txtMin1;
			this.txtMin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtMin1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMin1_KeyPress);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label10, "第６本数字の下限と上限の数値をセットします");
			this.label10.Location = new System.Drawing.Point(51, 109);
			this.label10.Name = "label10";
			this.helpProvider1.SetShowHelp(this.label10, true);
			this.label10.Size = new System.Drawing.Size(73, 12);
			this.label10.TabIndex = 0;
			this.label10.Text = "第６数字範囲";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label9, "第５本数字の下限と上限の数値をセットします");
			this.label9.Location = new System.Drawing.Point(51, 89);
			this.label9.Name = "label9";
			this.helpProvider1.SetShowHelp(this.label9, true);
			this.label9.Size = new System.Drawing.Size(73, 12);
			this.label9.TabIndex = 0;
			this.label9.Text = "第５数字範囲";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label8, "第４本数字の下限と上限の数値をセットします");
			this.label8.Location = new System.Drawing.Point(51, 69);
			this.label8.Name = "label8";
			this.helpProvider1.SetShowHelp(this.label8, true);
			this.label8.Size = new System.Drawing.Size(73, 12);
			this.label8.TabIndex = 0;
			this.label8.Text = "第４数字範囲";
			this.label8.Click += new System.EventHandler(this.label8_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label7, "第３本数字の下限と上限の数値をセットします");
			this.label7.Location = new System.Drawing.Point(51, 49);
			this.label7.Name = "label7";
			this.helpProvider1.SetShowHelp(this.label7, true);
			this.label7.Size = new System.Drawing.Size(73, 12);
			this.label7.TabIndex = 0;
			this.label7.Text = "第３数字範囲";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label6, "第２本数字の下限と上限の数値をセットします");
			this.label6.Location = new System.Drawing.Point(51, 29);
			this.label6.Name = "label6";
			this.helpProvider1.SetShowHelp(this.label6, true);
			this.label6.Size = new System.Drawing.Size(73, 12);
			this.label6.TabIndex = 0;
			this.label6.Text = "第２数字範囲";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label5, "第１本数字の下限と上限の数値をセットします");
			this.label5.Location = new System.Drawing.Point(51, 12);
			this.label5.Name = "label5";
			this.helpProvider1.SetShowHelp(this.label5, true);
			this.label5.Size = new System.Drawing.Size(73, 12);
			this.label5.TabIndex = 0;
			this.label5.Text = "第１数字範囲";
			// 
			// txtPosition
			// 
			this.txtPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtPosition.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txtPosition.Location = new System.Drawing.Point(169, 279);
			this.txtPosition.Name = "txtPosition";
			this.txtPosition.Size = new System.Drawing.Size(53, 19);
			this.txtPosition.TabIndex = 8;
			this.txtPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPosition.Leave += new System.EventHandler(this.txtPosition_Leave);
			this.txtPosition.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPosition_MouseClick);
			this.txtPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPosition_KeyPress);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.AllowOrientation = false;
			this.pageSetupDialog1.AllowPaper = false;
			this.pageSetupDialog1.Document = this.printDocument1;
			this.pageSetupDialog1.EnableMetric = true;
			this.pageSetupDialog1.MinMargins = new System.Drawing.Printing.Margins(5, 0, 50, 0);
			this.pageSetupDialog1.ShowNetwork = false;
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.numericUpDown2.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::WindowsApplication1.Properties.Settings.Default, "UPDown2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.numericUpDown2, "入力欄に入れる数を指定します６個～４３個以内");
			this.numericUpDown2.Location = new System.Drawing.Point(669, 33);
			this.numericUpDown2.Maximum = new decimal(new int[] {
            43,
            0,
            0,
            0});
			this.numericUpDown2.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
			this.numericUpDown2.Name = "numericUpDown2";
			this.helpProvider1.SetShowHelp(this.numericUpDown2, true);
			this.numericUpDown2.Size = new System.Drawing.Size(38, 19);
			this.numericUpDown2.TabIndex = 1;
			this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDown2.Value = global::WindowsApplication1.Properties.Settings.Default.UPDown2;
			this.numericUpDown2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown2_KeyDown);
			// 
			// cKFig
			// 
			this.cKFig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cKFig.AutoSize = true;
			this.cKFig.Checked = global::WindowsApplication1.Properties.Settings.Default.cKFig;
			this.cKFig.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "cKFig", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.cKFig, "各組せに下1桁の同数字が3個以上の場合は除去します");
			this.cKFig.Location = new System.Drawing.Point(16, 456);
			this.cKFig.Name = "cKFig";
			this.helpProvider1.SetShowHelp(this.cKFig, true);
			this.cKFig.Size = new System.Drawing.Size(152, 16);
			this.cKFig.TabIndex = 18;
			this.cKFig.Text = "下一桁同数３個以上除去";
			this.cKFig.UseVisualStyleBackColor = true;
			// 
			// ckDouble
			// 
			this.ckDouble.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckDouble.AutoSize = true;
			this.ckDouble.Checked = global::WindowsApplication1.Properties.Settings.Default.ckDouble;
			this.ckDouble.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckDouble", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckDouble, "各組の連番数字が2組以上ある場合は除去します");
			this.ckDouble.Location = new System.Drawing.Point(16, 384);
			this.ckDouble.Name = "ckDouble";
			this.helpProvider1.SetShowHelp(this.ckDouble, true);
			this.ckDouble.Size = new System.Drawing.Size(114, 16);
			this.ckDouble.TabIndex = 15;
			this.ckDouble.Text = "連番3組以上除去";
			this.ckDouble.UseVisualStyleBackColor = true;
			this.ckDouble.CheckedChanged += new System.EventHandler(this.ckDouble_CheckedChanged);
			// 
			// ckToal
			// 
			this.ckToal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckToal.AutoSize = true;
			this.ckToal.Checked = global::WindowsApplication1.Properties.Settings.Default.ckToal;
			this.ckToal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckToal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckToal, "各組合せの中から総合計数範囲外を除去します");
			this.ckToal.Location = new System.Drawing.Point(16, 316);
			this.ckToal.Name = "ckToal";
			this.helpProvider1.SetShowHelp(this.ckToal, true);
			this.ckToal.Size = new System.Drawing.Size(132, 16);
			this.ckToal.TabIndex = 10;
			this.ckToal.Text = "総合計数範囲外除去";
			this.ckToal.UseVisualStyleBackColor = true;
			this.ckToal.CheckedChanged += new System.EventHandler(this.ckToal_CheckedChanged);
			// 
			// ckRepeate
			// 
			this.ckRepeate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckRepeate.AutoSize = true;
			this.ckRepeate.Checked = global::WindowsApplication1.Properties.Settings.Default.ckRepeate;
			this.ckRepeate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckRepeate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckRepeate, "各組合せに飛び石連番が2組以上の場合は除去します");
			this.ckRepeate.Location = new System.Drawing.Point(16, 409);
			this.ckRepeate.Name = "ckRepeate";
			this.helpProvider1.SetShowHelp(this.ckRepeate, true);
			this.ckRepeate.Size = new System.Drawing.Size(148, 16);
			this.ckRepeate.TabIndex = 16;
			this.ckRepeate.Text = "跳び石番号3組以上除去";
			this.ckRepeate.UseVisualStyleBackColor = true;
			this.ckRepeate.CheckedChanged += new System.EventHandler(this.ckRepeate_CheckedChanged);
			// 
			// ckRateMinMax
			// 
			this.ckRateMinMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckRateMinMax.AutoSize = true;
			this.ckRateMinMax.Checked = global::WindowsApplication1.Properties.Settings.Default.ckRateMinMax;
			this.ckRateMinMax.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckRateMinMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckRateMinMax, "各組の大の割合が右の範囲外は除去します");
			this.ckRateMinMax.Location = new System.Drawing.Point(16, 506);
			this.ckRateMinMax.Name = "ckRateMinMax";
			this.helpProvider1.SetShowHelp(this.ckRateMinMax, true);
			this.ckRateMinMax.Size = new System.Drawing.Size(176, 16);
			this.ckRateMinMax.TabIndex = 21;
			this.ckRateMinMax.Text = "大小割合の大の数範囲外除去";
			this.ckRateMinMax.UseVisualStyleBackColor = true;
			this.ckRateMinMax.CheckedChanged += new System.EventHandler(this.ckRateMinMax_CheckedChanged);
			// 
			// ckEvenOdd
			// 
			this.ckEvenOdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckEvenOdd.AutoSize = true;
			this.ckEvenOdd.Checked = global::WindowsApplication1.Properties.Settings.Default.ckEvenOdd;
			this.ckEvenOdd.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckEvenOdd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckEvenOdd, "各組の偶数の数が右の範囲外は除去します");
			this.ckEvenOdd.Location = new System.Drawing.Point(16, 481);
			this.ckEvenOdd.Name = "ckEvenOdd";
			this.helpProvider1.SetShowHelp(this.ckEvenOdd, true);
			this.ckEvenOdd.Size = new System.Drawing.Size(200, 16);
			this.ckEvenOdd.TabIndex = 19;
			this.ckEvenOdd.Text = "奇偶数割合の偶数の数範囲外除去";
			this.ckEvenOdd.UseVisualStyleBackColor = true;
			this.ckEvenOdd.CheckedChanged += new System.EventHandler(this.ckEvenOdd_CheckedChanged);
			// 
			// ckBigHit
			// 
			this.ckBigHit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckBigHit.AutoSize = true;
			this.ckBigHit.Checked = global::WindowsApplication1.Properties.Settings.Default.ckBigHit;
			this.ckBigHit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckBigHit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckBigHit, "１等及び2等の当せん番号を除去します");
			this.ckBigHit.Location = new System.Drawing.Point(16, 431);
			this.ckBigHit.Name = "ckBigHit";
			this.helpProvider1.SetShowHelp(this.ckBigHit, true);
			this.ckBigHit.Size = new System.Drawing.Size(161, 16);
			this.ckBigHit.TabIndex = 17;
			this.ckBigHit.Text = "過去1，2等当選番号を除去";
			this.ckBigHit.UseVisualStyleBackColor = true;
			this.ckBigHit.CheckedChanged += new System.EventHandler(this.ckBigHit_CheckedChanged);
			// 
			// ckTriple
			// 
			this.ckTriple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckTriple.AutoSize = true;
			this.ckTriple.Checked = global::WindowsApplication1.Properties.Settings.Default.ckTriple;
			this.ckTriple.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckTriple", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckTriple, "各組合せの数字が連続番号で3個以上続く場合は除去します");
			this.ckTriple.Location = new System.Drawing.Point(16, 362);
			this.ckTriple.Name = "ckTriple";
			this.helpProvider1.SetShowHelp(this.ckTriple, true);
			this.ckTriple.Size = new System.Drawing.Size(136, 16);
			this.ckTriple.TabIndex = 14;
			this.ckTriple.Text = "３連数字２組以上除去";
			this.ckTriple.UseVisualStyleBackColor = true;
			this.ckTriple.CheckedChanged += new System.EventHandler(this.ckTriple_CheckedChanged);
			// 
			// ckMinMax
			// 
			this.ckMinMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckMinMax.AutoSize = true;
			this.ckMinMax.Checked = global::WindowsApplication1.Properties.Settings.Default.ckMinMax;
			this.ckMinMax.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckMinMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckMinMax, "各組合せの各数字がそれぞれの範囲外を除去します");
			this.ckMinMax.Location = new System.Drawing.Point(16, 339);
			this.ckMinMax.Name = "ckMinMax";
			this.helpProvider1.SetShowHelp(this.ckMinMax, true);
			this.ckMinMax.Size = new System.Drawing.Size(132, 16);
			this.ckMinMax.TabIndex = 12;
			this.ckMinMax.Text = "各列数字範囲外除去";
			this.ckMinMax.UseVisualStyleBackColor = true;
			this.ckMinMax.CheckedChanged += new System.EventHandler(this.ckMinMax_CheckedChanged);
			// 
			// backgroundWorker2
			// 
			this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
			this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
			// 
			// btnshtprint
			// 
			this.btnshtprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnshtprint.BackColor = System.Drawing.Color.Aquamarine;
			this.btnshtprint.ContextMenuStrip = this.contextMenuStrip3;
			this.helpProvider1.SetHelpString(this.btnshtprint, "購入番号表示欄のすべての組合せ数字を一覧表に印刷します。120組/ページ");
			this.btnshtprint.Location = new System.Drawing.Point(669, 329);
			this.btnshtprint.Name = "btnshtprint";
			this.helpProvider1.SetShowHelp(this.btnshtprint, true);
			this.btnshtprint.Size = new System.Drawing.Size(113, 32);
			this.btnshtprint.TabIndex = 47;
			this.btnshtprint.Text = "一覧表印刷";
			this.btnshtprint.UseVisualStyleBackColor = false;
			this.btnshtprint.Click += new System.EventHandler(this.btnshtprint_Click);
			// 
			// contextMenuStrip3
			// 
			this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ヘッドラインの編集ToolStripMenuItem,
            this.ヘルプToolStripMenuItem1});
			this.contextMenuStrip3.Name = "contextMenuStrip3";
			this.contextMenuStrip3.Size = new System.Drawing.Size(157, 48);
			// 
			// ヘッドラインの編集ToolStripMenuItem
			// 
			this.ヘッドラインの編集ToolStripMenuItem.Name = "ヘッドラインの編集ToolStripMenuItem";
			this.ヘッドラインの編集ToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.ヘッドラインの編集ToolStripMenuItem.Text = "ヘッドラインの編集";
			this.ヘッドラインの編集ToolStripMenuItem.Click += new System.EventHandler(this.ヘッドラインの編集ToolStripMenuItem_Click);
			// 
			// ヘルプToolStripMenuItem1
			// 
			this.ヘルプToolStripMenuItem1.Name = "ヘルプToolStripMenuItem1";
			this.ヘルプToolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
			this.ヘルプToolStripMenuItem1.Text = "ヘ　ル　プ";
			this.ヘルプToolStripMenuItem1.Click += new System.EventHandler(this.ヘルプToolStripMenuItem1_Click);
			// 
			// btnExcel
			// 
			this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExcel.BackColor = System.Drawing.Color.Aquamarine;
			this.btnExcel.ContextMenuStrip = this.contextMenuStrip4;
			this.helpProvider1.SetHelpString(this.btnExcel, "購入番号表示欄のすべての組合せを数字をExcelファイルに出力します。");
			this.btnExcel.Location = new System.Drawing.Point(669, 374);
			this.btnExcel.Name = "btnExcel";
			this.helpProvider1.SetShowHelp(this.btnExcel, true);
			this.btnExcel.Size = new System.Drawing.Size(113, 32);
			this.btnExcel.TabIndex = 48;
			this.btnExcel.Text = "Excelへ出力";
			this.btnExcel.UseVisualStyleBackColor = false;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// contextMenuStrip4
			// 
			this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.表題の編集ToolStripMenuItem,
            this.herupuToolStripMenuItem});
			this.contextMenuStrip4.Name = "contextMenuStrip4";
			this.contextMenuStrip4.Size = new System.Drawing.Size(129, 48);
			// 
			// 表題の編集ToolStripMenuItem
			// 
			this.表題の編集ToolStripMenuItem.Name = "表題の編集ToolStripMenuItem";
			this.表題の編集ToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.表題の編集ToolStripMenuItem.Text = "表題の編集";
			this.表題の編集ToolStripMenuItem.Click += new System.EventHandler(this.表題の編集ToolStripMenuItem_Click);
			// 
			// herupuToolStripMenuItem
			// 
			this.herupuToolStripMenuItem.Name = "herupuToolStripMenuItem";
			this.herupuToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.herupuToolStripMenuItem.Text = "ヘ　ル　プ";
			this.herupuToolStripMenuItem.Click += new System.EventHandler(this.herupuToolStripMenuItem_Click);
			// 
			// btnhelp
			// 
			this.btnhelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnhelp.BackColor = System.Drawing.Color.Yellow;
			this.btnhelp.ContextMenuStrip = this.contextMenuStrip5;
			this.helpProvider1.SetHelpString(this.btnhelp, "ヘルプ、バーションを表示します");
			this.btnhelp.Location = new System.Drawing.Point(670, 471);
			this.btnhelp.Name = "btnhelp";
			this.helpProvider1.SetShowHelp(this.btnhelp, true);
			this.btnhelp.Size = new System.Drawing.Size(113, 32);
			this.btnhelp.TabIndex = 50;
			this.btnhelp.Text = "ヘルプ";
			this.btnhelp.UseVisualStyleBackColor = false;
			this.btnhelp.Click += new System.EventHandler(this.btnhelp_Click);
			// 
			// contextMenuStrip5
			// 
			this.contextMenuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バーション情報ToolStripMenuItem1,
            this.ライセンスキー購入ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripTextBox1});
			this.contextMenuStrip5.Name = "contextMenuStrip5";
			this.contextMenuStrip5.Size = new System.Drawing.Size(161, 91);
			// 
			// バーション情報ToolStripMenuItem1
			// 
			this.バーション情報ToolStripMenuItem1.Name = "バーション情報ToolStripMenuItem1";
			this.バーション情報ToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
			this.バーション情報ToolStripMenuItem1.Text = "バーション情報";
			this.バーション情報ToolStripMenuItem1.Click += new System.EventHandler(this.バーション情報ToolStripMenuItem1_Click);
			// 
			// ライセンスキー購入ToolStripMenuItem
			// 
			this.ライセンスキー購入ToolStripMenuItem.Name = "ライセンスキー購入ToolStripMenuItem";
			this.ライセンスキー購入ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.ライセンスキー購入ToolStripMenuItem.Text = "ライセンスキー購入";
			this.ライセンスキー購入ToolStripMenuItem.Click += new System.EventHandler(this.ライセンスキー購入ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(160, 22);
			this.toolStripMenuItem5.Text = "ホームページを開く";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.Size = new System.Drawing.Size(100, 19);
			// 
			// ckWorst9
			// 
			this.ckWorst9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckWorst9.AutoSize = true;
			this.ckWorst9.Checked = global::WindowsApplication1.Properties.Settings.Default.ckWorst;
			this.ckWorst9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckWorst", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckWorst9, "当籤番号ワースト９を除去します、ベスト９とワースト９に同じ数字を入力した場合はワ" +
					"ースト９として扱われます");
			this.ckWorst9.Location = new System.Drawing.Point(431, 362);
			this.ckWorst9.Name = "ckWorst9";
			this.helpProvider1.SetShowHelp(this.ckWorst9, true);
			this.ckWorst9.Size = new System.Drawing.Size(182, 16);
			this.ckWorst9.TabIndex = 27;
			this.ckWorst9.Text = "過去1年間出現率ワースト９除去";
			this.ckWorst9.UseVisualStyleBackColor = true;
			this.ckWorst9.CheckedChanged += new System.EventHandler(this.ckWorst9_CheckedChanged);
			// 
			// txtBxWorst1
			// 
			this.txtBxWorst1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxWorst1.Location = new System.Drawing.Point(3, 8);
			this.txtBxWorst1.MaxLength = 2;
			this.txtBxWorst1.Name = "txtBxWorst1";
			this.txtBxWorst1.Size = new System.Drawing.Size(19, 19);
			this.txtBxWorst1.TabIndex = 39;
			this.txtBxWorst1.TabStop = false;
			this.txtBxWorst1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxWorst1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst1_KeyPress);
			// 
			// txtBxWorst2
			// 
			this.txtBxWorst2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxWorst2.Location = new System.Drawing.Point(28, 8);
			this.txtBxWorst2.MaxLength = 2;
			this.txtBxWorst2.Name = "txtBxWorst2";
			this.txtBxWorst2.Size = new System.Drawing.Size(19, 19);
			this.txtBxWorst2.TabIndex = 40;
			this.txtBxWorst2.TabStop = false;
			this.txtBxWorst2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxWorst2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst2_KeyPress);
			// 
			// txtBxWorst3
			// 
			this.txtBxWorst3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxWorst3.Location = new System.Drawing.Point(52, 8);
			this.txtBxWorst3.MaxLength = 2;
			this.txtBxWorst3.Name = "txtBxWorst3";
			this.txtBxWorst3.Size = new System.Drawing.Size(19, 19);
			this.txtBxWorst3.TabIndex = 41;
			this.txtBxWorst3.TabStop = false;
			this.txtBxWorst3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxWorst3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst3_KeyPress);
			// 
			// txtBxWorst4
			// 
			this.txtBxWorst4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxWorst4.Location = new System.Drawing.Point(77, 8);
			this.txtBxWorst4.MaxLength = 2;
			this.txtBxWorst4.Name = "txtBxWorst4";
			this.txtBxWorst4.Size = new System.Drawing.Size(19, 19);
			this.txtBxWorst4.TabIndex = 42;
			this.txtBxWorst4.TabStop = false;
			this.txtBxWorst4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxWorst4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst4_KeyPress);
			// 
			// txtBxWorst5
			// 
			this.txtBxWorst5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxWorst5.Location = new System.Drawing.Point(102, 8);
			this.txtBxWorst5.MaxLength = 2;
			this.txtBxWorst5.Name = "txtBxWorst5";
			this.txtBxWorst5.Size = new System.Drawing.Size(19, 19);
			this.txtBxWorst5.TabIndex = 43;
			this.txtBxWorst5.TabStop = false;
			this.txtBxWorst5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxWorst5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst5_KeyPress);
			// 
			// txtBxWorst6
			// 
			this.txtBxWorst6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxWorst6.Location = new System.Drawing.Point(127, 8);
			this.txtBxWorst6.MaxLength = 2;
			this.txtBxWorst6.Name = "txtBxWorst6";
			this.txtBxWorst6.Size = new System.Drawing.Size(19, 19);
			this.txtBxWorst6.TabIndex = 44;
			this.txtBxWorst6.TabStop = false;
			this.txtBxWorst6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxWorst6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst6_KeyPress);
			// 
			// txtBxWorst7
			// 
			this.txtBxWorst7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxWorst7.Location = new System.Drawing.Point(152, 8);
			this.txtBxWorst7.MaxLength = 2;
			this.txtBxWorst7.Name = "txtBxWorst7";
			this.txtBxWorst7.Size = new System.Drawing.Size(19, 19);
			this.txtBxWorst7.TabIndex = 45;
			this.txtBxWorst7.TabStop = false;
			this.txtBxWorst7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxWorst7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst7_KeyPress);
			// 
			// txtBxWorst8
			// 
			this.txtBxWorst8.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxWorst8.Location = new System.Drawing.Point(177, 8);
			this.txtBxWorst8.MaxLength = 2;
			this.txtBxWorst8.Name = "txtBxWorst8";
			this.txtBxWorst8.Size = new System.Drawing.Size(19, 19);
			this.txtBxWorst8.TabIndex = 46;
			this.txtBxWorst8.TabStop = false;
			this.txtBxWorst8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxWorst8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst8_KeyPress);
			// 
			// txtBxWorst9
			// 
			this.txtBxWorst9.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxWorst9.Location = new System.Drawing.Point(202, 8);
			this.txtBxWorst9.MaxLength = 2;
			this.txtBxWorst9.Name = "txtBxWorst9";
			this.txtBxWorst9.Size = new System.Drawing.Size(19, 19);
			this.txtBxWorst9.TabIndex = 47;
			this.txtBxWorst9.TabStop = false;
			this.txtBxWorst9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxWorst9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst9_KeyPress);
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox5.Controls.Add(this.txtBxWorst9);
			this.groupBox5.Controls.Add(this.txtBxWorst8);
			this.groupBox5.Controls.Add(this.txtBxWorst7);
			this.groupBox5.Controls.Add(this.txtBxWorst6);
			this.groupBox5.Controls.Add(this.txtBxWorst5);
			this.groupBox5.Controls.Add(this.txtBxWorst4);
			this.groupBox5.Controls.Add(this.txtBxWorst3);
			this.groupBox5.Controls.Add(this.txtBxWorst2);
			this.groupBox5.Controls.Add(this.txtBxWorst1);
			this.helpProvider1.SetHelpString(this.groupBox5, "過去５２回の抽選結果ワースト９を表せており中期傾向となします");
			this.groupBox5.Location = new System.Drawing.Point(428, 374);
			this.groupBox5.Name = "groupBox5";
			this.helpProvider1.SetShowHelp(this.groupBox5, true);
			this.groupBox5.Size = new System.Drawing.Size(225, 28);
			this.groupBox5.TabIndex = 10002;
			this.groupBox5.TabStop = false;
			// 
			// ckBest5
			// 
			this.ckBest5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckBest5.AutoSize = true;
			this.ckBest5.Checked = global::WindowsApplication1.Properties.Settings.Default.ckBest;
			this.ckBest5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckBest", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckBest5, "当籤番号ベスト９を組入れます");
			this.ckBest5.Location = new System.Drawing.Point(432, 315);
			this.ckBest5.Name = "ckBest5";
			this.helpProvider1.SetShowHelp(this.ckBest5, true);
			this.ckBest5.Size = new System.Drawing.Size(173, 16);
			this.ckBest5.TabIndex = 26;
			this.ckBest5.Text = "過去1年間出現率ベスト９追加";
			this.ckBest5.UseVisualStyleBackColor = true;
			this.ckBest5.CheckedChanged += new System.EventHandler(this.ckBest5_CheckedChanged);
			// 
			// txtBxBest1
			// 
			this.txtBxBest1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxBest1.Location = new System.Drawing.Point(3, 8);
			this.txtBxBest1.MaxLength = 2;
			this.txtBxBest1.Name = "txtBxBest1";
			this.txtBxBest1.Size = new System.Drawing.Size(19, 19);
			this.txtBxBest1.TabIndex = 50;
			this.txtBxBest1.TabStop = false;
			this.txtBxBest1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxBest1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxBest1_KeyPress);
			// 
			// txtBxBest2
			// 
			this.txtBxBest2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxBest2.Location = new System.Drawing.Point(28, 8);
			this.txtBxBest2.MaxLength = 2;
			this.txtBxBest2.Name = "txtBxBest2";
			this.txtBxBest2.Size = new System.Drawing.Size(19, 19);
			this.txtBxBest2.TabIndex = 51;
			this.txtBxBest2.TabStop = false;
			this.txtBxBest2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxBest2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxBest2_KeyPress);
			// 
			// txtBxBest3
			// 
			this.txtBxBest3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxBest3.Location = new System.Drawing.Point(53, 8);
			this.txtBxBest3.MaxLength = 2;
			this.txtBxBest3.Name = "txtBxBest3";
			this.txtBxBest3.Size = new System.Drawing.Size(19, 19);
			this.txtBxBest3.TabIndex = 52;
			this.txtBxBest3.TabStop = false;
			this.txtBxBest3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxBest3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxBest3_KeyPress);
			// 
			// txtBxBest4
			// 
			this.txtBxBest4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxBest4.Location = new System.Drawing.Point(78, 8);
			this.txtBxBest4.MaxLength = 2;
			this.txtBxBest4.Name = "txtBxBest4";
			this.txtBxBest4.Size = new System.Drawing.Size(19, 19);
			this.txtBxBest4.TabIndex = 53;
			this.txtBxBest4.TabStop = false;
			this.txtBxBest4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxBest4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxBest4_KeyPress);
			// 
			// txtBxBest5
			// 
			this.txtBxBest5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxBest5.Location = new System.Drawing.Point(103, 8);
			this.txtBxBest5.MaxLength = 2;
			this.txtBxBest5.Name = "txtBxBest5";
			this.txtBxBest5.Size = new System.Drawing.Size(19, 19);
			this.txtBxBest5.TabIndex = 54;
			this.txtBxBest5.TabStop = false;
			this.txtBxBest5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxBest5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxBest5_KeyPress);
			// 
			// groupBox6
			// 
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox6.Controls.Add(this.txtBxBest9);
			this.groupBox6.Controls.Add(this.txtBxBest5);
			this.groupBox6.Controls.Add(this.txtBxBest8);
			this.groupBox6.Controls.Add(this.txtBxBest4);
			this.groupBox6.Controls.Add(this.txtBxBest7);
			this.groupBox6.Controls.Add(this.txtBxBest6);
			this.groupBox6.Controls.Add(this.txtBxBest3);
			this.groupBox6.Controls.Add(this.txtBxBest2);
			this.groupBox6.Controls.Add(this.txtBxBest1);
			this.helpProvider1.SetHelpString(this.groupBox6, "過去52回の抽選結果ベスト９を表示しており中期傾向資料に活用できます");
			this.groupBox6.Location = new System.Drawing.Point(429, 329);
			this.groupBox6.Name = "groupBox6";
			this.helpProvider1.SetShowHelp(this.groupBox6, true);
			this.groupBox6.Size = new System.Drawing.Size(225, 29);
			this.groupBox6.TabIndex = 10004;
			this.groupBox6.TabStop = false;
			// 
			// txtBxBest9
			// 
			this.txtBxBest9.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxBest9.Location = new System.Drawing.Point(201, 8);
			this.txtBxBest9.MaxLength = 2;
			this.txtBxBest9.Name = "txtBxBest9";
			this.txtBxBest9.Size = new System.Drawing.Size(19, 19);
			this.txtBxBest9.TabIndex = 54;
			this.txtBxBest9.TabStop = false;
			this.txtBxBest9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxBest9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxBest5_KeyPress);
			// 
			// txtBxBest8
			// 
			this.txtBxBest8.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxBest8.Location = new System.Drawing.Point(176, 8);
			this.txtBxBest8.MaxLength = 2;
			this.txtBxBest8.Name = "txtBxBest8";
			this.txtBxBest8.Size = new System.Drawing.Size(19, 19);
			this.txtBxBest8.TabIndex = 53;
			this.txtBxBest8.TabStop = false;
			this.txtBxBest8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxBest8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxBest4_KeyPress);
			// 
			// txtBxBest7
			// 
			this.txtBxBest7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxBest7.Location = new System.Drawing.Point(151, 8);
			this.txtBxBest7.MaxLength = 2;
			this.txtBxBest7.Name = "txtBxBest7";
			this.txtBxBest7.Size = new System.Drawing.Size(19, 19);
			this.txtBxBest7.TabIndex = 52;
			this.txtBxBest7.TabStop = false;
			this.txtBxBest7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxBest7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxBest3_KeyPress);
			// 
			// txtBxBest6
			// 
			this.txtBxBest6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtBxBest6.Location = new System.Drawing.Point(128, 8);
			this.txtBxBest6.MaxLength = 2;
			this.txtBxBest6.Name = "txtBxBest6";
			this.txtBxBest6.Size = new System.Drawing.Size(19, 19);
			this.txtBxBest6.TabIndex = 51;
			this.txtBxBest6.TabStop = false;
			this.txtBxBest6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBxBest6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxBest2_KeyPress);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.helpProvider1.SetHelpString(this.label16, "表示窓内の現在の個別選択数を表示");
			this.label16.Location = new System.Drawing.Point(427, 62);
			this.label16.Name = "label16";
			this.helpProvider1.SetShowHelp(this.label16, true);
			this.label16.Size = new System.Drawing.Size(0, 12);
			this.label16.TabIndex = 10006;
			// 
			// btnAnalyze
			// 
			this.btnAnalyze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnalyze.BackColor = System.Drawing.Color.Yellow;
			this.btnAnalyze.ContextMenuStrip = this.contextMenuStrip6;
			this.helpProvider1.SetHelpString(this.btnAnalyze, "絞込みデータの分析データ、次回当籤パターン、３個及び４個数字の相性の資料を提供し" +
					"ます。");
			this.btnAnalyze.Location = new System.Drawing.Point(670, 424);
			this.btnAnalyze.Name = "btnAnalyze";
			this.helpProvider1.SetShowHelp(this.btnAnalyze, true);
			this.btnAnalyze.Size = new System.Drawing.Size(113, 32);
			this.btnAnalyze.TabIndex = 49;
			this.btnAnalyze.Text = " 分析資料";
			this.btnAnalyze.UseVisualStyleBackColor = false;
			this.btnAnalyze.Click += new System.EventHandler(this.btnAnalyze_Click);
			// 
			// contextMenuStrip6
			// 
			this.contextMenuStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ヘルプToolStripMenuItem2});
			this.contextMenuStrip6.Name = "contextMenuStrip6";
			this.contextMenuStrip6.Size = new System.Drawing.Size(100, 26);
			// 
			// ヘルプToolStripMenuItem2
			// 
			this.ヘルプToolStripMenuItem2.Name = "ヘルプToolStripMenuItem2";
			this.ヘルプToolStripMenuItem2.Size = new System.Drawing.Size(99, 22);
			this.ヘルプToolStripMenuItem2.Text = "ヘルプ";
			this.ヘルプToolStripMenuItem2.Click += new System.EventHandler(this.ヘルプToolStripMenuItem2_Click);
			// 
			// ckDvs3
			// 
			this.ckDvs3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckDvs3.AutoSize = true;
			this.ckDvs3.Checked = global::WindowsApplication1.Properties.Settings.Default.ckDvs3;
			this.ckDvs3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckDvs3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckDvs3, "右3分割条件に一致しない組合せを除去します");
			this.ckDvs3.Location = new System.Drawing.Point(16, 550);
			this.ckDvs3.Name = "ckDvs3";
			this.helpProvider1.SetShowHelp(this.ckDvs3, true);
			this.ckDvs3.Size = new System.Drawing.Size(114, 16);
			this.ckDvs3.TabIndex = 24;
			this.ckDvs3.Text = "3分割組込数制限";
			this.ckDvs3.UseVisualStyleBackColor = true;
			this.ckDvs3.CheckedChanged += new System.EventHandler(this.ckDvs3_CheckedChanged);
			// 
			// groupBox7
			// 
			this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox7.Controls.Add(this.label18);
			this.groupBox7.Controls.Add(this.label17);
			this.groupBox7.Controls.Add(this.txtdvs3);
			this.groupBox7.Controls.Add(this.txtdvs2);
			this.groupBox7.Controls.Add(this.txtdvs1);
			this.groupBox7.Enabled = false;
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.helpProvider1.SetHelpString(this.groupBox7, @"3分割組合せ　小＝１～１４　　中　＝１５～２９　　大　＝３０～４３の範囲において各範囲の数字が1組当りに含めることができる制限数をセットする　例　各分割別に3個までOK　３：３：３　　中だけ２個に制限　空白：２：空白");
			this.groupBox7.Location = new System.Drawing.Point(234, 538);
			this.groupBox7.Name = "groupBox7";
			this.helpProvider1.SetShowHelp(this.groupBox7, true);
			this.groupBox7.Size = new System.Drawing.Size(176, 27);
			this.groupBox7.TabIndex = 25;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = " ";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label18.Location = new System.Drawing.Point(112, 9);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(15, 15);
			this.label18.TabIndex = 37;
			this.label18.Text = "：";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label17.Location = new System.Drawing.Point(48, 10);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(15, 15);
			this.label17.TabIndex = 37;
			this.label17.Text = "：";
			// 
			// txtdvs3
			// 
			this.txtdvs3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtdvs3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtdvs3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtdvs3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtdvs3.Location = new System.Drawing.Point(131, 7);
			this.txtdvs3.MaxLength = 1;
			this.txtdvs3.Name = "txtdvs3";
			this.txtdvs3.Size = new System.Drawing.Size(40, 19);
			this.txtdvs3.TabIndex = 2;
			this.txtdvs3.Text = global::WindowsApplication1.Properties.Settings.Default.txtdvs3;
			this.txtdvs3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtdvs3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxLarge_KeyPress);
			// 
			// txtdvs2
			// 
			this.txtdvs2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtdvs2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtdvs2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtdvs2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtdvs2.Location = new System.Drawing.Point(67, 7);
			this.txtdvs2.MaxLength = 1;
			this.txtdvs2.Name = "txtdvs2";
			this.txtdvs2.Size = new System.Drawing.Size(40, 19);
			this.txtdvs2.TabIndex = 1;
			this.txtdvs2.Text = global::WindowsApplication1.Properties.Settings.Default.txtdvs2;
			this.txtdvs2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtdvs2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinLarge_KeyPress);
			// 
			// txtdvs1
			// 
			this.txtdvs1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtdvs1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtdvs1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtdvs1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtdvs1.Location = new System.Drawing.Point(3, 7);
			this.txtdvs1.MaxLength = 1;
			this.txtdvs1.Name = "txtdvs1";
			this.txtdvs1.Size = new System.Drawing.Size(40, 19);
			this.txtdvs1.TabIndex = 0;
			this.txtdvs1.Text = global::WindowsApplication1.Properties.Settings.Default.txtdvs1;
			this.txtdvs1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtdvs1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinLarge_KeyPress);
			// 
			// groupBox8
			// 
			this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox8.Controls.Add(this.txtnoapp15);
			this.groupBox8.Controls.Add(this.txtnoapp14);
			this.groupBox8.Controls.Add(this.txtnoapp13);
			this.groupBox8.Controls.Add(this.txtnoapp12);
			this.groupBox8.Controls.Add(this.txtnoapp11);
			this.groupBox8.Controls.Add(this.txtnoapp10);
			this.groupBox8.Controls.Add(this.txtnoapp9);
			this.groupBox8.Controls.Add(this.txtnoapp8);
			this.groupBox8.Controls.Add(this.txtnoapp7);
			this.groupBox8.Controls.Add(this.txtnoapp6);
			this.groupBox8.Controls.Add(this.txtnoapp5);
			this.groupBox8.Controls.Add(this.txtnoapp4);
			this.groupBox8.Controls.Add(this.txtnoapp3);
			this.groupBox8.Controls.Add(this.txtnoapp2);
			this.groupBox8.Controls.Add(this.txtnoapp1);
			this.helpProvider1.SetHelpString(this.groupBox8, "コールド数字とは過去10回の抽選で一度も当籤番号とならなかった数字を表示しており" +
					"短期傾向として参考になります");
			this.groupBox8.Location = new System.Drawing.Point(428, 421);
			this.groupBox8.Name = "groupBox8";
			this.helpProvider1.SetShowHelp(this.groupBox8, true);
			this.groupBox8.Size = new System.Drawing.Size(225, 54);
			this.groupBox8.TabIndex = 10002;
			this.groupBox8.TabStop = false;
			// 
			// txtnoapp15
			// 
			this.txtnoapp15.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp15.Location = new System.Drawing.Point(127, 33);
			this.txtnoapp15.MaxLength = 2;
			this.txtnoapp15.Name = "txtnoapp15";
			this.txtnoapp15.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp15.TabIndex = 47;
			this.txtnoapp15.TabStop = false;
			this.txtnoapp15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst9_KeyPress);
			// 
			// txtnoapp14
			// 
			this.txtnoapp14.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp14.Location = new System.Drawing.Point(102, 33);
			this.txtnoapp14.MaxLength = 2;
			this.txtnoapp14.Name = "txtnoapp14";
			this.txtnoapp14.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp14.TabIndex = 47;
			this.txtnoapp14.TabStop = false;
			this.txtnoapp14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst9_KeyPress);
			// 
			// txtnoapp13
			// 
			this.txtnoapp13.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp13.Location = new System.Drawing.Point(77, 33);
			this.txtnoapp13.MaxLength = 2;
			this.txtnoapp13.Name = "txtnoapp13";
			this.txtnoapp13.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp13.TabIndex = 47;
			this.txtnoapp13.TabStop = false;
			this.txtnoapp13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst9_KeyPress);
			// 
			// txtnoapp12
			// 
			this.txtnoapp12.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp12.Location = new System.Drawing.Point(52, 33);
			this.txtnoapp12.MaxLength = 2;
			this.txtnoapp12.Name = "txtnoapp12";
			this.txtnoapp12.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp12.TabIndex = 47;
			this.txtnoapp12.TabStop = false;
			this.txtnoapp12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst9_KeyPress);
			// 
			// txtnoapp11
			// 
			this.txtnoapp11.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp11.Location = new System.Drawing.Point(28, 33);
			this.txtnoapp11.MaxLength = 2;
			this.txtnoapp11.Name = "txtnoapp11";
			this.txtnoapp11.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp11.TabIndex = 47;
			this.txtnoapp11.TabStop = false;
			this.txtnoapp11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst9_KeyPress);
			// 
			// txtnoapp10
			// 
			this.txtnoapp10.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp10.Location = new System.Drawing.Point(3, 33);
			this.txtnoapp10.MaxLength = 2;
			this.txtnoapp10.Name = "txtnoapp10";
			this.txtnoapp10.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp10.TabIndex = 47;
			this.txtnoapp10.TabStop = false;
			this.txtnoapp10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst9_KeyPress);
			// 
			// txtnoapp9
			// 
			this.txtnoapp9.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp9.Location = new System.Drawing.Point(202, 8);
			this.txtnoapp9.MaxLength = 2;
			this.txtnoapp9.Name = "txtnoapp9";
			this.txtnoapp9.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp9.TabIndex = 47;
			this.txtnoapp9.TabStop = false;
			this.txtnoapp9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst9_KeyPress);
			// 
			// txtnoapp8
			// 
			this.txtnoapp8.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp8.Location = new System.Drawing.Point(177, 8);
			this.txtnoapp8.MaxLength = 2;
			this.txtnoapp8.Name = "txtnoapp8";
			this.txtnoapp8.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp8.TabIndex = 46;
			this.txtnoapp8.TabStop = false;
			this.txtnoapp8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst8_KeyPress);
			// 
			// txtnoapp7
			// 
			this.txtnoapp7.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp7.Location = new System.Drawing.Point(152, 8);
			this.txtnoapp7.MaxLength = 2;
			this.txtnoapp7.Name = "txtnoapp7";
			this.txtnoapp7.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp7.TabIndex = 45;
			this.txtnoapp7.TabStop = false;
			this.txtnoapp7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst7_KeyPress);
			// 
			// txtnoapp6
			// 
			this.txtnoapp6.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp6.Location = new System.Drawing.Point(127, 8);
			this.txtnoapp6.MaxLength = 2;
			this.txtnoapp6.Name = "txtnoapp6";
			this.txtnoapp6.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp6.TabIndex = 44;
			this.txtnoapp6.TabStop = false;
			this.txtnoapp6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst6_KeyPress);
			// 
			// txtnoapp5
			// 
			this.txtnoapp5.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp5.Location = new System.Drawing.Point(102, 8);
			this.txtnoapp5.MaxLength = 2;
			this.txtnoapp5.Name = "txtnoapp5";
			this.txtnoapp5.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp5.TabIndex = 43;
			this.txtnoapp5.TabStop = false;
			this.txtnoapp5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst5_KeyPress);
			// 
			// txtnoapp4
			// 
			this.txtnoapp4.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp4.Location = new System.Drawing.Point(77, 8);
			this.txtnoapp4.MaxLength = 2;
			this.txtnoapp4.Name = "txtnoapp4";
			this.txtnoapp4.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp4.TabIndex = 42;
			this.txtnoapp4.TabStop = false;
			this.txtnoapp4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst4_KeyPress);
			// 
			// txtnoapp3
			// 
			this.txtnoapp3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp3.Location = new System.Drawing.Point(52, 8);
			this.txtnoapp3.MaxLength = 2;
			this.txtnoapp3.Name = "txtnoapp3";
			this.txtnoapp3.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp3.TabIndex = 41;
			this.txtnoapp3.TabStop = false;
			this.txtnoapp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst3_KeyPress);
			// 
			// txtnoapp2
			// 
			this.txtnoapp2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp2.Location = new System.Drawing.Point(28, 8);
			this.txtnoapp2.MaxLength = 2;
			this.txtnoapp2.Name = "txtnoapp2";
			this.txtnoapp2.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp2.TabIndex = 40;
			this.txtnoapp2.TabStop = false;
			this.txtnoapp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst2_KeyPress);
			// 
			// txtnoapp1
			// 
			this.txtnoapp1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtnoapp1.Location = new System.Drawing.Point(3, 8);
			this.txtnoapp1.MaxLength = 2;
			this.txtnoapp1.Name = "txtnoapp1";
			this.txtnoapp1.Size = new System.Drawing.Size(19, 19);
			this.txtnoapp1.TabIndex = 39;
			this.txtnoapp1.TabStop = false;
			this.txtnoapp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtnoapp1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBxWorst1_KeyPress);
			// 
			// cknoapper
			// 
			this.cknoapper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cknoapper.AutoSize = true;
			this.cknoapper.Checked = global::WindowsApplication1.Properties.Settings.Default.cknoapper;
			this.cknoapper.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "cknoapper", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.cknoapper, "過去10回一度も当籤数字に該当しない数字を組合せ対象から除去します");
			this.cknoapper.Location = new System.Drawing.Point(431, 409);
			this.cknoapper.Name = "cknoapper";
			this.helpProvider1.SetShowHelp(this.cknoapper, true);
			this.cknoapper.Size = new System.Drawing.Size(109, 16);
			this.cknoapper.TabIndex = 28;
			this.cknoapper.Text = "コールド数字除去";
			this.cknoapper.UseVisualStyleBackColor = true;
			this.cknoapper.CheckedChanged += new System.EventHandler(this.cknoapper_CheckedChanged);
			// 
			// ckcoldcnt
			// 
			this.ckcoldcnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ckcoldcnt.AutoSize = true;
			this.ckcoldcnt.Checked = global::WindowsApplication1.Properties.Settings.Default.ckcold;
			this.ckcoldcnt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::WindowsApplication1.Properties.Settings.Default, "ckcold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider1.SetHelpString(this.ckcoldcnt, "組合せにコールド数字の組込数制限します");
			this.ckcoldcnt.Location = new System.Drawing.Point(429, 481);
			this.ckcoldcnt.Name = "ckcoldcnt";
			this.helpProvider1.SetShowHelp(this.ckcoldcnt, true);
			this.ckcoldcnt.Size = new System.Drawing.Size(145, 16);
			this.ckcoldcnt.TabIndex = 29;
			this.ckcoldcnt.Text = "コールド数字組込数制限";
			this.ckcoldcnt.UseVisualStyleBackColor = true;
			this.ckcoldcnt.CheckedChanged += new System.EventHandler(this.ckcoldcnt_CheckedChanged);
			// 
			// txtBoxcold
			// 
			this.txtBoxcold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtBoxcold.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::WindowsApplication1.Properties.Settings.Default, "txtBoxcold", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtBoxcold.Enabled = false;
			this.helpProvider1.SetHelpString(this.txtBoxcold, "過去当籤数字へのコールド数字が含まれる平均は分析資料参照");
			this.txtBoxcold.Location = new System.Drawing.Point(606, 479);
			this.txtBoxcold.MaxLength = 1;
			this.txtBoxcold.Name = "txtBoxcold";
			this.helpProvider1.SetShowHelp(this.txtBoxcold, true);
			this.txtBoxcold.Size = new System.Drawing.Size(18, 19);
			this.txtBoxcold.TabIndex = 30;
			this.txtBoxcold.Text = global::WindowsApplication1.Properties.Settings.Default.txtBoxcold;
			this.txtBoxcold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtBoxcold.TextChanged += new System.EventHandler(this.txtBoxcold_TextChanged);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "loto6Help.chm";
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.BackColor = System.Drawing.Color.Yellow;
			this.helpProvider1.SetHelpString(this.button2, "組合せ結果表示欄から個別に選択した組合せを購入番号表示欄に移動させます");
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.Location = new System.Drawing.Point(542, 80);
			this.button2.Name = "button2";
			this.helpProvider1.SetShowHelp(this.button2, true);
			this.button2.Size = new System.Drawing.Size(32, 49);
			this.button2.TabIndex = 42;
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button3.BackColor = System.Drawing.Color.Yellow;
			this.helpProvider1.SetHelpString(this.button3, "購入番号表示欄から選択された組合せを元します");
			this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			this.button3.Location = new System.Drawing.Point(542, 140);
			this.button3.Name = "button3";
			this.helpProvider1.SetShowHelp(this.button3, true);
			this.button3.Size = new System.Drawing.Size(32, 49);
			this.button3.TabIndex = 43;
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.SystemColors.Window;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox2.Location = new System.Drawing.Point(11, 82);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.ShortcutsEnabled = false;
			this.textBox2.Size = new System.Drawing.Size(513, 171);
			this.textBox2.TabIndex = 10009;
			this.textBox2.TabStop = false;
			this.textBox2.Click += new System.EventHandler(this.textBox2_Click);
			// 
			// printDocument3
			// 
			this.printDocument3.OriginAtMargins = true;
			this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
			this.printDocument3.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument3_BeginPrint);
			// 
			// btnLast
			// 
			this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnLast.BackColor = System.Drawing.Color.Yellow;
			this.btnLast.Enabled = false;
			this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
			this.btnLast.Location = new System.Drawing.Point(251, 279);
			this.btnLast.Name = "btnLast";
			this.btnLast.Size = new System.Drawing.Size(29, 19);
			this.btnLast.TabIndex = 7;
			this.btnLast.Text = " ";
			this.btnLast.UseVisualStyleBackColor = false;
			this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
			// 
			// btnFirst
			// 
			this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFirst.BackColor = System.Drawing.Color.Yellow;
			this.btnFirst.Enabled = false;
			this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
			this.btnFirst.Location = new System.Drawing.Point(111, 279);
			this.btnFirst.Name = "btnFirst";
			this.btnFirst.Size = new System.Drawing.Size(29, 19);
			this.btnFirst.TabIndex = 4;
			this.btnFirst.Text = " ";
			this.btnFirst.UseVisualStyleBackColor = false;
			this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnNext.BackColor = System.Drawing.Color.Yellow;
			this.btnNext.Enabled = false;
			this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
			this.btnNext.Location = new System.Drawing.Point(222, 279);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(29, 19);
			this.btnNext.TabIndex = 6;
			this.btnNext.UseVisualStyleBackColor = false;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnPrevious
			// 
			this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPrevious.BackColor = System.Drawing.Color.Yellow;
			this.btnPrevious.Enabled = false;
			this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
			this.btnPrevious.Location = new System.Drawing.Point(140, 279);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(29, 19);
			this.btnPrevious.TabIndex = 5;
			this.btnPrevious.Text = " ";
			this.btnPrevious.UseVisualStyleBackColor = false;
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// loto6TableAdapter
			// 
			this.loto6TableAdapter.ClearBeforeFill = true;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Title = "保存";
			// 
			// textBox3
			// 
			this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox3.Location = new System.Drawing.Point(590, 78);
			this.textBox3.Multiline = true;
			this.textBox3.Name = "textBox3";
			this.textBox3.ShortcutsEnabled = false;
			this.textBox3.Size = new System.Drawing.Size(193, 201);
			this.textBox3.TabIndex = 10010;
			this.textBox3.TabStop = false;
			this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
			this.textBox3.Click += new System.EventHandler(this.textBox3_Click);
			// 
			// lOTO6AnalyzeDataSet
			// 
			this.lOTO6AnalyzeDataSet.DataSetName = "LOTO6AnalyzeDataSet";
			this.lOTO6AnalyzeDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.ClientSize = new System.Drawing.Size(792, 571);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.btnLast);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnFirst);
			this.Controls.Add(this.txtPosition);
			this.Controls.Add(this.txtBoxcold);
			this.Controls.Add(this.ckcoldcnt);
			this.Controls.Add(this.btnhelp);
			this.Controls.Add(this.txtlabel);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnPrevious);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.btnAnalyze);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.ckWorst9);
			this.Controls.Add(this.btnRadm2);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.btnRadm);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.cknoapper);
			this.Controls.Add(this.numericUpDown2);
			this.Controls.Add(this.ckBest5);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.btnshtprint);
			this.Controls.Add(this.ckSameNo);
			this.Controls.Add(this.btnExcel);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.cKFig);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.ckDouble);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.listBox2);
			this.Controls.Add(this.ckEvenOdd);
			this.Controls.Add(this.ckRepeate);
			this.Controls.Add(this.ckToal);
			this.Controls.Add(this.ckMinMax);
			this.Controls.Add(this.ckBigHit);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ckRateMinMax);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.ckDvs3);
			this.Controls.Add(this.ckTriple);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::WindowsApplication1.Properties.Settings.Default, "MFormLoc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.DataBindings.Add(new System.Windows.Forms.Binding("MaximumSize", global::WindowsApplication1.Properties.Settings.Default, "MFormMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = global::WindowsApplication1.Properties.Settings.Default.MFormLoc;
			this.MaximumSize = global::WindowsApplication1.Properties.Settings.Default.MFormMax;
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "Form1";
			this.helpProvider1.SetShowHelp(this, true);
			this.Text = "LOTO6 グループ";
			this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.Load += new System.EventHandler(this.Form1_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.contextMenuStrip1.ResumeLayout(false);
			this.contextMenuStrip2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			this.contextMenuStrip3.ResumeLayout(false);
			this.contextMenuStrip4.ResumeLayout(false);
			this.contextMenuStrip5.ResumeLayout(false);
			this.contextMenuStrip5.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.contextMenuStrip6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lOTO6AnalyzeDataSet)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
