/*
 * Fills EvdaNorPaths.CrsDatabase and EvdaNorPaths.BinFilesPath. CheckRegistry reads both from a
 * per-user registry key and returns true only when the database file and the folder both exist.
 * AskUser shows PathsForm instead, pre-filled when the machine-wide GeoData folder holds
 * CoordinateSystemDB.db3, and stores the user's choice when the dialog returns OK.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace EvdaNor.Common
{
    /// <summary>
    /// Resolves the database file and binary-file folder paths into EvdaNorPaths, first from the
    /// per-user registry key and then, if needed, by asking the user.
    /// </summary>
    internal static class RegistryHelper
    {
        private const string REGISTRY_KEY = @"Software\DRAVIRIX GNSS\Coordinate System Editor";
        private const string GEODATA_REGISTRY_KEY = @"Software\DRAVIRIX GNSS\GeoData";
        private const string GEODATA_PATH = "path";
        private const string CRS_VALUE_NAME = "CrsDbPath";
        private const string BIN_VALUE_NAME = "BinFilesPath";

        public static bool CheckRegistry()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY);
            if (rk == null)
                return false;
            object oCrs = rk.GetValue(CRS_VALUE_NAME);
            if (oCrs == null || !File.Exists((string) oCrs))
                return false;
            // CrsDatabase is assigned before the folder is checked, so a false result can still
            // leave it set.
            EvdaNorPaths.CrsDatabase = (string)oCrs;
            object oBin = rk.GetValue(BIN_VALUE_NAME);
            DirectoryInfo binFileDir = null;
            if (oBin != null)
            {
                binFileDir = new DirectoryInfo((string) oBin);
            }
            // binFileDir is created only when oBin is non-null, and the first half of this test
            // guards that.
            if (oBin != null && binFileDir.Exists)
            {
                EvdaNorPaths.BinFilesPath = (string)oBin;
            }
            else
                return false;
            rk.Close();
            return true;
        }

        public static bool AskUser()
        {
            try
            {
                var pathsForm = new Forms.PathForm.PathsForm();
                // try to open GeoData Reg key
                var rki = Registry.LocalMachine.OpenSubKey(GEODATA_REGISTRY_KEY);
                if (rki != null) // if exists
                {
                    var value = rki.GetValue(GEODATA_PATH);
                    if (value != null) 
                    {
                        // For a GeoData path value of D:\Geo, this proposes
                        // D:\Geo\CoordinateSystemDB.db3 as the database and D:\Geo as the
                        // binary-file folder.
                        string path = Path.Combine((string)value, "CoordinateSystemDB.db3");
                        if (File.Exists(path)) // and if file exists propose it as initial value for dialog
                        {
                            pathsForm.CrsDbPath = path;
                            pathsForm.BinFilesPath = Path.GetDirectoryName(path);
                        }
                    }
                }
                // Any result other than OK returns false and leaves EvdaNorPaths unchanged.
                if (pathsForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    EvdaNorPaths.CrsDatabase = pathsForm.CrsDbPath;
                    EvdaNorPaths.BinFilesPath = pathsForm.BinFilesPath;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Any exception, including a failed cast when the registry value is not a string,
                // is reported only as false.
                return false;
            }
            return true;
        }

    }
}
