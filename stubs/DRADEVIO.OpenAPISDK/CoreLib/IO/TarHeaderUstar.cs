// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): a 512-byte ustar header block, built and parsed by the served SharpZipLib TarHeader.
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Tar;

namespace DRADEVIO.CoreLib.IO
{
    public class TarHeaderUstar
    {
        public const int BlockSize = 512;
        private const int ChecksumOffset = 148;
        private const int ChecksumLength = 8;

        private readonly TarHeader m_Header = new TarHeader();
        private readonly Encoding m_Encoding;
        private readonly byte[] m_Block;

        /// <summary>The header of the file or directory absolutePath, stored under name (a directory's name ends with '/').</summary>
        public TarHeaderUstar(string name, string absolutePath, TarItem.FileType type, Encoding encoding)
        {
            m_Encoding = encoding;
            name = name.Replace('\\', '/');
            if (type == TarItem.FileType.Directory)
            {
                if (!name.EndsWith("/"))
                    name += "/";
                m_Header.TypeFlag = TarHeader.LF_DIR;
                m_Header.Mode = Convert.ToInt32("755", 8);
                m_Header.Size = 0;
                m_Header.ModTime = Directory.GetLastWriteTimeUtc(absolutePath);
            }
            else
            {
                m_Header.TypeFlag = TarHeader.LF_NORMAL;
                m_Header.Mode = Convert.ToInt32("644", 8);
                m_Header.Size = new FileInfo(absolutePath).Length;
                m_Header.ModTime = File.GetLastWriteTimeUtc(absolutePath);
            }
            m_Header.Name = name;
            m_Block = new byte[BlockSize];
            m_Header.WriteHeader(m_Block, encoding);
        }

        /// <summary>The header read from a block of an archive.</summary>
        public TarHeaderUstar(byte[] block, Encoding encoding)
        {
            m_Encoding = encoding;
            m_Block = (byte[])block.Clone();
            m_Header.ParseBuffer(m_Block, encoding);
        }

        /// <summary>A copy of the header block, for writing.</summary>
        public byte[] Block
        {
            get { return (byte[])m_Block.Clone(); }
        }

        public string Name { get { return m_Header.Name; } }
        public int Size { get { return (int)m_Header.Size; } }
        /// <summary>The entry type as its number: 0 a file (also the old NUL flag), 5 a directory.</summary>
        public byte TypeFlag
        {
            get { return m_Header.TypeFlag >= (byte)'0' && m_Header.TypeFlag <= (byte)'9' ? (byte)(m_Header.TypeFlag - '0') : m_Header.TypeFlag; }
        }
        public DateTime Mtime { get { return m_Header.ModTime; } }
        /// <summary>The checksum stored in the block.</summary>
        public int Checksum { get { return m_Header.Checksum; } }

        /// <summary>
        /// The sum of the block's bytes with the checksum field counted as spaces. An all-zero block
        /// (the end of an archive) has no checksum: 0, as it stores.
        /// </summary>
        public int CalculateChecksum()
        {
            int sum = 0;
            bool empty = true;
            for (int i = 0; i < m_Block.Length; i++)
            {
                if (m_Block[i] != 0)
                    empty = false;
                sum += i >= ChecksumOffset && i < ChecksumOffset + ChecksumLength ? (byte)' ' : m_Block[i];
            }
            return empty ? 0 : sum;
        }
    }
}
