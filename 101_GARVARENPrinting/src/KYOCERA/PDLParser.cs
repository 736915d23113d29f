using System.Windows.Xps.Packaging;
using System.Printing;

namespace GARVAREN.Printing.KYOCERA
{
    /// <summary>
    /// Uses the Default PDL parsing for every format, without overrides.
    /// </summary>
    public class PDLParser : GARVAREN.Printing.Default.PDLParser, iPDLParser
    { }
}
