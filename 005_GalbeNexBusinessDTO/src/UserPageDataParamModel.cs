/*
 * Paged user search criteria on top of the inherited paging fields. ColorAuth and PrintAuth are
 * nullable ints, so either can be left unset.
 */
using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserPageDataParamModel : PageDataParamModel
    {
        public string Account { get; set; }

        public string Alias { get; set; }

        public string CardNo { get; set; }

        public int? ColorAuth { get; set; }

        /// <summary>
        /// A list rather than a single id, so several departments can be given at once.
        /// </summary>
        public List<int> DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public int? PrintAuth { get; set; }
    }
}
