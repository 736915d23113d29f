// Stand-in for the Exchange Web Services managed API (not served): the recipient list of a message.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Exchange.WebServices.Data
{
    public sealed class EmailAddressCollection : IEnumerable<string>
    {
        private readonly List<string> addresses = new List<string>();

        public void Add(string smtpAddress)
        {
            addresses.Add(smtpAddress);
        }

        public int Count
        {
            get { return addresses.Count; }
        }

        public IEnumerator<string> GetEnumerator()
        {
            return addresses.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
