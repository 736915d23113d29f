/*
 * Gives PrintJob three print paths for the default brand. A PDF goes through an external
 * Ghostscript process, a raw file goes through PrintRawByAPI, and an XPS is rasterized page by
 * page and written to a print queue. The two methods that do the work catch every exception, log
 * it through LogHelper and return false, so callers see the result only as a bool.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace GARVAREN.Printing.Default
{
    public partial class PrintJob
    {
        /// <summary>
        /// Prints the PDF through Ghostscript's Windows printer device (add\gs\bin\gswin32c.exe, as in
        /// GARVARENPrinting). True when Ghostscript exits with 0.
        /// </summary>
        public virtual bool PrintPDFByGS(FileInfo pdf, string sPrintName, JobType jobtype, GARVAREN_PrintTicket ticket)
        {
            try
            {
                string gsexe = AppDomain.CurrentDomain.BaseDirectory.ToString() + "add\\gs\\bin\\gswin32c.exe";
                // A missing executable or a missing PDF returns false without writing a log entry.
                if (!File.Exists(gsexe) || !pdf.Exists)
                {
                    return false;
                }
                // Copies are passed only when the system ticket has a CopyCount; for example, a
                // CopyCount of 2 adds " -dNumCopies=2". Otherwise Ghostscript's own default
                // applies.
                string copies = (ticket != null && ticket.SystemPrintTicket != null && ticket.SystemPrintTicket.CopyCount.HasValue)
                    ? " -dNumCopies=" + ticket.SystemPrintTicket.CopyCount.Value : "";
                // With mswinpr2, an output file of %printer% followed by a name sends pages to
                // that Windows printer. -dNOPAUSE and -dBATCH make Ghostscript run through every
                // page and exit instead of waiting for input.
                string parms = "-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=mswinpr2" + copies
                    + " -sOutputFile=\"%printer%" + sPrintName + "\" \"" + pdf.FullName + "\"";
                using (Process process = new Process())
                {
                    process.StartInfo = new ProcessStartInfo(gsexe, parms);
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.Start();
                    // Waits at most 3,600,000 ms, which is one hour. If Ghostscript is still
                    // running then, HasExited is false and the method returns false. Disposing the
                    // Process object does not end the process.
                    process.WaitForExit(3600000);
                    return process.HasExited && process.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogProvider.Write("PrintPDFByGS err", LogHelper.LogMessageType.Error, LogHelper.LogicType.OtherLogger, ex);
                return false;
            }
        }

        /// <summary>
        /// The default brand has no vendor SDK: the raw file goes to the spooler as it is.
        /// </summary>
        public virtual bool PrintRawBySDK(FileInfo Raw, string sPrintName, JobType jobtype, GARVAREN_PrintTicket ticket)
        {
            return PrintRawByAPI(Raw, sPrintName, jobtype, ticket);
        }

        /// <summary>
        /// Renders every page of the XPS to a 300 dpi bitmap and prints the bitmaps on sPrintName with
        /// the ticket's settings.
        /// </summary>
        public virtual bool PrintXPSByImg(FileInfo xps, string sPrintName, JobType jobtype, GARVAREN_PrintTicket ticket)
        {
            const double dpi = 300;
            try
            {
                using (XpsDocument doc = new XpsDocument(xps.FullName, FileAccess.Read))
                using (LocalPrintServer server = new LocalPrintServer())
                using (PrintQueue queue = server.GetPrintQueue(sPrintName))
                {
                    DocumentPaginator paginator = doc.GetFixedDocumentSequence().DocumentPaginator;
                    XpsDocumentWriter writer = PrintQueue.CreateXpsDocumentWriter(queue);
                    // With no ticket, the queue's default ticket is used; it is also passed as the
                    // document-level ticket.
                    SerializerWriterCollator collator = writer.CreateVisualsCollator(
                        ticket != null ? ticket.SystemPrintTicket : queue.DefaultPrintTicket, queue.DefaultPrintTicket);
                    // All pages go out as one batch. An exception before EndBatchWrite skips that
                    // call and ends in the catch below.
                    collator.BeginBatchWrite();
                    for (int i = 0; i < paginator.PageCount; i++)
                    {
                        DocumentPage page = paginator.GetPage(i);
                        Size size = page.Size;
                        // WPF measures pages in 1/96 inch units, so the size is scaled by 300/96
                        // and truncated. For example, an A4 page of 793.7 x 1122.5 units gives a
                        // bitmap of 2480 x 3507 pixels.
                        RenderTargetBitmap bitmap = new RenderTargetBitmap((int)(size.Width * dpi / 96), (int)(size.Height * dpi / 96), dpi, dpi, PixelFormats.Pbgra32);
                        bitmap.Render(page.Visual);
                        DrawingVisual visual = new DrawingVisual();
                        using (DrawingContext dc = visual.RenderOpen())
                        {
                            // The bitmap is drawn into a rectangle of the page's own size, so the
                            // 300 dpi image prints at the original page dimensions.
                            dc.DrawImage(bitmap, new Rect(size));
                        }
                        collator.Write(visual);
                    }
                    collator.EndBatchWrite();
                }
                // True means every page reached the collator; the spooler's later outcome is not
                // checked.
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.LogProvider.Write("PrintXPSByImg err", LogHelper.LogMessageType.Error, LogHelper.LogicType.OtherLogger, ex);
                return false;
            }
        }
    }
}
