/*
 * Security level settings: a list of integer levels in FalseLevel, the security and mail monitor
 * switches held as ints, and an update flag as a bool. FalseLevel stays null until assigned.
 */
using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class SecurityLevelInfo
    {
        public List<int> FalseLevel { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public int IsOpenSecurityMonitor { get; set; }

        public int IsOpenMailMonitor { get; set; }

        public bool IsUpdateSecurityMonitor { get; set; }

        public int OperationUserId { get; set; }
    }
}
