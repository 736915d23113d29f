// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the kinds of icon a device keeps for its applications.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum IconType
    {
        Application,
        ApplicationLogo,
        CommonIcon,
        ApplicationList,
        GroupingIcon,
        BackGround,
        Content,
        Common,
        GroupList,
        Group,
        Logo,
    }
}
