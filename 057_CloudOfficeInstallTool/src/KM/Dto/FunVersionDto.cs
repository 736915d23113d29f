/*
 * Holds a version number split into integer major and minor parts.
 */
namespace CloudOfficeInstallTool.KM.Dto
{
    public class FunVersionDto
    {
        public int Major { get; set; }

        public int Minor { get; set; }
    }
}
