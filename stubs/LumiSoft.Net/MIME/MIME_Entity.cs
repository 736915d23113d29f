// Stand-in for the LumiSoft.Net mail library (not served): one part of a message, over a MimeKit entity.
using System;

namespace LumiSoft.Net.MIME
{
    public class MIME_Entity : IDisposable
    {
        private readonly MimeKit.MimeEntity m_pEntity;

        internal MIME_Entity(MimeKit.MimeEntity entity)
        {
            m_pEntity = entity;
        }

        public MIME_h_ContentDisposition ContentDisposition
        {
            get { return m_pEntity.ContentDisposition == null ? null : new MIME_h_ContentDisposition(m_pEntity.ContentDisposition); }
        }

        public MIME_b Body
        {
            get
            {
                var part = m_pEntity as MimeKit.MimePart;
                return part == null ? null : new MIME_b_SinglepartBase(part);
            }
        }

        public virtual void Dispose()
        {
        }
    }
}
