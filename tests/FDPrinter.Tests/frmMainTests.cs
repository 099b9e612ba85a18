using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FDPrinter.Tests
{
    public class frmMainTests
    {
        internal static T Field<T>(object oObj, string sName)
        {
            return (T)oObj.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oObj);
        }

        internal static object Call(object oObj, string sName, params object[] oaArgs)
        {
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
                Assert.Equal("FDPrinter 1.0.0.0 running on .NET " + Environment.Version, Field<ToolStripStatusLabel>(frm, "tslStatusField").Text);
            }
        }
    }
}
