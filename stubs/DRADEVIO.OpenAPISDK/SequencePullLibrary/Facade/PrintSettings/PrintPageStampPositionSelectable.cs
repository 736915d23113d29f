// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): which choices of "PageStamp.Position" the panel offers.
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings
{
    public class PrintPageStampPositionSelectable
    {
        public bool Bottom { get; set; }
        public bool BottomLeft { get; set; }
        public bool BottomRight { get; set; }
        public bool Center { get; set; }
        public bool Left { get; set; }
        public bool Right { get; set; }
        public bool Top { get; set; }
        public bool TopLeft { get; set; }
        public bool TopRight { get; set; }
    }
}
