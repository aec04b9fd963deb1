/*
 * Copies the LOTO6.xlt template to Application.StartupPath, creates an empty file at the Excel
 * path the program checks if none is there, then fills Form1's purchase list and presses its Excel
 * button, capturing any message boxes. The SpreadsheetML written to LOTO6.xml is read into cells
 * keyed "row,column" and into named ranges, and then checked. Dispose deletes the template and the
 * output, so the next test starts without LOTO6.xml.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using WindowsApplication1;
using Xunit;

namespace LOTO6.Tests
{
    /// <summary>
    /// Excelへ出力 on the Excel stand-in (stubs/Microsoft.Office.Interop.Excel): it opens LOTO6.xlt from
    /// Application.StartupPath (the test host's folder here) and writes the filled book beside it as LOTO6.xml.
    /// </summary>
    public class ExcelExportTests : IDisposable
    {
        const string SS = "urn:schemas-microsoft-com:office:spreadsheet";
        const string Exe = "/Microsoft Office/Office16/EXCEL.EXE"; // what the code finds under ProgramFiles ("" on Mono)
        readonly string template = Path.Combine(Application.StartupPath, "LOTO6.xlt");
        readonly string output = Path.Combine(Application.StartupPath, "LOTO6.xml");
        readonly Form1 form = new Form1();

        public ExcelExportTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LOTO6.xlt"), template, true);
            if (!File.Exists(Exe)) // the README's install step makes it; an empty file will do
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Exe));
                File.WriteAllText(Exe, "");
            }
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(template);
            File.Delete(output);
        }

        List<string> ClickExcel(params string[] tickets)
        {
            ListBox purchases = FormDriver.Get<ListBox>(form, "listBox2");
            // Cleared first so the list holds only the given tickets.
            purchases.Items.Clear();
            purchases.Items.AddRange(tickets);
            using (MessageBoxCatcher boxes = new MessageBoxCatcher())
            {
                FormDriver.Click(form, "btnExcel_Click");
                // The texts of any message boxes; an empty list means no error was shown.
                return boxes.Texts;
            }
        }

        [Fact]
        public void ExportFillsTheTemplateWithTitleTicketsAndNames()
        {
            string[] tickets = { "1,2,3,4,5,6,", "10,11,12,20,21,22,", "7,18,25,31,40,43," }; // listBox2 is sorted
            form.ExcelheadlineText = "LOTO6 購入番号"; // as the title dialog (表題の編集) sets it
            Assert.Empty(ClickExcel(tickets));

            XmlDocument book = new XmlDocument();
            book.Load(output);
            Dictionary<string, string> cells = new Dictionary<string, string>(), names = new Dictionary<string, string>();
            // Keys join the ss:Index attributes of Row and Cell, so row 4, column B is "4,2".
            foreach (XmlElement row in book.GetElementsByTagName("Row", SS))
                foreach (XmlElement cell in row.GetElementsByTagName("Cell", SS))
                    cells[row.GetAttribute("Index", SS) + "," + cell.GetAttribute("Index", SS)] = cell.InnerText;
            foreach (XmlElement name in book.GetElementsByTagName("NamedRange", SS))
                names[name.GetAttribute("Name", SS)] = name.GetAttribute("RefersTo", SS);

            Assert.Equal("LOTO6 購入番号", cells["1,1"]);
            // Ticket j fills row j+4, columns 2 to 7 (B to G), without its trailing comma.
            for (int j = 0; j < tickets.Length; j++)
                Assert.Equal(tickets[j].TrimEnd(','), string.Join(",", new[] { 2, 3, 4, 5, 6, 7 }.Select(c => cells[(j + 4) + "," + c])));
            // With three tickets, row 7 stays empty.
            Assert.False(cells.ContainsKey("7,2"));
            Assert.Equal("=当選確認!R4C2:R6C7", names["number"]); // =当選確認!$B$4:$G$6
            Assert.Equal("=当選確認!R2C3", names["hitcount"]);
            // The hitcount cell C2 holds 0.
            Assert.Equal("0", cells["2,3"]);
        }

        [Fact]
        public void EmptyPurchaseListShowsNoDataAndWritesNothing()
        {
            Assert.Equal(new[] { "EXCELに出力するデータがありません" }, ClickExcel());
            // No book is written when there is nothing to export.
            Assert.False(File.Exists(output));
        }
    }
}
