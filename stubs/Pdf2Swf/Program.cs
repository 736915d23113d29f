// Stand-in for SWFTools' pdf2swf.exe (not served; a Flash renderer can't be had): an uncompressed SWF with one frame per PDF page.
using System;
using System.IO;
using iTextSharp.text.pdf;

namespace Pdf2Swf
{
    /// <summary>
    /// pdf2swf.exe "&lt;pdf&gt;" -o "&lt;swf&gt;" -T &lt;flash-version&gt; -f, as 031 CommonUtils.PDF2SWF starts it (-f, all
    /// fonts embedded, changes nothing here): the SWF's stage is the first page's size, white, one frame a page.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            try
            {
                string pdf = null, swf = null;
                byte version = 9;
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "-o": swf = args[++i]; break;
                        case "-T": version = byte.Parse(args[++i]); break;
                        case "-f": break;
                        default:
                            if (args[i].StartsWith("-") || pdf != null) throw new ArgumentException("unknown argument " + args[i]);
                            pdf = args[i];
                            break;
                    }
                }
                if (pdf == null || swf == null) throw new ArgumentException("usage: pdf2swf.exe <pdf> -o <swf> [-T <version>] [-f]");

                var reader = new PdfReader(pdf);
                int pages = reader.NumberOfPages;
                var size = reader.GetPageSizeWithRotation(1);
                reader.Close();
                File.WriteAllBytes(swf, Write(version, (int)Math.Round(size.Width * 20), (int)Math.Round(size.Height * 20), pages));
                Console.WriteLine("NOTICE  " + pages + " page(s) written to " + swf);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("ERROR   " + ex.Message);
                return 1;
            }
        }

        /// <summary>Header "FWS", stage in twips, 1 frame a second; FileAttributes, SetBackgroundColor, a ShowFrame a page, End.</summary>
        private static byte[] Write(byte version, int width, int height, int frames)
        {
            var body = new MemoryStream();
            var w = new BinaryWriter(body);
            int bits = 1;
            while ((Math.Max(width, height) >> (bits - 1)) != 0) bits++;
            // RECT: 5 bits of field size, then Xmin, Xmax, Ymin, Ymax, padded to a byte.
            var rect = new System.Collections.Generic.List<bool>();
            foreach (int v in new[] { bits, 0, width, 0, height })
            {
                for (int b = (rect.Count == 0 ? 5 : bits) - 1; b >= 0; b--) rect.Add(((v >> b) & 1) != 0);
            }
            while (rect.Count % 8 != 0) rect.Add(false);
            for (int i = 0; i < rect.Count; i += 8)
            {
                int octet = 0;
                for (int b = 0; b < 8; b++) octet = (octet << 1) | (rect[i + b] ? 1 : 0);
                w.Write((byte)octet);
            }
            w.Write((ushort)0x0100);          // frame rate 1.0 (8.8 fixed point)
            w.Write((ushort)frames);
            Tag(w, 69, new byte[4]);          // FileAttributes: no ActionScript 3, no network access
            Tag(w, 9, new byte[] { 255, 255, 255 });
            for (int i = 0; i < frames; i++) Tag(w, 1, new byte[0]);
            Tag(w, 0, new byte[0]);
            w.Flush();

            var file = new MemoryStream();
            var f = new BinaryWriter(file);
            f.Write(new[] { (byte)'F', (byte)'W', (byte)'S', version });
            f.Write((uint)(8 + body.Length));
            body.WriteTo(file);
            f.Flush();
            return file.ToArray();
        }

        /// <summary>A tag with a short record header (code and length below 63 in one UI16).</summary>
        private static void Tag(BinaryWriter w, int code, byte[] data)
        {
            w.Write((ushort)((code << 6) | data.Length));
            w.Write(data);
        }
    }
}
