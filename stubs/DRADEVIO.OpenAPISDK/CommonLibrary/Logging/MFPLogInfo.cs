// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): where and for whom SDKTrace writes.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// The log settings of one caller: its assembly and method, the output type, folder and size limit.
    /// </summary>
    public class MFPLogInfo
    {
        public MFPLogInfo(object owner, string assemblyName, string methodName, object outputType, string outputFolder, object maxSize)
        {
            Owner = owner;
            AssemblyName = assemblyName;
            MethodName = methodName;
            OutputType = outputType == null ? null : outputType.ToString();
            OutputFolder = outputFolder;
            long size;
            MaxSize = maxSize != null && long.TryParse(maxSize.ToString(), out size) ? size : 0;
        }

        public object Owner { get; private set; }
        public string AssemblyName { get; private set; }
        public string MethodName { get; private set; }
        public string OutputType { get; private set; }
        public string OutputFolder { get; private set; }
        public long MaxSize { get; private set; }
    }
}
