// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): one definition item (the rules one element of a message must meet).
namespace DRADEVIO.OpenAPISDK.CommonLibrary.CheckData
{
    /// <summary>
    /// Describes one element: its name, kind, whether it must be present, and the limits its value must
    /// keep. Every value is a plain string or number so the SDK's reflection copy (CopyValue) carries it
    /// from a message library's definition tree to the sequence library's.
    /// </summary>
    public class DefineItem
    {
        public enum ItemType
        {
            Tag,
            Attribute,
            DataValue,
        }

        public enum KDMSType
        {
            MustElement,
            MayElement,
            ContainElement,
            MustElementArray,
            MayElementArray,
            ContainElementArray,
        }

        public DefineItem()
        {
        }

        public DefineItem(string name, ItemType itemType, KDMSType kdmsType)
        {
            Name = name;
            KDMSTypeName = kdmsType.ToString();
        }

        /// <summary>Element name.</summary>
        public string Name { get; set; }

        /// <summary>Name of the KDMSType member; MustElement and MustElementArray make the element required.</summary>
        public string KDMSTypeName { get; set; }

        /// <summary>Smallest allowed numeric value, or null.</summary>
        public string MinValue { get; set; }

        /// <summary>Largest allowed numeric value, or null.</summary>
        public string MaxValue { get; set; }

        /// <summary>Shortest allowed text length; 0 for no limit.</summary>
        public int MinLength { get; set; }

        /// <summary>Longest allowed text length; 0 for no limit.</summary>
        public int MaxLength { get; set; }

        /// <summary>Regular expression the whole value must match, or null.</summary>
        public string Pattern { get; set; }

        /// <summary>Allowed values separated by '|', or null for any value.</summary>
        public string Values { get; set; }

        /// <summary>Whether the element is required. A method, not a property: CopyValue sets every property it copies.</summary>
        public bool IsMust()
        {
            return KDMSTypeName == "MustElement" || KDMSTypeName == "MustElementArray";
        }
    }
}
