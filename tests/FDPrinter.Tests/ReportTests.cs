/*
 * Tests the report end to end: each test makes files of chosen sizes and write times in a fresh
 * temp folder, sets options, runs a CWorkerThread to the end and compares the text it wrote to the
 * output file. Scan starts the worker, joins its thread and keeps the string that ThreadEnding
 * carries as the count of files found. Options gives a baseline with most columns off, and Names
 * cuts the report down to the first word of each nonempty line. The constructor creates the root
 * and Dispose deletes it and the output file, so each test starts from an empty folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FDPrinter.Core;
using Xunit;

namespace FDPrinter.Tests
{
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format gives 32 hex digits with no hyphens, so the folder name does not
        /// clash with folders left by other runs.
        /// </summary>
        private readonly string _sRoot = Path.Combine(Path.GetTempPath(), "fdp" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// GetTempFileName creates the empty file right away, so the output file exists before any
        /// scan starts.
        /// </summary>
        private readonly string _sOutputFileName = Path.GetTempFileName();
        /// <summary>
        /// Fixed stamp whose parts show up in expected text, such as "2001-02-03 04:05" in the date
        /// and time column test.
        /// </summary>
        private static readonly DateTime _dtOld = new DateTime(2001, 2, 3, 4, 5, 6);

        public ReportTests()
        {
            Directory.CreateDirectory(_sRoot);
        }

        public void Dispose()
        {
            // Recursive delete of every file made by the test; the read-only test clears its flag
            // before this runs.
            Directory.Delete(_sRoot, true);
            File.Delete(_sOutputFileName);
        }

        // Mono on Linux takes a file's creation time from its last write time.
        private FileInfo MakeFile(string sName, int iSize, DateTime dt)
        {
            string sPath = Path.Combine(_sRoot, sName);
            // Creates the subfolder for names such as "sub/c.md"; for a plain name this is the
            // root, which already exists, so nothing changes.
            Directory.CreateDirectory(Path.GetDirectoryName(sPath));
            // The file holds iSize zero bytes, so its length, and therefore the printed size,
            // equals iSize.
            File.WriteAllBytes(sPath, new byte[iSize]);
            // Set after the write, because the write would have stamped the file with the current
            // time.
            File.SetLastWriteTime(sPath, dt);
            return new FileInfo(sPath);
        }

        private static string Lines(params string[] saLines)
        {
            // Every line, including the last, ends in a newline, so Lines("a", "") gives "a",
            // newline, newline, which matches a report ending in a blank line.
            return string.Join(Environment.NewLine, saLines) + Environment.NewLine;
        }

        private string Scan(CFDPrinterOptions dpo, out string sCount)
        {
            string sResult = null;
            // The wait dialog is never shown here. The version string is the one the summary
            // footer prints.
            CWorkerThread worker = new CWorkerThread(dpo, _sOutputFileName, new frmWait(), "1.0.0.0");
            // The handler only keeps e.Data when it is a string; any other value leaves the count
            // null.
            worker.ThreadEnding += delegate(object sender, ThreadEndingEventArgs e) { sResult = e.Data as string; };
            // Join blocks until the worker is done, so the output file is complete and sResult is
            // set before either is read.
            worker.StartThread().Join();
            sCount = sResult;
            return File.ReadAllText(_sOutputFileName);
        }

        // One line a file, no header, tab, size, date or time: the columns each test looks at
        // are switched on by the test.
        private CFDPrinterOptions Options()
        {
            CFDPrinterOptions dpo = new CFDPrinterOptions();
            dpo.WorkingDirectory = _sRoot;
            dpo.PathNameAsHeader = false;
            dpo.PathNameInFrontOfFileName = false;
            dpo.PrintSize = false;
            dpo.PrintDate = false;
            dpo.PrintTime = false;
            dpo.PrintLeadingTab = false;
            return dpo;
        }

        private string[] Names(CFDPrinterOptions dpo)
        {
            string sCount;
            // RemoveEmptyEntries drops the blank lines between blocks, and Split(' ')[0] keeps
            // what comes before the first space, which is the name while header and tab are off.
            return Scan(dpo, out sCount).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split(' ')[0]).ToArray();
        }

        [Fact]
        public void StartWritesReportPerFolder()
        {
            MakeFile("b.txt", 3, _dtOld);
            MakeFile("longname.cs", 120, _dtOld);
            MakeFile(Path.Combine("sub", "c.md"), 5, _dtOld);
            // The "d" short date pattern follows the current culture, so the expected text matches
            // whatever culture the tests run under.
            string sDate = _dtOld.ToString("d");

            CFDPrinterOptions dpo;
            using (frmMain frm = new frmMain())
            {
                frmMainTests.Field<TextBox>(frm, "tbRootFolder").Text = _sRoot;
                // Index 1 is "name" in the sort list. Every other option keeps the form's
                // defaults, which here print a header, tab, size and date.
                frmMainTests.Field<ComboBox>(frm, "cbSortType").SelectedIndex = 1;
                frmMainTests.Call(frm, "GetOptionsFromGUI");
                dpo = frmMainTests.Field<CFDPrinterOptions>(frm, "_dpo");
            }

            string sCount;
            // Padding is worked out per folder: "b.txt" (5) plus a space and five dots reaches the
            // 11 characters of "longname.cs", and sizes right-align to 3, yet "c.md" in sub is not
            // padded to those widths.
            Assert.Equal(Lines(_sRoot, "",
                               "\tb.txt .....   3 " + sDate,
                               "\tlongname.cs 120 " + sDate,
                               "",
                               Path.Combine(_sRoot, "sub"), "",
                               "\tc.md 5 " + sDate,
                               ""), Scan(dpo, out sCount));
            // The count covers the files in both folders, 2 in the root and 1 in sub.
            Assert.Equal("3", sCount);
        }

        [Fact]
        public void BigListSortsAndPadsAllFilesTogether()
        {
            MakeFile("b.txt", 3, _dtOld);
            MakeFile(Path.Combine("sub", "a.txt"), 100, _dtOld);
            CFDPrinterOptions dpo = Options();
            dpo.OutputFileFormat = CFDPrinterOptions.EOutputFileFormat.BigList;
            dpo.PathNameInFrontOfFileName = true;
            dpo.PrintSize = true;
            string sSub = Path.Combine(_sRoot, "sub");

            string sCount;
            // One block pads all paths together: root/b.txt is 4 characters shorter than
            // root/sub/a.txt, so it gets a space and three dots, and both sizes align to the width
            // of "100".
            Assert.Equal(Lines(Path.Combine(_sRoot, "b.txt") + " ...   3",
                               Path.Combine(sSub, "a.txt") + " 100"), Scan(dpo, out sCount));
            Assert.Equal("2", sCount);

            dpo.PathNameInFrontOfFileName = false;
            // With paths off, a.txt from sub comes before b.txt from the root, so the sort spans
            // files from both folders.
            Assert.Equal(new[] { "a.txt", "b.txt" }, Names(dpo));
        }

        [Fact]
        public void SummaryCountsExactExtensionMatches()
        {
            MakeFile("a.txt", 1, _dtOld);
            MakeFile("b.TXT", 2, _dtOld);
            MakeFile(Path.Combine("sub", "c.cs"), 4, _dtOld);
            MakeFile(Path.Combine("sub", "d.cs"), 8, _dtOld);
            CFDPrinterOptions dpo = Options();
            // Matching is by exact extension: b.TXT is not counted. Found is 3 (a.txt, c.cs,
            // d.cs), the total size is 1 + 4 + 8 = 13, dirs are the root and sub, and ".md" still
            // gets a line reading 0 files.
            dpo.FileExtensions.AddRange(new[] { ".txt", ".cs", ".md" });
            dpo.PrintSummary = true;

            string sCount;
            string sReport = Scan(dpo, out sCount);
            Assert.Equal("3", sCount);
            Assert.DoesNotContain("b.TXT", sReport);
            Assert.EndsWith(Lines("##### summary #####", "",
                                  " dirs scanned: 2",
                                  " files scanned: 4",
                                  " files found: 3",
                                  "  .txt: 1 file",
                                  "  .cs: 2 files",
                                  "  .md: 0 files", "",
                                  " total size: 13 bytes", "",
                                  " no errors", "",
                                  " generated by FDPrinter 1.0.0.0 (tools.example)", "",
                                  "##### end of summary #####"), sReport);
        }

        [Fact]
        public void AbortEndsScanWithCancel()
        {
            MakeFile("a.txt", 1, _dtOld);
            // Deleted so the loop below can tell when the worker has created the file again.
            File.Delete(_sOutputFileName);
            using (frmWait dlgWait = new frmWait())
            {
                // The shown dialog is not pumped here, so the worker waits in WorkingPath.
                dlgWait.Show();
                bool bEnded = false;
                CWorkerThread worker = new CWorkerThread(Options(), _sOutputFileName, dlgWait, "1.0.0.0");
                worker.ThreadEnding += delegate { bEnded = true; };
                Thread thread = worker.StartThread();
                // Polls every 10 ms until the output exists and the worker thread is blocked.
                while (!File.Exists(_sOutputFileName) || (thread.ThreadState & ThreadState.WaitSleepJoin) == 0)
                    Thread.Sleep(10);

                worker.AbortThread();
                thread.Join();
                // The abort closes the dialog with Cancel.
                Assert.Equal(DialogResult.Cancel, dlgWait.DialogResult);
                // An aborted scan does not raise ThreadEnding.
                Assert.False(bEnded);
                // Opening with FileShare.None only succeeds when no other handle to the file is
                // open, so this checks that the worker released the output.
                File.Open(_sOutputFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            }
        }

        [Theory]
        [InlineData(CFDPrinterOptions.ECompareDateType.None, "a.txt b.txt c.txt")]
        [InlineData(CFDPrinterOptions.ECompareDateType.Greater, "c.txt")]
        [InlineData(CFDPrinterOptions.ECompareDateType.GreaterEqual, "b.txt c.txt")]
        [InlineData(CFDPrinterOptions.ECompareDateType.Equal, "b.txt")]
        [InlineData(CFDPrinterOptions.ECompareDateType.LessEqual, "a.txt b.txt")]
        [InlineData(CFDPrinterOptions.ECompareDateType.Less, "a.txt")]
        public void DateFilterComparesCreationTime(CFDPrinterOptions.ECompareDateType eType, string sExpected)
        {
            MakeFile("a.txt", 1, _dtOld);
            MakeFile("b.txt", 1, _dtOld.AddYears(4));
            MakeFile("c.txt", 1, _dtOld.AddYears(8));
            CFDPrinterOptions dpo = Options();
            dpo.CompareDateType = eType;
            // b.txt's date equals the compare date exactly, so the rows show which operators
            // include it: Greater gives only c.txt, while GreaterEqual gives b.txt and c.txt.
            dpo.CompareDate = _dtOld.AddYears(4);
            Assert.Equal(sExpected.Split(' '), Names(dpo));
        }

        [Theory]
        [InlineData(CFDPrinterOptions.ESortType.FileName, CFDPrinterOptions.ESortOrder.Asc, "a.zz b.aa c.mm")]
        [InlineData(CFDPrinterOptions.ESortType.FileName, CFDPrinterOptions.ESortOrder.Desc, "c.mm b.aa a.zz")]
        [InlineData(CFDPrinterOptions.ESortType.FileExtension, CFDPrinterOptions.ESortOrder.Asc, "b.aa c.mm a.zz")]
        [InlineData(CFDPrinterOptions.ESortType.FileExtension, CFDPrinterOptions.ESortOrder.Desc, "a.zz c.mm b.aa")]
        [InlineData(CFDPrinterOptions.ESortType.FileSize, CFDPrinterOptions.ESortOrder.Asc, "c.mm a.zz b.aa")]
        [InlineData(CFDPrinterOptions.ESortType.FileSize, CFDPrinterOptions.ESortOrder.Desc, "b.aa a.zz c.mm")]
        [InlineData(CFDPrinterOptions.ESortType.FileDate, CFDPrinterOptions.ESortOrder.Asc, "b.aa a.zz c.mm")]
        [InlineData(CFDPrinterOptions.ESortType.FileDate, CFDPrinterOptions.ESortOrder.Desc, "c.mm a.zz b.aa")]
        [InlineData(CFDPrinterOptions.ESortType.None, CFDPrinterOptions.ESortOrder.Asc, null)]
        public void SortByTypeAndOrder(CFDPrinterOptions.ESortType eType, CFDPrinterOptions.ESortOrder eOrder, string sExpected)
        {
            // Each key gives a different order: sizes 20, 30 and 10 give c, a, b; dates one, zero
            // and two years after the stamp give b, a, c; extensions .aa, .mm and .zz give b, c,
            // a.
            MakeFile("a.zz", 20, _dtOld.AddYears(1));
            MakeFile("b.aa", 30, _dtOld);
            MakeFile("c.mm", 10, _dtOld.AddYears(2));
            CFDPrinterOptions dpo = Options();
            dpo.SortType = eType;
            dpo.SortOrder = eOrder;
            // "none" keeps the order in which the folder lists its files.
            string[] saExpected = sExpected == null ? new DirectoryInfo(_sRoot).GetFiles().Select(fi => fi.Name).ToArray() : sExpected.Split(' ');
            Assert.Equal(saExpected, Names(dpo));
        }

        [Theory]
        [InlineData(CFDPrinterOptions.ESeparatorChar.Point, "....")]
        [InlineData(CFDPrinterOptions.ESeparatorChar.Underline, "____")]
        [InlineData(CFDPrinterOptions.ESeparatorChar.Space, "    ")]
        public void ColumnsPadNamesAndAlignSizes(CFDPrinterOptions.ESeparatorChar eSeparatorChar, string sFill)
        {
            MakeFile("a.txt", 7, _dtOld);
            MakeFile("abcde.txt", 30, _dtOld);
            MakeFile("abcdef.txt", 1200, _dtOld);
            CFDPrinterOptions dpo = Options();
            dpo.SeparatorChar = eSeparatorChar;
            dpo.PrintSize = true;
            // Format "0" prints 1200 with no group separator, so sizes right-align to 4
            // characters.
            dpo.FileSizeFormat = "0";

            string sCount;
            // Names pad to the 10 characters of "abcdef.txt". The first pad character is a space
            // and only the rest use the fill: a.txt gets a space and four fill characters, while
            // abcde.txt, one short, gets just the space.
            Assert.Equal(Lines("a.txt " + sFill + "    7",
                               "abcde.txt    30",
                               "abcdef.txt 1200",
                               ""), Scan(dpo, out sCount));
        }

        [Fact]
        public void ColumnsDateTimeAttributesLowercaseTabAndHeader()
        {
            FileInfo fi = MakeFile("ReadMe.TXT", 1, _dtOld);
            // Read-only shows as "r" in the second place of the attribute column.
            fi.IsReadOnly = true;
            MakeFile(".Hidden.txt", 1, _dtOld);
            CFDPrinterOptions dpo = Options();
            dpo.SortType = CFDPrinterOptions.ESortType.FileName;
            dpo.PrintDate = true;
            dpo.FileDateFormat = "yyyy-MM-dd";
            dpo.PrintTime = true;
            dpo.FileTimeFormat = "HH:mm";
            dpo.PrintAttributes = true;
            dpo.LowerCase = true;
            dpo.PrintLeadingTab = true;
            // LowerCase applies to names, so ReadMe.TXT prints as readme.txt. The name sort puts
            // the leading dot first, and readme.txt is padded by one space to the 11 characters of
            // ".hidden.txt".
            dpo.PathNameAsHeader = true;

            string sCount;
            Assert.Equal(Lines(_sRoot, "",
                               "\t.hidden.txt 2001-02-03 04:05 --h--",
                               "\treadme.txt  2001-02-03 04:05 -r---",
                               ""), Scan(dpo, out sCount));
            // Cleared so Dispose can delete the file.
            fi.IsReadOnly = false;
        }

        [Fact]
        public void ColumnsFullPathWithoutNameOrExtension()
        {
            MakeFile("a.txt", 1, _dtOld);
            CFDPrinterOptions dpo = Options();
            dpo.PathNameInFrontOfFileName = true;
            // With the extension off, the full path ends at the bare name "a".
            dpo.PrintExtension = false;
            Assert.Equal(new[] { Path.Combine(_sRoot, "a") }, Names(dpo));

            dpo.PathNameInFrontOfFileName = false;
            // With name and path off, only the extension ".txt" is left.
            dpo.PrintFileName = false;
            dpo.PrintExtension = true;
            Assert.Equal(new[] { ".txt" }, Names(dpo));
        }

        [Fact]
        public void ScanScopeFollowsRootAndSubdirOptions()
        {
            MakeFile("a.txt", 1, _dtOld);
            MakeFile(Path.Combine("sub", "b.txt"), 1, _dtOld);
            CFDPrinterOptions dpo = Options();
            dpo.IncludeSubDirs = false;
            // With subfolders off, only the root's own file is listed.
            Assert.Equal(new[] { "a.txt" }, Names(dpo));

            // A root that does not exist gives an empty report and a count of "0" rather than an
            // exception.
            dpo.WorkingDirectory = Path.Combine(_sRoot, "missing");
            string sCount;
            Assert.Equal(string.Empty, Scan(dpo, out sCount));
            Assert.Equal("0", sCount);
        }
    }
}
