/*
 * Handles the TextSearch command: decodes search parameters, asks SearchBll for one page of
 * results and returns it as the OK payload, or Error when nothing decodes.
 */
using GalbeNex.FullTextSearch.Bll;
using GalbeNex.FullTextSearch.DTO;

namespace GalbeNex.FullTextSearch.Controllers
{
    public class SearchController : BaseController
    {
        [Action(MsgCmd.TextSearch)]
        public ActionResult GetPageList()
        {
            var searchData = GetData<TextSearchParamModel>();
            if (searchData != null)
            {
                var pageData = SearchBll.Instance.GetPageList(searchData);
                return OK(pageData);
            }
            return Error();
        }
    }
}
