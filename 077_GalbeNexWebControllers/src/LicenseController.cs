/*
 * Serves license data and manages a custom title image on disk. GetLicenseInfo and GetLicenseList
 * come from LicenseBll, and the license info also gets the version of the assembly that holds this
 * controller. The title image follows a set order. UploadCustomFile writes chunks to a staging
 * file, Logo\BackTitle\CustomTitle2.png. ChangeTitle copies that file to CustomTitle.png and to
 * Logo\login_logo.png, then deletes it. SetDefault copies BackTitle\login_logo.png back over both
 * of those targets.
 */
using CSR.Common;

using CSR.Logs;

using CSR.Web.Mvc;

using GalbeNex.Web.Bll;

using GalbeNex.Web.Common;

using GalbeNex.Web.ViewModels;

using System;

using System.Collections.Generic;

using System.IO;

using System.Reflection;



namespace GalbeNex.Web.Controllers;

/// <summary>

/// 软件许可证

/// </summary>

public class LicenseController : BaseController

{

    /// <summary>

    /// 获取软件许可证

    /// </summary>

    /// <returns></returns>

    public JsonResult GetLicenseInfo()

    {

        LicenseInfo vmLicense = LicenseBll.GetLicenseInfo();

        // The version is filled in only when a license record exists. With no record the action
        // returns null instead of JSON.
        if (vmLicense != null)

        {

            //获取软件版本号

            Assembly assembly = Assembly.GetAssembly(this.GetType());

            if (assembly != null)

            {

                AssemblyName name = assembly.GetName();

                if (name != null)

                {

                    // Version.ToString gives the dotted assembly version, such as 1.2.0.0.
                    vmLicense.VersionNumber = name.Version.ToString();

                }

            }

        }



        if (vmLicense != null)

        {

            return Json(vmLicense);

        }



        return null;

    }



    /// <summary>

    /// 获取许可证列表

    /// </summary>

    /// <returns></returns>

    [Auth]

    public JsonResult GetLicenseList()

    {

        var lt = LicenseBll.GetLicenseList();

        if (lt != null)

        {

            return Json(lt);

        }



        return null;

    }



    /// <summary>

    /// 批量修改许可证明细

    /// </summary>

    /// <returns></returns>

    [Auth]

    public JsonResult BatchUpdateLicense()

    {

        // The datas field holds a JSON array of VMOption items. The updates are recorded against
        // the logged-in user's Id.
        var lt = JsonUtils.Deserialize<List<VMOption>>(Request["datas"]);



        return Json(LicenseBll.BatchUpdateLicense(lt, SessionUtils.UserInfo.Id));

    }



    /// <summary>

    /// 上传自定义标题图片

    /// </summary>

    /// <returns></returns>

    [Auth]

    public ActionResult UploadCustomFile()

    {

        try

        {

            // If chunk is missing or not a number, int.Parse throws and the catch turns it into
            // result=false.
            var chunk = int.Parse(Request["chunk"]);

            var fileName = "CustomTitle2.png";



            var extension = Path.GetExtension(Request["name"] ?? "");

            // The check uses the name the client sent and is case-sensitive, so logo.PNG is
            // rejected. This branch returns a bare false rather than the {result} object.
            if (extension != ".png")

            {

                return Json(false);

            }



            var uploadPath = AppDomain.CurrentDomain.BaseDirectory;

            // Adds a trailing backslash so the subfolder is appended as a child. For example,
            // C:\site becomes C:\site\Logo\BackTitle\.
            if (uploadPath[uploadPath.Length - 1] != '\\')

            {

                uploadPath += @"\";

            }



            uploadPath += @"Logo\BackTitle\";



            if (!Directory.Exists(uploadPath))

            {

                Directory.CreateDirectory(uploadPath);

            }



            // Every upload targets the same staging name. Chunk 0 of a new upload replaces any
            // staging file that ChangeTitle has not yet promoted.
            uploadPath += fileName;



            if (Context.Request.Files.Count > 0)

            {

                for (int i = 0; i < Request.Files.Count; i++)

                {

                    var file = Request.Files[i];

                    // The whole part is read into memory, with its stream length cast to int.
                    int length = (int) file.InputStream.Length;

                    var uploadedFile = new byte[length];

                    file.InputStream.Read(uploadedFile, 0, length);

                    // Chunk 0 creates or truncates the file and later chunks append to it, so
                    // chunks must arrive in order starting at 0.
                    using (var image = new FileStream(uploadPath, chunk == 0 ? FileMode.Create : FileMode.Append))

                    {

                        image.Write(uploadedFile, 0, length);

                    }

                }

            }



            return Json(new { result = true });

        }

        catch (Exception e)

        {

            // Any failure in parsing, directory creation or writing ends up here and is reported
            // as result=false.
            LogUtils.Error("用户导入异常", e, true);

            return Json(new { result = false });

        }

    }



    /// <summary>

    /// 启用自定义标题

    /// </summary>

    /// <returns></returns>

    [Auth]

    public JsonResult ChangeTitle()

    {

        string path1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Logo\BackTitle\CustomTitle.png");

        string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Logo\BackTitle\CustomTitle2.png");

        var path3 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Logo\login_logo.png");

        // Without a staging file nothing changes, and the call still returns true.
        if (System.IO.File.Exists(path2))

        {

            System.IO.File.Copy(path2, path1, true);

            // Copies from path1, the CustomTitle.png just overwritten, so both targets end up
            // holding the uploaded image.
            System.IO.File.Copy(path1, path3, true);

            System.IO.File.Delete(path2);

        }



        return Json(true);

    }



    /// <summary>

    /// 恢复默认标题

    /// </summary>

    /// <returns></returns>

    [Auth]

    public JsonResult SetDefault()

    {

        var path1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Logo\BackTitle\login_logo.png");

        string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Logo\BackTitle\CustomTitle.png");

        var path3 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Logo\login_logo.png");



        // The reset runs only after a custom title has been enabled. The source
        // BackTitle\login_logo.png must exist or File.Copy throws.
        if (System.IO.File.Exists(path2))

        {

            System.IO.File.Copy(path1, path2, true);

            System.IO.File.Copy(path1, path3, true);

        }



        return Json(true);

    }

}
