/*
 * Checks that Form1 shows best, worst and cold numbers that agree with the draws stored in the
 * database, both on start and after a draw is added and saved in the hitForm window. The draws are
 * read through the program's own table adapter, and the expected values are recomputed from that
 * DataTable: counts over the last 53 draws and absences over the last 10. AddSaveAndClose sets
 * DataDirectory to a temporary copy of the database before opening the form, and restores it and
 * deletes the copy in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using WindowsApplication1.LOTO6AnalyzeDataSetTableAdapters;
using Xunit;

namespace LOTO6.Tests
{
    public class PastDrawsTests
    {
        /// <summary>
        /// Only these six number columns are counted. The draw-number column and the further number
        /// column are left out.
        /// </summary>
        static readonly string[] Columns = { "Ⅰ", "Ⅱ", "Ⅲ", "Ⅳ", "Ⅴ", "Ⅵ" };

        /// <summary>The draws in the database, read through the program's adapter.</summary>
        static DataTable Draws()
        {
            LOTO6AnalyzeDataSet ds = new LOTO6AnalyzeDataSet();
            new loto6TableAdapter().Fill(ds.loto6);
            return ds.loto6;
        }

        static IEnumerable<int> Numbers(IEnumerable<DataRow> rows)
        {
            // Convert.ToInt32 accepts whichever integer type the column holds.
            return rows.SelectMany(r => Columns.Select(c => Convert.ToInt32(r[c])));
        }

        /// <summary>Numbers absent from the last ten draws, ascending.</summary>
        static List<int> Cold(DataTable t)
        {
            // Skip(Count - 10) keeps the last ten rows, so with 60 draws it skips 50.
            HashSet<int> seen = new HashSet<int>(Numbers(t.Rows.Cast<DataRow>().Skip(t.Rows.Count - 10)));
            return Enumerable.Range(1, 43).Where(n => !seen.Contains(n)).ToList();
        }

        static string[] Boxes(Form1 f, string prefix, int n)
        {
            return Enumerable.Range(1, n).Select(i => FormDriver.Get<TextBox>(f, prefix + i).Text).ToArray();
        }

        /// <summary>
        /// Checks the best and worst 9 (counted over the last 53 draws; ties may come in any order)
        /// and the 15 cold boxes and the cold mask against the draws.
        /// </summary>
        static void AssertShows(Form1 f, DataTable t)
        {
            ILookup<int, int> seen = Numbers(t.Rows.Cast<DataRow>().Skip(t.Rows.Count - 53)).ToLookup(n => n);
            // The array is indexed by the number itself, so count[n] belongs to n and index 0
            // stays 0.
            int[] count = Enumerable.Range(0, 44).Select(n => seen[n].Count()).ToArray();
            // In the 43 ascending counts, sorted[8] is the ninth smallest and sorted[34] the ninth
            // largest. Any worst number may tie at or below the first, and any best number at or
            // above the second.
            int[] sorted = Enumerable.Range(1, 43).Select(n => count[n]).OrderBy(c => c).ToArray();
            int[] worst = Boxes(f, "txtBxWorst", 9).Select(int.Parse).ToArray();
            int[] best = Boxes(f, "txtBxBest", 9).Select(int.Parse).ToArray();
            Assert.Equal(9, worst.Distinct().Count());
            Assert.Equal(9, best.Distinct().Count());
            Assert.All(worst, n => Assert.True(count[n] <= sorted[8], "worst " + n));
            Assert.All(best, n => Assert.True(count[n] >= sorted[34], "best " + n));

            List<int> cold = Cold(t);
            // The first 15 cold numbers are expected in order, and boxes past the last cold number
            // are expected to be empty.
            Assert.Equal(cold.Select(n => n.ToString()).Concat(Enumerable.Repeat("", 15)).Take(15), Boxes(f, "txtnoapp", 15));
            // The mask holds at most the first 15 cold numbers, one bit per number.
            Assert.Equal(cold.Take(15).Aggregate(0L, (m, n) => m | 1L << (n - 1)), FormDriver.Get<long>(f, "coldnumber"));
        }

        [Fact]
        public void StartShowsBestWorstAndColdNumbersOfShippedDraws()
        {
            DataTable t = Draws();
            // The tests below rely on the shipped database holding exactly 60 draws, with 61 after
            // one is added.
            Assert.Equal(60, t.Rows.Count);
            Form1 f = new Form1();
            try
            {
                using (MessageBoxCatcher catcher = new MessageBoxCatcher())
                {
                    f.Show();
                    Assert.Empty(catcher.Texts);
                }
                // bighit holds one entry per draw.
                Assert.Equal(60, Form1.bighit.Count);
                AssertShows(f, t);
            }
            finally { f.Dispose(); }
        }

        /// <summary>
        /// Opens Form1 and its 分析資料 window on a copy of the database, fills a row made by 追加
        /// as the grid would, presses 保存, checks the row reached the database, then closes the
        /// window (Form1 reloads) and runs the check with the texts of any message boxes.
        /// </summary>
        static void AddSaveAndClose(Action<Form1, List<string>> check, params object[] row)
        {
            // A fresh directory per call keeps each copy of the database separate.
            string dir = Path.Combine(Path.GetTempPath(), "loto6-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LOTO6Analyze.db"), Path.Combine(dir, "LOTO6Analyze.db"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            Form1 f = new Form1();
            try
            {
                using (MessageBoxCatcher catcher = new MessageBoxCatcher())
                {
                    f.Show();
                    FormDriver.Click(f, "btnAnalyze_Click");
                    // Single also asserts that exactly one hitForm window is open.
                    hitForm hit = Application.OpenForms.OfType<hitForm>().Single();
                    FormDriver.Click(hit, "btnAdd_Click");
                    DataRowView added = (DataRowView)FormDriver.Get<BindingSource>(hit, "loto6BindingSource").Current;
                    // Values are written in column order into the row that 追加 made current.
                    for (int i = 0; i < row.Length; i++) added[i] = row[i];
                    FormDriver.Click(hit, "btnSave_Click");
                    DataTable saved = Draws();
                    Assert.Equal(61, saved.Rows.Count);
                    // Both sides are compared as Int64, with DBNull kept as is, so the stored
                    // integer type does not matter.
                    Assert.Equal(row.Select(v => v is DBNull ? v : Convert.ToInt64(v)), saved.Rows[60].ItemArray.Select(v => v is DBNull ? v : Convert.ToInt64(v)));
                    hit.Close();
                    Assert.True(hit.IsDisposed);
                    check(f, catcher.Texts);
                }
            }
            finally
            {
                // Any hitForm still open after a failed assertion is disposed. ToArray copies the
                // list first, because disposing a form changes OpenForms.
                foreach (hitForm h in Application.OpenForms.OfType<hitForm>().ToArray()) h.Dispose();
                f.Dispose();
                // Clearing DataDirectory keeps later tests from opening the deleted copy.
                AppDomain.CurrentDomain.SetData("DataDirectory", null);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DrawAddedIn分析資料ReachesDatabaseAndForm1AfterClose()
        {
            // The new draw is made of six cold numbers, so fewer numbers stay cold
            // (the shipped data has more than nine cold ones).
            List<int> before = Cold(Draws());
            Assert.True(before.Count > 9);
            object[] row = new object[] { 61 }.Concat(before.Take(7).Cast<object>()).ToArray();
            AddSaveAndClose((f, messages) =>
            {
                Assert.Empty(messages);
                Assert.Equal(61, Form1.bighit.Count);
                Assert.Equal(new[] { 1, 2, 60, 61 }, new[] { 0, 1, 59, 60 }.Select(i => Form1.bighit[i].Kai));
                Assert.Equal(before[6], Form1.bighit[60].Ib);
                // After the reload, firsthit and firstbonushit hold one entry per draw, lt seven
                // and secondhit six.
                Assert.Equal(new[] { 61, 61 * 7, 61, 61 * 6 }, new[] { Form1.firsthit.Count, Form1.lt.Count, Form1.firstbonushit.Count, Form1.secondhit.Count });
                DataTable t = Draws();
                Assert.True(Cold(t).Count < before.Count);
                AssertShows(f, t);
            }, row);
        }

        [Fact]
        public void BlankNumberTakesMessagePathAndKeepsDrawsBeforeIt()
        {
            AddSaveAndClose((f, messages) =>
            {
                // The blank sixth number gives one message. Form1's lists stay at 60, so only the
                // draws before the blank row are loaded, even though the row itself was saved.
                Assert.Equal(new[] { "分析資料欄で入力した数字に空白欄があります" }, messages);
                Assert.Equal(60, Form1.bighit.Count);
                Assert.Equal(60, Form1.firsthit.Count);
            }, 61, 1, 2, 3, 4, 5, DBNull.Value, 7);
        }
    }
}
