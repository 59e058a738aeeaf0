// Stand-in, not the Jet OLE DB provider: the System.Data.OleDb types and members that the dashboard's
// import from Excel calls, compiled into the dashboard in place of Mono's, which throw
// NotImplementedException. It reads the .xls workbook that the connection string's Data Source names
// through NPOI, as Jet reads a workbook by default: each worksheet is a table named "<sheet>$", its
// first row gives the column names and the rows under it are the table's rows. A column whose cells
// are all numbers holds numbers, one of dates holds dates, any other holds text.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbConnection : IDisposable
    {
        private readonly string connectionString;
        private HSSFWorkbook workbook;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public void Open()
        {
            workbook = Read(connectionString);
        }

        public void Close()
        {
            workbook = null;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>The tables of the workbook: a row for each worksheet, with its TABLE_NAME.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var tables = new DataTable("Tables");
            tables.Columns.Add("TABLE_NAME", typeof(string));
            for (int i = 0; i < workbook.NumberOfSheets; i++)
                tables.Rows.Add(workbook.GetSheetName(i) + "$");
            return tables;
        }

        /// <summary>The workbook of the connection string's Data Source.</summary>
        internal static HSSFWorkbook Read(string connectionString)
        {
            string source = connectionString.Split(';').Select(p => p.Split(new[] { '=' }, 2))
                .Single(p => p[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))[1].Trim();
            using (var stream = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new HSSFWorkbook(stream);
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        private readonly string selectCommand, connectionString;

        /// <summary>selectCommand is "SELECT * FROM [sheet$]".</summary>
        public OleDbDataAdapter(string selectCommand, string connectionString)
        {
            this.selectCommand = selectCommand;
            this.connectionString = connectionString;
        }

        /// <summary>Adds the sheet's table to the data set and returns its number of rows.</summary>
        public int Fill(DataSet dataSet)
        {
            int open = selectCommand.IndexOf('['), close = selectCommand.LastIndexOf("$]", StringComparison.Ordinal);
            string name = selectCommand.Substring(open + 1, close - open - 1);
            HSSFWorkbook workbook = OleDbConnection.Read(connectionString);
            ISheet sheet = Enumerable.Range(0, workbook.NumberOfSheets).Select(workbook.GetSheetAt)
                .FirstOrDefault(s => s.SheetName.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (sheet == null)
                throw new InvalidOperationException("The Microsoft Jet database engine could not find the object '" + name + "$'.");

            List<IRow> rows = Enumerable.Range(sheet.FirstRowNum, sheet.LastRowNum - sheet.FirstRowNum + 1).Select(sheet.GetRow).ToList();
            int columns = rows.Where(r => r != null).Select(r => (int)r.LastCellNum).DefaultIfEmpty(0).Max();
            var table = new DataTable("Table");
            for (int column = 0; column < columns; column++)
            {
                List<ICell> cells = rows.Skip(1).Select(r => r == null ? null : r.GetCell(column)).Where(c => c != null && Type(c) != CellType.Blank).ToList();
                System.Type type = cells.Count > 0 && cells.All(c => Type(c) == CellType.Numeric)
                    ? (cells.All(DateUtil.IsCellDateFormatted) ? typeof(DateTime) : typeof(double)) : typeof(string);
                ICell header = rows[0] == null ? null : rows[0].GetCell(column);
                string columnName = header == null ? "" : header.ToString().Trim();
                if (columnName.Length == 0 || table.Columns.Contains(columnName))
                    columnName = "F" + (column + 1);
                table.Columns.Add(columnName, type);
            }
            foreach (IRow row in rows.Skip(1))
                table.Rows.Add(Enumerable.Range(0, columns).Select(column => Value(row == null ? null : row.GetCell(column), table.Columns[column].DataType)).ToArray());
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }

        public void Dispose()
        {
        }

        private static CellType Type(ICell cell)
        {
            return cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
        }

        private static object Value(ICell cell, System.Type type)
        {
            if (cell == null || Type(cell) == CellType.Blank)
                return DBNull.Value;
            if (type == typeof(DateTime))
                return cell.DateCellValue;
            if (type == typeof(double))
                return cell.NumericCellValue;
            switch (Type(cell))
            {
                case CellType.Numeric: return cell.NumericCellValue.ToString();
                case CellType.Boolean: return cell.BooleanCellValue.ToString();
                default: return cell.StringCellValue;
            }
        }
    }
}
