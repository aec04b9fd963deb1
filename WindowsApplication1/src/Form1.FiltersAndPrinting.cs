/*
 * Screens candidate combinations stored as 43-bit masks in a long, where bit i set means number
 * i+1 is chosen; prints the chosen combinations in listBox2, draws random picks, exports them to
 * an Excel template and checks the limit text boxes. Each filter predicate runs only when its
 * checkbox is ticked and returns true when the mask breaks its rule; the min/max, even/odd,
 * large-count and band filters read fields that their matching *pre method fills from text boxes,
 * so the pre method must run first. The three PrintPage handlers keep their place across pages in
 * the pcnt or pcnt2 fields, which BeginPrint resets for each job. The random-extraction worker
 * removes each pick from lstlon and hands its results to the completion handler through the
 * stlstbox field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriveTor;
using Microsoft.Office.Interop.Excel;
using System.IO;
using System.Reflection;
using Font = System.Drawing.Font;

namespace WindowsApplication1
{
    public partial class Form1 : Form
    {
        // ========================================================
        // フィルタ判定
        // ========================================================
        #region フィルタ判定

        // 最小/最大値チェック事前処理
        private void minmaxCheckpre()
        {
            // int.Parse throws FormatException on empty or non-numeric text, so all twelve boxes
            // must hold integers before this runs.
            int min1 = int.Parse(txtMin1.Text);
            int max1 = int.Parse(txtMax1.Text);
            int min2 = int.Parse(txtMin2.Text);
            int max2 = int.Parse(txtMax2.Text);
            int min3 = int.Parse(txtMin3.Text);
            int max3 = int.Parse(txtMax3.Text);
            int min4 = int.Parse(txtMin4.Text);
            int max4 = int.Parse(txtMax4.Text);
            int min5 = int.Parse(txtMin5.Text);
            int max5 = int.Parse(txtMax5.Text);
            int min6 = int.Parse(txtMin6.Text);
            int max6 = int.Parse(txtMax6.Text);

            // Each pair is swapped when entered in reverse order, so min is never above max; for
            // example min 30 and max 10 become 10 and 30.
            if (min1 > max1) { int tmp = min1; min1 = max1; max1 = tmp; }
            if (min2 > max2) { int tmp = min2; min2 = max2; max2 = tmp; }
            if (min3 > max3) { int tmp = min3; min3 = max3; max3 = tmp; }
            if (min4 > max4) { int tmp = min4; min4 = max4; max4 = tmp; }
            if (min5 > max5) { int tmp = min5; min5 = max5; max5 = tmp; }
            if (min6 > max6) { int tmp = min6; min6 = max6; max6 = tmp; }

            // Only the first lower bound is raised to 1, which keeps its shift count below from
            // going negative.
            if (min1 < 1) { min1 = 1; }

            // Each bound becomes the single bit of that number (n becomes 1L << (n-1)). Since a
            // higher number's bit is always larger, comparing bits gives the same order as
            // comparing numbers; for example 5 becomes 16 and 12 becomes 2048. Even slots hold
            // lower bounds and odd slots hold upper bounds, one pair for each of the six positions
            // in ascending order.
            minmaxCheck[0] = 1L << (min1 - 1);
            minmaxCheck[1] = 1L << (max1 - 1);
            minmaxCheck[2] = 1L << (min2 - 1);
            minmaxCheck[3] = 1L << (max2 - 1);
            minmaxCheck[4] = 1L << (min3 - 1);
            minmaxCheck[5] = 1L << (max3 - 1);
            minmaxCheck[6] = 1L << (min4 - 1);
            minmaxCheck[7] = 1L << (max4 - 1);
            minmaxCheck[8] = 1L << (min5 - 1);
            minmaxCheck[9] = 1L << (max5 - 1);
            minmaxCheck[10] = 1L << (min6 - 1);
            minmaxCheck[11] = 1L << (max6 - 1);
        }

        // 最大/最小値チェック
        private bool eachck(long lon)
        {
            // Bits are read lowest first, so cnt is the rank of the current number in ascending
            // order, and the cnt-th smallest number is tested against its own min/max pair.
            if (ckMinMax.Checked)
            {
                int cnt = 0;
                for (int i = 0; i < 43; i++)
                {
                    if ((lon & 0x01) == 1)
                    {
                        cnt++;
                        // lon has been shifted right i times, so shifting its low bit back by i
                        // rebuilds the number's original bit. For example, number 12 is found at i
                        // = 11 and gives c = 2048, which is then compared with the stored bounds.
                        long c = lon & 0x01;
                        c = c << i;
                        switch (cnt)
                        {
                            case 1: if (c < minmaxCheck[0] || c > minmaxCheck[1]) { return true; } break;
                            case 2: if (c < minmaxCheck[2] || c > minmaxCheck[3]) { return true; } break;
                            case 3: if (c < minmaxCheck[4] || c > minmaxCheck[5]) { return true; } break;
                            case 4: if (c < minmaxCheck[6] || c > minmaxCheck[7]) { return true; } break;
                            case 5: if (c < minmaxCheck[8] || c > minmaxCheck[9]) { return true; } break;
                            case 6: if (c < minmaxCheck[10] || c > minmaxCheck[11]) { return true; } break;
                            // This is reached only at a seventh set bit; ranks past six are not
                            // checked, so the method returns false.
                            default: return false;
                        }
                    }
                    // The shift comes after the test, so on the next pass bit 0 stands for number
                    // i+2.
                    lon >>= 1;
                }
            }
            return false;
        }

        // 3連続チェック
        private bool tripleck(long lon)
        {
            // The mask 0x07 covers three adjacent bits, so a hit means three consecutive numbers.
            // The 41 windows run from 1-2-3 up to 41-42-43; for example 5,6,7 matches at i = 4.
            if (ckTriple.Checked)
            {
                for (int i = 0; i < 41; i++)
                {
                    if ((lon & 0x07) == 0x07)
                    {
                        return true;
                    }
                    lon >>= 1;
                }
            }
            return false;
        }

        // 2連続チェック
        private bool Doubleck(long lon)
        {
            // Each window where two adjacent bits are set counts as one pair, and a second pair
            // rejects the mask. A run of three such as 3,4,5 gives two overlapping pairs, so it is
            // rejected too. The 42 windows run from 1-2 up to 42-43.
            if (ckDouble.Checked)
            {
                int c = 0;
                for (int i = 0; i < 42; i++)
                {
                    if ((lon & 0x03) == 0x03)
                    {
                        c++;
                        if (c >= 2) { return true; }
                    }
                    lon >>= 1;
                }
            }
            return false;
        }

        //  1飛ばし
        private bool Repeateck(long lon)
        {
            // The mask 0x05 tests bits 0 and 2, which match numbers n and n+2 chosen with n+1
            // between them. A second such pair returns true; for example 1,3,5 gives (1,3) and
            // (3,5).
            if (ckRepeate.Checked)
            {
                int c = 0;
                for (int i = 0; i < 41; i++)
                {
                    if ((lon & 0x05) == 0x05)
                    {
                        c++;
                        if (c >= 2) { return true; }
                    }
                    lon >>= 1;
                }
            }
            return false;
        }

        // 同一下一の同系最大値(2)を超えているかどうか
        private bool figck(long lon)
        {
            // Numbers are counted by their last digit, so 10, 20, 30 and 40 share slot 0. Any
            // digit used more than twice rejects the mask; for example 3, 13 and 23 make count[3]
            // equal to 3.
            if (cKFig.Checked)
            {
                int[] count = new int[10];
                for (int i = 0; i < 43; i++)
                {
                    if ((lon & 0x01) == 0x01)
                    {
                        int k = (i + 1) % 10;
                        count[k]++;
                    }
                    lon >>= 1;
                }
                for (int i = 0; i < 10; i++)
                {
                    if (count[i] > 2)
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Fills EvenMin and EvenMax, the inclusive range that EvenOddck reads, and puts them in
        /// ascending order.
        /// </summary>
        private void EvenOddckpre()
        {
            EvenMin = int.Parse(txtMinEven.Text);
            EvenMax = int.Parse(txtMaxEven.Text);

            if (EvenMin > EvenMax)
            {
                int tmp = EvenMin;
                EvenMin = EvenMax;
                EvenMax = tmp;
            }
        }
        // 偶数奇数のチェック
        private bool EvenOddck(long lon)
        {
            int evcount = 0;
            if (ckEvenOdd.Checked)
            {
                // An odd bit index i means the number i+1 is even, so evcount counts even numbers.
                // For example, {2,4,7,11,20,33} gives 3, which is then checked against the
                // inclusive EvenMin..EvenMax range.
                for (int i = 0; i < 43; i++)
                {
                    if ((lon & 0x01) == 1)
                    {
                        if ((i & 0x01) == 1)
                        {
                            evcount += 1;
                        }
                    }
                    lon >>= 1;
                }
                if ((evcount < EvenMin) || (evcount > EvenMax))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills MinLarge and MaxLarge for RateMinMaxck and puts them in ascending order.
        /// </summary>
        private void RateMinMaxckpre()
        {
            MinLarge = int.Parse(txtMinLarge.Text);
            MaxLarge = int.Parse(txtMaxLarge.Text);

            if (MinLarge > MaxLarge)
            {
                int tmp = MinLarge;
                MinLarge = MaxLarge;
                MaxLarge = tmp;
            }
        }

        // データの大・小2バランスのチェック
        private bool RateMinMaxck(long lon)
        {
            if (ckRateMinMax.Checked)
            {
                int largeCount = 0;
                for (int i = 0; i < 43; i++)
                {
                    if ((lon & 0x01) == 1)
                    {
                        // A bit index of 21 or more means the number is 22 or more. For example,
                        // {5,21,22,30} gives largeCount 2, which must lie within
                        // MinLarge..MaxLarge.
                        if (i >= 21)
                        {
                            largeCount += 1;
                        }
                    }
                    lon >>= 1;
                }
                if ((largeCount < MinLarge) || (largeCount > MaxLarge))
                {
                    return true;
                }
            }
            return false;
        }

        // データの数値分散個数(1～14,15～29,30～43の範囲)のチェック
        private void ratioapperpre()
        {
            // TryParse sets each bldv flag and writes 0 when it fails, so a box that does not
            // parse turns off the check for its band only.
            bldv1 = int.TryParse(txtdvs1.Text, out txtbxdv1);
            bldv2 = int.TryParse(txtdvs2.Text, out txtbxdv2);
            bldv3 = int.TryParse(txtdvs3.Text, out txtbxdv3);
        }

        private bool ratioapper(long lon)
        {
            // Numbers are sorted into the bands 1–14, 15–29 and 30–43. Each enabled band must hold
            // at least one number and no more than its box value. For example, {1,2,3,20,25,40}
            // with a limit of 2 gives m1 = 3 and is rejected.
            if (ckDvs3.Checked)
            {
                int m1 = 0, m2 = 0, m3 = 0;
                for (int i = 0; i < 43; i++)
                {
                    if ((lon & 0x01) == 1)
                    {
                        int t = i + 1;

                        // The three band tests do not overlap, so each chosen number adds to
                        // exactly one counter.
                        if (t < 15)
                        {
                            m1++;
                        }

                        if (t > 14 && t < 30)
                        {
                            m2++;
                        }

                        if (t > 29 && t < 44)
                        {
                            m3++;
                        }
                    }
                    lon >>= 1;
                }

                if (bldv1)
                {
                    if (m1 < 1 || m1 > txtbxdv1)
                    {
                        return true;
                    }
                }

                if (bldv2)
                {
                    if (m2 < 1 || m2 > txtbxdv2)
                    {
                        return true;
                    }
                }

                if (bldv3)
                {
                    if (m3 < 1 || m3 > txtbxdv3)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion
        // ========================================================
        // 印刷
        // ========================================================
        #region 印刷

        // 指定されたプリンタによる印刷のテスト
        private void テスト印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints straight away with no printer dialog, using the stored page settings.
            if (listBox2.Items.Count == 0)
            {
                MessageBox.Show("印刷するデータがありません");
                return;
            }
            printDocument3.DefaultPageSettings = pagesetting1;
            printDocument3.Print();
        }

        private void printDocument3_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // pcnt is a field because PrintPage reads and advances it across calls, so it must
            // start at 0 for each job.
            pcnt = 0;
        }

        private void printDocument3_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The handler sets HasMorePages back to false before it returns, so this test job
            // always prints one page.
            e.HasMorePages = true;

            // ystep is the vertical spacing between grid rows; the margins come from the saved
            // settings that the position-adjust menu writes.
            float ystep = 16.6F;
            float xmargin = Properties.Settings.Default.MarginLeft; //　印刷の左開始位置
            float ymargin = Properties.Settings.Default.MarginTop; //　印刷の上開始位置
            float x = 0;
            float y = 0;
            int j = 0, rcount = 0;

            int itemCount;
            itemCount = listBox2.Items.Count;
            string Str_Text;

            //配列
            int[] numbers = new int[6];

            // 印刷処理
            while (j < 25 && pcnt < itemCount)
            {
                // Items are comma-separated strings; the first six fields are parsed, and a
                // trailing comma's empty seventh field is never read. An item with fewer than six
                // fields makes words[i] throw.
                Str_Text = (string)listBox2.Items[pcnt];
                Str_Text = Str_Text.Trim();
                String[] words = Str_Text.Split(',');

                for (int i = 0; i < 6; i++)
                {
                    numbers[i] = int.Parse(words[i]);
                }

                for (int i = 0; i < 6; i++)
                {
                    int n = numbers[i];
                    // Number n goes to row (n-1)/10 and column (n-1)%10, with columns running
                    // right to left. For example, n = 23 gives row 2 and x = 7*25 + xmargin. Each
                    // combination takes a block of five rows, offset by ystep*5*rcount.
                    int k = (n - 1) / 10;
                    y = (k * ystep + ymargin + (ystep * rcount * 5));
                    x = ((10 - (((n - 1) % 10) + 1)) * 25) + xmargin;

                    // Each number is marked with a short, thick horizontal stroke 18 units wide.
                    using (Pen pen = new Pen(Color.Black, 4F)) e.Graphics.DrawLine(pen, x, y, x + 18, y);   // 横線
                    j++;
                }
                pcnt++;
                rcount++;
            }

            e.HasMorePages = false;
        }

        // 印刷位置調整
        private void 印刷位置調整ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Values are stored only when the dialog returns OK. They update the margins of
            // pagesetting1 and are saved as the MarginLeft and MarginTop settings that the
            // PrintPage handlers read.
            if (pagesetup1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            pagesetting1.Margins.Top = pagesetup1.Top;
            pagesetting1.Margins.Left = pagesetup1.Left;
            // アプリケーションの設定に保存
            Properties.Settings.Default.MarginLeft = pagesetup1.Left;
            Properties.Settings.Default.MarginTop = pagesetup1.Top;
            Properties.Settings.Default.Save();
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            pcnt = 0;
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // This uses the same card layout as the test print: five combinations per page at
            // most.
            float ystep = 16.6F;
            float xmargin = Properties.Settings.Default.MarginLeft; //　印刷の左開始位置
            float ymargin = Properties.Settings.Default.MarginTop; //　印刷の上開始位置
            float x = 0;
            float y = 0;
            int j = 0, rcount = 0;

            int itemCount;
            itemCount = listBox2.Items.Count;
            string Str_Text;

            //配列
            int[] numbers = new int[6];

            // 印刷処理
            while (j < 25 && pcnt < itemCount)
            {
                Str_Text = (string)listBox2.Items[pcnt];
                Str_Text = Str_Text.Trim();
                String[] words = Str_Text.Split(',');

                for (int i = 0; i < 6; i++)
                {
                    numbers[i] = int.Parse(words[i]);
                }

                for (int i = 0; i < 6; i++)
                {
                    int n = numbers[i];
                    int k = (n - 1) / 10;
                    y = (k * ystep + ymargin + (ystep * rcount * 5));
                    x = ((10 - (((n - 1) % 10) + 1)) * 25) + xmargin;

                    using (Pen pen = new Pen(Color.Black, 4F)) e.Graphics.DrawLine(pen, x, y, x + 18, y);   // 横線
                    j++;
                }
                pcnt++;
                rcount++;
            }

            // pcnt carries over to the next PrintPage call, so the next page resumes at the first
            // item not yet printed.
            if (pcnt < itemCount)
            {
                e.HasMorePages = true;
                j = 0; rcount = 0;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        // LOTOカード印刷
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (listBox2.Items.Count == 0)
            {
                MessageBox.Show("印刷するデータがありません");
                return;
            }
            // The saved page settings are applied before the printer dialog opens, and printing
            // starts only when the dialog returns OK.
            printDocument1.DefaultPageSettings = pagesetting1;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            btnshtprint.Focus();
        }
        #endregion

        // ========================================================
        // 数値乱数
        // ========================================================
        #region 数値乱数

        //数値乱数高速化
        private void btnRadm_Click(object sender, EventArgs e)
        {
            textBox3.Visible = false;

            // データがなければメッセージを出して終了
            if (lstlon.Count == 0)
            {
                MessageBox.Show("抽出データがありません。");
                return;
            }

            // The requested count is cut down to the number of masks left, because the worker
            // removes every mask it picks.
            if (lstlon.Count < (int)numericUpDown1.Value)
            {
                numericUpDown1.Value = lstlon.Count;
                MessageBox.Show("抽出件数が残数より多いので抽出件数を修正しました");
            }

            // Both buttons are disabled while the worker runs and are enabled again in
            // RunWorkerCompleted; starting the same BackgroundWorker while it is busy would throw.
            btnRadm.Enabled = false;
            btnRadm.BackColor = Color.Gainsboro;
            button4.Enabled = false;
            button4.BackColor = Color.Gainsboro;

            backgroundWorker2.RunWorkerAsync(100);
        }

        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs on the worker thread and reads numericUpDown1 and listBox1 directly.
            int num = (int)numericUpDown1.Value;

            // 乱数の初期化
            Random rand = new Random((int)DateTime.Now.Ticks);
            // The completion handler reads stlstbox, so it must hold all results before the worker
            // finishes.
            stlstbox = new string[num];

            // The loop also stops early when listBox1 is empty, and any unfilled slots of stlstbox
            // then stay null.
            for (int i = 0; i < num && listBox1.Items.Count >= 1; i++)
            {
                // The pick is removed from lstlon after it is decoded, so no mask can be drawn
                // twice in one run or in later runs.
                int pick = rand.Next(0, lstlon.Count);

                StringBuilder strbuild = new StringBuilder(18);
                long l = lstlon[pick];

                // The mask is decoded lowest bit first into ascending numbers, each followed by a
                // comma. For example, bits 0, 4 and 9 give "1,5,10,".
                for (int index = 0; index < 43; index++)
                {
                    if ((l & 0x01) == 1)
                    {
                        strbuild.Append((index + 1).ToString() + ",");
                    }
                    l = l >> 1;//右にシフトして次のビットに
                }
                stlstbox[i] = strbuild.ToString();
                lstlon.RemoveAt(pick);
            }
        }

        // バックグラウンドワーカー終了時の処理
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs back on the UI thread, so listBox2 and the labels can be updated here.
            listBox2.Items.AddRange(stlstbox);
            
            // セルに保存時に必要
            listboxprint(currentPage);

            label14.Text = string.Format("選択数は{0}組", listBox2.Items.Count);

            btnRadm.Enabled = true;
            btnRadm.BackColor = Color.Aquamarine;
            button4.Enabled = true;
            button4.BackColor = Color.Aquamarine;

            btnPrint.Focus();
        }

        // 数字の乱数生成 キーを押すと抽出するための処理
        private void numericUpDown2_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key press in the box starts a new draw, and the handler is passed null event
            // args.
            btnRadm2_Click(this, null);
        }


        private void btnRadm2_Click(object sender, EventArgs e)
        {
            // 抽選文字の初期化、次で使用しているので
            st = "";

            textBox1.Clear();
            int n, pick;
            int num = (int)numericUpDown2.Value;

            // 乱数の初期化
            Random rand = new Random((int)DateTime.Now.Ticks);

            // 数字を作る
            List<int> list = new List<int>();
            // Every drawn number is removed from the 1–43 pool, so the numbers shown are always
            // distinct.
            for (int i = 1; i <= 43; i++)
            {
                list.Add(i);
            }

            for (int i = 0; i < num; i++)
            {
                pick = rand.Next(list.Count);
                n = list[pick];
                list.RemoveAt(pick);
                st = st + n.ToString() + ", ";
            }

            textBox1.Text = st;
           
            label13.Text = string.Format("数字{0}個の総組合数：{1}組", num, this.cmb1.combination(num, 6));

            button4.Focus();
        }
        #endregion

        // ========================================================
        // プログラム全般
        // ========================================================
        #region プログラム全般

        // ウインドウの終了
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Choosing No cancels the close, but the settings are saved in either case.
            DialogResult dr = MessageBox.Show("終了します。よろしいですか？",
                "確認",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (dr == DialogResult.No)
            {
                e.Cancel = true;
            }
            Properties.Settings.Default.Save();
        }



        //テキスト用のプロパティを作成する
        //外部からアクセスするときに使用する
        public string headlineText
        {
            get
            {
                return headline;
            }
            set
            {
                headline = value;
            }
        }

        #endregion



        // 印刷のクリックイベント
        private void btnshtprint_Click(object sender, EventArgs e)
        {
            一覧表印刷ToolStripMenuItem_Click(sender, e);
        }

        // ヘッドラインの編集
        private void ヘッドラインの編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets this form through frmMain. After the modal dialog closes, the
            // current headline is copied into the thirdBoxText setting, which is saved when the
            // form closes.
            thirdForm f3 = new thirdForm();
            //f3のプロパティにthis(f1)を渡す
            f3.frmMain = this;
            f3.ShowDialog();
            Properties.Settings.Default.thirdBoxText = headline;
        }

        // 一覧印刷
        private void 一覧表印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listBox2.Items.Count == 0)
            {
                MessageBox.Show("印刷するデータがありません");
                return;
            }
            // Printing starts only when the printer dialog returns OK.
            if(printDialog2.ShowDialog() == DialogResult.OK)
            printDocument2.Print();
        }

        private void printDocument2_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // pcnt2, pagescnt and page carry state across PrintPage calls, so they are reset for
            // each job.
            pcnt2 = 0;
            pagescnt = 0;
            page = 1;
        }

        // 印刷開始,
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font font;
            string Str_Text;
            int itemCount;

            // Each page holds 120 items, so the page count is rounded up; for example 250 items
            // gives 3 pages, and the last page holds 10.
            itemCount = listBox2.Items.Count;
            // 総ページ数を求める
            pagescnt = (int)System.Math.Ceiling(itemCount / 120.0);

            // フォントはこれで...
            font = new Font("ＭＳ Ｐゴシック", 12);
            // 行間のスペースも
            float lineheight = font.Height + 5;

            // 印刷領域の左上隅のX,Y座標を取得する.
            float x;
            float y;
            x = e.MarginBounds.Left;
            y = e.MarginBounds.Top;

            // 印刷するテキストを作る
            string printString = string.Format("{0}", headline);
            string printFooterFormat = string.Format("{0}/{1}ページ", page, pagescnt);

            // 見出しを描く
            e.Graphics.DrawString(printString, new Font("ＭＳ ゴシック", 18), Brushes.Black, x, y - 15);

            // 見出しの下に線を引く
            e.Graphics.DrawLine(Pens.Black, x, y + 15, x + 630, y + 15);

            // 見出し下のテキスト行の開始位置
            float basey = y + 20;

            float nextX = x;

            int w = 0;
            int k = 0;
            // Items fill three columns of 40 lines, each 220 units to the right of the last. w is
            // the line within the current column and resets at each column change.
            while (k < 120 && pcnt2 < itemCount)
            {
                if (k == 40)
                {
                    nextX += 220;
                    w = 0;
                }
                if (k == 80)
                {
                    nextX += 220;
                    w = 0;
                }
                Str_Text = (string)listBox2.Items[pcnt2];
                Str_Text = Str_Text.Trim();
                e.Graphics.DrawString(Str_Text, font, Brushes.Black, nextX, basey + (lineheight * w));
                k++;
                w++;
                pcnt2++;

                // k is 10, 20, 30 or 40 only while the first column is being filled, so the dashed
                // separators are drawn there, and each one is 630 units long.
                if (k == 10 || k == 20 || k == 30 || k == 40) // 10行ごとに区切り線
                {
                    Pen blackpen = new Pen(Color.Black, 1);
                    blackpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    e.Graphics.DrawLine(blackpen, nextX, basey + (lineheight * w) - 2, nextX + 630, basey + (lineheight * w) - 2);
                    blackpen.Dispose();
                }
            }

            // フッターを描く
            e.Graphics.DrawString(printFooterFormat, new Font("ＭＳ ゴシック", 10), Brushes.Black, 680, 1085);

            page += 1;

            // After the last item, the total count is printed on the line just below it in the
            // same column.
            if (pcnt2 == itemCount)
            {
                e.Graphics.DrawString(string.Format("総購入数{0}口", pcnt2), font, Brushes.Black, nextX, basey + (lineheight * w));
            }

            k = 0;

            // pcnt2 keeps its value, so the next page continues from the first item not yet
            // printed.
            if (pcnt2 < itemCount)
            {
                e.HasMorePages = true;
                
            }
            else
            {
                e.HasMorePages = false;
            }

            btnExcel.Focus();
        }

        #region EXCEL操作

        // EXCELへ
        private void btnExcel_Click(object sender, EventArgs e)
        {
            eXCELへ書出しToolStripMenuItem_Click(sender, e);
        }

        //テキスト用のプロパティを作成する
        //外部からアクセスするときに使用する
        public string ExcelheadlineText
        {
            get
            {
                return Excelheadline;
            }
            set
            {
                Excelheadline = value;
            }
        }

        // EXCELヘッドラインの編集
        private void 表題の編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fourthForm f4 = new fourthForm();
            //f4のプロパティにthis(f1)を渡す
            f4.frmMain = this;
            f4.ShowDialog();
            Properties.Settings.Default.textBoxfourth = Excelheadline;
        }

        // EXCELへ
        private void eXCELへ書出しToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // EXCELが有るか確認する。
            string pf = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
            pf += @"\Microsoft Office";
            string Fstr = "EXCEL.EXE";
            try
            {
                string[] Fname = System.IO.Directory.GetFiles(pf, Fstr, System.IO.SearchOption.AllDirectories);
                if (Fname.Length == 0)
                {
                    MessageBox.Show("EXCELがインストールされていないため利用できません");
                    return;
                }
            }
            catch
            {
                MessageBox.Show("EXCELがインストールされていないため利用できません");
                return;
            }

            if (listBox2.Items.Count == 0)
            {
                MessageBox.Show("EXCELに出力するデータがありません");
                return;
            }
            try
            {
                // Every Excel step is inside one try block, so any failure, including a missing
                // template or a missing named range, shows the same message.
                _Application xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Sheets xlSheets;
                Workbook xlWorkbook;
                
                // テンプレートを開く
                string templatePath = System.Windows.Forms.Application.StartupPath;
                // The template is opened from the program's startup folder.
                templatePath += "\\LOTO6.xlt";
                xlWorkbook = xlApp.Workbooks.Open(templatePath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                xlSheets = xlWorkbook.Sheets;
                Worksheet xlWorksheet = (Worksheet)xlWorkbook.Sheets[1];

                // 表題をA1セルに出力
                xlWorksheet.Cells[1, 1] = Excelheadline;
                Range rowRange = xlWorksheet.get_Range("B4", System.Reflection.Missing.Value);

                // hitcountを0にセット
                xlApp.get_Range("hitcount", System.Reflection.Missing.Value).Value2 = "0";

                // number範囲名のセルをクリア
                xlApp.get_Range("number", Type.Missing).Clear(); // セルのみクリア、範囲名はそのまま

                // number範囲名をデータ件数に合わせて再設定
                string str = string.Format("=当選確認!$B$4:$G${0}", listBox2.Items.Count + 3);
                xlApp.Names.Add("number", str, Missing.Value, Missing.Value, Missing.Value,
Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
Missing.Value);

                // The write range is grown from B4 to one row per item and six columns, matching
                // the size of arr.
                rowRange = rowRange.get_Resize(listBox2.Items.Count, 6);
                string rng = string.Format("G{0}", listBox2.Items.Count + 3);
                xlWorksheet.get_Range("B4", rng).Borders.Weight = 2; // 細線: 2, 中線: -4138 太線: 4 を設定しています。
                xlWorksheet.get_Range("B4", rng).Borders.ColorIndex = 1; // 黒:1 赤:3 緑:10 青:5 を指定しています。1～56で指定できます。
                xlWorksheet.get_Range("B4", rng).Borders.LineStyle = XlLineStyle.xlContinuous;

                // 実行
                xlWorksheet.get_Range("B3", "G3").Borders.Weight = 3;
                xlWorksheet.get_Range("B3", "G3").Borders.ColorIndex = 5;
                xlWorksheet.get_Range("B3", "G3").Borders.LineStyle = XlLineStyle.xlDouble;

                // All values are put in one array and written in a single set_Value call.
                // int.Parse needs six numeric fields in each item.
                double[,] arr = new double[listBox2.Items.Count, 6];
                for (int j = 0; j < listBox2.Items.Count; j++)
                {
                    string Str_Text;
                    Str_Text = (string)listBox2.Items[j];
                    Str_Text = Str_Text.Trim();
                        String[] words = Str_Text.Split(',');
                    for (int i = 0; i < 6; i++)
                    {
                        arr[j, i] = int.Parse(words[i]);
                    }
                }
                rowRange.set_Value(Type.Missing, arr);
                xlApp.Visible = true; // Excelを表示

                // Excel is left open and visible for the user; these calls drop this program's
                // references to it (only COM objects are released).
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlSheets)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlSheets);
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(xlApp);
            }
            catch
            {
                MessageBox.Show("残念ながらExcelを利用できません\nExcelがインストールされているか確認してください。");
                return;
            }
        }

        #endregion

        // フォーム閉じるボタン
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void label8_Click(object sender, EventArgs e)
        {

        }

        // アプリケーションのバージョン情報を表示(form3付属画像)
        private void バーション情報ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            InfoVersionForm f = new InfoVersionForm();
            f.ShowDialog();
        }
        
        private void バーション情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            appercount();
        }

        #region 制限値入力時のチェック
        /// <summary>
        /// Only digits, Backspace (0x08) and Enter (0x0D) are accepted. On Enter, the box text must
        /// parse as an integer, otherwise a message is shown and false is returned, and the caller
        /// then marks the key as handled.
        /// </summary>
        private bool check_PressKey(char ky, string cn)
        {
            // 数字及びバックキー(BS:0x08)及びリターンキー(CR：0x0D)以外は無効とする
            if ((ky < '0') || (ky > '9'))
            {
                if ((ky != 0x0D) && (ky != 0x08))
                {
                    return false;
                }
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int result;
                bool parsed = int.TryParse(cn, out result);
                if (!parsed)
                {
                    MessageBox.Show("空白です数字を入力してください。");
                    return parsed;
                }
            }
            return true;
        }

        private void txtMinToal_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMinToal.Text;

            // A rejected key is marked handled, so it never reaches the text box.
            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMinToal.Text);

                // Input outside 21–243 only shows a message; amounckpre is not called and focus
                // stays in the box.
                if (txtbx < 21 || txtbx > 243)
                {
                    MessageBox.Show("入力数字は[２１～２４３]の範囲で入力");
                    return;
                }

                amounckpre();
                txtMaxToal.Focus();
            }
        }

        private void txtMaxToal_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMaxToal.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMaxToal.Text);

                // This uses the same 21–243 range as the lower total box; a valid Enter moves
                // focus to button4.
                if (txtbx < 21 || txtbx > 243)
                {
                    MessageBox.Show("入力数字は[２１～２４３]の範囲で入力");
                    return;
                }
                amounckpre();
                button4.Focus();
            }
        }
        
        private void txtMin1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMin1.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMin1.Text);

                // Each number-limit box accepts 1–43 on Enter. A valid entry calls amounckpre and
                // moves focus to the next box in the order Min1, Max1, Min2 and so on.
                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }

                amounckpre();
                txtMax1.Focus();
            }
        }

        private void txtMax1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMax1.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMax1.Text);

                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }
                amounckpre();
                txtMin2.Focus();
            }
        }

        private void txtMin2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMin2.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMin2.Text);

                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }
                amounckpre();
                txtMax2.Focus();
            }
        }

        private void txtMax2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMax2.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMax2.Text);

                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }
                amounckpre();
                txtMin3.Focus();
            }
        }

        private void txtMin3_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMin3.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMin3.Text);

                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }

                amounckpre();
                txtMax3.Focus();
            }
        }

        private void txtMax3_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMax3.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMax3.Text);

                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }
                amounckpre();
                txtMin4.Focus();
            }
        }

        private void txtMin4_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMin4.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMin4.Text);

                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }
                amounckpre();
                txtMax4.Focus();
            }
        }

        private void txtMax4_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMax4.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMax4.Text);

                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }
                amounckpre();
                txtMin5.Focus();
            }
        }

        private void txtMin5_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMin5.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMin5.Text);

                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }

                amounckpre();
                txtMax5.Focus();
            }
        }

        private void txtMax5_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ky = e.KeyChar;
            string cn = txtMax5.Text;

            if (!check_PressKey(ky, cn))
            {
                e.Handled = true;
                return;
            }

            if (ky == '\r') // EnterはShiftJIS\rで取得される
            {
                int txtbx = int.Parse(txtMax5.Text);

                // This is the last box in this part of the focus chain; a valid Enter moves focus
                // to txtMin6.
                if (txtbx < 1 || txtbx > 43)
                {
                    MessageBox.Show("入力数字は[１～４３]の範囲で入力");
                    return;
                }
                amounckpre();
                txtMin6.Focus();
            }
        }
        #endregion
    }
}
