// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): what the device charges an application's users per function (the account map).
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class AccountMapSetting
    {
        public string ApplicationID { get; set; }
        public int ApplicationNo { get; set; }
        /// <summary>The users without a login the map is for.</summary>
        public SpecialUserType SpecialUserType { get; set; }
        public DocumentAccountMap CopyMap { get; set; } = new DocumentAccountMap();
        public DocumentAccountMap PrintMap { get; set; } = new DocumentAccountMap();
        public ScanAccountMap ScanMap { get; set; } = new ScanAccountMap();
        public FaxAccountMap FaxLine1Map { get; set; } = new FaxAccountMap();
        public FaxAccountMap FaxLine2Map { get; set; } = new FaxAccountMap();
        public FaxAccountMap FaxLine3Map { get; set; } = new FaxAccountMap();
        public FaxAccountMap FaxLine4Map { get; set; } = new FaxAccountMap();

        /// <summary>The map as a request carries it: a copy taken now, so later changes to this
        /// setting (e.g. SpecialUserType) do not reach a request already filled.</summary>
        public AccountMapSetting ToReqSetAccountMap()
        {
            return (AccountMapSetting)MemberwiseClone();
        }
    }
}
