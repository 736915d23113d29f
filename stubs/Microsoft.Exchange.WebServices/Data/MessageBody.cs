// Stand-in for the Exchange Web Services managed API (not served): the body text of a message.
namespace Microsoft.Exchange.WebServices.Data
{
    public sealed class MessageBody
    {
        public MessageBody()
        {
        }

        public MessageBody(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
    }
}
