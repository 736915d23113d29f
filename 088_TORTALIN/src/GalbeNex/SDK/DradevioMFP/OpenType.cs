/*
 * Lists three access modes, None, Write and Read, with explicit values 0–2.
 */
namespace GalbeNex.SDK.DradevioMFP
{
    public enum OpenType
    {
        None = 0,
        Write = 1,
        Read = 2
    }
}
