using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMKeyValue
    {
        public int Key { get; set; }

        public List<int> Value { get; set; }
    }
}
