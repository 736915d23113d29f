/*
 * Answers the DownLoadOCRFile command with a bare success reply after reading its payload as an
 * OCRFileModel.
 */
using GalbeNex.FileBackup.Bll;
using GalbeNex.FileBackup.DTO;
using System;

namespace GalbeNex.FileBackup.Controllers
{
    public class OCRController : BaseController
    {
        [Action(MsgCmd.DownLoadOCRFile)]
        public ActionResult Create()
        {
            var getFileDataModel = GetData<OCRFileModel>();

            return OK();
        }
    }
}
