using System;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;
using GalbeNex.Print.Interface;

namespace GalbeNex.Print.Bll
{
    /// <summary>
    /// 水印
    /// </summary>
    public class WatermarkBll : BaseBll
    {
        public static readonly WatermarkBll Instance = new WatermarkBll();

        public WatermarkBll()
        {
        }

        /// <summary>
        /// 添加图片水印（业务服务器上图片水印已开启时）
        /// </summary>
        public bool ImageWatermark(DocumentModel doc, string filepath)
        {
            bool isSuccess = false;

            // The type is checked first, so an unsupported type never calls the business server.
            IWatermark watermark = PrintUtils.GetWatermark((DocumentType)doc.DocumentType);
            if (watermark != null)
            {
                var imageInfo = Get<ImageWatermarkModel>(ConfigUtils.GetBusinessUrl("GetImageWatermark"), null);
                // A null reply, a watermark switched off, or an empty image path all return false,
                // the same result as a failed apply.
                if (imageInfo != null && imageInfo.IsOpen && !string.IsNullOrEmpty(imageInfo.ImagePath))
                {
                    isSuccess = watermark.ImageWatermark(doc, imageInfo, filepath);
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// 添加文字水印（业务服务器上文字水印已开启时）
        /// </summary>
        public bool TextWatermark(DocumentModel doc, string filepath)
        {
            bool isSuccess = false;

            IWatermark watermark = PrintUtils.GetWatermark((DocumentType)doc.DocumentType);
            if (watermark != null)
            {
                // These fields go to the server with the request; DateTime is local time at the
                // call, not when the document was made.
                TextWatermarkFormatParamModel paramModel = new TextWatermarkFormatParamModel()
                {
                    DateTime = DateTime.Now,
                    DeptName = doc.DepartmentName,
                    DocName = doc.Name,
                    DocNo = doc.DocNo,
                    UserAccount = doc.UserAccount,
                    UserName = doc.UserName
                };
                var txtInfo = Get<TextWatermarkModel>(ConfigUtils.GetBusinessUrl("GetTextWatermark"), paramModel);
                // Empty text counts as switched off.
                if (txtInfo != null && txtInfo.IsOpen && !string.IsNullOrEmpty(txtInfo.Text))
                {
                    isSuccess = watermark.TextWatermark(doc, txtInfo, filepath);
                }
            }

            return isSuccess;
        }
    }
}
