// Stand-in for the in-house CSR framework (not served): a dictionary guarded by a lock.
using System;
using System.Collections.Generic;

namespace CSR.Common
{
    /// <summary>
    /// Thread-safe dictionary. The indexer returns default(TValue) for a missing key; Add replaces an
    /// existing value; GetAll returns a snapshot, so callers may Remove while they walk it.
    /// </summary>
    public class SafeDictionary<TKey, TValue> : IDisposable
    {
        private readonly Dictionary<TKey, TValue> dic = new Dictionary<TKey, TValue>();

        public TValue this[TKey key]
        {
            get
            {
                lock (dic)
                {
                    TValue value;
                    return dic.TryGetValue(key, out value) ? value : default(TValue);
                }
            }
            set
            {
                lock (dic)
                {
                    dic[key] = value;
                }
            }
        }

        public void Add(TKey key, TValue value)
        {
            lock (dic)
            {
                dic[key] = value;
            }
        }

        public bool Remove(TKey key)
        {
            lock (dic)
            {
                return dic.Remove(key);
            }
        }

        public bool ContainsKey(TKey key)
        {
            lock (dic)
            {
                return dic.ContainsKey(key);
            }
        }

        public void Clear()
        {
            lock (dic)
            {
                dic.Clear();
            }
        }

        public List<KeyValuePair<TKey, TValue>> GetAll()
        {
            lock (dic)
            {
                return new List<KeyValuePair<TKey, TValue>>(dic);
            }
        }

        public void Dispose()
        {
            Clear();
        }
    }
}
