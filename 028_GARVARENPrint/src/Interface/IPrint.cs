/*
 * Contract for sending one file to a printer of a given brand, reporting whether it succeeded.
 */
using GARVAREN.Print.Print;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;

namespace GARVAREN.Print.Interface
{
    public interface IPrint
    {
        bool Print(string filePath, PrintParaDto dto,string locaPrinterName,PrinterBrand brand);
    }
}
