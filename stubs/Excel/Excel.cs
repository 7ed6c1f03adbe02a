// Microsoft.Office.Interop.Excel 대체 (stand-in): Excel (COM) 이 없으므로 시트를 CSV 파일로 쓴다.
// src/ 가 부르는 멤버만 (Xls.gtCmmnSendToExcel 등): Application.Workbooks.Add, Worksheets[n], Cells[r, c] = 값,
// Range[a, b] 의 서식 (Interior, HorizontalAlignment, Borders : 받아 두기만 함), Columns.EntireColumn.AutoFit.
// Visible = true 가 되면 (Excel 이 화면에 뜨는 때) 실행 폴더의 Book<n>.csv (UTF-8) 로 쓴다.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex { xlInsideHorizontal = 12, xlInsideVertical = 11, xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10 }
    public enum XlBorderWeight { xlHairline = 1, xlThin = 2, xlMedium = -4138, xlThick = 4 }

    public class Application
    {
        static int fiBook;
        public Workbooks Workbooks { get; } = new Workbooks();
        bool fbVisible;
        public bool Visible
        {
            get { return fbVisible; }
            // Setting Visible to true writes each workbook to Book<n>.csv in the current folder,
            // numbered across all Application objects, whereas Excel shows its window.
            set { fbVisible = value; if (value) foreach (Workbook b in Workbooks.List) b.gtSave("Book" + (++fiBook) + ".csv"); }
        }
    }

    public class Workbooks
    {
        internal List<Workbook> List = new List<Workbook>();
        public Workbook Add(object Template = null) { var b = new Workbook(); List.Add(b); return b; }
    }

    public class Workbook
    {
        readonly Worksheet fSheet = new Worksheet();
        public Sheets Worksheets => new Sheets(fSheet);
        internal void gtSave(string sFile)
        {
            var d = fSheet.Cells.Data;
            if (d.Count == 0) { File.WriteAllText(sFile, ""); return; }
            int iRows = d.Keys.Max(k => k.Item1), iCols = d.Keys.Max(k => k.Item2);
            var sb = new StringBuilder();
            for (int r = 1; r <= iRows; r++)
            {
                for (int c = 1; c <= iCols; c++)
                {
                    string s = d.TryGetValue(Tuple.Create(r, c), out object o) ? Convert.ToString(o) : "";
                    if (c > 1) sb.Append(',');
                    sb.Append(s.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s);
                }
                sb.Append("\r\n");
            }
            File.WriteAllText(sFile, sb.ToString(), new UTF8Encoding(true));
        }
    }

    public class Sheets
    {
        readonly Worksheet fSheet;
        internal Sheets(Worksheet s) { fSheet = s; }
        /// <summary>
        /// Any index gives the workbook's single sheet, whereas Excel looks up one of several
        /// sheets by index or name.
        /// </summary>
        public object this[object Index] => fSheet;
    }

    public class Worksheet
    {
        public Cells Cells { get; } = new Cells();
        /// <summary>
        /// Each lookup returns a new Range, so colours, alignment and borders set through it are
        /// dropped and AutoFit resizes nothing, unlike Excel.
        /// </summary>
        public Range this[object a, object b] => new Range();
        public Worksheet Range => this;
        public Range Columns => new Range();
    }

    public class Cells
    {
        internal Dictionary<Tuple<int, int>, object> Data = new Dictionary<Tuple<int, int>, object>();
        public object this[int Row, int Col] { get { Data.TryGetValue(Tuple.Create(Row, Col), out object o); return o; } set { Data[Tuple.Create(Row, Col)] = (value as string)?.StartsWith("'") == true ? ((string)value).Substring(1) : value; } }   //앞의 ' 는 Excel 의 문자 표시 (값이 아님)
    }

    public class Range
    {
        public Interior Interior { get; } = new Interior();
        public object HorizontalAlignment { get; set; }
        public Border this[XlBordersIndex i] => new Border();
        public Range Borders => this;
        public Range EntireColumn => this;
        public object AutoFit() { return true; }
    }

    public class Interior { public object Color { get; set; } }
    public class Border { public object LineStyle { get; set; } public object Weight { get; set; } }
}
