// Stand-in for the in-house CSR framework (not served): the one message framing that TcpSocket and TcpServer share.
using System;
using System.IO;

namespace CSR.Sockets
{
    /// <summary>
    /// Each message travels as a 4-byte little-endian length followed by that many bytes.
    /// </summary>
    internal static class MessageFrame
    {
        public static byte[] Pack(byte[] data)
        {
            int length = data == null ? 0 : data.Length;
            byte[] frame = new byte[4 + length];
            frame[0] = (byte)length;
            frame[1] = (byte)(length >> 8);
            frame[2] = (byte)(length >> 16);
            frame[3] = (byte)(length >> 24);
            if (length > 0)
            {
                Buffer.BlockCopy(data, 0, frame, 4, length);
            }
            return frame;
        }

        public static int ReadLength(byte[] header)
        {
            int length = header[0] | (header[1] << 8) | (header[2] << 16) | (header[3] << 24);
            if (length < 0)
            {
                throw new InvalidDataException("Invalid message length " + length);
            }
            return length;
        }

        /// <summary>
        /// Reads exactly count bytes; false when the peer closed the connection first.
        /// </summary>
        public static bool ReadExactly(Stream stream, byte[] buffer, int count)
        {
            int offset = 0;
            while (offset < count)
            {
                int read = stream.Read(buffer, offset, count - offset);
                if (read <= 0)
                {
                    return false;
                }
                offset += read;
            }
            return true;
        }
    }
}
