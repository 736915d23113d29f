/*
 * Paged filter for the balance history that adds optional criteria to the inherited paging fields.
 * Its int and date filters are nullable, so each can be left out, and either date bound can be
 * given alone.
 */
using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserMoneyLogPageParamModel : PageDataParamModel
    {
        public int? AddMoneyType { get; set; }

        public DateTime? BeginDate { get; set; }

        public string CreateUserName { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public DateTime? EndDate { get; set; }

        public string UserAccount { get; set; }

        public int? UserId { get; set; }

        public string UserName { get; set; }
    }
}
