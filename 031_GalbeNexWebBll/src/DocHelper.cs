/*
 * Fetches document files from a file backup service into a folder under the application base
 * directory, then turns PDF, XPS and raw print files into page images wrapped in HTML for a
 * preview page. GetFile finds a service through PrintServerBll and downloads the file. When the
 * business service reports that backups are encrypted, it replaces the file in place with its
 * AES-decrypted form. The two conversion methods clamp the requested page range with GetPageCount
 * or GetXpsPageCount, run an external converter from the tool folder as a hidden process, wait for
 * it, and then read the JPEG files it leaves in a subfolder named after the document number or
 * guid. The highlight variant works on the copy named guid plus extension, which is the name
 * GetFile gives when a guid is passed. Every page becomes an img tag and a page-label div whose
 * width, padding and font size are scaled by portions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GalbeNex.Business.Enums;
using System.IO;
using CSR.Logs;

namespace GalbeNex.Web.Bll
{
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.FileBackup.Client;
using GalbeNex.Web.Common;
using iTextSharp.text.pdf;
using System.Drawing;
using System.Data;
using System.Text.RegularExpressions;
using System.Diagnostics;

    public class DocHelper
    {
        private static GalbeNex.FileBackup.Client.FileClient _FileClient = null;
        
        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="docmentNo"></param>
        /// <param name="docFilePath"></param>
        /// <param name="fileServiceId"></param>
        /// <param name="guid"></param>
        /// <param name="directory"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static bool GetFile(string docmentNo, string docFilePath, int fileServiceId,string guid, string directory, out string filePath)
        {
            // Returns true when the file is already present locally, or was downloaded and
            // decrypted where required. filePath is assigned as soon as the local name is worked
            // out, so it can hold a path even when the result is false.
            filePath = string.Empty;
            try
            {
                // Path.Combine puts directory under the AppDomain base directory unless directory
                // is itself rooted, in which case Combine returns it unchanged and the base is
                // dropped.
                string foldPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, directory);
                if (!Directory.Exists(foldPath))
                {
                    Directory.CreateDirectory(foldPath);
                }
                // With a guid the local file gets a generated name, so several downloads of remote
                // files with the same name do not collide; without one the remote relative path is
                // mirrored.
                if (!string.IsNullOrEmpty(guid))
                {
                    // Only the extension of the remote path is kept, dot included: docFilePath
                    // "scan/report.pdf" with guid "abc" gives "abc.pdf". A path with no dot makes
                    // LastIndexOf return -1, Substring throws, and the outer catch turns that into
                    // false.
                    string ext = docFilePath.Substring(docFilePath.LastIndexOf('.'));
                    string filename = guid + ext;
                    
                    filePath = System.IO.Path.Combine(foldPath, filename);
                }
                else
                {
                    // The remote path is reused as a relative path below foldPath, so any
                    // subfolders it names have to exist locally, which the parent-directory check
                    // below ensures.
                    filePath = System.IO.Path.Combine(foldPath, docFilePath);
                }

                var _FileInfo = new FileInfo(filePath);
                // This check covers both naming cases; in the guid case the parent is foldPath,
                // which already exists.
                if (!Directory.Exists(_FileInfo.DirectoryName))
                {
                    System.IO.Directory.CreateDirectory(_FileInfo.DirectoryName);
                }
                // An existing local file is treated as a finished download and returned at once,
                // without contacting the service or checking encryption; that is why a failed
                // decryption deletes the file below.
                if (System.IO.File.Exists(filePath))
                {
                    return true;
                }
                else
                {
                    // The client is built with the configured DES key and is disposed on every
                    // exit from this block, including the early return when no service is found.
                    using (var _FileClient = new FileClient(Common.ConfigUtils.DesKey))
                    {
                      
                        // The service is looked up by id first; when that gives nothing, the first
                        // registered file backup service is used instead.
                        ServiceInfoModel serviceModel = PrintServerBll.Instance.GetServiceAddress(fileServiceId);
                        if (serviceModel == null)
                        {
                            //站点的文件服务未开启时，使用其他文件服务
                            serviceModel = PrintServerBll.Instance.GetFirstFileBackupService();
                            if (serviceModel == null)
                            {
                                // No service at all means no download attempt and a false result.
                                return false;
                            }
                        }
                        // When the service's serial number equals the one in this application's
                        // configuration, it is reached over the loopback address instead of its
                        // recorded addresses.
                        if (serviceModel.SerialNumber == ConfigUtils.SerialNumber)
                        {
                            serviceModel.IpAddress = "127.0.0.1";
                        }
                        // IpAddress may list several addresses separated by ';', and all of them
                        // go to Connect together with the port and the value 5000. A failed
                        // connection falls through to the final return false.
                        if (_FileClient.Connect(serviceModel.IpAddress.Split(';'), serviceModel.Port, 5000))
                        {
                            // The client writes the download straight to filePath; a false result
                            // skips decryption and ends in return false.
                            if (_FileClient.GetFile(docFilePath, filePath))
                            {
                                try
                                {
                                    // The encryption flag is fetched from the business service on
                                    // every download rather than cached, so a change to that
                                    // setting applies to the next file fetched.
                                    bool isEncrypt = BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("GetFileBackEncrypt"), null, false).Data;
                                    if (isEncrypt)//如果是加密的
                                    {
                                        //AES 解密
                                        GalbeNex.FileBackup.Client.EncryptTool.AES_Decrypt(filePath, filePath + ".aes", "AES_KEY_PLACEHOLDER", CipherMode.CBC, PaddingMode.PKCS7);

                                        // Decryption writes to a side file with ".aes" appended;
                                        // the encrypted original is deleted first because
                                        // File.Move throws when the target name still exists, then
                                        // the side file takes over the original name.
                                        File.Delete(filePath);
                                        File.Move(filePath + ".aes", filePath);

                                    }

                                }
                                catch (Exception ex)
                                {
                                    LogUtils.Debug("【】获取文件出错】", ex, true);
                                    // Deleting the half-processed file matters because the
                                    // existence check above would otherwise hand it back, possibly
                                    // still encrypted, as a valid download on the next call.
                                    File.Delete(filePath);
                                    return false;
                                    
                                }
                                // Success is reported only after download and the optional
                                // decryption both completed.
                                return true;
                            } 
                        }
                    }


                    
                }
            }	
            catch (Exception ex)
            {
                // Any other exception, from path handling, directory creation or the file client,
                // is logged and the method returns false.
                LogUtils.Debug("【】获取文件出错】", ex, true);
            }
            return false;
        }

		/// <summary>
		/// Builds preview HTML for pages beginnum to endnum of a file whose folder path contains
		/// "Preview". Images live in a subfolder named docmentNo beside the file, as
		/// docmentNo_N.jpg. When the begin and end images already exist they are reused without
		/// running any converter. An empty docmentNo or an extension other than .pdf, .db, .xps or
		/// .raw gives "", and so do converter errors caught inside each branch.
		/// </summary>
		public static string ConvertPDFOrXPSToImg(string docmentNo,FileInfo file,int beginnum, int endnum, float portions)
        {
            string htmlString = string.Empty;
            // Only the exact empty string is rejected; a null docmentNo passes this test.
            if (docmentNo!="")
            {
                string fileName = file.Name;
                
                string filepath = file.FullName;
                // dirPath is both where the converters are told to write and where the loops look
                // for images.
                string dirPath = file.DirectoryName + "\\" + docmentNo;
                string imgBeginPath = file.DirectoryName + "\\" + docmentNo + "\\" + docmentNo + "_" + beginnum + ".jpg";
                // The URL forms drop everything before the first "Preview" in the directory:
                // directory "C:\app\Preview\docs" with docmentNo "D1" and beginnum 3 gives
                // "Preview\docs\D1\D1_3.jpg", emitted after "../". A directory without "Preview"
                // makes IndexOf return -1 and Remove throw, outside any try, so the exception
                // reaches the caller.
                string imgBeginPath1 = file.DirectoryName.Remove(0,file.DirectoryName.IndexOf("Preview")) + "\\" + docmentNo + "\\" + docmentNo + "_" + beginnum + ".jpg";
                string imgEndPath = file.DirectoryName + "\\" + docmentNo + "\\" + docmentNo + "_" + endnum + ".jpg";
                string imgEndPath1 = file.DirectoryName.Remove(0,file.DirectoryName.IndexOf("Preview")) + "\\" + docmentNo + "\\" + docmentNo + "_" + endnum + ".jpg";
                // On a cache hit for a PDF, only the two boundary pages are emitted, each sized
                // from the PDF page rather than from the image.
                if (File.Exists(imgBeginPath) && File.Exists(imgEndPath) && file.Extension.ToLower() == ".pdf")
                {
                    PdfReader pdfR = new PdfReader(filepath);
                    // GetPageSizeWithRotation applies the page rotation, so a rotated page reports
                    // its displayed width. Example: width 595 with portions 1.5 gives an image
                    // width of 892.5px, and the label gets 15px padding and an 18px font.
                    iTextSharp.text.Rectangle size = pdfR.GetPageSizeWithRotation(beginnum);
                    htmlString += "<img src=\"../" + imgBeginPath1 + "\"" +
                        " style='width:" + (float)size.Width * portions + "px'" +
                        " alt='" + size.Width + "'" +
                        " id='img_" + beginnum + "'" +
                        " />";
                    // The label div below each image carries the same scaled width so it lines up
                    // with its page, and its id and text use the page number.
                    htmlString += "<div style=\"width:" + (float)size.Width * portions + "px;"
                        + "padding-top:" + 10 * portions + "px;"
                        + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px; "
                        + "\""
                        + " title='" + size.Width + "'"
                        + " class=\"dvPageCS \" id='div_" + beginnum + "'" + ">第" + beginnum + "页</div>";
                    // The end page gets its own size lookup, so a begin and end page of different
                    // sizes are scaled separately.
                    iTextSharp.text.Rectangle size1 = pdfR.GetPageSizeWithRotation(endnum);
                        htmlString += "<img src=\"../" + imgEndPath1 + "\""
                        + " style='width:" + (float)size1.Width * portions + "px'"
                        + " alt='" + size.Width + "'"
                        + " id='img_" + endnum + "'"
                        + " />";
                        htmlString += "<div style=\"width:" + (float)size1.Width * portions + "px;"
                        + "padding-top:" + 10 * portions + "px;"
                        + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px; "
                        + "\""
                        + " title='" + size1.Width + "'"
                        + " class=\"dvPageCS \" id='div_" + endnum + "'" + ">第" + endnum + "页</div>";

                    // Close releases the file handle PdfReader opened before the HTML is returned.
                    pdfR.Close();
                    return htmlString;
                }
                else if (File.Exists(imgBeginPath) && File.Exists(imgEndPath))
                {
                    // Cached XPS or raw images have no page size source, so the pixel width of the
                    // begin image is read and used for both pages. A cached .db fails both tests
                    // and falls through to a fresh conversion below.
                    if (file.Extension.ToLower() == ".xps" || file.Extension.ToLower() == ".raw")
                    {
                        Image img = Image.FromFile(imgBeginPath);
                        htmlString += "<img src=\"../" + imgBeginPath1 + "\"" +
                        " style='width:" + img.Width * portions + "px'" +
                        " alt='" + img.Width + "' " +
                        " id='img_" + beginnum + "'" +
                        " />";
                        htmlString += "<div style=\"width:" + img.Width * portions + "px;"
                       + "padding-top:" + 10 * portions + "px;"
                       + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px; "
                       + "\""
                       + " title='" + img.Width + "'"
                       + " class=\"dvPageCS \" id='div_" + beginnum + "'" + ">第" + beginnum + "页</div>";
                       
                        htmlString += "<img src=\"../" + imgEndPath1 + "\""
                            + " style='width:" + img.Width * portions + "px'"
                            + " alt='" + img.Width + "'"
                            + " id='img_" + endnum + "'"
                            + " />";
                        htmlString += "<div style=\"width:" + img.Width * portions + "px;"
                        + "padding-top:" + 10 * portions + "px;"
                        + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px; "
                        + "\""
                        + " title='" + img.Width + "'"
                        + " class=\"dvPageCS \" id='div_" + endnum + "'" + ">第" + endnum + "页</div>";
                        
                        return htmlString;
                    }
                }
                // Without cached images each type has its own converter; .pdf and .db share the
                // PDF path.
                if (file.Extension.ToLower() == ".xps")
                {
                    // The range is clamped to the page count: with 5 pages, beginnum 4 and endnum
                    // 9 become pages 4 to 5. If the count could not be read, GetXpsPageCount gives
                    // 0, so both ends become 0.
                    int pagecount = GetXpsPageCount(filepath);

                    if (endnum > pagecount)
                    {
                        endnum = pagecount;
                    }

                    if (beginnum > pagecount)
                    {
                        beginnum = pagecount;
                    }
                    try
                    {

                        if (endnum >= beginnum)
                        {
                            // XpsToJpg takes the verb Convert, the quoted source, begin, end, the
                            // quoted output folder and then the prefix for image names; the quotes
                            // keep paths with spaces intact.
                            var param = "Convert \"" + filepath + "\" " + beginnum + " " + endnum + " " + "\"" + dirPath + "\" " + docmentNo;
                            LogUtils.Debug(param, true);
                            string temppath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool/XpsToJpg.exe");
                           
                            LogUtils.Debug(temppath, true);

                            Process p = new Process()
                            {
                                StartInfo =
                                {
                                    FileName = temppath,
                                    Arguments = param,
                                    RedirectStandardOutput = true,
                                    UseShellExecute = false,
                                    CreateNoWindow = true,
                                    WindowStyle = ProcessWindowStyle.Hidden
                                }
                            };
                            p.Start();
                            // WaitForExit blocks, with no timeout, until the converter ends, so
                            // its images exist when the loop below reads them.
                            p.WaitForExit();
                        }
                        else
                        {
                            // Reached when the caller passed beginnum greater than endnum;
                            // collapsing the range makes the loop render just page endnum.
                            beginnum = endnum;
                        }

                        // Pages whose image was not produced are skipped without notice, so the
                        // result can hold fewer pages than requested, or none.
                        for (int i = beginnum; i < endnum + 1; i++)
                        {
                            string t = "" + dirPath + "//" + docmentNo + "_" + i + ".jpg";
                            if (File.Exists(t))
                            {
                                // XPS page widths come from the pixel width of each generated
                                // image, not from document units.
                                Image img = Image.FromFile(t);
                                htmlString += "<img src=\"../";
                                if (i == beginnum)
                                {
                                    htmlString += imgBeginPath1;
                                }
                                else
                                {
                                    htmlString += imgEndPath1;
                                }
                                htmlString += "\"" +
                                " style='width:" + img.Width * portions + "px'" +
                                " alt='" + img.Width + "'" +
                                " id='img_" + i + "'" +
                                " />";
                                htmlString += "<div style=\"width:" + img.Width * portions + "px;"
                       + "padding-top:" + 10 * portions + "px;"
                       + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px; "
                        + "\""
                        + " title='" + img.Width + "'"
                        + " class=\"dvPageCS \" id='div_" + i + "'" + ">第" + i + "页</div>";
                            }
                        }
                        return htmlString;
                    }
                    catch (System.Exception ex)
                    {
                        // Any failure in conversion or image loading discards what was built and
                        // returns "".
                        LogUtils.Debug("XPS转图片出错", ex, true);
                        return "";
                    }
                    
                }
                else if (file.Extension.ToLower() == ".pdf" || file.Extension.ToLower() == ".db")
                {
                    // GetPageCount runs before the try below, so an unreadable file throws to the
                    // caller instead of being logged here. An empty file gives -1, which then
                    // clamps both ends to -1.
                    int pagecount = GetPageCount(filepath);

                    if (endnum > pagecount)
                    {
                        endnum = pagecount;
                    }

                    if (beginnum > pagecount)
                    {
                        beginnum = pagecount;
                    }

                    // The PDF converter writes into dirPath, so the folder is created before it
                    // runs.
                    if (!Directory.Exists(dirPath))
                    {
                        System.IO.Directory.CreateDirectory(dirPath);
                    }
                    try
                    {
                        if (endnum >= beginnum)
                        {
                            // The arguments are PDF2Image, the quoted source, the quoted output
                            // folder, begin, end, and the fixed values 200 and 100.
                            var param = "PDF2Image \"" + filepath + "\" \"" + dirPath + "\" " + beginnum + " " + endnum + " " + 200 + " " + 100;
                            string temppath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool/GARVAREN.PDF.exe");
                            Process p = new Process()
                            {
                                StartInfo =
                                {
                                    FileName = temppath,
                                    Arguments = param,
                                    RedirectStandardOutput = true,
                                    UseShellExecute = false,
                                    CreateNoWindow = true,
                                    WindowStyle = ProcessWindowStyle.Hidden
                                }
                            };
                            p.Start();
                            // As with XPS, the process is waited on so the images are complete
                            // before any markup refers to them.
                            p.WaitForExit();
                        }
                        else
                        {
                            beginnum = endnum;
                        }

                        // Page sizes come from the PDF itself, so every page in the range gets
                        // markup whether or not its image was written.
                        PdfReader pdfR = new PdfReader(filepath);
                        for (int i = beginnum; i < endnum + 1; i++)
                        {
                            iTextSharp.text.Rectangle size = pdfR.GetPageSizeWithRotation(i);
                            htmlString += "<img src=\"../";
                            if (i == beginnum)
                            {
                                htmlString += imgBeginPath1;
                            }
                            else
                            {
                                htmlString += imgEndPath1;
                            }
                            htmlString += "\""
                                + " style='width:" + (float)size.Width * portions + "px'"
                                + " alt='" + size.Width + "'"
                                + " id='img_" + i + "'"
                                + " />";
                            htmlString += "<div style=\"width:" + (float)size.Width * portions + "px;"
                       + "padding-top:" + 10 * portions + "px;"
                       + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px; "
                               + "\""
                               + " title='" + size.Width + "'"
                               + " class=\"dvPageCS \" id='div_" + i + "'" + ">第" + i + "页</div>";
                        }
                        pdfR.Close();
                    }
                    catch (System.Exception ex)
                    {
                        // The log records the file name, and the caller gets "" instead of a
                        // partial page list.
                        LogUtils.Debug("转图片文档号：" + fileName, ex, true);
                        return "";
                    }
                    return htmlString;
                }
                else if (file.Extension.ToLower() == ".raw")
                {
                    // The raw branch has no page count to clamp against, so the caller's range
                    // goes to the converter as given, and pages it did not produce are skipped in
                    // the loop below.
                    if (!Directory.Exists(dirPath))
                    {
                        System.IO.Directory.CreateDirectory(dirPath);
                    }
                    try
                    {
                        if (endnum >= beginnum)
                        {
                            // Same converter executable as for PDF, with the PSOrPCL2Image verb
                            // and no fixed trailing values.
                            var param = "PSOrPCL2Image \"" + filepath + "\" \"" + dirPath + "\" " + beginnum + " " + endnum;
                            LogUtils.Debug(param, true);
                            string temppath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool/GARVAREN.PDF.exe");
                            LogUtils.Debug(temppath, true);

                            Process p = new Process()
                            {
                                StartInfo =
                                {
                                    FileName = temppath,
                                    Arguments = param,
                                    RedirectStandardOutput = true,
                                    UseShellExecute = false,
                                    CreateNoWindow = true,
                                    WindowStyle = ProcessWindowStyle.Hidden
                                }
                            };
                            p.Start();
                            p.WaitForExit();
                        }
                        else
                        {
                            beginnum = endnum;
                        }

                        for (int i = beginnum; i < endnum + 1; i++)
                        {

                            string t = "" + dirPath + "//" + docmentNo + "_" + i + ".jpg";
                            // Each page is loaded in its own try, so one missing image is logged
                            // and skipped without losing the pages already built. Image.FromFile
                            // throws for a missing file, which is what routes absent pages to that
                            // catch.
                            try{
                                Image img = Image.FromFile(t);
                                if (File.Exists(t))
                                {
                                    htmlString += "<img src=\"../";
                                    if (i == beginnum)
                                    {
                                        htmlString += imgBeginPath1;
                                    }
                                    else
                                    {
                                        htmlString += imgEndPath1;
                                    }
                                    htmlString += "\""
                                        + " style='width:" + img.Width * portions + "px'"
                                        + " alt='" + img.Width + "'"
                                        + " id='img_" + i + "'"
                                        + " />";
                                    htmlString += "<div style=\"width:" + img.Width * portions + "px;"
                                                                           + "padding-top:" + 10 * portions + "px;"
                                                                           + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px; "
                                     + "\""
                                + " title='" + img.Width + "'"
                                     + " class=\"dvPageCS \" id='div_" + i + "'" + ">第" + i + "页</div>";
                                }
                            }
                            catch (Exception ex)
                            {
                                LogUtils.Debug("转图片文档号：" + fileName + "，" + t + " 该图片不存在", true);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        LogUtils.Debug("转图片文档号：" + fileName, ex, true);
                        return "";
                    }
                    // The result holds only the pages whose images could be loaded.
                    return htmlString;
                }
                
            }

            // Reached for an empty docmentNo or an unsupported extension.
            return "";
            
        }

        /// <summary>
        /// Highlights keyWords in the copy named guid plus extension in the file's folder, then
        /// renders pages beginnum to endnum as preview HTML. The copy is rewritten in place only
        /// when beginnum is 1, so later ranges of the same document reuse the already highlighted
        /// file. Images go to a subfolder named guid and are linked as ../Preview/guid/guid_N.jpg.
        /// docmentNo is only checked for being non-empty.
        /// </summary>
        public static string ConvertPdforXPSHIGHTLIGHTToImg(string docmentNo, FileInfo file, string keyWords, string guid, int beginnum, int endnum, float portions)
        {
            if (docmentNo != "")
            {
                string ext = file.Extension.ToLower();
                // A ".db" source is looked up and rendered as guid.pdf, since ".db" becomes
                // ".pdf"; Replace acts on any "db" in the extension.
                ext = ext.Replace("db", "pdf");
                string fileName = guid + ext;
                //文件全路径名
                string filepath = file.DirectoryName + "\\" + fileName;
                //文件目录
                string dirPath = file.DirectoryName + "\\" + guid;
                try
                {
                    //执行关键字加亮处理
                    if (File.Exists(filepath) && ext == ".xps")
                    {
                        // XPS highlighting runs only for the first page request. The tool writes
                        // "new" plus the file name into the same folder.
                        if (beginnum == 1)
                        {
                            Process p = new Process()
                            {
                                StartInfo =
                                {
                                    FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool/GARVAREN.XPS.exe"),
                                    Arguments = string.Format("{0} \"{1}\" \"{2}\" {3}", "HIGHTLIGHT", filepath, file.DirectoryName + "\\new" + fileName, keyWords), 
                                    RedirectStandardOutput = true, 
                                    UseShellExecute = false, 
                                    CreateNoWindow = true, 
                                    WindowStyle = ProcessWindowStyle.Hidden
                                    
                                }
                            };

                            p.Start();
                            p.WaitForExit();

                            // ReadLine gives the first line the tool printed, or null if it
                            // printed nothing; only "ok" lets the highlighted copy replace the
                            // original, and anything else returns "" with the original untouched.
                            if (p.StandardOutput.ReadLine() == "ok")
                            {
                                // The original is deleted first because File.Copy without the
                                // overwrite flag throws when the target exists; the temporary
                                // output is removed afterwards.
                                File.Delete(filepath);

                                File.Copy(file.DirectoryName + "\\new" + fileName, filepath);

                                File.Delete(file.DirectoryName + "\\new" + fileName);
                            }
                            else
                            {
                                // A failed XPS highlight stops here, before any page is converted.
                                return "";
                            }
                        }
                        
                    }
                    else if (File.Exists(filepath))//PDF全部执行加亮处理
                    {
                        if (ext == ".pdf" || ext == ".db")
                        {
                            // The PDF highlighter writes guid_W.pdf next to the copy. Neither its
                            // exit code nor its output is examined, and if the output file is
                            // missing, File.Copy throws and the outer catch returns "".
                            if (beginnum == 1)
                            {
                                string fileNameW = guid + "_W.pdf";
                                string filepath1 = file.DirectoryName + "\\" + fileNameW;
                                var param = "Hightlight \"" + filepath + "\" \"" + filepath1 + "\" " + keyWords;

                                string temppath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool/GARVAREN.PDF.exe");

                                Process p = new Process()
                                {
                                    StartInfo =
                                    {
                                        FileName = temppath,
                                        Arguments = param,
                                        UseShellExecute = false,
                                        RedirectStandardError = true,
                                        CreateNoWindow = false,
                                        WindowStyle = ProcessWindowStyle.Hidden
                                    }
                                };
                                p.Start();
                                p.WaitForExit();
                                p.Close();
                                p.Dispose();

                                // Same delete, copy and delete order as for XPS, leaving the
                                // highlighted PDF under the original guid name.
                                File.Delete(filepath);
                                File.Copy(filepath1, filepath);
                                File.Delete(filepath1);
                            }
                        }
                    }
                    string htmlString = string.Empty;
                    if (ext == ".pdf" || ext == ".db")
                    {

                        // One page past the end is still accepted: with pagecount 10, endnum 11
                        // becomes 10 and renders, while endnum 12 returns "" without converting
                        // anything.
                        int pagecount = GetPageCount(filepath);
                        if (endnum <= pagecount + 1)//不加亮最后一页
                        {
                            if (!Directory.Exists(dirPath))
                            {
                                System.IO.Directory.CreateDirectory(dirPath);
                            }
                            //如果结束页码等于总页码加亮结束页码-1
                            if (endnum == pagecount + 1)
                            {
                                // Clamping here and in the next test leaves endnum at most
                                // pagecount before the converter runs.
                                endnum -= 1;
                            }
                            //如果结束页码大于总页码返回总页码
                            if (endnum > pagecount)
                            {
                                endnum = pagecount;
                            }

                            // As in the plain conversion, a reversed range collapses to the single
                            // page endnum.
                            if (endnum >= beginnum)
                            {
                                var param = "PDF2Image \"" + filepath + "\" \"" + dirPath + "\" " + beginnum + " " + endnum + " " + 200 + " " + 100;
                                string temppath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool/GARVAREN.PDF.exe");
                                Process p = new Process()
                                {
                                    StartInfo =
                                    {
                                        FileName = temppath,
                                        Arguments = param,
                                        RedirectStandardOutput = true,
                                        UseShellExecute = false,
                                        CreateNoWindow = true,
                                        WindowStyle = ProcessWindowStyle.Hidden
                                    }
                                };
                                p.Start();
                                p.WaitForExit();
                            }
                            else
                            {
                                beginnum = endnum;
                            }
                            // Widths come from the highlighted PDF's page sizes, so markup is
                            // emitted for every page in range, even one whose image is missing.
                            PdfReader pdfR = new PdfReader(filepath);
                            for (int i = beginnum; i < endnum + 1; i++)
                            {
                                iTextSharp.text.Rectangle size = pdfR.GetPageSizeWithRotation(i);
                                string imgName = guid + "_" + i + ".jpg";
                                htmlString += "<img src=\"../Preview/" + guid + "/" + imgName + "\""
                                + "style='width:" + (float)size.Width * portions + "px'"
                                + " alt='" + size.Width + "'"
                                + " id='img_" + i + "'"
                                + " />";
                                htmlString += "<div style=\"width:" + (float)size.Width * portions + "px;"
                       + "padding-top:" + 10 * portions + "px;"
                       + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px;"
                                    + " title='" + size.Width + "' "
                                    + "\""
                                    + " class=\"dvPageCS \" id='div_" + i + "'" + ">第" + i + "页</div>";
                            }
                            pdfR.Close();
                            // The reader is closed before returning, so the highlighted file is
                            // not held open for the next request.
                            return htmlString;
                        }
                        else
                        {
                            return "";
                        }

                    }
                    else if (ext == ".xps")
                    {
                        try
                        {
                            // Only the end page is clamped here: with 5 pages, beginnum 8 and
                            // endnum 9 leave endnum 5, fall into the reversed-range case, and
                            // render page 5.
                            int pagecount = GetXpsPageCount(filepath);

                            if (endnum > pagecount)
                            {
                                endnum = pagecount;
                            }
                            if (endnum >= beginnum)
                            {
                                // XpsToJpg is given the guid as image prefix, matching the
                                // guid_N.jpg names read below.
                                var param = "Convert \"" + filepath + "\" " + beginnum + " " + endnum + " \"" + dirPath + "\" " + guid;
                                string temppath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool/XpsToJpg.exe");
                                Process p = new Process()
                                {
                                    StartInfo =
                                    {
                                        FileName = temppath,
                                        Arguments = param,
                                        RedirectStandardOutput = true,
                                        UseShellExecute = false,
                                        CreateNoWindow = true,
                                        WindowStyle = ProcessWindowStyle.Hidden
                                    }
                                };
                                p.Start();
                                p.WaitForExit();
                            }
                            else
                            {
                                beginnum = endnum;
                            }

                            for (int i = beginnum; i < endnum + 1; i++)
                            {
                                var imgName = guid + "_" + i + ".jpg";
                                var imgPath = dirPath + "//" + imgName;
                               
                                if (File.Exists(imgPath))
                                {
                                    Image img = Image.FromFile(imgPath);
                                    htmlString += "<img src=\"../Preview/" + guid + "/" + imgName + "\""
                                    + " style='width:" + img.Width * portions + "px'"
                                    + " alt='" + img.Width + "'"
                                    + " id='img_" + i + "'"
                                    + " />";
                                    htmlString += "<div style=\"width:" + img.Width * portions + "px;"
                       + "padding-top:" + 10 * portions + "px;"
                       + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px; "
                                        + "\" title='" + img.Width + "'"
                                        + " class=\"dvPageCS \" id='div_" + i + "'" + ">第" + i + "页</div>";
                                    // Disposing releases the lock GDI+ keeps on an image file
                                    // opened with Image.FromFile.
                                    img.Dispose();
                                }
                            }
                            // Pages without an image file are missing from the result rather than
                            // reported.
                            return htmlString;
                        }
                        catch (System.Exception ex)
                        {
                            LogUtils.Debug("XPS转图片出错" + ex.Message, true);
                            return "";
                        }
                    }
                    else if (ext == ".raw")
                    {
                        if (!Directory.Exists(dirPath))
                        {
                            System.IO.Directory.CreateDirectory(dirPath);
                        }
                        // Raw files get no page count clamp; a reversed range still collapses to
                        // endnum.
                        if (endnum >= beginnum)
                        {
                            var param = "PSOrPCL2Image \"" + filepath + "\" \"" + dirPath + "\" " + beginnum + " " + endnum;
                            LogUtils.Debug(param, true);
                            string temppath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tool/GARVAREN.PDF.exe");
                            LogUtils.Debug(temppath, true);
                            Process p = new Process()
                            {
                                StartInfo =
                                {
                                    FileName = temppath,
                                    Arguments = param,
                                    RedirectStandardOutput = true,
                                    UseShellExecute = false,
                                    CreateNoWindow = true,
                                    WindowStyle = ProcessWindowStyle.Hidden
                                }
                            };
                            p.Start();
                            p.WaitForExit();
                        }
                        else
                        {
                            beginnum = endnum;
                        }

                        for (int i = beginnum; i < endnum + 1; i++)
                        {
                            var imgName = guid + "_" + i + ".jpg";
                            var imgPath = dirPath + "//" + imgName;

                            // Each page is loaded in its own try, so missing images are logged by
                            // path and skipped.
                            try
                            {
                                Image img = Image.FromFile(imgPath);
                                if (File.Exists(imgPath))
                                {
                                    htmlString += "<img src=\"../Preview/" + guid + "/" + imgName + "\""
                                    + " style='width:" + img.Width * portions + "px'"
                                    + " alt='" + img.Width + "'"
                                    + " id='img_" + i + "'"
                                    + " />";
                                    htmlString += "<div style=\"width:" + img.Width * portions + "px;"
                       + "padding-top:" + 10 * portions + "px;"
                       + "padding-bottom:" + 10 * portions + "px;font-size:" + 12 * portions + "px; "
                                    + "\" title='" + img.Width + "'"
                                        + " class=\"dvPageCS \" id='div_" + i + "'" + ">第" + i + "页</div>";
                                }
                            }
                            catch (Exception ex)
                            {
                                LogUtils.Debug("[ConvertPdforXPSHIGHTLIGHTToImg]转图片文档号：" + fileName + "，" + imgPath + " 该图片不存在", true);
                            }
                        }
                        // The result holds only the pages whose images loaded.
                        return htmlString;
                    }
                 
                    // Extensions other than pdf, xps and raw return "" after any highlighting
                    // step.
                    return "";
                    
                }
                catch (System.Exception ex)
                {
                   
                    // Failures in highlighting, copying, counting or converting all end here,
                    // logged, with "".
                    LogUtils.Debug("[ConvertPdforXPSHIGHTLIGHTToImg]XPS转图片出错"+ex, true);
                    return "";
                }
               
            }
            // Reached only for an empty docmentNo.
            return "";
        }

        /// <summary>
        /// 获取XPS文档总页数
        /// </summary>
        /// <param name="xpspath">xps文件路径</param>
        /// <returns></returns>
        public static int GetXpsPageCount(string xpspath)
        {
            // Asks XpsToJpg for the page count with the GetPageCount verb and parses everything it
            // prints. int.TryParse with its default style allows surrounding whitespace, so output
            // "12\r\n" gives 12; any other text gives 0, and a launch failure is logged and also
            // gives 0.
            try
            {
                string filename = System.AppDomain.CurrentDomain.BaseDirectory + "/tool/XpsToJpg.exe";
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = filename;
                proc.StartInfo.Arguments = "GetPageCount \"" + xpspath;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.Start();
                proc.WaitForExit();
                int href;
                // Output is read only after the process exits, so the whole printed count is
                // available to parse.
                if (int.TryParse(proc.StandardOutput.ReadToEnd(), out href))
                {
                    return href;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("[GetXpsPageCount] 获取XPS的页数", ex, true);
            }
            return 0;
            
        }


      

        /// <summary>
        /// 获取某单个路径下单个pdf的页数
        /// </summary>
        /// <param name="pdfPath">pdf文件路径</param>
        /// <returns></returns>
        public static int GetPageCount(string pdfPath) {
            // Reads the whole file into memory; there is no catch here, so a missing or unreadable
            // file throws to the caller. An empty file returns -1.
            byte[] byteArray = System.IO.File.ReadAllBytes(pdfPath);
            if (byteArray.Length == 0) return -1;
            // ASCII bytes decode to themselves under Encoding.Default, which is all the marker
            // search below needs.
            string pdfText = Encoding.Default.GetString(byteArray);
            // The pattern counts page objects, "/Type /Page" with optional spaces, and [^s] keeps
            // "/Type /Pages" tree nodes out: "/Type/Page/Parent" matches, "/Type /Pages" does not.
            // A marker at the very end of the text is not counted, because [^s] needs one more
            // character.
            var regx = new Regex(@"/Type\s*/Page[^s]");
            var mc = regx.Matches(pdfText);
            if (mc.Count == 0)
            {
                // When the text scan finds no page markers, iTextSharp parses the same bytes and
                // its page count is returned instead.
                PdfReader reader = new PdfReader(byteArray);
                int count = reader.NumberOfPages;
                reader.Close();
                return count;
            }
            // A non-zero scan count is returned as is, without consulting iTextSharp.
            return mc.Count;
        }
    }
}
