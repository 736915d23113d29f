// Stand-in for the ThoughtWorks.QRCode library (not served): draws a QR code as a bitmap through the served QRCoder.
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public QRCodeEncoder()
        {
            QRCodeEncodeMode = ENCODE_MODE.BYTE;
            QRCodeScale = 4;
            QRCodeVersion = 7;
            QRCodeErrorCorrect = ERROR_CORRECTION.M;
        }

        /// <summary>QRCoder picks the segment mode from the text itself; text that only fits BYTE is encoded as bytes.</summary>
        public ENCODE_MODE QRCodeEncodeMode { get; set; }
        /// <summary>Pixels per module.</summary>
        public int QRCodeScale { get; set; }
        /// <summary>1 to 40; 0 picks the smallest version the text fits.</summary>
        public int QRCodeVersion { get; set; }
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; }

        public Bitmap Encode(string content)
        {
            QRCodeGenerator.ECCLevel level = (QRCodeGenerator.ECCLevel)(int)QRCodeErrorCorrect;
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, level, false, false, QRCodeGenerator.EciMode.Default, QRCodeVersion <= 0 ? -1 : QRCodeVersion))
            using (QRCoder.QRCode code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(QRCodeScale);
            }
        }
    }
}
