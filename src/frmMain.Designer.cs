using System;
using System.Windows.Forms;
using System.Drawing;

namespace FDPrinter
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tbRootFolder = new System.Windows.Forms.TextBox();
            this.btnRootFolder = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.gbRootFolder = new System.Windows.Forms.GroupBox();
            this.cbSubDirs = new System.Windows.Forms.CheckBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.gbDirOptions = new System.Windows.Forms.GroupBox();
            this.cbPathNameAsHeader = new System.Windows.Forms.CheckBox();
            this.gbFileOptions = new System.Windows.Forms.GroupBox();
            this.cbPrintTime = new System.Windows.Forms.CheckBox();
            this.cbPrintAttributes = new System.Windows.Forms.CheckBox();
            this.cbSeparatorChar = new System.Windows.Forms.ComboBox();
            this.lblFillChar = new System.Windows.Forms.Label();
            this.cbPrintDate = new System.Windows.Forms.CheckBox();
            this.cbPrintFileSize = new System.Windows.Forms.CheckBox();
            this.cbPrintExtension = new System.Windows.Forms.CheckBox();
            this.cbPrintFileName = new System.Windows.Forms.CheckBox();
            this.cbPrintPathName = new System.Windows.Forms.CheckBox();
            this.cbPrintLeadingTab = new System.Windows.Forms.CheckBox();
            this.gbSorting = new System.Windows.Forms.GroupBox();
            this.cbSortOrder = new System.Windows.Forms.ComboBox();
            this.lblSortOrderText = new System.Windows.Forms.Label();
            this.lblSortTypeText = new System.Windows.Forms.Label();
            this.cbSortType = new System.Windows.Forms.ComboBox();
            this.btnLoadOptions = new System.Windows.Forms.Button();
            this.btnSaveOptions = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.lbFileExtensions = new System.Windows.Forms.ListBox();
            this.btnAddFileExtension = new System.Windows.Forms.Button();
            this.btnDelFileExtension = new System.Windows.Forms.Button();
            this.gbFileExtensions = new System.Windows.Forms.GroupBox();
            this.tbFileExtension = new System.Windows.Forms.TextBox();
            this.btnClearFileExtensions = new System.Windows.Forms.Button();
            this.gbCommands = new System.Windows.Forms.GroupBox();
            this.cbOpenEditor = new System.Windows.Forms.CheckBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslStatusField = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cbLowerCase = new System.Windows.Forms.CheckBox();
            this.cbPrintSummary = new System.Windows.Forms.CheckBox();
            this.cbCompareDateType = new System.Windows.Forms.ComboBox();
            this.dtpCompareDate = new System.Windows.Forms.DateTimePicker();
            this.cbOutputFileFormat = new System.Windows.Forms.ComboBox();
            this.gbAdvancedOptions = new System.Windows.Forms.GroupBox();
            this.lblOutputFileTypeText = new System.Windows.Forms.Label();
            this.gbSearchDate = new System.Windows.Forms.GroupBox();
            this.gbRootFolder.SuspendLayout();
            this.gbDirOptions.SuspendLayout();
            this.gbFileOptions.SuspendLayout();
            this.gbSorting.SuspendLayout();
            this.gbFileExtensions.SuspendLayout();
            this.gbCommands.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.gbAdvancedOptions.SuspendLayout();
            this.gbSearchDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbRootFolder
            // 
            this.tbRootFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRootFolder.Location = new System.Drawing.Point(6, 19);
            this.tbRootFolder.Name = "tbRootFolder";
            this.tbRootFolder.Size = new System.Drawing.Size(411, 20);
            this.tbRootFolder.TabIndex = 0;
            this.toolTip.SetToolTip(this.tbRootFolder, "this is the folder where the search begins");
            // 
            // btnRootFolder
            // 
            this.btnRootFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRootFolder.ForeColor = System.Drawing.Color.White;
            this.btnRootFolder.ImageIndex = 0;
            this.btnRootFolder.ImageList = this.imageList;
            this.btnRootFolder.Location = new System.Drawing.Point(423, 17);
            this.btnRootFolder.Name = "btnRootFolder";
            this.btnRootFolder.Size = new System.Drawing.Size(23, 23);
            this.btnRootFolder.TabIndex = 2;
            this.toolTip.SetToolTip(this.btnRootFolder, "opens a folder dialog for selecting the root folder");
            this.btnRootFolder.UseVisualStyleBackColor = true;
            this.btnRootFolder.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList.Images.SetKeyName(0, "OpenFolder.bmp");
            this.imageList.Images.SetKeyName(1, "Save.bmp");
            this.imageList.Images.SetKeyName(2, "Open.bmp");
            this.imageList.Images.SetKeyName(3, "DataContainer_MoveNext.bmp");
            // 
            // gbRootFolder
            // 
            this.gbRootFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRootFolder.Controls.Add(this.tbRootFolder);
            this.gbRootFolder.Controls.Add(this.btnRootFolder);
            this.gbRootFolder.Location = new System.Drawing.Point(12, 12);
            this.gbRootFolder.Name = "gbRootFolder";
            this.gbRootFolder.Size = new System.Drawing.Size(452, 49);
            this.gbRootFolder.TabIndex = 3;
            this.gbRootFolder.TabStop = false;
            this.gbRootFolder.Text = "root folder";
            // 
            // cbSubDirs
            // 
            this.cbSubDirs.AutoSize = true;
            this.cbSubDirs.Checked = true;
            this.cbSubDirs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSubDirs.Location = new System.Drawing.Point(6, 19);
            this.cbSubDirs.Name = "cbSubDirs";
            this.cbSubDirs.Size = new System.Drawing.Size(251, 17);
            this.cbSubDirs.TabIndex = 3;
            this.cbSubDirs.Text = "include subdirs (recursive, may take a long time)";
            this.toolTip.SetToolTip(this.cbSubDirs, "if selected, FDPrinter will search all files recursively");
            this.cbSubDirs.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.ImageIndex = 3;
            this.btnStart.ImageList = this.imageList;
            this.btnStart.Location = new System.Drawing.Point(278, 17);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(168, 48);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "start + save output";
            this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.btnStart, "click to start searching and saving the output file");
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // gbDirOptions
            // 
            this.gbDirOptions.Controls.Add(this.cbSubDirs);
            this.gbDirOptions.Controls.Add(this.cbPathNameAsHeader);
            this.gbDirOptions.Location = new System.Drawing.Point(12, 67);
            this.gbDirOptions.Name = "gbDirOptions";
            this.gbDirOptions.Size = new System.Drawing.Size(266, 67);
            this.gbDirOptions.TabIndex = 5;
            this.gbDirOptions.TabStop = false;
            this.gbDirOptions.Text = "dir options";
            // 
            // cbPathNameAsHeader
            // 
            this.cbPathNameAsHeader.AutoSize = true;
            this.cbPathNameAsHeader.Checked = true;
            this.cbPathNameAsHeader.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPathNameAsHeader.Location = new System.Drawing.Point(6, 42);
            this.cbPathNameAsHeader.Name = "cbPathNameAsHeader";
            this.cbPathNameAsHeader.Size = new System.Drawing.Size(124, 17);
            this.cbPathNameAsHeader.TabIndex = 0;
            this.cbPathNameAsHeader.Text = "print path as 'header'";
            this.toolTip.SetToolTip(this.cbPathNameAsHeader, "if selected, each (sub-)foldername is printed above the found files");
            this.cbPathNameAsHeader.UseVisualStyleBackColor = true;
            // 
            // gbFileOptions
            // 
            this.gbFileOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbFileOptions.Controls.Add(this.cbPrintTime);
            this.gbFileOptions.Controls.Add(this.cbPrintAttributes);
            this.gbFileOptions.Controls.Add(this.cbSeparatorChar);
            this.gbFileOptions.Controls.Add(this.lblFillChar);
            this.gbFileOptions.Controls.Add(this.cbPrintDate);
            this.gbFileOptions.Controls.Add(this.cbPrintFileSize);
            this.gbFileOptions.Controls.Add(this.cbPrintExtension);
            this.gbFileOptions.Controls.Add(this.cbPrintFileName);
            this.gbFileOptions.Controls.Add(this.cbPrintPathName);
            this.gbFileOptions.Location = new System.Drawing.Point(12, 140);
            this.gbFileOptions.Name = "gbFileOptions";
            this.gbFileOptions.Size = new System.Drawing.Size(141, 204);
            this.gbFileOptions.TabIndex = 4;
            this.gbFileOptions.TabStop = false;
            this.gbFileOptions.Text = "file options";
            // 
            // cbPrintTime
            // 
            this.cbPrintTime.AutoSize = true;
            this.cbPrintTime.Location = new System.Drawing.Point(6, 158);
            this.cbPrintTime.Name = "cbPrintTime";
            this.cbPrintTime.Size = new System.Drawing.Size(45, 17);
            this.cbPrintTime.TabIndex = 12;
            this.cbPrintTime.Text = "time";
            this.toolTip.SetToolTip(this.cbPrintTime, "if selected, the filetime is printed after each filename");
            this.cbPrintTime.UseVisualStyleBackColor = true;
            // 
            // cbPrintAttributes
            // 
            this.cbPrintAttributes.AutoSize = true;
            this.cbPrintAttributes.Location = new System.Drawing.Point(6, 181);
            this.cbPrintAttributes.Name = "cbPrintAttributes";
            this.cbPrintAttributes.Size = new System.Drawing.Size(69, 17);
            this.cbPrintAttributes.TabIndex = 11;
            this.cbPrintAttributes.Text = "attributes";
            this.toolTip.SetToolTip(this.cbPrintAttributes, "if selected, the fileattributes are printed after each filename (a-archive, r-rea" +
                    "donly, h-hidden, s-system, c-compressed)");
            this.cbPrintAttributes.UseVisualStyleBackColor = true;
            // 
            // cbSeparatorChar
            // 
            this.cbSeparatorChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeparatorChar.FormattingEnabled = true;
            this.cbSeparatorChar.Location = new System.Drawing.Point(66, 62);
            this.cbSeparatorChar.Name = "cbSeparatorChar";
            this.cbSeparatorChar.Size = new System.Drawing.Size(64, 21);
            this.cbSeparatorChar.TabIndex = 10;
            this.toolTip.SetToolTip(this.cbSeparatorChar, "here you can select, which char is used to fill the empty columns between filenam" +
                    "e and filesize");
            // 
            // lblFillChar
            // 
            this.lblFillChar.AutoSize = true;
            this.lblFillChar.Location = new System.Drawing.Point(22, 65);
            this.lblFillChar.Name = "lblFillChar";
            this.lblFillChar.Size = new System.Drawing.Size(43, 13);
            this.lblFillChar.TabIndex = 9;
            this.lblFillChar.Text = "fill char:";
            // 
            // cbPrintDate
            // 
            this.cbPrintDate.AutoSize = true;
            this.cbPrintDate.Checked = true;
            this.cbPrintDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintDate.Location = new System.Drawing.Point(6, 135);
            this.cbPrintDate.Name = "cbPrintDate";
            this.cbPrintDate.Size = new System.Drawing.Size(47, 17);
            this.cbPrintDate.TabIndex = 5;
            this.cbPrintDate.Text = "date";
            this.toolTip.SetToolTip(this.cbPrintDate, "if selected, the filedate is printed after each filename");
            this.cbPrintDate.UseVisualStyleBackColor = true;
            // 
            // cbPrintFileSize
            // 
            this.cbPrintFileSize.AutoSize = true;
            this.cbPrintFileSize.Checked = true;
            this.cbPrintFileSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintFileSize.Location = new System.Drawing.Point(6, 112);
            this.cbPrintFileSize.Name = "cbPrintFileSize";
            this.cbPrintFileSize.Size = new System.Drawing.Size(44, 17);
            this.cbPrintFileSize.TabIndex = 4;
            this.cbPrintFileSize.Text = "size";
            this.toolTip.SetToolTip(this.cbPrintFileSize, "if selected, the filesize is printed after each filename");
            this.cbPrintFileSize.UseVisualStyleBackColor = true;
            // 
            // cbPrintExtension
            // 
            this.cbPrintExtension.AutoSize = true;
            this.cbPrintExtension.Checked = true;
            this.cbPrintExtension.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintExtension.Location = new System.Drawing.Point(6, 89);
            this.cbPrintExtension.Name = "cbPrintExtension";
            this.cbPrintExtension.Size = new System.Drawing.Size(71, 17);
            this.cbPrintExtension.TabIndex = 3;
            this.cbPrintExtension.Text = "extension";
            this.toolTip.SetToolTip(this.cbPrintExtension, "if selected, the file extension is printed after the filename");
            this.cbPrintExtension.UseVisualStyleBackColor = true;
            // 
            // cbPrintFileName
            // 
            this.cbPrintFileName.AutoSize = true;
            this.cbPrintFileName.Checked = true;
            this.cbPrintFileName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintFileName.Location = new System.Drawing.Point(6, 42);
            this.cbPrintFileName.Name = "cbPrintFileName";
            this.cbPrintFileName.Size = new System.Drawing.Size(52, 17);
            this.cbPrintFileName.TabIndex = 2;
            this.cbPrintFileName.Text = "name";
            this.toolTip.SetToolTip(this.cbPrintFileName, "if selected, the filenames are printed to the output file");
            this.cbPrintFileName.UseVisualStyleBackColor = true;
            this.cbPrintFileName.CheckedChanged += new System.EventHandler(this.cbPrintFileName_CheckedChanged);
            // 
            // cbPrintPathName
            // 
            this.cbPrintPathName.AutoSize = true;
            this.cbPrintPathName.Location = new System.Drawing.Point(6, 19);
            this.cbPrintPathName.Name = "cbPrintPathName";
            this.cbPrintPathName.Size = new System.Drawing.Size(63, 17);
            this.cbPrintPathName.TabIndex = 1;
            this.cbPrintPathName.Text = "full path";
            this.toolTip.SetToolTip(this.cbPrintPathName, "if selected, the full pathname is inserted in front of each found filename");
            this.cbPrintPathName.UseVisualStyleBackColor = true;
            // 
            // cbPrintLeadingTab
            // 
            this.cbPrintLeadingTab.AutoSize = true;
            this.cbPrintLeadingTab.Checked = true;
            this.cbPrintLeadingTab.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintLeadingTab.Location = new System.Drawing.Point(6, 19);
            this.cbPrintLeadingTab.Name = "cbPrintLeadingTab";
            this.cbPrintLeadingTab.Size = new System.Drawing.Size(130, 17);
            this.cbPrintLeadingTab.TabIndex = 6;
            this.cbPrintLeadingTab.Text = "tab in front of filename";
            this.toolTip.SetToolTip(this.cbPrintLeadingTab, "if selected, a tab character is inserted in front of each filename");
            this.cbPrintLeadingTab.UseVisualStyleBackColor = true;
            // 
            // gbSorting
            // 
            this.gbSorting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSorting.Controls.Add(this.cbSortOrder);
            this.gbSorting.Controls.Add(this.lblSortOrderText);
            this.gbSorting.Controls.Add(this.lblSortTypeText);
            this.gbSorting.Controls.Add(this.cbSortType);
            this.gbSorting.Location = new System.Drawing.Point(284, 67);
            this.gbSorting.Name = "gbSorting";
            this.gbSorting.Size = new System.Drawing.Size(180, 67);
            this.gbSorting.TabIndex = 8;
            this.gbSorting.TabStop = false;
            this.gbSorting.Text = "sorting";
            // 
            // cbSortOrder
            // 
            this.cbSortOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortOrder.FormattingEnabled = true;
            this.cbSortOrder.Location = new System.Drawing.Point(66, 41);
            this.cbSortOrder.Name = "cbSortOrder";
            this.cbSortOrder.Size = new System.Drawing.Size(108, 21);
            this.cbSortOrder.TabIndex = 3;
            this.toolTip.SetToolTip(this.cbSortOrder, "sort files ascending or descending");
            // 
            // lblSortOrderText
            // 
            this.lblSortOrderText.AutoSize = true;
            this.lblSortOrderText.Location = new System.Drawing.Point(6, 43);
            this.lblSortOrderText.Name = "lblSortOrderText";
            this.lblSortOrderText.Size = new System.Drawing.Size(54, 13);
            this.lblSortOrderText.TabIndex = 2;
            this.lblSortOrderText.Text = "sort order:";
            // 
            // lblSortTypeText
            // 
            this.lblSortTypeText.AutoSize = true;
            this.lblSortTypeText.Location = new System.Drawing.Point(10, 20);
            this.lblSortTypeText.Name = "lblSortTypeText";
            this.lblSortTypeText.Size = new System.Drawing.Size(50, 13);
            this.lblSortTypeText.TabIndex = 1;
            this.lblSortTypeText.Text = "sort type:";
            // 
            // cbSortType
            // 
            this.cbSortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSortType.FormattingEnabled = true;
            this.cbSortType.Location = new System.Drawing.Point(66, 14);
            this.cbSortType.Name = "cbSortType";
            this.cbSortType.Size = new System.Drawing.Size(108, 21);
            this.cbSortType.TabIndex = 0;
            this.toolTip.SetToolTip(this.cbSortType, "here you can select the sorttype for file sorting");
            // 
            // btnLoadOptions
            // 
            this.btnLoadOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadOptions.ImageIndex = 2;
            this.btnLoadOptions.ImageList = this.imageList;
            this.btnLoadOptions.Location = new System.Drawing.Point(6, 17);
            this.btnLoadOptions.Name = "btnLoadOptions";
            this.btnLoadOptions.Size = new System.Drawing.Size(124, 23);
            this.btnLoadOptions.TabIndex = 9;
            this.btnLoadOptions.Text = "load options";
            this.toolTip.SetToolTip(this.btnLoadOptions, "click to load options from xml-file");
            this.btnLoadOptions.UseVisualStyleBackColor = true;
            this.btnLoadOptions.Click += new System.EventHandler(this.btnLoadOptions_Click);
            // 
            // btnSaveOptions
            // 
            this.btnSaveOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveOptions.ImageIndex = 1;
            this.btnSaveOptions.ImageList = this.imageList;
            this.btnSaveOptions.Location = new System.Drawing.Point(6, 42);
            this.btnSaveOptions.Name = "btnSaveOptions";
            this.btnSaveOptions.Size = new System.Drawing.Size(124, 23);
            this.btnSaveOptions.TabIndex = 10;
            this.btnSaveOptions.Text = "save options";
            this.toolTip.SetToolTip(this.btnSaveOptions, "click to save options to xml-file");
            this.btnSaveOptions.UseVisualStyleBackColor = true;
            this.btnSaveOptions.Click += new System.EventHandler(this.btnSaveOptions_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xml";
            this.openFileDialog.Filter = "option files (*.xml)|*.xml|all files (*.*)|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "option files (*.xml)|*.xml|text files (*.txt)|*.txt|all files (*.*)|*.*";
            // 
            // lbFileExtensions
            // 
            this.lbFileExtensions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFileExtensions.FormattingEnabled = true;
            this.lbFileExtensions.Location = new System.Drawing.Point(6, 19);
            this.lbFileExtensions.Name = "lbFileExtensions";
            this.lbFileExtensions.Size = new System.Drawing.Size(78, 147);
            this.lbFileExtensions.TabIndex = 12;
            this.toolTip.SetToolTip(this.lbFileExtensions, "list with file extensions to be searched and printed to the output file (empty ==" +
                    " all files)");
            // 
            // btnAddFileExtension
            // 
            this.btnAddFileExtension.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFileExtension.Location = new System.Drawing.Point(61, 171);
            this.btnAddFileExtension.Name = "btnAddFileExtension";
            this.btnAddFileExtension.Size = new System.Drawing.Size(23, 23);
            this.btnAddFileExtension.TabIndex = 13;
            this.btnAddFileExtension.Text = "+";
            this.toolTip.SetToolTip(this.btnAddFileExtension, "add the entered file extension to extension list");
            this.btnAddFileExtension.UseVisualStyleBackColor = true;
            this.btnAddFileExtension.Click += new System.EventHandler(this.btnAddFileExtension_Click);
            // 
            // btnDelFileExtension
            // 
            this.btnDelFileExtension.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelFileExtension.Location = new System.Drawing.Point(90, 19);
            this.btnDelFileExtension.Name = "btnDelFileExtension";
            this.btnDelFileExtension.Size = new System.Drawing.Size(23, 23);
            this.btnDelFileExtension.TabIndex = 14;
            this.btnDelFileExtension.Text = "-";
            this.toolTip.SetToolTip(this.btnDelFileExtension, "delete a selected file extension from extension list");
            this.btnDelFileExtension.UseVisualStyleBackColor = true;
            this.btnDelFileExtension.Click += new System.EventHandler(this.btnDelFileExtension_Click);
            // 
            // gbFileExtensions
            // 
            this.gbFileExtensions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gbFileExtensions.Controls.Add(this.tbFileExtension);
            this.gbFileExtensions.Controls.Add(this.btnClearFileExtensions);
            this.gbFileExtensions.Controls.Add(this.btnDelFileExtension);
            this.gbFileExtensions.Controls.Add(this.lbFileExtensions);
            this.gbFileExtensions.Controls.Add(this.btnAddFileExtension);
            this.gbFileExtensions.Location = new System.Drawing.Point(159, 140);
            this.gbFileExtensions.Name = "gbFileExtensions";
            this.gbFileExtensions.Size = new System.Drawing.Size(119, 204);
            this.gbFileExtensions.TabIndex = 11;
            this.gbFileExtensions.TabStop = false;
            this.gbFileExtensions.Text = "file extensions";
            // 
            // tbFileExtension
            // 
            this.tbFileExtension.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFileExtension.Location = new System.Drawing.Point(6, 173);
            this.tbFileExtension.Name = "tbFileExtension";
            this.tbFileExtension.Size = new System.Drawing.Size(49, 20);
            this.tbFileExtension.TabIndex = 16;
            this.toolTip.SetToolTip(this.tbFileExtension, "type your file extension here and press enter or button \"+\"");
            this.tbFileExtension.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbFileExtension_KeyPress);
            // 
            // btnClearFileExtensions
            // 
            this.btnClearFileExtensions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearFileExtensions.Location = new System.Drawing.Point(90, 48);
            this.btnClearFileExtensions.Name = "btnClearFileExtensions";
            this.btnClearFileExtensions.Size = new System.Drawing.Size(23, 23);
            this.btnClearFileExtensions.TabIndex = 15;
            this.btnClearFileExtensions.Text = "C";
            this.toolTip.SetToolTip(this.btnClearFileExtensions, "clear the extension list");
            this.btnClearFileExtensions.UseVisualStyleBackColor = true;
            this.btnClearFileExtensions.Click += new System.EventHandler(this.btnClearFileExtensions_Click);
            // 
            // gbCommands
            // 
            this.gbCommands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCommands.Controls.Add(this.btnLoadOptions);
            this.gbCommands.Controls.Add(this.btnSaveOptions);
            this.gbCommands.Controls.Add(this.btnStart);
            this.gbCommands.Location = new System.Drawing.Point(12, 350);
            this.gbCommands.Name = "gbCommands";
            this.gbCommands.Size = new System.Drawing.Size(452, 78);
            this.gbCommands.TabIndex = 12;
            this.gbCommands.TabStop = false;
            this.gbCommands.Text = "commands";
            // 
            // cbOpenEditor
            // 
            this.cbOpenEditor.AutoSize = true;
            this.cbOpenEditor.Checked = true;
            this.cbOpenEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOpenEditor.Location = new System.Drawing.Point(6, 88);
            this.cbOpenEditor.Name = "cbOpenEditor";
            this.cbOpenEditor.Size = new System.Drawing.Size(150, 17);
            this.cbOpenEditor.TabIndex = 11;
            this.cbOpenEditor.Text = "open output file with editor";
            this.toolTip.SetToolTip(this.cbOpenEditor, "if selected, the ouput file will be opened with windows editor (notepad.exe)");
            this.cbOpenEditor.UseVisualStyleBackColor = true;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslStatus,
            this.tslStatusField});
            this.statusStrip.Location = new System.Drawing.Point(0, 437);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(476, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 13;
            // 
            // tslStatus
            // 
            this.tslStatus.Name = "tslStatus";
            this.tslStatus.Size = new System.Drawing.Size(41, 17);
            this.tslStatus.Text = "status:";
            this.tslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tslStatusField
            // 
            this.tslStatusField.Name = "tslStatusField";
            this.tslStatusField.Size = new System.Drawing.Size(36, 17);
            this.tslStatusField.Text = "ready";
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 200;
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 200;
            this.toolTip.ReshowDelay = 40;
            // 
            // cbLowerCase
            // 
            this.cbLowerCase.AutoSize = true;
            this.cbLowerCase.Location = new System.Drawing.Point(6, 42);
            this.cbLowerCase.Name = "cbLowerCase";
            this.cbLowerCase.Size = new System.Drawing.Size(74, 17);
            this.cbLowerCase.TabIndex = 7;
            this.cbLowerCase.Text = "lowercase";
            this.toolTip.SetToolTip(this.cbLowerCase, "if selected, the output will be lowecased");
            this.cbLowerCase.UseVisualStyleBackColor = true;
            // 
            // cbPrintSummary
            // 
            this.cbPrintSummary.AutoSize = true;
            this.cbPrintSummary.Location = new System.Drawing.Point(6, 65);
            this.cbPrintSummary.Name = "cbPrintSummary";
            this.cbPrintSummary.Size = new System.Drawing.Size(90, 17);
            this.cbPrintSummary.TabIndex = 12;
            this.cbPrintSummary.Text = "print summary";
            this.toolTip.SetToolTip(this.cbPrintSummary, "if selected, a summary is printed to the output file");
            this.cbPrintSummary.UseVisualStyleBackColor = true;
            // 
            // cbCompareDateType
            // 
            this.cbCompareDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompareDateType.FormattingEnabled = true;
            this.cbCompareDateType.Location = new System.Drawing.Point(9, 21);
            this.cbCompareDateType.Name = "cbCompareDateType";
            this.cbCompareDateType.Size = new System.Drawing.Size(66, 21);
            this.cbCompareDateType.TabIndex = 0;
            this.toolTip.SetToolTip(this.cbCompareDateType, "which direction should be searched");
            // 
            // dtpCompareDate
            // 
            this.dtpCompareDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCompareDate.Location = new System.Drawing.Point(81, 20);
            this.dtpCompareDate.Name = "dtpCompareDate";
            this.dtpCompareDate.Size = new System.Drawing.Size(93, 20);
            this.dtpCompareDate.TabIndex = 1;
            this.toolTip.SetToolTip(this.dtpCompareDate, "the date to be searched");
            // 
            // cbOutputFileFormat
            // 
            this.cbOutputFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputFileFormat.FormattingEnabled = true;
            this.cbOutputFileFormat.Location = new System.Drawing.Point(88, 111);
            this.cbOutputFileFormat.Name = "cbOutputFileFormat";
            this.cbOutputFileFormat.Size = new System.Drawing.Size(86, 21);
            this.cbOutputFileFormat.TabIndex = 11;
            this.toolTip.SetToolTip(this.cbOutputFileFormat, "select here the general type of list for the output file");
            this.cbOutputFileFormat.SelectedIndexChanged += new System.EventHandler(this.cbOutputFileFormat_SelectedIndexChanged);
            // 
            // gbAdvancedOptions
            // 
            this.gbAdvancedOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAdvancedOptions.Controls.Add(this.lblOutputFileTypeText);
            this.gbAdvancedOptions.Controls.Add(this.cbOutputFileFormat);
            this.gbAdvancedOptions.Controls.Add(this.cbPrintSummary);
            this.gbAdvancedOptions.Controls.Add(this.cbOpenEditor);
            this.gbAdvancedOptions.Controls.Add(this.cbLowerCase);
            this.gbAdvancedOptions.Controls.Add(this.cbPrintLeadingTab);
            this.gbAdvancedOptions.Location = new System.Drawing.Point(284, 205);
            this.gbAdvancedOptions.Name = "gbAdvancedOptions";
            this.gbAdvancedOptions.Size = new System.Drawing.Size(180, 139);
            this.gbAdvancedOptions.TabIndex = 14;
            this.gbAdvancedOptions.TabStop = false;
            this.gbAdvancedOptions.Text = "advanced";
            // 
            // lblOutputFileTypeText
            // 
            this.lblOutputFileTypeText.AutoSize = true;
            this.lblOutputFileTypeText.Location = new System.Drawing.Point(3, 114);
            this.lblOutputFileTypeText.Name = "lblOutputFileTypeText";
            this.lblOutputFileTypeText.Size = new System.Drawing.Size(79, 13);
            this.lblOutputFileTypeText.TabIndex = 13;
            this.lblOutputFileTypeText.Text = "output file type:";
            // 
            // gbSearchDate
            // 
            this.gbSearchDate.Controls.Add(this.dtpCompareDate);
            this.gbSearchDate.Controls.Add(this.cbCompareDateType);
            this.gbSearchDate.Location = new System.Drawing.Point(284, 140);
            this.gbSearchDate.Name = "gbSearchDate";
            this.gbSearchDate.Size = new System.Drawing.Size(180, 59);
            this.gbSearchDate.TabIndex = 15;
            this.gbSearchDate.TabStop = false;
            this.gbSearchDate.Text = "search date";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 459);
            this.Controls.Add(this.gbSearchDate);
            this.Controls.Add(this.gbAdvancedOptions);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.gbCommands);
            this.Controls.Add(this.gbFileExtensions);
            this.Controls.Add(this.gbFileOptions);
            this.Controls.Add(this.gbDirOptions);
            this.Controls.Add(this.gbSorting);
            this.Controls.Add(this.gbRootFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FDPrinter 1.0 - Freeware (W) 2010 by devsite.example";
            this.gbRootFolder.ResumeLayout(false);
            this.gbRootFolder.PerformLayout();
            this.gbDirOptions.ResumeLayout(false);
            this.gbDirOptions.PerformLayout();
            this.gbFileOptions.ResumeLayout(false);
            this.gbFileOptions.PerformLayout();
            this.gbSorting.ResumeLayout(false);
            this.gbSorting.PerformLayout();
            this.gbFileExtensions.ResumeLayout(false);
            this.gbFileExtensions.PerformLayout();
            this.gbCommands.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbAdvancedOptions.ResumeLayout(false);
            this.gbAdvancedOptions.PerformLayout();
            this.gbSearchDate.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBox tbRootFolder;
        private Button btnRootFolder;
        private ImageList imageList;
        private FolderBrowserDialog folderBrowserDialog;
        private GroupBox gbRootFolder;
        private CheckBox cbSubDirs;
        private Button btnStart;
        private GroupBox gbDirOptions;
        private CheckBox cbPathNameAsHeader;
        private GroupBox gbFileOptions;
        private CheckBox cbPrintPathName;
        private CheckBox cbPrintFileName;
        private CheckBox cbPrintExtension;
        private CheckBox cbPrintFileSize;
        private CheckBox cbPrintDate;
        private CheckBox cbPrintLeadingTab;
        private GroupBox gbSorting;
        private ComboBox cbSortType;
        private Label lblSortTypeText;
        private ComboBox cbSortOrder;
        private Label lblSortOrderText;
        private ComboBox cbSeparatorChar;
        private Label lblFillChar;
        private Button btnLoadOptions;
        private Button btnSaveOptions;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private Button btnDelFileExtension;
        private Button btnAddFileExtension;
        private ListBox lbFileExtensions;
        private GroupBox gbFileExtensions;
        private GroupBox gbCommands;
        private Button btnClearFileExtensions;
        private TextBox tbFileExtension;
        private CheckBox cbOpenEditor;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel tslStatus;
        private ToolStripStatusLabel tslStatusField;
        private ToolTip toolTip;
        private GroupBox gbAdvancedOptions;
        private CheckBox cbLowerCase;
        private CheckBox cbPrintAttributes;
        private CheckBox cbPrintTime;
        private CheckBox cbPrintSummary;
        private GroupBox gbSearchDate;
        private ComboBox cbCompareDateType;
        private DateTimePicker dtpCompareDate;
        private ComboBox cbOutputFileFormat;
        private Label lblOutputFileTypeText;
    }
}
