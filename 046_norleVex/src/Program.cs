/*
 * Command-line tool that either renders a 1-based, inclusive page range of an XPS file to JPEG
 * files or writes the file's page count to standard output. Main picks the action from the first
 * argument and passes the rest through, and each action opens the document itself. Any exception
 * is caught in Main, and its message is written with the arguments over a fixed text file.
 */
using System;
using System.Windows;
using System.IO.Packaging;
using System.Windows.Xps.Packaging;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.IO;
using System.Drawing;


namespace norleVex
{
    class Program
    {

        /// <summary>
        /// WPF document rendering requires a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                //将xps页转为jpg
                if (args[0] == "Convert")
                {
                    // Arguments are the XPS path, first page, last page, output folder and file
                    // name prefix; non-numeric page values throw and end up in the catch block.
                    Program.ConvertToJpg(args[1], Convert.ToInt32(args[2]), Convert.ToInt32(args[3]), args[4], args[5]);
                }
                else if (args[0] == "GetPageCount")
                {
                    Program.GetXpsPageCount(args[1]);
                }

            }
            catch (Exception ex)
            {
                FileInfo file = new FileInfo("C:\\aa.txt");
                if (!file.Exists)
                {
                    file.Create().Close();
                }

                // Without the append flag, each failure replaces the previous entry.
                StreamWriter sw = new StreamWriter("C:\\aa.txt");
                if (args[0] == "Convert")
                {
                    sw.WriteLine(ex.Message + args[0] + "==" + args[1] + "==" + args[2] + "==" + args[3] + "==" + args[4] + "==" + args[5]);
                }
                else if (args[0] == "GetPageCount")
                {
                    sw.WriteLine(ex.Message + "======" + args[0]);
                }
                sw.Close();
            }
        }



        public static void ConvertToJpg(string xpspath, int startPage, int endPage, string folder, string docNo)
        {
            string fileName = xpspath;
            BitmapEncoder encoder = null;
            MemoryStream mStream = null;
            DirectoryInfo path = new DirectoryInfo(folder);
            if (!path.Exists)
            {
                path.Create();
            }
            
            // For example, startPage 2 and endPage 3 give i = 1 and 2, producing prefix_2.jpg and
            // prefix_3.jpg.
            for (int i = startPage - 1; i < endPage; i++)
            {
               
                string filename2 = folder + "\\" + docNo + "_" + (i + 1) + ".jpg";
                // An existing image is kept, so a rerun renders only the missing pages.
                if (System.IO.File.Exists(filename2))
                {
                    continue;
                }
                mStream = new MemoryStream();
                XpsDocument xpsDoc = new XpsDocument(fileName, System.IO.FileAccess.Read);
                FixedDocumentSequence fds = xpsDoc.GetFixedDocumentSequence();
                // If the document has fewer pages than endPage, every iteration skips here and no
                // image is written.
                if (fds.DocumentPaginator.PageCount < endPage)
                {
                    continue;
                }

               
                encoder = new JpegBitmapEncoder();
                DocumentPage page = fds.DocumentPaginator.GetPage(i);
                // Page size is in 1/96-inch units, so at 96 DPI one unit is one pixel; fractions
                // are truncated.
                RenderTargetBitmap renderTarget = new RenderTargetBitmap((int)page.Size.Width, (int)page.Size.Height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
                renderTarget.Render(page.Visual);
                encoder.Frames.Add(BitmapFrame.Create(renderTarget));
                xpsDoc.Close();

                // The WPF JPEG is decoded into a GDI+ bitmap and encoded again to the target path.
                encoder.Save(mStream);
                Bitmap bm = new Bitmap(mStream);
                
                


                bm.Save(filename2, System.Drawing.Imaging.ImageFormat.Jpeg);
            }

        }

        //获取XPS文件页数
        public static void GetXpsPageCount(string xpspath)
        {
            int pageCount = 0;
            string fileName = xpspath;
            XpsDocument xpsDoc = new XpsDocument(fileName, System.IO.FileAccess.Read);
            FixedDocumentSequence fds = xpsDoc.GetFixedDocumentSequence();
            pageCount = fds.DocumentPaginator.PageCount;
            // The count is written without a newline, for a calling process to read.
            Console.Write(pageCount);
        }
    }
}
