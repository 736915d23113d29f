using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ShortCutListNS
{
    /// <summary>
    /// The ShortCut elements of a panel, with their count as the decimal text ArraySize.
    /// </summary>
    public class ShortCutList
    {
        [XmlElement("ShortCut")]
        public ShortCut[] ShortCut { get; set; }

        public string ArraySize
        {
            get { return (ShortCut == null ? 0 : ShortCut.Length).ToString(); }
            set { }
        }

        public void Add(ShortCut shortCut)
        {
            ShortCut[] list = new ShortCut[(ShortCut == null ? 0 : ShortCut.Length) + 1];
            if (ShortCut != null)
                ShortCut.CopyTo(list, 0);
            list[list.Length - 1] = shortCut;
            ShortCut = list;
        }
    }
}
