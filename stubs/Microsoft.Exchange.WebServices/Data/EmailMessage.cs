// Stand-in for the Exchange Web Services managed API (not served): a message sent with one CreateItem (MessageDisposition SendOnly).
using System;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Exchange.WebServices.Data
{
    public class EmailMessage
    {
        private readonly ExchangeService service;

        public EmailMessage(ExchangeService service)
        {
            this.service = service;
            ToRecipients = new EmailAddressCollection();
            Attachments = new AttachmentCollection();
        }

        public string Subject { get; set; }

        public MessageBody Body { get; set; }

        public EmailAddressCollection ToRecipients { get; private set; }

        public AttachmentCollection Attachments { get; private set; }

        /// <summary>
        /// Elements in the order of the EWS schema: Subject, Body, Attachments, ToRecipients.
        /// </summary>
        public void Send()
        {
            var t = ExchangeService.Types;
            var message = new XElement(t + "Message");
            if (Subject != null)
            {
                message.Add(new XElement(t + "Subject", Subject));
            }
            if (Body != null)
            {
                message.Add(new XElement(t + "Body", new XAttribute("BodyType", "HTML"), Body.Text ?? string.Empty));
            }
            if (Attachments.Any())
            {
                message.Add(new XElement(t + "Attachments", Attachments.Select(a =>
                    new XElement(t + "FileAttachment", new XElement(t + "Name", a.Key), new XElement(t + "Content", Convert.ToBase64String(a.Value))))));
            }
            if (ToRecipients.Count > 0)
            {
                message.Add(new XElement(t + "ToRecipients", ToRecipients.Select(a =>
                    new XElement(t + "Mailbox", new XElement(t + "EmailAddress", a)))));
            }
            var m = ExchangeService.Messages;
            service.Execute(new XElement(m + "CreateItem", new XAttribute("MessageDisposition", "SendOnly"),
                new XElement(m + "Items", message)));
        }
    }
}
