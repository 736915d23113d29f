// Stand-in for the CPF UI framework (not served): base of the per-OS platforms.
namespace CPF.Platform
{
    public abstract class RuntimePlatform
    {
    }
}
