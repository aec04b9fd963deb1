using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// 分析資料：過去の当選番号を一覧で追加・修正・削除し、データベースへ保存する。
    /// </summary>
    public partial class hitForm : Form
    {
        public hitForm()
        {
            InitializeComponent();
            // 一覧が表示される前に読込む（Mono の DataGridView は表示後に読込んだ行を映さない）
            this.loto6TableAdapter.Fill(this.lOTO6AnalyzeDataSet.loto6);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {//追加ボタン：空の行を末尾に加える
            this.loto6BindingSource.AddNew();
            this.loto6BindingSource.MoveLast();//Mono では AddNew が新しい行へ移らない
        }

        private void btnSave_Click(object sender, EventArgs e)
        {//保存ボタン
            this.loto6BindingSource.EndEdit();
            this.loto6TableAdapter.Update(this.lOTO6AnalyzeDataSet.loto6);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {//閉じるボタン
            this.Close();
        }
    }
}
