// Stand-in for the LumiSoft.Net mail library (not served): stream helpers.
using System;
using System.IO;

namespace LumiSoft.Net
{
    public class Net_Utils
    {
        /// <summary>
        /// Copies source to target from the source's current position; returns the bytes copied.
        /// </summary>
        public static long StreamCopy(Stream source, Stream target, int blockSize)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (target == null)
                throw new ArgumentNullException("target");
            if (blockSize < 1024)
                throw new ArgumentException("Argument 'blockSize' value must be >= 1024.");

            byte[] buffer = new byte[blockSize];
            long totalReaded = 0;
            int readedCount;
            while ((readedCount = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                target.Write(buffer, 0, readedCount);
                totalReaded += readedCount;
            }
            return totalReaded;
        }
    }
}
