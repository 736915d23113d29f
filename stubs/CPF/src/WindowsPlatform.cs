// Stand-in for the CPF UI framework (not served): the Windows platform.
namespace CPF.Windows
{
    public class WindowsPlatform : CPF.Platform.RuntimePlatform
    {
    }
}
