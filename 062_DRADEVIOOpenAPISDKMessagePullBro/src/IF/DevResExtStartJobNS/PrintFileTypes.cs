namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 出力ファイルタイプを表すEnum
    /// </summary>
    public enum PrintFileTypes { NoOutput=-1, Undefine, PCL, POSTSCRIPT, PCLXL, PDF, TIFF, JPEG, XPS }
}
