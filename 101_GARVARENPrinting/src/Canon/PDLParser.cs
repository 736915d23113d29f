/*
 * Declares a Canon parser that inherits all behavior from the Default parser and adds nothing.
 */
namespace GARVAREN.Printing.Canon
{
    public class PDLParser : GARVAREN.Printing.Default.PDLParser, iPDLParser
    {
    }
}
