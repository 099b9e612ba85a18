/*
 * Drives frmMain without showing it, through reflection helpers that read and write private
 * instance fields and call private methods, event handlers included, with null sender and
 * arguments where the handler does not use them. The tests check the lists and version text set up
 * at construction, editing of the extension list, how controls enable one another, and the round
 * trip of options through GetOptionsFromGUI, XmlSerializer and SetOptionsInGUI. The assembly
 * attribute turns off parallel runs for every test class in this assembly, so tests run one at a
 * time.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FDPrinter.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FDPrinter.Tests
{
    public class frmMainTests
    {
        internal static T Field<T>(object oObj, string sName)
        {
            // Searches only non-public instance fields of the object's own runtime type. A wrong
            // name makes GetField return null, and the call then throws a NullReferenceException.
            return (T)oObj.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oObj);
        }

        private static void SetField(object oObj, string sName, object oValue)
        {
            oObj.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(oObj, oValue);
        }

        internal static object Call(object oObj, string sName, params object[] oaArgs)
        {
            // Finds the method by name alone, so it must not be overloaded. Arguments pass
            // straight to Invoke, and any exception comes back wrapped in a
            // TargetInvocationException.
            return oObj.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oObj, oaArgs);
        }

        [Fact]
        public void StartShowsResourcesListsAndVersion()
        {
            using (frmMain frm = new frmMain())
            {
                Assert.Equal(4, Field<ImageList>(frm, "imageList").Images.Count);
                Assert.NotNull(frm.Icon);
                Assert.Equal(new object[] { "<.>", "<_>", "<space>" }, Field<ComboBox>(frm, "cbSeparatorChar").Items.Cast<object>());
                Assert.Equal(new object[] { "none", "name", "extension", "size", "date" }, Field<ComboBox>(frm, "cbSortType").Items.Cast<object>());
                Assert.Equal(new object[] { "asc", "desc" }, Field<ComboBox>(frm, "cbSortOrder").Items.Cast<object>());
                Assert.Equal(new object[] { "none", ">", ">=", "=", "<=", "<" }, Field<ComboBox>(frm, "cbCompareDateType").Items.Cast<object>());
                Assert.Equal(new object[] { "separated dirs", "big list" }, Field<ComboBox>(frm, "cbOutputFileFormat").Items.Cast<object>());
                Assert.StartsWith("FDPrinter 1.0.0.0 - ", frm.Text);
                // The status text names the runtime through Environment.Version.
                Assert.Equal("FDPrinter 1.0.0.0 running on .NET " + Environment.Version, Field<ToolStripStatusLabel>(frm, "tslStatusField").Text);
            }
        }

        [Fact]
        public void ExtensionListAddsRemovesClearsAndReachesOptions()
        {
            using (frmMain frm = new frmMain())
            {
                TextBox tbFileExtension = Field<TextBox>(frm, "tbFileExtension");
                ListBox lbFileExtensions = Field<ListBox>(frm, "lbFileExtensions");
                tbFileExtension.Text = "txt";
                // "txt" is stored as ".txt": the handler prepends the dot when it is missing.
                Call(frm, "btnAddFileExtension_Click", null, null);
                tbFileExtension.Text = ".cs";
                // Char 13 is Enter, which adds the extension just as the button does.
                Call(frm, "tbFileExtension_KeyPress", tbFileExtension, new KeyPressEventArgs((char)13));
                tbFileExtension.Text = "txt";
                // Adding ".txt" again leaves the list unchanged.
                Call(frm, "btnAddFileExtension_Click", null, null);
                // The text box is empty after the previous add, so this click adds nothing.
                Call(frm, "btnAddFileExtension_Click", null, null);
                Assert.Equal(new object[] { ".txt", ".cs" }, lbFileExtensions.Items.Cast<object>());
                Assert.Equal(string.Empty, tbFileExtension.Text);

                lbFileExtensions.SelectedIndex = 0;
                // Removes the selected entry, ".txt".
                Call(frm, "btnDelFileExtension_Click", null, null);
                Call(frm, "GetOptionsFromGUI");
                // GetOptionsFromGUI copies the list box items into _dpo.FileExtensions.
                Assert.Equal(new[] { ".cs" }, Field<CFDPrinterOptions>(frm, "_dpo").FileExtensions);

                Call(frm, "btnClearFileExtensions_Click", null, null);
                Assert.Empty(lbFileExtensions.Items);
            }
        }

        [Fact]
        public void LinkedControlsFollowNameAndOutputFormat()
        {
            using (frmMain frm = new frmMain())
            {
                // Setting Checked raises the change handler even on a form that is not shown, so
                // the linked combo box updates at once.
                Field<CheckBox>(frm, "cbPrintFileName").Checked = false;
                Assert.False(Field<ComboBox>(frm, "cbSeparatorChar").Enabled);

                ComboBox cbOutputFileFormat = Field<ComboBox>(frm, "cbOutputFileFormat");
                // Index 1 is "big list", which disables the leading tab and per-folder header
                // options; index 0 enables them again.
                cbOutputFileFormat.SelectedIndex = 1;
                Assert.False(Field<CheckBox>(frm, "cbPrintLeadingTab").Enabled);
                Assert.False(Field<CheckBox>(frm, "cbPathNameAsHeader").Enabled);
                cbOutputFileFormat.SelectedIndex = 0;
                Assert.True(Field<CheckBox>(frm, "cbPrintLeadingTab").Enabled);
                Assert.True(Field<CheckBox>(frm, "cbPathNameAsHeader").Enabled);
            }
        }

        // The file dialogs are modal: each part starts from the chosen file and runs the lines
        // that the handler runs on it.
        private static void LoadOptions(frmMain frm, string sFileName)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // A DTD in the file makes the reader throw, and with no resolver no external resource
            // is fetched.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(sFileName, settings))
            {
                // The deserialized object replaces _dpo outright before SetOptionsInGUI copies it
                // into the controls.
                SetField(frm, "_dpo", new XmlSerializer(typeof(CFDPrinterOptions)).Deserialize(reader));
            }
            Call(frm, "SetOptionsInGUI");
        }

        [Fact]
        public void SavedOptionsLoadBackIntoControls()
        {
            string sFileName = Path.GetTempFileName();
            try
            {
                using (frmMain frm = new frmMain())
                {
                    Field<TextBox>(frm, "tbRootFolder").Text = "/data";
                    Field<ListBox>(frm, "lbFileExtensions").Items.Add(".cs");
                    Field<CheckBox>(frm, "cbSubDirs").Checked = false;
                    Field<ComboBox>(frm, "cbSortOrder").SelectedIndex = 1;
                    Field<ComboBox>(frm, "cbOutputFileFormat").SelectedIndex = 1;
                    Call(frm, "GetOptionsFromGUI");
                    using (FileStream fs = new FileStream(sFileName, FileMode.Create))
                    {
                        // The serializer writes enums by member name and bools as lowercase
                        // "false", which the Contains checks below rely on.
                        new XmlSerializer(typeof(CFDPrinterOptions)).Serialize(fs, Field<CFDPrinterOptions>(frm, "_dpo"));
                    }
                }
                string sXml = File.ReadAllText(sFileName);
                Assert.Contains("<WorkingDirectory>/data</WorkingDirectory>", sXml);
                Assert.Contains("<FileExtensions>", sXml);
                // Each extension becomes its own FileExtension element inside FileExtensions.
                Assert.Contains("<FileExtension>.cs</FileExtension>", sXml);
                Assert.Contains("<IncludeSubDirs>false</IncludeSubDirs>", sXml);
                Assert.Contains("<SortOrder>Desc</SortOrder>", sXml);
                Assert.Contains("<OutputFileFormat>BigList</OutputFileFormat>", sXml);

                using (frmMain frm = new frmMain())
                {
                    LoadOptions(frm, sFileName);
                    Assert.Equal("/data", Field<TextBox>(frm, "tbRootFolder").Text);
                    Assert.Equal(new object[] { ".cs" }, Field<ListBox>(frm, "lbFileExtensions").Items.Cast<object>());
                    Assert.False(Field<CheckBox>(frm, "cbSubDirs").Checked);
                    Assert.Equal(1, Field<ComboBox>(frm, "cbSortOrder").SelectedIndex);
                    Assert.Equal(1, Field<ComboBox>(frm, "cbOutputFileFormat").SelectedIndex);
                    // Loading "big list" also disables the leading tab, so SetOptionsInGUI sets
                    // off the same enabling as picking the format by hand.
                    Assert.False(Field<CheckBox>(frm, "cbPrintLeadingTab").Enabled);
                }

                // An enum member that the options do not declare fails to load; the handler then
                // puts the defaults in the controls.
                File.WriteAllText(sFileName, "<FDPrintOptions><WorkingDirectory>/x</WorkingDirectory><SortOrder>Ascending</SortOrder></FDPrintOptions>");
                using (frmMain frm = new frmMain())
                {
                    // Set first so the check below shows that SetOptionsInGUI overwrote it.
                    Field<TextBox>(frm, "tbRootFolder").Text = "/data";
                    // "Ascending" is not a member of the sort order enum, so deserialization
                    // throws; ThrowsAny accepts whatever exception type comes back.
                    Assert.ThrowsAny<Exception>(() => LoadOptions(frm, sFileName));
                    SetField(frm, "_dpo", new CFDPrinterOptions());
                    Call(frm, "SetOptionsInGUI");
                    Assert.Equal(string.Empty, Field<TextBox>(frm, "tbRootFolder").Text);
                    Assert.True(Field<CheckBox>(frm, "cbPrintPathName").Checked);
                    // The defaults include the sort type "name", index 1, and the path name
                    // switched on.
                    Assert.Equal(1, Field<ComboBox>(frm, "cbSortType").SelectedIndex);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the temp file is always removed.
                File.Delete(sFileName);
            }
        }
    }
}
