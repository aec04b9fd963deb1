using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace LOTO6.Tests
{
    /// <summary>
    /// The result list's pages, moving tickets between the result and purchase lists, and saving and
    /// loading the purchase list, through Form1's own handlers.
    /// </summary>
    public class TicketListTests : IDisposable
    {
        readonly Form1 form = new Form1();

        public TicketListTests()
        {
            form.Show();
            foreach (string c in NumberLogicTests.Conditions) FormDriver.Get<CheckBox>(form, c).Checked = false;
        }

        public void Dispose()
        {
            form.Dispose();
            // The boxes are bound to Settings.Default; drop what these tests typed into them.
            ((ApplicationSettingsBase)typeof(Form1).Assembly.GetType("WindowsApplication1.Properties.Settings")
                .GetProperty("Default").GetValue(null)).Reload();
        }

        T Box<T>(string name) { return FormDriver.Get<T>(form, name); }
        List<long> Lstlon { get { return FormDriver.Get<List<long>>(form, "lstlon"); } }
        string[] Rows(string list) { return Box<ListBox>(list).Items.Cast<string>().ToArray(); }

        // A row as the lists show it: the numbers of the mask ascending, each followed by a comma.
        static string Row(long mask)
        {
            return string.Concat(Enumerable.Range(1, 43).Where(n => (mask & 1L << (n - 1)) != 0).Select(n => n + ","));
        }

        // 絞込み of the numbers 1..count with no condition checked.
        void Filter(int count)
        {
            Box<TextBox>("textBox1").Text = string.Join(" ", Enumerable.Range(1, count));
            FormDriver.Click(form, "button4_Click");
            FormDriver.PumpUntil(() => Box<Button>("button4").Enabled);
        }

        [Fact]
        public void PagesOf10000MoveWithTheButtonsAndATypedPageNumber()
        {
            Filter(19);   // 27132 combinations: pages of 10000, 10000 and 7132
            // every 6 of 1..19 in ascending mask order, the order the filter visits them in
            string[] all = Enumerable.Range(0, 1 << 19).Where(m => Convert.ToString(m, 2).Count(c => c == '1') == 6)
                .Select(m => Row(m)).ToArray();
            Action<string, int> shows = (position, page) =>
            {
                Assert.Equal(position, Box<TextBox>("txtPosition").Text);
                Assert.Equal(all.Skip(page * 10000).Take(10000), Rows("listBox1"));
            };
            shows("1/3", 0);
            Assert.False(Box<Button>("btnFirst").Enabled || Box<Button>("btnPrevious").Enabled);

            FormDriver.Click(form, "btnNext_Click");
            shows("2/3", 1);
            Assert.True(Box<Button>("btnNext").Enabled && Box<Button>("btnFirst").Enabled);
            FormDriver.Click(form, "btnLast_Click");
            shows("3/3", 2);
            Assert.False(Box<Button>("btnNext").Enabled || Box<Button>("btnLast").Enabled);
            FormDriver.Click(form, "btnPrevious_Click");
            shows("2/3", 1);
            FormDriver.Click(form, "btnFirst_Click");
            shows("1/3", 0);

            TextBox position = Box<TextBox>("txtPosition");
            Action<string> typePage = page =>
            {
                FormDriver.Call(form, "txtPosition_MouseClick", position, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                position.Text = page;
                FormDriver.Call(form, "txtPosition_KeyPress", position, new KeyPressEventArgs('\r'));
            };
            typePage("3");
            shows("3/3", 2);
            using (MessageBoxCatcher catcher = new MessageBoxCatcher())
            {
                typePage("4");
                Assert.Equal(new[] { "入力された値が適切でありません。" }, catcher.Texts);
            }
            shows("3/3", 2);

            // ランダム抽出 on the last page redraws it; ▶ and ▶▶ stay off
            RandomDraw(5);
            Assert.Equal("3/3", position.Text);
            Assert.False(Box<Button>("btnNext").Enabled || Box<Button>("btnLast").Enabled);
        }

        [Fact]
        public void TicketsMoveToThePurchaseListAndBack()
        {
            Filter(10);
            ListBox results = Box<ListBox>("listBox1");
            List<long> before = Lstlon.ToList();
            Assert.Equal(before.Select(Row), Rows("listBox1"));

            // → with three rows chosen: exactly those leave the results and lstlon, and none stays chosen
            foreach (int i in new[] { 3, 7, 50 }) results.SetSelected(i, true);
            long[] chosen = { before[3], before[7], before[50] };
            FormDriver.Click(form, "button2_Click");
            Assert.Equal(before.Except(chosen), Lstlon);
            Assert.Equal(Lstlon.Select(Row), Rows("listBox1"));
            Assert.Equal(chosen.Select(Row).OrderBy(r => r), Rows("listBox2").OrderBy(r => r));
            Assert.Empty(results.SelectedIndices);
            Assert.Equal("選択数は3組", Box<Label>("label14").Text);

            // ランダム抽出 of 20: the drawn rows leave lstlon and arrive in the purchase list
            long[] drawn = Draw(20);
            Assert.Equal(chosen.Concat(drawn).Select(Row).OrderBy(r => r), Rows("listBox2").OrderBy(r => r));

            // ← of every row, the list scrolled down: each goes back to the end of lstlon. A failure
            // while the list paints goes to the thread's exception handler.
            List<Exception> failures = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler fail = (sender, e) => failures.Add(e.Exception);
            Application.ThreadException += fail;
            string[] purchased = Rows("listBox2");
            before = Lstlon.ToList();
            RemoveAllScrolledDown("button3_Click");
            Assert.Equal(before.Concat(purchased.Select(r => Mask(r))), Lstlon);
            Assert.Equal(Lstlon.Select(Row), Rows("listBox1"));

            // 削除 of every row, the list scrolled down: gone, and not back in lstlon
            Draw(20);
            before = Lstlon.ToList();
            RemoveAllScrolledDown("削除ToolStripMenuItem_Click");
            Assert.Equal(before, Lstlon);
            Application.ThreadException -= fail;
            Assert.Equal("", string.Join("\n", failures));
        }

        static long Mask(string row)
        {
            return row.TrimEnd(',').Split(',').Aggregate(0L, (m, n) => m | 1L << (int.Parse(n) - 1));
        }

        long[] Draw(int count)
        {
            List<long> before = Lstlon.ToList();
            RandomDraw(count);
            long[] drawn = before.Except(Lstlon).ToArray();
            Assert.Equal(count, drawn.Length);
            Assert.Equal(before.Count - count, Lstlon.Count);
            Assert.Equal(Lstlon.Select(Row), Rows("listBox1"));
            return drawn;
        }

        // ランダム抽出 of count sets, waiting until the draw has ended.
        void RandomDraw(int count)
        {
            Box<NumericUpDown>("numericUpDown1").Value = count;
            FormDriver.Click(form, "btnRadm_Click");
            FormDriver.PumpUntil(() => Box<Button>("btnRadm").Enabled);
        }

        void RemoveAllScrolledDown(string handler)
        {
            ListBox purchases = Box<ListBox>("listBox2");
            purchases.TopIndex = purchases.Items.Count - 1;
            Application.DoEvents();
            for (int i = 0; i < purchases.Items.Count; i++) purchases.SetSelected(i, true);
            FormDriver.Click(form, handler);
            Application.DoEvents();
            Assert.Empty(purchases.Items);
            Assert.Equal("選択数は0組", Box<Label>("label14").Text);
        }

        // Runs the handler and, in the file dialog it shows, types the path and presses 開く/保存.
        void WithFile(string handler, string dialog, string path)
        {
            FormDriver.InCommonDialog<FileDialog>(form, handler, dialog, part =>
            {
                ((ComboBox)part("fileNameComboBox")).Text = path;
                ((Button)part("openSaveButton")).PerformClick();
            });
        }

        [Fact]
        public void PurchaseListSavesToALt6FileAndLoadsBackAndABadFileChangesNothing()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            try
            {
                string[] tickets = { "1,2,3,4,5,6,", "10,20,30,40,41,43,", "7,8,19,22,35,42," };
                Box<ListBox>("listBox2").Items.AddRange(tickets);
                string[] shown = Rows("listBox2");
                string saved = Path.Combine(dir, "group.lt6");
                WithFile("toolStripMenuItem1_Click", "saveFileDialog1", saved);
                Assert.Equal(shown, File.ReadAllLines(saved));

                Box<ListBox>("listBox2").Items.Clear();
                File.AppendAllText(saved, "43 1 12 7 25 40\r\n");   // a line in another order, with spaces
                WithFile("toolStripMenuItem2_Click", "openFileDialog1", saved);
                Assert.Equal(shown.Concat(new[] { "1,7,12,25,40,43," }).OrderBy(r => r, StringComparer.Ordinal),
                    Rows("listBox2").OrderBy(r => r, StringComparer.Ordinal));
                Assert.Equal("選択数は4組", Box<Label>("label14").Text);

                // one number out of range: the message, and the list is left as it was
                string bad = Path.Combine(dir, "bad.lt6");
                File.WriteAllLines(bad, new[] { "2,3,4,5,6,7,", "1,2,3,4,5,44," });
                string[] before = Rows("listBox2");
                using (MessageBoxCatcher catcher = new MessageBoxCatcher())
                {
                    WithFile("toolStripMenuItem2_Click", "openFileDialog1", bad);
                    Assert.Equal(new[] { "数値の範囲が適切でありません\n\r 読込を中止します。 " }, catcher.Texts);
                }
                Assert.Equal(before, Rows("listBox2"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
