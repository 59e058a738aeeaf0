// Stand-in, not the Gios PDF library: the classes and members the dashboard's reports call, drawing
// with PdfSharpCore into a real PDF file. Positions and sizes are in points from the top left corner
// of the page; an image is drawn at its own resolution.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using PdfSharpCore.Drawing;

namespace Gios.Pdf
{
    public sealed class PdfDocumentFormat
    {
        private PdfDocumentFormat(double width, double height)
        {
            Width = width;
            Height = height;
        }

        internal double Width { get; }
        internal double Height { get; }

        public static PdfDocumentFormat Letter_8_5x11_Horizontal { get; } = new PdfDocumentFormat(792, 612);
    }

    public enum BorderType
    {
        CompleteGrid,
    }

    public class PdfDocument
    {
        private readonly PdfSharpCore.Pdf.PdfDocument document = new PdfSharpCore.Pdf.PdfDocument();
        private readonly PdfDocumentFormat format;

        public PdfDocument(PdfDocumentFormat format)
        {
            this.format = format;
        }

        public PdfPage NewPage()
        {
            PdfSharpCore.Pdf.PdfPage page = document.AddPage();
            page.Width = XUnit.FromPoint(format.Width);
            page.Height = XUnit.FromPoint(format.Height);
            return new PdfPage(XGraphics.FromPdfPage(page));
        }

        public PdfTable NewTable(Font font, int rows, int columns, double cellMargin)
        {
            return new PdfTable(font, rows, columns, cellMargin);
        }

        public PdfImage NewImage(string fileName)
        {
            return new PdfImage(File.ReadAllBytes(fileName));
        }

        public PdfImage NewImage(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return new PdfImage(stream.ToArray());
            }
        }

        public void SaveToFile(string fileName)
        {
            document.Save(fileName);
        }
    }

    public class PdfArea
    {
        public PdfArea(PdfDocument document, double posX, double posY, double width, double height)
        {
            PosX = posX;
            PosY = posY;
            Width = width;
            Height = height;
        }

        public double PosX { get; }
        public double PosY { get; }
        public double Width { get; }
        public double Height { get; }
    }

    public class PdfTextArea
    {
        public PdfTextArea(Font font, Color color, PdfArea area, ContentAlignment alignment, string text)
        {
            Font = font;
            Color = color;
            Area = area;
            Alignment = alignment;
            Text = text ?? "";
        }

        internal Font Font { get; }
        internal Color Color { get; }
        internal PdfArea Area { get; }
        internal ContentAlignment Alignment { get; }
        internal string Text { get; }
    }

    public class PdfImage
    {
        private readonly byte[] data;

        internal PdfImage(byte[] data)
        {
            this.data = data;
            using (var image = Image.FromStream(new MemoryStream(data)))
            {
                Width = image.Width;
                Height = image.Height;
            }
        }

        /// <summary>Size in pixels.</summary>
        public int Width { get; }
        public int Height { get; }

        internal XImage ToXImage()
        {
            byte[] copy = data;
            return XImage.FromStream(() => new MemoryStream(copy));
        }
    }

    public class PdfCell
    {
        internal PdfCell(PdfTable table)
        {
            Table = table;
        }

        internal PdfTable Table { get; }
        internal Font Font { get; private set; }
        internal Color? BackgroundColor { get; private set; }
        public object Content { get; private set; } = "";

        public void SetContent(object content)
        {
            Content = content ?? "";
        }

        public void SetFont(Font font)
        {
            Font = font;
        }

        public void SetBackgroundColor(Color color)
        {
            BackgroundColor = color;
        }
    }

    public class PdfColumn
    {
        internal double RelativeWidth { get; set; } = 1;
        internal Color? ForegroundColor { get; private set; }

        public void SetForegroundColor(Color color)
        {
            ForegroundColor = color;
        }
    }

    /// <summary>A table with a header row; CreateTablePage lays out as many rows as fit the area, continuing where the last one stopped.</summary>
    public class PdfTable
    {
        private readonly Font font;
        private readonly double cellMargin;
        private int nextRow;
        internal Color Foreground = Color.Black, Background = Color.White, AlternateBackground = Color.White, BorderColor = Color.Black;
        internal double BorderWidth = 1;
        internal ContentAlignment Alignment = ContentAlignment.MiddleLeft;

        internal PdfTable(Font font, int rows, int columns, double cellMargin)
        {
            this.font = font;
            this.cellMargin = cellMargin;
            Columns = Enumerable.Range(0, columns).Select(c => new PdfColumn()).ToArray();
            HeadersRow = Enumerable.Range(0, columns).Select(c => new PdfCell(this)).ToArray();
            Rows = Enumerable.Range(0, rows).Select(r => Enumerable.Range(0, columns).Select(c => new PdfCell(this)).ToArray()).ToArray();
        }

        public PdfColumn[] Columns { get; }
        public PdfCell[] HeadersRow { get; }
        public PdfCell[][] Rows { get; }
        public bool AllTablePagesCreated { get { return nextRow >= Rows.Length; } }

        /// <summary>Fills the header row with the column names and the rows with the values, as far as the table reaches.</summary>
        public void ImportDataTable(DataTable table)
        {
            for (int c = 0; c < Math.Min(Columns.Length, table.Columns.Count); c++)
                HeadersRow[c].SetContent(table.Columns[c].ColumnName);
            for (int r = 0; r < Math.Min(Rows.Length, table.Rows.Count); r++)
                for (int c = 0; c < Math.Min(Columns.Length, table.Columns.Count); c++)
                    Rows[r][c].SetContent(table.Rows[r][c]);
        }

        public void SetColors(Color foreground, Color background, Color alternateBackground)
        {
            Foreground = foreground;
            Background = background;
            AlternateBackground = alternateBackground;
        }

        public void SetBorders(Color color, double width, BorderType type)
        {
            BorderColor = color;
            BorderWidth = width;
        }

        /// <summary>Relative widths of the columns.</summary>
        public void SetColumnsWidth(int[] widths)
        {
            for (int c = 0; c < Math.Min(widths.Length, Columns.Length); c++)
                Columns[c].RelativeWidth = widths[c];
        }

        public void SetContentAlignment(ContentAlignment alignment)
        {
            Alignment = alignment;
        }

        internal double RowHeight(Font rowFont)
        {
            return (rowFont ?? font).SizeInPoints * 1.2 + 2 * cellMargin;
        }

        internal Font CellFont(PdfCell cell)
        {
            return cell.Font ?? font;
        }

        internal double CellMargin { get { return cellMargin; } }

        public PdfTablePage CreateTablePage(PdfArea area)
        {
            double headerHeight = HeadersRow.Select(h => RowHeight(h.Font)).DefaultIfEmpty(RowHeight(null)).Max();
            double height = headerHeight;
            int first = nextRow;
            while (nextRow < Rows.Length && height + RowHeight(null) <= area.Height)
            {
                height += RowHeight(null);
                nextRow++;
            }
            if (nextRow == first && nextRow < Rows.Length)
                nextRow++;
            return new PdfTablePage(this, area, first, nextRow);
        }
    }

    public class PdfTablePage
    {
        internal PdfTablePage(PdfTable table, PdfArea area, int firstRow, int endRow)
        {
            Table = table;
            Area = area;
            FirstRow = firstRow;
            EndRow = endRow;
        }

        internal PdfTable Table { get; }
        internal PdfArea Area { get; }
        internal int FirstRow { get; }
        internal int EndRow { get; }
    }

    public class PdfPage
    {
        private readonly XGraphics graphics;

        internal PdfPage(XGraphics graphics)
        {
            this.graphics = graphics;
        }

        /// <summary>
        /// The reports ask for Arial and other sans fonts, which fontconfig may answer with a font that
        /// PdfSharpCore can't load; DejaVu Sans (fonts-dejavu-core) is one it loads in each style.
        /// </summary>
        private static XFont ToXFont(Font font)
        {
            XFontStyle style = (font.Bold ? XFontStyle.Bold : XFontStyle.Regular) | (font.Italic ? XFontStyle.Italic : XFontStyle.Regular);
            // The Font's family is ignored here, so all text is drawn in DejaVu Sans; a PDF
            // library given a Font draws in that font's family.
            return new XFont("DejaVu Sans", font.SizeInPoints, style);
        }

        private static XStringFormat ToFormat(ContentAlignment alignment)
        {
            var format = new XStringFormat();
            string name = alignment.ToString();
            format.Alignment = name.EndsWith("Left") ? XStringAlignment.Near : name.EndsWith("Right") ? XStringAlignment.Far : XStringAlignment.Center;
            format.LineAlignment = name.StartsWith("Top") ? XLineAlignment.Near : name.StartsWith("Bottom") ? XLineAlignment.Far : XLineAlignment.Center;
            return format;
        }

        private void DrawText(string text, Font font, Color color, XRect rect, ContentAlignment alignment)
        {
            XFont xfont = ToXFont(font);
            var brush = new XSolidBrush(XColor.FromArgb(color.ToArgb()));
            if (alignment == ContentAlignment.TopLeft)
                DrawLines(text, xfont, brush, rect);
            else
                graphics.DrawString(text, xfont, brush, rect, ToFormat(alignment));
        }

        /// <summary>Draws text as left-aligned lines from the top of rect, its words wrapped within rect's width, as many lines as its height holds.</summary>
        private void DrawLines(string text, XFont font, XBrush brush, XRect rect)
        {
            double y = rect.Y, height = font.GetHeight();
            foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = null;
                foreach (string word in paragraph.Split(' ').Concat(new string[] { null }))
                {
                    string longer = line == null ? word : line + " " + word;
                    if (word != null && (line == null || graphics.MeasureString(longer, font).Width <= rect.Width))
                    {
                        line = longer;
                        continue;
                    }
                    if (y > rect.Y && y + height > rect.Bottom)
                        return;
                    graphics.DrawString(line, font, brush, rect.X, y, XStringFormats.TopLeft);
                    y += height;
                    line = word;
                }
            }
        }

        public void Add(PdfTextArea textArea)
        {
            DrawText(textArea.Text, textArea.Font, textArea.Color,
                     new XRect(textArea.Area.PosX, textArea.Area.PosY, textArea.Area.Width, textArea.Area.Height), textArea.Alignment);
        }

        public void Add(PdfImage image, double posX, double posY)
        {
            using (XImage ximage = image.ToXImage())
                graphics.DrawImage(ximage, posX, posY);
        }

        public void Add(PdfTablePage tablePage)
        {
            PdfTable table = tablePage.Table;
            PdfArea area = tablePage.Area;
            double totalWidth = table.Columns.Sum(c => c.RelativeWidth);
            double[] widths = table.Columns.Select(c => area.Width * c.RelativeWidth / totalWidth).ToArray();
            var pen = new XPen(XColor.FromArgb(table.BorderColor.ToArgb()), table.BorderWidth);
            double y = area.PosY;
            Action<PdfCell[], Color> drawRow = (cells, background) =>
            {
                double height = cells.Select(c => table.RowHeight(c.Font)).DefaultIfEmpty(table.RowHeight(null)).Max();
                double x = area.PosX;
                for (int c = 0; c < cells.Length; c++)
                {
                    var rect = new XRect(x, y, widths[c], height);
                    graphics.DrawRectangle(pen, new XSolidBrush(XColor.FromArgb((cells[c].BackgroundColor ?? background).ToArgb())), rect);
                    var inner = new XRect(x + table.CellMargin, y, Math.Max(widths[c] - 2 * table.CellMargin, 1), height);
                    DrawText(Convert.ToString(cells[c].Content), table.CellFont(cells[c]), table.Columns[c].ForegroundColor ?? table.Foreground, inner,
                             table.Alignment == ContentAlignment.TopLeft ? ContentAlignment.MiddleLeft : table.Alignment);
                    x += widths[c];
                }
                y += height;
            };
            drawRow(table.HeadersRow, table.Background);
            for (int r = tablePage.FirstRow; r < tablePage.EndRow; r++)
                drawRow(table.Rows[r], (r - tablePage.FirstRow) % 2 == 0 ? table.Background : table.AlternateBackground);
        }

        /// <summary>Ends the drawing on the page.</summary>
        public void SaveToDocument()
        {
            graphics.Dispose();
        }
    }
}
