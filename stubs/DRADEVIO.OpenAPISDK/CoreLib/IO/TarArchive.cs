// Stand-in for the device vendor's OpenAPI SDK library CoreLib (not served): the entries of a tar archive that was written or read.
using System.Collections.Generic;

namespace DRADEVIO.CoreLib.IO
{
    public class TarArchive
    {
        public TarArchive()
        {
            TarItems = new List<TarItem>();
        }

        public List<TarItem> TarItems { get; set; }
    }
}
