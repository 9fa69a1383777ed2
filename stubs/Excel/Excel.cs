// Stand-in for Microsoft Excel interop (Microsoft.Office.Interop.Excel), for running ExportERP here;
// not the real product. Written from what ExportERP calls: only those types and members exist.
// A workbook is one sheet of cells kept in memory; SaveCopyAs writes them as tab-separated text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The application's members (as on the interop's _Application interface).</summary>
    public abstract class _Application
    {
        readonly Workbooks workbooks;

        internal _Application() { workbooks = new Workbooks(this); }

        internal Workbook Active;

        public Application Application { get { return (Application)this; } }
        public Workbooks Workbooks { get { return workbooks; } }
        public Workbook ActiveWorkbook { get { return Active; } }

        /// <summary>The cells of the active workbook's sheet.</summary>
        public Range Cells { get { return Sheet().Cells; } }
        public Range Columns { get { return Sheet().Columns; } }

        public void Quit()
        {
        }

        Workbook Sheet()
        {
            if (Active == null) throw new InvalidOperationException("No workbook is open (Workbooks.Add was not called).");
            return Active;
        }
    }

    public class Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        readonly _Application app;
        internal Workbooks(_Application app) { this.app = app; }

        /// <summary>Adds an empty workbook and makes it the active one; Template is ignored.</summary>
        public Workbook Add(object Template)
        {
            app.Active = new Workbook();
            return app.Active;
        }
    }

    public class Workbook
    {
        internal readonly Dictionary<(int Row, int Col), object> Values = new Dictionary<(int Row, int Col), object>();
        internal readonly Range Cells;
        internal readonly Range Columns;

        internal Workbook()
        {
            Cells = new Range(this);
            Columns = new Range(this);
        }

        public bool Saved { get; set; }

        /// <summary>Writes the cells to the file as tab-separated text: rows 1..last, columns 1..last.</summary>
        public void SaveCopyAs(object Filename)
        {
            int rows = 0, cols = 0;
            foreach ((int Row, int Col) key in Values.Keys)
            {
                rows = Math.Max(rows, key.Row);
                cols = Math.Max(cols, key.Col);
            }
            StringBuilder text = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= cols; c++)
                {
                    if (c > 1) text.Append('\t');
                    object value;
                    if (Values.TryGetValue((r, c), out value)) text.Append(Convert.ToString(value));
                }
                text.Append("\r\n");
            }
            File.WriteAllText((string)Filename, text.ToString());
        }
    }

    public class Range
    {
        readonly Workbook workbook;
        internal Range(Workbook workbook) { this.workbook = workbook; }

        public object ColumnWidth { get; set; }

        /// <summary>The value of one cell (1-based row and column).</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object value;
                workbook.Values.TryGetValue(Key(RowIndex, ColumnIndex), out value);
                return value;
            }
            set
            {
                if (value == null) workbook.Values.Remove(Key(RowIndex, ColumnIndex));
                else workbook.Values[Key(RowIndex, ColumnIndex)] = value;
            }
        }

        static (int, int) Key(object row, object col)
        {
            int r = Convert.ToInt32(row), c = Convert.ToInt32(col);
            if (r < 1 || c < 1) throw new ArgumentOutOfRangeException(r < 1 ? "RowIndex" : "ColumnIndex");
            return (r, c);
        }
    }
}
