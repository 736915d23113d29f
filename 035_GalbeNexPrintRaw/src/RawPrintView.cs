/*
 * Publishes a PDF preview for a raw document when one is found in the temp location, moving it
 * into a folder tree built from the document number and recording its relative path on the
 * document. If no PDF is found and the document has no file path yet, the print file is used
 * instead as an OFD preview.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Print.Interface;
using System.IO;
using GalbeNex.Print.Common;
using System.Drawing.Imaging;
using GalbeNex.Business.Enums;

namespace GalbeNex.Print.Raw
{
    public class RawPrintView : IPrintView
    {
        public bool CreateView(DocumentModel doc, string filePath)
        {
            bool rs = false;
            try
            {
                var file = ConfigUtils.GetTempFilePath(doc.DocNo + ".pdf");
                if(File.Exists(file))
                {
                    // DocNo ABCDEFGH9 gives ABCD\EF\GH\ABCDEFGH9.pdf; a DocNo shorter than 8
                    // characters throws here, the empty catch swallows it, and false is returned
                    // without the fallback below.
                    var tempfilename = string.Format("{0}\\{1}\\{2}\\{3}.pdf", doc.DocNo.Substring(0, 4), doc.DocNo.Substring(4, 2), doc.DocNo.Substring(6, 2), doc.DocNo);
                    var path = ConfigUtils.GetPath(tempfilename);//DocPath目录文件的绝对路径
                    var dir = Path.GetDirectoryName(path);//DocPath目录文件所在的目录
                    if (!Directory.Exists(dir))
                    {//创建目录
                        Directory.CreateDirectory(dir);
                    }
                    // When the target already exists, the temp PDF stays where it is and the
                    // document fields are left alone, yet rs is still set to true.
                    if (!File.Exists(path))
                    {
                        File.Move(file, path);
                        doc.DocFilePath = tempfilename;
                        doc.PreviewType = PreviewType.Pdf.GetValue();
                    }
                    rs = true;
                }
                if (!rs && string.IsNullOrEmpty(doc.DocFilePath))
                {
                    doc.DocFilePath = doc.PrintFilePath;
                    doc.PreviewType = PreviewType.Ofd.GetValue();
                }
            }
            catch { }
            return rs;
        }
    }
}
