/*
 * Paging query for one user's projects plus a string filter.
 */
namespace GalbeNex.Business.DTO
{
    public class UserProjectInfoPageParamModel:PageDataParamModel
    {
        public int UserId { get; set; }

        public string Filter { get; set; }
    }
}
