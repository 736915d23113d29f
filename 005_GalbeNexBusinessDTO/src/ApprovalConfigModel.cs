/*
 * Carries approval settings: three mail body texts, switches for apply text and mail reminders, an
 * integer mode and timeout, and the Id of the user making the change.
 */
namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ApprovalConfigModel
    {
        public string ApplyMailBody { get; set; }

        public string ApplyRefusalMailBody { get; set; }

        public string ApplySucceedMailBody { get; set; }

        public bool IsApplyText { get; set; }

        public bool MailRemind { get; set; }

        public int Mode { get; set; }

        public int OperationUserId { get; set; }

        public int Timeout { get; set; }
    }
}
