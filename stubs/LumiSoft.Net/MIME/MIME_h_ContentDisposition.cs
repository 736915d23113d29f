// Stand-in for the LumiSoft.Net mail library (not served): the Content-Disposition header of an entity.
namespace LumiSoft.Net.MIME
{
    public class MIME_h_ContentDisposition
    {
        private readonly MimeKit.ContentDisposition m_pDisposition;

        internal MIME_h_ContentDisposition(MimeKit.ContentDisposition disposition)
        {
            m_pDisposition = disposition;
        }

        /// <summary>
        /// The filename parameter, decoded (RFC 2231 / encoded-words); null if absent.
        /// </summary>
        public string Param_FileName { get { return m_pDisposition.FileName; } }
    }
}
