// Stand-in for the CPF UI framework (not served): the Linux platform.
namespace CPF.Linux
{
    public class LinuxPlatform : CPF.Platform.RuntimePlatform
    {
    }
}
