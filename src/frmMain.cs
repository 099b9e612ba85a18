/*
 * Runs the main window of a folder-listing tool. Every control value is kept in one
 * CFDPrinterOptions object, _dpo. GetOptionsFromGUI copies the controls into it before it is saved
 * as XML or handed to a worker thread. SetOptionsInGUI copies it back into the controls after
 * loading. Each dropdown is filled from an enum, and its selected index is used as that enum's
 * value in both directions. A search runs on a CWorkerThread while a modal wait dialog is shown;
 * the worker's ending event then reports the file count in the status bar.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FDPrinter.Core;
using System.IO;
using FDPrinter.Helper;
using System.Threading;
using System.Reflection;

namespace FDPrinter
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The options shared by saving, loading and the search run. Loading replaces this
        /// instance, so later reads must go through the field rather than through a kept reference.
        /// </summary>
        private CFDPrinterOptions _dpo = new CFDPrinterOptions();

        private string _sVersion = string.Empty;

        #region constructor
        public frmMain()
        {
            InitializeComponent();

            // init internal variables...
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            _sVersion = v.Major.ToString() + "." + v.Minor.ToString() + "." + v.Build.ToString() + "." + v.Revision.ToString();
            // Overwrites the caption set in InitializeComponent, so the title follows the assembly
            // version.
            this.Text = "FDPrinter " + _sVersion + " - Freeware (W) 2010 by devsite.example";

            // show the current .NET version in statusbar (for debugging)
            tslStatusField.Text = "FDPrinter " + _sVersion + " running on .NET " + CNETFrameworkInfo.GetCurrentCLRVersion();

            // init non-changeable options in the GUI in de- or activate the handlers...
            cbSeparatorChar.Items.Clear();
            // Items are added in the order Enum.GetValues returns them. GetOptionsFromGUI and
            // SetOptionsInGUI treat list position as the enum value, so this only works when the
            // members are numbered 0, 1, 2… in that order. The same holds for the four lists
            // below.
            foreach (CFDPrinterOptions.ESeparatorChar member in Enum.GetValues(typeof(CFDPrinterOptions.ESeparatorChar)))
            {
                cbSeparatorChar.Items.Add(CEnumConverter.GetDescription(member));
            }
            cbSeparatorChar.SelectedIndex = 0;

            cbSortType.Items.Clear();
            foreach (CFDPrinterOptions.ESortType member in Enum.GetValues(typeof(CFDPrinterOptions.ESortType)))
            {
                cbSortType.Items.Add(CEnumConverter.GetDescription(member));
            }
            cbSortType.SelectedIndex = 0;

            cbSortOrder.Items.Clear();
            foreach (CFDPrinterOptions.ESortOrder member in Enum.GetValues(typeof(CFDPrinterOptions.ESortOrder)))
            {
                cbSortOrder.Items.Add(CEnumConverter.GetDescription(member));
            }
            cbSortOrder.SelectedIndex = 0;

            cbCompareDateType.Items.Clear();
            foreach (CFDPrinterOptions.ECompareDateType member in Enum.GetValues(typeof(CFDPrinterOptions.ECompareDateType)))
            {
                cbCompareDateType.Items.Add(CEnumConverter.GetDescription(member));
            }
            cbCompareDateType.SelectedIndex = 0;

            cbOutputFileFormat.Items.Clear();
            foreach (CFDPrinterOptions.EOutputFileFormat member in Enum.GetValues(typeof(CFDPrinterOptions.EOutputFileFormat)))
            {
                cbOutputFileFormat.Items.Add(CEnumConverter.GetDescription(member));
            }
            // Changing the index from -1 to 0 raises SelectedIndexChanged, which is wired in
            // InitializeComponent. That runs cbOutputFileFormat_SelectedIndexChanged once, so the
            // enabled state of the dependent checkboxes is set at startup.
            cbOutputFileFormat.SelectedIndex = 0;
        }
        #endregion

        #region GUI-Event-Handlers
        private void btnPath_Click(object sender, EventArgs e)
        {
            // Starts the browser at whatever is typed in the textbox. The text is only taken over
            // if the user confirms with OK.
            folderBrowserDialog.SelectedPath = tbRootFolder.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK) // display the folder dialog
            {
                // show the folder name in the textbox
                tbRootFolder.Text = folderBrowserDialog.SelectedPath;
                // save the folder name
                _dpo.WorkingDirectory = folderBrowserDialog.SelectedPath;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Disabling the button blocks a second start while this handler runs. DoEvents lets
            // the disabled state paint before the dialogs open. Every path, including exceptions,
            // re-enables the button at the end.
            this.btnStart.Enabled = false;
            Application.DoEvents();
            try
            {
                if (Directory.Exists(this.tbRootFolder.Text))
                {
                    // FilterIndex is 1-based, so 2 selects the "text files (*.txt)" entry of the
                    // save dialog's filter. The options-save handler sets it back to 1 for XML.
                    this.saveFileDialog.FilterIndex = 2;
                    this.saveFileDialog.DefaultExt = "txt";
                    if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The options are read only after the user has chosen an output file, so a
                        // cancelled save dialog leaves _dpo untouched.
                        this.GetOptionsFromGUI();

                        frmWait dlgWait = new frmWait();

                        CWorkerThread worker = new CWorkerThread(this._dpo, this.saveFileDialog.FileName, dlgWait, _sVersion);
                        worker.ThreadEnding += new EventHandler<ThreadEndingEventArgs>(oWorker_ThreadEnding);

                        /* start search and show wait-dialog until its finished... */
                        Thread thread = null;
                        // The worker is started from the Shown event, so it begins only once the
                        // wait dialog is on screen. If the dialog closes before it is ever shown,
                        // thread stays null.
                        dlgWait.Shown += delegate { thread = worker.StartThread(); };
                        // Blocks until the wait dialog closes. A result other than OK with a
                        // started thread is treated as a user cancel.
                        DialogResult dr = dlgWait.ShowDialog();
                        /* user pressed cancel */
                        if ((thread != null) && (dr != DialogResult.OK))
                        {
                            worker.AbortThread();
                            this.tslStatusField.Text = "canceled";
                        }
                        else   // => is the wait dialog is closed by the thread...
                        {
                            if (_dpo.OpenEditor == true)
                            {
                                // The path is wrapped in quotes so that a file name with spaces
                                // reaches notepad as a single argument.
                                StartApplication("notepad.exe", "\"" + this.saveFileDialog.FileName + "\"", false, false);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please enter a valid root folder!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.btnStart.Enabled = true;

        }

        void oWorker_ThreadEnding(object sender, ThreadEndingEventArgs e)
        {
            // If Data is not a string, sCount is null and the message reads "done, found  files".
            string sCount = (e.Data as string);
            this.tslStatusField.Text = "done, found " + sCount + " files";
        }

        private void btnSaveOptions_Click(object sender, EventArgs e)
        {
            // Selects the XML entry of the shared save dialog, undoing the txt settings
            // btnStart_Click leaves behind.
            this.saveFileDialog.FilterIndex = 1;
            this.saveFileDialog.DefaultExt = "xml";
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.GetOptionsFromGUI();
                try
                {
                    // FileMode.Create truncates an existing file, so an older options file is
                    // fully replaced rather than partly overwritten.
                    using (FileStream fs = new FileStream(this.saveFileDialog.FileName, FileMode.Create))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(CFDPrinterOptions));
                        serializer.Serialize(fs, _dpo);
                        fs.Flush();
                        fs.Close();
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("Error saving option file:" + Environment.NewLine + Environment.NewLine + Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }

        private void btnLoadOptions_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (FileStream fs = new FileStream(this.openFileDialog.FileName, FileMode.Open))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(CFDPrinterOptions));

                        XmlReaderSettings settings = new XmlReaderSettings();
                        // Prohibit makes the reader throw on any DOCTYPE. A null XmlResolver stops
                        // external resources from being fetched while parsing. Either failure ends
                        // in the catch below.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        settings.XmlResolver = null;
                        using (XmlReader reader = XmlReader.Create(fs, settings))
                        {
                            _dpo = serializer.Deserialize(reader) as CFDPrinterOptions;
                        }
                        fs.Close();
                    }

                }
                catch (Exception Ex)
                {
                    // On any read or parse error the loaded state is discarded. The null check
                    // below then falls back to a default options object.
                    _dpo = null;
                    MessageBox.Show("Error loading option file:" + Environment.NewLine + Environment.NewLine + Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                if (_dpo == null)
                {
                    _dpo = new CFDPrinterOptions();
                }
                // Runs after both success and failure. After a failed load the controls show the
                // defaults of a new CFDPrinterOptions instead of the previous values.
                this.SetOptionsInGUI();
            }
        }

        private void btnAddFileExtension_Click(object sender, EventArgs e)
        {
            string sExtension = tbFileExtension.Text;
            if (sExtension != string.Empty)
            {
                // Adds a leading dot unless the text already starts with one, e.g. "txt" becomes
                // ".txt", ".txt" stays, and "a.b" becomes ".a.b".
                if (sExtension.IndexOf(".") != 0)
                {
                    sExtension = "." + sExtension;
                }
                // Items.IndexOf returns -1 only when no entry equals the new string, so an exact
                // repeat is not added twice. The textbox is cleared either way.
                if (this.lbFileExtensions.Items.IndexOf(sExtension) == -1)
                {
                    this.lbFileExtensions.Items.Add(sExtension);
                }

                // clear filename textbox...
                tbFileExtension.Text = string.Empty;
            }
        }

        private void btnDelFileExtension_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the button does nothing in that
            // case.
            if (lbFileExtensions.SelectedIndex != -1)
            {
                lbFileExtensions.Items.RemoveAt(lbFileExtensions.SelectedIndex);
            }
        }

        private void btnClearFileExtensions_Click(object sender, EventArgs e)
        {
            lbFileExtensions.Items.Clear();
        }

        private void tbFileExtension_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key. The add handler ignores its arguments, so passing
            // nulls is enough.
            if (e.KeyChar == (char)13)  // cr => same action as click on '+'
            {
                btnAddFileExtension_Click(null, null);
            }
        }

        private void cbPrintFileName_CheckedChanged(object sender, EventArgs e)
        {
            // Also fires when SetOptionsInGUI changes Checked, which keeps the fill-char list in
            // step with loaded options.
            cbSeparatorChar.Enabled = cbPrintFileName.Checked;
        }

        private void cbOutputFileFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both checkboxes are usable only while the first output format is selected.
            cbPrintLeadingTab.Enabled = (cbOutputFileFormat.SelectedIndex == 0);
            cbPathNameAsHeader.Enabled = (cbOutputFileFormat.SelectedIndex == 0);
        }
        #endregion

        #region private helpers...
        public int StartApplication(string sFileName, string sArguments, bool bHidden, bool bMaximized)
        {
            int result = -1;
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.UseShellExecute = true;
            // Hidden takes precedence over maximized. With both flags false the window opens in
            // normal style.
            proc.StartInfo.WindowStyle = (bHidden ? System.Diagnostics.ProcessWindowStyle.Hidden : bMaximized ? System.Diagnostics.ProcessWindowStyle.Maximized : System.Diagnostics.ProcessWindowStyle.Normal);
            proc.StartInfo.FileName = sFileName;
            proc.StartInfo.Arguments = sArguments;
            // Start returns false when no new process is started. In that case result stays -1;
            // otherwise it holds the new process id.
            if (proc.Start() == true)
            {
                result = proc.Id;
            }
            // Releases only the process handle; the started program keeps running.
            proc.Dispose();
            return result;
        }

        private void GetOptionsFromGUI()
        {
            _dpo.WorkingDirectory = this.tbRootFolder.Text;

            // The list is rebuilt from scratch, so extensions removed in the listbox do not linger
            // in the options.
            _dpo.FileExtensions.Clear();
            for (int i = 0; i < this.lbFileExtensions.Items.Count; i++)
            {
                _dpo.FileExtensions.Add(this.lbFileExtensions.Items[i].ToString());
            }

            _dpo.IncludeSubDirs = this.cbSubDirs.Checked;
            _dpo.PathNameAsHeader = this.cbPathNameAsHeader.Checked;
            _dpo.PathNameInFrontOfFileName = this.cbPrintPathName.Checked;
            _dpo.PrintFileName = this.cbPrintFileName.Checked;
            _dpo.PrintExtension = this.cbPrintExtension.Checked;
            _dpo.PrintSize = this.cbPrintFileSize.Checked;
            _dpo.PrintDate = this.cbPrintDate.Checked;
            _dpo.PrintTime = this.cbPrintTime.Checked;
            _dpo.PrintLeadingTab = this.cbPrintLeadingTab.Checked;

            _dpo.OpenEditor = this.cbOpenEditor.Checked;
            _dpo.LowerCase = this.cbLowerCase.Checked;
            _dpo.PrintAttributes = this.cbPrintAttributes.Checked;
            _dpo.PrintSummary = this.cbPrintSummary.Checked;

            _dpo.CompareDate = this.dtpCompareDate.Value;

            // Maps each dropdown position straight to the enum value with the same number, relying
            // on the fill order set up in the constructor.
            _dpo.CompareDateType = (CFDPrinterOptions.ECompareDateType)Enum.ToObject(typeof(CFDPrinterOptions.ECompareDateType), cbCompareDateType.SelectedIndex);
            _dpo.SortType = (CFDPrinterOptions.ESortType)Enum.ToObject(typeof(CFDPrinterOptions.ESortType), cbSortType.SelectedIndex);
            _dpo.SortOrder = (CFDPrinterOptions.ESortOrder)Enum.ToObject(typeof(CFDPrinterOptions.ESortOrder), cbSortOrder.SelectedIndex);
            _dpo.SeparatorChar = (CFDPrinterOptions.ESeparatorChar)Enum.ToObject(typeof(CFDPrinterOptions.ESeparatorChar), cbSeparatorChar.SelectedIndex);
            _dpo.OutputFileFormat = (CFDPrinterOptions.EOutputFileFormat)Enum.ToObject(typeof(CFDPrinterOptions.EOutputFileFormat), cbOutputFileFormat.SelectedIndex);
        }

        private void SetOptionsInGUI()
        {
            this.tbRootFolder.Text = _dpo.WorkingDirectory;

            this.lbFileExtensions.Items.Clear();
            for (int i = 0; i < _dpo.FileExtensions.Count; i++)
            {
                this.lbFileExtensions.Items.Add(_dpo.FileExtensions[i]);
            }

            this.cbSubDirs.Checked = _dpo.IncludeSubDirs;
            this.cbPathNameAsHeader.Checked = _dpo.PathNameAsHeader;
            this.cbPrintPathName.Checked = _dpo.PathNameInFrontOfFileName;
            this.cbPrintFileName.Checked = _dpo.PrintFileName;
            this.cbPrintExtension.Checked = _dpo.PrintExtension;
            this.cbPrintFileSize.Checked = _dpo.PrintSize;
            this.cbPrintDate.Checked = _dpo.PrintDate;
            this.cbPrintTime.Checked = _dpo.PrintTime;
            this.cbPrintLeadingTab.Checked = _dpo.PrintLeadingTab;

            this.cbOpenEditor.Checked = _dpo.OpenEditor;
            this.cbLowerCase.Checked = _dpo.LowerCase;
            this.cbPrintAttributes.Checked = _dpo.PrintAttributes;
            this.cbPrintSummary.Checked = _dpo.PrintSummary;

            // DateTimePicker throws when the value lies outside its MinDate to MaxDate range.
            this.dtpCompareDate.Value = _dpo.CompareDate;

            // Setting an index at or beyond the item count throws ArgumentOutOfRangeException. A
            // loaded enum value must therefore match an existing list position.
            this.cbCompareDateType.SelectedIndex = (int)(_dpo.CompareDateType);
            this.cbSortType.SelectedIndex = (int)(_dpo.SortType);
            this.cbSortOrder.SelectedIndex = (int)(_dpo.SortOrder);
            this.cbSeparatorChar.SelectedIndex = (int)(_dpo.SeparatorChar);
            this.cbOutputFileFormat.SelectedIndex = (int)(_dpo.OutputFileFormat);
        }
        #endregion
    }
}
