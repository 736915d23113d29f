using ProtoBuf;

namespace GalbeNex.FileBackup.DTO
{
    /// <summary>
    /// OCR 文件下载请求；服务器(076 OCRController)只读取它，不取其成员
    /// </summary>
    [ProtoContract]
    public class OCRFileModel
    {
    }
}
