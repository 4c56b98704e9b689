/*
 * Lets the user pick a pair of NADCON grid files, a latitude .las file and a longitude .los file,
 * checks them, and turns their names into transformation parameter rows. SetParameters must run
 * before the form loads, because Load reads the mode, context and row it stores. Load fills the
 * text boxes from the row's stored values and adjusts the layout for view, new or edit mode. The
 * Browse handlers keep each picked file's full path apart from the bare name shown in its text
 * box. OK resolves those paths against the data folder, validates the pair, and fills
 * TransformationValuesRows, after which CopyFiles can copy both files into the data folder.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvdaNor.Common;

using EvdaNor.CustomOpenFileDialog;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;
using EvdaNor.TransFileParsers;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransForms
{
    public sealed partial class NadconParamsForm : BaseForm.BaseForm, ITransformation, ITransformationFileCopy
    {
        /// <summary>
        /// Configured in the constructor and written to only when a copy in CopyFiles raises
        /// IOException.
        /// </summary>
        private static readonly log4net.ILog Logger =
            log4net.LogManager.GetLogger(typeof(Program));

        /// <summary>
        /// Model ID that marks a transformation row as NADCON. Load reads stored values only from
        /// rows with this model, and OK uses it to choose between rewriting existing rows and
        /// adding new ones.
        /// </summary>
        private const string MDL_NADCON = "MDL_NADCON";

        /// <summary>
        /// The two parameter IDs this form understands. Any other ID among a NADCON row's values
        /// makes Load or OK throw EvdaNorUIException.
        /// </summary>
        private const string PAR_LATITUDE_DIFFERENCE_FILE = "PAR_LATITUDE_DIFFERENCE_FILE";
        private const string PAR_LONGITUDE_DIFFERENCE_FILE = "PAR_LONGITUDE_DIFFERENCE_FILE";

        /// <summary>
        /// These three start at All and are passed by ref to VerifyFl in edit-mode Load, so that
        /// call may overwrite them.
        /// </summary>
        private TransFileParsers.VerificationFile.TypeSyst _csType = VerificationFile.TypeSyst.All;
        private TransFileParsers.VerificationFile.TypeTrans _transType = VerificationFile.TypeTrans.All;
        private TransFileParsers.VerificationFile.FormatFl _fileFormat = VerificationFile.FormatFl.All;
        private RadButton _btnCancel;
        private RadButton _btnOk;
        private RadButton _btnBrowseLat;
        private RadTextBox _txtLatDifFilePath;
        private RadLabel _lblLatDifFilePath;
        private RadButton _btnBrowseLon;
        private RadTextBox _txtLonDifFilePath;
        private RadLabel _lblLonDifFilePath;
        private RadLabel _lblTransName;
        /// <summary>
        /// May be null, for example in new mode. Load then skips reading stored values, and
        /// SetParameters leaves the ID out of Tag.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;
        private FormMode _formMode;
        /// <summary>
        /// Full paths, as opposed to the text boxes, which hold only file names. An empty value
        /// means no path is known yet, and Load (edit mode) or OK then builds one from the text box
        /// name under BinFilesPath.
        /// </summary>
        private string _latDifFilePath;
        private string _lonDifFilePath;
        /// <summary>
        /// Set to true by either Browse handler on a successful pick and to false when OK's content
        /// check fails. While it is false, OK rebuilds the latitude path from the text box.
        /// </summary>
        private bool _isCorrectTrans;
        private ParameterContext _parameterContext;

        public NadconParamsForm()
        {
            InitializeComponent();

            LoggerWrapper.ConfigureLogger(Logger);
        }

        /// <summary>
        /// The steps run in a fixed order: layout for the mode, then text boxes from the row, then
        /// path resolution. The edit-mode paths are built from the text box names, so they must
        /// come after the boxes are filled.
        /// </summary>
        private void NadconParamsForm_Load(object sender, EventArgs e)
        {
            // View mode is read-only: both Browse buttons and OK are hidden, and Cancel takes OK's
            // caption so the single remaining button closes the dialog. This branch reads
            // _transRow without a null check.
            if (_formMode == FormMode.EView)
            {
                _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                _btnBrowseLat.Visible = false;
                _txtLatDifFilePath.ReadOnly = true;
                _btnBrowseLon.Visible = false;
                _txtLonDifFilePath.ReadOnly = true;
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
                Size = new Size(461, 175);
            }

            // New mode has no stored transformation whose name could be shown, so the name label
            // is hidden and a different fixed size is used.
            if (_formMode == FormMode.ENew)
            {
                _lblTransName.Visible = false;
                Size = new Size(545, 149);
            }

            // Values are read only when the row's model is NADCON. A row of another model leaves
            // the boxes as the designer set them. An unknown parameter ID throws and aborts Load.
            if (_transRow != null)
                if (_transRow.TransformationModelID == MDL_NADCON)
                    foreach (CRSDataSet.TransformationValuesRow transValRow in _transRow.GetTransformationValuesRows())
                        switch (transValRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_DIFFERENCE_FILE:
                                _txtLatDifFilePath.Text = transValRow.StringValue;
                                break;
                            case PAR_LONGITUDE_DIFFERENCE_FILE:
                                _txtLonDifFilePath.Text = transValRow.StringValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }

            // Edit mode turns stored names into full paths unless a path is already set. For
            // example, a stored "grid.las" becomes BinFilesPath\grid.las. VerifyFl then runs on
            // the latitude path with the All values held in the three fields.
            if (_formMode == FormMode.EEdit)
            {
                if (string.IsNullOrEmpty(_latDifFilePath))
                    _latDifFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtLatDifFilePath.Text);
                if (string.IsNullOrEmpty(_lonDifFilePath))
                    _lonDifFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtLonDifFilePath.Text);

                var lineWithError = new string[4];
                VerificationFile.VerifyFl(_latDifFilePath, ref _csType, ref _transType,
                                            ref _fileFormat, ref lineWithError);
            }
            else
            {
                // View and new modes clear both paths. OK then rebuilds them from the text boxes
                // unless a Browse handler sets them first.
                _latDifFilePath = string.Empty;
                _lonDifFilePath = string.Empty;
            }
        }

        /// <summary>
        /// The checks run from cheapest to costliest: resolved paths, empty names, file existence,
        /// extensions, matching base names, then the latitude file's content. Each failure shows a
        /// message and returns with the dialog left open.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_latDifFilePath) || !File.Exists(_latDifFilePath) || !_isCorrectTrans )
            {
                // The latitude path is also rebuilt when _isCorrectTrans is false. The Browse
                // handlers set that flag whenever a file is picked.
                _latDifFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtLatDifFilePath.Text);
            }
            // The longitude path is rebuilt only when it is empty or the file is missing;
            // _isCorrectTrans plays no part here.
            if (string.IsNullOrEmpty(_lonDifFilePath) || !File.Exists(_lonDifFilePath) )
            {
                _lonDifFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtLonDifFilePath.Text);
            }

            // The name checks read the text boxes, while the existence checks read the resolved
            // full paths.
            if (string.IsNullOrEmpty(_txtLatDifFilePath.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("NadconParamsForm.MB1"),
                                         Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }
            if (string.IsNullOrEmpty(_txtLonDifFilePath.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("NadconParamsForm.MB2"),
                                         Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }
            // The message appends the resolved full path, for example "BinFilesPath\grid.las", so
            // the user sees where the file was looked for.
            if (!File.Exists(_latDifFilePath))
            {
                EvdaNorMessageBox.Show(string.Format("{0}: {1}!", Dict.GetStr("GeoidForm.MB2"), _latDifFilePath),
                                         Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!File.Exists(_lonDifFilePath))
            {
                EvdaNorMessageBox.Show(string.Format("{0}: {1}!", Dict.GetStr("GeoidForm.MB2"), _lonDifFilePath),
                                         Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both extension comparisons are ordinal and include the dot, so "grid.LAS" fails this
            // check.
            if (Path.GetExtension(_txtLatDifFilePath.Text) != ".las")
            {
                EvdaNorMessageBox.Show(Dict.GetStr("NadconParamsForm.MB3"),
                                         Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }
            if (Path.GetExtension(_txtLonDifFilePath.Text) != ".los")
            {
                EvdaNorMessageBox.Show(Dict.GetStr("NadconParamsForm.MB4"),
                                         Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }
            // The base names must be equal, and the comparison is case-sensitive. "grid.las" with
            // "grid.los" passes; "grid.las" with "other.los" fails.
            if (Path.GetFileNameWithoutExtension(_txtLatDifFilePath.Text) !=
                Path.GetFileNameWithoutExtension(_txtLonDifFilePath.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("NadconParamsForm.MB5"),
                                         Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }

            // These expected values go to VerifyFl by ref, so they may come back changed.
            // expectedTransType keeps a copy of the expected value for the comparison after the
            // call. lineWithError starts with "-" in each of its four slots.
            TransFileParsers.VerificationFile.TypeSyst csType = TransFileParsers.VerificationFile.TypeSyst.Geodetic;
            TransFileParsers.VerificationFile.TypeTrans transType = TransFileParsers.VerificationFile.TypeTrans.DigMdl;
            TransFileParsers.VerificationFile.TypeTrans expectedTransType = transType;
            var fileFormat = TransFileParsers.VerificationFile.FormatFl.Nadcon;

            var lineWithError = new string[4];
            for (int i = 0; i < 4; i++) lineWithError[i] = @"-";

            // Only the latitude file's content is verified. A false return, a type other than
            // DigMdl, or a format other than Nadcon all show the same message and clear
            // _isCorrectTrans, so the next OK rebuilds the latitude path.
            if (TransFileParsers.VerificationFile.VerifyFl(_latDifFilePath, ref csType,
                                        ref transType, ref fileFormat, ref lineWithError))
            {
                if (transType != expectedTransType)
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("NadconParamsForm.MB6"),
                                       Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _isCorrectTrans = false;
                    return;
                }
                if (fileFormat != TransFileParsers.VerificationFile.FormatFl.Nadcon)
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("NadconParamsForm.MB6"),
                                       Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _isCorrectTrans = false;
                    return;
                }
            }
            else
            {
                EvdaNorMessageBox.Show(Dict.GetStr("NadconParamsForm.MB6"),
                                       Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                _isCorrectTrans = false;
                return;
            }

            // When addNewRows is true, two fresh parameter rows are built below. When it is false,
            // the rows already on the transformation are rewritten in place.
            var addNewRows = false;
            // New mode always builds two rows. Edit mode on a row of another model also builds two
            // new rows and leaves the old ones untouched here. Edit mode on a NADCON row collects
            // that row's existing values so they can be rewritten below.
            if (_formMode == FormMode.ENew)
            {
                TransformationValuesRows =
                    new List<CRSDataSet.TransformationValuesRow>(2);
                addNewRows = true;
            }

            if (_formMode == FormMode.EEdit)
            {
                if (_transRow.TransformationModelID != MDL_NADCON)
                {
                    TransformationValuesRows =
                        new List<CRSDataSet.TransformationValuesRow>(2);
                    addNewRows = true;
                }
                else
                {
                    TransformationValuesRows =
                        new List<CRSDataSet.TransformationValuesRow>(2);

                    foreach (CRSDataSet.TransformationValuesRow transValRow in _transRow.GetTransformationValuesRows())
                        TransformationValuesRows.Add(transValRow);
                }
            }

            // New rows store only the file names from the text boxes, not full paths. They reach
            // the caller through TransformationValuesRows.
            if (addNewRows)
            {
                CRSDataSet.TransformationValuesRow transValRow =
                    _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                transValRow.TransformationModelID = MDL_NADCON;
            transValRow.TransformationParameterID = PAR_LATITUDE_DIFFERENCE_FILE;
                transValRow.StringValue = _txtLatDifFilePath.Text;
                transValRow.Editable = true;
                TransformationValuesRows.Add(transValRow);

                transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                transValRow.TransformationModelID = MDL_NADCON;
                transValRow.TransformationParameterID = PAR_LONGITUDE_DIFFERENCE_FILE;
                transValRow.StringValue = _txtLonDifFilePath.Text;
                transValRow.Editable = true;
                TransformationValuesRows.Add(transValRow);
            }
            else
            {
                // Stays null when neither mode branch above ran. If an unknown parameter ID throws
                // partway through the loop, rows handled earlier in the loop keep their new
                // values.
                if (TransformationValuesRows != null)
                {
                    foreach (CRSDataSet.TransformationValuesRow transValRow in TransformationValuesRows)
                        switch (transValRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_DIFFERENCE_FILE:
                                transValRow.StringValue = _txtLatDifFilePath.Text;
                                break;
                            case PAR_LONGITUDE_DIFFERENCE_FILE:
                                transValRow.StringValue = _txtLonDifFilePath.Text;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                }
            }

            // OK is returned only after every check above has passed. The parameter rows are
            // changed only after the checks have passed.
            DialogResult = DialogResult.OK;
            // Runs only after DialogResult has been set to OK.
            Close();
        }

        /// <summary>
        /// The designer gives this button DialogResult.Cancel and makes it the form's CancelButton,
        /// so Esc reaches it as well.
        /// </summary>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Set only by OK. The rows hold file names relative to BinFilesPath, not full paths.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        /// <summary>
        /// Stores the mode, row, context and parent form that Load and OK later read. Tag becomes,
        /// for example, "NadconParamsForm: " followed by the row's ID, or nothing after the colon
        /// when there is no row.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            Tag = @"NadconParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        /// <summary>
        /// Each file is copied into the data folder under the name shown in its text box. Without
        /// overwrite, an existing target raises IOException, and the user is then asked whether to
        /// replace it. If the target does not exist, the IOException is only logged. A file already
        /// in the data folder is not copied onto itself. Exceptions other than IOException are not
        /// caught here.
        /// </summary>
        public void CopyFiles()
        {
            // Relies on the full paths set by Browse, Load or OK, so it belongs after a successful
            // OK. The target name is the text box name, which Browse sets to the picked file's
            // name.
            string destPath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtLatDifFilePath.Text);
            try
            {
                if (!IsSamePath(_latDifFilePath, destPath))
                    File.Copy(_latDifFilePath, Path.Combine(EvdaNorPaths.BinFilesPath, _txtLatDifFilePath.Text), false);
            }
            catch (IOException exc)
            {
                Logger.Error(exc.Message, exc);
                if (File.Exists(destPath))
                {
                    // Answering Yes overwrites the existing target; answering No keeps it. An
                    // exception from the overwrite escapes this method, and the longitude copy is
                    // then skipped.
                    if (EvdaNorMessageBox.Show(string.Format(Dict.GetStr("GeoidForm.MB11"), destPath),
                                                 Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                    {
                        File.Copy(_latDifFilePath, destPath, true);
                    }
                }
            }

            // The longitude file goes through the same steps, whatever the outcome of the latitude
            // copy, unless an exception has already escaped.
            destPath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtLonDifFilePath.Text);
            try
            {
                if (!IsSamePath(_lonDifFilePath, destPath))
                    File.Copy(_lonDifFilePath, Path.Combine(EvdaNorPaths.BinFilesPath, _txtLonDifFilePath.Text), false);
            }
            catch (IOException exc)
            {
                Logger.Error(exc.Message, exc);
                if (File.Exists(destPath))
                {
                    if (EvdaNorMessageBox.Show(string.Format(Dict.GetStr("GeoidForm.MB11"), destPath),
                                                 Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        == DialogResult.Yes)
                    {
                        File.Copy(_lonDifFilePath, destPath, true);
                    }
                }
            }
        }

        /// <summary>
        /// Both paths are expanded to full form and compared without regard to case. For example,
        /// "C:\Data\grid.las" and "c:\data\GRID.LAS" count as the same file, and relative paths are
        /// resolved against the current directory.
        /// </summary>
        private static bool IsSamePath(string first, string second)
        {
            return string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The path is cleared first, so a cancelled dialog leaves it empty and OK rebuilds it from
        /// the old name in the text box. On success the box shows only the file name, for example
        /// "abc.las" for a pick of D:\grids\abc.las, while the full path is kept for OK and
        /// CopyFiles.
        /// </summary>
        private void _btnBrowseLat_Click(object sender, EventArgs e)
        {
            _latDifFilePath = string.Empty;
            using (var openLas = new MyOpenFileDialogControl
                          {FileDlgInitialDirectory = EvdaNorPaths.BinFilesPath, FileDlgFilter = Dict.GetStr("NadconParamsForm.LasFilter")})
            {
                openLas.SetParameters(VerificationFile.TypeSyst.Geodetic, VerificationFile.TypeTrans.DigMdl,
                                      VerificationFile.FormatFl.Nadcon);

                if (openLas.ShowDialog(this) == DialogResult.OK)
                {
                    _txtLatDifFilePath.Text = Path.GetFileName(openLas.MSDialog.FileName);
                    _latDifFilePath = openLas.MSDialog.FileName;
                    _isCorrectTrans = true;
                }
            }
        }

        /// <summary>
        /// Mirrors the latitude handler but uses a fixed filter string. A successful pick here also
        /// sets _isCorrectTrans, which lets OK keep an existing latitude path.
        /// </summary>
        private void _btnBrowseLon_Click(object sender, EventArgs e)
        {
            _lonDifFilePath = string.Empty;
            using (
                var openLos = new MyOpenFileDialogControl
                                {FileDlgInitialDirectory = EvdaNorPaths.BinFilesPath, FileDlgFilter = "Los files(*.los)|*.los"})
            {
                openLos.SetParameters(VerificationFile.TypeSyst.Geodetic, VerificationFile.TypeTrans.DigMdl,
                                      VerificationFile.FormatFl.Nadcon);

                if (openLos.ShowDialog(this) == DialogResult.OK)
                {
                    _txtLonDifFilePath.Text = Path.GetFileName(openLos.MSDialog.FileName);
                    _lonDifFilePath = openLos.MSDialog.FileName;
                    _isCorrectTrans = true;
                }
            }
        }


    }
}
