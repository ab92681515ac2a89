// Stand-in for Excel's automation library (Excel cannot run here): a plain in-memory workbook with
// the members the forms use. Once the application is made visible, every sheet's cells are written,
// tab-separated, to a text file in the temp folder each time a cell changes (as Excel would show
// them), and that file's path is printed once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlHAlign { xlHAlignCenter = -4108 }
    public enum XlLineStyle { xlContinuous = 1 }

    public class Application
    {
        private static int intCount;
        private bool blnVisible;
        private readonly string strFile;
        private readonly Workbooks objWorkbooks;

        public Application()
        {
            objWorkbooks = new Workbooks(this);
            strFile = Path.Combine(Path.GetTempPath(), "ixnetec-excel-" + DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + (++intCount) + ".txt");
        }

        public Workbooks Workbooks
        {
            get { return objWorkbooks; }
        }

        public bool Visible
        {
            get { return blnVisible; }
            set
            {
                blnVisible = value;
                if (value)
                {
                    Console.WriteLine(strFile);
                    Show();
                }
            }
        }

        /// <summary>
        /// Writes what a visible Excel would show: each sheet's cells, one row per line.
        /// </summary>
        internal void Show()
        {
            if (!blnVisible)
            {
                return;
            }
            StringBuilder sb = new StringBuilder();
            foreach (_Workbook wb in objWorkbooks.List)
            {
                for (int i = 1; i <= wb.Worksheets.Count; i++)
                {
                    sb.Append(((_Worksheet)wb.Worksheets[i]).ToText());
                }
            }
            File.WriteAllText(strFile, sb.ToString());
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application objApplication;
        internal readonly List<_Workbook> List = new List<_Workbook>();

        internal Workbooks(Application App)
        {
            objApplication = App;
        }

        /// <summary>
        /// Template is ignored and every workbook gets one sheet named Sheet1; in Excel an omitted
        /// template gives the application's default number of sheets.
        /// </summary>
        public _Workbook Add(object Template)
        {
            _Workbook wb = new _Workbook(objApplication);
            List.Add(wb);
            return wb;
        }
    }

    public class _Workbook
    {
        private readonly Sheets objSheets;

        internal _Workbook(Application App)
        {
            objSheets = new Sheets(App);
        }

        public Sheets Worksheets
        {
            get { return objSheets; }
        }
    }

    public class Sheets
    {
        private readonly List<_Worksheet> list = new List<_Worksheet>();

        internal Sheets(Application App)
        {
            list.Add(new _Worksheet(App, "Sheet1"));
        }

        internal int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// Only numeric indexes work in this stub, where a sheet name makes the conversion throw;
        /// Excel also accepts a sheet name.
        /// </summary>
        public object get_Item(object Index)
        {
            return list[Convert.ToInt32(Index) - 1];
        }

        [IndexerName("_Default")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }
    }

    public class _Worksheet
    {
        private readonly Application objApplication;
        private readonly string strName;
        private readonly Dictionary<long, string> cells = new Dictionary<long, string>();
        private int intRows;
        private int intColumns;

        internal _Worksheet(Application App, string Name)
        {
            objApplication = App;
            strName = Name;
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            int r1, c1, r2, c2;
            Parse(Cell1.ToString(), out r1, out c1);
            Parse(Cell2.ToString(), out r2, out c2);
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        /// <summary>
        /// "B12" is row 12, column 2.
        /// </summary>
        private static void Parse(string Cell, out int Row, out int Column)
        {
            // Absolute references such as $A$1 fail to parse in this stub, while Excel accepts
            // them.
            int i = 0;
            Column = 0;
            for (; i < Cell.Length && char.IsLetter(Cell[i]); i++)
            {
                Column = Column * 26 + char.ToUpperInvariant(Cell[i]) - 'A' + 1;
            }
            Row = int.Parse(Cell.Substring(i));
        }

        internal void SetCell(int Row, int Column, object Value)
        {
            cells[(long)Row << 16 | (uint)Column] = Value == null ? "" : Value.ToString();
            intRows = Math.Max(intRows, Row);
            intColumns = Math.Max(intColumns, Column);
        }

        internal void Changed()
        {
            objApplication.Show();
        }

        internal string ToText()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[" + strName + "]");
            for (int r = 1; r <= intRows; r++)
            {
                string[] row = new string[intColumns];
                for (int c = 1; c <= intColumns; c++)
                {
                    string v;
                    row[c - 1] = cells.TryGetValue((long)r << 16 | (uint)c, out v) ? v : "";
                }
                sb.AppendLine(string.Join("\t", row));
            }
            return sb.ToString();
        }
    }

    public class Range
    {
        private readonly _Worksheet objSheet;
        private readonly int intRow1, intColumn1, intRow2, intColumn2;
        private readonly Font objFont = new Font();
        private readonly Borders objBorders = new Borders();

        internal Range(_Worksheet Sheet, int Row1, int Column1, int Row2, int Column2)
        {
            objSheet = Sheet;
            intRow1 = Row1;
            intColumn1 = Column1;
            intRow2 = Row2;
            intColumn2 = Column2;
        }

        /// <summary>
        /// A single value fills every cell; an array fills each row's cells left to right, and the
        /// cells it does not reach get #N/A, as in Excel.
        /// </summary>
        public object Value2
        {
            set
            {
                object[] values = value as object[];
                for (int r = intRow1; r <= intRow2; r++)
                {
                    for (int c = intColumn1; c <= intColumn2; c++)
                    {
                        int i = c - intColumn1;
                        objSheet.SetCell(r, c, values == null ? value : (i < values.Length ? values[i] : "#N/A"));
                    }
                }
                objSheet.Changed();
            }
        }

        public object Value
        {
            set { Value2 = value; }
        }

        public Font Font
        {
            get { return objFont; }
        }

        public Range Rows
        {
            get { return this; }
        }

        /// <summary>
        /// Alignment, like the Font and Borders settings, is only stored and never reaches the
        /// written text, unlike Excel, which formats the cells.
        /// </summary>
        public object HorizontalAlignment { get; set; }

        public Borders Borders
        {
            get { return objBorders; }
        }
    }

    public class Font
    {
        public object Size { get; set; }
        public object Bold { get; set; }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }
}
