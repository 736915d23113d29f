/*
 * Writes the text file for a document by handing the document to the text writer that PrintUtils
 * picks for its document type.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;
using GalbeNex.Print.Interface;

namespace GalbeNex.Print.Bll
{
    /// <summary>
    /// 生成打印文件
    /// </summary>
    public class CreatePrintTxtBll : BaseBll
    {
        /// <summary>
        /// DocmentBll calls Create through this shared instance.
        /// </summary>
        public static readonly CreatePrintTxtBll Instance = new CreatePrintTxtBll();

        public CreatePrintTxtBll()
		{
		}

        /// <summary>
        /// 生成打印文件
        /// </summary>
        public bool Create(DocumentModel doc, string filepath)
        {
            bool isSuccess = false;
            
            // When PrintUtils has no writer for this document type, Create returns false and
            // writes nothing.
            IPrintTxt documentSdk = PrintUtils.GetPrintTxt((DocumentType)doc.DocumentType);
            if (documentSdk != null)
            {
                isSuccess = documentSdk.CreateTxt(doc, filepath);
            }

            return isSuccess;
        }
    }
}
