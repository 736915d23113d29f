/*
 * Holds mail-sending settings as plain properties with no validation; unset values stay null, 0 or
 * false.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMMailSet
    {
        public string AdminEmail { get; set; }

        /// <summary>
        /// An unset port reads as 0, not as any default mail port.
        /// </summary>
        public int EmailPort { get; set; }

        public string EmailServer { get; set; }

        public string LoginPassword { get; set; }

        public string LoginUserName { get; set; }

        public bool SSL { get; set; }

        public string SendEmailAddress { get; set; }
    }
}
