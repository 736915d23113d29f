/*
 * SystemLogInfoViewModel carries one log entry with its type, level, thread, time, machine,
 * address and message. The parameter class adds paging to a query for one service's logs, filtered
 * by type, level, keyword, date and time.
 */
using System;

namespace GalbeNex.Web.ViewModels
{
    public class SystemLogInfoViewModel
    {
        public int Id { get; set; }
        public int Type { get; set; }
        public int Level { get; set; }
        public int ThreadId { get; set; }
        public string Time { get; set; }
        public string MachineName { get; set; }
        public string Address { get; set; }
        public string Msg { get; set; }
    }

    public class GetSystemLogPageListParamViewModel : PageParameter
    {
        public int ServiceId { get; set; }
        public int Type { get; set; }
        public int Level { get; set; }
        public DateTime Date { get; set; }
        public string Keyword { get; set; }
        /// <summary>
        /// Begin and end times of day are split into hour, minute and second integers instead of
        /// being carried in Date.
        /// </summary>
        public int BeginHour { get; set; }
        public int BeginMinute { get; set; }
        public int BeginSecond { get; set; }
        public int EndHour { get; set; }
        public int EndMinute { get; set; }
        public int EndSecond { get; set; }
    }
}
