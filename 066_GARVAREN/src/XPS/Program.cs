/*
 * Command-line entry point that dispatches on the first argument to XPS operations: text or image
 * watermarking, page-count, copies and duplexing queries, text extraction and keyword
 * highlighting. Before dispatching it deletes yesterday's files from the temp folder and logs the
 * arguments. The queries print their result to standard output, highlighting prints ok or error,
 * and the watermark commands only log success or failure. Both watermark commands guard each input
 * file name with a named mutex and a marker file in temp, so a repeated or concurrent run for the
 * same name does not redo the work.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Media;

namespace GARVAREN.XPS
{
    internal class Program
    {
        /// <summary>
        /// 删除临时目录中Log和Xps文件
        /// </summary>
        private static void DeteleTempFile()
        {
            // Removes files in BaseDirectory\temp whose names start with yesterday's yyyyMMdd
            // stamp; files named otherwise, including those from earlier days, are left. Failures
            // on a single file or on the folder are ignored.
            try
            {
                DateTime dt = DateTime.Now;
                dt = dt.AddDays(-1);
                string defaultFileName = dt.ToString("yyyyMMdd");

                string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp");
                if (Directory.Exists(tempPath))
                {
                    var tempDir = new DirectoryInfo(tempPath);
                    var lstFile = tempDir.GetFiles();
                    foreach (var f in lstFile)
                    {
                        if (f.Name.IndexOf(defaultFileName) == 0)
                        {
                            try
                            {
                                f.Delete();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        [STAThread]
        private static void Main(string[] arg)
        {
            DeteleTempFile();

            // All arguments are joined with trailing spaces into one log entry; the first two
            // parameters after the command are then logged on their own.
            var sb = new StringBuilder();
            foreach (var var in arg)
            {
                sb.Append(var + " ");
            }
            LogUtil.Debug(sb.ToString());

            if (arg.Length >= 2)
            {
                LogUtil.Debug(arg[1]);
            }
            if (arg.Length >= 3)
            {
                LogUtil.Debug(arg[2]);
            }

            // At least one argument is required, since arg[0] is read without a length check.
            // ToUpper makes the command name case-insensitive, and an unknown command does
            // nothing.
            switch (arg[0].ToUpper())
            {
                case "ADDFONTWATER":
                    {
                        LogUtil.Debug("添加文字文印");
                        // Fourteen or more arguments select the XPSWater form and exactly thirteen
                        // select the XpsTextWater form; exactly fifteen turn on XPSWater.DEBUG.
                        if (arg.Length >= 14)
                        {
                            LogUtil.Debug("添加文字文印1");
                            var fileName = arg[1];
                            if (!File.Exists(fileName))
                            {
                                // A missing input file returns at once, with no result logged.
                                return;
                            }
                            string saveFileName = arg[2];
                            // Convert.ToBoolean accepts True or False in any case and throws
                            // FormatException otherwise; the numeric conversions follow the
                            // current culture.
                            bool isTwoside = Convert.ToBoolean(arg[3]);
                            int maxIndex = Convert.ToInt32(arg[4]);
                            int rowIndex = Convert.ToInt32(arg[5]);
                            float rowCol = Convert.ToSingle(arg[6]);
                            bool isIncline = Convert.ToBoolean(arg[7]);
                            int inclineDir = Convert.ToInt32(arg[8]);
                            float fontSize = Convert.ToSingle(arg[9]);
                            int opacity = Convert.ToInt32(arg[10]);
                            bool fillCell = Convert.ToBoolean(arg[11]);
                            string text = arg[12];
                            string fontColor = arg[13];
                            XPSWater.DEBUG = arg.Length == 15;
                            var result = XPSWater.AddFontWater(fileName, saveFileName, isTwoside, maxIndex, rowIndex, rowCol, isIncline, inclineDir, fontSize, opacity, fillCell, text);
                            string strResult = "";
                            if (result)
                            {
                                strResult = "XPS文件添加文字水印成功！";
                            }
                            else
                            {
                                strResult = "XPS文件添加文字水印失败！";
                            }
                            LogUtil.Debug(strResult);
                        }
                        else if (arg.Length >= 13)
                        {
                            LogUtil.Debug("添加文字文印2");
                            var fileName = arg[1];
                            if (!File.Exists(fileName))
                            {
                                return;
                            }
                            string saveFileName = arg[2];
                            bool isTwoside = Convert.ToBoolean(arg[3]);
                            int maxIndex = Convert.ToInt32(arg[4]);
                            int count = Convert.ToInt32(arg[5]);
                            float angle = Convert.ToSingle(arg[6]);
                            bool vertical = Convert.ToBoolean(arg[7]);
                            double fontSize = Convert.ToDouble(arg[8]);
                            int opacity = Convert.ToInt32(arg[9]);
                            // Unlike the other flags, overflow is true only for the literal 1.
                            bool overflow = arg[10] == "1";
                            bool across = Convert.ToBoolean(arg[11]);
                            string text = arg[12];
                            XpsTextWater.DEBUG = false;

                            string strTempNameFile;
                            bool result = false;
                            bool result1 = false;
                            strTempNameFile = Path.GetFileName(fileName);

                            // result is true only when this process created the mutex named after
                            // the input file name, and the process then owns it. Two paths with
                            // the same file name share one mutex, and the image command uses the
                            // same name, so text and image jobs on one file name also wait for
                            // each other.
                            using (var mutex = new System.Threading.Mutex(true, strTempNameFile, out result))
                            {
                                if (result)
                                {
                                    var tempFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp", strTempNameFile + ".txt");
                                    // A marker file left by an earlier successful run for this
                                    // file name makes the run report success without redoing the
                                    // work.
                                    if (!File.Exists(tempFile))
                                    {
                                        result1 = XpsTextWater.AddFontWater(fileName, saveFileName, isTwoside, maxIndex, count, angle, vertical, fontSize, opacity, overflow, across, text);
                                        try
                                        {
                                            string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp");
                                            if (!Directory.Exists(strPath)) Directory.CreateDirectory(strPath);
                                            // The marker is written only when AddFontWater
                                            // succeeded. DeteleTempFile removes it only if the
                                            // name begins with yesterday's date stamp.
                                            if (result1) File.WriteAllText(tempFile, "1");
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else
                                    {
                                        result1 = true;
                                    }
                                }
                                else
                                {
                                    // Another process holds the mutex: this one waits for it and
                                    // reports success without checking the marker or doing any
                                    // work.
                                    result1 = true;
                                    try
                                    {
                                        // If the holder exited without releasing, WaitOne throws
                                        // AbandonedMutexException but still grants ownership; the
                                        // empty catch absorbs the exception.
                                        mutex.WaitOne();
                                    }
                                    catch
                                    { 
                                    }
                                    LogUtil.Debug("请不要重复运行, 添加文字文印！"); 
                                }
                                // Reached in both branches while this process owns the mutex,
                                // either as its creator or after WaitOne.
                                mutex.ReleaseMutex();
                            }
                            string strResult = "";
                            if (result1)
                            {
                                strResult = "XPS文件添加文字水印成功！";
                            }
                            else
                            {
                                strResult = "XPS文件添加文字水印失败！";
                            }
                            LogUtil.Debug(strResult);
                        }
                    }
                    break;
                case "ADDIMAGEWATER":
                    // Eleven or more arguments are needed, and exactly twelve turn on
                    // XpsImageWater.DEBUG; arg[10] is passed through as the base64 parameter.
                    if (arg.Length >= 11)
                    {
                        var fileName = arg[1];
                        if (!File.Exists(fileName))
                        {
                            return;
                        }
                        string saveFileName = arg[2];
                        float angle = Convert.ToSingle(arg[3]);
                        int count = Convert.ToInt32(arg[4]);
                        int opacity = Convert.ToInt32(arg[5]);
                        bool across = Convert.ToBoolean(arg[6]);
                        int maxIndex = Convert.ToInt32(arg[7]);
                        int width = Convert.ToInt32(arg[8]);
                        int height = Convert.ToInt32(arg[9]);
                        string base64 = arg[10];
                        XpsImageWater.DEBUG = arg.Length == 12;
                        string strTempNameFile = Path.GetFileName(fileName);
                        bool result1 = false;
                        bool result = false;

                        using (var mutex = new System.Threading.Mutex(true, strTempNameFile, out result))
                        {
                            if (result)
                            {
                                // Same scheme as the text watermark but with a .img marker, so the
                                // text and image markers for one file name do not block each
                                // other.
                                var tempFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp", strTempNameFile + ".img");
                                if (!File.Exists(tempFile))
                                {
                                    result1 = XpsImageWater.AddImageWater(fileName, saveFileName, angle, count, opacity, across, maxIndex, width, height, base64);
                                    try
                                    {
                                        string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp");
                                        if (!Directory.Exists(strPath)) Directory.CreateDirectory(strPath);
                                        if (result1) File.WriteAllText(tempFile, "1");
                                    }
                                    catch
                                    {
                                    }
                                }
                                else
                                {
                                    result1 = true;
                                }
                            }
                            else
                            {
                                // As in the text path, waiting for another holder counts as
                                // success.
                                result1 = true;
                                try
                                {
                                    mutex.WaitOne();
                                }
                                catch
                                { 
                                    
                                }
                                LogUtil.Debug("请不要重复运行, 添加图片文印！"); 
                            }
                            mutex.ReleaseMutex();
                        }
                        string strResult = "";
                        if (result1)
                        {
                            strResult = "XPS文件添加图片水印成功！";
                        }
                        else
                        {
                            strResult = "XPS文件添加图片水印失败！";
                        }
                        LogUtil.Debug(strResult);
                    }
                    break;
                case "GETDOCUMENTCOUNT":
                    // Requires exactly two arguments; any other count, or a missing file, ends
                    // with no output.
                    if (arg.Length == 2)
                    {
                        var fileName = arg[1];
                        if (!File.Exists(fileName))
                        {
                            return;
                        }
                        int n = XpsDocUtils.GetDocumentCount(fileName);
                        Console.WriteLine(n);
                    }
                    break;
                case "XPSTOTEXT":
                    if (arg.Length == 3)
                    {
                        var fileName = arg[1];
                        if (!File.Exists(fileName))
                        {
                            return;
                        }
                        string saveFileName = arg[2];
                        // The extracted text is written as UTF-8, replacing any existing file.
                        var n = XpsDocUtils.XpsToText(fileName);
                        File.WriteAllText(saveFileName, n, Encoding.UTF8);
                    }
                    break;
                case "HIGHTLIGHT":
                    if (arg.Length >= 3)
                    {
                        string fileName = arg[1];
                        if (!File.Exists(fileName))
                        {
                            return;
                        }
                        string saveFileName = arg[2];
                        // The keywords are every argument from the fourth on; with exactly three
                        // arguments the list is empty.
                        string[] keyWordList = new string[arg.Length - 3];
                        for (int i = 3; i < arg.Length; i++)
                        {
                            keyWordList[i - 3] = arg[i];
                        }
                        var highlightHelper = new XPSHighlight();
                        // Translucent yellow, alpha 120 of 255.
                        var selectedColor = Color.FromArgb(120, 255, 255, 0);
                        try
                        {
                            highlightHelper.HighlightKeyWords(fileName, saveFileName, keyWordList, selectedColor);
                            Console.WriteLine("ok");
                        }
                        catch (Exception ex)
                        {
                            // Errors are logged and reported as error on standard output instead
                            // of propagating.
                            LogUtil.Debug(string.Format("高亮显示关键字出错！{0}", ex));
                            Console.WriteLine("error");
                        }
                    }
                    break;
                case "GETDOCCOPIES":
                    // Same argument rule as GETDOCUMENTCOUNT; the integer result goes to standard
                    // output.
                    if (arg.Length == 2)
                    {
                        var fileName = arg[1];
                        if (!File.Exists(fileName))
                        {
                            return;
                        }
                        int n = XpsDocUtils.GetDocumentCopies(fileName);
                        Console.WriteLine(n);
                    }
                    break;
                case "GETDOCUMENTDUPLEXING":
                    // Same argument rule as GETDOCUMENTCOUNT; the integer result goes to standard
                    // output.
                    if (arg.Length == 2)
                    {
                        var fileName = arg[1];
                        if (!File.Exists(fileName))
                        {
                            return;
                        }
                        int n = XpsDocUtils.GetDocumentDuplexing(fileName);
                        Console.WriteLine(n);
                    }
                    break;
            }
        }
    }
}
