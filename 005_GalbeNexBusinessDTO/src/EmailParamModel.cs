using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class EmailParamModel
    {
        public string content { get; set; }

        public string email { get; set; }

        public List<string> files { get; set; }

        public string name { get; set; }

        public string title { get; set; }
    }
}
