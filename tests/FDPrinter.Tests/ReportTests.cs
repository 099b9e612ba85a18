using System;
using System.IO;
using System.Windows.Forms;
using FDPrinter.Core;
using Xunit;

namespace FDPrinter.Tests
{
    public class ReportTests : IDisposable
    {
        private readonly string _sRoot = Path.Combine(Path.GetTempPath(), "fdp" + Guid.NewGuid().ToString("N"));
        private readonly string _sOutputFileName = Path.GetTempFileName();
        private static readonly DateTime _dtOld = new DateTime(2001, 2, 3, 4, 5, 6);

        public ReportTests()
        {
            Directory.CreateDirectory(_sRoot);
        }

        public void Dispose()
        {
            Directory.Delete(_sRoot, true);
            File.Delete(_sOutputFileName);
        }

        // Mono on Linux takes a file's creation time from its last write time.
        private FileInfo MakeFile(string sName, int iSize, DateTime dt)
        {
            string sPath = Path.Combine(_sRoot, sName);
            Directory.CreateDirectory(Path.GetDirectoryName(sPath));
            File.WriteAllBytes(sPath, new byte[iSize]);
            File.SetLastWriteTime(sPath, dt);
            return new FileInfo(sPath);
        }

        private static string Lines(params string[] saLines)
        {
            return string.Join(Environment.NewLine, saLines) + Environment.NewLine;
        }

        private string Scan(CFDPrinterOptions dpo, out string sCount)
        {
            string sResult = null;
            CWorkerThread worker = new CWorkerThread(dpo, _sOutputFileName, new frmWait(), "1.0.0.0");
            worker.ThreadEnding += delegate(object sender, ThreadEndingEventArgs e) { sResult = e.Data as string; };
            worker.StartThread().Join();
            sCount = sResult;
            return File.ReadAllText(_sOutputFileName);
        }

        [Fact]
        public void StartWritesReportPerFolder()
        {
            MakeFile("b.txt", 3, _dtOld);
            MakeFile("longname.cs", 120, _dtOld);
            MakeFile(Path.Combine("sub", "c.md"), 5, _dtOld);
            string sDate = _dtOld.ToString("d");

            CFDPrinterOptions dpo;
            using (frmMain frm = new frmMain())
            {
                frmMainTests.Field<TextBox>(frm, "tbRootFolder").Text = _sRoot;
                frmMainTests.Field<ComboBox>(frm, "cbSortType").SelectedIndex = 1;
                frmMainTests.Call(frm, "GetOptionsFromGUI");
                dpo = frmMainTests.Field<CFDPrinterOptions>(frm, "_dpo");
            }

            string sCount;
            Assert.Equal(Lines(_sRoot, "",
                               "\tb.txt .....   3 " + sDate,
                               "\tlongname.cs 120 " + sDate,
                               "",
                               Path.Combine(_sRoot, "sub"), "",
                               "\tc.md 5 " + sDate,
                               ""), Scan(dpo, out sCount));
            Assert.Equal("3", sCount);
        }
    }
}
