/*
 * Opens a file for the keyword-highlight command through FileBll and replies with its length,
 * under the same rule as OpenFile that no file may already be open.
 */
using GalbeNex.FileBackup.Bll;
using GalbeNex.FileBackup.DTO;
using System;

namespace GalbeNex.FileBackup.Controllers
{
    public class KeywordHighlightController : BaseController
    {
        [Action(MsgCmd.GetKeywordHighlightFile)]
        public ActionResult GetFile()
        {
            var getKeywordHighlightFileModel = GetData<GetKeywordHighlightFileModel>();
            // The path comes from the model's FilePath field rather than a bare string payload.
            if (UserInfo.FileStream == null && !string.IsNullOrEmpty(getKeywordHighlightFileModel.FilePath))
            {
                long length = 0;
                if (FileBll.Instance.OpenFile(getKeywordHighlightFileModel.FilePath, out length))
                {
                    return OK(length);
                }
            }
            return Error();
        }
    }
}
