/*
 * Reads the .NET Framework install root from the registry and builds the directory of the running
 * CLR's version beneath it, returning an empty string when either cannot be found.
 */
using Microsoft.Win32;
using System;
using System.IO;

namespace FDPrinter.Helper
{
    //=============================================================================
    // Provides access to .NET framework related methods and properties
    //=============================================================================
    public static class CNETFrameworkInfo
    {
        public static string GetNETRootPath()
        {
            // See the following MSDN article for more information
            // http://msdn.microsoft.com/en-us/library/bb727091.aspx

            string netPath = string.Empty;
            // The root stays empty when the key is absent.
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\.NETFramework"))
                if (rk != null) netPath = rk.GetValue("InstallRoot").ToString();
            return netPath;
        }

        public static string GetCurrentCLRVersion()
        {
            // Environment.Version is the version of the runtime executing this code, including all
            // four parts.
            return Environment.Version.ToString();
        }

        public static string GetCurrentCLRVersionHome()
        {
            string netPath = string.Empty;
            string netRootPath = GetNETRootPath();

            if (!string.IsNullOrEmpty(netRootPath)) {
                Version v = Environment.Version;
                // Only Major.Minor.Build are used, so runtime version 4.0.30319.42000 gives root +
                // "v4.0.30319" + separator; the root is expected to end with a separator already.
                netPath = netRootPath + "v" +
                    v.Major.ToString() + "." + v.Minor.ToString() + "." + v.Build.ToString() +
                    System.IO.Path.DirectorySeparatorChar;
                // A path that is not on disk yields empty, matching the not-found case.
                if (Directory.Exists(netPath) == false) netPath = string.Empty;
            }
            return netPath;
        }

    }


}
