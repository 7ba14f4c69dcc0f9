// Stand-in for Microsoft.Office.Interop.Excel, the COM interface of Excel (a host program that
// can't be had here): a workbook keeps the cells written to it and SaveAs writes them to the named
// file as text, one row a line with the cells separated by tabs; Workbooks.Open reads such a file
// back. Read cells hold a number where the text is one (as Excel's Value2), else the text. Only the
// members the screens call, in the COM style they call them (Cells[row, column], Value2, Missing).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public void Quit()
        {
            workbooks.Clear();
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        /// <summary>A new workbook with one empty sheet; the template is not read.</summary>
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook();
            books.Add(book);
            return book;
        }

        /// <summary>Reads the tab-separated rows of the file into the first sheet.</summary>
        public Workbook Open(string Filename)
        {
            Workbook book = new Workbook();
            _Worksheet sheet = (_Worksheet)book.Sheets[1];
            string[] lines = File.ReadAllLines(Filename, Encoding.UTF8);
            for (int row = 0; row < lines.Length; row++)
            {
                string[] cells = lines[row].Split('\t');
                for (int column = 0; column < cells.Length; column++)
                {
                    double number;
                    if (cells[column] == "")
                        continue;
                    if (double.TryParse(cells[column], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                        sheet.SetValue(row + 1, column + 1, number);
                    else
                        sheet.SetValue(row + 1, column + 1, cells[column]);
                }
            }
            books.Add(book);
            return book;
        }

        internal void Clear()
        {
            books.Clear();
        }
    }

    public class Workbook
    {
        private readonly Sheets sheets = new Sheets();

        public Workbook()
        {
            sheets.Add(new _Worksheet());
        }

        public Sheets Sheets
        {
            get { return sheets; }
        }

        public object ActiveSheet
        {
            get { return sheets[1]; }
        }

        /// <summary>Writes the first sheet's cells to the file, tab-separated; the other options are not used.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            File.WriteAllText((string)Filename, ((_Worksheet)sheets[1]).ToText(), Encoding.UTF8);
        }

        public void Close()
        {
        }
    }

    public class Sheets
    {
        private readonly List<_Worksheet> list = new List<_Worksheet>();

        /// <summary>The sheet at a position counted from 1.</summary>
        public object this[object Index]
        {
            get { return list[Convert.ToInt32(Index) - 1]; }
        }

        internal void Add(_Worksheet sheet)
        {
            list.Add(sheet);
        }
    }

    public class _Worksheet
    {
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();
        private int lastRow;
        private int lastColumn;

        /// <summary>Every cell of the sheet.</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); }
        }

        /// <summary>The cells from A1 to the last row and column that hold a value.</summary>
        public Range UsedRange
        {
            get { return new Range(this, 1, 1, lastRow, lastColumn); }
        }

        internal object GetValue(int row, int column)
        {
            object value;
            values.TryGetValue(((long)row << 32) | (uint)column, out value);
            return value;
        }

        internal void SetValue(int row, int column, object value)
        {
            values[((long)row << 32) | (uint)column] = value;
            if (value != null)
            {
                lastRow = Math.Max(lastRow, row);
                lastColumn = Math.Max(lastColumn, column);
            }
        }

        internal string ToText()
        {
            StringBuilder text = new StringBuilder();
            for (int row = 1; row <= lastRow; row++)
            {
                for (int column = 1; column <= lastColumn; column++)
                {
                    if (column > 1)
                        text.Append('\t');
                    string cell = Convert.ToString(GetValue(row, column), CultureInfo.InvariantCulture);
                    text.Append(cell.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
                }
                text.Append("\r\n");
            }
            return text.ToString();
        }
    }

    /// <summary>A block of cells of a sheet: its first row and column and how many of each.</summary>
    public class Range
    {
        private enum Counting { Cells, Rows, Columns }

        private readonly _Worksheet sheet;
        private readonly int row;
        private readonly int column;
        private readonly int rows;
        private readonly int columns;
        private readonly Counting counting;

        internal Range(_Worksheet sheet, int row, int column, int rows, int columns)
            : this(sheet, row, column, rows, columns, Counting.Cells)
        {
        }

        private Range(_Worksheet sheet, int row, int column, int rows, int columns, Counting counting)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.rows = rows;
            this.columns = columns;
            this.counting = counting;
        }

        /// <summary>The cell at a row and column counted from 1 within the range; setting it sets its value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1, 1, 1); }
            set { sheet.SetValue(row + Convert.ToInt32(RowIndex) - 1, column + Convert.ToInt32(ColumnIndex) - 1, value); }
        }

        public Range Cells
        {
            get { return this; }
        }

        public Range Rows
        {
            get { return new Range(sheet, row, column, rows, columns, Counting.Rows); }
        }

        public Range Columns
        {
            get { return new Range(sheet, row, column, rows, columns, Counting.Columns); }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, 1, column, int.MaxValue, columns, Counting.Columns); }
        }

        public int Count
        {
            get
            {
                if (counting == Counting.Rows)
                    return rows;
                if (counting == Counting.Columns)
                    return columns;
                return (int)Math.Min(int.MaxValue, (long)rows * columns);
            }
        }

        /// <summary>The format the cells are shown with; kept, but the text file has no formats.</summary>
        public object NumberFormat { get; set; }

        /// <summary>The value of the range's first cell.</summary>
        public object Value2
        {
            get { return sheet.GetValue(row, column); }
            set { sheet.SetValue(row, column, value); }
        }
    }
}
