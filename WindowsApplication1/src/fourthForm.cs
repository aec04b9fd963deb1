using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    // EXCEL表題の編集
    public partial class fourthForm : Form
    {
        // 呼出し元のForm1(表題の編集でthisが渡される)
        public Form1 frmMain;

        public fourthForm()
        {
            InitializeComponent();
        }

        private void fourthForm_Load(object sender, EventArgs e)
        {
            textBox1.Text = frmMain.ExcelheadlineText;
        }

        // ＯＫ：編集した表題をForm1へ渡す
        private void btnOK_Click(object sender, EventArgs e)
        {
            frmMain.ExcelheadlineText = textBox1.Text;
        }
    }
}
