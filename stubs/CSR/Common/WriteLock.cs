// Stand-in for the in-house CSR framework (not served): a held write lock of ReadWriteLock.
using System;
using System.Threading;

namespace CSR.Common
{
    public class WriteLock : IDisposable
    {
        private ReaderWriterLockSlim rw;

        internal WriteLock(ReaderWriterLockSlim rw)
        {
            rw.EnterWriteLock();
            this.rw = rw;
        }

        public void Dispose()
        {
            ReaderWriterLockSlim held = Interlocked.Exchange(ref rw, null);
            if (held != null)
            {
                held.ExitWriteLock();
            }
        }
    }
}
