// Stand-in for an LDAP BER codec library (not served): the class bits (8-7) of a BER identifier octet.
namespace GalbeNex.Ldap
{
    public enum TagClass : byte
    {
        Universal = 0,
        Application = 1,
        ContextSpecific = 2,
        Private = 3
    }
}
