// Stand-in for IIS's Microsoft.Web.Administration (not served): a site's bindings ("ip:port:host" + protocol).
using System.Collections.Generic;
using System.Net;

namespace Microsoft.Web.Administration
{
    public class BindingCollection
    {
        internal readonly List<Binding> Items = new List<Binding>();

        public int Count
        {
            get { return Items.Count; }
        }

        public Binding this[int index]
        {
            get { return Items[index]; }
        }

        public Binding Add(string bindingInformation, string bindingProtocol)
        {
            var binding = new Binding { BindingInformation = bindingInformation, Protocol = bindingProtocol };
            Items.Add(binding);
            return binding;
        }
    }

    public class Binding
    {
        public string BindingInformation { get; set; }

        public string Protocol { get; set; }

        /// <summary>The address and port of "ip:port:host"; "*" is any address.</summary>
        public IPEndPoint EndPoint
        {
            get
            {
                var parts = BindingInformation.Split(':');
                var address = parts[0] == "*" || parts[0] == "" ? IPAddress.Any : IPAddress.Parse(parts[0]);
                // Splitting at every colon reads only IPv4 or "*" addresses; IIS also reads
                // bracketed IPv6 ones, as in "[::1]:80:".
                return new IPEndPoint(address, int.Parse(parts[1]));
            }
        }
    }
}
