/*
 * Gives typed access to six panel strings. Each getter looks its key up through one shared
 * ResourceManager that is bound to the resource set embedded in this assembly, using Culture.
 */
using System.Globalization;
using System.Resources;

namespace GalbeNex.SDK.DradevioMFP.Properties
{
    /// <summary>
    /// The panel texts of the SDK server, read from Resources.resx (embedded) in the culture in
    /// effect at the call.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The manager is created once, on first use of the class, and shared by every getter. Its
        /// base name must match the embedded resource's full name, or the lookups throw
        /// MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager resourceMan =
            new ResourceManager("GalbeNex.SDK.DradevioMFP.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// When this is null, GetString falls back to the current UI culture. Setting it changes
        /// every later lookup in the process.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// If a key is missing from the resource set, GetString returns null rather than throwing.
        /// </summary>
        internal static string app_scan_error_noRights { get { return resourceMan.GetString("app_scan_error_noRights", Culture); } }
        internal static string error_communication { get { return resourceMan.GetString("error_communication", Culture); } }
        /// <summary>
        /// The double underscore is part of the key and must match the .resx entry exactly.
        /// </summary>
        internal static string app_session__info { get { return resourceMan.GetString("app_session__info", Culture); } }
        internal static string Scan_to_Me { get { return resourceMan.GetString("Scan_to_Me", Culture); } }
        internal static string History_scan_info { get { return resourceMan.GetString("History_scan_info", Culture); } }
        internal static string error_unknown { get { return resourceMan.GetString("error_unknown", Culture); } }
    }
}
