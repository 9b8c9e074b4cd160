// Stand-in for DevExpress grid export: writes a view's visible columns and display texts to .xls (NPOI) or .pdf (PDFsharp).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraGrid.Export
{
    internal static class GridExporter
    {
        private const double Margin = 30;
        private const double RowHeight = 14;

        static GridExporter()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new FileFontResolver();
            }
        }

        public static void ExportToXls(ColumnView view, string filePath)
        {
            List<GridColumn> columns = view.VisibleColumns;
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            ICellStyle bold = workbook.CreateCellStyle();
            IFont boldFont = workbook.CreateFont();
            boldFont.IsBold = true;
            bold.SetFont(boldFont);
            List<string[]> lines = GetLines(view, columns);
            for (int r = 0; r < lines.Count; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < columns.Count; c++)
                {
                    ICell cell = row.CreateCell(c);
                    // Every cell is written as the grid's display text. In DevExpress's default
                    // data-aware export, numbers and dates keep their value types, but here they
                    // reach the sheet as strings.
                    cell.SetCellValue(lines[r][c]);
                    if (r == 0 || (HasSummaries(columns) && r == lines.Count - 1))
                    {
                        cell.CellStyle = bold;
                    }
                }
            }
            for (int c = 0; c < columns.Count; c++)
            {
                sheet.SetColumnWidth(c, Math.Min(255 * 256, Math.Max(columns[c].Width, 20) * 256 / 7));
            }
            using (FileStream stream = File.Create(filePath))
            {
                workbook.Write(stream);
            }
        }

        /// <summary>
        /// One table over as many pages as it needs, the header repeated on each; column widths
        /// follow the grid's, scaled down to the page (landscape when the grid is wide).
        /// </summary>
        public static void ExportToPdf(ColumnView view, string filePath)
        {
            List<GridColumn> columns = view.VisibleColumns;
            List<string[]> lines = GetLines(view, columns);
            double total = Math.Max(1, columns.Sum(c => Math.Max(c.Width, 20) * 0.75));
            PdfDocument document = new PdfDocument();
            XFont font = new XFont("Sans", 8);
            XFont boldFont = new XFont("Sans", 8, XFontStyleEx.Bold);
            PdfPage page = null;
            XGraphics graphics = null;
            double y = 0;
            double scale = 1;
            for (int r = 1; r < lines.Count || page == null; r++)
            {
                if (page == null || y + RowHeight > page.Height.Point - Margin)
                {
                    if (graphics != null)
                    {
                        graphics.Dispose();
                    }
                    page = document.AddPage();
                    page.Orientation = total > page.Width.Point - 2 * Margin ? PdfSharp.PageOrientation.Landscape : PdfSharp.PageOrientation.Portrait;
                    graphics = XGraphics.FromPdfPage(page);
                    scale = Math.Min(1, (page.Width.Point - 2 * Margin) / total);
                    y = Margin;
                    DrawLine(graphics, columns, lines[0], y, scale, boldFont, true);
                    y += RowHeight;
                }
                if (r < lines.Count)
                {
                    DrawLine(graphics, columns, lines[r], y, scale, HasSummaries(columns) && r == lines.Count - 1 ? boldFont : font, false);
                    y += RowHeight;
                }
            }
            graphics.Dispose();
            document.Save(filePath);
        }

        // The header captions, each row's display texts, then the summary line when there is one.
        private static List<string[]> GetLines(ColumnView view, List<GridColumn> columns)
        {
            List<string[]> lines = new List<string[]> { columns.Select(c => c.GetCaption()).ToArray() };
            for (int row = 0; row < view.RowCount; row++)
            {
                lines.Add(columns.Select(c => view.GetRowCellDisplayText(row, c)).ToArray());
            }
            if (HasSummaries(columns))
            {
                lines.Add(columns.Select(c => view.GetSummaryText(c)).ToArray());
            }
            return lines;
        }

        private static bool HasSummaries(List<GridColumn> columns)
        {
            return columns.Any(c => c.Summary.Any(i => i.SummaryType != DevExpress.Data.SummaryItemType.None));
        }

        private static void DrawLine(XGraphics graphics, List<GridColumn> columns, string[] texts, double y, double scale, XFont font, bool header)
        {
            double x = Margin;
            for (int c = 0; c < columns.Count; c++)
            {
                double width = Math.Max(columns[c].Width, 20) * 0.75 * scale;
                XRect cell = new XRect(x, y, width, RowHeight);
                if (header)
                {
                    graphics.DrawRectangle(XBrushes.LightGray, cell);
                }
                graphics.DrawRectangle(XPens.Gray, cell);
                XGraphicsState state = graphics.Save();
                graphics.IntersectClip(cell);
                XRect text = new XRect(x + 2, y, width - 4, RowHeight);
                graphics.DrawString(texts[c], font, XBrushes.Black, text, Format(header ? HorzAlignment.Center : columns[c].AppearanceCell.TextOptions.HAlignment));
                graphics.Restore(state);
                x += width;
            }
        }

        private static XStringFormat Format(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center: return XStringFormats.Center;
                case HorzAlignment.Far: return XStringFormats.CenterRight;
                default: return XStringFormats.CenterLeft;
            }
        }

        /// <summary>
        /// PDFsharp finds no system fonts by itself outside Windows: this hands it a TrueType file
        /// with Vietnamese letters (DejaVu Sans on Linux, Arial on Windows), embedded in the PDF.
        /// </summary>
        private class FileFontResolver : IFontResolver
        {
            private static readonly string[] Regular = { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf") };
            private static readonly string[] Bold = { "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf") };

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(isBold ? "bold" : "regular");
            }

            public byte[] GetFont(string faceName)
            {
                string path = (faceName == "bold" ? Bold : Regular).Concat(Regular).FirstOrDefault(File.Exists)
                    ?? Directory.EnumerateFiles("/usr/share/fonts", "*.ttf", SearchOption.AllDirectories).First();
                return File.ReadAllBytes(path);
            }
        }
    }
}
