using System;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// View model mapped to and from TextWatermarkFormatParamModel
    /// </summary>
    public class TextWatermarkFormatParam
    {
        public DateTime DateTime { get; set; }

        public string UserAccount { get; set; }

        public string UserName { get; set; }

        public string DeptName { get; set; }

        public string DocNo { get; set; }

        public string DocName { get; set; }
    }
}
