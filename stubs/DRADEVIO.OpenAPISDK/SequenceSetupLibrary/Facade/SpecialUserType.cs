// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the users without a login a charge setting is for.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum SpecialUserType { NoAuth, Public, PriviligedUser, BoxAdmin, AuthorizedMachineUser }
}
