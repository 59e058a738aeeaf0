/*
 * Builds a landscape letter-size PDF of the current HACCP report and keeps each chart's zoom in
 * step with its track bar. PrintReport copies the visible rows and columns of one or two report
 * grids, chosen by the static HACCPReportType, into DataTables and turns them into PDF tables. It
 * lays these out page by page, with a header block and chart images on the first page; the images
 * are first written to temporary JPEGs and then read back. SetGraphZoom turns a track-bar
 * percentage into an X-axis view centred on the current view, and SetChartZoom works the other way
 * after the user zooms a chart. A TrackBarUpdate flag shared by the two stops the track bar's
 * resulting ValueChanged from zooming the chart a second time. The row comparers take their sign
 * from a sort direction, and RowComparerByGroup orders rows by period date and then by a numeric
 * ID.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlServerCe;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Gios.Pdf;

using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using EVTask = System.String;


#endregion Using Directives

namespace Rallato
{
    public partial class Report_HACCP : UserControl
    {
        /// <summary>
        /// These settings are static, so every Report_HACCP instance shares one copy, and a value
        /// set while building one report stays in place for the next until it is overwritten.
        /// </summary>
        public static string[,] ComputedDataStrings = new string[4,2];

        public static bool FirstTimeUse = true;

        public static string Description = "";
        public static string CreatedBy = "";

        /// <summary>
        /// HACCPReportType decides which grids, charts and page layout PrintReport uses. It starts
        /// at the swab usage report.
        /// </summary>
        public static TypeOfHACCPReport HACCPReportType = TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE;
        public static TestPointSelection HACCPReportTPSelection = TestPointSelection.SELECT_BY_TESTPOINT;
        public static TestPointSetup.TEST_POINT_SETUP_E TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
        public static string SelectionString = "";
        public static string IDColString = ""; // "TestSite" || "DeviceID"
        public static int IDColSelectedIndex = 0;
        public static bool GroupDataFlag = false;
        public static ComputedDataType ComputedData = ComputedDataType.SWAB_PERCENT_USED;
        public static string ParsedList = "";

        public static int IDColIndex = 0;
        /// <summary>
        /// A value of -1 lies outside the valid column indexes, which start at 0.
        /// </summary>
        public static int SortSelectedcol = -1;
        public static SortOrder SortDirection = SortOrder.Ascending;

        private static int CumPass = 0;
        private static int CumFail = 0;
        private static int CumWarn = 0;

        private static int TargetSwabs = 0;

        private static bool IncludeWarns = false;

        private static string CurrentSerialNumber = null;

        /// <summary>
        /// Walks the codec list from GetImageDecoders and returns the first entry whose FormatID
        /// equals the format's Guid, or null when none matches. DrawNextCalToJPEG passes the result
        /// straight to Bitmap.Save.
        /// </summary>
        public static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                  return codec;
                }
            }

            return null;
        }

        //Convert next calibration panel to JPEG
        public void DrawNextCalToJPEG(string TempFileName)
        {
            // The panel is first captured at its on-screen size. DrawToBitmap copies the control's
            // current appearance into the bitmap.
            Bitmap NextCalBitmap = new Bitmap(Pnl_NextCal.Width, Pnl_NextCal.Height);
            // SetResolution changes only the DPI recorded in the image, not its pixel count.
            NextCalBitmap.SetResolution(300, 300);
            Pnl_NextCal.DrawToBitmap(NextCalBitmap, new Rectangle(0, 0, Pnl_NextCal.Width, Pnl_NextCal.Height));
            // The capture is then stretched to a fixed 378 by 134 pixels whatever the panel's
            // size, so the panel's own aspect ratio is not kept.
            const int NextCalIWidth = 378;
            const int NextCalIHeight = 134;
            Bitmap ScaledNextCalBitmap = new Bitmap(NextCalIWidth, NextCalIHeight);
            System.Drawing.Graphics graphics = Graphics.FromImage(ScaledNextCalBitmap);
            // The bitmap is cleared to white first so any area the drawn image leaves uncovered is
            // white, since JPEG cannot store transparency.
            graphics.Clear(Color.White);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            graphics.DrawImage(NextCalBitmap, 0, 0, NextCalIWidth, NextCalIHeight);
            System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
            EncoderParameters myEncoderParameters = new EncoderParameters(1);
            // Quality 100 is the top of the JPEG quality scale, which gives fewer compression
            // artefacts at the cost of a larger file.
            EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 100L);
            myEncoderParameters.Param[0] = myEncoderParameter;
            ScaledNextCalBitmap.Save(TempFileName, GetEncoder(ImageFormat.Jpeg), myEncoderParameters);
            // Only the saved file outlives this method. PrintReport reads it back under the same
            // name when it builds the first page.
            NextCalBitmap.Dispose();
            graphics.Dispose();
            ScaledNextCalBitmap.Dispose();
            GC.Collect();
        }

        
        static public string[] ReportHACCPTitle = new string[4];
        static public string[] PeriodTypeStrings = new string[5];       
        static public int[] PeriodMultiplier = new int[] {1,4,12,52,365};
        /// <summary>
        /// Maps indexes 0 to 11 in runs of three onto 1 to 4; for example, index 4 gives 2, and
        /// subtracting one gives an index into the four-entry PeriodQuarter, here "Q2".
        /// </summary>
        static public int[] QuarterMonthLookup = new int[]{1,1,1,2,2,2,3,3,3,4,4,4};
        static public string[] PeriodQuarter = new string[] {"Q1","Q2","Q3","Q4"};
        /// <summary>
        /// Two-digit, zero-padded strings, where index 0 gives "01" and index 11 gives "12".
        /// </summary>
        static public string[] PeriodMonth = new string[] {"01","02","03","04","05","06","07","08",
                                                            "09","10","11","12"};

        /// <summary>
        /// Static initializers run once, when the class is first used, so these strings keep
        /// whatever language is in effect at that moment.
        /// </summary>
        static public string GroupEnableStr = Language.GetLanguageString((int)LANG_ID_T.LID_HACCP_GROUP_ENABLE);
        static public string ShowZeroDataStr = Language.GetLanguageString((int)LANG_ID_T.LID_HACCP_INCL_ZERO_DATA);
        static public string[] TestpointTypeStr = new string[5];

        //We need to highlight cell color according to pass or fail, so convert to our specific color from .net internal eg. PWF
        private Color SetBGPWFColors(string PWFValue)
        {
            // Only the exact, case-sensitive letters P, W and F map to a colour. Any other text,
            // including an empty string, gives Color.Transparent.
            if (PWFValue == "P")
            {
                return Color.FromArgb(108, 179, 63);//CDView:PassColour
            }
            else if (PWFValue == "W")
            {
                return Color.FromArgb(253, 185, 19);//CDView:WarnColour
            }
            else if (PWFValue == "F")
            {
                return Color.FromArgb(181, 18, 27);//CDView:AlarmColour
            }
            else
            {
                return Color.Transparent;
            }
        }

        //The main function that draws the HACCP report.
        public void PrintReport()
        {
            // All temporary names are reserved before any drawing. The three chart slots are
            // reused across report types; for example, the sample plan summary writes its pie
            // chart into ChartATPSwabImage and its min/max/avg chart into ChartPieImage.
            string ChartATPSwabImage = Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports\\Temp", "ReportHACCPTemp", ".jpg");
            string ChartATPSwabPerImage = Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports\\Temp", "ReportHACCPTemp1", ".jpg");
            string ChartPieImage = Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports\\Temp", "ReportHACCPTemp2", ".jpg");
            Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports\\Temp", "ReportHACCPTemp3", ".jpg");
            string NextCalToJPEG = Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports\\Temp", "TempFileNameDash", ".jpg");
            string TempPDFFileName = Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports", "ReportTrend", ".pdf");
            // The logo path is tested for null on the first page, and null means no logo is drawn.
            string CompanyLogoFileName = Printing.GetCompanyLogoJpegFilePath(false);

            string ReportTitle = Language.GetLanguageString((int)LANG_ID_T.LID_HACCP_TITLE) + " " + this.Lbl_Title.Text;

            DataGridView HaccpDataGrid = null;
            DataGridView HaccpDataGrid_AlertCount = null;
            // iCol counts PDF pages from 1. It selects the first-page layout and is printed as the
            // page number.
            var iCol = 1;
            int iXPos = 0;
            int iYPos = 0;

            // Picks the main grid and, for the two report types that have a second table, the grid
            // for the right-hand table. Any other value of HACCPReportType leaves HaccpDataGrid
            // null.
            switch (HACCPReportType)
            {
                case TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE:
                    HaccpDataGrid = Grid_ATPSwabUsage;
                    break;

                case TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY:
                    HaccpDataGrid = Grid_SummaryByPeriod;
                    HaccpDataGrid_AlertCount = Grid_SummaryByTestPoint;
                    break;

                case TypeOfHACCPReport.TYPE_SYS_VERIFICATION:
                    HaccpDataGrid = Grid_DeviceCalDates;
                    HaccpDataGrid_AlertCount = Grid_DeviceCalRecords;
                    break;

                case TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY:
                    HaccpDataGrid = Grid_TPFrequency;
                    break;
            }

            // The report stops with a message only when all four sources are empty together. The
            // counts from both calibration grids and both report tables are summed whatever the
            // report type, so rows in any one of them let printing go on.
            if (Grid_DeviceCalRecords.RowCount + Grid_DeviceCalDates.RowCount +
                 ReportHACCPDataTable.Rows.Count + ReportHACCPAlternateTable.Rows.Count == 0)
            {
                MessageBox.Show(Language.GetLanguageString((int)LANG_ID_T.LID_HACCP_NO_DATA_TITLE),
                                Language.GetLanguageString((int)LANG_ID_T.LID_HACCP_NO_DATA_MESS), MessageBoxButtons.OK);
                return;
            }

            //always start with a new PDF file
            PdfDocument NewReportPDF = new PdfDocument(PdfDocumentFormat.Letter_8_5x11_Horizontal);

            DataTable NewReportDataTable = new DataTable();
            DataTable NewReportDataTable_AlertCount = new DataTable();

            // The next-calibration panel is saved to its JPEG before the page loop, because the
            // first page reads that file back.
            if (HACCPReportType == TypeOfHACCPReport.TYPE_SYS_VERIFICATION)
            {
                DrawNextCalToJPEG(NextCalToJPEG);
            }

            int iColIndex = 0;
            if (HaccpDataGrid != null)
            {
                // Only visible grid columns become DataTable columns. iColIndex ends as their
                // count, and it later sizes the column-width array, which has to match the table's
                // column count.
                for (int Col = 0; Col < HaccpDataGrid.Columns.Count; Col++)
                {
                    if (HaccpDataGrid.Columns[Col].Visible)
                    {
                        NewReportDataTable.Columns.Add(HaccpDataGrid.Columns[Col].HeaderText);
                        NewReportDataTable.Columns[iColIndex].Caption = HaccpDataGrid.Columns[Col].HeaderText;
                        iColIndex++;
                    }
                }
            }

            if (HaccpDataGrid_AlertCount != null)
            {
                int iColIndex_Second = 0;
                for (int Col = 0; Col < HaccpDataGrid_AlertCount.Columns.Count; Col++)
                {
                    if (HaccpDataGrid_AlertCount.Columns[Col].Visible)
                    {
                        // The grid column index is appended to each name because DataTable column
                        // names must be unique; for example, header "Result" at grid column 2
                        // becomes "Result2". The Caption keeps the plain header text for the PDF
                        // header row.
                        NewReportDataTable_AlertCount.Columns.Add(HaccpDataGrid_AlertCount.Columns[Col].HeaderText + Col.ToString());
                        NewReportDataTable_AlertCount.Columns[iColIndex_Second].Caption = HaccpDataGrid_AlertCount.Columns[Col].HeaderText;
                        iColIndex_Second++;
                    }
                }
            }

            if (HaccpDataGrid != null)
            {
                for (int row = 0; row < HaccpDataGrid.Rows.Count; row++)
                {
                    // Hidden rows are skipped. j advances only on visible columns, so each value
                    // lands in the DataTable column built from that grid column.
                    if (HaccpDataGrid.Rows[row].Visible)
                    {
                        DataRow newRow = NewReportDataTable.NewRow();
                        int j = 0;
                        string CellVal = "";

                        for (int Col = 0; Col < HaccpDataGrid.Columns.Count; Col++)
                        {
                            CellVal = "";

                            if (HaccpDataGrid.Columns[Col].Visible)
                            {
                                // Single columns, and any column formatted N1, are parsed back
                                // from their text and written with one decimal, so 12.345 becomes
                                // "12.3". Null cells stay empty, and text that is not a number
                                // makes Single.Parse throw.
                                if ((HaccpDataGrid.Columns[Col].ValueType == typeof(Single)) ||
                                    (HaccpDataGrid.Columns[Col].DefaultCellStyle.Format == "N1"))
                                {
                                    if (HaccpDataGrid.Rows[row].Cells[Col].Value != null)
                                    {
                                        Single x = Single.Parse(
                                                        HaccpDataGrid.Rows[row].Cells[Col].Value.ToString());
                                        
                                        CellVal = x.ToString("#0.0");
                                    }
                                }
                                else
                                {
                                    if (HaccpDataGrid.Rows[row].Cells[Col].Value != null)
                                    {
                                        CellVal = HaccpDataGrid.Rows[row].Cells[Col].Value.ToString();
                                    }
                                }
                                newRow[j] = CellVal;
                                j++;
                            }
                        }
                        NewReportDataTable.Rows.Add(newRow);
                    }
                }
            }

            if (HaccpDataGrid_AlertCount != null)
            {
                for (int row = 0; row < HaccpDataGrid_AlertCount.Rows.Count; row++)
                {
                    if (HaccpDataGrid_AlertCount.Rows[row].Visible)
                    {
                        DataRow newRow_Second = NewReportDataTable_AlertCount.NewRow();
                        int j = 0;
                        string CellVal = "";

                        for (int Col = 0; Col < HaccpDataGrid_AlertCount.Columns.Count; Col++)
                        {
                            CellVal = "";

                            if (HaccpDataGrid_AlertCount.Columns[Col].Visible)
                            {
                                // In the second table, Single columns print as whole numbers
                                // unless formatted N1 or N2. For example, 7.456 prints as "7.46"
                                // in an N2 column and as "7" in an unformatted Single column.
                                // Non-Single columns are copied as text whatever their format.
                                string Format = "#0";

                                if (HaccpDataGrid_AlertCount.Columns[Col].ValueType == typeof(Single))
                                {
                                    if (HaccpDataGrid_AlertCount.Columns[Col].DefaultCellStyle.Format == "N1")
                                    {
                                        Format = "#0.0";
                                    }
                                    else if (HaccpDataGrid_AlertCount.Columns[Col].DefaultCellStyle.Format == "N2")
                                    {
                                        Format = "#0.00";
                                    }

                                    if (HaccpDataGrid_AlertCount.Rows[row].Cells[Col].Value != null)
                                    {
                                        Single x = Single.Parse(
                                                            HaccpDataGrid_AlertCount.Rows[row].Cells[Col].Value.ToString());

                                        CellVal = x.ToString(Format);
                                    }
                                }
                                else
                                {
                                    if (HaccpDataGrid_AlertCount.Rows[row].Cells[Col].Value != null)
                                    {
                                        CellVal = HaccpDataGrid_AlertCount.Rows[row].Cells[Col].Value.ToString();
                                    }
                                }
                                newRow_Second[j] = CellVal;
                                j++;
                            }
                        }
                        NewReportDataTable_AlertCount.Rows.Add(newRow_Second);
                    }
                }
            }
            //PDF tables require a font, the row and column counts and the cell padding.
            PdfTable NewTable = NewReportPDF.NewTable(new Font("Arial", 7), NewReportDataTable.Rows.Count, NewReportDataTable.Columns.Count, 3);
            // The second PDF table is made only when its grid has rows. The count includes hidden
            // rows, so a grid whose rows are all hidden still gives an empty table. The main table
            // is always made, even with no rows.
            PdfTable NewTable_AlertCount = null;
            if ((HaccpDataGrid_AlertCount != null) && (HaccpDataGrid_AlertCount.Rows.Count > 0))
            {
                NewTable_AlertCount = NewReportPDF.NewTable(new Font("Arial", 7), NewReportDataTable_AlertCount.Rows.Count, NewReportDataTable_AlertCount.Columns.Count, 3);
            }

            // The main table's column names already equal their captions. The second table's names
            // carry the appended index, so its header row is reset to the captions below.
            NewTable.ImportDataTable(NewReportDataTable);

            if (NewTable_AlertCount != null)
            {
                NewTable_AlertCount.ImportDataTable(NewReportDataTable_AlertCount);
            }

            //Table settings
            NewTable.SetColors(Color.Black, System.Drawing.Color.White, Color.FromArgb(233, 234, 234));
            NewTable.SetBorders(Color.Black, 1, BorderType.CompleteGrid);
            NewTable.SetContentAlignment(ContentAlignment.MiddleCenter);

            if (NewTable_AlertCount != null)
            {
                NewTable_AlertCount.SetColors(Color.Black, Color.White, Color.FromArgb(233, 234, 234));
                NewTable_AlertCount.SetBorders(Color.Black, 1, BorderType.CompleteGrid);
                NewTable_AlertCount.SetContentAlignment(ContentAlignment.MiddleCenter);

                for (int i = 0; i < NewTable_AlertCount.Columns.Count(); i++)
                {
                    NewTable_AlertCount.HeadersRow[i].SetContent(NewReportDataTable_AlertCount.Columns[i].Caption);
                }
            }

            //create an array of integer sizes to set the column widths manually.
            int[] headers = new int[iColIndex];
            // Widths are read from the visible grid columns in the same order as the DataTable
            // columns, so exactly iColIndex entries are filled.
            int j1 = 0;

            for (int i = 0; i < HaccpDataGrid.Columns.Count; i++)
            {
                if (HaccpDataGrid.Columns[i].Visible)
                {
                    headers[j1] = HaccpDataGrid.Columns[i].Width;
                    j1++;
                }
            }

            NewTable.SetColumnsWidth(headers);

            for (int i = 0; i < NewTable.Columns.Count(); i++)
            {
                // Header cells use 8-point bold, against the 7-point body font the tables were
                // created with.
                NewTable.HeadersRow[i].SetFont(new Font("Arial", 8, FontStyle.Bold));
            }

            if (NewTable_AlertCount != null)
            {
                for (int i = 0; i < NewTable_AlertCount.Columns.Count(); i++)
                {
                    NewTable_AlertCount.HeadersRow[i].SetFont(new Font("Arial", 8, FontStyle.Bold));
                }
            }

            //highlight specific cells only
            if ((NewTable_AlertCount != null) && (HACCPReportType == TypeOfHACCPReport.TYPE_SYS_VERIFICATION))
            {
                // For each row of the calibration records table, only the first non-empty cell
                // among columns 2, 4, 6 and 8, tested in that order, is coloured pass, warn or
                // fail. White text is set on that whole column, not just the cell. A row whose
                // cells 2, 4 and 6 are empty reads cell 8, which needs at least nine columns.
                for (int r = 0; r < NewTable_AlertCount.Rows.Count(); r++)
                {
                    string ResultStr = ((object)NewTable_AlertCount.Rows[r][2].Content).ToString();
                    if (ResultStr != "")
                    {
                        NewTable_AlertCount.Columns[2].SetForegroundColor(Color.White);
                        NewTable_AlertCount.Rows[r][2].SetBackgroundColor(SetBGPWFColors(ResultStr));
                    }
                    else
                    {
                        ResultStr = ((object)NewTable_AlertCount.Rows[r][4].Content).ToString();
                        if (ResultStr != "")
                        {
                            NewTable_AlertCount.Columns[4].SetForegroundColor(Color.White);
                            NewTable_AlertCount.Rows[r][4].SetBackgroundColor(SetBGPWFColors(ResultStr));
                        }
                        else
                        {
                            ResultStr = ((object)NewTable_AlertCount.Rows[r][6].Content).ToString();
                            if (ResultStr != "")
                            {
                                NewTable_AlertCount.Columns[6].SetForegroundColor(Color.White);
                                NewTable_AlertCount.Rows[r][6].SetBackgroundColor(SetBGPWFColors(ResultStr));
                            }
                            else
                            {
                                ResultStr = ((object)NewTable_AlertCount.Rows[r][8].Content).ToString();
                                if (ResultStr != "")
                                {
                                    NewTable_AlertCount.Columns[8].SetForegroundColor(Color.White);
                                    NewTable_AlertCount.Rows[r][8].SetBackgroundColor(SetBGPWFColors(ResultStr));
                                }
                            }
                        }
                    }
                }
            }

            // One footer image object is created once and added to every page.
            PdfImage footer = NewReportPDF.NewImage(Printing.GetDorsaBexFooterLogo());

            // Adds one PDF page per pass until every table reports all its pages created; a null
            // second table counts as done. A pass that places no table page leaves
            // AllTablePagesCreated unchanged.
            while ((!NewTable.AllTablePagesCreated) || ((NewTable_AlertCount != null) && (!NewTable_AlertCount.AllTablePagesCreated)))
            {
                //begin a new page
                PdfPage NewPDFPage = NewReportPDF.NewPage();

                PdfTablePage NewPDFTablePage = null;
                PdfTablePage NewPDFTablePage_AlertCount = null;

                // The first page carries the logo, the header block and the charts. Only the
                // system verification report also starts its two tables there, in the area below
                // the calibration image; the other report types begin their tables on page 2.
                if (iCol == 1)
                {
                    PdfImage CompanyLogo = null;

                    if (CompanyLogoFileName != null)
                    {
                        // The logo is scaled into its own temporary JPEG. Only the first page
                        // reaches this code, so it happens once per report.
                        var sSaveLogoFile = Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports\\Temp", "ScaledCompanyLogo", ".jpg");
                        Printing.ScalePrintImage(sSaveLogoFile, CompanyLogoFileName, 300, 300,
                             600, 60);

                        CompanyLogo = NewReportPDF.NewImage(sSaveLogoFile);

                        if (CompanyLogo != null)
                        {
                            // Right-aligns the logo to x = 730 points by treating its width as
                            // pixels at 300 per inch and converting to 72 points per inch. For
                            // example, a 600-pixel logo spans 144 points and starts at x = 586.
                            iXPos = 730 - (int)(CompanyLogo.Width / 300f * 72f);
                            NewPDFPage.Add(CompanyLogo, iXPos, 10);
                        }
                    }

                    // The latest config record date is fetched once to test for null and again to
                    // cast. The company name stored for that date is printed top left when it
                    // exists.
                    if (DB_Funcs.db_InformationTableAdaptor.GetLatestDateOfRecordType((short)DatabaseFuncs.DbInfoType.CONFIG_VALUE) != null)
                    {
                        DateTime mostRecentDateTime = (DateTime)DB_Funcs.db_InformationTableAdaptor.GetLatestDateOfRecordType((short)DatabaseFuncs.DbInfoType.CONFIG_VALUE);
                        string companyName = DB_Funcs.db_InformationTableAdaptor.GetCompanyName(mostRecentDateTime);

                        if (companyName != null)
                        {
                            PdfTextArea textCompanyName = new PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new PdfArea(NewReportPDF, 50, 10, 200, 10), ContentAlignment.TopLeft, companyName);
                            NewPDFPage.Add(textCompanyName);
                        }
                    }

                    PdfTextArea textPageHeading1 = new PdfTextArea(new Font("Arial", 8, FontStyle.Regular), Color.Black, new PdfArea(NewReportPDF, 50, 10, 690, 10), ContentAlignment.TopCenter, Printing.GetNameOfDatabase());
                    NewPDFPage.Add(textPageHeading1);

                    PdfTextArea textHeading = new PdfTextArea(new Font("Arial", 16, FontStyle.Regular), Color.Black, new PdfArea(NewReportPDF, 50, 40, 690, 20), ContentAlignment.TopLeft, ReportTitle);
                    NewPDFPage.Add(textHeading);

                    // The parameter line is left out for system verification. The rows below keep
                    // their fixed positions, so y 65 stays blank.
                    if (HACCPReportType != TypeOfHACCPReport.TYPE_SYS_VERIFICATION)
                    {
                        PdfTextArea textParamHeading = new PdfTextArea(new Font("Arial", 10, FontStyle.Bold), Color.Black, new PdfArea(NewReportPDF, 50, 65, 90, 15), ContentAlignment.TopLeft, Lbl_Parameters.Text);
                        NewPDFPage.Add(textParamHeading);

                        PdfTextArea textParamValue = new PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new PdfArea(NewReportPDF, 140, 65, 550, 15), ContentAlignment.TopLeft, Lbl_TestPointSelection.Text);
                        NewPDFPage.Add(textParamValue);
                    }

                    PdfTextArea textDateRange = new PdfTextArea(new Font("Arial", 10, FontStyle.Bold), Color.Black, new PdfArea(NewReportPDF, 50, 80, 90, 15), ContentAlignment.TopLeft, Lbl_DateRange.Text);
                    NewPDFPage.Add(textDateRange);

                    PdfTextArea textDateRangeData = new PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new PdfArea(NewReportPDF, 140, 80, 550, 15), ContentAlignment.TopLeft, Lbl_DateRangeData.Text);
                    NewPDFPage.Add(textDateRangeData);

                    PdfTextArea textCreatedBy = new PdfTextArea(new Font("Arial", 10, FontStyle.Bold), Color.Black, new PdfArea(NewReportPDF, 50, 95, 90, 15), ContentAlignment.TopLeft, Lbl_CreatedBy.Text);
                    NewPDFPage.Add(textCreatedBy);

                    PdfTextArea textCreatedByData = new PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new PdfArea(NewReportPDF, 140, 95, 550, 15), ContentAlignment.TopLeft, Lbl_CreatedByData.Text);
                    NewPDFPage.Add(textCreatedByData);

                    // The description gets an area 40 points high, against 15 for the other header
                    // rows, and the charts start at y 150, just below it.
                    PdfTextArea textDescription = new PdfTextArea(new Font("Arial", 10, FontStyle.Bold), Color.Black, new PdfArea(NewReportPDF, 50, 110, 90, 40), ContentAlignment.TopLeft, Lbl_Description.Text);
                    NewPDFPage.Add(textDescription);

                    PdfTextArea textDescriptionData = new PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new PdfArea(NewReportPDF, 140, 110, 550, 40), ContentAlignment.TopLeft, Lbl_DescriptionData.Text);
                    NewPDFPage.Add(textDescriptionData);

                    //add any chart image into the pdf
                    switch (HACCPReportType)
                    {
                        case TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE:
                            // Each chart is rendered to its temporary JPEG and read straight back
                            // as a PDF image. The scale arguments differ per chart so each fits
                            // its slot, with the two swab charts side by side at x 50 and 410.
                            Printing.GetChartImage(ChartATPSwabImage, Chart_ATPSwabUsage, 300, 300, 0.75f, 0.75f);
                            Printing.GetChartImage(ChartATPSwabPerImage, Chart_ATPSwabPercentage, 300, 300, 0.75f, 0.75f);
                            PdfImage ChartImage_ATPSwabUsage = NewReportPDF.NewImage(ChartATPSwabImage);
                            PdfImage ChartImage_ATPSwabPer = NewReportPDF.NewImage(ChartATPSwabPerImage);
                            NewPDFPage.Add(ChartImage_ATPSwabUsage, 50, 150);
                            NewPDFPage.Add(ChartImage_ATPSwabPer, 410, 150);
                            break;

                        case TypeOfHACCPReport.TYPE_SYS_VERIFICATION:
                            // Uses the JPEG written by DrawNextCalToJPEG before the loop.
                            PdfImage ChartImage_NextCal = NewReportPDF.NewImage(NextCalToJPEG);
                            NewPDFPage.Add(ChartImage_NextCal, 50, 175);
                            break;

                        case TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY:
                            Printing.GetChartImage(ChartATPSwabImage, Chart_Pie_Summary, 300, 300, 0.65f, 0.43f);
                            Printing.GetChartImage(ChartATPSwabPerImage, Chart_HorizBar_Summary, 300, 300, 0.75f, 0.43f);
                            Printing.GetChartImage(ChartPieImage, Chart_Min_Max_Avg, 300, 300, 1.2f, 0.4f);
                            PdfImage ChartImage_Pie = NewReportPDF.NewImage(ChartATPSwabImage);
                            PdfImage ChartImage_ColBar = NewReportPDF.NewImage(ChartATPSwabPerImage);
                            PdfImage ChartImage_MinMaxAvg = NewReportPDF.NewImage(ChartPieImage);
                            NewPDFPage.Add(ChartImage_Pie, 490, 150);
                            NewPDFPage.Add(ChartImage_ColBar, 50, 150);
                            NewPDFPage.Add(ChartImage_MinMaxAvg, 50, 375);
                            break;

                        case TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY:
                            Printing.GetChartImage(ChartATPSwabImage, Chart_HorizBar_TPFrequency, 300, 300, 1.5f, 0.5f);
                            PdfImage ChartImage_TPFrequency = NewReportPDF.NewImage(ChartATPSwabImage);
                            NewPDFPage.Add(ChartImage_TPFrequency, 50, 150);
                            break;
                    }

                    //for the first page, add a left and right table
                    if (HACCPReportType == TypeOfHACCPReport.TYPE_SYS_VERIFICATION)
                    {
                        // On the first page the calibration dates table sits in a 200-point-wide
                        // area on the left and the records table in a 450-point-wide area from x
                        // 275, both starting at y 300.
                        NewPDFTablePage = NewTable.CreateTablePage(new PdfArea(NewReportPDF, 50, 300, 200, 250));
                        NewPDFPage.Add(NewPDFTablePage);

                        if (NewTable_AlertCount != null)
                        {
                            NewPDFTablePage_AlertCount = NewTable_AlertCount.CreateTablePage(new PdfArea(NewReportPDF, 275, 300, 450, 250));
                            NewPDFPage.Add(NewPDFTablePage_AlertCount);
                        }
                    }
                }
                else
                {
                    //for the rest of the pages, continue the remaining tables
                    if (HACCPReportType != TypeOfHACCPReport.TYPE_SYS_VERIFICATION)
                    {
                        // Continuation pages place the two tables side by side in 325-point-wide
                        // columns at x 50 and 400. A table that has finished leaves its side blank
                        // while the other carries on.
                        if (!NewTable.AllTablePagesCreated)
                        {
                            NewPDFTablePage = NewTable.CreateTablePage(new PdfArea(NewReportPDF, 50,
                                    50, 325, 520));
                            NewPDFPage.Add(NewPDFTablePage);
                        }
                        if ((NewTable_AlertCount != null) && (!NewTable_AlertCount.AllTablePagesCreated))
                        {
                            NewPDFTablePage_AlertCount = NewTable_AlertCount.CreateTablePage(new PdfArea(NewReportPDF, 400,
                                                                50, 325, 520));
                            NewPDFPage.Add(NewPDFTablePage_AlertCount);
                        }
                    }
                    else
                    {
                        // System verification keeps its first-page widths of 200 and 450 on later
                        // pages, now starting near the top at y 50.
                        if (!NewTable.AllTablePagesCreated)
                        {
                            NewPDFTablePage = NewTable.CreateTablePage(new PdfArea(NewReportPDF, 50, 50,
                                               200, 520));
                            NewPDFPage.Add(NewPDFTablePage);
                        }
                        if ((NewTable_AlertCount != null) && (!NewTable_AlertCount.AllTablePagesCreated))
                        {
                            NewPDFTablePage_AlertCount = NewTable_AlertCount.CreateTablePage(new PdfArea(NewReportPDF, 275,
                                                                        50, 450, 520));
                            NewPDFPage.Add(NewPDFTablePage_AlertCount);
                        }
                    }
                }

                // Every page gets the current date centred and the page number right-aligned in
                // the same strip at y 580, with the footer image starting at x 50 in that strip.
                PdfTextArea dorsaBexInfo = new PdfTextArea(new Font("Arial", 8), Color.Black, new PdfArea(NewReportPDF, 50, 580, 690, 20), ContentAlignment.TopCenter, DB_Funcs.ToShortDateString(DateTime.Now));
                PdfTextArea pageNumber = new PdfTextArea(new Font("Arial", 8), Color.Black, new PdfArea(NewReportPDF, 50, 580, 690, 20), ContentAlignment.TopRight, iCol.ToString());

                NewPDFPage.Add(dorsaBexInfo);
                NewPDFPage.Add(pageNumber);
                NewPDFPage.Add(footer, 50, 580);
                // SaveToDocument commits the page before iCol moves on to the next page number.
                NewPDFPage.SaveToDocument();
                iCol++;
            }

            //save pdf file to disk.
            NewReportPDF.SaveToFile(TempPDFFileName);

            //launch file in PDF viewer
            Printing.LaunchPDFReader(TempPDFFileName);
        }

        public void SetGraphZoom(Chart MsChart, TrackBar ZoomTrackBar)
        {
            // When SetChartZoom has just moved the track bar, it sets the flag and the
            // ValueChanged that follows lands here. Clearing the flag and returning keeps the view
            // the user chose on the chart instead of re-centring it.
            if (TrackBarUpdate)
            {
                TrackBarUpdate = false;
                return;
            }
            double startPosition = MsChart.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
            double endPosition = MsChart.ChartAreas[0].AxisX.ScaleView.ViewMaximum;

            double graphStart = MsChart.ChartAreas[0].AxisX.Minimum;
            double graphEnd = MsChart.ChartAreas[0].AxisX.Maximum;

            // Midpoint of the current view, which the new window is centred on.
            double mid = startPosition + (endPosition - startPosition) / 2.0;

            // The track bar value is read as the percentage of the full axis to show. For example,
            // value 25 on an axis from 0 to 200 with the view at 0 to 200 gives mid 100 and size
            // 50, so the window is 75 to 125.
            double zoomFactor = (double)ZoomTrackBar.Value / 100.0;

            double newSize = graphEnd - graphStart;

            newSize *= zoomFactor;

            // Only exactly 100 percent restores the full axis.
            if (zoomFactor == 1.0)
            {
                // Full scale
                startPosition = graphStart;
                endPosition = graphEnd;
            }
            else
            {
                startPosition = mid - newSize / 2.0;
                endPosition = mid + newSize / 2.0;
                // Clamping trims only the side that overruns, so near an edge the window shrinks
                // rather than sliding. For example, mid 10 with size 50 on 0 to 200 gives 0 to 35.
                if (startPosition < graphStart)
                    startPosition = graphStart;
                if (endPosition > graphEnd)
                    endPosition = graphEnd;
            }

            MsChart.ChartAreas[0].AxisX.ScaleView.Zoom(startPosition, endPosition);
            // After the zoom, the view is scrolled so it begins at the window's start. Its width
            // stays the same.
            MsChart.ChartAreas[0].AxisX.ScaleView.Scroll(startPosition);
            // Mouse capture is released and the chart is redrawn at once.
            MsChart.Capture = false;
            MsChart.Refresh();
        }

        public void SetChartZoom(ChartArea ChartArea)
        {
            // Raising the flag first means the ValueChanged fired by the track bar assignment
            // below returns early from SetGraphZoom without moving the view again.
            TrackBarUpdate = true;
            double CurrentStart = ChartArea.AxisX.ScaleView.ViewMinimum;
            double CurrentEnd = ChartArea.AxisX.ScaleView.ViewMaximum;

            double graphStart = ChartArea.AxisX.Minimum;
            double graphEnd = ChartArea.AxisX.Maximum;

            // The visible share of the axis as a whole percent, truncated and then clamped to 1 to
            // 100. For example, a view from 30 to 80 on an axis from 0 to 200 gives 25.
            int zoomValue = (int)(((CurrentEnd - CurrentStart) / (graphEnd - graphStart)) * 100.0);

            if (zoomValue > 100)
            {
                zoomValue = 100;
            }
            else if (zoomValue < 1)
            {
                zoomValue = 1;
            }

            // The chart area's name is looked up in GraphChartArea, and its position picks the
            // track bar. A name that is not found gives -1, which matches no case, so no track bar
            // changes.
            int index = Array.IndexOf(GraphChartArea, ChartArea.Name);

            switch (index)
            {
                case 0:
                    Track_ATP_SwabUsage.Value = zoomValue;
                    break;

                case 1:
                    Track_ATP_SwabPercentage.Value = zoomValue;
                    break;

                case 2:
                    Track_SP_Summary.Value = zoomValue;
                    break;

                case 3:
                    Track_TP_Frequency.Value = zoomValue;
                    break;

                case 4:
                    Track_Zoom_MinMaxAvg.Value = zoomValue;
                    break;
            }
        }

        public void ChartRangeChanged_Event(object sender, CursorEventArgs e)
        {
            // After a cursor selection the matching track bar is synced first. The selection is
            // then collapsed to the cursor's own position, so no highlighted range remains.
            this.SetChartZoom(e.ChartArea);

            double tmpPosition = e.ChartArea.CursorX.Position;

            e.ChartArea.CursorX.SetSelectionPosition(tmpPosition, tmpPosition);
        }

        private void ChartRangeChanged_Event(object sender, ViewEventArgs e)
        {
            // Same handling for view-change events, which deliver the chart area in ViewEventArgs.
            this.SetChartZoom(e.ChartArea);

            double tmpPosition = e.ChartArea.CursorX.Position;

            e.ChartArea.CursorX.SetSelectionPosition(tmpPosition, tmpPosition);
        }

        // The zoom tracker has changed value, recalculate the zoom
        private void Track_ATP_Swab_ValueChanged(object sender, EventArgs e)
        {
            // This handler pairs Chart_ATPSwabPercentage with Track_ATP_SwabPercentage, and the
            // usage chart has its own handler below. Application.DoEvents processes pending
            // messages so the chart repaints while the slider is still being dragged.
            this.SetGraphZoom(Chart_ATPSwabPercentage, Track_ATP_SwabPercentage);
            Application.DoEvents();
        }

        private void Track_ATP_Usage_ValueChanged(object sender, EventArgs e)
        {
            this.SetGraphZoom(Chart_ATPSwabUsage, Track_ATP_SwabUsage);
            Application.DoEvents();
        }

        private void Track_SP_Summary_ValueChanged(object sender, EventArgs e)
        {
            this.SetGraphZoom(Chart_HorizBar_Summary, Track_SP_Summary);
            Application.DoEvents();
        }

        private void Track_TP_Frequency_ValueChanged(object sender, EventArgs e)
        {
            this.SetGraphZoom(Chart_HorizBar_TPFrequency, Track_TP_Frequency);
            Application.DoEvents();
        }

        private void Track_Zoom_MinMax_ValueChanged(object sender, EventArgs e)
        {
            this.SetGraphZoom(Chart_Min_Max_Avg, Track_Zoom_MinMaxAvg);
            Application.DoEvents();
        }

        private class RowComparerByGroup : System.Collections.IComparer
        {
            /// <summary>
            /// The modifier is static, so all instances share it, and each construction sets the
            /// direction for every instance.
            /// </summary>
            private static int sortOrderModifier = 1;

            public RowComparerByGroup(SortOrder sortOrder)
            {
                // SortOrder.None matches neither branch and leaves the modifier at its previous
                // value.
                if (sortOrder == SortOrder.Descending)
                {
                    sortOrderModifier = -1;
                }
                else if (sortOrder == SortOrder.Ascending)
                {
                    sortOrderModifier = 1;
                }
            }

            /// <summary>
            /// Orders rows by the period text in cell 0, turned into a date by
            /// ConvertPeriodStrToDate, and on equal dates by the integer in cell 1, then negates
            /// the result for descending order. For example, two rows in the same period with IDs 3
            /// and 7 give -1 ascending and 1 descending. Both arguments must be DataGridViewRows,
            /// and a null cell or an ID that is not an integer throws.
            /// </summary>
            public int Compare(object x, object y)
            {
                DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
                DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

                DateTime myDate;
                string TmpPeriod = DataGridViewRow1.Cells[0].Value.ToString();
                myDate = MainPage.pHaccpReports.ConvertPeriodStrToDate(TmpPeriod);
                DateTime myDate1;
                TmpPeriod = DataGridViewRow2.Cells[0].Value.ToString();
                myDate1 = MainPage.pHaccpReports.ConvertPeriodStrToDate(TmpPeriod);

                int compareResult = DateTime.Compare(myDate, myDate1);

                if (compareResult == 0)
                {
                    int TPID = int.Parse(DataGridViewRow1.Cells[1].Value.ToString());
                    int TPID1 = int.Parse(DataGridViewRow2.Cells[1].Value.ToString());

                    if (TPID < TPID1)
                    {
                        compareResult = -1;
                    }
                    else if (TPID > TPID1)
                    {
                        compareResult = 1;
                    }
                }

                return (compareResult * sortOrderModifier);
            }
        };

        private partial class RowComparerByNum : System.Collections.IComparer
        {
            /// <summary>
            /// As in RowComparerByGroup, the modifier is static and holds the sign set by the most
            /// recently constructed instance.
            /// </summary>
            private static int sortOrderModifier = 1;

            public RowComparerByNum(SortOrder sortOrder)
            {
                if (sortOrder == SortOrder.Descending)
                {
                    sortOrderModifier = -1;
                }
                else if (sortOrder == SortOrder.Ascending)
                {
                    sortOrderModifier = 1;
                }
            }
        };


    }
}
