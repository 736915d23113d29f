// Stand-in for the in-house CSR framework (not served): the attributes of a directory entry by name (names compare ignoring case).
using System;
using System.Collections;
using System.Collections.Generic;

namespace CSR.ActiveDirectory
{
    public class ADPropertyCollection : IEnumerable<ADProperty>
    {
        private readonly List<ADProperty> list = new List<ADProperty>();
        private readonly Dictionary<string, ADProperty> byName = new Dictionary<string, ADProperty>(StringComparer.OrdinalIgnoreCase);

        internal void Add(string name, string value)
        {
            var p = new ADProperty { Name = name, Value = value };
            list.Add(p);
            byName[name] = p;
        }

        internal void Clear()
        {
            list.Clear();
            byName.Clear();
        }

        public int Count
        {
            get { return list.Count; }
        }

        public bool Contains(string name)
        {
            return name != null && byName.ContainsKey(name);
        }

        /// <summary>The value, or null when the entry has no such attribute.</summary>
        public string this[string name]
        {
            get
            {
                ADProperty p;
                return name != null && byName.TryGetValue(name, out p) ? p.Value : null;
            }
        }

        public IEnumerator<ADProperty> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
