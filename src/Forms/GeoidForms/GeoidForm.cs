/*
 * Lets the user create or edit a geoid transformation for the coordinate system the form is opened
 * with. Loading fills the horizontal and vertical system drop-downs, then copies values from the
 * existing transformation row when one was passed. Browse and OK both check the geoid file through
 * VerificationFile.VerifyFl, which fills the shared fields _csType, _transType and _fileFormat;
 * each caller resets them to All first. On OK the file is checked against the chosen base system
 * and the name against other geoids, the model ID is derived, the file is copied into the bin
 * files folder and the values rows are prepared before SaveGeoidCommand writes them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Commands;
using EvdaNor.DbObjects;
using EvdaNor.Properties;
using EvdaNor.Exceptions;
using EvdaNor.Forms.AdvancedParams;
using EvdaNor.CustomOpenFileDialog;
using EvdaNor.TransFileParsers;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using log4net;
using Dict = System.Globalization.Dict;

namespace EvdaNor.Forms.GeoidForms
{

    public sealed partial class GeoidForm : Forms.BaseForm.BaseForm
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(Program));
        /// <summary>
        /// The system the form is opened for: its name, group and remarks fill the read-only boxes,
        /// and for a new geoid its name preselects the target vertical system.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// Existing transformation being edited, or null for a new one; null selects the insert
        /// path in the OK handler and makes CheckUniqueName treat the geoid as new.
        /// </summary>
        private readonly CRSDataSet.TransformationsRow _transRow;
        private List<CRSDataSet.TransformationValuesRow> _trValuesRows;
        /// <summary>
        /// Set by the switch in the OK handler from file format and system type, then compared with
        /// the existing row's model to choose between inserting and updating the values rows.
        /// </summary>
        private string _geoidModelId;
        /// <summary>
        /// Full path of the geoid file; empty means none has been chosen, in which case the OK
        /// handler rebuilds it from the bin files folder and the text box name.
        /// </summary>
        private string _geoidFilePath;
        /// <summary>
        /// These three are filled by VerifyFl through ref parameters, so each verification sets
        /// them back to All before the call.
        /// </summary>
        private VerificationFile.TypeSyst _csType = VerificationFile.TypeSyst.All;
        private VerificationFile.TypeTrans _transType = VerificationFile.TypeTrans.All;
        private VerificationFile.FormatFl _fileFormat = VerificationFile.FormatFl.All;
        /// <summary>
        /// Read once when the form is created; used both for the name lookup in CheckUniqueName and
        /// as the language of the saved localized name.
        /// </summary>
        readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;

        /// <summary>
        /// Defaults for a new geoid; replaced from the existing row on load and from the advanced
        /// dialog when it closes with OK.
        /// </summary>
        private string _infoSrc = string.Empty;
        private string _areaId = "ARE_WORLD";

        private EvdaNor.Common.ParameterContext _parameterContext;

        /// <summary>
        /// The Tag holds the transformation ID when editing and only the prefix when creating.
        /// </summary>
        public GeoidForm(EvdaNor.Common.ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow)
        {
            InitializeComponent();
            LoggerWrapper.ConfigureLogger(Logger);
            Tag = "GeoidForm: " + (transRow != null ? transRow.TransformationID : string.Empty);
            _csRow = csRow;
            _transRow = transRow;
            _parameterContext = parameterContext;
        }

        /// <summary>
        /// Each item's text is the system name and its Value is the row itself; the OK handler,
        /// CheckUniqueName and SaveGeoidCommand cast Value back to CoordinateSystemsRow, so Value
        /// must stay a row. A type of "GRID" gets the grid icon and every other type the geodetic
        /// one.
        /// </summary>
        private void LoadHorCs(RadDropDownList cbxCsList)
        {
            var imageGeodetic = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));
            var imageGrid = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));
            cbxCsList.Items.AddRange(_parameterContext.LoadDbObjects.GetHorCs().Select(horCs => new RadListDataItem(horCs.CsName)
            {
                Value = horCs.CsRow,
                Image = horCs.CsRow.CoordinateSystemType == "GRID" ? imageGrid : imageGeodetic
            }));

            // Auto-complete is built from a second GetHorCs call with the same names as the items.
            var acCsList = new AutoCompleteStringCollection();

            foreach (var horCs in _parameterContext.LoadDbObjects.GetHorCs())
            {
                acCsList.Add(horCs.CsName);
            }
            cbxCsList.AutoCompleteDataSource = acCsList;
        }

        /// <summary>
        /// Same pattern as LoadHorCs for vertical systems, with one icon for all items; the Value
        /// of each item is again the system row that later code casts back.
        /// </summary>
        private void LoadVertCs(RadDropDownList cbxCsList)
        {
            var image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.VERTICAL16.png"));
            cbxCsList.Items.AddRange(_parameterContext.LoadDbObjects.GetVertCs().Select(vertCs => new RadListDataItem(vertCs.CsName)
            {
                Value = vertCs.CsRow,
                Image = image
            }));
            var acCsList = new AutoCompleteStringCollection();

            foreach (var vertCs in _parameterContext.LoadDbObjects.GetVertCs())
            {
                acCsList.Add(vertCs.CsName);
            }
            cbxCsList.AutoCompleteDataSource = acCsList;
        }

        /// <summary>
        /// The lists are filled first because every preselection below finds items by their exact
        /// display text.
        /// </summary>
        private void GeoidForm_Load(object sender, EventArgs e)
        {
            LoadHorCs(_cbxBaseCs);
            LoadVertCs(_cbxTargetVertCs);
            LoadVertCs(_cbxSrcVertCs);
            // This extra item has no row as its Value; it is only displayed and selected, and
            // nothing in the save path reads it.
            _cbxSrcVertCs.Items.Add(new RadListDataItem("Ellipsoidal Height"));
            _txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
            _txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
            _txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : string.Empty;
            if (_transRow != null)
            {
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                // The stored file name is the StringValue of the first values row; the full path
                // is later built from the bin files folder and this name.
                _txtGeoidFile.Text = _transRow.GetTransformationValuesRows()[0].StringValue;
                _txtComments.Text = !_transRow.IsRemarksNull() ? _transRow.Remarks : string.Empty;
                _areaId = _transRow.AreaID;
                _infoSrc = _transRow.IsInformationSourceNull() ? string.Empty : _transRow.InformationSource;
                var sourceCs = _parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemID);
                // When the source has a zone the text becomes "name / zone", for example "A" with
                // zone "B" gives "A / B"; FindStringExact returns -1 when no item has exactly that
                // text, and nothing is then selected.
                if (_transRow.SourceCoordinateSystemZN.Length > 0)
                    sourceCs += string.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemZN));
                _cbxBaseCs.SelectedIndex = _cbxBaseCs.FindStringExact(sourceCs);
                _cbxTargetVertCs.SelectedIndex = _cbxTargetVertCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.TargetVerticalSystemID));
                // An existing grid geoid shows the source vertical list disabled and fixed on the
                // ellipsoidal height entry.
                if (_transRow.TransformationModelID == "MDL_GRID_GEOID")
                {
                    _lblSrcVertCs.Visible = true;
                    _cbxSrcVertCs.Visible = true;
                    _cbxSrcVertCs.Enabled = false;
                    _cbxSrcVertCs.SelectedIndex = _cbxSrcVertCs.FindStringExact("Ellipsoidal Height");
                }
                _csType = VerificationFile.TypeSyst.All;
                _transType = VerificationFile.TypeTrans.All;
                _fileFormat = VerificationFile.FormatFl.All;
                // The path is only built when empty; the verification result and errors are not
                // read, only the three type fields it fills.
                if (string.IsNullOrEmpty(_geoidFilePath))
                    _geoidFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtGeoidFile.Text);
                var err = new string[4];
                VerificationFile.VerifyFl(_geoidFilePath, ref _csType, ref _transType, ref _fileFormat, ref err);
            }
            else
            {
                // A new geoid preselects the form's own system as the target and clears the path
                // so the OK handler rebuilds it from the text box.
                _cbxTargetVertCs.SelectedIndex = _cbxTargetVertCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));
                _geoidFilePath = string.Empty;
            }
        }

        private void _btnBrowse_Click(object sender, EventArgs e)
        {
            // Cleared first so that cancelling the dialog leaves no stale path; OK then falls back
            // to the bin files folder and the current file name.
            _geoidFilePath = string.Empty;
            using (var fileDlg = new MyOpenFileDialogControl { FileDlgInitialDirectory = EvdaNorPaths.BinFilesPath })
            {
                // The dialog is filtered to geoid transformation files of any system type and
                // format.
                fileDlg.SetParameters(VerificationFile.TypeSyst.All, VerificationFile.TypeTrans.Geoid, VerificationFile.FormatFl.All);
                if (fileDlg.ShowDialog(this) == DialogResult.OK)
                {
                    _geoidFilePath = fileDlg.MSDialog.FileName;
                    _txtGeoidFile.Text = Path.GetFileName(_geoidFilePath);
                    var err = new string[4];
                    _csType = VerificationFile.TypeSyst.All;
                    _transType = VerificationFile.TypeTrans.All;
                    _fileFormat = VerificationFile.FormatFl.All;
                    // Resetting the three fields before the call keeps results from an earlier
                    // file out of this check.
                    var isOk = VerificationFile.VerifyFl(_geoidFilePath, ref _csType, ref _transType, ref _fileFormat, ref err);
                    if (!isOk)
                    {
                        // A failed check keeps the new path and file name but leaves the source
                        // vertical list as it was.
                        return;
                    }
                    // Only a Dravirix file on a grid system shows the fixed ellipsoidal-height
                    // source.
                    if (_fileFormat == VerificationFile.FormatFl.DravirixGeoid && _csType == VerificationFile.TypeSyst.Grid)
                    {
                        _lblSrcVertCs.Visible = true;
                        _cbxSrcVertCs.Visible = true;
                        _cbxSrcVertCs.Enabled = false;
                        _cbxSrcVertCs.SelectedIndex = _cbxSrcVertCs.FindStringExact("Ellipsoidal Height");
                    }
                    else
                    {
                        _lblSrcVertCs.Visible = false;
                        _cbxSrcVertCs.Visible = false;
                    }
                }
            }

        }
        /// <summary>
        /// The OK button has DialogResult.OK set in the designer, so every failed check sets
        /// DialogResult to None to keep the dialog open.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // A missing or empty path is rebuilt from the bin files folder and the typed file
            // name, so a name typed without browsing still resolves to a file.
            if (string.IsNullOrEmpty(_geoidFilePath) || !File.Exists(_geoidFilePath))
            {
                _geoidFilePath =
                    string.Format("{0}\\{1}", EvdaNorPaths.BinFilesPath, _txtGeoidFile.Text);
            }
            if (string.IsNullOrEmpty(_txtGeoidFile.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("GeoidForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DialogResult = DialogResult.None;
                return;
            }
            if (!File.Exists(_geoidFilePath))
            {
                EvdaNorMessageBox.Show(string.Format("{0}: {1}!", Dict.GetStr("GeoidForm.MB2"), _geoidFilePath), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DialogResult = DialogResult.None;
                return;
            }
            if (string.IsNullOrEmpty(_txtName.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("GeoidForm.MB3"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DialogResult = DialogResult.None;
                return;
            }
            if (_cbxBaseCs.SelectedItem == null)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("GeoidForm.MB4"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DialogResult = DialogResult.None;
                return;
            }
            if (_cbxTargetVertCs.SelectedItem == null)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("GeoidForm.MB5"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DialogResult = DialogResult.None;
                return;
            }
            // Expected system type of the file: a base system of type "GRID" requires a grid file
            // and any other type a geodetic one.
            var baseCrsRow = (CRSDataSet.CoordinateSystemsRow)_cbxBaseCs.SelectedItem.Value;
            VerificationFile.TypeSyst csType = (baseCrsRow.CoordinateSystemType == "GRID" ? VerificationFile.TypeSyst.Grid : VerificationFile.TypeSyst.Geodetic);
            var err = new string[4];

            for (var i = 0; i < 4; i++)
                err[i] = "-";

            _csType = VerificationFile.TypeSyst.All;
            _fileFormat = VerificationFile.FormatFl.All;
            _transType = VerificationFile.TypeTrans.All;

            if (string.IsNullOrEmpty(_geoidFilePath))
                _geoidFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtGeoidFile.Text);

            // The boolean result is not checked here; the decisions below rest on the
            // transformation type and format it reports.
            VerificationFile.VerifyFl(_geoidFilePath, ref _csType, ref _transType, ref _fileFormat, ref err);
            if (_transType != VerificationFile.TypeTrans.Geoid)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("GeoidForm.MB9"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DialogResult = DialogResult.None;
                return;
            }
            // Only the Dravirix geoid and US 2003 formats are accepted.
            if (_fileFormat != VerificationFile.FormatFl.DravirixGeoid && _fileFormat != VerificationFile.FormatFl.UsGeoid2003)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("GeoidForm.MB9"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DialogResult = DialogResult.None;
                return;
            }
            // For example a "GRID" base system with a file reported as Geodetic stops here with
            // MB10.
            if (csType != _csType)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("GeoidForm.MB10"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DialogResult = DialogResult.None;
                return;
            }
            // The name check may delete a same-named geoid, so it runs only once the file has passed.
            if (!CheckUniqueName())
            {
                return;
            }
            // The saved model ID is derived from the file: a Dravirix file gives a geographic or
            // grid geoid depending on the system type read from the file, and a US 2003 file
            // always gives the US model. Any other combination leaves the previous value in place.
            switch (_fileFormat)
            {
                case VerificationFile.FormatFl.DravirixGeoid:
                    switch (_csType)
                    {
                        case VerificationFile.TypeSyst.Geodetic:
                            _geoidModelId = "MDL_GEOGRAPHIC3D_GEOID";
                            break;
                        case VerificationFile.TypeSyst.Grid:
                            _geoidModelId = "MDL_GRID_GEOID";
                            break;
                    }
                    break;
                case VerificationFile.FormatFl.UsGeoid2003:
                    switch (_csType)
                    {
                        case VerificationFile.TypeSyst.Geodetic:
                        case VerificationFile.TypeSyst.Grid:
                            _geoidModelId = "MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_US";
                            break;
                    }
                    break;
            }

            // A file picked from outside the bin files folder is copied in under its own name. The
            // first copy refuses to overwrite; on an IOException when the target already exists,
            // the user is asked, and Yes copies again with overwrite. Failures are logged and the
            // save goes on.
            var targetFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtGeoidFile.Text);
            if (_geoidFilePath != targetFilePath)
            {
                try
                {
                    File.Copy(_geoidFilePath, Path.Combine(EvdaNorPaths.BinFilesPath, _txtGeoidFile.Text), false);
                }
                catch (IOException ex)
                {
                    Logger.Error(ex.Message, ex);
                    if (File.Exists(targetFilePath))
                    {
                        if (
                            EvdaNorMessageBox.Show(
                                string.Format(Dict.GetStr("GeoidForm.MB11"), targetFilePath),
                                Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                File.Copy(_geoidFilePath, targetFilePath, true);
                            }
                            catch (IOException ex1)
                            {
                                Logger.Error(ex1.Message, ex1);
                            }
                        }
                    }
                }
            }

            // Repeats the browse rule so the source vertical list matches the verified file before
            // saving.
            if (_fileFormat == VerificationFile.FormatFl.DravirixGeoid && _csType == VerificationFile.TypeSyst.Grid)
            {
                _lblSrcVertCs.Visible = true;
                _cbxSrcVertCs.Visible = true;
            }
            else
            {
                _lblSrcVertCs.Visible = false;
                _cbxSrcVertCs.Visible = false;
            }
            // A new geoid, or one whose model changes, gets one new values row; otherwise the
            // existing values rows are collected for update.
            bool isInsert = false;
            if (_transRow == null)
            {
                _trValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                isInsert = true;
            }
            if (_transRow != null)
            {
                if (_transRow.TransformationModelID != _geoidModelId)
                {
                    _trValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                    isInsert = true;
                }
                else
                {
                    _trValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
					foreach (var tvRow in _transRow.GetTransformationValuesRows())
                        _trValuesRows.Add(tvRow);
                }
            }
            if (isInsert)
            {
                // The new row names the file parameter and stores only the file name, not the full
                // path.
                var tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = _geoidModelId;
                tvRow.TransformationParameterID = "PAR_GEOID_MODEL_FILE";
                tvRow.StringValue = _txtGeoidFile.Text;
                tvRow.Editable = true;
                _trValuesRows.Add(tvRow);
            }
            else
            {
                if (_trValuesRows != null)
                {
                    foreach (var trValue in _trValuesRows)
                    {
                                // Only the file parameter is updated; any other parameter on the
                                // existing rows throws EvdaNorUIException and stops the save.
                                switch (trValue.TransformationParameterID)
                                {
                                    case "PAR_GEOID_MODEL_FILE":
                                        trValue.StringValue = _txtGeoidFile.Text;
                                        break;
                                    default:
                                        throw new EvdaNorUIException(Dict.GetStr("GeoidForm.GeoidParNotSupported"));
                                }
                    }
                }
            }
            // The save runs through CommonCommand wrapping SaveGeoidCommand, after all checks and
            // the file copy.
            var commonCommand = new CommonCommand(SaveGeoidCommand);
            commonCommand.Execute();
        }

        /// <summary>
        /// Returns false and sets DialogResult to None to keep the dialog open; true lets the save
        /// go on. Deletions made for earlier matches stay even if a later match returns false.
        /// </summary>
        private bool CheckUniqueName()
        {
            // Single quotes are doubled for the DataTable filter, so a'b becomes a''b; only names
            // in the current language are matched.
            string condition = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'", _txtName.Text.Replace("'", "''"), _languageId);

            foreach (CRSDataSet.LocalizedNamesRow localNameRow in _parameterContext.CrsDataSet.LocalizedNames.Select(condition))
            {
                var transRow = _parameterContext.CrsDataSet.Transformations.FindByTransformationID(localNameRow.ObjectID);
                // Same-named objects that are not geoid transformations are ignored.
                if (transRow != null && IsGeoid(transRow))
                {
                    if (transRow.Editable)
                    {
                        // When editing, any other geoid with this name prompts for deletion, while
                        // a match with itself is skipped. A new geoid only prompts when the match
                        // has the same base and target systems or the two swapped.
                        var isOtherGeoid = (_transRow != null) && (transRow.TransformationID != _transRow.TransformationID);
                        var isNew = (_transRow == null);
                        var sameSystems = (transRow.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxBaseCs.SelectedItem.Value).CoordinateSystemID) &&
                                     (transRow.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxBaseCs.SelectedItem.Value).CoordinateSystemZN) &&
                                     (transRow.TargetVerticalSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxTargetVertCs.SelectedItem.Value).CoordinateSystemID) &&
                                     (transRow.TargetVerticalSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxTargetVertCs.SelectedItem.Value).CoordinateSystemZN);
                        var swappedSystems = (transRow.TargetCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxBaseCs.SelectedItem.Value).CoordinateSystemID) &&
                                     (transRow.TargetCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxBaseCs.SelectedItem.Value).CoordinateSystemZN) &&
                                     (transRow.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxTargetVertCs.SelectedItem.Value).CoordinateSystemID) &&
                                     (transRow.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxTargetVertCs.SelectedItem.Value).CoordinateSystemZN);
                        if (isOtherGeoid || (isNew && (sameSystems || swappedSystems)))
                        {
                            if (EvdaNorMessageBox.Show(
                                    Dict.GetStr("GeoidForm.MB7"),
                                    Dict.GetStr("MB.Caption"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Yes deletes the clashing transformation and moves on to the next
                                // match.
                                _parameterContext.DeleteDbObjects.DeleteTransformation(transRow.TransformationID);
                            }
                            else
                            {
                                DialogResult = DialogResult.None;
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // A same-named geoid that cannot be edited always blocks the save.
                        EvdaNorMessageBox.Show(Dict.GetStr("GeoidForm.MB8"),
                            Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        DialogResult = DialogResult.None;
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Matches four geoid model IDs; the EGM one is recognised here although the OK handler
        /// never assigns it.
        /// </summary>
        private static bool IsGeoid(CRSDataSet.TransformationsRow transRow)
        {
            return transRow.TransformationModelID == "MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_EGM" ||
                   transRow.TransformationModelID == "MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_US" ||
                   transRow.TransformationModelID == "MDL_GRID_GEOID" ||
                   transRow.TransformationModelID == "MDL_GEOGRAPHIC3D_GEOID";
        }

        private void SaveGeoidCommand()
        {
            // Builds the item to save from the form: a null TransformationId when creating, the
            // source from the base system row and the target vertical system from the target row,
            // with the source vertical and target horizontal fields left empty.
            var saveDbObjects = new SaveDbObjects(_parameterContext.CrsDataSet);

            var trDbItem = new TrDbItem
            {
                TransformationId   = _transRow != null ? _transRow.TransformationID : null,
                TransformationModelId            = _geoidModelId,
                SourceCoordinateSystemId         = ((CRSDataSet.CoordinateSystemsRow)_cbxBaseCs.SelectedItem.Value).CoordinateSystemID,
                SourceCoordinateSystemZn         = ((CRSDataSet.CoordinateSystemsRow)_cbxBaseCs.SelectedItem.Value).CoordinateSystemZN,
                SourceVerticalSystemId           = string.Empty,
                SourceVerticalSystemZn           = string.Empty,
                TargetCoordinateSystemId         = string.Empty,
                TargetCoordinateSystemZn         = string.Empty,
                TargetVerticalSystemId           = ((CRSDataSet.CoordinateSystemsRow)_cbxTargetVertCs.SelectedItem.Value).CoordinateSystemID,
                TargetVerticalSystemZn           = ((CRSDataSet.CoordinateSystemsRow)_cbxTargetVertCs.SelectedItem.Value).CoordinateSystemZN,
                AreaId                           = _areaId,
                Editable                         = true,
                Preferable                       = _chkPreferable.Checked,
                InformationSource                = _infoSrc,
                Remarks                          = _txtComments.Text,
                RevisionDate                     = null,
                TrValuesRows                     = _trValuesRows,
                LanguageId                       = _languageId,
                LocalizedName                    = _txtName.Text
            };

            saveDbObjects.SaveTransformation(ref trDbItem, false);
        }

        /// <summary>
        /// The tooltip shows the full comment text, which may not fit in the box.
        /// </summary>
        private void _txtCommentsCs_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = _txtCommentsCs.Text;
        }

        /// <summary>
        /// Same as the system comment tooltip, for the transformation's own comments.
        /// </summary>
        private void _txtComments_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = _txtComments.Text;
        }

        /// <summary>
        /// The advanced dialog gets the current row, which is null for a new geoid; only an OK
        /// result copies its information source and area back, and SaveGeoidCommand then saves
        /// both.
        /// </summary>
        private void _btnAdvanced_Click(object sender, EventArgs e)
        {
            var frmAdvanced = new AdvancedCsParamsForm(_parameterContext, _transRow) { Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Geoid.ico")) };

            if (frmAdvanced.ShowDialog() == DialogResult.OK)
            {
                _infoSrc = frmAdvanced.InformationSource;
                _areaId = frmAdvanced.AreaId;
            }
        }
    }
}
