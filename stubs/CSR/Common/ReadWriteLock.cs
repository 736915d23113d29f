// Stand-in for the in-house CSR framework (not served): a reader/writer lock handing out disposable holds.
using System.Threading;

namespace CSR.Common
{
    /// <summary>
    /// Many readers or one writer (ReaderWriterLockSlim, recursion allowed). Each Get…Lock call
    /// takes the lock; disposing the returned object releases it.
    /// </summary>
    public class ReadWriteLock
    {
        private readonly ReaderWriterLockSlim rw = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        public ReadLock GetReadLock()
        {
            return new ReadLock(rw);
        }

        public WriteLock GetWriteLock()
        {
            return new WriteLock(rw);
        }
    }
}
