// Stand-in for the device vendor's OpenAPI SDK library IwsTools (not served): the library's message texts.
namespace DradeVio.IwsTools.Installs.Properties
{
    public static class Resources
    {
        public static string IWSInvalidPath
        {
            get { return "The IWS application path or file is invalid."; }
        }
    }
}
