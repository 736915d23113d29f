// Stand-in for the Exchange Web Services managed API (not served): file attachments, read when added.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Exchange.WebServices.Data
{
    public sealed class AttachmentCollection : IEnumerable<KeyValuePair<string, byte[]>>
    {
        private readonly List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();

        public void AddFileAttachment(string fileName)
        {
            files.Add(new KeyValuePair<string, byte[]>(Path.GetFileName(fileName), File.ReadAllBytes(fileName)));
        }

        public IEnumerator<KeyValuePair<string, byte[]>> GetEnumerator()
        {
            return files.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
