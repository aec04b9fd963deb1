using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace LOTO6.Tests
{
    /// <summary>
    /// LOTOカード印刷 (printDocument1), テスト印刷 (printDocument3) and 一覧表印刷 (printDocument2), each through
    /// the handlers its document raises, drawn on bitmaps instead of a printer.
    /// </summary>
    public class PrintTests : IDisposable
    {
        static readonly int[][] Cards =
        {
            new[] { 1, 10, 21, 30, 41, 43 }, new[] { 2, 9, 15, 22, 35, 40 }, new[] { 3, 8, 14, 27, 33, 42 },
            new[] { 4, 7, 13, 26, 31, 39 }, new[] { 5, 6, 12, 25, 34, 38 }, new[] { 11, 20, 23, 29, 36, 37 },
            new[] { 16, 17, 18, 19, 24, 28 },
        };
        static readonly Rectangle MarginBounds = new Rectangle(100, 100, 650, 900);

        readonly Form1 form = new Form1();
        readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Form1).Assembly
            .GetType("WindowsApplication1.Properties.Settings").GetProperty("Default").GetValue(null);

        public PrintTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            settings.Reload(); // drop the margins set here
        }

        // Fills the purchase list as the program holds it ("1,10,21,30,41,43,"); the list is sorted,
        // so the tickets come back in the order they are printed.
        string[] Purchase(IEnumerable<string> tickets)
        {
            ListBox purchases = FormDriver.Get<ListBox>(form, "listBox2");
            purchases.Items.Clear();
            purchases.Items.AddRange(tickets.ToArray());
            return purchases.Items.Cast<string>().ToArray();
        }

        static int[][] Sets(string[] tickets)
        {
            return tickets.Select(t => t.TrimEnd(',').Split(',').Select(int.Parse).ToArray()).ToArray();
        }

        void Offset(int left, int top)
        {
            settings["MarginLeft"] = left; // what 印刷位置調整 stores
            settings["MarginTop"] = top;
        }

        // Runs a print job as PrintDocument.Print does (BeginPrint, PrintPage while HasMorePages,
        // EndPrint), each page on a white A4 bitmap in hundredths of an inch.
        List<Bitmap> Print(string document)
        {
            PrintDocument doc = FormDriver.Get<PrintDocument>(form, document);
            List<Bitmap> pages = new List<Bitmap>();
            PrintPageEventArgs e;
            FormDriver.Call(doc, "OnBeginPrint", new PrintEventArgs());
            do
            {
                Bitmap page = new Bitmap(827, 1169);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    e = new PrintPageEventArgs(g, MarginBounds, new Rectangle(0, 0, 827, 1169), null);
                    FormDriver.Call(doc, "OnPrintPage", e);
                }
                pages.Add(page);
            } while (e.HasMorePages && pages.Count < 10);
            FormDriver.Call(doc, "OnEndPrint", new PrintEventArgs());
            return pages;
        }

        static bool Dark(Bitmap page, float x, float y)
        {
            return page.GetPixel((int)Math.Round(x), (int)Math.Round(y)).GetBrightness() < 0.5f;
        }

        // The mark of number n in the card's slot: ten columns from the right 25 apart, rows 16.6
        // apart, five rows a set, each mark an 18 wide line.
        static bool Marked(Bitmap page, int slot, int n, int left, int top)
        {
            return Dark(page, (9 - (n - 1) % 10) * 25 + left + 9, (n - 1) / 10 * 16.6f + top + 16.6f * 5 * slot);
        }

        // Checks every number of the slot: marked exactly when it is in the set (null: an empty slot).
        static void AssertSlot(Bitmap page, int slot, int[] set, int left, int top)
        {
            for (int n = 1; n <= 43; n++)
                Assert.True((set != null && set.Contains(n)) == Marked(page, slot, n, left, top), "slot " + slot + " number " + n);
        }

        static string Ticket(int[] set) { return string.Join(",", set) + ","; }

        [Fact]
        public void CardPrintMarksFiveSetsASheetAndContinues()
        {
            int[][] sets = Sets(Purchase(Cards.Select(Ticket)));
            Offset(20, 30);

            List<Bitmap> pages = Print("printDocument1");

            Assert.Equal(2, pages.Count);
            for (int i = 0; i < 5; i++) AssertSlot(pages[0], i, sets[i], 20, 30);
            AssertSlot(pages[1], 0, sets[5], 20, 30);
            AssertSlot(pages[1], 1, sets[6], 20, 30);
            AssertSlot(pages[1], 2, null, 20, 30);

            // 印刷位置調整 moves every mark by the new offsets.
            Offset(45, 60);
            pages = Print("printDocument1");
            AssertSlot(pages[0], 0, sets[0], 45, 60);
            Assert.False(Marked(pages[0], 0, sets[0][0], 20, 30));
        }

        [Fact]
        public void TestPrintIsOneSheetOfTheFirstFiveSets()
        {
            int[][] sets = Sets(Purchase(Cards.Select(Ticket)));
            Offset(20, 30);

            for (int run = 0; run < 2; run++) // a second print starts again at the first set
            {
                List<Bitmap> pages = Print("printDocument3");
                Assert.Single(pages);
                for (int i = 0; i < 5; i++) AssertSlot(pages[0], i, sets[i], 20, 30);
                AssertSlot(pages[0], 5, null, 20, 30);
            }
        }

        [Fact]
        public void ListPrintDialogChoicesReachTheListDocument()
        {
            Purchase(Cards.Select(Ticket));
            FormDriver.InCommonDialog<PrintDialog>(form, "一覧表印刷ToolStripMenuItem_Click", "printDialog2", part =>
            {
                ((NumericUpDown)part("updown_copies")).Value = 2;
                ((Button)part("accept_button")).PerformClick();
            });
            Assert.Equal(2, FormDriver.Get<PrintDocument>(form, "printDocument2").PrinterSettings.Copies);
        }

        // True when the box at (x, y) holds exactly this text (or nothing, for ""): the same text
        // drawn alone on a white page gives the same pixels there.
        static bool Shows(Bitmap page, string text, Font font, float x, float y, int width, int height)
        {
            using (Bitmap alone = new Bitmap(page.Width, page.Height))
            using (Graphics g = Graphics.FromImage(alone))
            {
                g.Clear(Color.White);
                g.DrawString(text, font, Brushes.Black, x, y);
                for (int i = (int)x; i < x + width; i++)
                    for (int j = (int)y; j < y + height; j++)
                        if (page.GetPixel(i, j) != alone.GetPixel(i, j)) return false;
                return true;
            }
        }

        [Fact]
        public void ListPrintsThreeColumnsOf40ASheetWithHeadlineFooterAndTotal()
        {
            string[] tickets = Purchase(Enumerable.Range(0, 130)
                .Select(i => Ticket(Enumerable.Range(0, 6).Select(j => (i + 7 * j) % 43 + 1).OrderBy(n => n).ToArray())));
            Font font = new Font("ＭＳ Ｐゴシック", 12), footer = new Font("ＭＳ ゴシック", 10);
            float line = font.Height + 5, top = MarginBounds.Top + 20;
            Func<Bitmap, int, string, bool> cell = (page, k, text) =>
                Shows(page, text, font, MarginBounds.Left + 220 * (k / 40), top + line * (k % 40), 210, (int)line - 3);

            for (int run = 0; run < 2; run++) // a second print starts again at the first set and page
            {
                List<Bitmap> pages = Print("printDocument2");

                Assert.Equal(2, pages.Count);
                Assert.True(Shows(pages[0], form.headlineText, new Font("ＭＳ ゴシック", 18), MarginBounds.Left, MarginBounds.Top - 15, 600, 28), "headline");
                foreach (int k in new[] { 0, 39, 40, 79, 80, 119 }) Assert.True(cell(pages[0], k, tickets[k]), "item " + k);
                Assert.True(Shows(pages[0], "1/2ページ", footer, 680, 1085, 140, 14), "footer 1");
                Assert.True(Shows(pages[0], "", font, MarginBounds.Left + 440, top + line * 40, 130, (int)line - 3), "no total yet"); // left of the footer

                Assert.True(cell(pages[1], 0, tickets[120]), "item 120");
                Assert.True(cell(pages[1], 9, tickets[129]), "item 129");
                Assert.True(cell(pages[1], 10, "総購入数130口"), "total");
                Assert.True(cell(pages[1], 11, ""), "after the total");
                Assert.True(cell(pages[1], 40, ""), "second column");
                Assert.True(Shows(pages[1], "2/2ページ", footer, 680, 1085, 140, 14), "footer 2");
            }
        }
    }
}
