// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the Setup function versions a MainControlManagerFacade is set up for.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    public enum SetupFunctionVersionType
    {
        V1_0,
        V1_1,
        V1_2,
        V1_3,
        V2_0,
        V2_1,
        V2_5,
        V3_5,
        V3_6,
        V3_7,
        V3_8,
        V4_0,
        V4_1,
        V4_2,
        V4_5,
        V4_6,
        V4_7,
        V4_8,
        V4_9,
        V4_10,
        V4_11,
        V4_12,
        V4_13,
        V5_0,
        V5_1,
    }
}
