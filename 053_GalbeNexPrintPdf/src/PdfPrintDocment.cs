/*
 * Reads PDF files with iTextSharp to count pages and to guess paper size and orientation.
 * GetPrintPageCount counts pages and, for two-sided jobs, drops a blank final page that only pads
 * an even count, storing a positive result back into doc.PageCount; IsEmpty decides what blank
 * means. GetPageSizeAndCount measures the first page through GetPdfFirstSize, turns its size in
 * points into an area in square millimetres and lets GetPagePaperSize map that area to a paper
 * name, calling the page landscape when it is wider than tall.
 */
namespace GalbeNex.Print.Pdf
{
    using CSR.Logs;
    using iTextSharp.text.pdf;
    using GalbeNex.Business.DTO;
    using GalbeNex.Business.Enums;
    using GalbeNex.Print.Interface;
    using System;

    public class PdfPrintDocment : IPrintDocment
    {
        public int GetPrintPageCount(DocumentModel doc, string filePath)
        {
            int count = 0;
            PdfReader reader = null;
            try
            {
                reader = new PdfReader(filePath);
                count = reader.NumberOfPages;

                // Any duplex type above the simplex value counts as two-sided.
                if (doc.SimpleDuplexType > SimpleDuplexTypeExtension.GetValue(SimpleDuplexType.Simple))
                {
                    // Only the last page of an even count is tested and at most one page is
                    // removed: 6 pages with a blank sixth become 5, while 7 pages stay 7.
                    if (count % 2 == 0)
                    {
                        if (IsEmpty(reader, count))
                        {
                            count = count - 1;
                        }
                    }
                }

                reader.Close();
                LogUtils.Debug("【GetPrintPageCount】" + doc.PrintFilePath + ", " + count, true);
            }
            catch
            {
            }
            // A read that fails before the count is taken returns 0 and leaves doc.PageCount as it
            // was.
            if (count > 0)
            {
                doc.PageCount = count;
            }
            return count;
        }

        //判断pdf的空白页
        public bool IsEmpty(PdfReader reader, int page)
        {
            // A page is blank when its content stream is missing or at most 40 bytes long and, if
            // not empty, its resources hold no XObject such as a scanned image. A read error
            // counts as not blank, so the page is kept.
            bool result = true;
            try
            {
                byte[] content = reader.GetPageContent(page);
                if (content != null && content.Length > 40)
                {
                    return false;
                }
                PdfDictionary res = reader.GetPageN(page).GetAsDict(PdfName.Resources);
                PdfDictionary xobjects = res == null ? null : res.GetAsDict(PdfName.Xobject);
                if (content != null && content.Length > 0 && xobjects != null && xobjects.Size > 0)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            // result is never reset, so reaching this point means the page counts as blank.
            return result;
        }

        public static bool GetPageSizeAndCount(string path, out string pageSize, out int pageCount, out int printDirection)
        {
            bool result = false;
            pageSize = string.Empty;
            pageCount = 0;
            float width = 0, height = 0;
            printDirection = PrintDirectionExtension.GetValue(PrintDirection.Vertical);
            if (GetPdfFirstSize(path, out width, out height, out pageCount))
            {
                #region 计算PageSize

                // PDF sizes are in points, 72 per inch, and an inch is 25.4 mm: an A4 page of 595
                // × 842 points gives about 209.9 × 297.0 mm, an area near 62,350 mm².
                double c = (width / 72f) * 25.4;
                double k = (height / 72f) * 25.4;

                int area = Convert.ToInt32(c * k);
                pageSize = GetPagePaperSize(area);

                // Orientation comes from the first page alone.
                if (width > height)
                {
                    printDirection = PrintDirectionExtension.GetValue(PrintDirection.Landscape);
                }
                #endregion
                result = true;
            }
            return result;
        }

        private static bool GetPdfFirstSize(string path, out float width, out float height, out int pageCount)
        {
            width = 0;
            height = 0;
            pageCount = 0;
            PdfReader reader = null;
            try
            {
                reader = new PdfReader(path);
                pageCount = reader.NumberOfPages;

                #region 计算PageSize

                // A file with no pages returns false with pageCount 0.
                if (reader.NumberOfPages > 0)
                {
                    iTextSharp.text.Rectangle pagesize = reader.GetPageSize(1);
                    width = pagesize.Width;
                    height = pagesize.Height;
                    return true;
                }
                #endregion
            }
            catch (Exception)
            {
            }
            finally
            {
                // The reader is closed on every path, including the early return of true.
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return false;
        }
        /// <summary>
        /// Each band is a central area plus or minus 10 percent, with both ends excluded: A4
        /// centres on 210 × 297 = 62,370 mm², giving 56,133 to 68,607. Bands are tried in order and
        /// the first match wins, which matters where they overlap, as A4 and B5 with 16K, and A3
        /// and B4 with 8K; an area in no band falls back to A4.
        /// </summary>
        private static string GetPagePaperSize(int area)
        {

            double max = 133980d, min = 109620d;
            if (max > area && area > min)
            {
                return "A3";
            }

            max = 68607d;
            min = 56133d;
            if (max > area && area > min)
            {
                return "A4";
            }

            max = 34188d;
            min = 27972d;
            if (max > area && area > min)
            {
                return "A5";
            }

            max = 102902.8;
            min = 84193.2;

            if (max > area && area > min)
            {
                return "B4";
            }

            max = 51451.4;
            min = 42096.6;

            if (max > area && area > min)
            {
                return "B5";
            }

            max = 17094d;
            min = 13986d;
            if (max > area && area > min)
            {
                return "A6";
            }

            max = 25625.600000000002;
            min = 20966.4;
            if (max > area && area > min)
            {
                return "B6";
            }

            max = 115830.00000000001;
            min = 94770d;

            if (max > area && area > min)
            {
                return "8K";
            }

            max = 57915.00000000001;
            min = 47385d;

            if (max > area && area > min)
            {
                return "16K";
            }
            return "A4";
        }
    }
}
