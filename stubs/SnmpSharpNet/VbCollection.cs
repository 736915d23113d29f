// Stand-in for SnmpSharpNet (not served): the ordered varbind list of a PDU.
using System.Collections;
using System.Collections.Generic;

namespace SnmpSharpNet
{
    public class VbCollection : IEnumerable<Vb>
    {
        private readonly List<Vb> _list = new List<Vb>();

        public int Count { get { return _list.Count; } }

        public Vb this[int index] { get { return _list[index]; } }

        public void Add(Vb vb)
        {
            _list.Add(vb);
        }

        /// <summary>Adds the OID with a Null value, as a request carries it.</summary>
        public void Add(Oid oid)
        {
            _list.Add(new Vb((Oid)oid.Clone()));
        }

        public void Add(string oid)
        {
            _list.Add(new Vb(new Oid(oid)));
        }

        public void Add(Oid oid, AsnType value)
        {
            _list.Add(new Vb(oid, value));
        }

        public void Clear()
        {
            _list.Clear();
        }

        public IEnumerator<Vb> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }
}
