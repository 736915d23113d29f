/*
 * One entry of a panel's shortcut list. ShortCutType holds the kind as text, and each kind has its
 * own detail property. The class does not tie the two together, so the caller chooses which detail
 * to set and leaves the rest null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    public class ShortCut
    {
        public string ShortCutType { get; set; }
        public Function Function { get; set; }
        public CopyFunction CopyFunction { get; set; }
        public ScanFaxFunction ScanFaxFunction { get; set; }
        public CopyProgramMemory CopyProgramMemory { get; set; }
        public ScanFaxProgramMemory ScanFaxProgramMemory { get; set; }
        public OpenAPIApplication OpenAPIApplication { get; set; }
        public AppButtonIcon AppButtonIcon { get; set; }
        public SystemBoxType SystemBoxType { get; set; }
        public UserConfiguration UserConfiguration { get; set; }
        public WidgetFunctionSetting WidgetFunctionSetting { get; set; }
        public EcoFunctionSetting EcoFunctionSetting { get; set; }
        public AddressSetting AddressSetting { get; set; }
    }
}
