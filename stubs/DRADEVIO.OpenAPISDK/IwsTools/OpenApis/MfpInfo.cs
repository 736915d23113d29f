// Stand-in for the device vendor's OpenAPI SDK library IwsTools (not served): the address of one device and the credentials its OpenAPI clients use.
namespace DradeVio.IwsTools.OpenApis
{
    public class MfpInfo
    {
        public MfpInfo(string address)
        {
            Address = address;
            OpenApiUserName = "";
            OpenApiPassword = "";
        }

        public string Address { get; set; }
        public string AdminPassword { get; set; }
        /// <summary>Empty while the device's OpenAPI needs no login of its own.</summary>
        public string OpenApiUserName { get; set; }
        public string OpenApiPassword { get; set; }
    }
}
