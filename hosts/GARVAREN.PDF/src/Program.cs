/*
 * Works as a command-line helper that turns documents into numbered JPEG page images or writes a
 * keyword-highlighted copy of a PDF. Main picks the command from the first argument, converts
 * backslash paths through Local and hands off to one worker. Both image commands name their output
 * through ImagePath, so page N always lands in the same file. PDF pages are rasterised by Docnet,
 * PostScript or PCL by an external gs process, and highlighting pairs Docnet's character boxes
 * with iTextSharp's stamper.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Docnet.Core;
using Docnet.Core.Models;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace GARVAREN.PDF
{
    /// <summary>
    /// The commands 031 DocHelper starts:
    ///   PDF2Image "pdf" "dir" begin end dpi quality
    ///   PSOrPCL2Image "file" "dir" begin end
    ///   Hightlight "pdf" "out" keyword...
    /// Page images are written as dir\&lt;name of dir&gt;_&lt;page&gt;.jpg (pages from 1), the names DocHelper reads
    /// back: its folder is named after the document number or the preview guid. Prints "ok" when done.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // Every failure, including missing or non-numeric arguments, is caught; its message is
            // printed and exit code 1 returned, so success shows only as "ok" with exit code 0.
            try
            {
                switch (args[0])
                {
                    case "PDF2Image":
                        PdfToImage(Local(args[1]), Local(args[2]), int.Parse(args[3]), int.Parse(args[4]), int.Parse(args[5]), int.Parse(args[6]));
                        break;
                    case "PSOrPCL2Image":
                        PsOrPclToImage(Local(args[1]), Local(args[2]), int.Parse(args[3]), int.Parse(args[4]));
                        break;
                    case "Hightlight":
                        // Empty keywords are dropped because IndexOf of "" matches at every offset
                        // and the search loop would never advance.
                        Highlight(Local(args[1]), Local(args[2]), args.Skip(3).Where(k => k.Length > 0).ToArray());
                        break;
                    default:
                        throw new ArgumentException("unknown command " + args[0]);
                }
                Console.WriteLine("ok");
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
        }

        /// <summary>DocHelper joins its paths with backslashes.</summary>
        private static string Local(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static string ImagePath(string dir, int page)
        {
            // TrimEnd keeps a trailing separator from emptying the folder name: dir "out/123/" and
            // page 2 give "out/123/123_2.jpg".
            return Path.Combine(dir, Path.GetFileName(dir.TrimEnd(Path.DirectorySeparatorChar)) + "_" + page + ".jpg");
        }

        private static void PdfToImage(string pdf, string dir, int begin, int end, int dpi, int quality)
        {
            Directory.CreateDirectory(dir);
            // PageDimensions takes a scale relative to 72 points per inch, so dpi 144 gives 2.0
            // and an A4 page of 595×842 points renders at about 1190×1684 pixels.
            using (var reader = DocLib.Instance.GetDocReader(File.ReadAllBytes(pdf), new PageDimensions(dpi / 72d)))
            {
                // Clamping end to the page count and begin to 1 renders only pages that exist; a
                // range beyond the document renders nothing and still reports ok.
                end = Math.Min(end, reader.GetPageCount());
                for (int page = Math.Max(begin, 1); page <= end; page++)
                {
                    // Docnet numbers pages from 0, while file names count from 1.
                    using (var pageReader = reader.GetPageReader(page - 1))
                    {
                        int width = pageReader.GetPageWidth(), height = pageReader.GetPageHeight();
                        using (var bgra = new Bitmap(width, height, PixelFormat.Format32bppArgb))
                        using (var jpg = new Bitmap(width, height, PixelFormat.Format24bppRgb))
                        {
                            // GetImage returns tightly packed BGRA rows of width*4 bytes, but the
                            // bitmap's Stride may be padded, so rows are copied one by one rather
                            // than as one block.
                            BitmapData data = bgra.LockBits(new System.Drawing.Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                            byte[] raw = pageReader.GetImage();
                            for (int y = 0; y < height; y++)
                            {
                                Marshal.Copy(raw, y * width * 4, data.Scan0 + y * data.Stride, width * 4);
                            }
                            bgra.UnlockBits(data);
                            // PDFium leaves unpainted areas transparent: the page is white.
                            using (Graphics g = Graphics.FromImage(jpg))
                            {
                                g.Clear(System.Drawing.Color.White);
                                g.DrawImage(bgra, 0, 0, width, height);
                            }
                            // Saving with a quality setting needs the JPEG ImageCodecInfo, found
                            // by the format's GUID.
                            var jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                            var parameters = new EncoderParameters(1);
                            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                            jpg.Save(ImagePath(dir, page), jpeg, parameters);
                        }
                    }
                }
            }
        }

        /// <summary>Ghostscript renders the pages; they are named by their page numbers.</summary>
        private static void PsOrPclToImage(string file, string dir, int begin, int end)
        {
            Directory.CreateDirectory(dir);
            // A fresh subfolder keeps gs's numbered outputs apart from images already in dir and
            // from other runs.
            string work = Path.Combine(dir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            try
            {
                // gs numbers its output files from 1 regardless of -dFirstPage, so file 1.jpg is
                // page begin.
                var start = new ProcessStartInfo("gs", string.Format("-q -dSAFER -dBATCH -dNOPAUSE -sDEVICE=jpeg -r200 -dJPEGQ=100 -dFirstPage={0} -dLastPage={1} \"-sOutputFile={2}\" \"{3}\"",
                    begin, end, Path.Combine(work, "%d.jpg"), file))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                string error;
                using (Process gs = Process.Start(start))
                {
                    // Standard output is drained in the background while stderr is read to the
                    // end, so neither pipe fills up and stalls gs.
                    gs.StandardOutput.ReadToEndAsync();
                    error = gs.StandardError.ReadToEnd();
                    gs.WaitForExit();
                }
                string[] pages = Directory.GetFiles(work, "*.jpg");
                // Success is judged by whether any image came out; the stderr text becomes the
                // error message.
                if (pages.Length == 0)
                {
                    throw new InvalidOperationException("gs made no page: " + error.Replace('\n', ' '));
                }
                foreach (string page in pages)
                {
                    // With begin 5, files 1.jpg and 2.jpg become pages 5 and 6 under dir's naming.
                    string target = ImagePath(dir, begin - 1 + int.Parse(Path.GetFileNameWithoutExtension(page)));
                    // File.Move does not overwrite, so an image from an earlier run is deleted
                    // first; deleting a missing file does nothing.
                    File.Delete(target);
                    File.Move(page, target);
                }
            }
            finally
            {
                // The work folder is removed even when gs fails, along with any output not yet
                // moved.
                Directory.Delete(work, true);
            }
        }

        /// <summary>
        /// Every place a keyword stands (case-insensitive, as PDFium reads the page's text) gets a
        /// translucent yellow mark over it in the copy written to output.
        /// </summary>
        private static void Highlight(string pdf, string output, string[] keywords)
        {
            byte[] bytes = File.ReadAllBytes(pdf);
            // The same bytes feed iTextSharp, which writes the copy, and Docnet at scale 1, whose
            // character boxes then come out in PDF points.
            var reader = new PdfReader(bytes);
            using (var stream = new FileStream(output, FileMode.Create))
            using (var doc = DocLib.Instance.GetDocReader(bytes, new PageDimensions(1d)))
            {
                var stamper = new PdfStamper(reader, stream);
                for (int page = 1; page <= reader.NumberOfPages; page++)
                {
                    // Docnet boxes are measured from the crop box's top-left with y growing
                    // downward, and iText draws from the bottom-left. So x adds crop.Left and y is
                    // crop.Top minus box.Bottom: with top 842 and a box spanning 100–112, the mark
                    // covers 730–742.
                    iTextSharp.text.Rectangle crop = reader.GetCropBox(page);
                    // The over-content layer opens only on the first hit, so pages without
                    // keywords get no added content.
                    PdfContentByte over = null;
                    using (var pageReader = doc.GetPageReader(page - 1))
                    {
                        var chars = pageReader.GetCharacters().ToList();
                        // Character i of text is chars[i], so a match offset indexes straight into
                        // chars for each letter's box.
                        string text = new string(chars.Select(c => c.Char).ToArray());
                        foreach (string keyword in keywords)
                        {
                            // The search resumes after the end of each match, so overlapping hits
                            // such as "aa" in "aaa" mark only the first.
                            for (int at = text.IndexOf(keyword, StringComparison.OrdinalIgnoreCase); at >= 0; at = text.IndexOf(keyword, at + keyword.Length, StringComparison.OrdinalIgnoreCase))
                            {
                                if (over == null)
                                {
                                    over = stamper.GetOverContent(page);
                                    // SaveState before setting 40% opacity and yellow fill lets
                                    // RestoreState return the page to its prior graphics state.
                                    over.SaveState();
                                    over.SetGState(new PdfGState { FillOpacity = 0.4f });
                                    over.SetRgbColorFill(255, 255, 0);
                                }
                                for (int c = at; c < at + keyword.Length; c++)
                                {
                                    var box = chars[c].Box;
                                    over.Rectangle(crop.Left + box.Left, crop.Top - box.Bottom, box.Right - box.Left, box.Bottom - box.Top);
                                }
                            }
                        }
                    }
                    if (over != null)
                    {
                        // All of the page's rectangles form one path filled once, so overlapping
                        // marks from different keywords do not darken each other.
                        over.Fill();
                        over.RestoreState();
                    }
                }
                // Closing the stamper writes the finished PDF into stream, so it must come before
                // the using block closes the file.
                stamper.Close();
            }
        }
    }
}
