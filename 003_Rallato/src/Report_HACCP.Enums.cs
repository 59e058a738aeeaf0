using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Gios.Pdf;
using System.Collections;
using System.Data.SqlServerCe;

namespace Rallato
{
    public partial class Report_HACCP : UserControl
    {
        // Class to sort the datagridview rows by the number column, then by period date
        private partial class RowComparerByNum : IComparer
        {
            public int Compare(Object x, Object y)
            {
                DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
                DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

                // Try to sort based on the number column.
                int CompareResult = 0;
                // Compared as integers so 10 sorts after 9. A null cell value throws
                // NullReferenceException, and non-numeric text throws FormatException.
                int NumXInt = int.Parse(DataGridViewRow1.Cells[1].Value.ToString());
                int NumYInt = int.Parse(DataGridViewRow2.Cells[1].Value.ToString());
                if (NumXInt < NumYInt)
                {
                    CompareResult = -1;
                }
                else if (NumXInt > NumYInt)
                {
                    CompareResult = 1;
                }

                // If the numbers are equal, sort based on the period date.
                if (CompareResult == 0)
                {
                    // Convert the place holder date strings to datetime
                    DateTime Xdt = MainPage.pHaccpReports.ConvertPeriodStrToDate(DataGridViewRow1.Cells[0].Value.ToString());
                    // When counts are equal, the period text in column 0 is converted to a date so
                    // periods order by time rather than alphabetically.
                    DateTime Ydt = MainPage.pHaccpReports.ConvertPeriodStrToDate(DataGridViewRow2.Cells[0].Value.ToString());
                    CompareResult = DateTime.Compare(Xdt, Ydt);
                }

                // Example: rows (5, March) and (5, January) give a positive DateTime.Compare with
                // a modifier of 1, so January sorts first.
                return CompareResult * sortOrderModifier;
            }
        }

        public enum TypeOfHACCPReport
        {
            TYPE_ATP_SWAB_USAGE = 0,
            TYPE_SYS_VERIFICATION = 1,
            TYPE_TEST_POINT_FREQUENCY = 2,
            TYPE_SAMPLE_PLAN_SUMMARY = 3
        }
        public enum TestPointSelection
        {
            SELECT_BY_TESTPOINT = 0,
            SELECT_BY_SAMPLE_PLAN = 1,
            SELECT_BY_MVP_COLLECTION = 2,
            SELECT_BY_ID_COLUMN = 3,
            SELECT_BY_DEVICE = 4
        }

        public enum ComputedDataType
        {
            SWAB_PERCENT_USED = 0,
            SYS_RESULT = 2,
            FREQ_TP_OVERVIEW = 4,
            FREQ_NUM_TEST_RETEST = 5,
            SUM_RESULT = 6
        }

        private enum QUERY_COLS
        {
            COL_NUM = 0,
            COL_TOTNUM = 1,
            COL_TOTFAILS = 2,
            COL_TOTWARNS = 3,
            COL_TOTRETESTS = 4,
            COL_TOTPASS = 5,
            COL_MINZONE = 6,
            COL_MAXZONE = 7,
            COL_AVGZONE = 8
        }

        // Used to sort the periods by date ascending/descending or if the summary data is sorted by location then by date
        public enum SORT_METHOD_TYPES
        {
            SORT_BY_PERIOD = 0,
            SORT_BY_TEST_POINT = 1,
            SORT_BY_NONE = 255  // used to indicate it's an unfilled out structure element
        }


        public enum REPORT_PERIOD_TYPES
        {
            PERIOD_YEAR = 0,
            PERIOD_QUARTER = 1,
            PERIOD_MONTH = 2,
            PERIOD_WEEK = 3,
            PERIOD_DAY = 4,
            PERIOD_NONE = 255  // used to indicate it's an unfilled out structure element
        }
    }
}
