/*
 * Reads and stores text and image watermark settings, the watermark watch list and paged watermark
 * lists through the inherited Get helper, which sends a request to a URL looked up by name with
 * ConfigUtils.GetBusinessUrl. The constructor registers every Info/Model mapping pair, and each
 * method maps its argument to a Model before the call and maps the reply back to an Info
 * afterwards. TextWaterMark and ImageWaterMark instead call PdfWatermark locally on a file path,
 * giving it a fixed document description. GetFileBackupService filters the service list down to
 * print services, which the watermark settings use.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Pdf;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 写入水印操作类
    /// </summary>                    
    public class WaterMarkBll : BaseBll
    {

        /// <summary>
        /// Shared instance, created when the type is first used, so its constructor has already
        /// registered the mappings before any method on it maps a value.
        /// </summary>
        public static readonly WaterMarkBll Instance = new WaterMarkBll();
        public WaterMarkBll()
        {
            // MapTo calls in this class rely on these registrations, in both the Info-to-Model and
            // Model-to-Info directions; a new pair of types needs its own line here.
            AutoMapperMapper.CreateMapper<TextWatermarkInfo, TextWatermarkModel>();
            AutoMapperMapper.CreateMapper<ImageWatermarkInfo, ImageWatermarkModel>();
            AutoMapperMapper.CreateMapper<TextWatermarkFormatParam, TextWatermarkFormatParamModel>();
            AutoMapperMapper.CreateMapper<IdNameInfo, IdNameModel>();
            AutoMapperMapper.CreateMapper<WaterMarkWatchListInfo, WaterMarkWatchListModel>();
            AutoMapperMapper.CreateMapper<WaterMarkListInfo, WaterMarkListModel>();
        }

        /// <summary>
        /// 获取文字水印
        /// </summary>
        /// <returns></returns>
        public TextWatermarkInfo GetTextWatermark()
        {
            // Passing null sends the request with no parameter object; a null reply is returned as
            // null rather than mapped.
            var result = Get<TextWatermarkModel>(ConfigUtils.GetBusinessUrl("GetTextWatermark"), null);
            if (result == null)
                return null;

            return AutoMapperMapper.MapTo<TextWatermarkInfo>(result);
        }

        /// <summary>
        /// 设置文字水印
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool SetTextWatermark(TextWatermarkInfo text)
        {
            // The service's boolean reply is returned unchanged, with no local check of the
            // settings.
            var result = Get<bool>(ConfigUtils.GetBusinessUrl("SetTextWatermark"), AutoMapperMapper.MapTo<TextWatermarkModel>(text));
            return result;
        }

        /// <summary>
        /// 根据值返回显示格式及显示时段
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public TextWatermarkInfo GetTextWatermarkFormat(TextWatermarkFormatParam param)
        {
            // The reply is the service's result for the format parameter, a text watermark model,
            // which is mapped back to an Info; a null reply gives null.
            var result = Get<TextWatermarkModel>(ConfigUtils.GetBusinessUrl("GetTextWatermarkFormat"), AutoMapperMapper.MapTo<TextWatermarkFormatParamModel>(param));
            if (result == null)
                return null;

            var model = AutoMapperMapper.MapTo<TextWatermarkInfo>(result);
            return model;
        }

        /// <summary>
        /// 获取图片水印
        /// </summary>
        /// <returns></returns>
        public ImageWatermarkInfo GetImageWatermark()
        {
            // Same pattern as GetTextWatermark: null reply gives null, otherwise the mapped image
            // settings.
            var result = Get<ImageWatermarkModel>(ConfigUtils.GetBusinessUrl("GetImageWatermark"), null);
            if (result == null)
                return null;
            return AutoMapperMapper.MapTo<ImageWatermarkInfo>(result);
        }

        /// <summary>
        /// 设置图片水印
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public bool SetImageWatermark(ImageWatermarkInfo img)
        {
            // The update time is stamped only when an image path is present; with a null or empty
            // path, whatever ImagePathUpdateTime the mapping produced is sent as is.
            var param = AutoMapperMapper.MapTo<ImageWatermarkModel>(img);
            if (!string.IsNullOrEmpty(param.ImagePath))
            {
                //参数里传有图片（图片可能会更改，也可能不会更改）
                //但图片最后的修改时间设置在当前
                param.ImagePathUpdateTime = System.DateTime.Now;
            }
            // Sent through the same Get helper as the reads, with the stamped model as its
            // parameter.
            var result = Get<bool>(ConfigUtils.GetBusinessUrl("SetImageWatermark"), param);
            return result;
        }

        /// <summary>
        /// 获取服务列表(图片文字水印需要小票服务当作参数提供给他们)
        /// </summary>
        /// <returns></returns>
        public List<ServiceInfo> GetFileBackupService()
        {
            //从公共库中获取列表信息
            var result = Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetService"), null);
            // A null reply from the service gives null; a list with no print services gives an
            // empty list, not null.
            if (result == null)
                return null;

            //过滤只取小票服务
            var list = result.Where(p => p.ServiceType == (int)ServiceType.PrintService).ToList();
            var model = new List<ServiceInfo>();
            // Each kept model is converted one by one with ConvertHelper.ConvertToServiceInfo, so
            // the result keeps the service's order.
            model.AddRange(list.Select(ConvertHelper.ConvertToServiceInfo));
            return model;

        }

        /// <summary>
        /// 写入文字资料
        /// </summary>
        /// <param name="text"></param>
        /// <param name="file"></param>
        public void TextWaterMark(TextWatermarkInfo text, string file)
        {
            // The document description is fixed (black, 12 pages, A4, vertical, simplex) whatever
            // the real file holds; ImageWaterMark builds the same one.
            DocumentModel doc = new DocumentModel()
            {
                ColorType = ColorTypeExtension.GetValue(ColorType.Black),
                PageCount = 12,
                PageSize = "A4",
                PrintDirection = PrintDirectionExtension.GetValue(PrintDirection.Vertical),
                SimpleDuplexType = SimpleDuplexTypeExtension.GetValue(SimpleDuplexType.Simple)
            };

            var config = new PdfWatermark();
            // The watermark settings are mapped to the Model type PdfWatermark takes, and the file
            // path is passed through unchanged.
            config.TextWatermark(doc, AutoMapperMapper.MapTo<TextWatermarkModel>(text), file);

        }

        /// <summary>
        /// 写入图片资料
        /// </summary>
        /// <param name="img"></param>
        /// <param name="file"></param>
        public void ImageWaterMark(ImageWatermarkInfo img, string file)
        {
            // Same fixed description as TextWaterMark, so both watermark kinds see identical page
            // settings.
            DocumentModel doc = new DocumentModel()
            {
                ColorType = ColorTypeExtension.GetValue(ColorType.Black),
                PageCount = 12,
                PageSize = "A4",
                PrintDirection = PrintDirectionExtension.GetValue(PrintDirection.Vertical),
                SimpleDuplexType = SimpleDuplexTypeExtension.GetValue(SimpleDuplexType.Simple)
            };

            var config = new PdfWatermark();
            config.ImageWatermark(doc, AutoMapperMapper.MapTo<ImageWatermarkModel>(img), file);
        }


        /// <summary>
        /// 获取水印监控列表
        /// </summary>
        /// <returns></returns>
        public WaterMarkWatchListInfo GetWaterMarkWatchList()
        {
            // Unlike the getters above, there is no null test here: whatever the service returns
            // goes straight to MapTo.
            var result = Get<WaterMarkWatchListModel>(ConfigUtils.GetBusinessUrl("GetWaterMarkWatchList"), null);

            var list = AutoMapperMapper.MapTo<WaterMarkWatchListInfo>(result);
            return list;
        }

        /// <summary>
        /// 更新水印监控列表
        /// </summary>
        /// <returns></returns>
        public bool UpdatePrintServiceWatchList(WaterMarkWatchListInfo set)
        {
            // The caller's OperationId is always replaced by the logged-in user's Id, so this
            // needs SessionUtils.UserInfo to be set.
            set.OperationId = SessionUtils.UserInfo.Id;
            var result = Get<bool>(ConfigUtils.GetBusinessUrl("UpdatePrintServiceWatchList"), AutoMapperMapper.MapTo<WaterMarkWatchListModel>(set));

            return result;
        }


        #region 水印分组


        /// <summary>
        /// 获取水印详情
        /// </summary>
        /// <returns></returns>
        public WaterMarkWatchListInfo GetWaterMarkWatch(int id)
        {
            //从公共库中获取列表信息
            var result = Get<WaterMarkWatchListModel>(ConfigUtils.GetBusinessUrl("GetWaterMarkWatch"), id);
            // The id alone is the request parameter; the reply is mapped without a null test, as
            // in GetWaterMarkWatchList.
            var model = AutoMapperMapper.MapTo<WaterMarkWatchListInfo>(result);

            return model;
        }

        /// <summary>
        /// 水印分页列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageData<WaterMarkListInfo> GetWaterMarkPageList(WaterMarkSearchInfo param)
        {

            // Search criteria go through ConvertHelper rather than the mapper before the request.
            var result = Get<PageDataModel<WaterMarkListModel>>(ConfigUtils.GetBusinessUrl("GetWaterMarkPageList"), ConvertHelper.ConvertToWaterMarkSearchModel(param));
            if (result == null)
                return null;


            PageData<WaterMarkListInfo> pageData = new PageData<WaterMarkListInfo>();
            List<WaterMarkListInfo> list = new List<WaterMarkListInfo>();
            // total is copied straight from the service's TotalCount, independent of how many rows
            // this reply holds.
            pageData.total = result.TotalCount;
            // With no rows, rows is an empty list rather than null, so callers can enumerate it
            // directly.
            if (result.Data.Count > 0)
            {
                // The generic MapTo method is used directly as the Select selector, mapping each
                // row in order.
                list.AddRange(result.Data.Select(AutoMapperMapper.MapTo<WaterMarkListInfo>));
            }

            pageData.rows = list;
            return pageData;
        }
        #endregion
    }
}
