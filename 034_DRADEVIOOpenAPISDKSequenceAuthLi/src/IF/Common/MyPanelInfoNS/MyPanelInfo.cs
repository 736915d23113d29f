using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS
{
    /// <summary>
    /// The MyPanelInfo element: the panel settings of a user as text, and the shortcut list.
    /// </summary>
    public class MyPanelInfo
    {
        public string PanelLanguage { get; set; }
        public string UnitSystem { get; set; }
        public string SelectButtonColor { get; set; }
        public string InitialScreen { get; set; }
        public string CopyMainDisplay { get; set; }
        public ShortCutList ShortCutList { get; set; }
    }
}
