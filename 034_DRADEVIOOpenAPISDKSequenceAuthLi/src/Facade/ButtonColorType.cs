namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// Colour of the selected buttons, written as decimal text into SelectButtonColor. Undefined stands for a code read back that this version does not name; the setter refuses it.
    /// </summary>
    public enum ButtonColorType
    {
        Green = 0,
        Undefined = -1
    }
}
