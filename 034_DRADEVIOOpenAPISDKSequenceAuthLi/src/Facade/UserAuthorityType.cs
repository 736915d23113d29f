namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// Authority type of a user.
    /// </summary>
    public enum UserAuthorityType
    {
        GeneralUser = 0,
        User,
        Enable
    }
}
