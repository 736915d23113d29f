namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// Unit system of the panel, written as decimal text into UnitSystem.
    /// </summary>
    public enum MeasurementUnitType
    {
        mm = 0
    }
}
