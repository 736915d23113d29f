// Stand-in for the in-house CSR framework (not served): a held read lock of ReadWriteLock.
using System;
using System.Threading;

namespace CSR.Common
{
    public class ReadLock : IDisposable
    {
        private ReaderWriterLockSlim rw;

        internal ReadLock(ReaderWriterLockSlim rw)
        {
            rw.EnterReadLock();
            this.rw = rw;
        }

        public void Dispose()
        {
            ReaderWriterLockSlim held = Interlocked.Exchange(ref rw, null);
            if (held != null)
            {
                held.ExitReadLock();
            }
        }
    }
}
