/*
 * Gives a print service three things: the image watermark configuration, a formatted text
 * watermark configuration, and whether watermarking is switched on for a given document. Each is
 * taken from a watermark BLL singleton.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using CSR.Web.Mvc;

namespace GalbeNex.Business.Controllers.Print
{
    [Auth(ServiceType.PrintService)]
    public class WatermarkController : EncryptController
    {
        /// <summary>
        /// 获取图片水印配置实体
        /// </summary>
        [HttpPost]
        public ActionResult GetImage()
        {
            var result = WatermarkConfigBll.Instance.GetImage();
            return OK(result);
        }

        /// <summary>
        /// 获取文字水印配置实体
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetText()
        {
            var param = GetData<TextWatermarkFormatParamModel>();
            // The parameter goes to GetFormatText without a null or validity check here, and
            // whatever comes back is wrapped in OK.
            var model = WatermarkConfigBll.Instance.GetFormatText(param);
            return OK(model);
        }

        /// <summary>
        /// 是否打开水印设置
        /// </summary>
        [HttpPost]
        public ActionResult IsOpenWatermark()
        {
            int docId = GetData<int>();
            if (docId > 0)
            {
                // Document ids of 0 or below are refused before the watermark lookup.
                var result = WaterMarkBll.Instance.IsOpenWatermark(docId);
                return OK(result);
            }
            return Error();
        }
    }
}
