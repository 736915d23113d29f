// Stand-in for a printer's SNMP agent (not here: printers are devices): answers v1/v2c Get, GetNext and GetBulk from a table, on 127.0.0.1.
using SnmpSharpNet;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace SnmpAgent
{
    /// <summary>
    /// A read-only agent over a sorted OID table. The table is text in the form snmpwalk -On prints,
    /// one value a line: ".1.3.6.1.2.1.1.2.0 = OID: .1.3.6.1.4.1.18334.1.1",
    /// "1.3.6.1.2.1.43.10.2.1.4.1.1 = Counter32: 1234", "... = INTEGER: idle(3)", "... = STRING: "text"",
    /// also Gauge32, Timeticks, IpAddress, Counter64; blank lines and lines starting with # are skipped.
    /// Requests with another community get no answer, as on a real agent.
    /// </summary>
    public class TableAgent : IDisposable
    {
        private readonly SortedList<Oid, AsnType> _table;
        private readonly string _community;
        private UdpClient _socket;
        private Thread _thread;

        public TableAgent(SortedList<Oid, AsnType> table, string community = "public")
        {
            _table = table;
            _community = community;
        }

        public int Port { get; private set; }

        public static SortedList<Oid, AsnType> ParseTable(IEnumerable<string> lines)
        {
            var table = new SortedList<Oid, AsnType>();
            var line_re = new Regex(@"^\s*(\S+)\s*=\s*([A-Za-z0-9\-]+)\s*:\s*(.*)$");
            foreach (string line in lines)
            {
                if (string.IsNullOrWhiteSpace(line) || line.TrimStart().StartsWith("#"))
                {
                    continue;
                }
                Match m = line_re.Match(line);
                if (!m.Success)
                {
                    throw new FormatException("Table line not understood: " + line);
                }
                table[new Oid(m.Groups[1].Value)] = ParseValue(m.Groups[2].Value, m.Groups[3].Value.Trim());
            }
            return table;
        }

        public static SortedList<Oid, AsnType> LoadTable(string file)
        {
            return ParseTable(File.ReadAllLines(file));
        }

        private static AsnType ParseValue(string type, string text)
        {
            // "idle(3)" and "(12345) 0:02:03.45" carry the number in brackets.
            Match number = Regex.Match(text, @"\((-?\d+)\)");
            string n = number.Success ? number.Groups[1].Value : text;
            switch (type.ToUpperInvariant())
            {
                case "INTEGER": return new Integer32(int.Parse(n));
                case "COUNTER32": return new Counter32(uint.Parse(n));
                case "GAUGE32": return new Gauge32(uint.Parse(n));
                case "TIMETICKS": return new TimeTicks(uint.Parse(n));
                case "COUNTER64": return new Counter64(ulong.Parse(n));
                case "IPADDRESS": return new SnmpSharpNet.IpAddress(text);
                case "OID": return new Oid(text);
                case "STRING":
                    if (text.Length >= 2 && text.StartsWith("\"") && text.EndsWith("\""))
                    {
                        text = text.Substring(1, text.Length - 2);
                    }
                    return new OctetString(text);
                case "HEX-STRING":
                    return new OctetString(text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(h => Convert.ToByte(h, 16)).ToArray());
                default: throw new FormatException("Unknown value type " + type);
            }
        }

        /// <summary>Listens on 127.0.0.1:port (0 picks a free port, see Port).</summary>
        public void Start(int port)
        {
            _socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Port = ((IPEndPoint)_socket.Client.LocalEndPoint).Port;
            _thread = new Thread(Serve) { IsBackground = true, Name = "SnmpAgent" };
            _thread.Start();
        }

        public void Dispose()
        {
            var socket = _socket;
            _socket = null;
            if (socket != null)
            {
                socket.Close();
            }
        }

        private void Serve()
        {
            while (_socket != null)
            {
                IPEndPoint from = null;
                byte[] request;
                try
                {
                    request = _socket.Receive(ref from);
                }
                catch (Exception)
                {
                    if (_socket == null)
                    {
                        return;
                    }
                    continue;
                }
                try
                {
                    byte[] reply = Answer(request);
                    if (reply != null)
                    {
                        _socket.Send(reply, reply.Length, from);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("[SnmpAgent] bad request from " + from + ": " + ex);
                }
            }
        }

        /// <summary>The encoded response to one request, or null when there is none to give.</summary>
        public byte[] Answer(byte[] request)
        {
            SnmpVersion version = (SnmpVersion)SnmpPacket.GetProtocolVersion(request, request.Length);
            SnmpPacket packet = version == SnmpVersion.Ver1 ? new SnmpV1Packet() : new SnmpV2Packet();
            packet.decode(request, request.Length);
            if (packet.Community.ToString() != _community)
            {
                return null;
            }
            bool v1 = version == SnmpVersion.Ver1;
            Pdu req = packet.Pdu;
            var resp = new Pdu(PduType.Response) { RequestId = req.RequestId };
            switch (req.Type)
            {
                case PduType.Get:
                case PduType.GetNext:
                    for (int i = 0; i < req.VbList.Count; i++)
                    {
                        Oid oid = req.VbList[i].Oid;
                        Vb vb = req.Type == PduType.Get ? Exact(oid, v1) : Next(oid, v1);
                        if (vb == null)
                        {
                            // v1 has no exception values: noSuchName (2) names the first failing varbind.
                            resp.ErrorStatus = 2;
                            resp.ErrorIndex = i + 1;
                            resp.VbList.Clear();
                            foreach (Vb r in req.VbList)
                            {
                                resp.VbList.Add(r);
                            }
                            break;
                        }
                        resp.VbList.Add(vb);
                    }
                    break;
                case PduType.GetBulk:
                    if (v1)
                    {
                        return null;
                    }
                    int nonRepeaters = Math.Max(0, Math.Min(req.NonRepeaters, req.VbList.Count));
                    for (int i = 0; i < nonRepeaters; i++)
                    {
                        resp.VbList.Add(Next(req.VbList[i].Oid, false));
                    }
                    var cursors = req.VbList.Skip(nonRepeaters).Select(v => v.Oid).ToList();
                    for (int r = 0; r < Math.Max(0, req.MaxRepetitions) && cursors.Count > 0; r++)
                    {
                        bool allEnd = true;
                        for (int c = 0; c < cursors.Count; c++)
                        {
                            Vb vb = Next(cursors[c], false);
                            resp.VbList.Add(vb);
                            cursors[c] = vb.Oid;
                            allEnd &= vb.Value is EndOfMibView;
                        }
                        if (allEnd)
                        {
                            break;
                        }
                    }
                    break;
                default:
                    // Set and the rest: this agent is read-only and answers genErr (5).
                    resp.ErrorStatus = 5;
                    resp.ErrorIndex = 1;
                    foreach (Vb r in req.VbList)
                    {
                        resp.VbList.Add(r);
                    }
                    break;
            }
            SnmpPacket answer = v1 ? new SnmpV1Packet() : new SnmpV2Packet();
            answer.Community = packet.Community;
            answer.Pdu = resp;
            return answer.encode();
        }

        private Vb Exact(Oid oid, bool v1)
        {
            AsnType value;
            if (_table.TryGetValue(oid, out value))
            {
                return new Vb(oid, value);
            }
            return v1 ? null : new Vb(oid, new NoSuchObject());
        }

        private Vb Next(Oid oid, bool v1)
        {
            foreach (var item in _table)
            {
                if (item.Key.CompareTo(oid) > 0)
                {
                    return new Vb(item.Key, item.Value);
                }
            }
            return v1 ? null : new Vb(oid, new EndOfMibView());
        }
    }
}
