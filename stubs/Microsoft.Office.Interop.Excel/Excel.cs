// A stand-in for Microsoft Excel and its interop assembly Microsoft.Office.Interop.Excel, written for
// this project (LOTO6). It is not Excel: it has only the types and members that Form1 uses for Excelへ出力.
// Workbooks.Open reads the template (an XML Spreadsheet 2003 file) into memory, the calls change it there,
// and Visible = true writes what Excel would show (the filled sheets with their names) to a file next to
// the template (the same name, ending .xml, in the same format) and prints that file's path on standard output.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Only two line styles are defined here, while Excel's XlLineStyle also has dashed, dotted and
    /// other styles.
    /// </summary>
    public enum XlLineStyle { xlContinuous = 1, xlDouble = -4119 }

    public interface _Application
    {
        Workbooks Workbooks { get; }
        Names Names { get; }
        bool Visible { set; }
        Range get_Range(object Cell1, object Cell2);
    }

    public class ApplicationClass : _Application
    {
        readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }
        public Names Names { get { return workbooks.Active.Names; } }

        public bool Visible
        {
            set
            {
                // Setting true writes the active workbook to an .xml file and prints its path, and
                // false does nothing; in Excel this property only shows or hides the application
                // window.
                if (value) Console.WriteLine(workbooks.Active.Save());
            }
        }

        // 名前またはアドレスを作業中のシートで探す
        public Range get_Range(object Cell1, object Cell2)
        {
            // Always looks in the first sheet of the opened workbook, whereas Excel's
            // Application.Range uses the active sheet.
            return workbooks.Active.List[0].get_Range(Cell1, Cell2);
        }
    }

    public class Workbooks
    {
        internal Workbook Active;

        public Workbook Open(object Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // Only Filename is used and the file must be XML Spreadsheet 2003; every other
            // argument is ignored, while Excel's Open honours these options and reads other
            // formats.
            Active = new Workbook(((string)Filename).Replace('\\', Path.DirectorySeparatorChar));
            return Active;
        }
    }

    public class Workbook
    {
        const string SS = "urn:schemas-microsoft-com:office:spreadsheet";
        static readonly string[] Palette = { "#000000", "#FFFFFF", "#FF0000", "#00FF00", "#0000FF", "#FFFF00", "#FF00FF", "#00FFFF", "#800000", "#008000" };
        readonly string path;
        internal readonly List<Worksheet> List = new List<Worksheet>();
        internal readonly Names Names;

        public Sheets Sheets { get { return new Sheets(List); } }

        // テンプレート(XML スプレッドシート 2003)を読む
        internal Workbook(string file)
        {
            path = file;
            Names = new Names(this);
            XmlDocument doc = new XmlDocument();
            using (Stream s = File.OpenRead(file)) doc.Load(s);
            foreach (XmlElement ws in doc.DocumentElement.GetElementsByTagName("Worksheet", SS))
            {
                Worksheet sheet = new Worksheet(this, ws.GetAttribute("Name", SS));
                List.Add(sheet);
                int r = 0;
                foreach (XmlElement row in ws.GetElementsByTagName("Row", SS))
                {
                    r = row.HasAttribute("Index", SS) ? int.Parse(row.GetAttribute("Index", SS)) : r + 1;
                    int c = 0;
                    foreach (XmlElement cell in row.GetElementsByTagName("Cell", SS))
                    {
                        c = cell.HasAttribute("Index", SS) ? int.Parse(cell.GetAttribute("Index", SS)) : c + 1;
                        XmlElement data = cell["Data", SS];
                        // Only cell values and named ranges are read, so the template's styles,
                        // formulas and column widths are dropped and Save writes just values and
                        // the borders set through Borders; Excel keeps them.
                        if (data != null) sheet.At(r, c).Value = data.GetAttribute("Type", SS) == "Number" ? (object)double.Parse(data.InnerText, CultureInfo.InvariantCulture) : data.InnerText;
                    }
                }
            }
            foreach (XmlElement n in doc.DocumentElement.GetElementsByTagName("NamedRange", SS))
                Names.Add(n.GetAttribute("Name", SS), n.GetAttribute("RefersTo", SS), null, null, null, null, null, null, null, null, null);
        }

        // "=当選確認!$B$4:$G$9" や "=当選確認!R4C2:R9C7" の範囲
        internal Range Reference(string refersTo)
        {
            string[] parts = refersTo.TrimStart('=').Split('!');
            return List.Find(w => w.Name == parts[0].Trim('\'')).get_Range(parts[1], null);
        }

        // Excel が表示する内容を同じ形式でテンプレートの隣に書き出す
        internal string Save()
        {
            string file = Path.ChangeExtension(path, ".xml");
            Dictionary<string, string> styles = new Dictionary<string, string>();
            List<Worksheet.Cell> styled = new List<Worksheet.Cell>();
            foreach (Worksheet sheet in List)
                foreach (Worksheet.Cell cell in sheet.Data.Values)
                    if (cell.LineStyle != null && !styles.ContainsKey(cell.Style))
                    {
                        styles[cell.Style] = "b" + (styles.Count + 1);
                        styled.Add(cell);
                    }
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter w = XmlWriter.Create(file, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("", "Workbook", SS);
                w.WriteAttributeString("xmlns", "ss", null, SS);
                w.WriteStartElement("", "Styles", SS);
                foreach (Worksheet.Cell cell in styled)
                {
                    w.WriteStartElement("", "Style", SS);
                    w.WriteAttributeString("ss", "ID", SS, styles[cell.Style]);
                    w.WriteStartElement("", "Borders", SS);
                    int weight = Convert.ToInt32(cell.Weight ?? 2), color = Convert.ToInt32(cell.ColorIndex ?? 0);
                    foreach (string position in new[] { "Left", "Top", "Right", "Bottom" })
                    {
                        w.WriteStartElement("", "Border", SS);
                        w.WriteAttributeString("ss", "Position", SS, position);
                        w.WriteAttributeString("ss", "LineStyle", SS, cell.LineStyle.ToString().Substring(2));
                        w.WriteAttributeString("ss", "Weight", SS, weight == 1 ? "0" : weight == 2 ? "1" : weight == 4 ? "3" : "2");
                        // Only colour indexes 1 to 10 get a colour here; Excel's palette has 56
                        // entries, and a higher index is written without a colour.
                        if (color >= 1 && color <= Palette.Length) w.WriteAttributeString("ss", "Color", SS, Palette[color - 1]);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteStartElement("", "Names", SS);
                foreach (KeyValuePair<string, Range> name in Names.Items)
                {
                    Range r = name.Value;
                    string refersTo = "=" + r.Sheet.Name + "!R" + r.Row + "C" + r.Column;
                    if (r.Rows > 1 || r.Columns > 1) refersTo += ":R" + (r.Row + r.Rows - 1) + "C" + (r.Column + r.Columns - 1);
                    w.WriteStartElement("", "NamedRange", SS);
                    w.WriteAttributeString("ss", "Name", SS, name.Key);
                    w.WriteAttributeString("ss", "RefersTo", SS, refersTo);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                foreach (Worksheet sheet in List)
                {
                    w.WriteStartElement("", "Worksheet", SS);
                    w.WriteAttributeString("ss", "Name", SS, sheet.Name);
                    w.WriteStartElement("", "Table", SS);
                    int row = 0;
                    foreach (KeyValuePair<Tuple<int, int>, Worksheet.Cell> cell in sheet.Data)
                    {
                        if (cell.Key.Item1 != row)
                        {
                            if (row != 0) w.WriteEndElement();
                            row = cell.Key.Item1;
                            w.WriteStartElement("", "Row", SS);
                            w.WriteAttributeString("ss", "Index", SS, row.ToString());
                        }
                        w.WriteStartElement("", "Cell", SS);
                        w.WriteAttributeString("ss", "Index", SS, cell.Key.Item2.ToString());
                        if (cell.Value.LineStyle != null) w.WriteAttributeString("ss", "StyleID", SS, styles[cell.Value.Style]);
                        if (cell.Value.Value != null)
                        {
                            w.WriteStartElement("", "Data", SS);
                            w.WriteAttributeString("ss", "Type", SS, cell.Value.Value is string ? "String" : "Number");
                            w.WriteString(Convert.ToString(cell.Value.Value, CultureInfo.InvariantCulture));
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    if (row != 0) w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            return file;
        }
    }

    public class Sheets
    {
        readonly List<Worksheet> list;

        internal Sheets(List<Worksheet> list) { this.list = list; }

        /// <summary>
        /// Takes only a 1-based number; Excel's Sheets also accepts a sheet name, which fails here
        /// in Convert.ToInt32.
        /// </summary>
        public object this[object Index] { get { return list[Convert.ToInt32(Index) - 1]; } }
    }

    public class Worksheet
    {
        internal class Cell
        {
            public object Value, LineStyle, Weight, ColorIndex;
            public string Style { get { return LineStyle + "|" + Weight + "|" + ColorIndex; } }
        }

        static readonly Regex R1C1 = new Regex(@"^R(\d+)C(\d+)$"), A1 = new Regex(@"^\$?([A-Z]+)\$?(\d+)$");
        internal readonly Workbook Book;
        internal readonly string Name;
        internal readonly SortedDictionary<Tuple<int, int>, Cell> Data = new SortedDictionary<Tuple<int, int>, Cell>();

        internal Worksheet(Workbook book, string name) { Book = book; Name = name; }

        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }

        // Cell1 は名前かアドレス("B4", "$B$4:$G$9", "R4C2"), Cell2 は範囲の右下
        public Range get_Range(object Cell1, object Cell2)
        {
            Range r;
            if (Book.Names.Items.TryGetValue((string)Cell1, out r)) return r;
            string[] ends = ((string)Cell1).Split(':');
            if (Cell2 is string) ends = new[] { ends[0], (string)Cell2 };
            int[] a = Address(ends[0]), b = Address(ends[ends.Length - 1]);
            return new Range(this, a[0], a[1], b[0] - a[0] + 1, b[1] - a[1] + 1);
        }

        static int[] Address(string s)
        {
            Match m = R1C1.Match(s);
            if (m.Success) return new[] { int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value) };
            m = A1.Match(s.ToUpperInvariant());
            int column = 0;
            foreach (char ch in m.Groups[1].Value) column = column * 26 + ch - 'A' + 1;
            return new[] { int.Parse(m.Groups[2].Value), column };
        }

        internal Cell At(int row, int column)
        {
            Tuple<int, int> key = Tuple.Create(row, column);
            Cell cell;
            if (!Data.TryGetValue(key, out cell)) Data[key] = cell = new Cell();
            return cell;
        }
    }

    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int Row, Column, Rows, Columns;

        internal Range(Worksheet sheet, int row, int column, int rows, int columns)
        {
            Sheet = sheet; Row = row; Column = column; Rows = rows; Columns = columns;
        }

        // 範囲の各セルの行と列
        internal void Each(Action<int, int> action)
        {
            for (int i = 0; i < Rows; i++)
                for (int j = 0; j < Columns; j++)
                    action(Row + i, Column + j);
        }

        // Cells[行, 列] (範囲の左上が 1, 1)
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(Sheet, Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1, 1, 1); }
            set { ((Range)this[RowIndex, ColumnIndex]).Value2 = value; }
        }

        // Excel は数字に見える文字列を数値として入れる
        public object Value2
        {
            // Value2 can only be set here; Excel's Value2 can also be read.
            set
            {
                double d;
                object v = value is string && double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : value;
                Each((r, c) => Sheet.At(r, c).Value = v);
            }
        }

        public Borders Borders { get { return new Borders(this); } }

        // 値と書式を消す
        public void Clear()
        {
            Each((r, c) => Sheet.Data.Remove(Tuple.Create(r, c)));
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            return new Range(Sheet, Row, Column, Convert.ToInt32(RowSize), Convert.ToInt32(ColumnSize));
        }

        // 2 次元配列の値を範囲に入れる
        public void set_Value(object RangeValueDataType, object value)
        {
            // RangeValueDataType is ignored here.
            Array a = (Array)value;
            Each((r, c) => Sheet.At(r, c).Value = a.GetValue(r - Row, c - Column));
        }
    }

    // 範囲のすべてのセルの四辺の罫線
    public class Borders
    {
        readonly Range range;

        internal Borders(Range range) { this.range = range; }

        public object Weight
        {
            set { range.Each((r, c) => range.Sheet.At(r, c).Weight = value); }
        }

        public object ColorIndex
        {
            set { range.Each((r, c) => range.Sheet.At(r, c).ColorIndex = value); }
        }

        public object LineStyle
        {
            set { range.Each((r, c) => range.Sheet.At(r, c).LineStyle = value); }
        }
    }

    public class Names
    {
        readonly Workbook book;
        internal readonly SortedDictionary<string, Range> Items = new SortedDictionary<string, Range>(StringComparer.OrdinalIgnoreCase);

        internal Names(Workbook book) { this.book = book; }

        // RefersTo は "=シート!$B$4:$G$9" (ほかの引数は使わない)
        public void Add(object Name, object RefersTo, object Visible, object MacroType, object ShortcutKey, object Category,
            object NameLocal, object RefersToLocal, object CategoryLocal, object RefersToR1C1, object RefersToR1C1Local)
        {
            // Only Name and RefersTo are used, and RefersTo must be a plain "=Sheet!address"
            // reference; Excel also takes the R1C1 and local forms and formulas.
            Items[(string)Name] = book.Reference((string)RefersTo);
        }
    }
}
