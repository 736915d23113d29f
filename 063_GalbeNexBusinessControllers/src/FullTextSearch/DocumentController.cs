/*
 * Gives the full-text search service a list of documents that lack an index, and a single document
 * by id.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using System.Collections.Generic;

namespace GalbeNex.Business.Controllers.FullTextSearch
{
    /// <summary>
    /// 全文检索服务作业控制器
    /// </summary>
    [Auth(ServiceType.FullTextSearch)]
    public class DocumentController : EncryptController
    {
        /// <summary>
        /// 解码服务取得没有内容的作业信息列表
        /// 地址：{servicePath}/BFullTextSearch/Document/GetNoIndexList
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult GetNoIndexList()
        {
            // The list is created empty and returned as is. No input is read and no Bll is called,
            // so every call receives an empty list.
            List<int> result = new List<int>();
            return OK(result);
        }



        /// <summary>
        /// 获取作业
        /// 地址：{servicePath}/BFullTextSearch/Document/Get
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Get()
        {
            int docId = GetData<int>();
            // Ids of zero or below give Error(). A positive id returns whatever DocumentBll.Get
            // yields, null included, through OK.
            if (docId > 0)
            {

                DocumentModel result = DocumentBll.Instance.Get(docId);
                return OK(result);
            }
            return Error();
        }
    }
}
