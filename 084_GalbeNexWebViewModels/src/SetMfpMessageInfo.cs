/*
 * Holds a success flag with an accompanying message.
 */
using System;

namespace GalbeNex.Web.ViewModels
{
    public class SetMfpMessageInfo
    {
        public bool Result { get; set; }
        public String Msg { get; set; }
    }
}
