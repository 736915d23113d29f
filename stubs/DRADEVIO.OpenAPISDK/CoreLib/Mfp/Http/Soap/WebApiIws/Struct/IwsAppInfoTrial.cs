// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): whether an IWS application is installed as a trial.
namespace DRADEVIO.CoreLib.Mfp.Http.Soap.WebApiIws.Struct
{
    public enum IwsAppInfoTrial
    {
        No = 0,
        Yes = 1,
    }
}
