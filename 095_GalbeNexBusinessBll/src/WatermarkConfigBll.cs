/*
 * Loads and saves the text and image watermark settings. Each setting is stored as JSON in the
 * first SysConfig entry of its own type. When no entry exists, the getter builds default settings,
 * saves them and returns them, so later reads find a stored value. The update methods overwrite or
 * create that first entry and write to the operation log when the save reports affected rows.
 * GetFormatText fills placeholders in the text setting for one print.
 */
using CSR.Common;
using System;
using System.Collections.Generic;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    public class WatermarkConfigBll
    {
        #region 单例

        public static readonly WatermarkConfigBll Instance = new WatermarkConfigBll();

        #endregion

        #region 文字水印

        /// <summary>
        /// 获取文字水印
        /// </summary>
        /// <returns></returns>
        public TextWatermarkModel GetText()
        {
            // Reads every entry of the text type but uses only the first.
            TextWatermarkModel model = null;
            List<SysConfigDalModel> lst = SysConfigDal.Instance.GetList(SysConfigType.Watermark_Text.GetValue());
            if (lst.Count > 0)
            {
                model = JsonUtils.Deserialize<TextWatermarkModel>(lst[0].Value);
            }
            else
            {
                // Defaults: watermark off, font size 12, offsets of 10 and transparency 100, with
                // a template showing the date and time placeholders.
                model = new TextWatermarkModel()
                {
                    IsOpen = false,
                    FontSize = 12,
                    IsTop = true,
                    Angle = 0,
                    OffsetX = 10,
                    OffsetY = 10,
                    Position = 1,
                    Text = "<Date> <Time>",
                    Transparent = 100,
                };
                SysConfigDalModel newmodel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Watermark_Text.GetValue(),
                    Key = string.Empty,
                    Value = JsonUtils.Serialize(model),
                };
                lst.Add(newmodel);
                // The defaults are saved on first read, so the next call deserialises them instead
                // of rebuilding them.
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.Watermark_Text.GetValue(), lst);
            }
            return model;
        }

        /// <summary>
        /// Works on the object returned by GetText, which is freshly deserialised or newly built on
        /// each call, so the substitutions are not written back to configuration.
        /// </summary>
        public TextWatermarkModel GetFormatText(TextWatermarkFormatParamModel vm)
        {
            var model = GetText();
            if (vm != null && model != null)
            {
                // The date is formatted as year-month-day and the time as 24-hour
                // hours:minutes:seconds. Each placeholder is replaced wherever it occurs in the
                // text.
                model.Text = model.Text.Replace("<Date>", vm.DateTime.ToString("yyyy-MM-dd"));
                model.Text = model.Text.Replace("<Time>", vm.DateTime.ToString("HH:mm:ss"));
                // Null values are replaced with empty text, so the placeholder simply disappears.
                model.Text = model.Text.Replace("<UserAccount>", vm.UserAccount ?? "");
                model.Text = model.Text.Replace("<UserName>", vm.UserName ?? "");
                model.Text = model.Text.Replace("<DeptName>", vm.DeptName ?? "");
                model.Text = model.Text.Replace("<DocNo>", vm.DocNo ?? "");
                model.Text = model.Text.Replace("<DocName>", vm.DocName ?? "");

                // Entities are decoded after the placeholders are filled, so an encoded
                // "&lt;Date&gt;" ends up as a literal "<Date>" instead of a date.
                model.Text = model.Text.Replace("&lt;", "<");
                model.Text = model.Text.Replace("&gt;", ">");
            }
            return model;
        }

        /// <summary>
        /// 修改文字水印
        /// </summary>
        /// <returns></returns>
        public bool UpdateText(TextWatermarkModel m)
        {
            // Returns true whether or not m is null and whatever the save reports.
            bool result = true;
            if (m != null)
            {
                List<SysConfigDalModel> lst = SysConfigDal.Instance.GetList(SysConfigType.Watermark_Text.GetValue());
                // With no stored entry a new one is added, so the setting is created on first
                // save.
                if (lst.Count == 0)
                {
                    SysConfigDalModel newitem = new SysConfigDalModel()
                    {
                        SysConfigType = SysConfigType.Watermark_Text.GetValue(),
                        Key = string.Empty,
                    };
                    lst.Add(newitem);
                }
                // Only the first entry is overwritten. Any further entries of the type are passed
                // back unchanged.
                lst[0].Value = JsonUtils.Serialize(m);
                // The log entry is written only when the save reports at least one affected row.
                if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.Watermark_Text.GetValue(), lst) > 0)
                {
                    OperationLogBll.Instance.Add(m.OperationUserId,
                        OperationLogType.UpdateWatermark,
                        "修改文字水印",
                        null,
                        null);
                }
            }
            return result;
        }

        #endregion

        #region 图片水印

        /// <summary>
        /// 获取图片水印
        /// </summary>
        /// <returns></returns>
        public ImageWatermarkModel GetImage()
        {
            ImageWatermarkModel model = null;
            // Uses the same first-entry scheme as the text setting, under the image type.
            List<SysConfigDalModel> lst = SysConfigDal.Instance.GetList(SysConfigType.Watermark_Image.GetValue());
            if (lst.Count > 0)
            {
                model = JsonUtils.Deserialize<ImageWatermarkModel>(lst[0].Value);
            }
            else
            {
                // Defaults: watermark off, zoom 100, no image path, offsets of 10 and transparency
                // 100.
                model = new ImageWatermarkModel()
                {
                    IsOpen = false,
                    Zoom = 100,
                    ImagePath = "",
                    IsTop = true,
                    Angle = 0,
                    OffsetX = 10,
                    OffsetY = 10,
                    Position = 1,
                    Transparent = 100,
                };
                SysConfigDalModel newmodel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Watermark_Image.GetValue(),
                    Key = string.Empty,
                    Value = JsonUtils.Serialize(model),
                };
                lst.Add(newmodel);
                // The defaults are saved on first read, like the text setting.
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.Watermark_Image.GetValue(), lst);
            }
            return model;
        }

        /// <summary>
        /// 修改图片水印
        /// </summary>
        /// <returns></returns>
        public bool UpdateImage(ImageWatermarkModel m)
        {
            // Returns true whether or not m is null and whatever the save reports.
            bool result = true;
            if (m != null)
            {
                // An unset timestamp (DateTime.MinValue) is replaced with the current local time
                // before saving, while a timestamp the caller sent is kept.
                if (m.ImagePathUpdateTime == DateTime.MinValue)
                {
                    m.ImagePathUpdateTime = DateTime.Now;
                }
                List<SysConfigDalModel> lst = SysConfigDal.Instance.GetList(SysConfigType.Watermark_Image.GetValue());
                if (lst.Count == 0)
                {
                    SysConfigDalModel newitem = new SysConfigDalModel()
                    {
                        SysConfigType = SysConfigType.Watermark_Image.GetValue(),
                        Key = string.Empty,
                    };
                    lst.Add(newitem);
                }
                // The whole model, including the timestamp, is serialised into the first entry.
                lst[0].Value = JsonUtils.Serialize(m);
                // The log entry is written only when the save reports affected rows.
                if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.Watermark_Image.GetValue(), lst) > 0)
                {
                    OperationLogBll.Instance.Add(m.OperationUserId,
                        OperationLogType.UpdateWatermark,
                        "修改图片水印",
                        null,
                        null);
                }
            }
            return result;
        }

        #endregion
    }


}
