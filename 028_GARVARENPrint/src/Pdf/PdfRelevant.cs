/*
 * Reads PDF page geometry with iTextSharp: whether a page is wider than tall, a paper-size label
 * for a page, and the page count. Each method opens its own PdfReader per call and disposes it
 * before returning. The first two methods catch and log any exception and fall back to false or
 * "A4". The page-count method lets exceptions reach the caller.
 */
using GARVAREN.Print;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;

namespace GARVAREN.Print.Pdf
{
    public class PdfRelevant
    {
        /// <summary>
        /// The count argument is a 1-based page number, defaulting to the first page. Rotation is
        /// applied, so a portrait page rotated 90 degrees counts as landscape. Returns false on any
        /// read error.
        /// </summary>
        public static bool isPdfFirstPageLanscape(string pdfPath, int count = 1)
        {
            bool res = false;
            try
            {
                using (PdfReader reader = new PdfReader(pdfPath))
                if(reader.NumberOfPages > 0)
                {
                    Rectangle pageSize = reader.GetPageSizeWithRotation(count);
                    if(pageSize != null)
                    {
                        if (pageSize.Width > pageSize.Height)
                        {
                            res = true;
                        }
                    }
                    
                }
            }catch(Exception ex)
            {
                AppLog.Error("isPdfFirstPageLanscape ",ex);
            }
            return res;
        }
        public static string GetPageSize(string pdfPath, int page)
        {
            try
            {
                using (PdfReader reader = new PdfReader(pdfPath))
                if (reader.NumberOfPages > 0)
                {
                    // Unlike the landscape check, this reads the unrotated size, but comparing
                    // areas makes orientation irrelevant anyway.
                    Rectangle pageSize = reader.GetPageSize(page);
                    if (pageSize != null)
                    {
                        float height = pageSize.Height;
                        float width = pageSize.Width;
                        // Compares the page area against iTextSharp's standard sizes in ascending
                        // order, and the first size not exceeded wins; e.g. a 595x842 point page
                        // is larger than A5 (420x595) and B5 but equals A4, giving "A4".
                        if (height * width <= PageSize.A5.Height * PageSize.A5.Width)
                        {
                            return "A5";
                        }
                        else if (height * width <= PageSize.B5.Height * PageSize.B5.Width)
                        {
                            return "B5";
                        }
                        else if (height * width <= PageSize.A4.Height * PageSize.A4.Width)
                        {
                            return "A4";
                        }
                        else if (height * width <= PageSize.B4.Height * PageSize.B4.Width)
                        {
                            return "B4";
                        }
                        else if (height * width <= PageSize.A3.Height * PageSize.A3.Width)
                        {
                            return "A3";
                        }
                        else if (height * width <= PageSize.B3.Height * PageSize.B3.Width)
                        {
                            return "A3";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Error("isPdfFirstPageLanscape ", ex);
            }
            // Reached on read errors, a null size, zero pages, or a page larger than B3.
            return "A4";
        }
        public static int GetPdfPageCount(string pdfPath)
        {
            // Has no catch, so a missing or invalid file throws to the caller.
            using (PdfReader reader = new PdfReader(pdfPath))
            return reader.NumberOfPages;
        }
    }
}
