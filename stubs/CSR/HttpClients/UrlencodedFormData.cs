// Stand-in for the in-house CSR framework (not served): an application/x-www-form-urlencoded body (callers post it empty).
namespace CSR.HttpClients
{
    public class UrlencodedFormData : FormData
    {
        internal override string ContentType
        {
            get { return "application/x-www-form-urlencoded"; }
        }

        internal override byte[] GetBody()
        {
            return new byte[0];
        }
    }
}
