/*
 * Search filter extending PageParameter with keyword, department, priority and count fields. Only
 * Department_Id is nullable, so it alone can be left empty; Count and Priority default to 0.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class KeywordSearch : PageParameter
    {
        public int Count { get; set; }

        public string DepartmentName { get; set; }

        public int? Department_Id { get; set; }

        public string KeyInfo_1 { get; set; }

        public string KeyInfo_2 { get; set; }

        public string KeyInfo_3 { get; set; }

        public int Priority { get; set; }
    }
}
