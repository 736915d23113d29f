/*
 * Subclasses FileCilent and adds no members; both constructors, with or without desKey, only pass
 * their arguments to the matching base constructor.
 */
using GalbeNex.Print.Files;

namespace GalbeNex.FileBackup.Client
{
    /// <summary>
    /// 文件备份服务客户端：即 GalbeNex.Print.Files.FileCilent，以调用方所用的名字提供
    /// </summary>
    public class FileClient : FileCilent
    {
        public FileClient()
            : base()
        {
        }

        public FileClient(string desKey)
            : base(desKey)
        {
        }
    }
}
