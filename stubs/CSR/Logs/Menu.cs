// Stand-in for the in-house CSR framework (not served): the web-module ids of the menu, as seeded into WebModule.
namespace CSR.Logs
{
    /// <summary>
    /// Ids are group * 100000000 + position * 1000000: a top-level entry ends in 00000000 and its
    /// children count up from it in the order InitWebModule lists them. Taken from the literals
    /// WebModuleBll filters by licence (402000000 AD domain, 404000000-407000000 quotas and limits,
    /// 303000000/304000000 approval, 706000000 card swiping, 300000000 the PrintJob menu) and
    /// 305000000 in InitRoleWebModule; 602000000-605000000 are left to the edition-gated modules.
    /// </summary>
    public enum Menu
    {
        OperationMan = 100000000,
        BSServer = 101000000,
        BSPrinter = 102000000,
        BSSupervisory = 103000000,
        NetworkMeterReading = 104000000,
        ExceptionCodeSubscription = 105000000,
        SystemLog = 106000000,

        SafetyMan = 200000000,
        SecretManage = 201000000,
        SearchFiles = 202000000,
        ActionLog = 203000000,
        WaterMark = 205000000,
        WaterMarkSet = 206000000,

        PrintJob = 300000000,
        PrintDoc = 301000000,
        AuditManage = 302000000,
        ApprovalDeno = 303000000,
        ApprovalSettings = 304000000,
        RecordManage = 307000000,

        UserMan = 400000000,
        RightsConfig = 401000000,
        ADDomain = 402000000,
        UserList = 403000000,
        GroupLimit = 404000000,
        VariableDataLimit = 405000000,
        BSDepartQuota = 406000000,
        BSDepartLimited = 407000000,

        CostMan = 500000000,
        BSChargeSetting = 501000000,
        BSChargeAssistant = 502000000,

        System = 600000000,
        ConvSettingsManIndex = 601000000,
        LicenseSettingsIndex = 606000000,

        Server = 700000000,
        PrintList = 701000000,
        CardReaderAnalysis = 702000000,
        ServiceManager = 703000000,
        PrintServer = 704000000,
        SDKServer = 705000000,
        CardSwitch = 706000000,
        DriverList = 707000000,

        StatisticalCenter = 800000000,
        DataCenterUserReport = 801000000,
        DataCenterDepReport = 802000000,
        DeviceReport = 803000000,
        CompareReport = 804000000,
        ReportSet = 805000000,

        About = 900000000,
        AboutInfo = 901000000,
        DownLoads = 902000000,
        HelpDoc = 903000000,
    }
}
