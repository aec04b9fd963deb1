using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    // 印刷位置調整(単位は1/100インチ、Settings.MarginTop/MarginLeftと同じ)
    public partial class loto6pagesetup : Form
    {
        int top;
        int left;

        public loto6pagesetup(int top, int left)
        {
            InitializeComponent();
            this.top = top;
            this.left = left;
            numericUpDown1.Value = top;
            numericUpDown2.Value = left;
        }

        // 印刷の上開始位置(FormのTop(画面上の位置)ではない)
        public new int Top
        {
            get
            {
                return top;
            }
        }

        // 印刷の左開始位置(FormのLeft(画面上の位置)ではない)
        public new int Left
        {
            get
            {
                return left;
            }
        }

        private void loto6pagesetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                top = (int)numericUpDown1.Value;
                left = (int)numericUpDown2.Value;
            }
            else
            {
                // キャンセル時は入力前の値に戻す
                numericUpDown1.Value = top;
                numericUpDown2.Value = left;
            }
        }
    }
}
