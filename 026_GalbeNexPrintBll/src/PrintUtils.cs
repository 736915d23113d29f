using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Interface;
using GalbeNex.Print.Pdf;
using GalbeNex.Print.Raw;
using GalbeNex.Print.Xps;

namespace GalbeNex.Print.Bll
{
    /// <summary>
    /// 按文档类型选择打印处理（PDF、XPS、RAW/PCL）
    /// </summary>
    public static class PrintUtils
    {
        /// <summary>
        /// Each factory builds a new handler per call; none is cached or shared.
        /// </summary>
        public static IPrint GetPrint(DocumentType type)
        {
            switch (type)
            {
                case DocumentType.Pdf:
                    return new PdfPrint();
                case DocumentType.Xps:
                    return new XpsPrint();
                case DocumentType.Raw:
                // Raw and PCL share one handler in every factory here.
                case DocumentType.PCL:
#pragma warning disable 612
                    // CS0612 is the warning for use of an obsolete member; it is silenced only for
                    // this construction.
                    return new RawPrint();
#pragma warning restore 612
                // An unknown type gives null in every factory; callers must check before use.
                default:
                    return null;
            }
        }

        public static IPrintTxt GetPrintTxt(DocumentType type)
        {
            switch (type)
            {
                case DocumentType.Pdf:
                    return new PdfPrintTxt();
                case DocumentType.Xps:
                    return new XpsPrintTxt();
                case DocumentType.Raw:
                case DocumentType.PCL:
                    return new RawPrintTxt();
                default:
                    return null;
            }
        }

        public static IPrintDocment GetPrintDocment(DocumentType type)
        {
            switch (type)
            {
                case DocumentType.Pdf:
                    return new PdfPrintDocment();
                case DocumentType.Xps:
                    return new XpsPrintDocment();
                case DocumentType.Raw:
                case DocumentType.PCL:
                    return new RawPrintDocment();
                default:
                    return null;
            }
        }

        public static IPrintView GetPrintView(DocumentType type)
        {
            switch (type)
            {
                case DocumentType.Pdf:
                    return new PdfPrintView();
                case DocumentType.Xps:
                    return new XpsPrintView();
                case DocumentType.Raw:
                case DocumentType.PCL:
                    return new RawPrintView();
                default:
                    return null;
            }
        }

        public static IWatermark GetWatermark(DocumentType type)
        {
            switch (type)
            {
                case DocumentType.Pdf:
                    return new PdfWatermark();
                case DocumentType.Xps:
                    return new XpsWatermark();
                case DocumentType.Raw:
                case DocumentType.PCL:
                    return new RawWatermark();
                default:
                    return null;
            }
        }

        /// <summary>
        /// 打印文档
        /// </summary>
        public static bool Print(DocumentModel doc, PrinterInfoModel printer, bool isSdk, string filePath, TextWatermarkModel watermarkModel)
        {
            // An unsupported type is logged and reported as false instead of throwing.
            IPrint print = GetPrint((DocumentType)doc.DocumentType);
            if (print == null)
            {
                LogUtils.Error("【Print】不支持的文档类型：" + doc.DocumentType, true);
                return false;
            }

            // The file path and text watermark are passed through unchanged; this method adds
            // neither.
            return print.Print(doc, printer, isSdk, filePath, watermarkModel);
        }
    }
}
