/*
 * Packs the six entered numbers into a bit mask and compares it with the masks in Form1.firsthit
 * and Form1.secondhit. It lists each draw where that combination won 1st or 2nd prize. Draw
 * numbers are looked up in Form1.bighit by index, which needs firsthit to hold one entry and
 * secondhit six entries per bighit entry, in the same order.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    // 当っているかな：入力した組合せが過去に1等・2等に当せんしたかを調べる
    public partial class LotChance : Form
    {
        TextBox[] txtNos;

        public LotChance()
        {
            InitializeComponent();
            txtNos = new TextBox[6] { txtNo1, txtNo2, txtNo3, txtNo4, txtNo5, txtNo6 };
        }

        // 確認
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // 数字nをビット(n-1)で表す(Form1.firsthit、secondhitと同じ形)
            long mask = 0;
            int count = 0;
            foreach (TextBox t in txtNos)
            {
                int n;
                // Testing the bit rejects repeats, so 5,5,10,20,30,40 sets only five bits and
                // count stays at 5.
                if (int.TryParse(t.Text, out n) && n >= 1 && n <= 43 && (mask & (1L << (n - 1))) == 0)
                {
                    mask |= 1L << (n - 1);
                    count++;
                }
            }
            if (count != 6)
            {
                MessageBox.Show("１～４３の異なる６つの数字を入力してください。");
                return;
            }
            listBox1.Items.Clear();
            // firsthitは1回につき1件、secondhitは1回につき6件(本数字の1つをボーナスに替えたもの)
            for (int i = 0; i < Form1.firsthit.Count; i++)
            {
                if (Form1.firsthit[i] == mask)
                    listBox1.Items.Add(string.Format("第{0}回　1等", Form1.bighit[i].Kai));
            }
            for (int i = 0; i < Form1.secondhit.Count; i++)
            {
                if (Form1.secondhit[i] == mask)
                    listBox1.Items.Add(string.Format("第{0}回　2等", Form1.bighit[i / 6].Kai));
            }
            if (listBox1.Items.Count == 0)
                listBox1.Items.Add("過去に1等・2等の当せんはありません");
        }
    }
}
