// Stand-in for the LumiSoft.Net mail library (not served): body of a MIME entity.
namespace LumiSoft.Net.MIME
{
    public abstract class MIME_b
    {
    }
}
