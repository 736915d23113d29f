// Stand-in for SnmpSharpNet (not served): IpAddress (tag 0x40), four bytes; converts to System.Net.IPAddress.
using System.Collections.Generic;
using System.Net;

namespace SnmpSharpNet
{
    public class IpAddress : AsnType
    {
        private byte[] _data;

        /// <summary>A dotted IPv4 address (or a host name, resolved to its first IPv4 address).</summary>
        public IpAddress(string value)
        {
            Type = 0x40;
            IPAddress ip;
            if (!IPAddress.TryParse(value, out ip))
            {
                ip = System.Linq.Enumerable.First(Dns.GetHostAddresses(value), a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
            }
            _data = ip.GetAddressBytes();
        }

        public IpAddress(byte[] value)
        {
            Type = 0x40;
            _data = value;
        }

        public static explicit operator IPAddress(IpAddress value)
        {
            return new IPAddress(value._data);
        }

        public override void encode(List<byte> buffer)
        {
            Ber.WriteTlv(buffer, Type, _data);
        }

        public override string ToString()
        {
            return _data.Length == 4 ? new IPAddress(_data).ToString() : string.Join(".", _data);
        }
    }
}
