/*
 * Shows and edits the height-difference file of a VERTCON transformation and turns the user's
 * choice into TransformationValuesRows. SetParameters must run before the form is shown, because
 * the Load handler reads the mode, the row and the context it stores. Browse keeps the full chosen
 * path in _heightDifFilePath and shows only the file name in the text box. Ok resolves the path,
 * checks the file with VerificationFile.VerifyFl and fills the value rows. CopyFiles is then
 * called to place the file in BinFilesPath.
 */
#region

using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.CustomOpenFileDialog;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;
using EvdaNor.TransFileParsers;
using Telerik.WinControls.UI;
using LogManager = log4net.LogManager;
using static EvdaNor.TransFileParsers.VerificationFile;

#endregion

namespace EvdaNor.Forms.TransForms
{
    public sealed partial class VertconParamsForm : BaseForm.BaseForm, ITransformation, ITransformationFileCopy
    {
        // Parameter name and model name for vertical transformation
        private const string MDL_VERTCON = "MDL_VERTCON";

        /// <summary>
        /// Parameter ID that is matched both when reading the existing value rows and when writing
        /// new ones.
        /// </summary>
        private const string PAR_HEIGHT_DIFFERENCE_FILE = "PAR_HEIGHT_DIFFERENCE_FILE";

        private static readonly log4net.ILog Logger = LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// Stays null until Ok succeeds in new or edit mode.
        /// </summary>
        private List<CRSDataSet.TransformationValuesRow> _transformationValuesRows;

        /// <summary>
        /// Start at All and are overwritten by reference when the file is verified on load in edit
        /// mode.
        /// </summary>
        private TypeSyst _csType = TypeSyst.All;
        private FormatFl _fileFormat = FormatFl.All;
        private TypeTrans _transType = TypeTrans.All;


        public VertconParamsForm()
        {
            // Also attaches VertconParamsForm_Load, so the mode-specific layout is applied when
            // the form loads.
            InitializeComponent();

            // Logging
            LoggerWrapper.ConfigureLogger(Logger);
        }

        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
        {
            get => _transformationValuesRows;
            private set => _transformationValuesRows = value;
        }

        /// <summary>
        /// transRow may be null for the Tag, but view and edit modes dereference it on load and on
        /// Ok.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode,
            RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            // Store some information about the current state of the dialog
            Tag = "VertconParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        /// <summary>
        /// Relies on _heightDifFilePath holding the full source path that Ok resolved.
        /// </summary>
        public void CopyFiles()
        {
            // Only the bare file name in the text box is kept, so the target is always inside
            // BinFilesPath, whatever folder the source came from. A file already there is not
            // copied onto itself.
            var heightFileName = Path.Combine(EvdaNorPaths.BinFilesPath, _txtHeightDifFilePath.Text);
            if (_heightDifFilePath == heightFileName)
                return;
            // Copying without overwrite throws IOException when the target already exists. The
            // user is then asked, and Yes repeats the copy with overwrite. Any other IOException
            // is only logged.
            try
            {
                File.Copy(_heightDifFilePath, Path.Combine(EvdaNorPaths.BinFilesPath, _txtHeightDifFilePath.Text), false);
            }
            catch (IOException exc)
            {
                Logger.Error(exc.Message, exc);
                if (File.Exists(heightFileName))
                    if (EvdaNorMessageBox.Show(string.Format(Dict.GetStr("GeoidForm.MB11"), (heightFileName)), Dict.GetStr("MB.Caption"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                        File.Copy(_heightDifFilePath, heightFileName, true);
            }
        }

        private void VertconParamsForm_Load(object sender, EventArgs e)
        {
            // View mode hides the editing controls, and the Cancel button takes the Ok button's
            // text to act as the only close button.
            if (_formMode == FormMode.EView)
            {
                _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                _btnBrowse.Visible = false;
                _txtHeightDifFilePath.ReadOnly = true;
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
                Size = new Size(424, 135);
            }

            if (_formMode == FormMode.ENew)
            {
                _lblTransName.Visible = false;
                Size = new Size(511, 112);
            }

            // Only a VERTCON model's rows are read; if several rows carry the parameter, the last
            // one wins.
            if (_transRow != null && _transRow.TransformationModelID == MDL_VERTCON)
            {
                foreach (var valueRow in _transRow.GetTransformationValuesRows())
                    if (valueRow.TransformationParameterID == PAR_HEIGHT_DIFFERENCE_FILE)
                        _txtHeightDifFilePath.Text = valueRow.StringValue;
            }

            if (_formMode == FormMode.EEdit)
            {
                // With no browsed path, the stored file name is assumed to be inside BinFilesPath,
                // e.g. "a.bin" becomes BinFilesPath\a.bin.
                if (string.IsNullOrEmpty(_heightDifFilePath))
                    _heightDifFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtHeightDifFilePath.Text);

                var fileInfo = new string[4];
                VerificationFile.VerifyFl(_heightDifFilePath, ref _csType, ref _transType, ref _fileFormat, ref fileInfo);
            }
            else
                _heightDifFilePath = string.Empty;
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            // A browsed path is kept only while it exists and _isCorrectTrans is true. Otherwise
            // it is rebuilt from BinFilesPath and the text box. After a failed verification, the
            // next Ok therefore looks for the name inside BinFilesPath instead of the browsed
            // folder.
            if (string.IsNullOrEmpty(_heightDifFilePath) || !File.Exists(_heightDifFilePath) || !_isCorrectTrans)
                _heightDifFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtHeightDifFilePath.Text);

            if (string.IsNullOrEmpty(_txtHeightDifFilePath.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("VertconParamsForm.MB1"), Dict.GetStr("MB.Caption"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Setting None keeps the dialog open after the message.
                DialogResult = DialogResult.None;
                return;
            }

            if (!File.Exists(_heightDifFilePath))
            {
                EvdaNorMessageBox.Show(string.Format("{0}: {1}!", Dict.GetStr("GeoidForm.MB2"), _heightDifFilePath),
                    Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // These are passed by reference and may be changed by VerifyFl. The file is accepted
            // only if the call returns true and the values still read VertSys and Vertcon.
            // fileInfo starts filled with "-".
            var csType = TypeSyst.Geodetic;
            var transType = TypeTrans.VertSys;
            var expectedTransType = transType;
            var fileFormat = FormatFl.Vertcon;
            var fileInfo = new string[4];
            for (var i = 0; i < fileInfo.Length; i++)
                fileInfo[i] = "-";

            // The file is checked before the row values are written, so a rejected file leaves
            // them unchanged.
            if (!VerificationFile.VerifyFl(_heightDifFilePath, ref csType, ref transType, ref fileFormat, ref fileInfo) ||
                transType != expectedTransType || fileFormat != FormatFl.Vertcon)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("VertconParamsForm.MB2"), Dict.GetStr("MB.Caption"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Clearing this flag makes the next Ok rebuild the path from BinFilesPath.
                _isCorrectTrans = false;
                return;
            }

            var isNewValueRow = false;
            // New mode always gets a one-row list. Edit mode reuses the existing rows if the model
            // is already VERTCON; otherwise it needs a new row, since the model changes.
            if (_formMode == FormMode.ENew)
            {
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                isNewValueRow = true;
            }

            if (_formMode == FormMode.EEdit)
            {
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                if (_transRow.TransformationModelID != MDL_VERTCON)
                    isNewValueRow = true;
                else
                    foreach (var valueRow in _transRow.GetTransformationValuesRows())
                        TransformationValuesRows.Add(valueRow);
            }

            if (isNewValueRow)
            {
                // The row is only put in the list here, not added to the table. It gets the model,
                // the parameter and the bare file name.
                var valueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                valueRow.TransformationModelID = MDL_VERTCON;
                valueRow.TransformationParameterID = PAR_HEIGHT_DIFFERENCE_FILE;
                valueRow.StringValue = _txtHeightDifFilePath.Text;
                valueRow.Editable = true;
                TransformationValuesRows.Add(valueRow);
            }
            else if (TransformationValuesRows != null)
            {
                // Every reused row must be the height-difference parameter. Any other row throws,
                // and rows earlier in the list keep the name already written to them.
                foreach (var valueRow in TransformationValuesRows)
                {
                    if (valueRow.TransformationParameterID != PAR_HEIGHT_DIFFERENCE_FILE)
                        throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));

                    valueRow.StringValue = _txtHeightDifFilePath.Text;
                }
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _btnBrowse_Click(object sender, EventArgs e)
        {
            // Clearing first means a cancelled dialog leaves no browsed path, so Ok falls back to
            // BinFilesPath and the text box.
            _heightDifFilePath = string.Empty;
            using (var fileDialog = new MyOpenFileDialogControl { FileDlgInitialDirectory = EvdaNorPaths.BinFilesPath })
            {
                // Restricts the dialog to geodetic vertical-system files in VERTCON format,
                // starting in BinFilesPath.
                fileDialog.SetParameters(TypeSyst.Geodetic, TypeTrans.VertSys, FormatFl.Vertcon);
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    _txtHeightDifFilePath.Text = Path.GetFileName(fileDialog.MSDialog.FileName);
                    _heightDifFilePath = fileDialog.MSDialog.FileName;
                    _isCorrectTrans = true;
                }
            }
        }
    }
}
