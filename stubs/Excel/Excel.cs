// Stand-in, not Excel: the types and members of Microsoft.Office.Interop.Excel that the dashboard
// calls, working on real .xls workbooks through NPOI (HSSF). Sheets and cells are numbered from 1,
// as in Excel. A CSV SaveAs writes the sheet's used range as comma-separated lines, and Protect
// protects the sheet with the password it is given.
using System;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlCSV = 6,
    }

    /// <summary>Holds Application.Application, the property that returns the application itself.</summary>
    public abstract class _Application
    {
        public Application Application { get { return (Application)this; } }
    }

    public class Application : _Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        /// <summary>
        /// Visible, DisplayAlerts and Caption are only stored and change nothing here, unlike
        /// Excel, where they show the window, allow prompts and set the window title.
        /// </summary>
        public Workbooks Workbooks { get; }
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public string Caption { get; set; }

        /// <summary>
        /// Only forgets the open workbooks and saves none of them, unlike Excel, where Quit ends
        /// the application.
        /// </summary>
        public void Quit()
        {
            Workbooks.Close();
        }
    }

    /// <summary>Open takes the file name and Excel's fourteen optional arguments, and one more argument that the
    /// import passes; the options are ignored.</summary>
    public class Workbooks
    {
        private readonly System.Collections.Generic.List<Workbook> open = new System.Collections.Generic.List<Workbook>();

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
                             object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
                             object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null,
                             object CorruptLoad = null, object Unused = null)
        {
            var workbook = new Workbook(Filename);
            open.Add(workbook);
            return workbook;
        }

        public void Close()
        {
            open.Clear();
        }
    }

    public class Workbook
    {
        private readonly string fileName;

        internal Workbook(string fileName)
        {
            this.fileName = fileName;
            using (FileStream stream = File.OpenRead(fileName))
                Book = new HSSFWorkbook(stream);
            Sheets = new Sheets(this);
        }

        internal HSSFWorkbook Book { get; }
        public Sheets Sheets { get; }
        public Sheets Worksheets { get { return Sheets; } }

        /// <summary>Workbook structure protection: the sheets of an .xls file are protected one by one.</summary>
        public void Protect(object Password = null, object Structure = null, object Windows = null)
        {
        }

        public void Save()
        {
            using (FileStream stream = File.Create(fileName))
                Book.Write(stream);
        }

        /// <summary>
        /// Filename is ignored and the workbook stays in the Workbooks list, unlike Excel, which
        /// saves under Filename when changes are saved and drops the closed workbook from
        /// Workbooks.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
                Save();
        }
    }

    public class Sheets
    {
        private readonly Workbook workbook;

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count { get { return workbook.Book.NumberOfSheets; } }

        /// <summary>A sheet by its number from 1 (an enum counts as its number) or by its name.</summary>
        public object this[object Index]
        {
            get
            {
                var name = Index as string;
                ISheet sheet = name != null ? workbook.Book.GetSheet(name) : workbook.Book.GetSheetAt(Convert.ToInt32(Index) - 1);
                if (sheet == null)
                    throw new ArgumentException("No sheet " + Index);
                return new Worksheet(sheet);
            }
        }
    }

    public class Worksheet
    {
        internal Worksheet(ISheet sheet)
        {
            Sheet = sheet;
        }

        internal ISheet Sheet { get; }
        public string Name { get { return Sheet.SheetName; } }
        public Range Cells { get { return new Range(this, 1, 1, 65536, 256); } }
        public Range Columns { get { return Cells; } }

        public Range UsedRange
        {
            get
            {
                int lastRow = Sheet.LastRowNum + 1;
                int lastColumn = Enumerable.Range(0, lastRow).Select(r => Sheet.GetRow(r)).Where(r => r != null)
                                           .Select(r => (int)r.LastCellNum).DefaultIfEmpty(1).Max();
                // Always starts at A1, unlike Excel, whose used range starts at the first used
                // cell.
                return new Range(this, 1, 1, lastRow, Math.Max(lastColumn, 1));
            }
        }

        public void Protect(object Password = null, object DrawingObjects = null, object Contents = null, object Scenarios = null,
                            object UserInterfaceOnly = null, object AllowFormattingCells = null, object AllowFormattingColumns = null,
                            object AllowFormattingRows = null, object AllowInsertingColumns = null, object AllowInsertingRows = null,
                            object AllowInsertingHyperlinks = null, object AllowDeletingColumns = null, object AllowDeletingRows = null,
                            object AllowSorting = null, object AllowFiltering = null, object AllowUsingPivotTables = null)
        {
            // Only the password is applied; Excel also honours the other arguments.
            Sheet.ProtectSheet(Password as string);
        }

        /// <summary>Only the CSV format is written: the used range, one line a row.</summary>
        public void SaveAs(string Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
                           object ReadOnlyRecommended = null, object CreateBackup = null, object AddToMru = null, object TextCodepage = null,
                           object TextVisualLayout = null, object Local = null)
        {
            if (!(FileFormat is XlFileFormat) || (XlFileFormat)FileFormat != XlFileFormat.xlCSV)
                throw new NotSupportedException("SaveAs writes CSV only");
            Range used = UsedRange;
            var text = new StringBuilder();
            for (int row = 1; row <= used.Rows; row++)
            {
                // Fields are the raw cell values as Convert.ToString gives them, not the text
                // Excel displays in the cells.
                var fields = Enumerable.Range(1, used.Columns).Select(column => Convert.ToString(Cells[row, column]) ?? "");
                text.Append(string.Join(",", fields.Select(f => f.Contains(",") || f.Contains("\"") ? "\"" + f.Replace("\"", "\"\"") + "\"" : f)));
                text.Append("\r\n");
            }
            File.WriteAllText(Filename, text.ToString());
        }
    }

    /// <summary>A block of cells; its indexer takes a row and a column from 1 (enums count as numbers).</summary>
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int firstRow, firstColumn;

        internal Range(Worksheet sheet, int firstRow, int firstColumn, int rows, int columns)
        {
            this.sheet = sheet;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            Rows = rows;
            Columns = columns;
        }

        internal int Rows { get; }
        internal int Columns { get; }
        /// <summary>
        /// Gives the number of columns, unlike Excel, where Count is the number of cells in the
        /// range.
        /// </summary>
        public int Count { get { return Columns; } }
        public Range Cells { get { return this; } }

        /// <summary>
        /// Reading gives the cell's value itself, with null for a missing or blank cell, where
        /// Excel gives a Range for that cell.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                ICell cell = sheet.Sheet.GetRow(firstRow + Convert.ToInt32(RowIndex) - 2)?.GetCell(firstColumn + Convert.ToInt32(ColumnIndex) - 2);
                if (cell == null)
                    return null;
                switch (cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.Blank: return null;
                    default: return cell.StringCellValue;
                }
            }
            set
            {
                int row = firstRow + Convert.ToInt32(RowIndex) - 2, column = firstColumn + Convert.ToInt32(ColumnIndex) - 2;
                IRow line = sheet.Sheet.GetRow(row) ?? sheet.Sheet.CreateRow(row);
                ICell cell = line.GetCell(column) ?? line.CreateCell(column);
                if (value == null)
                    cell.SetCellType(CellType.Blank);
                else if (value is string)
                    cell.SetCellValue((string)value);
                else if (value is bool)
                    cell.SetCellValue((bool)value);
                else
                    cell.SetCellValue(Convert.ToDouble(value));
            }
        }

        /// <summary>Cell locking takes effect through the sheet's protection, which locks all cells.</summary>
        public object Locked { get; set; }

        public object AutoFit()
        {
            for (int column = firstColumn - 1; column < firstColumn - 1 + Math.Min(Columns, 256); column++)
                if (sheet.Sheet.GetColumnWidth(column) > 0)
                    sheet.Sheet.AutoSizeColumn(column);
            return true;
        }
    }
}
