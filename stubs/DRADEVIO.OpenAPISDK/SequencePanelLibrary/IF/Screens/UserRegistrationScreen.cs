// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the panel screen where a user registers (binds a card).
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public class UserRegistrationScreen : PanelScreen
    {
        public UserRegistrationScreen(string screenID, string message, string title) : base(screenID, title)
        {
            Message = message;
        }

        public string Message { get; set; }
    }
}
