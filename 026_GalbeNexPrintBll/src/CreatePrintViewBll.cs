using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Interface;

namespace GalbeNex.Print.Bll
{
    /// <summary>
    /// 生成预览文件
    /// </summary>
    public class CreatePrintViewBll : BaseBll
    {
        public static readonly CreatePrintViewBll Instance = new CreatePrintViewBll();

        public CreatePrintViewBll()
        {
        }

        /// <summary>
        /// 生成预览文件
        /// </summary>
        public bool Create(DocumentModel doc, string filepath)
        {
            bool isSuccess = false;

            // A document type with no viewer gives null, and Create then returns false without
            // logging.
            IPrintView documentSdk = PrintUtils.GetPrintView((DocumentType)doc.DocumentType);
            if (documentSdk != null)
            {
                isSuccess = documentSdk.CreateView(doc, filepath);
            }

            return isSuccess;
        }
    }
}
