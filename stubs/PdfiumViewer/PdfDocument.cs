// Stand-in for PdfiumViewer (not served): loads a PDF through Docnet.Core (PDFium) and prints its pages.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;
using Docnet.Core.Readers;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private const double RenderScale = 300d / 72d;
        private IDocReader _reader;

        private PdfDocument(string path)
        {
            _reader = DocLib.Instance.GetDocReader(path, new PageDimensions(RenderScale));
        }

        public static PdfDocument Load(string path)
        {
            return new PdfDocument(path);
        }

        public int PageCount
        {
            get { return _reader.GetPageCount(); }
        }

        public PrintDocument CreatePrintDocument(PdfPrintMode printMode, bool sign)
        {
            return CreatePrintDocument(printMode, sign, null);
        }

        /// <summary>
        /// One printed sheet per page, each page scaled into the sheet keeping its aspect ratio.
        /// sign renders annotations and form fields (signatures) too.
        /// </summary>
        public PrintDocument CreatePrintDocument(PdfPrintMode printMode, bool sign, PdfWatermark watermark)
        {
            PrintDocument document = new PrintDocument();
            int page = 0;
            // Each print run starts at the first page and ends at the last, because this stub
            // never reads PrinterSettings.FromPage or ToPage; PdfiumViewer's print document starts
            // at FromPage and stops after ToPage when they are set.
            document.BeginPrint += (s, e) => { page = 0; };
            document.PrintPage += (s, e) =>
            {
                using (Bitmap bitmap = RenderPage(page, sign))
                {
                    Rectangle bounds = e.PageBounds;
                    float scale = Math.Min((float)bounds.Width / bitmap.Width, (float)bounds.Height / bitmap.Height);
                    float w = bitmap.Width * scale, h = bitmap.Height * scale;
                    e.Graphics.DrawImage(bitmap, bounds.Left + (bounds.Width - w) / 2, bounds.Top + (bounds.Height - h) / 2, w, h);
                    if (watermark != null && !string.IsNullOrEmpty(watermark.content))
                    {
                        DrawWatermark(e.Graphics, bounds, watermark);
                    }
                }
                page++;
                e.HasMorePages = page < PageCount;
            };
            return document;
        }

        private Bitmap RenderPage(int index, bool sign)
        {
            using (IPageReader pageReader = _reader.GetPageReader(index))
            {
                int width = pageReader.GetPageWidth();
                int height = pageReader.GetPageHeight();
                byte[] bgra = sign ? pageReader.GetImage(RenderFlags.RenderAnnotations) : pageReader.GetImage();
                Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                try
                {
                    for (int y = 0; y < height; y++)
                    {
                        Marshal.Copy(bgra, y * width * 4, data.Scan0 + y * data.Stride, width * 4);
                    }
                }
                finally
                {
                    bitmap.UnlockBits(data);
                }
                // PDFium leaves unpainted areas transparent: print them white.
                Bitmap page = new Bitmap(width, height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    g.DrawImage(bitmap, 0, 0, width, height);
                }
                bitmap.Dispose();
                return page;
            }
        }

        private static void DrawWatermark(Graphics g, Rectangle bounds, PdfWatermark watermark)
        {
            int alpha = Math.Max(0, Math.Min(255, watermark.Alpha));
            using (Font font = new Font(FontFamily.GenericSansSerif, watermark.FontSize > 0 ? watermark.FontSize : 12, GraphicsUnit.Point))
            using (Brush brush = new SolidBrush(Color.FromArgb(alpha, Color.Gray)))
            using (StringFormat format = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(watermark.content, font, brush, bounds, format);
            }
        }

        public void Dispose()
        {
            if (_reader != null)
            {
                _reader.Dispose();
                _reader = null;
            }
        }
    }
}
