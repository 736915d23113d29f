// Stand-in for the LumiSoft.Net mail library (not served): single-part body; GetDataStream gives the
// content with its transfer encoding (base64, quoted-printable) decoded by MimeKit.
using System.IO;

namespace LumiSoft.Net.MIME
{
    public class MIME_b_SinglepartBase : MIME_b
    {
        private readonly MimeKit.MimePart m_pPart;

        internal MIME_b_SinglepartBase(MimeKit.MimePart part)
        {
            m_pPart = part;
        }

        public Stream GetDataStream()
        {
            var data = new MemoryStream();
            if (m_pPart.Content != null)
                m_pPart.Content.DecodeTo(data);
            data.Position = 0;
            return data;
        }
    }
}
