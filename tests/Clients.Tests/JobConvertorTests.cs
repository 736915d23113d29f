using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using GARVAREN.Printing;
using Xunit;

namespace Clients.Tests
{
    /// <summary>
    /// The client's job converter (101's JobConvertor, the part of it that runs without WPF): an XPS job goes to
    /// GARVAREN.Convertor.exe beside the program. Here that converter is a shell script that, like a real one,
    /// writes much to stdout and stderr before it writes the PDF.
    /// </summary>
    public class JobConvertorTests
    {
        [Fact]
        public void XpsJobBecomesPdfWhenConverterWritesMuchOutput()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GARVAREN.Convertor.exe");
            string dir = Path.Combine(Path.GetTempPath(), "jobconv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string xps = Path.Combine(dir, "job.xps"), pdf = Path.Combine(dir, "job.pdf");
            File.WriteAllText(xps, "xps");
            File.WriteAllText(exe, "#!/bin/sh\n"
                + "for a; do case \"$a\" in -sOutputFile=*) out=\"${a#-sOutputFile=}\";; esac; done\n"
                + "head -c 1000000 /dev/zero | tr '\\0' o\n"
                + "head -c 1000000 /dev/zero | tr '\\0' e >&2\n"
                + "echo %PDF- > \"$out\"\n");
            try
            {
                Process.Start(new ProcessStartInfo("chmod", "+x \"" + exe + "\"") { UseShellExecute = false }).WaitForExit();
                Task<bool> job = Task.Run(() => JobConvertor.Job2PDF(xps, pdf, GARVAREN.Printing.JobType.xps, GARVAREN.Printing.PrinterBrand.unknow));
                Assert.True(job.Wait(TimeSpan.FromSeconds(60)), "the converter still runs after 60 s");
                Assert.True(job.Result);
                Assert.StartsWith("%PDF-", File.ReadAllText(pdf));
            }
            finally
            {
                File.Delete(exe);
                Directory.Delete(dir, true);
            }
        }
    }
}
