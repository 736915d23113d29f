// Stand-in for the device vendor's OpenAPI SDK library UtilityLibrary (not served): turns an image file into the bitmap the panel shows.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DRADEVIO.OpenAPISDK.UtilityLibrary.Convert
{
    public class BitmapConverter
    {
        /// <summary>True when the file exists and can be read as an image.</summary>
        public bool CanConvert(string filePath)
        {
            if (!File.Exists(filePath))
                return false;
            try
            {
                using (Image.FromFile(filePath))
                    return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>The image as a BMP in a MemoryStream positioned at its start.</summary>
        public Stream Convert(string filePath)
        {
            var ms = new MemoryStream();
            using (var image = Image.FromFile(filePath))
                image.Save(ms, ImageFormat.Bmp);
            ms.Position = 0;
            return ms;
        }
    }
}
