/*
 * Scans a directory tree on a background thread and writes a text report of the files that pass a
 * creation-date filter and an optional extension filter, followed by an optional summary.
 * WorkFunktion resets the shared counters, opens the output file and hands the writer to one of
 * two report builders. The separated builder writes one aligned block per directory as it
 * recurses. The big-list builder first collects matches from the whole tree and then writes a
 * single sorted list. Both builders add to the same counters, per-extension tallies and error
 * text, which the summary reads once the scan has returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace FDPrinter.Core
{
  #region ThreadEndingEventArgs

  /// <summary>
  /// Carries the result of a finished run to ThreadEnding handlers; WorkFunktion passes the number
  /// of written file lines, formatted as a string.
  /// </summary>
  public class ThreadEndingEventArgs : EventArgs
  {
    private object _obj;

    public object Data
    {
      get { return _obj; }
      set { _obj = value; }
    }

    public ThreadEndingEventArgs(object obj)
    {
      _obj = obj;
    }
  }

  #endregion

  /// <summary>
  /// Each run needs a new thread from StartThread, because the counters are fields that
  /// WorkFunktion resets before every scan.
  /// </summary>
  public class CWorkerThread
  {
    private string _sOutputFileName = string.Empty;
    /// <summary>
    /// The counters are not reset by the recursive methods, so they add up over every directory
    /// visited during one run.
    /// </summary>
    private long _lDirsScanned = 0;
    private long _lFilesScanned = 0;
    private long _lFilesFound = 0;
    private long _lTotalFileSize = 0;
    /// <summary>
    /// Indexed in step with the configured extension list, so slot i counts matches for extension
    /// i; it is null when that list is empty.
    /// </summary>
    private long[] _laFileExtCount;
    /// <summary>
    /// The fill character placed between a file name and the next column, one of ".", " " or "_".
    /// </summary>
    private string _sSeparatorChar = ".";
    /// <summary>
    /// Each caught exception adds its message and a newline here; the summary prints the text as it
    /// stands.
    /// </summary>
    private StringBuilder _sbErrorlist;
    private string _sVersion = string.Empty;
    private CFDPrinterOptions _dpo;
    private frmWait _frmWaitDlg;
    Thread _Thread;

    public event EventHandler<ThreadEndingEventArgs> ThreadEnding;

    public CWorkerThread(CFDPrinterOptions dpo, string sOutputFileName, frmWait frmWaitDlg, string sVersion)
    {
      _dpo = dpo;
      _sOutputFileName = sOutputFileName;
      _frmWaitDlg = frmWaitDlg;
      _sVersion = sVersion;

      // Any separator value without its own case falls back to a point.
      switch (_dpo.SeparatorChar)
      {
        case CFDPrinterOptions.ESeparatorChar.Point: _sSeparatorChar = "."; break;
        case CFDPrinterOptions.ESeparatorChar.Space: _sSeparatorChar = " "; break;
        case CFDPrinterOptions.ESeparatorChar.Underline: _sSeparatorChar = "_"; break;
        default: _sSeparatorChar = "."; break;
      }
    }

    /// <summary>
    /// The thread is a background thread, so it does not keep the process alive when the forms
    /// close. It runs below normal priority to leave the UI responsive, and the caller receives it
    /// so it can wait for it.
    /// </summary>
    public Thread StartThread()
    {
      _Thread = new Thread(this.WorkFunktion);
      _Thread.IsBackground = true;
      _Thread.Priority = ThreadPriority.BelowNormal;
      _Thread.Start();
      return _Thread;
    }

    /// <summary>
    /// Only a thread that was started and is still running is aborted; WorkFunktion's abort handler
    /// then cancels the wait dialog.
    /// </summary>
    public void AbortThread()
    {
      if (_Thread != null)
        if (_Thread.IsAlive)
          _Thread.Abort();
    }

    /// <summary>
    /// Started with no argument, so oObj is null and is not read; all input comes from the fields
    /// set in the constructor.
    /// </summary>
    private void WorkFunktion(object oObj)
    {
      StreamWriter swLogFile = null;

      try
      {
        // Resetting here lets the summary show only this run's totals.
        _lDirsScanned = 0;
        _lFilesScanned = 0;
        _lFilesFound = 0;
        _lTotalFileSize = 0;
        _laFileExtCount = null;
        _sbErrorlist = new StringBuilder();

        // The tally array exists only when extension filters exist; the filtered branches and the
        // summary loop index it only in that case.
        if (_dpo.FileExtensions.Count > 0)
          _laFileExtCount = new long[_dpo.FileExtensions.Count];

        // The append flag is false, so an existing report at this path is overwritten.
        swLogFile = new StreamWriter(_sOutputFileName, false, Encoding.UTF8);

        // A format without a case here writes no file lines, and the summary, if enabled, then
        // shows zeros.
        switch (_dpo.OutputFileFormat)
        {
          case CFDPrinterOptions.EOutputFileFormat.SeparatedDirs:
            GetFileReportSeparatedDirs(swLogFile);
            break;
          case CFDPrinterOptions.EOutputFileFormat.BigList:
            GetFileReportBigList(swLogFile);
            break;
        }

        if (_dpo.PrintSummary)
        {
          swLogFile.WriteLine("##### summary #####");
          swLogFile.WriteLine();
          swLogFile.WriteLine(" dirs scanned: " + _lDirsScanned.ToString("n0"));
          swLogFile.WriteLine(" files scanned: " + _lFilesScanned.ToString("n0"));
          swLogFile.WriteLine(" files found: " + _lFilesFound.ToString("n0"));

          // Each configured extension gets one line with its tally. A count of exactly 1 prints
          // "file", and any other count prints "files", so ".txt" with 3 matches prints "  .txt: 3
          // files".
          if (_dpo.FileExtensions.Count > 0)
            for (int i = 0; i < _dpo.FileExtensions.Count; i++)
              swLogFile.WriteLine("  " + _dpo.FileExtensions[i] + ": " +
                                 _laFileExtCount[i].ToString("n0") + " " + (_laFileExtCount[i] == 1 ? "file" : "files"));

          swLogFile.WriteLine();
          swLogFile.WriteLine(" total size: " + _lTotalFileSize.ToString("n0") + " bytes");
          swLogFile.WriteLine();
          // Errors here are per-directory failures that the builders caught; the scan carried on
          // past them.
          if (_sbErrorlist.Length == 0)
          {
            swLogFile.WriteLine(" no errors");
          }
          else
          {
            swLogFile.WriteLine(" some errors:");
            swLogFile.WriteLine();
            swLogFile.WriteLine(_sbErrorlist.ToString());
          }
          swLogFile.WriteLine();
          swLogFile.WriteLine(" generated by FDPrinter " + _sVersion + " (tools.example)");
          swLogFile.WriteLine();
          swLogFile.WriteLine("##### end of summary #####");
        }
        // Setting DialogResult on a form shown with ShowDialog closes it, so this ends the wait
        // dialog with success.
        if (_frmWaitDlg != null)
          _frmWaitDlg.DialogResult = DialogResult.OK;

        // Raised on the worker thread and only after a completed run, never after an abort or an
        // exception.
        if (ThreadEnding != null)
          ThreadEnding(this, new ThreadEndingEventArgs(_lFilesFound.ToString()));
      }
      catch (ThreadAbortException)
      {
        if (_frmWaitDlg != null)
          _frmWaitDlg.DialogResult = DialogResult.Cancel;
        // Without this the abort is raised again at the end of the handler and the report below
        // is never closed.
        Thread.ResetAbort();
      }
      catch (Exception ex)
      {
        // Shown over the wait dialog before it closes, so a report that could not be written is
        // not taken for a cancel.
        if (_frmWaitDlg != null)
        {
          _frmWaitDlg.Invoke((MethodInvoker)delegate { MessageBox.Show(_frmWaitDlg, ex.Message, "exception", MessageBoxButtons.OK, MessageBoxIcon.Hand); });
          _frmWaitDlg.DialogResult = DialogResult.Cancel;
        }
      }

      // Reached after success and after either handled exception, so a partly written report is
      // still flushed and closed. The writer is null when opening the file failed.
      if (swLogFile != null)
      {
        swLogFile.Flush();
        swLogFile.Close();
        swLogFile = null;
      }
    }

    /// <summary>
    /// Returns true only when the working directory exists and the scan ran. It returns false when
    /// the directory is missing or when building DirectoryInfo throws, in which case the message
    /// goes to the error list.
    /// </summary>
    public bool GetFileReportSeparatedDirs(StreamWriter swLogFile)
    {
      bool br = false;

      try
      {
        DirectoryInfo di = new DirectoryInfo(_dpo.WorkingDirectory);

        if (di.Exists)
        {
          GetDirsSeparated(di, _dpo, swLogFile);

          br = true;
        }
        else
          br = false;
      }
      catch (Exception ex)
      {
        _sbErrorlist.Append(ex.Message + Environment.NewLine);
      }

      return br;
    }

    /// <summary>
    /// Handles one directory and then recurses. The column widths are locals, so each directory's
    /// block is aligned on its own files only. An exception anywhere in the try block records its
    /// message and skips the rest of this directory, including its subdirectories.
    /// </summary>
    private void GetDirsSeparated(DirectoryInfo dir, CFDPrinterOptions dpo, StreamWriter swLogFile)
    {
      int iMaxFileNameSize = 0, iMaxFileLengthSize = 0;

      _lDirsScanned++;

      List<FileInfo> liFoundFiles = new List<FileInfo>();

      // Requires a wait dialog: a null dialog throws here, and the caller's catch records it as an
      // error.
      _frmWaitDlg.WorkingPath = dir.FullName;

      try
      {
        FileInfo[] files = dir.GetFiles();

        foreach (FileInfo fi in files)
        {
          bool bFilterOK = false;

          // The filter compares creation time. Equal needs the two times to match to the tick, so
          // it rarely matches a date entered without a time.
          switch (dpo.CompareDateType)
          {
            case CFDPrinterOptions.ECompareDateType.None:
              bFilterOK = true;
              break;
            case CFDPrinterOptions.ECompareDateType.Greater:
              bFilterOK = fi.CreationTime > dpo.CompareDate;
              break;
            case CFDPrinterOptions.ECompareDateType.GreaterEqual:
              bFilterOK = fi.CreationTime >= dpo.CompareDate;
              break;
            case CFDPrinterOptions.ECompareDateType.Equal:
              bFilterOK = fi.CreationTime == dpo.CompareDate;
              break;
            case CFDPrinterOptions.ECompareDateType.LessEqual:
              bFilterOK = fi.CreationTime <= dpo.CompareDate;
              break;
            case CFDPrinterOptions.ECompareDateType.Less:
              bFilterOK = fi.CreationTime < dpo.CompareDate;
              break;
            default:
              bFilterOK = false;
              break;
          }

          if (bFilterOK)
          {
            // With no extension filters every file that passed the date test is kept. The widths
            // are measured the same way the line is built later, so the padding comes out right.
            if (dpo.FileExtensions.Count == 0)
            {
              int iCurLenFileName = 0;

              if (dpo.PathNameInFrontOfFileName)
                iCurLenFileName = fi.DirectoryName.Length + 1;

              if (dpo.PrintFileName)
                iCurLenFileName += Path.GetFileNameWithoutExtension(fi.Name).Length;

              if (dpo.PrintExtension)
                iCurLenFileName += fi.Extension.Length;

              if (iMaxFileNameSize < iCurLenFileName)
                iMaxFileNameSize = iCurLenFileName;

              // The width is measured on the formatted text, so thousands separators or other
              // format characters count toward the size column.
              if (iMaxFileLengthSize < fi.Length.ToString(dpo.FileSizeFormat).Length)
                iMaxFileLengthSize = fi.Length.ToString(dpo.FileSizeFormat).Length;

              liFoundFiles.Add(fi);
            }
            else
            {
              // Extension includes its leading dot and Equals is an ordinal, case-sensitive match.
              // An entry must therefore read like ".txt", and ".TXT" does not match it. If the
              // same extension is listed twice, the file is added and tallied once for each entry.
              for (int i = 0; i < dpo.FileExtensions.Count; i++)
              {
                if (fi.Extension.Equals(dpo.FileExtensions[i]))
                {
                  int iCurLenFileName = 0;

                  if (dpo.PathNameInFrontOfFileName)
                    iCurLenFileName = fi.DirectoryName.Length + 1;

                  if (dpo.PrintFileName)
                    iCurLenFileName += Path.GetFileNameWithoutExtension(fi.Name).Length;

                  if (dpo.PrintExtension)
                    iCurLenFileName += fi.Extension.Length;

                  if (iMaxFileNameSize < iCurLenFileName)
                    iMaxFileNameSize = iCurLenFileName;

                  if (iMaxFileLengthSize < fi.Length.ToString(dpo.FileSizeFormat).Length)
                    iMaxFileLengthSize = fi.Length.ToString(dpo.FileSizeFormat).Length;

                  liFoundFiles.Add(fi);

                  _laFileExtCount[i]++;
                }
              }
            }
          }

          // Every file in the directory counts as scanned, whether or not it passes the filters.
          _lFilesScanned++;
        }

        // With no sort type matched, files stay in the order GetFiles returned them. The name and
        // extension comparisons use String.CompareTo, which follows the current culture.
        switch (dpo.SortType)
        {
          case CFDPrinterOptions.ESortType.FileDate:
            if (dpo.SortOrder == CFDPrinterOptions.ESortOrder.Asc)
              liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi1.CreationTime.CompareTo(fi2.CreationTime); });
            else
              liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi2.CreationTime.CompareTo(fi1.CreationTime); });
            break;
          case CFDPrinterOptions.ESortType.FileName:
            if (dpo.SortOrder == CFDPrinterOptions.ESortOrder.Asc)
              liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi1.Name.CompareTo(fi2.Name); });
            else
              liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi2.Name.CompareTo(fi1.Name); });
            break;
          case CFDPrinterOptions.ESortType.FileSize:
            if (dpo.SortOrder == CFDPrinterOptions.ESortOrder.Asc)
              liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi1.Length.CompareTo(fi2.Length); });
            else
              liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi2.Length.CompareTo(fi1.Length); });
            break;
          case CFDPrinterOptions.ESortType.FileExtension:
            if (dpo.SortOrder == CFDPrinterOptions.ESortOrder.Asc)
              liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi1.Extension.CompareTo(fi2.Extension); });
            else
              liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi2.Extension.CompareTo(fi1.Extension); });
            break;
        }


        // A directory with no matching files writes nothing, not even its header.
        if (liFoundFiles.Count > 0)
        {
          if (dpo.PathNameAsHeader)
          {
            // The appended NewLine together with WriteLine leaves a blank line between the header
            // and the file lines.
            string sTempOut = dir.FullName + Environment.NewLine;
            swLogFile.WriteLine(dpo.LowerCase ? sTempOut.ToLower() : sTempOut);
          }

          foreach (FileInfo fi in liFoundFiles)
          {
            string sTemp = (dpo.PrintLeadingTab ? "\t" : string.Empty);
            string sFileName = string.Empty;

            // The total size includes every kept file, even if its line turns out empty below.
            _lTotalFileSize += fi.Length;

            if (dpo.PathNameInFrontOfFileName)
              sFileName += fi.DirectoryName + Path.DirectorySeparatorChar;

            if (dpo.PrintFileName)
              sFileName += Path.GetFileNameWithoutExtension(fi.Name);

            if (dpo.PrintExtension)
              sFileName += fi.Extension;

            // fileName
            StringBuilder sbTemp = new StringBuilder();
            // The name column is padded to the widest name as a space plus fill characters. With a
            // widest name of 12 and a name of 8 this gives 3 fill characters, so 8+1+3 = 12. A
            // name one shorter gets a single space, and the widest name gets nothing.
            for (int i = 0; i < iMaxFileNameSize - sFileName.Length - 1; i++)
              sbTemp.Append(_sSeparatorChar);

            sTemp +=
              sFileName +
              (sbTemp.Length > 0 ?
              " " + sbTemp.ToString() :
              iMaxFileNameSize - sFileName.Length == 1 ? " " : string.Empty);


            if (dpo.PrintSize)
            {
              // fileSize
              StringBuilder sbTemp2 = new StringBuilder();
              // Sizes are right-aligned. If the widest formatted size is 5 characters and this one
              // is "12", three spaces go in front, after the single space that separates it from
              // the name column.
              string sActFileSize = fi.Length.ToString(dpo.FileSizeFormat);
              for (int i = 0; i < iMaxFileLengthSize - sActFileSize.Length; i++)
                sbTemp2.Append(" ");

              sTemp +=
                " " + sbTemp2.ToString() +
                sActFileSize;
            }

            // create date
            if (dpo.PrintDate)
              sTemp += " " + fi.CreationTime.ToString(dpo.FileDateFormat);
            if (dpo.PrintTime)
              sTemp += " " + fi.CreationTime.ToString(dpo.FileTimeFormat);

            // file attributes
            if (dpo.PrintAttributes)
            {
              // The five flags always appear in the order a, r, h, s, c, with "-" for each one
              // that is not set.
              sTemp += " ";
              sTemp += (fi.Attributes & FileAttributes.Archive) == FileAttributes.Archive ? "a" : "-";
              sTemp += (fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly ? "r" : "-";
              sTemp += (fi.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden ? "h" : "-";
              sTemp += (fi.Attributes & FileAttributes.System) == FileAttributes.System ? "s" : "-";
              sTemp += (fi.Attributes & FileAttributes.Compressed) == FileAttributes.Compressed ? "c" : "-";
            }

            // A line stays empty only if every column is off and there is no leading tab. Such a
            // line is neither written nor counted as found.
            if (sTemp != string.Empty)
            {
              // Lowercasing applies to the whole line, including the formatted dates and sizes.
              swLogFile.WriteLine(dpo.LowerCase ? sTemp.ToLower() : sTemp);
              _lFilesFound++;
            }
          }
          // A blank line separates this directory's block from the next one.
          swLogFile.WriteLine();
        }

        // Recursion follows the parent's block, so the report is depth-first, with each directory
        // printed before its subdirectories.
        if (dpo.IncludeSubDirs)
        {
          DirectoryInfo[] dirs = dir.GetDirectories();

          foreach (DirectoryInfo di in dirs)
          {
            GetDirsSeparated(di, dpo, swLogFile);
          }
        }
      }
      catch (Exception ex)
      {
        _sbErrorlist.Append(ex.Message + Environment.NewLine);
      }
    }

    /// <summary>
    /// Collects matches from the whole tree first, so the widths and the sort cover every file, and
    /// then writes one list. The return value follows the same rules as the separated report.
    /// </summary>
    public bool GetFileReportBigList(StreamWriter swLogFile)
    {
      bool br = false;

      try
      {
        List<FileInfo> liFoundFiles = new List<FileInfo>();

        int iMaxFileNameSize = 0, iMaxFileLengthSize = 0;

        DirectoryInfo di = new DirectoryInfo(_dpo.WorkingDirectory);

        if (di.Exists)
        {
          GetDirsBigList(di, _dpo, liFoundFiles, ref iMaxFileNameSize, ref iMaxFileLengthSize);

          switch (_dpo.SortType)
          {
            case CFDPrinterOptions.ESortType.FileDate:
              if (_dpo.SortOrder == CFDPrinterOptions.ESortOrder.Asc)
                liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi1.CreationTime.CompareTo(fi2.CreationTime); });
              else
                liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi2.CreationTime.CompareTo(fi1.CreationTime); });
              break;
            case CFDPrinterOptions.ESortType.FileName:
              if (_dpo.SortOrder == CFDPrinterOptions.ESortOrder.Asc)
              {
                // When paths are printed, the name sort uses the full path, so lines group by
                // directory and read in path order.
                if (_dpo.PathNameInFrontOfFileName)
                  liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi1.FullName.CompareTo(fi2.FullName); });
                else
                  liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi1.Name.CompareTo(fi2.Name); });
              }
              else
              {
                if (_dpo.PathNameInFrontOfFileName)
                  liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi2.FullName.CompareTo(fi1.FullName); });
                else
                  liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi2.Name.CompareTo(fi1.Name); });
              }
              break;
            case CFDPrinterOptions.ESortType.FileSize:
              if (_dpo.SortOrder == CFDPrinterOptions.ESortOrder.Asc)
                liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi1.Length.CompareTo(fi2.Length); });
              else
                liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi2.Length.CompareTo(fi1.Length); });
              break;
            case CFDPrinterOptions.ESortType.FileExtension:
              if (_dpo.SortOrder == CFDPrinterOptions.ESortOrder.Asc)
                liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi1.Extension.CompareTo(fi2.Extension); });
              else
                liFoundFiles.Sort(delegate(FileInfo fi1, FileInfo fi2) { return fi2.Extension.CompareTo(fi1.Extension); });
              break;
          }

          foreach (FileInfo fi in liFoundFiles)
          {
            string sOut = string.Empty;
            string sFileName = string.Empty;

            // Adds the size of every listed file, as in the separated report, so the summary total
            // matches the listed files.
            _lTotalFileSize += fi.Length;

            if (_dpo.PathNameInFrontOfFileName)
              sFileName += fi.DirectoryName + Path.DirectorySeparatorChar;

            if (_dpo.PrintFileName)
              sFileName += Path.GetFileNameWithoutExtension(fi.Name);

            if (_dpo.PrintExtension)
              sFileName += fi.Extension;

            // fileName
            StringBuilder sbTemp = new StringBuilder();
            // Same padding rule as the separated report, but the widths are the largest over the
            // whole tree.
            for (int i = 0; i < iMaxFileNameSize - sFileName.Length - 1; i++)
              sbTemp.Append(_sSeparatorChar);

            sOut +=
              sFileName +
              (sbTemp.Length > 0 ? 
              " " + sbTemp.ToString() : 
              iMaxFileNameSize - sFileName.Length == 1 ? " " : string.Empty);
              

            if (_dpo.PrintSize)
            {
              // fileSize
              StringBuilder sbTemp2 = new StringBuilder();
              string sActFileSize = fi.Length.ToString(_dpo.FileSizeFormat);
              for (int i = 0; i < iMaxFileLengthSize - sActFileSize.Length; i++)
                sbTemp2.Append(" ");

              sOut +=
                " " + sbTemp2.ToString() +
                sActFileSize;
            }

            // create date
            if (_dpo.PrintDate)
              sOut += " " + fi.CreationTime.ToString(_dpo.FileDateFormat);
            if (_dpo.PrintTime)
              sOut += " " + fi.CreationTime.ToString(_dpo.FileTimeFormat);

            // file attributes
            if (_dpo.PrintAttributes)
            {
              sOut += " ";
              sOut += (fi.Attributes & FileAttributes.Archive) == FileAttributes.Archive ? "a" : "-";
              sOut += (fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly ? "r" : "-";
              sOut += (fi.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden ? "h" : "-";
              sOut += (fi.Attributes & FileAttributes.System) == FileAttributes.System ? "s" : "-";
              sOut += (fi.Attributes & FileAttributes.Compressed) == FileAttributes.Compressed ? "c" : "-";
            }


            if (sOut != string.Empty)
            {
              swLogFile.WriteLine(_dpo.LowerCase ? sOut.ToLower() : sOut);
              _lFilesFound++;
            }
          }

          // The blank line separates the list from the summary that WorkFunktion writes next.
          if (_dpo.PrintSummary)
            swLogFile.WriteLine();

          br = true;
        }
        else
          br = false;
      }
      catch (Exception ex)
      {
        _sbErrorlist.Append(ex.Message + Environment.NewLine);
      }

      return br;
    }

    /// <summary>
    /// Applies the same filter and width rules as GetDirsSeparated but only collects files. The
    /// widths are passed by ref so that each recursive call raises the same two maximums.
    /// </summary>
    private void GetDirsBigList(DirectoryInfo dir, CFDPrinterOptions dpo, List<FileInfo> liFoundFiles, ref int iMaxFileNameSize, ref int iMaxFileLengthSize)
    {
      _lDirsScanned++;

      // This line is outside the try, so a failure here goes to the caller's catch:
      // GetFileReportBigList's for the root, or the parent directory's for a subdirectory.
      _frmWaitDlg.WorkingPath = dir.FullName;

      try
      {
        FileInfo[] files = dir.GetFiles();

        foreach (FileInfo fi in files)
        {
          bool bFilterOK = false;

          switch (dpo.CompareDateType)
          {
            case CFDPrinterOptions.ECompareDateType.None:
              bFilterOK = true;
              break;
            case CFDPrinterOptions.ECompareDateType.Greater:
              bFilterOK = fi.CreationTime > dpo.CompareDate;
              break;
            case CFDPrinterOptions.ECompareDateType.GreaterEqual:
              bFilterOK = fi.CreationTime >= dpo.CompareDate;
              break;
            case CFDPrinterOptions.ECompareDateType.Equal:
              bFilterOK = fi.CreationTime == dpo.CompareDate;
              break;
            case CFDPrinterOptions.ECompareDateType.LessEqual:
              bFilterOK = fi.CreationTime <= dpo.CompareDate;
              break;
            case CFDPrinterOptions.ECompareDateType.Less:
              bFilterOK = fi.CreationTime < dpo.CompareDate;
              break;
            default:
              bFilterOK = false;
              break;
          }

          if (bFilterOK)
          {
            if (dpo.FileExtensions.Count == 0)
            {
              int iCurLenFileName = 0;

              if (dpo.PathNameInFrontOfFileName)
                iCurLenFileName = fi.DirectoryName.Length + 1;

              if (dpo.PrintFileName)
                iCurLenFileName += Path.GetFileNameWithoutExtension(fi.Name).Length;

              if (dpo.PrintExtension)
                iCurLenFileName += fi.Extension.Length;

              if (iMaxFileNameSize < iCurLenFileName)
                iMaxFileNameSize = iCurLenFileName;

              if (iMaxFileLengthSize < fi.Length.ToString(dpo.FileSizeFormat).Length)
                iMaxFileLengthSize = fi.Length.ToString(dpo.FileSizeFormat).Length;

              liFoundFiles.Add(fi);
            }
            else
            {
              for (int i = 0; i < dpo.FileExtensions.Count; i++)
              {
                if (fi.Extension.Equals(dpo.FileExtensions[i]))
                {
                  int iCurLenFileName = 0;

                  if (dpo.PathNameInFrontOfFileName)
                    iCurLenFileName = fi.DirectoryName.Length + 1;

                  if (dpo.PrintFileName)
                    iCurLenFileName += Path.GetFileNameWithoutExtension(fi.Name).Length;

                  if (dpo.PrintExtension)
                    iCurLenFileName += fi.Extension.Length;

                  if (iMaxFileNameSize < iCurLenFileName)
                    iMaxFileNameSize = iCurLenFileName;

                  if (iMaxFileLengthSize < fi.Length.ToString(dpo.FileSizeFormat).Length)
                    iMaxFileLengthSize = fi.Length.ToString(dpo.FileSizeFormat).Length;

                  liFoundFiles.Add(fi);

                  // The tally grows during collection, so a file counted here is counted even if
                  // its written line turns out empty.
                  _laFileExtCount[i]++;
                }
              }
            }
          }

          // Counted for every file in the directory, matched or not, as in the separated scan.
          _lFilesScanned++;
        }

        // An exception in GetFiles or GetDirectories is caught below. It skips the rest of this
        // directory, but the files already added to the shared list stay in it.
        if (dpo.IncludeSubDirs)
        {
          DirectoryInfo[] dirs = dir.GetDirectories();

          foreach (DirectoryInfo di in dirs)
          {
            GetDirsBigList(di, dpo, liFoundFiles, ref iMaxFileNameSize, ref iMaxFileLengthSize);
          }
        }

      }
      catch (Exception ex)
      {
        _sbErrorlist.Append(ex.Message + Environment.NewLine);
      }
    }
  }
}
