// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the application the panel opens first.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class DefaultApplicationInfo
    {
        public bool Enabled { get; set; }
        public string OpenAPIApplicationName { get; set; }

        /// <summary>The default application as the authentication result carries it (a copy of these values).</summary>
        public DefaultApplicationInfo ToDefaultApplication()
        {
            return new DefaultApplicationInfo { Enabled = Enabled, OpenAPIApplicationName = OpenAPIApplicationName };
        }
    }
}
