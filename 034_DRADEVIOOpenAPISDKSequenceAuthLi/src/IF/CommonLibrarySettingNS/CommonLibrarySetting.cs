namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// Setting of the common library, held by Configuration. The library's files read none of its content.
    /// </summary>
    public class CommonLibrarySetting
    {
    }
}
