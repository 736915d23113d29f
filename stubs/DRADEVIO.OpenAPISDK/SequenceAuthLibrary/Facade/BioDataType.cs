// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the kinds of biometric data a device registers, as UserBiometricDataRegistrationRequest.BioDataTypeInformation carries them (text).
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public static class BioDataType
    {
        public const string Fingerprint = "Fingerprint";
    }
}
