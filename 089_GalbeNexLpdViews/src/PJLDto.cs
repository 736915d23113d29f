/*
 * Carries a print job's owner, name, copy count, page size, duplex, colour, direction and page
 * count as settable properties, with no logic of its own.
 */
using GalbeNex.Business.Enums;

namespace GalbeNex.Lpd.Views
{
    public class PJLDto
    {
        public string account { get; set; }
        public string Owner { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// No range check is made, so zero or negative values stay as assigned.
        /// </summary>
        public int Copies { get; set; }
        public string PageSize { get; set; }
        public SimpleDuplexType SimpleDuplexType { get; set; }
        public ColorType ColorType { get; set; }
        public PrintDirection PrintDirection { get; set; }
        public int PageCount { get; set; }

    }
}
