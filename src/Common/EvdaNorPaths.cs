/*
 * Resolves where the application finds its data, binary files and log, and which UI language it
 * uses. The static constructor fixes the root folder once, and Data is built from that root.
 * CrsDatabase and BinFilesPath are plain settable values. LogFile sits in the user's local
 * application data, and Language falls back to "en-US" when the registry holds no setting.
 */
namespace EvdaNor.Common
{
    using Microsoft.Win32;
    using System;
    using System.Data;
    
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    ///     EvdaNor paths definition
    /// </summary>
    public static class EvdaNorPaths
    {
        /// <summary>
        /// Backing store for CrsDatabase; it stays null until a caller assigns it, because no
        /// default is set here.
        /// </summary>
        private static string _crsDatabase;
        private static string _binFilesPath;

        /// <summary>
        ///     Relative path one level up
        /// </summary>
        public const string PathOneLevelUpper = "..";

        /// <summary>
        ///     Root for paths definition
        /// </summary>
        private static string Root { get; set; }

        /// <summary>
        ///     Gets  Language
        /// </summary>
        public static string Language
        {
            get
            {
                // Reads from the current user's hive; OpenSubKey returns null when the key is
                // absent, which leads straight to the default below.
                var regKey = Registry.CurrentUser.OpenSubKey(@"Software\DRAVIRIX GNSS\Coordinate System Editor");
                if (regKey != null)
                {
                    string language = (string)regKey.GetValue("Language");
                    // The key is closed before returning, so repeated reads of the property do not
                    // leave registry handles open.
                    regKey.Close();
                    if (language != null) return language;
                }

                // Used when the key or its "Language" value is missing.
                return "en-US";
            }
        }

        public static string Data { get { return Path.Combine(Root, "data"); } }

        public static string CrsDatabase
        {
            get { return _crsDatabase; }
            set { _crsDatabase = value; }
        }

        public static string BinFilesPath
        {
            get { return _binFilesPath; }
            set { _binFilesPath = value; }

        }
        public static string LogFile
        {
            get
            {
                // With product name P this yields <LocalApplicationData>\P\evdanor_log.txt; the
                // folder is not created here.
                string relativePath = Path.Combine(Application.ProductName, "evdanor_log.txt");
                string absolutePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), relativePath);
                return absolutePath;
            }
        }
        /// <summary>
        ///     Static constructor
        /// </summary>
        static EvdaNorPaths()
        {
            // Root is the parent of the startup folder: with a startup path of C:\App\bin, Root is
            // C:\App and Data is C:\App\data.
            Root = Path.GetDirectoryName(Application.StartupPath);
    }
    }
}
