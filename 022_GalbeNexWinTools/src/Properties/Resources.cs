using System.Drawing;

namespace GalbeNex.WinTools.Properties
{
    /// <summary>
    /// The tool's images, embedded beside the code (Resources/loading.gif).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The animation shown while the service list loads.
        /// </summary>
        internal static Bitmap loading
        {
            get
            {
                return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("GalbeNex.WinTools.Resources.loading.gif"));
            }
        }
    }
}
