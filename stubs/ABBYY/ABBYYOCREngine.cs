// Stand-in for the ABBYY OCR engine wrapper (not served): a queue worker that writes each file's text beside it.
// No character recognition runs here: a .txt gives its own text, a PDF the text of its text layer (simple-font
// strings read through iTextSharp.LGPLv2.Core), any other file (an image, a scan without text layer) empty text.
using iTextSharp.text.pdf;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace GalbeNex.OCR.Bll
{
    public class ABBYYOCREngine
    {
        private readonly BlockingCollection<PendingFile> _queue = new BlockingCollection<PendingFile>();
        private Action<PendingFile> _fileProcessed;
        private Thread _worker;

        /// <summary>
        /// Starts the worker that takes queued files in order; each processed file is handed to
        /// fileProcessed. The engine settings have no use without the engine.
        /// </summary>
        public void Start(bool isSpeedMode, string developerSN, string dllFolder, string profile, Action<PendingFile> fileProcessed)
        {
            _fileProcessed = fileProcessed;
            if (_worker == null)
            {
                _worker = new Thread(Work) { IsBackground = true, Name = "OCREngine" };
                _worker.Start();
            }
        }

        public void AddItem(PendingFile file)
        {
            _queue.Add(file);
        }

        private void Work()
        {
            foreach (var file in _queue.GetConsumingEnumerable())
            {
                Process(file);
                var callback = _fileProcessed;
                if (callback != null)
                {
                    try
                    {
                        callback(file);
                    }
                    catch { }
                }
            }
        }

        private static void Process(PendingFile file)
        {
            try
            {
                var directory = Path.GetDirectoryName(file.FilePath);
                var target = Path.Combine(directory, Path.GetFileNameWithoutExtension(file.FilePath) + ".txt");
                if (string.Equals(target, file.FilePath, StringComparison.OrdinalIgnoreCase))
                {
                    target = Path.Combine(directory, Path.GetFileNameWithoutExtension(file.FilePath) + ".ocr.txt");
                }
                File.WriteAllText(target, ReadText(file.FilePath), Encoding.UTF8);
                file.TargetFilePath = target;
                file.Result = true;
            }
            catch
            {
                file.Result = false;
            }
        }

        private static string ReadText(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".txt":
                    return File.ReadAllText(path);
                case ".pdf":
                    return ReadPdfText(path);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Text-showing operators (Tj, TJ, ', ") of every page's content stream; a line break at
        /// each new text line (Td, TD, T*, ', ") and text object end.
        /// </summary>
        private static string ReadPdfText(string path)
        {
            var sb = new StringBuilder();
            var reader = new PdfReader(path);
            try
            {
                for (int page = 1; page <= reader.NumberOfPages; page++)
                {
                    var parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
                    var operands = new List<PdfObject>();
                    while (parser.Parse(operands).Count > 0)
                    {
                        var op = operands[operands.Count - 1].ToString();
                        switch (op)
                        {
                            case "Tj":
                                Append(sb, operands[operands.Count - 2]);
                                break;
                            case "'":
                            case "\"":
                                NewLine(sb);
                                Append(sb, operands[operands.Count - 2]);
                                break;
                            case "TJ":
                                var array = operands[operands.Count - 2] as PdfArray;
                                if (array != null)
                                {
                                    for (int i = 0; i < array.Size; i++)
                                    {
                                        Append(sb, array[i]);
                                    }
                                }
                                break;
                            case "Td":
                            case "TD":
                            case "T*":
                            case "ET":
                                NewLine(sb);
                                break;
                        }
                    }
                    NewLine(sb);
                }
            }
            finally
            {
                reader.Close();
            }
            return sb.ToString().Trim();
        }

        private static void Append(StringBuilder sb, PdfObject obj)
        {
            var str = obj as PdfString;
            if (str != null)
            {
                sb.Append(str.ToUnicodeString());
            }
        }

        private static void NewLine(StringBuilder sb)
        {
            if (sb.Length > 0 && sb[sb.Length - 1] != '\n')
            {
                sb.Append('\n');
            }
        }
    }
}
