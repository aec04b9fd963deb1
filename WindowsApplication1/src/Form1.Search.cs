/*
 * Drives a lottery-number narrowing form: the user enters numbers from 1 to 43, the form builds
 * every six-number combination of the remaining pool on a BackgroundWorker, drops those that fail
 * the checked filters, and pages the survivors into listBox1 so they can be hand-picked into
 * listBox2. Each combination is a long bitmask in which bit n-1 stands for number n, and past
 * draws loaded by bighit_load use the same encoding, so filters can compare sets with AND and with
 * a sorted binary search. The sorted kazu list is the shared pool: button1_Click fills it from
 * textBox1, then triplenom, worst9 and noapper remove numbers from it before combcount and the
 * worker read it. Kept masks go to lstlon, which the paging code reads in fixed pages of 10000 and
 * the move buttons edit in place. Form1_Load calls bighit_load before appercount and noapper10
 * because those read the draw masks it builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Data;
using WindowsApplication1.Properties;


namespace WindowsApplication1
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// Supplies the combination counts and the first, last and nextset bitmask steps that drive
        /// the enumeration in backgroundWorker1_DoWork.
        /// </summary>
        combine cmb1 = new combine();
        /// <summary>
        /// Bitmasks of the combinations that passed every filter, in enumeration order; the worker
        /// fills it, listboxprint shows it ten thousand rows per page, and button2_Click and
        /// button3_Click shrink or extend it.
        /// </summary>
        List<long> lstlon = new List<long>();
        long[] minmaxCheck = new long[12];
        /// <summary>
        /// Inclusive total-sum bounds for amounck, stored as [min, max] by amounckpre after any
        /// swap.
        /// </summary>
        int[] totalminmax = new int[2];
        /// <summary>
        /// Values of the current candidate, rewritten by DoWork for each combination in the order
        /// they appear in kazu.
        /// </summary>
        int[] ckazu = new int[6];
        /// <summary>
        /// Sorted pool of entered numbers; the BinarySearch removals in triplenom, worst9 and
        /// noapper depend on that order.
        /// </summary>
        List<int> kazu = new List<int>();
        
        Loto Loto1 = new Loto();
        
        /// <summary>
        /// Page count of lstlon at 10000 rows per page, recomputed by each listboxprint call; the
        /// paging handlers compare it with the zero-based currentPage.
        /// </summary>
        int tpage = 1;
       
        public Form1()
        {
            InitializeComponent();

            // Repaints the whole form whenever it is resized.
            SetStyle(ControlStyles.ResizeRedraw, true);
            
            pagesetting1 = new PageSettings();
            // Margins takes left, right, top, bottom in hundredths of an inch, so this is 10 left,
            // 100 right, 78 top and 100 bottom.
            pagesetting1.Margins = new Margins(10, 100, 78, 100);
            // Brings each condition group box in line with its checkbox's initial state, since the
            // CheckedChanged handlers run only when a box changes.
            CKGroup();                
        }
        #region Events
        #region 入力操作イベント
        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Leaving the box normalises its text the same way Enter does.
            retext();
                      
        }
        
        private void textBox1_KeyPress(object sender,KeyPressEventArgs e)
        {
            // Character 13 is carriage return, so pressing Enter normalises the input.
            if (e.KeyChar == 13)
                retext();
           

        }

        /// <summary>
        /// Rebuilds textBox1 as a sorted, duplicate-free list of numbers from 1 to 43, then reports
        /// the combination count for that many numbers. best9 runs first, so when ckBest5 is
        /// checked the nine best numbers are appended and merged in by the same pass.
        /// </summary>
        private void retext()
        {
            best9();
            string str = textBox1.Text;
            textBox1.Text = "";
            // One or two digits per match, taken greedily: "7 123" yields 7, 12 and 3, so longer
            // digit runs are split rather than rejected.
            Regex r = new Regex("\\d?[\\d]");
            MatchCollection kzu = r.Matches(str);
            int[] tmp = new int[kzu.Count];
            
            // This counts raw matches, before duplicates and values above 43 are dropped, so cnt
            // below can still end up under six.
            if (kzu.Count < 6)
            {
                label3.Text = "６組以上の数値を入力してください";
                return;
            }
            for (int i = 0; i < kzu.Count; i++)
            {
               tmp[i] = int.Parse(kzu[i].Value);
            }
            Array.Sort(tmp);
            // pre starts at 0, so a typed 0 is skipped like a duplicate; the ascending sort puts
            // equal values side by side, so comparing with the last kept value is enough. Example:
            // 9 3 3 50 1 7 12 20 becomes 1, 3, 7, 9, 12, 20 with cnt 6, and 50 is dropped for
            // exceeding 43.
            int pre = 0;
            int cnt = 0;
            for (int i = 0; i < tmp.Length; i++)
            {
                if ((pre != tmp[i]) && (tmp[i] <= 43))
                {
                    textBox1.Text += string.Format(" {0},", tmp[i].ToString());
                    cnt++;
                    pre = tmp[i];
                }
            }
            // Puts the caret after the rebuilt text so further typing appends.
            textBox1.SelectionStart = textBox1.Text.Length + 1;
            // The count label is left as it was when fewer than six distinct valid numbers remain.
            if (cnt >= 6)
            {
                label13.Text = string.Format("数字{0}個の総組合数：{1}組", cnt, cmb1.combination(cnt, 6));
            }

        }
        /// <summary>
        /// Normalises textBox1 through retext, parses it again into kazu and sorts it, clearing
        /// both result lists; button4_Click calls this first, before any number is removed from
        /// kazu.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Runs retext, so the parse below sees only distinct values from 1 to 43 in ascending
            // order.
            textBox1_Leave(sender, e);
            
            string str = textBox1.Text;
            Regex r = new Regex("\\d?[\\d]");
            MatchCollection kzu = r.Matches(str);

            listBox1.Items.Clear();
            listBox2.Items.Clear();
            kazu.Clear();

            if (kzu.Count < 6)
            {
                label3.Text = "６組以上の数値を入力してください";
                return;
            }
            // 入力数値を入力域へExp.
            for (int i = 0; i < kzu.Count; i++)
            {
                kazu.Add(int.Parse(kzu[i].Value));
            }
            // Kept sorted because the later removals locate numbers with List.BinarySearch.
            kazu.Sort();

         }
        /// <summary>
        /// Writes kazu back into textBox1 after the removal steps, so the box shows the pool that
        /// is actually enumerated.
        /// </summary>
        private void txtBoxExp()
        {
            textBox1.Text = " ";
            foreach(int item in kazu)
            {
                textBox1.Text += item.ToString() + ", ";
            }
            // With fewer than six numbers no six-number set exists; the count label is set to zero
            // and the message shown.
            if (kazu.Count < 6)
            {
                label13.Text = "組合せ総数は0組";
                MessageBox.Show("組合せの文字数が足りません６個以上入力してください");
                return ;
            }

            label13.Text = string.Format("数字{0}個の総組合数：{1}組", kazu.Count, cmb1.combination(kazu.Count, 6));
        }

        /// <summary>
        /// 絞り込み 開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            // Reads the filter thresholds from their text boxes before the worker starts, so
            // DoWork works with fixed values; amounckpre uses int.Parse and throws on non-numeric
            // bounds.
            amounckpre();
            minmaxCheckpre();
            
            EvenOddckpre();
            RateMinMaxckpre();
            ratioapperpre();
            
            
            // Disables the start button, the filter checkboxes and the paging and random buttons
            // while the worker runs; RunWorkerCompleted turns them back on, and listboxprint then
            // sets the paging buttons for page one.
            txtPosition.Text = "";
            textBox2.Visible = false;
            button4.Text = "処理中";
            label15.Text = "　";
            button4.Enabled = false;
            button4.BackColor = Color.Gainsboro;
            label14.Text = "";
            label3.Text = "";
            label16.Text = "";
            
            ckToal.Enabled = false;
            ckMinMax.Enabled = false;
            ckTriple.Enabled = false;
            ckDouble.Enabled = false;
            ckRepeate.Enabled = false;
            ckBigHit.Enabled = false;
            cKFig.Enabled = false;
            ckEvenOdd.Enabled = false;
            ckRateMinMax.Enabled = false;
            ckSameNo.Enabled = false;
            ckDvs3.Enabled = false;
            btnNext.Enabled = false;
            btnLast.Enabled = false;
            btnPrevious.Enabled = false;
            btnFirst.Enabled = false;
            btnRadm.Enabled = false;
            btnRadm.BackColor = Color.Gainsboro;            

            // Order matters: kazu is rebuilt and sorted first, then triplenom, worst9 and noapper
            // remove numbers from it, and only then is it echoed back and counted.
            button1_Click(sender, e);
            triplenom();
            worst9();
            noapper();
            txtBoxExp();
            progressBar1.Minimum = 0;
            // combcount must come from the reduced kazu, since it bounds both the progress bar and
            // the report step in DoWork.
            combcount=(int)cmb1.combination(kazu.Count, 6);
            progressBar1.Maximum = combcount;
            lstlon.Clear();
            label3.Text = "";
            txtlabel.Visible = true;
            progressBar1.Visible = true;
            txtlabel.BringToFront();
            progressBar1.BringToFront();
            // The argument is not read by DoWork, which takes its bounds from kazu and combcount.
            backgroundWorker1.RunWorkerAsync(100);            
        }

        #endregion

        #region 絞込みイベント
        /// <summary>
        /// Visits each six-number subset of kazu as an index bitmask, converts it to a number
        /// bitmask and sorts it into three outcomes: counted as a past winning set, kept in lstlon,
        /// or dropped. Runs on the worker thread and writes lstlon, cmbcnt and bonanzackcnt, which
        /// RunWorkerCompleted then reports.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            bonanzackcnt = 0;
            cmbcnt = 0;
            int check = 0;
            long testnum = 0;
            long lontmp = 0;
            int reportStep;
            // Posts progress about 101 times over the run, clamped to every combination when there
            // are fewer than 101. Example: combcount 5000 gives reportStep 49 by integer division,
            // so progress is posted at checks 49, 98 and so on.
            if (1 > combcount / 101)
                reportStep = 1;
            else
                reportStep = combcount / 101;
            
            int numberCount = kazu.Count;
            BackgroundWorker worker =
                (BackgroundWorker)sender;
            
            testnum = cmb1.first(6);
            
            // Each candidate is a bitmask over indexes into kazu; the loop ends once nextset
            // carries a bit into position numberCount, i.e. every C(n,6) subset has been visited.
            while ((testnum & cmb1.last(numberCount)) == 0)
            {
                check++;
                lontmp = testnum;  
                
                int j ;
                int kzucnt = 0;
                long lon = 0;
                // Bit j of testnum selects kazu[j], and the number kazu[j] sets bit kazu[j]-1 in
                // lon, matching the encoding of past draws. Example: kazu 2, 5, 8, 11, 20, 30, 41
                // with testnum 0b0111111 gives the numbers 2, 5, 8, 11, 20, 30.
                for (j = 0; j <= numberCount; j++)
                {
                    if ((lontmp & 1) == 1)
                    {
                        lon |= 1L << (kazu[j] - 1);
                        ckazu[kzucnt] = kazu[j];
                        kzucnt++;
                    }
                    lontmp >>= 1;
                }
                // A set matching a past winning set is only counted in bonanzackcnt. Otherwise
                // each filter, which returns true to reject, runs in turn; && stops at the first
                // rejection, and a set reaches lstlon only when every filter returns false.
                if (bonanzack(lon) == true)
                {
                    bonanzackcnt++;
                }
                else
                if ((tripleck(lon) == false) && (Doubleck(lon) == false) && (Repeateck(lon) == false)
                 && (eachck(lon) == false) && (amounck(lon) == false) && EvenOddck(lon) == false
                 && RateMinMaxck(lon) == false && coldnumberlimit(lon) == false && figck(lon) == false
                 && ratioapper(lon) == false)
                {
                    cmbcnt++;
                    lstlon.Add(lon);
                }
                testnum = cmb1.nextset(testnum);                

                // Progress is posted as the raw check count, which ProgressChanged turns into a
                // percentage of combcount; the one-millisecond sleep yields time to the UI thread.
                if ((check % reportStep) == 0)
                {
                    worker.ReportProgress(check);
                    Thread.Sleep(1);                    
                }
            }
            
        }
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Example: 2450 checks out of 4900 shows 50 percent; the bar's Maximum is combcount,
            // so the raw count goes straight into Value.
            txtlabel.Text = string.Format("処理・・・・{0}％完了・・・・・・。", (e.ProgressPercentage*100/combcount));
            progressBar1.Value = e.ProgressPercentage;

        }
        /// <summary>
        /// Runs on the UI thread after the worker ends; shows the kept and past-winner counts,
        /// displays page one of lstlon and re-enables what button4_Click disabled.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            txtlabel.Visible = false;
            if (cmbcnt == 0)
            {
                label3.Text = "該当する組合せはありませんでした";
                
            }
            else
            {
                label3.Text = String.Format("絞込み組合数：　{0}組", cmbcnt);
                label3.Refresh();
            }
            ckBigHit.Text = String.Format("過去1，2等当選番号除去 　該当{0}件", bonanzackcnt);
            // Also recomputes tpage and sets the four paging buttons, which are not re-enabled
            // here directly.
            listboxprint(0);
            button4.Enabled = true;
            button4.Text = "絞込み";
            button4.BackColor = Color.Aquamarine;
            ckToal.Enabled = true;
            ckMinMax.Enabled = true;
            ckTriple.Enabled = true;
            ckDouble.Enabled = true;
            ckRepeate.Enabled = true;
            ckBigHit.Enabled = true;
            cKFig.Enabled = true;
            ckEvenOdd.Enabled = true;
            ckRateMinMax.Enabled = true;
            ckSameNo.Enabled = true;
            ckDvs3.Enabled = true;
            btnRadm.Enabled = true;
            btnRadm.BackColor = Color.Aquamarine;
            progressBar1.Visible = false;
            textBox2.Visible = false;
            btnRadm.Focus();



        }
        #endregion

        #region ページング処理関連処理

        /// <summary>
        /// currentPage is zero-based while txtPosition shows one-based pages, hence the +1 when
        /// formatting.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            
            currentPage = currentPage + 1;
            txtPosition.Text = string.Format("{0}/{1}", currentPage + 1, tpage);
            // listboxprint sets the paging buttons itself; the block below sets them again for the
            // new page.
            listboxprint(currentPage);
            // Example: with tpage 3, moving from page index 1 to 2 makes currentPage+1 equal
            // tpage, so Next and Last are disabled.
            if (currentPage + 1 >= tpage)
            {
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                btnPrevious.Enabled = true;
                btnFirst.Enabled = true;
            }
            else
            {
                btnNext.Enabled = true;
                btnLast.Enabled = true;
                btnPrevious.Enabled = true;
                btnFirst.Enabled = true;
            }
            label16.Text = "";
        }
       
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            
            currentPage--;
            txtPosition.Text = string.Format("{0}/{1}", currentPage+1, tpage);
            listboxprint(currentPage);
            // Page index 0 is the first page, so Previous and First are switched off there.
            if (currentPage < 1)
            {
                btnPrevious.Enabled = false;
                btnFirst.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
                btnFirst.Enabled = true;
                btnNext.Enabled = true;
                btnLast.Enabled = true;
            }
            label16.Text = "";
        }
       
        private void btnLast_Click(object sender, EventArgs e)
        {
            txtPosition.Text = string.Format("{0}/{1}", tpage, tpage);
            // tpage-1 is the zero-based index of the last page; listboxprint stores it in
            // currentPage.
            listboxprint(tpage - 1);
            btnNext.Enabled = false;
            btnLast.Enabled = false;
            btnPrevious.Enabled = true;
            btnFirst.Enabled = true;
            label16.Text = "";
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            listboxprint(0);
            txtPosition.Text = string.Format("{0}/{1}", 1, tpage);
            btnPrevious.Enabled = false;
            btnFirst.Enabled = false;
            btnNext.Enabled = true;
            btnLast.Enabled = true;
            label16.Text = "";
        }
        #region 入力位置移動

        /// <summary>
        /// Starts an edit of the page number: the shown text is saved so a rejected entry can be
        /// restored, and MaxLength 4 limits what can be typed.
        /// </summary>
        private void txtPosition_MouseClick(object sender, MouseEventArgs e)
        {
            txtPositionText = txtPosition.Text;
            txtPosition.Text = " ";
            txtPosition.MaxLength = 4;
            editflag = true;
        }

        /// <summary>
        /// Applies a typed page number while an edit is in progress; shared by Enter and by leaving
        /// the box.
        /// </summary>
        private void SelecttxtPosition(object sender, EventArgs e)
        {
            if (editflag)
            {
                int strInt;
                // A failed parse leaves strInt at 0, which is below 1 and is rejected like any
                // value outside 1..tpage.
                int.TryParse(txtPosition.Text, out strInt);
                if (strInt < 1 || strInt > tpage)
                {
                    MessageBox.Show("入力された値が適切でありません。");
                    // MaxLength is raised again so the restored "n/m" text fits.
                    txtPosition.MaxLength = 3000;
                    txtPosition.Text = txtPositionText;
                    return;
                }
                // The typed page is one-based, while listboxprint takes a zero-based index.
                listboxprint(strInt - 1);
                txtPosition.MaxLength = 3000;
                txtPosition.Text = string.Format("{0}/{1}", strInt, tpage);               
                editflag = false;
                if (strInt >= tpage)
                {
                    btnPrevious.Enabled = true;
                    btnFirst.Enabled = true;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    label16.Text = "";
                }
            }

        }
        /// <summary>
        /// Digits, backspace (8) and Enter (13) pass; any other key is swallowed. Outside an edit a
        /// keypress moves focus to the next control, so typing a page only works after a click has
        /// started an edit.
        /// </summary>
        private void txtPosition_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 数値と改行コード、BackSpace以外の入力を無効にします
            
            if ((e.KeyChar < '0' || '9' < e.KeyChar) &&  e.KeyChar != 8 &&  e.KeyChar != 13)
            {
                 e.Handled = true;
            }
            if (editflag)
            {
                if (13 == e.KeyChar)
                {
                    // Enter commits the typed page.
                    SelecttxtPosition(this, null);
                }
            }
            else
            {
               this.ProcessTabKey(true);
            }

        }

        private void txtPosition_Leave(object sender, EventArgs e)
        {
            SelecttxtPosition(this,null);
        }
        #endregion
        #endregion

        #region ListBox OperationEvent
        #region ListBox 表示処理

        /// <summary>
        /// Shows page mul of lstlon in listBox1, from row mul*10000 up to 10000 rows, each bitmask
        /// decoded into ascending numbers such as "3,7,12,25,31,40,", then recomputes tpage and
        /// sets the paging controls. The row order in listBox1 is exactly lstlon's, which
        /// button2_Click relies on.
        /// </summary>
        public void listboxprint(int mul)
        {
            listBox1.Items.Clear();
            // num[j] is the label for bit j, that is number j+1.
            string[] num = { "1,", "2,", "3,", "4,", "5,", "6,","7,", "8,", "9,", "10,",
                             "11,", "12,", "13,", "14,", "15,", "16,","17,", "18,", "19,", "20,",
                             "21,", "22,", "23,", "24,", "25,", "26,","27,", "28,", "29,", "30,",
                             "31,", "32,", "33,", "34,", "35,", "36,","37,", "38,", "39,", "40,",
                             "41,", "42,", "43," };
            // Example: 25000 kept sets give tpage 3; page indexes 0, 1 and 2 show rows 0-9999,
            // 10000-19999 and 20000-24999.
            tpage = (int)Math.Ceiling(lstlon.Count / 10000.0);

            int rownum = 0;
            long lon;
            currentPage = mul;
            rownum = currentPage * 10000;
            listBox1.BeginUpdate();
            for (int i = rownum; i < 10000 + (10000 * currentPage); i++)
            {
                if (i >= lstlon.Count)
                    break;
                lon = lstlon[i];
                StringBuilder tmp1 = new StringBuilder(18);
                // Reading from bit 0 upward yields the numbers in ascending order.
                for (int j = 0; j < 43; j++)
                {
                    if ((lon & 1) == 1)
                    {
                        tmp1.Append(num[j]);
                    }
                    lon >>= 1;
                }

                listBox1.Items.Add(tmp1.ToString());

            }
            listBox1.EndUpdate();
            listBox1.Refresh();

            // tpage is 0 only when lstlon is empty; then the position box is cleared and all
            // paging buttons are disabled.
            if (tpage < 1)
            {
               
             
                    txtPosition.Text = "";
                    btnPrevious.Enabled = false;
                    btnFirst.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                return;
            }
            txtPosition.Text = string.Format("{0}/{1}", currentPage + 1, tpage);
            if (currentPage == 0)
            {
                btnPrevious.Enabled = false;
                btnFirst.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
                btnFirst.Enabled = true;

            }
            // Next and Last are disabled on the last page.
            if ((tpage == 1) || (currentPage + 1 >= tpage))
            {
                btnNext.Enabled = false;
                btnLast.Enabled = false;
                
            }
            else
            {
                btnNext.Enabled = true;
                btnLast.Enabled = true;
            }
        }
        #endregion

        #region Button 移動処理
        #region Add btn
        /// <summary>
        /// Moves the selected rows of listBox1 to listBox2 and removes their bitmasks from lstlon,
        /// so they do not reappear on later pages.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.textBox3.Visible = false;
            ListBox CopyListBox = new ListBox();
            if (listBox1.SelectedItems.Count == 0)
            {
                MessageBox.Show("選択されたデータがありません");
                return;
            }
            // Example on page 0 with rows 3 and 7 selected: lstlon[3] is removed first, then pos
            // is 7-1 = 6, which now holds the former entry 7.
            int pos;
            foreach (object o in listBox1.SelectedItems)
            {

                CopyListBox.Items.Add(o);
                listBox2.Items.Add(o);
                // The index into lstlon is page offset plus position in the box, less the rows already
                // taken out of lstlon; the whole page of 10000 sits in listBox1 in lstlon order.
                pos = listBox1.Items.IndexOf(o) - (CopyListBox.Items.Count - 1);
                lstlon.RemoveAt(pos + (currentPage*10000));
            }
            // Rows leave listBox1 only after every lstlon index has been computed from the
            // unchanged box.
            foreach(Object o1 in CopyListBox.Items)
            {
                listBox1.Items.Remove(o1);
                
            }            
            listBox1.ClearSelected();
            
            label14.Text = string.Format("選択数は{0}組", listBox2.Items.Count);
        }
        #endregion
        #region Delete btn
        /// <summary>
        /// Returns the selected listBox2 rows to lstlon by parsing their text back into bitmasks,
        /// then redraws the current page and removes them from listBox2.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ListBox CopyListBox = new ListBox();
            if (listBox2.SelectedItems.Count == 0)
            {
                MessageBox.Show("選択されたデータがありません");
                return;
            }
            long lon = 0;
            foreach (object o in listBox2.SelectedItems)
            {

                CopyListBox.Items.Add(o);
                string numtmp = o.ToString();
                numtmp = numtmp.Trim();
                // Text like "3,7,12,25,31,40," splits into six numbers and a trailing empty entry,
                // so only the first six are parsed.
                string[] item = numtmp.Split(',');
               
                for (int i = 0; i < 6; i++)
                {
                    // Shift binds looser than subtraction, so this is 1L << (n - 1), the same
                    // encoding used everywhere else.
                    lon |= (1L << int.Parse(item[i]) - 1);
                }
               
                // Returned sets are appended to the end of lstlon, so they show on the last page
                // rather than where they were.
                lstlon.Add(lon);
                // Reset per row so the masks of different rows do not merge.
                lon = 0;
                

            }
            listboxprint(currentPage);
            listBox2.TopIndex = 0;
            foreach (Object o1 in CopyListBox.Items)
            {
                listBox2.Items.Remove(o1);

                
            }
            label14.Text = string.Format("選択数は{0}組", listBox2.Items.Count);
        }
        #endregion
        #region ContextMenu

        /// <summary>
        /// Copies the selected listBox2 rows to the clipboard, one per line.
        /// </summary>
        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listBox2.SelectedItems.Count == 0)
            {
                MessageBox.Show("コピーするデータが選択されておりません");
                return;
            }
            string CopyORDelString = "";
            for (int i = 0; i < listBox2.SelectedItems.Count; i++)
            {
                CopyORDelString += listBox2.SelectedItems[i].ToString() + "\n";
            }
            Clipboard.SetDataObject(CopyORDelString);
           
        }

        /// <summary>
        /// Removes the selected rows from listBox2 only; unlike button3_Click it does not put them
        /// back into lstlon.
        /// </summary>
        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listBox2.SelectedItems.Count == 0)
            {
                MessageBox.Show("削除データが選択されておりません");
                return;
            }
            // Selected items are copied out first because removing from the box while iterating
            // SelectedItems would change that collection.
            ListBox CopyListBox = new ListBox();
       
            foreach (object o in listBox2.SelectedItems)
            {

                CopyListBox.Items.Add(o);            
            }
            listBox2.TopIndex = 0;
            foreach (Object o1 in CopyListBox.Items)
            {
                listBox2.Items.Remove(o1);

            }
            label14.Text = string.Format("選択数は{0}組", listBox2.Items.Count);
        }

        #endregion
        #endregion
        #endregion
        #endregion

        #region グループ・コンディション　ＣＫ処理
        /// <summary>
        /// ＣＫ済条件、未条件によりＧｒｏｕｐＢｏｘを有効、無効にする
        /// </summary>
        private void CKGroup()
        {
            groupBox1.Enabled = ckMinMax.Checked;
            groupBox2.Enabled = ckToal.Checked;
            groupBox3.Enabled = ckEvenOdd.Checked;
            groupBox4.Enabled = ckRateMinMax.Checked;
            groupBox5.Enabled = ckWorst9.Checked;
            groupBox6.Enabled = ckBest5.Checked;
            groupBox7.Enabled = ckDvs3.Checked;
            groupBox8.Enabled = cknoapper.Checked;
        }
        /// <summary>
        /// Only the limit box follows this checkbox; coldnumberlimit reads ckcoldcnt directly when
        /// filtering.
        /// </summary>
        private void ckcoldcnt_CheckedChanged(object sender, EventArgs e)
        {
           txtBoxcold.Enabled= ckcoldcnt.Checked;
        }

        private void cknoapper_CheckedChanged(object sender, EventArgs e)
        {
            groupBox8.Enabled = cknoapper.Checked;
        }

        private void ckDvs3_CheckedChanged(object sender, EventArgs e)
        {
            groupBox7.Enabled = ckDvs3.Checked;
        }

        private void ckWorst9_CheckedChanged(object sender, EventArgs e)
        {
            groupBox5.Enabled = ckWorst9.Checked;
        }

        private void ckBest5_CheckedChanged(object sender, EventArgs e)
        {
            groupBox6.Enabled = ckBest5.Checked;
        }

        private void ckToal_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Enabled = ckToal.Checked;
        }

        private void ckMinMax_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = ckMinMax.Checked;
        }

        /// <summary>
        /// These four filters have no settings group, so nothing is enabled or disabled when they
        /// change.
        /// </summary>
        private void ckTriple_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckDouble_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckRepeate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckBigHit_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ckEvenOdd_CheckedChanged(object sender, EventArgs e)
        {
            groupBox3.Enabled = ckEvenOdd.Checked;
        }

        private void ckRateMinMax_CheckedChanged(object sender, EventArgs e)
        {
            groupBox4.Enabled = ckRateMinMax.Checked;
        }
        #endregion



        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Re-enables the random button on entering the numeric box when listBox1 has rows.
        /// </summary>
        private void numericUpDown1_Enter(object sender, EventArgs e)
        {
            if (listBox1.Items.Count > 0)
            {
                btnRadm.Enabled = true;
            }
        }

        private void numericUpDown1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the random pick as if its button were clicked, passing null event
                // args.
                btnRadm_Click(this, null);
            }
        }

        /// <summary>
        /// Loads the past draws first because appercount, noapper10 and the filters read the
        /// bitmask lists it fills; the text box arrays are created before appercount and noapper10
        /// write into them.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {             

            bighit_load();

            minmaxCheckpre();
            amounckpre();
           
            EvenOddckpre();
            RateMinMaxckpre();            
            ratioapperpre();
            txtBoxcoldcheck();
            string strInit = "　　          　　　　絞込組合せ結果表示欄　\r\n \r\n　　上の組合せ番号入力欄に入力した数字で可能なすべての組合せをつくり　\r\n　　下の絞込条件設定欄に基づいて絞り込んだ結果を表示します。\r\n";
            string strInit1 = "使い方\r\n　　最初に番号入力欄に１～４３範囲内の数字を希望数入れます　\r\n　　次に絞込条件を選択します。　\r\n　　[絞込み]ボタンをクリックすます　\r\n　　当せん確率の高い組合せが表示されます。";
            textBox2.Text = strInit + strInit1;
            string strInit2 = "　　　　購入番号表示欄　\r\n \r\n 左の絞込組合せ結果表示欄に表示された高確率の中から更に購入する組合せ数を手動又はランダム抽出により取出した番号を表示します。\r\n";
            string strInit3 = "　この欄に表示された組合せは、マーク印刷、一覧表印刷、Excelシートへ出力することができ、また右クリックによりファイルへ保存、ファイルから読込、当せん番号の確認等を行うことができます。";
            textBox3.Text = strInit2 + strInit3;
            headline = Settings.Default.thirdBoxText;
            Excelheadline = Settings.Default.textBoxfourth;
            textBoxs1 = new TextBox[9] { txtBxWorst1, txtBxWorst2, txtBxWorst3, txtBxWorst4,
                                        txtBxWorst5, txtBxWorst6, txtBxWorst7, txtBxWorst8,txtBxWorst9 };
            textBoxs2 = new TextBox[9] { txtBxBest1, txtBxBest2, txtBxBest3, txtBxBest4,
                                        txtBxBest5, txtBxBest6, txtBxBest7, txtBxBest8,txtBxBest9 };
            // Fills the worst and best boxes from the last 53 draws; needs textBoxs1 and textBoxs2
            // set just above.
            appercount();
            textBoxs3 = new TextBox[15] {txtnoapp1,txtnoapp2,txtnoapp3,txtnoapp4,txtnoapp5,txtnoapp6,
                                         txtnoapp7,txtnoapp8,txtnoapp9,txtnoapp10,txtnoapp11,txtnoapp12,
        txtnoapp13,txtnoapp14,txtnoapp15
};
            // Runs after textBoxs3 exists and fills it and coldnumber from the last ten draws.
            noapper10();
            pagesetup1 = new loto6pagesetup(Settings.Default.MarginTop, Settings.Default.MarginLeft);
            
        }

        #region Load 関連
        #region 最近の抽し数字表示 Load
        /// <summary>
        /// Reloads the loto6 table and rebuilds the past-draw lists: per row a Loto record in
        /// bighit, the six-number mask in firsthit and lt, that mask plus the bonus in
        /// firstbonushit, and six masks in lt and secondhit, each made by swapping one drawn number
        /// for the bonus. A row with an empty or non-numeric cell shows a message and ends the
        /// loop, keeping the rows read before it.
        /// </summary>
        public void bighit_load()
        {
            this.loto6TableAdapter.Fill(this.lOTO6AnalyzeDataSet.loto6);
           
            bighit.Clear();
            firsthit.Clear();
            lt.Clear();
            firstbonushit.Clear();
            secondhit.Clear();
            
            {
                DataTable table = lOTO6AnalyzeDataSet.Tables["loto6"];
                
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Index 6 holds the bonus number from column B.
                    int[] drawNumbers = new int[7];
                    hit1 = 0;
                    try
                    {
                        Loto1 = new Loto();
                        Loto1.Kai = Convert.ToInt32(table.Rows[i]["回数"]);
                        drawNumbers[0] = Loto1.I1 = Convert.ToInt32(table.Rows[i]["Ⅰ"]);
                        drawNumbers[1] = Loto1.I2 = Convert.ToInt32(table.Rows[i]["Ⅱ"]);
                        drawNumbers[2] = Loto1.I3 = Convert.ToInt32(table.Rows[i]["Ⅲ"]);
                        drawNumbers[3] = Loto1.I4 = Convert.ToInt32(table.Rows[i]["Ⅳ"]);
                        drawNumbers[4] = Loto1.I5 = Convert.ToInt32(table.Rows[i]["Ⅴ"]);
                        drawNumbers[5] = Loto1.I6 = Convert.ToInt32(table.Rows[i]["Ⅵ"]);
                        drawNumbers[6] = Loto1.Ib = Convert.ToInt32(table.Rows[i]["B"]);
                        bighit.Add(Loto1);
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("分析資料欄で入力した数字に空白欄があります");
                        break;
                    }
                    hit1 |= 1L << (drawNumbers[0] - 1);
                    hit1 |= 1L << (drawNumbers[1] - 1);
                    hit1 |= 1L << (drawNumbers[2] - 1);
                    hit1 |= 1L << (drawNumbers[3] - 1);
                    hit1 |= 1L << (drawNumbers[4] - 1);
                    hit1 |= 1L << (drawNumbers[5] - 1);
                    firsthit.Add(hit1);
                    lt.Add(hit1);
                    // Example: a draw of 1-6 with bonus 7 adds {1,2,3,4,5,6,7} here and, below,
                    // {2,3,4,5,6,7}, {1,3,4,5,6,7} and so on, one per replaced number.
                    hit3 = hit1 | (1L << (drawNumbers[6] - 1));
                    firstbonushit.Add(hit3);

                    for (int j = 0; j < 6; j++)
                    {
                        hit2 = hit1;
                        hit2 ^= (1L << (drawNumbers[j] - 1));
                        hit2 |= (1L << (drawNumbers[6] - 1));
                        lt.Add(hit2);
                        secondhit.Add(hit2);
                    }
                    hit2 = 0;
                    hit1 = 0;
                }
                // ltcopy keeps lt in insertion order, seven masks per draw, before lt is sorted;
                // the sort is what lets bonanzack use BinarySearch.
                ltcopy = new long[lt.Count];
                lt.CopyTo(ltcopy);
                lt.Sort();
            }
            

        }
        #endregion
       
        #region 分析数字不出現範囲化

        /// <summary>
        /// bltcn records whether the limit text parsed; when it did not, coldnumberlimit never
        /// rejects.
        /// </summary>
        private void txtBoxcoldcheck()
        {
            txtBoxcold.Enabled = ckcoldcnt.Checked;
            bltcn = int.TryParse(txtBoxcold.Text, out txtcoldno);

        }
        /// <summary>
        /// Rejects a set holding more cold numbers than the typed limit. Example: coldnumber holds
        /// 4, 9 and 17 and the set holds 4 and 17, so coldCount is 2; a limit of 1 rejects it, a
        /// limit of 2 keeps it.
        /// </summary>
        private bool coldnumberlimit(long lon)
        {
            if (ckcoldcnt.Checked == false)
                return false;
            long coldBits = lon & coldnumber;
            int coldCount = 0;            
            for (int k = 0; k < 43; k++)
            {
                
                    if ((coldBits & 1) == 1)
                        coldCount++;
                coldBits >>= 1;
            }
            if ((bltcn == true) && (coldCount > txtcoldno))
                return true;
            else
                return false;
                
        }
        private void txtBoxcold_TextChanged(object sender, EventArgs e)
        {
            txtBoxcoldcheck();
        }
        /// <summary>
        /// Marks as cold each number absent from the last ten draws in firsthit, listing them
        /// ascending in the fifteen txtnoapp boxes and setting their bits in coldnumber. The start
        /// index is Count-10, so at least ten draws are needed.
        /// </summary>
        public void  noapper10()
        {
            for (int j = 0; j < textBoxs3.Length; j++)
            {
                textBoxs3[j].Text = "";
            }
            coldnumber = 0;
            long tmp = 0;
            for (int i = firsthit.Count - 10; i < firsthit.Count; i++)
            {
                tmp |= firsthit[i];
            }
            int coldCount = 0;
            
            for (int k = 0; k < 43; k++)
            {
                if ((tmp & 1) == 0)
                {
                    
                    
                    textBoxs3[coldCount].Text = (k+1).ToString();
                    coldnumber |= (1L << k);
                    coldCount++;
                }
                tmp >>= 1;
                // Stops once all fifteen boxes are filled, so coldnumber holds only the listed
                // numbers even when more are absent.
                if (coldCount >= textBoxs3.Length)
                    break;

            }
        }
        /// <summary>
        /// When cknoapper is checked, removes each number shown in the txtnoapp boxes from kazu;
        /// blank or non-numeric boxes are skipped and numbers not in kazu are ignored.
        /// </summary>
        private void noapper()
        {
            
               if(cknoapper.Checked)
               for (int i = 0; i < textBoxs3.Length; i++)
               {
                   int itmp;
                   int no;
                   bool bret = int.TryParse(textBoxs3[i].Text, out itmp);
                   if (bret == true)
                   {
                       // BinarySearch needs kazu sorted; RemoveAt keeps the rest in order for the
                       // next search.
                       no = kazu.BinarySearch(itmp);
                       if (no >= 0)
                       {
                           kazu.RemoveAt(no);
                       }
                   }

               }

        }
        #endregion
        #region Best9 表示処理
        /// <summary>
        /// Appends the nine best-number boxes to textBox1 when ckBest5 is checked, so retext parses
        /// them together with the typed input and drops any duplicates.
        /// </summary>
        private void best9()
        {
            if (ckBest5.Checked == true)
            {
                string btmp = "";
                for (int k = 0; k < textBoxs2.Length; k++)
                {
                    btmp = btmp +", "+ textBoxs2[k].Text;

                }
                textBox1.Text += btmp;

            }
        }
        #endregion
        #region Worst9 表示処理
        /// <summary>
        /// Same removal as noapper, using the nine worst-number boxes and ckWorst9.
        /// </summary>
        private void worst9()//Worst9 表示処理
        {
            
            if (ckWorst9.Checked == true)
                for (int i = 0; i < textBoxs1.Length; i++)
                {

                    int itmp;
                    int no;
                    bool bret = int.TryParse(textBoxs1[i].Text, out itmp);
                    if (bret == true)
                    {
                        no = kazu.BinarySearch(itmp);
                        if (no >= 0)
                        {
                            kazu.RemoveAt(no);
                        }
                    }

                }
        }
        #endregion
        #region 出現回数カウント処理

        /// <summary>
        /// Counts how often each number 1-43 appears in the last 53 draws of firsthit, sorts the
        /// counters by NumberCounter's own ordering, writes the first nine to the worst boxes and,
        /// after reversing, the first nine to the best boxes. The start index is Count-53, so at
        /// least 53 draws are needed.
        /// </summary>
        private void appercount()
        {
            List<NumberCounter> item1 = new List<NumberCounter>();
            
            int number = 1;
            for (int i = 0; i < 43; i++)
            {
                int appearances = 0;
                for(int j=firsthit.Count-53; j <firsthit.Count; j++)
                {
                    long hit = firsthit[j];
                    hit >>= i;
                    if((hit&1)==1)
                        appearances++;
                }
                item1.Add(new NumberCounter(number.ToString(),appearances));
                number++;
            }
            item1.Sort();
            for (int j = 0; j < textBoxs1.Length; j++)
            {
                textBoxs1[j].Text = item1[j].Figure;
            }
            item1.Reverse();
            for (int j = 0; j < textBoxs2.Length; j++)
            {
                textBoxs2[j].Text = item1[j].Figure;
            }

        }
        #endregion
        #region 最近二年間の抽選番号排除        

        /// <summary>
        /// Rejects a set only when ckBigHit is checked and its exact mask is in lt, the sorted list
        /// of past six-number sets and their bonus-swapped variants.
        /// </summary>
        private bool bonanzack(long lon)
        {
            if (ckBigHit.Checked)
                if ( lt.BinarySearch(lon) >= 0)
                    return true;
            return false;
        }

        #endregion
        #region 連続3回同じ抽選番号排除

        /// <summary>
        /// When ckSameNo is checked, removes from kazu each number drawn in both of the two latest
        /// draws and lists them in the checkbox text. Example: latest draws sharing 8 and 21 drop 8
        /// and 21 from the pool.
        /// </summary>
        private void triplenom()
        {
            if (ckSameNo.Checked)
            {
                long last1 = firsthit[firsthit.Count-1];
                long last2 = firsthit[firsthit.Count - 2];
                long no3 =last1 & last2;


                List<int> del = new List<int>();
                string tmp1 = "3回連続同番号となる除去数字：";
                for (int i = 0; i < 43; i++)
                {
                    if ((no3 & 1) == 1)
                    {
                        int i2 = i + 1;
                        del.Add(i2);
                        tmp1 = tmp1 + i2.ToString() + " ";
                    }
                    no3 >>= 1;
                }
                ckSameNo.Text = tmp1;
                foreach (int item in del)
                {
                    int no;
                    no = kazu.BinarySearch(item);
                    if (no >= 0)
                        kazu.RemoveAt(no);
                }

            }
        }
        #endregion
        #region 合計数の排除

        /// <summary>
        /// Reads the sum bounds and swaps them if entered reversed, so amounck can test against
        /// [min, max]; non-numeric text throws from int.Parse.
        /// </summary>
        private void amounckpre()
        {
            int min = int.Parse(txtMinToal.Text);
            int max = int.Parse(txtMaxToal.Text);
            if (min > max)
            {
                int tmp = min;
                min = max;
                max = tmp;
            }
            totalminmax[0] = min;
            totalminmax[1] = max;
        }

        /// <summary>
        /// Sums the numbers of a set: bit i stands for number i+1, so adding each set bit's index
        /// and then 6 gives the true sum of a six-number set. Example: {1,2,3,4,5,6} is bits 0-5,
        /// 15 + 6 = 21. Only sums outside the inclusive bounds are rejected.
        /// </summary>
        private bool amounck(long lon)
        {
            if (ckToal.Checked == true)
            {
                int amount = 0;
                for (int i1 = 0; i1 < 43; i1++)
                {
                    if ((lon & 1) == 1)
                        amount += i1;
                    lon >>= 1;
                }
                amount += 6;
                if ((amount < totalminmax[0]) || (amount > totalminmax[1]))
                {
                    return true;

                }
            }
            return false;
        }
        #endregion
        #endregion
    }

}
