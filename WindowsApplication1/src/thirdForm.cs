using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    // 一覧表印刷のヘッドライン編集
    public partial class thirdForm : Form
    {
        // 呼出し元のForm1(ヘッドラインの編集でthisが渡される)
        public Form1 frmMain;

        public thirdForm()
        {
            InitializeComponent();
        }

        private void thirdForm_Load(object sender, EventArgs e)
        {
            // frmMain must be assigned before the form is shown, or Load throws on the null
            // reference.
            textBox1.Text = frmMain.headlineText;
        }

        // ＯＫ：編集したヘッドラインをForm1へ渡す
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only OK writes the text back; Cancel or closing the dialog leaves headlineText
            // unchanged.
            frmMain.headlineText = textBox1.Text;
        }
    }
}
