// Stand-in for the in-house CSR framework (not served): one attribute of a directory entry, its values joined as text.
namespace CSR.ActiveDirectory
{
    public class ADProperty
    {
        /// <summary>Attribute name, lower-case as the directory search hands it out (e.g. "distinguishedname").</summary>
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
