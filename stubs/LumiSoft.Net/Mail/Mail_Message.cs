// Stand-in for the LumiSoft.Net mail library (not served): an RFC 5322 message, parsed by MimeKit.
using System;
using System.Collections.Generic;
using System.IO;
using LumiSoft.Net.MIME;

namespace LumiSoft.Net.Mail
{
    public class Mail_Message : MIME_Entity
    {
        private readonly MimeKit.MimeMessage m_pMessage;

        private Mail_Message(MimeKit.MimeMessage message)
            : base(message.Body)
        {
            m_pMessage = message;
        }

        /// <summary>
        /// Parses a message from the stream's current position.
        /// </summary>
        public static Mail_Message ParseFromStream(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");
            return new Mail_Message(MimeKit.MimeMessage.Load(stream));
        }

        public Mail_t_AddressList To { get { return new Mail_t_AddressList(m_pMessage.To); } }

        public string Subject { get { return m_pMessage.Subject; } }

        /// <summary>
        /// The text/plain body; null if the message has none.
        /// </summary>
        public string BodyText { get { return m_pMessage.TextBody; } }

        /// <summary>
        /// Leaf parts that are attachments: those marked "attachment"; those marked "inline" if
        /// includeInline; those with no disposition that are not text (embedded images, files) if
        /// includeEmbbed.
        /// </summary>
        public MIME_Entity[] GetAttachments(bool includeInline, bool includeEmbbed)
        {
            var retVal = new List<MIME_Entity>();
            foreach (MimeKit.MimeEntity entity in m_pMessage.BodyParts)
            {
                var part = entity as MimeKit.MimePart;
                if (part == null)
                    continue;
                var disposition = part.ContentDisposition;
                if (disposition != null)
                {
                    if (disposition.IsAttachment || includeInline)
                        retVal.Add(new MIME_Entity(part));
                }
                else if (includeEmbbed && !part.ContentType.IsMimeType("text", "*"))
                {
                    retVal.Add(new MIME_Entity(part));
                }
            }
            return retVal.ToArray();
        }

        public override void Dispose()
        {
            m_pMessage.Dispose();
        }
    }
}
