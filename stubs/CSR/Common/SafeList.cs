// Stand-in for the in-house CSR framework (not served): a list guarded by a lock.
using System.Collections.Generic;

namespace CSR.Common
{
    public class SafeList<T>
    {
        private readonly List<T> list = new List<T>();

        public void Add(T item)
        {
            lock (list)
            {
                list.Add(item);
            }
        }

        public bool Contains(T item)
        {
            lock (list)
            {
                return list.Contains(item);
            }
        }
    }
}
