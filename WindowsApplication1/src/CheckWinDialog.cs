/*
 * Grades every ticket in Form1.listdatas against six entered main numbers and a bonus number, and
 * lists each ticket with its matched numbers and prize rank. On load it fills the boxes from the
 * last entry of Form1.bighit and runs the same check at once. When bighit is empty, the boxes stay
 * blank until the button is pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsApplication1
{
    // 当せん確認：当せん番号を入力し、購入番号(Form1.listdatas)の等級を表示する
    public partial class CheckWinDialog : Form
    {
        TextBox[] txtNos;

        public CheckWinDialog()
        {
            InitializeComponent();
            // Gathers the six boxes in display order so that load and check can loop over them by
            // index.
            txtNos = new TextBox[6] { txtNo1, txtNo2, txtNo3, txtNo4, txtNo5, txtNo6 };
        }

        private void CheckWinDialog_Load(object sender, EventArgs e)
        {
            // 最新の当せん番号を初期値として表示し、確認する
            if (Form1.bighit.Count == 0)
                return;
            Loto last = Form1.bighit[Form1.bighit.Count - 1];
            labelKai.Text = string.Format("第{0}回の当せん番号", last.Kai);
            int[] nos = new int[6] { last.I1, last.I2, last.I3, last.I4, last.I5, last.I6 };
            for (int i = 0; i < 6; i++)
            {
                txtNos[i].Text = nos[i].ToString();
            }
            txtBonus.Text = last.Ib.ToString();
            btnCheck_Click(this, EventArgs.Empty);
        }

        // 確認
        private void btnCheck_Click(object sender, EventArgs e)
        {
            List<int> result = new List<int>();
            foreach (TextBox t in txtNos)
            {
                int n;
                // Blank, non-numeric, out-of-range or repeated entries are skipped, and the count
                // test below rejects them. For example, 3,3,10,20,30,40 yields only five numbers.
                if (int.TryParse(t.Text, out n) && n >= 1 && n <= 43 && !result.Contains(n))
                    result.Add(n);
            }
            int bonus;
            if (result.Count != 6 || !int.TryParse(txtBonus.Text, out bonus) || bonus < 1 || bonus > 43 || result.Contains(bonus))
            {
                MessageBox.Show("当せん番号には１～４３の異なる６つの数字とボーナス数字を入力してください。");
                return;
            }
            listView1.Items.Clear();
            foreach (string ticket in Form1.listdatas)
            {
                List<int> hits = new List<int>();
                bool bonushit = false;
                foreach (string s in ticket.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int n = int.Parse(s);
                    // A repeated ticket number counts as one hit. The bonus cannot also be a main
                    // number, because that was rejected above.
                    if (result.Contains(n) && !hits.Contains(n))
                        hits.Add(n);
                    else if (n == bonus)
                        bonushit = true;
                }
                string hittext = string.Join(",", hits);
                if (bonushit)
                    hittext += string.Format("　(ボーナス{0})", bonus);
                // Surrounding spaces and a trailing comma are removed, so "1,2,3,4,5,6," is shown
                // as "1,2,3,4,5,6".
                ListViewItem item = new ListViewItem(ticket.Trim().TrimEnd(','));
                item.SubItems.Add(hittext);
                item.SubItems.Add(Prize(hits.Count, bonushit));
                listView1.Items.Add(item);
            }
        }

        // 等級：1等 6個一致、2等 5個とボーナス、3等 5個、4等 4個、5等 3個
        static string Prize(int hits, bool bonushit)
        {
            if (hits == 6)
                return "1等";
            // Ranks are tested from highest down, so five hits with the bonus return 2等 before the
            // plain five-hit case.
            if (hits == 5 && bonushit)
                return "2等";
            if (hits == 5)
                return "3等";
            if (hits == 4)
                return "4等";
            if (hits == 3)
                return "5等";
            return "はずれ";
        }
    }
}
