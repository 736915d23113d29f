/*
 * Searches a readable stream for the first occurrence of a byte sequence, starting at the current
 * position, and returns the offset where it begins. Each search reads and consumes the bytes it
 * scans, so callers set the position, directly or through Seek, before every search. Disposing
 * this object also disposes the wrapped stream.
 */
using System;
using System.IO;

namespace GalbeNex.Print.Raw
{
    /// <summary>
    /// 查找输入流中的某些字节点的位置
    /// </summary>
    public class FindStream : IDisposable
    {
        /// <summary>
        /// 输入流
        /// </summary>
        private Stream stream;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="stream">输入流</param>
        public FindStream(Stream stream)
        {
            this.stream = stream;
        }
        /// <summary>
        /// 找到指定字符点的位置
        /// </summary>
        /// <param name="key">指定字符点</param>
        /// <returns>指定字符点的位置</returns>
        public long FindPosition(byte[] key)
        {
            return FindPosition(key, 0);
        }
        /// <summary>
        /// 跳转到指定的位置
        /// </summary>
        /// <param name="begin">流的位置</param>
        public void Seek(long begin)
        {
            stream.Seek(begin,SeekOrigin.Begin);
        }
        /// <summary>
        /// 找到指定字符点的位置
        /// </summary>
        /// <param name="key">指定字符点</param>
        /// <param name="maxCount">最大次数</param>
        /// <returns>指定字符点的位置</returns>
        public long FindPosition(byte[] key,long maxCount)
        {
            // Stays -1 when the stream is null or unreadable, when the key is null or empty, or
            // when no match is found. In the no-match case the stream is left at its end.
            long position = -1;
            if(stream != null
                && stream.CanRead
                && key != null
                && key.Length >0)
            {
                // Both branches set the limit to the stream length, so the scan always runs to the
                // end of the stream and maxCount never shortens it.
                if(maxCount <=0 || maxCount+stream.Position >stream.Length)
                {
                    maxCount = stream.Length;
                }
                else
                {
                    maxCount = stream.Length;
                }
                int head = 0;
                while(stream.Position < maxCount)
                {
                    if(key[head] == (byte)stream.ReadByte())
                    {
                        head++;
                    }
                    else
                    {
                        head = 0;
                    }
                    if(head == key.Length)
                    {
                        // When head reaches the key length, the match ends at the current
                        // position. Example: key "AB" found at bytes 10 and 11 leaves Position at
                        // 12, giving 12 - 2 = 10.
                        position = stream.Position - key.Length;
                        break;
                    }
                }
            }
            return position;
        }
        public void Dispose()
        {
            try
            {
                if(stream != null)
                {
                    stream.Dispose();
                }
            }
            catch
            {

            }
            // Clearing the field makes later searches return -1.
            this.stream = null;
        }
    }
}
