/*
 * Checks PJLParset, which reads the PJL header lines at the start of a print job up to the print
 * data and keeps each line as a named entry. It can rebuild the header text, and Save writes a
 * file with the header, edited or not, followed by the data unchanged. The tests feed it one fixed
 * five-line header followed by a language marker line and data, encoded in UTF-8 and in gb2312.
 */
using System.IO;
using System.Text;
using SolraNex.JobParser;
using Xunit;

namespace Print.Tests
{
    public class PjlParseTests
    {
        private const string Header =
            "\u001b%-12345X@PJL JOB NAME=\"report.docx\"\r\n" +
            "@PJL SET JOBNAME=\"report.docx\"\r\n" +
            "@PJL SET USERNAME=\"alice\"\r\n" +
            "@PJL SET JOBATTR=\"ACCT=dept=7\"\r\n" +
            "@PJL ENTER LANGUAGE=PCLXL\r\n";

        [Fact]
        public void ParsesHeaderLinesUntilPrintData()
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Header + ") HP-PCL XL;2;0\r\nDATA")))
            {
                var pjl = new PJLParset(stream);

                // Values keep the quotes exactly as they appear in the header.
                Assert.Equal("\"alice\"", pjl.UserName.Values);
                Assert.Equal("\"report.docx\"", pjl.JobName.Values);
                var attr = pjl.lsVaues.Find(p => p.name == "SET JOBATTR");
                // The JOBATTR value "ACCT=dept=7" (with its quotes) is split at its first '=',
                // which leaves a quote on each side: the name is "ACCT and the value is dept=7".
                Assert.Equal("\"ACCT", attr.JobAcctName);
                Assert.Equal("dept=7\"", attr.JobAcctValues);
                Assert.Equal(5, pjl.lsVaues.Count);
                // The rebuilt header puts a space after '=' in the ENTER LANGUAGE line and ends
                // every line with sNewLine.
                Assert.EndsWith("@PJL ENTER LANGUAGE= PCLXL" + pjl.sNewLine, pjl.CraedPJL());
            }
        }

        [Fact]
        public void SaveRewritesHeaderAndKeepsData()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                var stream = new MemoryStream(Encoding.UTF8.GetBytes(Header + ") HP-PCL XL;2;0\r\nDATA"));
                var pjl = new PJLParset(stream);
                // The replaced UserName entry is what Save writes in place of the original user
                // line.
                pjl.UserName = new Pjlnfo { Values = "\"bob\"" };
                pjl.Save(path);

                string saved = File.ReadAllText(path);
                Assert.StartsWith("\u001b%-12345X@PJL", saved);
                Assert.Contains("@PJL SET USERNAME=\"bob\"", saved);
                Assert.DoesNotContain("alice", saved);
                // Everything after the header, meaning the language marker line and the data, must
                // come through unchanged.
                Assert.EndsWith(") HP-PCL XL;2;0\r\nDATA", saved);
            }
            finally
            {
                File.Delete(path);
            }
        }

        // A driver writes a Chinese job name in gb2312; Save writes the header back in gb2312.
        [Fact]
        public void SaveKeepsAGb2312JobName()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                Encoding gb2312 = Encoding.GetEncoding("gb2312");
                // The whole job is gb2312 bytes, so the parser must decode the header in that code
                // page to get the job name right.
                var stream = new MemoryStream(gb2312.GetBytes(Header.Replace("report.docx", "报告") + ") HP-PCL XL;2;0\r\nDATA"));
                var pjl = new PJLParset(stream);
                Assert.Equal("\"报告\"", pjl.JobName.Values);
                pjl.Save(path);

                // The saved bytes are decoded as gb2312, so the name only matches if it was
                // written back in the same encoding.
                Assert.Contains("@PJL SET JOBNAME=\"报告\"", gb2312.GetString(File.ReadAllBytes(path)));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
