/*
 * Converts between NetCardMessage and bytes using a tag format: one <m_s_i> block holding a <m_f>
 * per field, each with an <m_f_n> name and <m_f_v> value, followed by raw affix bytes. getPackage
 * builds that text, encodes it with the chosen encoding and appends the affix; getMessage decodes
 * the bytes, pulls out fields by regex and keeps whatever follows the block as the affix. Both
 * directions must use the same encoding, since the affix offset is computed in that encoding's
 * byte count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace GalbeNex.SwipingCard.Controllers
{
    public class NetCardMessageParser
    {
       
        private System.Text.Encoding encoding;

        public NetCardMessageParser() : this("unicode") { }

        /// <summary>
        /// Lazy matches stop at the first closing tag, and [\s\S] lets content span line breaks.
        /// </summary>
        string expMessageStructInfo = "<m_s_i>([\\s\\S]+?)</m_s_i>";
        string expFields = "<m_f>([\\s\\S]+?)</m_f>";
        string expFieldName = "<m_f_n>([\\s\\S]+?)</m_f_n>";
        string expFieldValue = "<m_f_v>([\\s\\S]+?)</m_f_v>";




        /// <summary>
        /// Unrecognised names fall back to ASCII.
        /// </summary>
        public NetCardMessageParser(string sEncoding)
        {
            if (sEncoding == "unicode")
                encoding = System.Text.Encoding.Unicode;
            else if (sEncoding == "asc")
                encoding = System.Text.Encoding.ASCII;
            else if (sEncoding == "utf8")
                encoding = System.Text.Encoding.UTF8;
            else if (sEncoding == "gb2312")
                encoding = System.Text.Encoding.GetEncoding("gb2312");
            else if (sEncoding == "big5")
                encoding = System.Text.Encoding.GetEncoding("big5");
            else
                encoding = System.Text.Encoding.ASCII;
        }

        public NetCardMessageParser(System.Text.Encoding encoding)
        {
            this.encoding = encoding;
        }

        public byte[] getPackage(NetCardMessage msg)
        {
            string s_m_s_i = "<m_s_i>";
            foreach (string sName in msg.FieldNames)
            {
                s_m_s_i += "<m_f>";

                s_m_s_i += "<m_f_n>" + sName + "</m_f_n>";
                // Values go in trimmed, since getFieldValue trims them, and are inserted as they
                // are without changing tag characters.
                s_m_s_i += "<m_f_v>" + msg.getFieldValue(sName) + "</m_f_v>";

                s_m_s_i += "</m_f>";
            }
            s_m_s_i += "</m_s_i>";
            byte[] buffer1 = encoding.GetBytes(s_m_s_i);

            if (msg.Affix != null)
            {
                append(ref buffer1, msg.Affix);
            }
            return buffer1;
        }


        public NetCardMessage getMessage(byte[] package)
        {
            NetCardMessage msg = new NetCardMessage();

            // The whole package, affix bytes included, is decoded to text before matching.
            string s = encoding.GetString(package);
            Console.WriteLine("[MessageParser][getMessage]"+s);
            if (!NetCardRegular.isMatch(expMessageStructInfo, s))
                return null;
            // Only the first <m_s_i> block is used.
            string s_m_s_i = NetCardRegular.matchSimpleString(expMessageStructInfo, s);

            System.Collections.IList s_m_f = NetCardRegular.matchList(expFields, s_m_s_i);
            if (s_m_f != null)
            {
                foreach (string s1_m_f in s_m_f)
                {
                    string sFieldName = NetCardRegular.matchSimpleString(expFieldName, s1_m_f);
                    string sFieldValue = NetCardRegular.matchSimpleString(expFieldValue, s1_m_f);
                    // Names are trimmed; a name that repeats makes addField throw.
                    msg.addField(sFieldName.Trim(), sFieldValue);
                }
            }

            // The affix offset is the encoded length of the tagged block counted from byte 0: a
            // 40-byte block in a 46-byte package leaves bytes 40 to 45 as a 6-byte affix.
            int i = encoding.GetByteCount("<m_s_i>" + s_m_s_i + "</m_s_i>");
            if (package.Length > i)
            {
                byte[] affix = new byte[package.Length - i];
                Array.Copy(package, i, affix, 0, package.Length - i);
                msg.Affix = affix;
            }

            return msg;
        }

        public Encoding Encoding
        {
            get
            {
                return encoding;
            }
            set
            {
                encoding = value;
            }
        }
        /// <summary>
        /// Grows srcData in place through ref, then copies appendData in after its old end.
        /// </summary>
        private void append(ref byte[] srcData, byte[] appendData)
        {
            int length = srcData.Length;
            Array.Resize(ref srcData, srcData.Length + appendData.Length);
            appendData.CopyTo(srcData, length);
        }
    }
}
