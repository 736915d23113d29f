// Stand-in for the CPF UI framework (not served): the operating systems Application.Initialize knows.
namespace CPF.Platform
{
    public enum OperatingSystemType
    {
        Windows,
        Linux,
        OSX
    }
}
