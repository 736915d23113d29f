// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): typed base of the message data models.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF
{
    /// <summary>
    /// Typed form of DataModelsBase: XmlDeserialize and Clone give back T.
    /// </summary>
    public class DataModelsBase<T> : DataModelsBase where T : DataModelsBase<T>
    {
        public new T XmlDeserialize(string s)
        {
            return (T)base.XmlDeserialize(s);
        }

        public T Clone()
        {
            return XmlDeserialize(XmlSerialize());
        }
    }
}
