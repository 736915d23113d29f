// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): one entry of a tar archive: where it is on disk, its name in the archive, its kind and its header.
namespace DRADEVIO.CoreLib.IO
{
    public class TarItem
    {
        public enum FileType
        {
            File,
            Directory,
            Others,
        }

        public string AbsolutePath { get; set; }
        public string RelativePath { get; set; }
        public FileType Type { get; set; }
        public TarHeaderUstar TarHeader { get; set; }
    }
}
