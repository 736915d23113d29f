/*
 * Turns a NetMessage into a byte package and back: a tagged text header of field names and values,
 * encoded with Encoding (UTF-16 through the default constructor), followed directly by raw
 * attachment bytes. getPackage writes each field and appends Affix; getMessage finds the first
 * header by regex, rebuilds the fields, and works out where the header ends in bytes so the rest
 * becomes the attachment. Both sides must use the same Encoding or the byte offsets no longer line
 * up.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace GalbeNex.Drive.Controllers
{
    /// <summary>
    /// 消息包：&lt;m_s_i&gt;(&lt;m_f&gt;&lt;m_f_n&gt;名&lt;/m_f_n&gt;&lt;m_f_v&gt;值&lt;/m_f_v&gt;&lt;/m_f&gt;)*&lt;/m_s_i&gt;，其后为附件字节
    /// （与 069 NetCardMessageParser 同一格式）
    /// </summary>
    public class NetMessageParser
    {
        /// <summary>
        /// NetMessageServer searches decoded received bytes for this text to decide that a package
        /// has fully arrived.
        /// </summary>
        public const string EndTag = "</m_s_i>";

        /// <summary>
        /// The lazy match stops at the first end tag, and [\s\S] lets header content span line
        /// breaks.
        /// </summary>
        private static readonly Regex expMessageStructInfo = new Regex("<m_s_i>([\\s\\S]*?)</m_s_i>");
        /// <summary>
        /// Fields and names need at least one character, while the value pattern below accepts an
        /// empty value.
        /// </summary>
        private static readonly Regex expFields = new Regex("<m_f>([\\s\\S]+?)</m_f>");
        private static readonly Regex expFieldName = new Regex("<m_f_n>([\\s\\S]+?)</m_f_n>");
        private static readonly Regex expFieldValue = new Regex("<m_f_v>([\\s\\S]*?)</m_f_v>");

        public NetMessageParser() : this(Encoding.Unicode) { }

        public NetMessageParser(Encoding encoding)
        {
            Encoding = encoding;
        }

        public Encoding Encoding { get; set; }

        public byte[] getPackage(NetMessage msg)
        {
            StringBuilder s_m_s_i = new StringBuilder("<m_s_i>");
            foreach (string sName in msg.FieldNames)
            {
                s_m_s_i.Append("<m_f>");
                s_m_s_i.Append("<m_f_n>").Append(sName).Append("</m_f_n>");
                s_m_s_i.Append("<m_f_v>").Append(msg.getFieldValue(sName)).Append("</m_f_v>");
                s_m_s_i.Append("</m_f>");
            }
            s_m_s_i.Append(EndTag);
            // The header is encoded as one string, so its byte length depends on Encoding:
            // "<m_s_i></m_s_i>" is 15 characters and 30 bytes in UTF-16.
            byte[] buffer = Encoding.GetBytes(s_m_s_i.ToString());
            if (msg.Affix != null)
            {
                int length = buffer.Length;
                // The attachment is placed right after the header; a 30-byte header and a 10-byte
                // Affix give a 40-byte package.
                Array.Resize(ref buffer, length + msg.Affix.Length);
                msg.Affix.CopyTo(buffer, length);
            }
            return buffer;
        }

        /// <summary>
        /// 解析一个消息包；不是消息包时返回null
        /// </summary>
        public NetMessage getMessage(byte[] package)
        {
            string s = Encoding.GetString(package);
            Match m = expMessageStructInfo.Match(s);
            if (!m.Success)
            {
                return null;
            }
            NetMessage msg = new NetMessage();
            foreach (Match f in expFields.Matches(m.Groups[1].Value))
            {
                Match name = expFieldName.Match(f.Groups[1].Value);
                Match value = expFieldValue.Match(f.Groups[1].Value);
                if (name.Success)
                {
                    // A field with a name but no value tag is still added, with a null value.
                    msg.addField(name.Groups[1].Value.Trim(), value.Success ? value.Groups[1].Value : null);
                }
            }

            // Re-encodes the text up to the end of the match to find the byte offset of the
            // attachment; with UTF-16 a 20-character header ends at byte 40, so bytes 40 onward
            // become Affix.
            int i = Encoding.GetByteCount(s.Substring(0, m.Index + m.Length));
            if (package.Length > i)
            {
                byte[] affix = new byte[package.Length - i];
                Array.Copy(package, i, affix, 0, affix.Length);
                msg.Affix = affix;
            }
            return msg;
        }
    }
}
