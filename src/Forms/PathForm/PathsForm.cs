/*
 * Lets the user pick a coordinate-system SQLite database file and a bin-files folder, and saves
 * both paths in the current user's registry. On load, paths saved earlier are read from the
 * registry into the two text boxes. Choosing or typing a database path fills the folder box with
 * that file's directory. OK checks the inputs and the database tables, writes the registry, then
 * closes with DialogResult.OK; callers read CrsDbPath and BinFilesPath.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Forms.BaseForm;
using Microsoft.Win32;


namespace EvdaNor.Forms.PathForm
{
    public sealed class PathsForm : BaseForm.BaseForm
    {
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER that CheckRegistry reads and _btnOk_Click writes.
        /// </summary>
        private const string REGISTRY_KEY = @"Software\DRAVIRIX GNSS\Coordinate System Editor";
        private const string CRS_VALUE_NAME = "CrsDbPath";
        private const string BIN_VALUE_NAME = "BinFilesPath";

        private Telerik.WinControls.UI.RadButton _btnBrowseCrs;
        private Telerik.WinControls.UI.RadTextBox _txtFilePathCrs;
        private Telerik.WinControls.UI.RadLabel _lblFilePathCrs;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Telerik.WinControls.UI.RadButton _btnBrowseBin;
        private Telerik.WinControls.UI.RadTextBox _txtFilePathBin;
        private Telerik.WinControls.UI.RadLabel _lblFilePathBin;
        private Telerik.WinControls.Themes.Office2007SilverTheme office2007SilverTheme1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Updated by the registry read on load, by the browse dialogs, and from the text boxes
        /// once OK validation passes.
        /// </summary>
        public string CrsDbPath { get; set; }
        public string BinFilesPath { get; set; }

        public PathsForm()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// Returns true only when the key exists, the database value names an existing file and the
        /// bin value names an existing directory. CrsDbPath is set before the bin value is checked,
        /// so a false result can still leave CrsDbPath updated.
        /// </summary>
        private bool CheckRegistry()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY);
            if (key == null)
                return false;

            var path = (string)key.GetValue(CRS_VALUE_NAME);
            if (path == null || !File.Exists(path))
                return false;

            CrsDbPath = path;

            path = (string)key.GetValue(BIN_VALUE_NAME);
            DirectoryInfo diBin = null;
            if (path != null)
            {
                diBin = new DirectoryInfo(path);
            }
            // diBin is non-null only when path is non-null, so the short-circuit keeps
            // diBin.Exists from being read on null.
            if (path != null && diBin.Exists)
            {
                BinFilesPath = path;
            }
            else
                return false;

            key.Close();
            return true;
        }

        /// <summary>
        /// Reads every table name from sqlite_master of the file named in the database text box,
        /// not CrsDbPath. The result is true when all 17 required names are present; extra tables
        /// are allowed, and names compare case-sensitively. Errors propagate, and the caller treats
        /// only a SQLiteException as an invalid file.
        /// </summary>
        private bool CheckDbFile()
        {
            var originalTableNames = new HashSet<string>()
                                     {
                                         "CoordinateAxesNames",
                                         "CoordinateSystemGroups",
                                         "CoordinateSystemTypes",
                                         "CoordinateSystems",
                                         "Ellipsoids",
                                         "GeographicAreas",
                                         "Languages",
                                         "LocalizedAbbreviations",
                                         "LocalizedNames",
                                         "PrimeMeridians",
                                         "TransformationModels",
                                         "TransformationParameters",
                                         "TransformationValues",
                                         "Transformations",
                                         "UnitOfMeasure",
                                         "UnitTypes",
                                         "WGS84TOCS"
                                     };

            HashSet<string> fileTableNames = new HashSet<string>();

            var connectionStringBuilder = new SQLiteConnectionStringBuilder { DataSource = _txtFilePathCrs.Text };
            SQLiteConnection connection = new SQLiteConnection(connectionStringBuilder.ToString());
            connection.Open();

            SQLiteCommand command = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type='table' ORDER BY name;", connection);
            SQLiteDataReader reader = command.ExecuteReader();
            foreach (DbDataRecord record in reader)
            {
                var tableName = (string) record["name"];
                fileTableNames.Add(tableName);
            }

            connection.Close();

            // For example, a file with the 17 tables plus one more passes, while a file missing
            // WGS84TOCS fails.
            return fileTableNames.IsSupersetOf(originalTableNames);
        }

        /// <summary>
        /// Checks stop at the first failure with an error box, in this order: empty file path,
        /// empty folder path, missing file, missing folder, then the table check. File.Exists runs
        /// first, so CheckDbFile never opens a path that does not exist. DialogResult is set last,
        /// so any early return keeps the dialog open.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(_txtFilePathCrs.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("PathsForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                return;
            }
            if (String.IsNullOrEmpty(_txtFilePathBin.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("PathsForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                return;
            }
            if (!File.Exists(_txtFilePathCrs.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("PathsForm.MB3") + ": " + _txtFilePathCrs.Text + "!",
                                        Dict.GetStr("MB.Caption"), MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                return;
            }
            if (!Directory.Exists(_txtFilePathBin.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("PathsForm.MB4") + ": " + _txtFilePathBin.Text + "!", Dict.GetStr("MB.Caption"),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                return;
            }

            bool dbValid;
            try
            {
                dbValid = CheckDbFile();
            }
            catch (SQLiteException)
            {
                dbValid = false;
            }
            if (!dbValid)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("PathsForm.MB6"), Dict.GetStr("MB.Caption"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            CrsDbPath = _txtFilePathCrs.Text;
            BinFilesPath = _txtFilePathBin.Text;

            //Write Registry
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY, RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (key == null)
                {
                    key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY, RegistryKeyPermissionCheck.ReadWriteSubTree);

                    if (key != null)
                    {
                        key.SetValue(CRS_VALUE_NAME, CrsDbPath);
                        key.SetValue(BIN_VALUE_NAME, BinFilesPath);
                        key.Close();
                    }

                }
                else
                {
                    key.SetValue(CRS_VALUE_NAME, CrsDbPath);
                    key.SetValue(BIN_VALUE_NAME, BinFilesPath);
                    key.Close();
                }
            }
            catch (Exception)
            {
                return;
            }

            // The OK button has no DialogResult of its own, so this line is the only way the
            // dialog closes with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A picked file also replaces the folder box. For example, choosing C:\Data\crs.db3 sets
        /// the folder to C:\Data.
        /// </summary>
        private void _btnBrowseCrs_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog
                                 {
                                     Filter = Dict.GetStr("PathsForm.Db3Filter")
                                 };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _txtFilePathCrs.Text = dlg.FileName;
                CrsDbPath = dlg.FileName;
                _txtFilePathBin.Text = Path.GetDirectoryName(CrsDbPath);
            }
        }

        private void _btnBrowseBin_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog
                                      {
                                          ShowNewFolderButton = false,
                                          Description = Dict.GetStr("PathsForm.MB5")
                                      };
            // The folder dialog starts in the database file's directory, which is taken from
            // CrsDbPath. Load and browse keep CrsDbPath in step with the text box, but typing into
            // the box does not.
            if (!String.IsNullOrEmpty(_txtFilePathCrs.Text) && File.Exists(_txtFilePathCrs.Text))
            {
                dlg.SelectedPath = Path.GetDirectoryName(CrsDbPath);
            }

            if (dlg.ShowDialog() != DialogResult.OK) return;

            _txtFilePathBin.Text = dlg.SelectedPath;
            BinFilesPath = dlg.SelectedPath;
        }


        /// <summary>
        /// Leaving the box resets the folder box to the file's directory, but only when the typed
        /// file exists.
        /// </summary>
        private void _txtFilePathCrs_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(_txtFilePathCrs.Text) && File.Exists(_txtFilePathCrs.Text))
                _txtFilePathBin.Text = Path.GetDirectoryName(_txtFilePathCrs.Text);
        }

        /// <summary>
        /// Shows whatever CheckRegistry set, or the earlier property values; its boolean result
        /// does not change what is shown.
        /// </summary>
        private void PathsForm_Load(object sender, EventArgs e)
        {
            CheckRegistry();
            _txtFilePathCrs.Text = CrsDbPath;
            _txtFilePathBin.Text = BinFilesPath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// _btnCancel has DialogResult.Cancel and is the form's CancelButton, so both it and the
        /// Escape key close the dialog without any check.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PathsForm));
            _btnBrowseCrs = new Telerik.WinControls.UI.RadButton();
            _txtFilePathCrs = new Telerik.WinControls.UI.RadTextBox();
            _lblFilePathCrs = new Telerik.WinControls.UI.RadLabel();
            _btnCancel = new Telerik.WinControls.UI.RadButton();
            _btnOk = new Telerik.WinControls.UI.RadButton();
            _btnBrowseBin = new Telerik.WinControls.UI.RadButton();
            _txtFilePathBin = new Telerik.WinControls.UI.RadTextBox();
            _lblFilePathBin = new Telerik.WinControls.UI.RadLabel();
            office2007SilverTheme1 = new Telerik.WinControls.Themes.Office2007SilverTheme();
            ((System.ComponentModel.ISupportInitialize)_btnBrowseCrs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtFilePathCrs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_lblFilePathCrs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_btnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_btnOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_btnBrowseBin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtFilePathBin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_lblFilePathBin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // _btnBrowseCrs
            // 
            resources.ApplyResources(_btnBrowseCrs, "_btnBrowseCrs");
            _btnBrowseCrs.Name = "_btnBrowseCrs";
            _btnBrowseCrs.ThemeName = "Office2007Silver";
            _btnBrowseCrs.Click += _btnBrowseCrs_Click;
            // 
            // _txtFilePathCrs
            // 
            resources.ApplyResources(_txtFilePathCrs, "_txtFilePathCrs");
            _txtFilePathCrs.Name = "_txtFilePathCrs";
            _txtFilePathCrs.TabStop = false;
            _txtFilePathCrs.ThemeName = "Office2007Silver";
            _txtFilePathCrs.Leave += _txtFilePathCrs_Leave;
            // 
            // _lblFilePathCrs
            // 
            resources.ApplyResources(_lblFilePathCrs, "_lblFilePathCrs");
            _lblFilePathCrs.Name = "_lblFilePathCrs";
            _lblFilePathCrs.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            resources.ApplyResources(_btnCancel, "_btnCancel");
            _btnCancel.DialogResult = DialogResult.Cancel;
            _btnCancel.Name = "_btnCancel";
            _btnCancel.ThemeName = "Office2007Silver";
            // 
            // _btnOk
            // 
            resources.ApplyResources(_btnOk, "_btnOk");
            _btnOk.Name = "_btnOk";
            _btnOk.ThemeName = "Office2007Silver";
            _btnOk.Click += _btnOk_Click;
            // 
            // _btnBrowseBin
            // 
            resources.ApplyResources(_btnBrowseBin, "_btnBrowseBin");
            _btnBrowseBin.Name = "_btnBrowseBin";
            _btnBrowseBin.ThemeName = "Office2007Silver";
            _btnBrowseBin.Click += _btnBrowseBin_Click;
            // 
            // _txtFilePathBin
            // 
            resources.ApplyResources(_txtFilePathBin, "_txtFilePathBin");
            _txtFilePathBin.Name = "_txtFilePathBin";
            _txtFilePathBin.TabStop = false;
            _txtFilePathBin.ThemeName = "Office2007Silver";
            // 
            // _lblFilePathBin
            // 
            resources.ApplyResources(_lblFilePathBin, "_lblFilePathBin");
            _lblFilePathBin.Name = "_lblFilePathBin";
            _lblFilePathBin.ThemeName = "Office2007Silver";
            // 
            // PathsForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = _btnCancel;
            Controls.Add(_btnBrowseBin);
            Controls.Add(_txtFilePathBin);
            Controls.Add(_lblFilePathBin);
            Controls.Add(_btnCancel);
            Controls.Add(_btnOk);
            Controls.Add(_btnBrowseCrs);
            Controls.Add(_txtFilePathCrs);
            Controls.Add(_lblFilePathCrs);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "PathsForm";
            RootElement.ApplyShapeToControl = true;
            ThemeName = "Office2007Silver";
            Load += PathsForm_Load;
            ((System.ComponentModel.ISupportInitialize)_btnBrowseCrs).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtFilePathCrs).EndInit();
            ((System.ComponentModel.ISupportInitialize)_lblFilePathCrs).EndInit();
            ((System.ComponentModel.ISupportInitialize)_btnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)_btnOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)_btnBrowseBin).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtFilePathBin).EndInit();
            ((System.ComponentModel.ISupportInitialize)_lblFilePathBin).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
