// Namespace placeholder: SysManagerController imports GalbeNex.FileBackup.Client.Common but uses nothing from it,
// and the file-backup client (058) declares no such namespace.
namespace GalbeNex.FileBackup.Client.Common
{
    internal static class NamespacePlaceholder
    {
    }
}
