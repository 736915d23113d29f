/*
 * Serializable login input: an optional domain id, account, password and language.
 */
using System;

namespace GalbeNex.Web.ViewModels
{
    [Serializable]
    public class LoginParamInfo
    {
        public int? DomainId { get; set; }
        public string Account { get; set; }
        public string Password { get; set; }
        public string Language { get; set; }
    }
}
