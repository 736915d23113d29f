/*
 * Paging filter that narrows delegate log queries to one user.
 */
namespace GalbeNex.Business.DalModels
{
    public class ApprovalDelegateLogPageParamDalModel:PageDataParamDalModel
    {
        public int UserId { get; set; }
        
    }
}
