using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMCardBindModel
    {
        public List<string> CardNo { get; set; }

        public int UserId { get; set; }
    }
}
