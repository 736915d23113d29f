/*
 * Reads, previews and saves image and text watermark settings through WaterMarkBll. A preview
 * copies a template PDF, stamps the watermark on the copy and converts it to SWF. Uploading an
 * image is a separate step: UploadCustomFile saves it under upload\ImgWaterMark and records its
 * relative path in Session["newImg"], while GetImageWatermark records the current path in
 * Session["oldImg"]. SetImageWatermark reads both keys, so it expects GetImageWatermark to have
 * run earlier in the same session. When an image is missing locally, it is fetched from file
 * backup services with FileClient; when one changes, it is pushed to them. A separate action draws
 * a text-watermark preview on an A4-sized bitmap and returns it as Base64 JPEG.
 */
using System;
using System.Web;
using GalbeNex.Web.Bll;
using CSR.Web.Mvc;
using GalbeNex.Web.ViewModels;
using System.IO;
using GalbeNex.FileBackup.Client;
using CSR.Common;
using CSR.Logs;
using GalbeNex.Web.Common;
using System.Drawing;
using System.Drawing.Imaging;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class WaterMarkController : BaseController
    {
        /// <summary>
        /// 获取水印信息
        /// </summary>
        /// <returns></returns>
        public JsonResult GetWaterMark()
        {
            int wType = 0;
            int.TryParse(Request["wType"], out wType);
            // A missing or unparseable wType leaves 0, so it falls through to null. Only 1 (image)
            // and -1 (text) produce data.
            if (wType == 1)
            {
                var data = GetImageWatermark();
                if (data != null)
                    return Json(data);
                // Returning null from an MVC action sends an empty response rather than JSON,
                // which the client must treat as "no data".
                return null;
            }
            else if (wType == -1)
            {//获取文本信息
                var data = GetTextWatermark();
                if (data != null)
                    return Json(data);
                return null;
            }

            return null;
        }

        /// <summary>
        /// Every path is rooted at the application base directory. Stored ImagePath values are
        /// relative to uploadPath, for example "ImgWaterMark\\&lt;stamp&gt;.png".
        /// </summary>
        public static string uploadPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"upload\");
        public static string imgPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"upload\ImgWaterMark\");
        /// <summary>
        /// The template itself is never written to; each preview first copies it to a temporary
        /// file.
        /// </summary>
        public static string inPdfPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"upload\Warkpdf\simpleImgWark.pdf");   //图片水印和文本水印，内部默认PDF文件
        public static string tempPdfPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"upload\pdf\"); //设置是临时存储文件

        /// <summary>
        /// 获取图片水印
        /// </summary>
        /// <returns></returns>
        public ImageWatermarkInfo GetImageWatermark()
        {
            //1、获取设置的图片水印
            var wartInfo = WaterMarkBll.Instance.GetImageWatermark();
            if (wartInfo == null)
                return null;
            // SetImageWatermark reads these keys later. Clearing newImg means a save without a
            // fresh upload in between finds it empty.
            Session["oldImg"] = wartInfo.ImagePath;  //记录旧图片
            Session["newImg"] = "";     //记录新图片

            // With no image configured, the settings are returned as loaded, without a preview
            // path.
            if (!string.IsNullOrEmpty(wartInfo.ImagePath))
            {
                if (!Directory.Exists(imgPath))
                {
                    Directory.CreateDirectory(imgPath);
                }
                string fullPath = System.IO.Path.Combine(uploadPath, wartInfo.ImagePath);
                //判断本地图片是否存在
                if (System.IO.File.Exists(fullPath))     //本地有,生成pdf
                {
                    UpImgWaterMark(wartInfo);
                    return wartInfo;
                }
                else   //从附件备份服务获取
                {
                    // Each backup service is tried in turn. The first one that connects and
                    // returns true from GetFile ends the method with a preview. If none succeed,
                    // the settings come back without a preview. Splitting on ';' lets one entry
                    // list several addresses.
                    var lists = WaterMarkBll.Instance.GetFileBackupService();
                    foreach (var item in lists)
                    {
                        using (var client = new FileClient(ConfigUtils.DesKey))
                        {
                            if (client.Connect(item.Address.Split(';'), item.Port, 2000))
                            {
                                //查找图片服务器。

                                string fullpath = System.IO.Path.Combine(wartInfo.ImagePath);
                                // The stored relative path is passed alongside the local fullPath.
                                // On success, UpImgWaterMark reads the image from that same local
                                // location.
                                if (client.GetFile(fullpath, fullPath, null))
                                {
                                    UpImgWaterMark(wartInfo);
                                    return wartInfo;
                                }
                            }
                        }
                    }
                }
            }
            return wartInfo;
        }

        /// <summary>
        /// 上传新创建的pdf文件，生成文件水印swf
        /// </summary>
        public ImageWatermarkInfo UpImgWaterMark(ImageWatermarkInfo img)    //图片水印，程序默认pdf
        {
            // relpath has no trailing separator, so concatenating it with the file name gives a
            // file named "temp<yyyyMMddHHmmssfff>.pdf" directly inside upload\pdf. That is why
            // only tempPdfPath has to exist.
            var relpath = "upload\\pdf\\temp";
            // The same location in URL form, which is what PDF2SWF receives.
            var relpath1 = "/upload/pdf/temp";
            var filename = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf";
            var filefullpath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relpath + filename);
            if (!Directory.Exists(tempPdfPath))
            {
                Directory.CreateDirectory(tempPdfPath);
            }
            //获取固定默认pdf模板，为了防止操作文件发生异常，先复制模板为临时文件，然后再操作。
            System.IO.File.Copy(inPdfPath, filefullpath);

            var inFullPath = img.ImagePath;
            // The business layer needs the absolute image path to stamp the PDF. The relative path
            // is restored right after, so the returned object, and anything saved from it, keeps
            // the relative form.
            img.ImagePath = System.IO.Path.Combine(uploadPath, inFullPath);
            WaterMarkBll.Instance.ImageWaterMark(img, filefullpath);     //更新pdf文件
            img.ImagePath = inFullPath;

            //pdf 生成 swf
            var swffullpath = "/upload/swf/temp" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".swf";
            // The SWF name takes a fresh timestamp, so it can differ from the PDF's. Only on a
            // successful conversion is PdfPath set and the temporary PDF deleted. Otherwise the
            // PDF stays and PdfPath keeps its loaded value.
            if (CommonUtils.PDF2SWF(relpath1 + filename, swffullpath))
            {
                img.PdfPath = swffullpath;
                //上传更新的PDF文件：删除临时文件
                System.IO.File.Delete(filefullpath);
            }

            return img;
        }

        /// <summary>
        /// 获取文本水印
        /// </summary>
        /// <returns></returns>
        public TextWatermarkInfo GetTextWatermark()
        {
            //1、获取设置的文本水印
            var wartInfo = WaterMarkBll.Instance.GetTextWatermark();
            if (wartInfo == null)
                return null;
            // Uses the same copy-template, stamp and convert flow as UpImgWaterMark, with its own
            // temporary file names.
            var relpath = "upload\\pdf\\temp";
            var relpath1 = "/upload/pdf/temp";
            var filename = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf";
            var filefullpath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relpath + filename);
            if (!Directory.Exists(tempPdfPath))
            {
                Directory.CreateDirectory(tempPdfPath);
            }
            //获取固定默认pdf模板，为了防止操作文件发生异常，先复制模板为临时文件，然后再操作。
            System.IO.File.Copy(inPdfPath, filefullpath);

            //2、根据获取的文本水印信息
            string befText = wartInfo.Text;
            // Placeholders are expanded only for rendering. The original text is put back before
            // returning, so the client sees and edits the template with its placeholders intact.
            wartInfo.Text = WatermarkText(wartInfo.Text);

            WaterMarkBll.Instance.TextWaterMark(wartInfo, filefullpath);
            wartInfo.Text = befText;
            //替换后，先保存文本，默认模板文本

            //pdf 生成 swf
            var swffullpath = "/upload/swf/temp" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".swf";
            if (CommonUtils.PDF2SWF(relpath1 + filename, swffullpath))
            {
                wartInfo.PdfPath = swffullpath;
                //上传更新的PDF文件：删除临时文件
                System.IO.File.Delete(filefullpath);
            }

            return wartInfo;
        }

        /// <summary>
        /// 获取水印文本
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string WatermarkText(string text)
        {
            // The entity decoding runs last, so "&lt;Date&gt;" becomes the literal text "<Date>"
            // and is not expanded. <DocNo> is a timestamp to the second, for example
            // "20240101093005", and <DocName> is a fixed sample name.
            text =
                text.Replace("<Date>", DateTime.Now.ToString("yyyy-MM-dd"))
                .Replace("<Time>", DateTime.Now.ToString("HH:mm:ss"))
                .Replace("<UserAccount>", SessionUtils.UserInfo.Account ?? "")
                .Replace("<UserName>", SessionUtils.UserInfo.Name ?? "")
                .Replace("<DeptName>", SessionUtils.UserInfo.DepartmentName ?? "")
                .Replace("<DocNo>", DateTime.Now.ToString("yyyyMMddHHmmss"))
                .Replace("<DocName>", "测试文档.pdf")
                .Replace("&lt;", "<").Replace("&gt;", ">");
            // Each placeholder is replaced at every occurrence. Null user fields become empty
            // strings, so the tag disappears rather than staying visible.
            return text;
        }

        /// <summary>
        /// 保存文本水印
        /// </summary>
        /// <returns></returns>
        public JsonResult SetTextWatermark()
        {
            // Key holds URL-encoded JSON. A null deserialization result gives false without
            // saving. The operator id comes from the session, not from the request.
            var model = JsonUtils.Deserialize<TextWatermarkInfo>(Server.UrlDecode(Request["Key"]));
            if (model == null)
                return Json(false);
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Json(WaterMarkBll.Instance.SetTextWatermark(model));
        }

        /// <summary>
        /// 保存图片水印
        /// </summary>
        /// <returns></returns>
        public JsonResult SetImageWatermark()
        {
            //图片存储路径
            var model = JsonUtils.Deserialize<ImageWatermarkInfo>(Server.UrlDecode(Request["Key"]));
            if (model == null)
                return Json(false);
            // Starts from the image shown by GetImageWatermark, so a save without an image change
            // keeps the existing path.
            model.ImagePath = Session["oldImg"].ToString();

            bool fg = true;
            // Only the exact value "change" starts the upload. In that case fg turns true only if
            // at least one backup service accepts the file. If none does, nothing is saved and
            // false is returned.
            if (model.ImgIsChange == "change")
            {
                fg = false;
                //向附件备份上传服务器上传图片
                if (!Directory.Exists(imgPath))
                {
                    return Json(false);
                }

                //从session中获取
                model.ImagePath = Convert.ToString(Session["newImg"]);
                if (string.IsNullOrEmpty(model.ImagePath))
                {
                    return Json(false);
                }

                string fullPath = System.IO.Path.Combine(uploadPath, model.ImagePath);
                //判断本地图片是否存在
                if (!System.IO.File.Exists(fullPath))
                {
                    return Json(false);
                }

                //向每个附件备份发送通知更新文件
                var lists = WaterMarkBll.Instance.GetFileBackupService();
                foreach (var item in lists)
                {
                    //获取到附件序列号，在本地时，链接的ip改为：127.0.0.1
                    if (item.SerialNumber == ConfigUtils.SerialNumber)
                        item.Address = "127.0.0.1";

                    using (var client = new FileClient(ConfigUtils.DesKey))
                    {
                        if (client.Connect(item.Address.Split(';'), item.Port, 2000))
                        {
                            //更新图片服务器。
                            string fullpath = model.ImagePath;
                            // The local file is sent under the same relative path it has under
                            // uploadPath, so GetImageWatermark can later request it by the stored
                            // ImagePath.
                            if (client.SendFile(fullPath, fullpath, null))
                            {
                                fg = true;
                            }
                        }
                    }
                }
            }
            if (fg)
            {
                model.OperationUserId = SessionUtils.UserInfo.Id;
                return Json(WaterMarkBll.Instance.SetImageWatermark(model));
            }
            return Json(false);
        }

        /// <summary>
        /// 获取上传文件-先保存文件到本地
        /// </summary>
        /// <returns></returns>
        public ActionResult UploadCustomFile()
        {
            try
            {
                if (!Directory.Exists(imgPath))
                {
                    Directory.CreateDirectory(imgPath);
                }

                //删除旧文件:每次一个文件
                string[] files = Directory.GetFiles(imgPath);
                foreach (var item in files)
                {
                    System.IO.File.Delete(item);
                }

                //保存新文件
                if (Context.Request.Files.Count > 0)
                {
                    HttpPostedFile file = Request.Files[0];
                    if (file.ContentLength > 0)
                    {
                        var extension = Path.GetExtension(file.FileName);
                        // The content must decode as an image, and its format must list the
                        // supplied extension.
                        if (!IsImageFile(file, extension))
                        {
                            return Json("");   //error
                        }
                        //ImgWaterMark
                        var filename = DateTime.Now.ToString("yyyyMMddHHmmssff") + extension;

                        file.SaveAs(Path.Combine(imgPath, filename));  //加载文件

                        // Returned and stored relative to uploadPath, the same form
                        // GetImageWatermark and SetImageWatermark combine with it.
                        var fullpath = "ImgWaterMark\\" + filename;
                        Session["newImg"] = fullpath;

                        return Json(fullpath);
                    }
                }
                return Json("");   //error
            }
            catch (Exception ex)
            {
                LogUtils.Error("图片水印上次失败，异常信息：", ex);
                // Exceptions are logged and reported with the same empty string as every other
                // failure.
                return Json("");   //error
            }
        }

        /// <summary>
        /// 判断上传文件是否为图片，且扩展名与图片格式一致
        /// </summary>
        private static bool IsImageFile(HttpPostedFile file, string extension)
        {
            if (string.IsNullOrEmpty(extension))
                return false;
            try
            {
                // Image.FromStream fully validates the data and raises ArgumentException when it
                // is not a decodable image. Decoders are matched on RawFormat's GUID, and their
                // FilenameExtension lists look like "*.JPG;*.JPEG", so ".jpeg" matches after
                // trimming '*' and ignoring case.
                using (var image = Image.FromStream(file.InputStream, false, true))
                {
                    foreach (var codec in ImageCodecInfo.GetImageDecoders())
                    {
                        if (codec.FormatID != image.RawFormat.Guid || codec.FilenameExtension == null)
                            continue;
                        foreach (var ext in codec.FilenameExtension.Split(';'))
                        {
                            if (string.Equals(ext.TrimStart('*'), extension, StringComparison.OrdinalIgnoreCase))
                                return true;
                        }
                    }
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
            finally
            {
                // The stream is rewound on every path, so a later SaveAs or other read starts from
                // the first byte again.
                file.InputStream.Position = 0;
            }
            return false;
        }

        /// <summary>
        /// 获取水印打印配置列表
        /// </summary>
        /// <returns></returns>
        public JsonResult GetWaterMarkWatchList()
        {
            var lists = WaterMarkBll.Instance.GetWaterMarkWatchList();
            if (lists != null)
            {
                return Json(lists);
            }
            return null;
        }

        /// <summary>
        /// 修改水印服务配置信息
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdatePrintServiceWatchList()
        {
            // Unlike the Set actions, Key is deserialized here without URL decoding.
            var str = Request["Key"];
            if (string.IsNullOrEmpty(str))
                return null;

            var model = JsonUtils.Deserialize<WaterMarkWatchListInfo>(str);
            var isSucc = WaterMarkBll.Instance.UpdatePrintServiceWatchList(model);
            return Json(isSucc);
        }

        /// <summary>
        /// 获取水印监控单条记录
        /// </summary>
        /// <returns></returns>
        public JsonResult GetWaterMarkWatch()
        {
            //获取单条监控服务信息
            int tId = 0;
            int.TryParse(Request["tID"], out tId);
            // A missing, unparseable, zero or negative id returns null without querying.
            if (tId <= 0)
                return null;

            var info = WaterMarkBll.Instance.GetWaterMarkWatch(tId);
            if (info != null)
            {
                return Json(info);
            }
            return null;
        }

        /// <summary>
        /// 获取水印列表列表
        /// </summary>
        /// <returns></returns>
        public JsonResult GetWaterMarkPageList()
        {
            WaterMarkSearchInfo search = ModelState.Get<WaterMarkSearchInfo>();
            // The search requires a positive ListContentType; anything else returns null.
            if (search == null || search.ListContentType <= 0)
                return null;

            var lists = WaterMarkBll.Instance.GetWaterMarkPageList(search);
            if (lists != null)
            {
                return Json(lists);
            }
            return null;
        }

        /// <summary>
        /// 获取图片
        /// </summary>
        /// <returns></returns>
        public string getViewWatermarkImg()
        {
            try
            {
                string pic = "";
                //1、版本A4，1754*1240 像素,用于预览水印
                using (Bitmap map1 = new Bitmap(1753, 1240))
                {
                    //2、将文字输出对象Graphics和图片对象联系在一起
                    using (Graphics g1 = Graphics.FromImage(map1))
                    {
                        //3、将map1画布清除设置为白色
                        g1.Clear(Color.White);//将整块绘制区域变成白色

                        //4、文字输出对象Graphics在map1内绘制文字信息
                        g1.DrawString("测试页 方向：横向 字体大小：24",
                            new Font("微软雅黑", 24, FontStyle.Regular),
                                new SolidBrush(Color.Black), new Point(20, 20));

                        //获取水印设置
                        TextWatermarkInfo model = WaterMarkBll.Instance.GetTextWatermark();

                        // The bitmap is stamped in place, so bit2 is the same object as map1.
                        // Transparent is used as a 0–100 alpha, which AddWaterMarkFillRectangle
                        // scales.
                        Bitmap bit2 = AddWaterMarkFillRectangle(map1, WatermarkText(model.Text),
                             "微软雅黑", model.FontSize, model.Transparent, FontStyle.Regular, 45);

                        //获取base64数据
                        MemoryStream stream = new MemoryStream();
                        // The preview is encoded as JPEG bytes and then as Base64, which the
                        // caller can embed as image data.
                        bit2.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        byte[] imagedata = new byte[stream.Length];
                        stream.Position = 0;
                        stream.Read(imagedata, 0, (int)stream.Length);
                        pic = Convert.ToBase64String(imagedata);
                        stream.Close();
                        //5.关闭（释放资源）
                        bit2.Dispose();
                    }
                }

                return pic;
            }
            catch (Exception ex)
            {
                LogUtils.Error("getViewWatermarkImg", ex);
                // Base64 output length is always a multiple of 4, so the five-character "Error"
                // can never be mistaken for a real image result.
                return "Error";
            }
        }

        /// <summary>
        /// 添加图片水印:支持中文
        /// </summary>
        /// <param name="imgPathIn">要加入水印的源图片</param>
        /// <param name="text">水印文字</param>
        /// <param name="fontFamilyName">字体名称</param>
        /// <param name="emSize">文字大小</param>
        /// <param name="theAlpha">水印文字透明值</param>
        /// <param name="fontStyle">字体样式</param>
        /// <param name="fonAngle">旋转角度</param>
        /// <returns></returns>
        public Bitmap AddWaterMarkFillRectangle(Bitmap imgPathIn, string text, string fontFamilyName = "微软雅黑",
            float emSize = 12, int theAlpha = 30, FontStyle fontStyle = FontStyle.Regular, float fonAngle = 45)
        {
            // Draws directly onto the supplied bitmap and returns that same instance; no copy is
            // made.
            using (Graphics g = Graphics.FromImage(imgPathIn))    //创建画布
            {
                // Rotates the coordinate system 45 degrees about the top-left corner, so the x and
                // y values below are in rotated space.
                g.RotateTransform(45);   //设置画布的斜角
                // theAlpha is scaled by 2.5, so 0–100 maps into the 0–255 byte range; for example,
                // 30 gives 75. Inputs of 103 or more exceed 255, and Color.FromArgb throws
                // ArgumentException.
                int alpha = (int)(theAlpha * 2.5);
                Font fontGraphics = new Font(fontFamilyName, emSize);
                //使用字符填满整个画布。
                var rec = g.MeasureString(text, fontGraphics);  //字符大小
                int rowCount = 5;     //5行
                int colWidth = (int)rec.Width;
                // For the 1240-pixel preview height, each of the five bands is 248 pixels.
                int rowHeiHalf = imgPathIn.Height / rowCount;

                // Ten rows start at -Height so the rotated text also covers the area that rotation
                // swings away. With height 1240, y runs from -1240 to 992 in steps of 248.
                for (int i = 0; i < rowCount * 2; i++)
                {
                    // Columns are spaced at 1.5 times the text width, but the stop test uses 1
                    // times the width and runs after drawing. With width 1753 and a text width of
                    // 300, j = 6 gives 1800 > 1753, so seven columns are drawn, at most ten.
                    for (int j = 0; j < 10; j++)
                    {
                        g.DrawString(text, fontGraphics, new SolidBrush(Color.FromArgb(alpha, 120, 120, 120)),
                            j * (int)(colWidth * 1.5), i * rowHeiHalf - imgPathIn.Height, StringFormat.GenericTypographic);
                        if ((j * colWidth) > imgPathIn.Width)
                            break;
                    }
                }
                g.RotateTransform(-45);
            }
            return imgPathIn;
        }
    }
}
