// Stand-in for the in-house CSR framework (not served): the common shape of the form bodies HttpClient posts.
namespace CSR.HttpClients
{
    public abstract class FormData
    {
        internal abstract string ContentType { get; }

        internal abstract byte[] GetBody();
    }
}
