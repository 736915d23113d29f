using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DocumnetSdkCompleteModel
    {
        public int Id { get; set; }

        public List<DocumentOutputModel> OutputList { get; set; }
    }
}
