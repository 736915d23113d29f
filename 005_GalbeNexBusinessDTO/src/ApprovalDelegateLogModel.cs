using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ApprovalDelegateLogModel
    {
        public DateTime CreateTime { get; set; }

        public string DelegateUserAccount { get; set; }

        public int DelegateUserId { get; set; }

        public string DelegateUserName { get; set; }

        public int Id { get; set; }

        public int Type { get; set; }
    }
}
