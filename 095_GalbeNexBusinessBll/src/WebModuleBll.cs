/*
 * Builds the list of web modules a user may see. It loads every module row from WebModuleDal,
 * drops those whose licence feature is off, and drops top-level entries left with no children. It
 * then maps the rows to WebModuleInfoModel and replaces names from a per-language XML file. Parsed
 * XML files are cached in a static dictionary shared by all callers, and a lock guards that
 * dictionary.
 */
using GalbeNex.Business.Dal;
using GalbeNex.Business.Dal.Caches;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// The constructor is private, so the static Instance field below is the only way to reach this
    /// class.
    /// </summary>
    public class WebModuleBll : BaseBll
    {
        private WebModuleBll()
        {

        }

        /// <summary>
        /// Copies the shown fields into a new info model, or returns null when the row is null.
        /// </summary>
        private WebModuleInfoModel Get(WebModuleDalModel item)
        {
            WebModuleInfoModel result = null;
            if (item != null)
            {
                result = new WebModuleInfoModel
                {
                    Id = item.id,
                    ParentId = item.ParentId,
                    Name = item.Name,
                    Url = item.Url,
                    IsMenu = item.IsMenu,
                };
            }
            return result;
        }

        /// <summary>
        /// The filtering and trimming here run on the list returned by the DAL. They remove entries
        /// from it in place before the rows are mapped.
        /// </summary>
        public List<WebModuleInfoModel> GetList(string langue="zh")
        {
            var list = WebModuleDal.Instance.GetList();

            var licenceInfo = LicenseBll.Instance.GetInfo();
            var licenceList = LicenseBll.Instance.GetLicense();
            var licence = licenceList.Find(q => q.Key == LicenseKey.LicenceAdDomain.ToString());
            // This check repeats for each feature below: its modules stay only when the GetInfo
            // flag is true and a licence entry with the matching key exists whose Value is not
            // "0". For example, AdDomain true with a stored value of "0" still removes 402000000.
            if (licenceInfo.AdDomain == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 402000000); //活动目录
            }
            licence = licenceList.Find(q => q.Key == LicenseKey.LicenceAmount.ToString());
            if (licenceInfo.Amount == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 404000000 || q.id == 405000000 || q.id == 406000000 || q.id == 407000000);//预扣
            }

            licence = licenceList.Find(q => q.Key == LicenseKey.LicenceCharge.ToString());
            if (licenceInfo.Charge == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 500000000 || q.id == 502000000 || q.id == 503000000 || q.id == 504000000 || q.id == 505000000 || q.id == 506000000);//计费设置 异常数据 费用统计 自定义费率 记账 计费项目
            }

            licence = licenceList.Find(q => q.Key == LicenseKey.LicenceFullTextSearch.ToString());
            if (licenceInfo.FullTextSearch == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 202000000);//全文检索
            }

            licence = licenceList.Find(q => q.Key == LicenseKey.LicenceOfficePrinterCopy.ToString());
            if (licenceInfo.OfficeCopy == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 201000000 || q.id == 306000000);//打印 载体发放
            }

            licence = licenceList.Find(q => q.Key == LicenseKey.LicencePrinterMonitor.ToString());
            if (licenceInfo.PrinterMonitor == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 102000000 || q.id == 103000000);//打印机状态 日志审计
            }

            licence = licenceList.Find(q => q.Key == LicenseKey.LicenceProject.ToString());
            if (licenceInfo.Project == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 505000000 || q.id == 506000000);//计费项目 项目设置
            }

            licence = licenceList.Find(q => q.Key == LicenseKey.LicenceQuota.ToString());
            if (licenceInfo.Quota == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 501000000 || q.id == 502000000);//费用设置 自定义费率
            }

            licence = licenceList.Find(q => q.Key == LicenseKey.LicenceSwipingCard.ToString());
            if (licenceInfo.SwipingCard == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 706000000);//刷卡打印
            }

            licence = licenceList.Find(q => q.Key == LicenseKey.LicenceWatermark.ToString());
            if (licenceInfo.Watermark == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 205000000 || q.id == 210000000);//水印 文档备份
            }

            licence = licenceList.Find(q => q.Key == LicenseKey.LicencePrintApproval.ToString());
            if (licenceInfo.PrintApproval == false || licence == null || licence.Value == "0")
            {
                list.RemoveAll(q => q.id == 303000000 || q.id == 304000000);//领导审批 审批
            }
            // This step does not look up any licence entry. It compares AuthVersion with the
            // literal exactly, so a value that differs in case or spacing keeps these modules.
            if (licenceInfo.AuthVersion == "标准版")
            {
                list.RemoveAll(q => q.id == 602000000 || q.id == 603000000 || q.id == 604000000 || q.id == 605000000);//通道 习惯性打印 保密设置 客户端通知
            }

            // The loop runs over a ToList copy, so list.Remove inside it does not break the
            // enumeration. Only entries whose ParentId is null are checked, and each one with no
            // remaining children is removed, for example a root whose only children were removed
            // by the licence rules above.
            foreach (var item in list.Where(q => q.ParentId == null).ToList())
            {
                //要兼容数据库表的老数据，有些表的数据删除后遗留了有父元素的无任何子元素的的元素，应该要删除掉
                //比如 ID 为 101000000 本身为父元素有两个元素存在，为 ID 为 102000000和103000000，但是103000000在数据库中表遗留的数据已删除，现在103000000失效后
                //应该吧本身为父元素的101000000也删除掉

                if (list.Count(q => q.ParentId == item.id) == 0)
                    list.Remove(item);
            }
            // Mapping happens after all removals, so GetText only reads names for modules that
            // survive.
            var retList = list.Select(q => Get(q)).ToList();
            retList = GetText(retList,langue);
            return retList;
        }

        /// <summary>
        /// Keys ignore case, so "ZH" and "zh" share one cached document. The dictionary is static,
        /// so the cache is shared across every call for the life of the process.
        /// </summary>
        private static Dictionary<string, XmlDocument> dic = new Dictionary<string, XmlDocument>(StringComparer.OrdinalIgnoreCase);
        private static object dicLock = new object();


        /// <summary>
        /// 取得语言包文字
        /// </summary>
        /// <param name="list"></param>
        /// <param name="langue"></param>
        /// <returns></returns>
        public List<WebModuleInfoModel> GetText(List<WebModuleInfoModel> list, string langue)
        {
            // A null or empty list, or an empty language, returns the input unchanged without
            // touching the cache or the disk.
            if (list == null || list.Count == 0 || ( string.IsNullOrEmpty(langue)))
            {
                return list;
            }
            XmlDocument xml = null;
            // The lock covers only the lookup. Reading and parsing the file happen outside it, so
            // two threads may both load the same file on a first call.
            lock (dicLock)
            {
                if (dic.ContainsKey(langue))
                {
                    xml = dic[langue];
                }
            }
            if (xml == null)
            {
                // The App_Code subfolder is tried first, and the base directory is the fallback.
                // For "zh" that gives WebModule\zh.xml under one of them.
                var fileName = string.Format("WebModule\\{0}.xml", langue);
                if (System.IO.File.Exists( System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Code", fileName)))
                {
                    fileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Code", fileName);
                }
                else
                {
                    fileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
                }
                // When neither file exists, nothing is cached. The disk is checked again on the
                // next call, and names stay as stored.
                if (System.IO.File.Exists(fileName))
                {
                    xml = new XmlDocument();
                    // With no resolver set, external entities and DTDs referenced by the file are
                    // not fetched while it loads.
                    xml.XmlResolver = null;
                    xml.Load(fileName);

                    lock (dicLock)
                    {
                        // When another thread cached this language first, its document is kept,
                        // but this call still uses the one it just parsed.
                        if (!dic.ContainsKey(langue))
                        {
                            dic[langue] = xml;
                        }
                    }
                }
            }
            if (xml != null&& list!=null)
            {
                var xmlRoot = xml.DocumentElement;
                if(xmlRoot != null)
                {
                    foreach (var item in list)
                    {
                        // A module with Id 402000000 is looked up as the first direct child of the
                        // root named Id_402000000. When no such child exists, its Name is left
                        // unchanged.
                        var nodeName = string.Format("Id_{0}",item.Id);
                        var element = xmlRoot[nodeName];
                        if (element != null)
                        {
                            item.Name = element.InnerText;
                        }
                    }
                }
            }

            // Names are changed on the caller's objects, and the same list instance is returned.
            return list;
        }
        public static readonly WebModuleBll Instance = new WebModuleBll();

    }
}
