/*
 * Declines both kinds of watermark for raw documents: TextWatermark and ImageWatermark return
 * false and never touch the file.
 */
using GalbeNex.Print.Interface;
using CSR.Logs;
using GalbeNex.Business.DTO;
using CSR.Common;
using GalbeNex.Print.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.Print.Raw
{
    public class RawWatermark : IWatermark
    {
        public bool TextWatermark(DocumentModel doc, TextWatermarkModel txtInfo, string filePath)
        {
            return false;
        }

        public bool ImageWatermark(DocumentModel doc, ImageWatermarkModel imageInfo, string filePath)
        {
            return false;
        }
    }
}
