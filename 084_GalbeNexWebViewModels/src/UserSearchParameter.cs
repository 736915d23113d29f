/*
 * Adds user filters to the paging fields of PageParameter. DepartmentId is a string here, and the
 * two auth filters are int?, so null stays distinct from 0.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserSearchParameter : PageParameter
    {
        public string DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string UserCode { get; set; }

        public string UserName { get; set; }

        public string cardNo { get; set; }

        public int? colorAuth { get; set; }

        public int? printAuth { get; set; }
    }
}
