/*
 * Shows a Form1, calls its private menu handlers by reflection and drives each modal dialog they
 * open through ModalDriver, whose timer runs the test's action inside the dialog's own message
 * loop. The tests check what OK writes back to Form1's fields and to the application settings, and
 * that Cancel leaves both as they were. The lottery dialogs are checked against Form1.bighit, the
 * draw history the program loads, with MessageBoxCatcher closing and recording any message boxes
 * they raise. Settings are shared by every test, so Dispose reloads them and the print-offset test
 * restores and saves the values it changed.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace LOTO6.Tests
{
    /// <summary>The main window's small dialogs, opened through Form1's own handlers.</summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// Properties.Settings.Default is fetched by reflection and used through the base class's
        /// string indexer, so settings are read and written by name.
        /// </summary>
        static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(Form1).Assembly
            .GetType("WindowsApplication1.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own Form1.
        /// </summary>
        readonly Form1 form = new Form1();

        public DialogTests()
        {
            // Shown first so the handlers run on a loaded, visible form.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Settings.Reload();   // drop unsaved setting changes made here
        }

        /// <summary>Opens a dialog through a Form1 handler and runs the action on it while it is shown.</summary>
        void Open<T>(string handler, Action<T> action) where T : Form
        {
            // The driver must be running before the click, because the handler's ShowDialog blocks
            // until the dialog closes.
            using (ModalDriver<T> driver = new ModalDriver<T>(action))
            {
                FormDriver.Click(form, handler);
                // False when no visible dialog of type T appeared while the handler ran.
                Assert.True(driver.Ran);
            }
        }

        void EditText<T>(string handler, string text, string button) where T : Form
        {
            Open<T>(handler, f =>
            {
                // Every dialog here names its text box textBox1; the pressed button has to close
                // the dialog, or the handler never returns.
                FormDriver.Get<TextBox>(f, "textBox1").Text = text;
                FormDriver.Get<Button>(f, button).PerformClick();
            });
        }

        [Fact]
        public void EditedHeadlineReachesTheListPrintAndSettingsCancelChangesNothing()
        {
            // The starting headline comes from the thirdBoxText setting.
            Assert.Equal(Settings["thirdBoxText"], form.headlineText);
            EditText<thirdForm>("ヘッドラインの編集ToolStripMenuItem_Click", "第１グループ購入一覧", "btnOK");
            Assert.Equal("第１グループ購入一覧", form.headlineText);
            // OK writes the new text both to the form and to the setting.
            Assert.Equal("第１グループ購入一覧", Settings["thirdBoxText"]);

            // Cancel must leave the form's text and the setting as they were.
            EditText<thirdForm>("ヘッドラインの編集ToolStripMenuItem_Click", "取り消す表題", "btnCancel");
            Assert.Equal("第１グループ購入一覧", form.headlineText);
            Assert.Equal("第１グループ購入一覧", Settings["thirdBoxText"]);
        }

        [Fact]
        public void ExcelTitleStartsFromSettingsAndEditedTitleIsKept()
        {
            // The starting title comes from the textBoxfourth setting.
            Assert.Equal("LOTO６ グループ　EXCEL　当選確認表", form.ExcelheadlineText);
            EditText<fourthForm>("表題の編集ToolStripMenuItem_Click", "当選確認表 第２グループ", "btnOK");
            Assert.Equal("当選確認表 第２グループ", form.ExcelheadlineText);
            Assert.Equal("当選確認表 第２グループ", Settings["textBoxfourth"]);
        }

        [Fact]
        public void PrintOffsetsReachSettingsAndPageMarginsCancelChangesNothing()
        {
            // The old values are kept for the finally block, because the handler saves to disk,
            // which Reload in Dispose cannot undo.
            int top = (int)Settings["MarginTop"], left = (int)Settings["MarginLeft"];
            // The handler saves the settings. Mono saves a setting never assigned in this process as
            // an empty value, which a later Reload reads back as "" (Form1_Load then fails), so each
            // one is assigned first.
            foreach (SettingsProperty p in Settings.Properties)
            {
                Settings[p.Name] = Settings[p.Name];
            }
            try
            {
                // The offsets differ from the saved ones, so the assertions can see a change.
                SetOffsets(top + 25, left + 15, "btnOK");
                Assert.Equal(top + 25, (int)Settings["MarginTop"]);
                Assert.Equal(left + 15, (int)Settings["MarginLeft"]);
                // OK also applies the offsets to pagesetting1's margins.
                Assert.Equal(top + 25, form.pagesetting1.Margins.Top);
                Assert.Equal(left + 15, form.pagesetting1.Margins.Left);

                // Cancelled values, chosen to differ from both the old and the new offsets.
                SetOffsets(5, 6, "btnCancel");
                Assert.Equal(top + 25, (int)Settings["MarginTop"]);
                Assert.Equal(left + 15, (int)Settings["MarginLeft"]);
                Assert.Equal(top + 25, form.pagesetting1.Margins.Top);
                Assert.Equal(left + 15, form.pagesetting1.Margins.Left);
                // the kept dialog shows the saved offsets again, not the cancelled ones
                loto6pagesetup setup = FormDriver.Get<loto6pagesetup>(form, "pagesetup1");
                Assert.Equal(top + 25, FormDriver.Get<NumericUpDown>(setup, "numericUpDown1").Value);
                Assert.Equal(left + 15, FormDriver.Get<NumericUpDown>(setup, "numericUpDown2").Value);
            }
            finally
            {
                // Restored and saved again, because the handler already saved the changed values.
                Settings["MarginTop"] = top;
                Settings["MarginLeft"] = left;
                Settings.Save();
            }
        }

        void SetOffsets(int top, int left, string button)
        {
            Open<loto6pagesetup>("印刷位置調整ToolStripMenuItem_Click", f =>
            {
                // numericUpDown1 holds the top offset and numericUpDown2 the left one.
                FormDriver.Get<NumericUpDown>(f, "numericUpDown1").Value = top;
                FormDriver.Get<NumericUpDown>(f, "numericUpDown2").Value = left;
                FormDriver.Get<Button>(f, button).PerformClick();
            });
        }

        [Fact]
        public void VersionInfoShowsTheProductAndVersionOfTheProgram()
        {
            string product = null, version = null;
            Open<InfoVersionForm>("バーション情報ToolStripMenuItem1_Click", f =>
            {
                product = FormDriver.Get<Label>(f, "labelProduct").Text;
                version = FormDriver.Get<Label>(f, "labelVersion").Text;
                // No button is pressed here, so the action closes the dialog itself to end
                // ShowDialog.
                f.Close();
            });
            Assert.Equal("LOTO6 グループ", product);
            // The label shows the program assembly's version after a fixed prefix.
            Assert.Equal("バージョン " + typeof(Form1).Assembly.GetName().Version, version);
        }

        static void Enter(Form f, params string[] numbers)
        {
            // Fills txtNo1 to txtNo6 from the first six values; fewer than six throws
            // IndexOutOfRangeException.
            for (int i = 0; i < 6; i++)
            {
                FormDriver.Get<TextBox>(f, "txtNo" + (i + 1)).Text = numbers[i];
            }
        }

        [Fact]
        public void CheckWinGivesEachTicketItsPrizeAndRefusesABadResult()
        {
            // Tickets use the list's trailing-comma form; the prize list keys them without that
            // comma, as the assertions below show.
            FormDriver.Get<ListBox>(form, "listBox2").Items.AddRange(new object[] {
                "1,2,3,4,5,6,", "1,2,3,4,5,7,", "1,2,3,4,5,8,", "1,2,3,4,7,8,", "1,2,3,7,8,9,", "1,2,7,8,9,10,", "1,1,2,3,4,5," });
            // The latest draw, which the dialog shows first.
            Loto last = Form1.bighit[Form1.bighit.Count - 1];
            string kai = null, bonus = null;
            Dictionary<string, string> prizes = new Dictionary<string, string>();
            using (MessageBoxCatcher catcher = new MessageBoxCatcher())
            {
                Open<CheckWinDialog>("toolStripMenuItem3_Click", f =>
                {
                    // filled in from the latest draw
                    kai = FormDriver.Get<Label>(f, "labelKai").Text;
                    bonus = FormDriver.Get<TextBox>(f, "txtBonus").Text;
                    // Main numbers 1 to 6 entered in reverse order, with bonus 7.
                    Enter(f, "6", "5", "4", "3", "2", "1");
                    FormDriver.Get<TextBox>(f, "txtBonus").Text = "7";
                    FormDriver.Get<Button>(f, "btnCheck").PerformClick();
                    foreach (ListViewItem item in FormDriver.Get<ListView>(f, "listView1").Items)
                    {
                        // Keyed by ticket text, with the prize from the third column.
                        prizes[item.Text] = item.SubItems[2].Text;
                    }
                    // a bonus equal to a main number is refused
                    FormDriver.Get<TextBox>(f, "txtBonus").Text = "6";
                    FormDriver.Get<Button>(f, "btnCheck").PerformClick();
                    // Closing ends the dialog's ShowDialog, so the handler returns.
                    FormDriver.Get<Button>(f, "btnClose").PerformClick();
                });
                // Only the refused bonus raises a message; the first check shows none.
                Assert.Equal(new[] { "当せん番号には１～４３の異なる６つの数字とボーナス数字を入力してください。" }, catcher.Texts);
            }
            Assert.Equal(string.Format("第{0}回の当せん番号", last.Kai), kai);
            Assert.Equal(last.Ib.ToString(), bonus);
            // Against 1 to 6 with bonus 7: six matches give 1st prize, five plus the bonus 2nd,
            // five alone 3rd, four 4th, three 5th, and two none.
            Assert.Equal("1等", prizes["1,2,3,4,5,6"]);
            Assert.Equal("2等", prizes["1,2,3,4,5,7"]);
            Assert.Equal("3等", prizes["1,2,3,4,5,8"]);
            Assert.Equal("4等", prizes["1,2,3,4,7,8"]);
            Assert.Equal("5等", prizes["1,2,3,7,8,9"]);
            Assert.Equal("はずれ", prizes["1,2,7,8,9,10"]);
            Assert.Equal("3等", prizes["1,1,2,3,4,5"]);   // a loaded ticket may repeat a number; it counts once
        }

        [Fact]
        public void LotChanceFindsPastFirstAndSecondPrizesAndRefusesABadEntry()
        {
            // A draw from the middle of the loaded history.
            Loto draw = Form1.bighit[Form1.bighit.Count / 2];
            string[] six = new[] { draw.I1, draw.I2, draw.I3, draw.I4, draw.I5, draw.I6 }.Select(n => n.ToString()).ToArray();
            // Five main numbers plus that draw's bonus, the pattern of a 2nd prize.
            string[] five = six.Take(5).Concat(new[] { draw.Ib.ToString() }).ToArray();
            List<string> first = null, second = null, never = null;
            using (MessageBoxCatcher catcher = new MessageBoxCatcher())
            {
                Open<LotChance>("toolStripMenuItem4_Click", f =>
                {
                    ListBox result = FormDriver.Get<ListBox>(f, "listBox1");
                    Enter(f, six);
                    FormDriver.Get<Button>(f, "btnCheck").PerformClick();
                    first = result.Items.Cast<string>().ToList();
                    Enter(f, five);
                    FormDriver.Get<Button>(f, "btnCheck").PerformClick();
                    second = result.Items.Cast<string>().ToList();
                    Enter(f, "38", "39", "40", "41", "42", "43");   // in no shipped draw
                    FormDriver.Get<Button>(f, "btnCheck").PerformClick();
                    never = result.Items.Cast<string>().ToList();
                    // 44 is out of the 1 to 43 range, so this entry is refused with a message.
                    Enter(f, "1", "2", "3", "4", "5", "44");
                    FormDriver.Get<Button>(f, "btnCheck").PerformClick();
                    FormDriver.Get<Button>(f, "btnClose").PerformClick();
                });
                Assert.Equal(new[] { "１～４３の異なる６つの数字を入力してください。" }, catcher.Texts);
            }
            // Contains, because the list may also hold other draws.
            Assert.Contains(string.Format("第{0}回　1等", draw.Kai), first);
            Assert.Contains(string.Format("第{0}回　2等", draw.Kai), second);
            // When nothing matches, the list holds just this one line.
            Assert.Equal(new[] { "過去に1等・2等の当せんはありません" }, never);
        }
    }
}
