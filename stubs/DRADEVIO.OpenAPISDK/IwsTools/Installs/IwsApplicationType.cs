// Stand-in for the device vendor's OpenAPI SDK library IwsTools (not served): how an IWS package's application runs (its .appinfo AppType).
namespace DradeVio.IwsTools.Installs
{
    public enum IwsApplicationType : ushort
    {
        Normal = 0,
        Background = 1,
    }
}
