namespace WindowsApplication1 {
	partial class hitForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.loto6BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lOTO6AnalyzeDataSet = new WindowsApplication1.LOTO6AnalyzeDataSet();
			this.loto6TableAdapter = new WindowsApplication1.LOTO6AnalyzeDataSetTableAdapters.loto6TableAdapter();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loto6BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lOTO6AnalyzeDataSet)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.DataSource = this.loto6BindingSource;
			this.dataGridView1.Location = new System.Drawing.Point(8, 8);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(476, 400);
			this.dataGridView1.TabIndex = 0;
			// 
			// loto6BindingSource
			// 
			this.loto6BindingSource.DataMember = "loto6";
			this.loto6BindingSource.DataSource = this.lOTO6AnalyzeDataSet;
			// 
			// lOTO6AnalyzeDataSet
			// 
			this.lOTO6AnalyzeDataSet.DataSetName = "LOTO6AnalyzeDataSet";
			this.lOTO6AnalyzeDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// loto6TableAdapter
			// 
			this.loto6TableAdapter.ClearBeforeFill = true;
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.BackColor = System.Drawing.Color.Yellow;
			this.btnAdd.Location = new System.Drawing.Point(189, 418);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(93, 32);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = "追加";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.BackColor = System.Drawing.Color.Yellow;
			this.btnSave.Location = new System.Drawing.Point(290, 418);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(93, 32);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.BackColor = System.Drawing.Color.Yellow;
			this.btnClose.Location = new System.Drawing.Point(391, 418);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(93, 32);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// hitForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.ClientSize = new System.Drawing.Size(492, 458);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.dataGridView1);
			this.Name = "hitForm";
			this.Text = "分析資料（過去の当選番号）";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loto6BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lOTO6AnalyzeDataSet)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.BindingSource loto6BindingSource;
		private WindowsApplication1.LOTO6AnalyzeDataSet lOTO6AnalyzeDataSet;
		private WindowsApplication1.LOTO6AnalyzeDataSetTableAdapters.loto6TableAdapter loto6TableAdapter;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnClose;
	}
}
