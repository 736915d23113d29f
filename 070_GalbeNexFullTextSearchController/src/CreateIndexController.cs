/*
 * Handles the CreateIndex command by passing the decoded request to CreateIndexBll's queue and
 * replying OK once it is queued, or Error when no data decodes.
 */
using GalbeNex.FullTextSearch.Bll;
using GalbeNex.FullTextSearch.DTO;

namespace GalbeNex.FullTextSearch.Controllers
{
    public class CreateIndexController : BaseController
    {
        [Action(MsgCmd.CreateIndex)]
        public ActionResult Add()
        {
            var data = GetData<CreateIndexModel>();
            if (data != null)
            {
                CreateIndexBll.Instance.AddQueue(data);
                return OK();
            }
            return Error();
        }
    }
}
