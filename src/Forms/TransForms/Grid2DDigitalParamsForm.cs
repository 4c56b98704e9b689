/*
 * Dialog that edits the one difference-file parameter of a grid 2D digital model transformation.
 * SetParameters must run before the form is shown, because the Load handler reads the mode, row
 * and context it stores. Load fills the text box from the row, Browse picks a file and keeps its
 * full path, and OK verifies that file as a grid digital model in the expected format before it
 * builds or updates TransformationValuesRows for the caller. The text box holds only a file name,
 * which is resolved against BinFilesPath unless Browse supplied the full path. CopyFiles then puts
 * the chosen file into BinFilesPath under that name.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;
using EvdaNor.TransFileParsers;
using log4net;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransForms
{
    public sealed class Grid2DDigitalParamsForm : BaseForm.BaseForm, ITransformation, ITransformationFileCopy
    {
        #region Members

        private static readonly ILog Logger = LogManager.GetLogger(typeof (Program));

        private const string MDL_GRID_2_D_DIGITAL_MODEL = "MDL_GRID_2D_DIGITAL_MODEL";
        private const string PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE = "PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE";


        private CRSDataSet.TransformationsRow _transRow;
        private FormMode _formMode;
        /// <summary>
        /// Full path of the difference file, while the text box shows only its file name.
        /// </summary>
        private string _eastNorthDifFilePath;
        /// <summary>
        /// Set to true only by Browse and reset to false when verification fails; while it is
        /// false, OK rebuilds the path from BinFilesPath and the text box.
        /// </summary>
        private bool _isCorrectTrans;
        private ParameterContext _parameterContext;

        private RadButton _btnCancel;
        private RadButton _btnOk;
        private RadButton _btnBrowse;
        private RadTextBox _txtEastNorthDifFilePath;
        private RadLabel _lblEastNorthDifFilePath;
        private RadLabel _lblTransName;

        private IContainer components = null;

        #endregion

        /// <summary>
        /// Stays null until OK succeeds in new or edit mode; in view mode the OK button is hidden.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }


        #region Ctors

        public Grid2DDigitalParamsForm()
        {
            InitializeComponent();
            LoggerWrapper.ConfigureLogger(Logger);
        }


        #endregion

        #region Implementation of ITransformation


        /// <summary>
        /// Tag reads "Grid2DDigitalParamsForm: " followed by the transformation ID, or nothing
        /// after the colon when transRow is null.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            Tag = "Grid2DDigitalParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        #endregion

        #region Implementation of ITransformationFileCopy

        public void CopyFiles()
        {
            // The target is named from the source path here, but the copy below uses the text box
            // name; after Browse both are the same file name.
            string destFileName = Path.Combine(EvdaNorPaths.BinFilesPath, Path.GetFileName(_eastNorthDifFilePath));
            // Skips the copy when the source already is the target in BinFilesPath, comparing full
            // paths and ignoring case.
            if (string.Equals(Path.GetFullPath(_eastNorthDifFilePath), Path.GetFullPath(Path.Combine(EvdaNorPaths.BinFilesPath, _txtEastNorthDifFilePath.Text)), StringComparison.OrdinalIgnoreCase))
                return;
            try
            {
                // With overwrite false, an existing target raises IOException and leads to the
                // prompt below.
                File.Copy(_eastNorthDifFilePath, Path.Combine(EvdaNorPaths.BinFilesPath, _txtEastNorthDifFilePath.Text), false);
            }
            catch (IOException e)
            {
                Logger.Error(e.Message, e);

                // Only an existing target triggers the overwrite prompt; any other IO error is
                // logged and not rethrown.
                if (File.Exists(destFileName))
                {
                    DialogResult res = EvdaNorMessageBox.Show(string.Format(Dict.GetStr("GeoidForm.MB11"), destFileName),
                        Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                    {
                        File.Copy(_eastNorthDifFilePath, destFileName, true);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// These start at All and are filled by VerifyFl when the form loads in edit mode.
        /// </summary>
        private VerificationFile.FormatFl _fileFormat = VerificationFile.FormatFl.All;

        private TransFileParsers.VerificationFile.TypeSyst _csType = TransFileParsers.VerificationFile.TypeSyst.All;
        private TransFileParsers.VerificationFile.TypeTrans _transType = TransFileParsers.VerificationFile.TypeTrans.All;

        #region Event Handlers

        private void Grid2dDigitalParamsForm_Load(object sender, EventArgs e)
        {
            // View mode shows the transformation name and makes the path read-only; it leaves one
            // button, which takes the OK caption and closes the form.
            if (_formMode == FormMode.EView)
            {
                _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                _btnBrowse.Visible = false;
                _txtEastNorthDifFilePath.ReadOnly = true;
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
                Size = new Size(494, 139);
            }

            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
            {
                _lblTransName.Visible = false;
                Size = new Size(579, 110);
            }

            if (_transRow != null)
            {
                // Only a row of this model carries the difference-file parameter; if several
                // values match, the last one wins.
                if (_transRow.TransformationModelID == MDL_GRID_2_D_DIGITAL_MODEL)
                {
                    foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
                    {
                        if (row.TransformationParameterID == PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE)
                        {
                            _txtEastNorthDifFilePath.Text = row.StringValue;
                        }
                    }
                }
            }

            if (_formMode == FormMode.EEdit)
            {
                // Keeps a path already held in the field; otherwise the stored name is resolved
                // against BinFilesPath, so "a.grd" becomes BinFilesPath\a.grd.
                if (string.IsNullOrEmpty(_eastNorthDifFilePath))
                    _eastNorthDifFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtEastNorthDifFilePath.Text);    
              

                var parserAssignments = new string[4];

                // The return value is ignored; only the ref results are stored in the fields.
                VerificationFile.VerifyFl(_eastNorthDifFilePath, ref _csType, ref _transType,ref _fileFormat,  ref parserAssignments);
            }
            else
            {
                // New and view modes start with no path, so OK resolves the text box against
                // BinFilesPath unless Browse sets one.
                _eastNorthDifFilePath = string.Empty;
            }
           
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            // A browsed full path that still exists is kept; otherwise the path is rebuilt, e.g.
            // text "a.grd" gives BinFilesPath\a.grd.
            if (string.IsNullOrEmpty(_eastNorthDifFilePath) || !File.Exists(_eastNorthDifFilePath) || !_isCorrectTrans)
            {
                _eastNorthDifFilePath = string.Format("{0}\\{1}", EvdaNorPaths.BinFilesPath, _txtEastNorthDifFilePath.Text);
            }

            if (string.IsNullOrEmpty(_txtEastNorthDifFilePath.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("Grid2DDigitalParamsForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // None keeps the dialog open so the user can correct the entry.
                DialogResult = DialogResult.None;
                return;
            }

            if (!File.Exists(_eastNorthDifFilePath))
            {
                EvdaNorMessageBox.Show(String.Format("{0}: {1}!", Dict.GetStr("GeoidForm.MB2"), _eastNorthDifFilePath), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }

            // These are seeded with the expected system, type and format, with every parser slot
            // set to "-", before VerifyFl overwrites them with what it finds.
            VerificationFile.TypeSyst mSyst = VerificationFile.TypeSyst.Grid;
            VerificationFile.TypeTrans mType = VerificationFile.TypeTrans.DigMdl, expectedTransType = mType;
            VerificationFile.FormatFl mFormat = VerificationFile.FormatFl.DravirixDigMdl;
            var mParserAssignments = new string[4];
            for (int i = 0; i < 4; i++)
                mParserAssignments[i] = "-";
            // The check runs before the rows are changed, so a rejected file leaves them as they
            // were and the dialog stays open with an error.
            if (VerificationFile.VerifyFl(_eastNorthDifFilePath, ref mSyst, ref mType, ref mFormat, ref mParserAssignments))
            {
                // A file that parses but has another transformation type or format gets the same
                // error as one that fails to parse.
                if (mType != expectedTransType)
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("Geodetic2DDigitalParamsForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _isCorrectTrans = false;
                    return;
                }

                if (mFormat != VerificationFile.FormatFl.DravirixDigMdl)
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("Geodetic2DDigitalParamsForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _isCorrectTrans = false;
                    return;
                }
            }
            else
            {
                EvdaNorMessageBox.Show(Dict.GetStr("Geodetic2DDigitalParamsForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _isCorrectTrans = false;
                return;
            }

            // New mode, or editing a row of another model, gets one fresh parameter row; editing a
            // row of this model reuses its existing rows and rewrites them.
            bool isCreateNewTransform = false;
            if (_formMode == FormMode.ENew)
            {
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                isCreateNewTransform = true;
            }

            if (_formMode == FormMode.EEdit)
            {
                if (_transRow.TransformationModelID != MDL_GRID_2_D_DIGITAL_MODEL)
                {
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                    isCreateNewTransform = true;
                }
                else
                {
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                    foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
                    {
                        TransformationValuesRows.Add(row);
                    }
                }
            }

            #region Create Transform
            
            if (isCreateNewTransform)
            {
                // The row is created but not added to the table here; the caller receives it
                // through TransformationValuesRows.
                CRSDataSet.TransformationValuesRow drv = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                drv.TransformationModelID = MDL_GRID_2_D_DIGITAL_MODEL;
                drv.TransformationParameterID = PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE;
                drv.StringValue = _txtEastNorthDifFilePath.Text;
                drv.Editable = true;
                TransformationValuesRows.Add(drv);

            }
            else
            {
                if (TransformationValuesRows != null)
                {
                    foreach (CRSDataSet.TransformationValuesRow row in TransformationValuesRows)
                    {
                        // This model accepts only the difference-file parameter, so any other row
                        // on it stops the save with an exception.
                        switch (row.TransformationParameterID)
                        {
                            case PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE:
                                row.StringValue = _txtEastNorthDifFilePath.Text;
                                break;                          
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }

                    }
                }
            }
#endregion

            // Set explicitly because the OK button has no DialogResult of its own.
            DialogResult = DialogResult.OK;
            Close();
        }
        
        

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog opens in BinFilesPath and is filtered to grid digital-model files in the
        /// expected format.
        /// </summary>
        private void _btnBrowse_Click(object sender, EventArgs e)
        {            
            using (CustomOpenFileDialog.MyOpenFileDialogControl myFileDlg = new CustomOpenFileDialog.MyOpenFileDialogControl())
            {
                myFileDlg.FileDlgInitialDirectory = EvdaNorPaths.BinFilesPath;
                myFileDlg.SetParameters(VerificationFile.TypeSyst.Grid, VerificationFile.TypeTrans.DigMdl, TransFileParsers.VerificationFile.FormatFl.DravirixDigMdl);

                if (myFileDlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The text box keeps just the name and the field keeps the full path; setting
                    // _isCorrectTrans makes OK keep this path instead of rebuilding it.
                    _txtEastNorthDifFilePath.Text = Path.GetFileName(myFileDlg.MSDialog.FileName);
                    _eastNorthDifFilePath = myFileDlg.MSDialog.FileName;
                    _isCorrectTrans = true;
                }
            }
        }


        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Esc triggers _btnCancel through CancelButton, while _btnOk gets no DialogResult, so the
        /// OK handler decides whether the dialog closes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Grid2DDigitalParamsForm));
            _btnCancel = new RadButton();
            _btnOk = new RadButton();
            _btnBrowse = new RadButton();
            _txtEastNorthDifFilePath = new RadTextBox();
            _lblEastNorthDifFilePath = new RadLabel();
            _lblTransName = new RadLabel();
            ((ISupportInitialize)_btnCancel).BeginInit();
            ((ISupportInitialize)_btnOk).BeginInit();
            ((ISupportInitialize)_btnBrowse).BeginInit();
            ((ISupportInitialize)_txtEastNorthDifFilePath).BeginInit();
            ((ISupportInitialize)_lblEastNorthDifFilePath).BeginInit();
            ((ISupportInitialize)_lblTransName).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();

            resources.ApplyResources(_btnCancel, "_btnCancel");
            _btnCancel.DialogResult = DialogResult.Cancel;
            _btnCancel.Name = "_btnCancel";
            _btnCancel.ThemeName = "Office2007Silver";
            _btnCancel.Click += _btnCancel_Click;

            resources.ApplyResources(_btnOk, "_btnOk");
            _btnOk.Name = "_btnOk";
            _btnOk.ThemeName = "Office2007Silver";
            _btnOk.Click += _btnOk_Click;

            resources.ApplyResources(_btnBrowse, "_btnBrowse");
            _btnBrowse.Name = "_btnBrowse";
            _btnBrowse.ThemeName = "Office2007Silver";
            _btnBrowse.Click += _btnBrowse_Click;

            resources.ApplyResources(_txtEastNorthDifFilePath, "_txtEastNorthDifFilePath");
            _txtEastNorthDifFilePath.Name = "_txtEastNorthDifFilePath";
            _txtEastNorthDifFilePath.TabStop = false;
            _txtEastNorthDifFilePath.ThemeName = "Office2007Silver";

            resources.ApplyResources(_lblEastNorthDifFilePath, "_lblEastNorthDifFilePath");
            _lblEastNorthDifFilePath.Name = "_lblEastNorthDifFilePath";
            _lblEastNorthDifFilePath.ThemeName = "Office2007Silver";

            resources.ApplyResources(_lblTransName, "_lblTransName");
            _lblTransName.Name = "_lblTransName";
            _lblTransName.ThemeName = "Office2007Silver";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = _btnCancel;
            Controls.Add(_lblTransName);
            Controls.Add(_btnCancel);
            Controls.Add(_btnOk);
            Controls.Add(_btnBrowse);
            Controls.Add(_txtEastNorthDifFilePath);
            Controls.Add(_lblEastNorthDifFilePath);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "Grid2DDigitalParamsForm";
            RootElement.ApplyShapeToControl = true;
            ThemeName = "Office2007Silver";
            Load += Grid2dDigitalParamsForm_Load;
            ((ISupportInitialize)_btnCancel).EndInit();
            ((ISupportInitialize)_btnOk).EndInit();
            ((ISupportInitialize)_btnBrowse).EndInit();
            ((ISupportInitialize)_txtEastNorthDifFilePath).EndInit();
            ((ISupportInitialize)_lblEastNorthDifFilePath).EndInit();
            ((ISupportInitialize)_lblTransName).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
