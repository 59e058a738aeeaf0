using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;

namespace Rallato
{
    /// <summary>
    /// Files and images the reports print with: unique report file names, the company logo and
    /// chart images as JPEG files, the footer logo, and the PDF viewer.
    /// </summary>
    public static class Printing
    {
        /// <summary>
        /// A new file name in Folder, which is made if needed: Prefix, the date and time, a counter
        /// when that name is taken, and Extension.
        /// </summary>
        public static string CreateUniqueFileName(string Folder, string Prefix, string Extension)
        {
            MakeFolder(Folder);
            string Stamp = Prefix + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string FileName = Folder + "\\" + Stamp + Extension;
            for (int Count = 1; File.Exists(FileName); Count++)
                FileName = Folder + "\\" + Stamp + "_" + Count + Extension;
            return FileName;
        }

        /// <summary>
        /// Makes a folder named the Windows way, one folder for each part, as the file names in it
        /// are found on this system.
        /// </summary>
        private static void MakeFolder(string Folder)
        {
            Directory.CreateDirectory(Folder.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// The company logo of the settings as a JPEG file in the reports' temporary folder, made
        /// again when asked or when missing; null when no logo is set or its file is gone.
        /// </summary>
        public static string GetCompanyLogoJpegFilePath(bool bRefreshCompanyLogoFile)
        {
            string Logo = Properties.Settings.Default.CompanyLogo;
            if (string.IsNullOrEmpty(Logo) || !File.Exists(Logo))
                return null;
            MakeFolder("C:\\ICON_DB\\Reports\\Temp");
            string JpegFile = "C:\\ICON_DB\\Reports\\Temp\\CompanyLogo.jpg";
            if (bRefreshCompanyLogoFile || !File.Exists(JpegFile))
            {
                using (Image Source = Image.FromFile(Logo))
                    Source.Save(JpegFile, ImageFormat.Jpeg);
            }
            return JpegFile;
        }

        /// <summary>The logo printed in the footer of every report page.</summary>
        public static Image GetDorsaBexFooterLogo()
        {
            return Properties.Resources.DorsaBex_MVP_logo_transp;
        }

        /// <summary>
        /// Saves SourceFile as a JPEG in DestinationFile, scaled to fit within MaxWidth by
        /// MaxHeight pixels with its proportions kept, at the given resolution.
        /// </summary>
        public static void ScalePrintImage(string DestinationFile, string SourceFile, int XDpi, int YDpi, int MaxWidth, int MaxHeight)
        {
            using (Image Source = Image.FromFile(SourceFile))
            {
                float Scale = Math.Min((float)MaxWidth / Source.Width, (float)MaxHeight / Source.Height);
                int Width = Math.Max(1, (int)(Source.Width * Scale));
                int Height = Math.Max(1, (int)(Source.Height * Scale));
                using (Bitmap Scaled = new Bitmap(Width, Height))
                {
                    Scaled.SetResolution(XDpi, YDpi);
                    using (Graphics Drawing = Graphics.FromImage(Scaled))
                    {
                        Drawing.Clear(Color.White);
                        Drawing.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        Drawing.DrawImage(Source, 0, 0, Width, Height);
                    }
                    Scaled.Save(DestinationFile, ImageFormat.Jpeg);
                }
            }
        }

        /// <summary>Draws Report into a JPEG of WidthInches by HeightInches at the given resolution.</summary>
        public static void GetChartImage(string FileName, Chart Report, int XDpi, int YDpi, float WidthInches, float HeightInches)
        {
            int Width = Math.Max(1, (int)(WidthInches * XDpi));
            int Height = Math.Max(1, (int)(HeightInches * YDpi));
            using (Bitmap Image = new Bitmap(Width, Height))
            {
                // The chart is laid out at the printed size in pixels, so its text keeps its shape;
                // the chart on screen keeps its own size.
                using (Graphics Drawing = Graphics.FromImage(Image))
                    Report.Printing.PrintPaint(Drawing, new Rectangle(0, 0, Width, Height));
                Image.SetResolution(XDpi, YDpi);
                Image.Save(FileName, ImageFormat.Jpeg);
            }
        }

        /// <summary>The open database's file name, which the reports print as the site.</summary>
        public static string GetNameOfDatabase()
        {
            if (MainPage.DB_Funcs == null || string.IsNullOrEmpty(MainPage.DB_Funcs.DB_Filename))
                return "";
            return Path.GetFileNameWithoutExtension(MainPage.DB_Funcs.DB_Filename.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>Opens the report in the system's PDF viewer; without one the report is only saved.</summary>
        public static void LaunchPDFReader(string FileName)
        {
            try
            {
                Process.Start(FileName);
            }
            catch (Exception Error)
            {
                Trace.WriteLine("No PDF viewer for " + FileName + ": " + Error.Message);
            }
        }
    }
}
