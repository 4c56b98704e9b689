/*
 * Edits or creates a transformation between two ECEF coordinate systems in the shared CRS data
 * set. On load it fills read-only details of the coordinate system the dialog was opened for, the
 * source and target lists and the two supported models, and in edit mode copies the stored
 * transformation into the controls and fields. The Parameters and Advanced buttons open
 * sub-dialogs whose results are kept in fields until OK. OK then validates the input, settles name
 * clashes with existing transformations, which may delete one, and saves everything as a single
 * TrDbItem.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor;
using EvdaNor.Common;
using EvdaNor.Commands;
using EvdaNor.DbObjects;
using EvdaNor.Exceptions;
using EvdaNor.Forms.AdvancedParams;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransListForms.TransFormHelpers;
using EvdaNor.Interfaces;
using global::EvdaNor.Properties;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransOneForm
{
    /// <summary>
    /// Modal dialog: the OK button carries DialogResult.OK, so every path in the OK handler that
    /// must keep the dialog open resets DialogResult to None.
    /// </summary>
    public sealed class TransEcefForm : global::EvdaNor.Forms.BaseForm.BaseForm
    {
        #region Constants

        /// <summary>
        /// Model id of the 7-parameter position vector model, one of the two ids offered by
        /// LoadTransTypes and accepted by CreateEcefTransForm.
        /// </summary>
        private const string TRANS_MODEL_ID = "MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION";

        #endregion

        #region Fields

        /// <summary>
        /// Transformation being edited; may be null outside edit mode, which is why
        /// NewTransformationCommand checks it before reading its id.
        /// </summary>
        private readonly CRSDataSet.TransformationsRow _transRow;
        /// <summary>
        /// Information source saved with the transformation; set from the stored row in edit mode
        /// or from the Advanced dialog.
        /// </summary>
        private string _infoSrc = string.Empty;
        /// <summary>
        /// Area saved with the transformation; stays "ARE_WORLD" unless edit mode loads the stored
        /// area or the Advanced dialog returns OK.
        /// </summary>
        private string _areaId = "ARE_WORLD";
        /// <summary>
        /// Read once at construction; used both for the name-clash query and as the language of the
        /// saved name.
        /// </summary>
        private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;
        private readonly FormMode _formMode;
        /// <summary>
        /// Coordinate system the dialog was opened for; the list handlers keep one side of the
        /// transformation pointing at it.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// Value rows to save; null in new mode until a parameter dialog returns OK, and passed as
        /// they are to input checking and saving.
        /// </summary>
        private List<CRSDataSet.TransformationValuesRow> _trValuesRows;
        private readonly ParameterContext _parameterContext;

        #endregion

        #region Ctor

        /// <summary>
        /// Only stores its arguments; controls are filled in the Load handler, after the designer
        /// has created them.
        /// </summary>
        public TransEcefForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow, FormMode formMode)
        {
            InitializeComponent();
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parameterContext = parameterContext;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Both lists hold one item per ECEF system, showing its name and carrying its
        /// CoordinateSystemsRow as Value, which later code casts back; the icon image and the
        /// autocomplete collection are shared by both lists.
        /// </summary>
        private void LoadEcefCs()
        {
            _cbxSrc.Items.Clear();
            _cbxTarget.Items.Clear();

            var image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.ECEF16.png"));

            _cbxSrc.Items.AddRange(_parameterContext.LoadDbObjects.GetEcefCs().Select(ecef => new RadListDataItem(ecef.CsName) { Value = ecef.CsRow, Image = image }));

            var collection = new AutoCompleteStringCollection();
            foreach (var cs in _parameterContext.LoadDbObjects.GetEcefCs())
            {
                collection.Add(cs.CsName);
            }
            _cbxSrc.AutoCompleteDataSource = collection;

            _cbxTarget.Items.AddRange(_parameterContext.LoadDbObjects.GetEcefCs().Select(ecef => new RadListDataItem(ecef.CsName) { Value = ecef.CsRow, Image = image }));
            _cbxTarget.AutoCompleteDataSource = collection;
        }

        /// <summary>
        /// Maps a model id to its parameter form: the 7-parameter id and "MDL_HELMERT" are
        /// accepted, and any other id throws EvdaNorUIException with a localized message. The form
        /// is then handed the context, the current row, the mode and this dialog as owner, and the
        /// cast throws if the created form does not implement ITransformation.
        /// </summary>
        private global::EvdaNor.Forms.BaseForm.BaseForm CreateEcefTransForm(string transformationModelId)
        {
            global::EvdaNor.Forms.BaseForm.BaseForm transForm;

            switch (transformationModelId)
            {
                case TRANS_MODEL_ID:
                    transForm = Vector7ParamsForm.Create7ParamSpForm();
                    break;
                case "MDL_HELMERT":
                    transForm = Vector7ParamsForm.CreateHelmertSpForm();
                    break;
                default:
                    throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
            }

            ((ITransformation)transForm).SetParameters(_parameterContext, _transRow, _formMode, this);

            return transForm;
        }

        #endregion

        #region Form events

        /// <summary>
        /// LoadEcefCs and LoadTransTypes must run before any selection, because FindStringExact
        /// only searches items already added and returns -1 when the text is missing.
        /// </summary>
        private void TransEcefForm_Load(object sender, EventArgs e)
        {
            _txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
            _txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
            _txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : string.Empty;
            LoadEcefCs();
            LoadTransTypes();
            if (_formMode == FormMode.EEdit)
            {
                // The model is found by its localized name, the same text LoadTransTypes gives
                // each item, so both must use Dict.GetStr on the model id.
                _cbxTransType.SelectedIndex = _cbxTransType.FindStringExact(Dict.GetStr(_transRow.TransformationModelID));
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                _txtComments.Text = _transRow.IsRemarksNull() ? string.Empty : _transRow.Remarks;
                _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemID));
                _cbxTarget.SelectedIndex = _cbxTarget.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.TargetCoordinateSystemID));
                _chkPreferable.Checked = _transRow.Preferable;
                _areaId = _transRow.AreaID;
                _infoSrc = _transRow.IsInformationSourceNull() ? string.Empty : _transRow.InformationSource;

                // Copies the stored value rows into a list, so a parameter dialog that returns OK
                // can replace the field without touching the row's own array.
                _trValuesRows = new List<CRSDataSet.TransformationValuesRow>(_transRow.GetTransformationValuesRows().Length);
                foreach (var transformationValuesRow in _transRow.GetTransformationValuesRows())
                {
                    _trValuesRows.Add(transformationValuesRow);
                }
            }
            else
            {
                // New mode: the source starts on the system the dialog was opened for and the
                // target on the first ECEF entry.
                _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));
                _cbxTarget.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs in order: input checks, then the name check, then the save; a failed input check
        /// keeps the dialog open, and CheckUniqueName sets DialogResult itself when it refuses.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            if (!TransFormErrorChecking.InputErrorChecking(_cbxSrc, _cbxTarget, _txtName, _trValuesRows))
            {
                DialogResult = DialogResult.None;
                return;
            }

            if (!CheckUniqueName()) return;

            var cc = new CommonCommand(NewTransformationCommand);
            cc.Execute();

        }

        /// <summary>
        /// Looks up every localized name in the current language equal to the typed name; single
        /// quotes are doubled because the filter is a DataTable expression. For each match that is
        /// a transformation: a non-editable one always blocks with an error. An editable one is a
        /// clash in edit mode when it is a different transformation, and in new mode when it links
        /// the same two systems in either direction. Example: new A to B named "X" clashes with an
        /// editable "X" from B to A, but not with one from A to C. On a clash, Yes deletes the
        /// existing transformation and the loop goes on; No keeps the dialog open. Returns true
        /// when nothing blocked.
        /// </summary>
        private bool CheckUniqueName()
        {
            var rows = _parameterContext.CrsDataSet.LocalizedNames.Select(string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'", _txtName.Text.Replace("'", "''"), _languageId));
            foreach (CRSDataSet.LocalizedNamesRow t in rows)
            {
                var trowTmp = _parameterContext.CrsDataSet.Transformations.FindByTransformationID(t.ObjectID);
                if (trowTmp != null)
                {
                    if (trowTmp.Editable)
                    {
                        // Both flags use the combos' selected rows, which is why this runs only
                        // after InputErrorChecking has seen both lists.
                        var checkUniqueTrName = (_formMode == FormMode.EEdit && trowTmp.TransformationID != _transRow.TransformationID);
                        var checkUniqueTrItem = (_formMode == FormMode.ENew);
                        var checkUniqueNewTrItem = (((trowTmp.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemID) &&
                                                    (trowTmp.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemZN) &&
                                                    (trowTmp.TargetCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID) &&
                                                    (trowTmp.TargetCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN)) ||
                                                    ((trowTmp.TargetCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemID) &&
                                                     (trowTmp.TargetCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemZN) &&
                                                     (trowTmp.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID) &&
                                                     (trowTmp.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN)));
                        if (checkUniqueTrName | (checkUniqueTrItem && checkUniqueNewTrItem))
                        {
                            if (EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                _parameterContext.DeleteDbObjects.DeleteTransformation(trowTmp.TransformationID);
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
                        EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult = DialogResult.None;
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the record from the dialog: the id is null for a new transformation, the model
        /// comes from the selected type's Value, source and target ids and zones come from the
        /// selected rows, and all vertical fields are empty. The record is always marked editable,
        /// and area, information source and value rows come from the fields set on load or by the
        /// sub-dialogs.
        /// </summary>
        private void NewTransformationCommand()
        {
            var SaveDb = new SaveDbObjects(_parameterContext.CrsDataSet);

            var trRow = new TrDbItem
            {
                TransformationId = _transRow != null ? _transRow.TransformationID : null,
                TransformationModelId = (string)_cbxTransType.SelectedItem.Value,
                SourceCoordinateSystemId = ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemID,
                SourceCoordinateSystemZn = ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemZN,
                SourceVerticalSystemId = string.Empty,
                SourceVerticalSystemZn = string.Empty,
                TargetCoordinateSystemId = ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID,
                TargetCoordinateSystemZn = ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN,
                TargetVerticalSystemId = string.Empty,
                TargetVerticalSystemZn = string.Empty,
                AreaId = _areaId,
                Editable = true,
                Preferable = _chkPreferable.Checked,
                InformationSource = _infoSrc,
                Remarks = _txtComments.Text,
                RevisionDate = null,
                TrValuesRows = _trValuesRows,
                LanguageId = _languageId,
                LocalizedName = _txtName.Text
            };

            SaveDb.SaveTransformation(ref trRow, false);
        }

        private void _txtComments_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = _txtComments.Text;
        }

        private void _txtCommentsCs_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = _txtCommentsCs.Text;
        }

        private void _txtTransType_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
        }

        /// <summary>
        /// Whenever the source changes, the target is moved to the entry of the dialog's own
        /// coordinate system unless it is already there, and the source is then set again to the
        /// chosen position.
        /// </summary>
        private void _cbxSrc_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            var tIndex = _cbxTarget.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));
            if (_cbxTarget != null && _cbxTarget.SelectedIndex != tIndex)
                _cbxTarget.SelectedIndex = tIndex;
            _cbxSrc.SelectedIndex = e.Position;
        }

        /// <summary>
        /// Mirror of the source handler: a new target forces the source back to the dialog's own
        /// coordinate system.
        /// </summary>
        private void _cbxTarget_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            var sIndex = _cbxSrc.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));
            if (_cbxSrc != null && _cbxSrc.SelectedIndex != sIndex)
                _cbxSrc.SelectedIndex = sIndex;
            _cbxTarget.SelectedIndex = e.Position;
        }

        /// <summary>
        /// Passes the current row, which may be null, to the Advanced dialog; only OK copies its
        /// information source and area into the fields that NewTransformationCommand saves.
        /// </summary>
        private void _btnAdvanced_Click(object sender, EventArgs e)
        {
            AdvancedCsParamsForm acf = new AdvancedCsParamsForm(_parameterContext, _transRow)
            {
                Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Transformation.ico"))
            };
            if (acf.ShowDialog() == DialogResult.OK)
            {
                _infoSrc = acf.InformationSource;
                _areaId = acf.AreaId;
            }
        }

        /// <summary>
        /// Opens the parameter form for the selected model in both modes; only OK replaces
        /// _trValuesRows with the form's rows, and Cancel keeps the previous rows or null.
        /// </summary>
        private void _btnParams_Click(object sender, EventArgs e)
        {
            if (_formMode == FormMode.EEdit)
            {
                if (_cbxTransType.SelectedItem != null)
                {
                    var transForm = CreateEcefTransForm((string)_cbxTransType.SelectedItem.Value);
                    if (transForm != null)
                        if (transForm.ShowDialog() == DialogResult.OK)
                        {
                            _trValuesRows = ((ITransformation)transForm).TransformationValuesRows;
                        }
                }
            }
            else
            {
                if (_cbxTransType.SelectedItem != null)
                {
                    var transForm = CreateEcefTransForm((string)_cbxTransType.SelectedItem.Value);
                    if (transForm != null)
                        if (transForm.ShowDialog() == DialogResult.OK)
                        {
                            _trValuesRows = ((ITransformation)transForm).TransformationValuesRows;
                        }
                }
            }
        }

        /// <summary>
        /// Offers the two models; each item shows the localized name and keeps the model id as
        /// Value, which the Parameters button and the save read back.
        /// </summary>
        private void LoadTransTypes()
        {
            ListItemInfo[] transList =
                {
                    new ListItemInfo(TRANS_MODEL_ID, Dict.GetStr(TRANS_MODEL_ID)),
                    new ListItemInfo("MDL_HELMERT", Dict.GetStr("MDL_HELMERT"))
                };

            for (int i = 0; i < transList.Length; i++)
            {
                var rdi = new RadListDataItem(transList[i].Name) { Value = transList[i].Id };
                _cbxTransType.Items.Add(rdi);
            }
        }

        /// <summary>
        /// The Parameters button is enabled once a model is selected, so CreateEcefTransForm always
        /// gets a model id from the list.
        /// </summary>
        private void _cbxTransType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            _btnParams.Enabled = true;
        }

        #endregion

        #region Designer

        private RadLabel _lblName;
        private RadLabel _lblGroup;
        private RadLabel radLabel1;
        private RadTextBox _txtGroupCs;
        private RadLabel radLabel2;
        private RadTextBox _txtNameCs;
        private GroupBox groupBox1;
        private RadLabel radLabel3;
        private RadLabel _lblComments;
        private RadTextBox _txtCommentsCs;
        private RadTextBox _txtComments;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadButton _btnCancel;
        private RadButton _btnOk;
        private GroupBox groupBox2;
        private RadCheckBox _chkPreferable;
        private RadDropDownList _cbxSrc;
        private RadDropDownList _cbxTarget;
        private RadButton _btnAdvanced;
        private RadButton _btnParams;
        private RadDropDownList _cbxTransType;
        private RadTextBox _txtName;
        /// <summary>
        /// Container for designer components; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls from resources and wires the handlers above: Load, the
        /// OK, Advanced and Parameters clicks, the three list selection changes and the two comment
        /// tooltips. Cancel doubles as the form's CancelButton, so Escape closes the dialog without
        /// saving.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransEcefForm));
            this._lblName = new RadLabel();
            this._lblGroup = new RadLabel();
            this.radLabel1 = new RadLabel();
            this._txtGroupCs = new RadTextBox();
            this.radLabel2 = new RadLabel();
            this._txtNameCs = new RadTextBox();
            this.groupBox1 = new GroupBox();
            this.radLabel3 = new RadLabel();
            this._lblComments = new RadLabel();
            this._txtCommentsCs = new RadTextBox();
            this._txtComments = new RadTextBox();
            this.radLabel4 = new RadLabel();
            this.radLabel5 = new RadLabel();
            this._btnCancel = new RadButton();
            this._btnOk = new RadButton();
            this.groupBox2 = new GroupBox();
            this._txtName = new RadTextBox();
            this._cbxTransType = new RadDropDownList();
            this._btnParams = new RadButton();
            this._btnAdvanced = new RadButton();
            this._cbxTarget = new RadDropDownList();
            this._cbxSrc = new RadDropDownList();
            this._chkPreferable = new RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxTransType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblName
            // 
            resources.ApplyResources(this._lblName, "_lblName");
            this._lblName.Name = "_lblName";
            this._lblName.ThemeName = "Office2007Silver";
            // 
            // _lblGroup
            // 
            resources.ApplyResources(this._lblGroup, "_lblGroup");
            this._lblGroup.Name = "_lblGroup";
            this._lblGroup.ThemeName = "Office2007Silver";
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.ThemeName = "Office2007Silver";
            // 
            // _txtGroupCs
            // 
            resources.ApplyResources(this._txtGroupCs, "_txtGroupCs");
            this._txtGroupCs.Name = "_txtGroupCs";
            this._txtGroupCs.ReadOnly = true;
            this._txtGroupCs.TabStop = false;
            this._txtGroupCs.ThemeName = "Office2007Silver";
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.ThemeName = "Office2007Silver";
            // 
            // _txtNameCs
            // 
            resources.ApplyResources(this._txtNameCs, "_txtNameCs");
            this._txtNameCs.Name = "_txtNameCs";
            this._txtNameCs.ReadOnly = true;
            this._txtNameCs.TabStop = false;
            this._txtNameCs.ThemeName = "Office2007Silver";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._txtGroupCs);
            this.groupBox1.Controls.Add(this.radLabel2);
            this.groupBox1.Controls.Add(this._txtNameCs);
            this.groupBox1.Controls.Add(this.radLabel3);
            this.groupBox1.Controls.Add(this._lblComments);
            this.groupBox1.Controls.Add(this._txtCommentsCs);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.ThemeName = "Office2007Silver";
            // 
            // _lblComments
            // 
            resources.ApplyResources(this._lblComments, "_lblComments");
            this._lblComments.Name = "_lblComments";
            this._lblComments.ThemeName = "Office2007Silver";
            // 
            // _txtCommentsCs
            // 
            resources.ApplyResources(this._txtCommentsCs, "_txtCommentsCs");
            this._txtCommentsCs.Name = "_txtCommentsCs";
            this._txtCommentsCs.ReadOnly = true;
            this._txtCommentsCs.TabStop = false;
            this._txtCommentsCs.ThemeName = "Office2007Silver";
            this._txtCommentsCs.ToolTipTextNeeded += new ToolTipTextNeededEventHandler(this._txtCommentsCs_ToolTipTextNeeded);
            // 
            // _txtComments
            // 
            resources.ApplyResources(this._txtComments, "_txtComments");
            this._txtComments.Name = "_txtComments";
            this._txtComments.TabStop = false;
            this._txtComments.ThemeName = "Office2007Silver";
            this._txtComments.ToolTipTextNeeded += new ToolTipTextNeededEventHandler(this._txtComments_ToolTipTextNeeded);
            // 
            // radLabel4
            // 
            resources.ApplyResources(this.radLabel4, "radLabel4");
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.ThemeName = "Office2007Silver";
            // 
            // radLabel5
            // 
            resources.ApplyResources(this.radLabel5, "radLabel5");
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            // 
            // _btnOk
            // 
            this._btnOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new EventHandler(this._btnOk_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._txtName);
            this.groupBox2.Controls.Add(this._cbxTransType);
            this.groupBox2.Controls.Add(this._btnParams);
            this.groupBox2.Controls.Add(this._btnAdvanced);
            this.groupBox2.Controls.Add(this._cbxTarget);
            this.groupBox2.Controls.Add(this._cbxSrc);
            this.groupBox2.Controls.Add(this._chkPreferable);
            this.groupBox2.Controls.Add(this.radLabel5);
            this.groupBox2.Controls.Add(this._txtComments);
            this.groupBox2.Controls.Add(this.radLabel4);
            this.groupBox2.Controls.Add(this.radLabel1);
            this.groupBox2.Controls.Add(this._lblGroup);
            this.groupBox2.Controls.Add(this._lblName);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // _txtName
            // 
            resources.ApplyResources(this._txtName, "_txtName");
            this._txtName.Name = "_txtName";
            this._txtName.RootElement.AccessibleDescription = null;
            this._txtName.RootElement.AccessibleName = null;
            this._txtName.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("_txtName.RootElement.Alignment")));
            this._txtName.RootElement.AngleTransform = ((float)(resources.GetObject("_txtName.RootElement.AngleTransform")));
            this._txtName.RootElement.FlipText = ((bool)(resources.GetObject("_txtName.RootElement.FlipText")));
            this._txtName.RootElement.Margin = ((Padding)(resources.GetObject("_txtName.RootElement.Margin")));
            this._txtName.RootElement.Padding = ((Padding)(resources.GetObject("_txtName.RootElement.Padding")));
            this._txtName.RootElement.Text = null;
            this._txtName.RootElement.TextOrientation = ((Orientation)(resources.GetObject("_txtName.RootElement.TextOrientation")));
            this._txtName.TabStop = false;
            this._txtName.ThemeName = "Office2007Silver";
            // 
            // _cbxTransType
            // 
            this._cbxTransType.DropDownAnimationEnabled = true;
            this._cbxTransType.DropDownStyle = RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxTransType, "_cbxTransType");
            this._cbxTransType.Name = "_cbxTransType";
            this._cbxTransType.RootElement.AccessibleDescription = null;
            this._cbxTransType.RootElement.AccessibleName = null;
            this._cbxTransType.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("_cbxTransType.RootElement.Alignment")));
            this._cbxTransType.RootElement.AngleTransform = ((float)(resources.GetObject("_cbxTransType.RootElement.AngleTransform")));
            this._cbxTransType.RootElement.FlipText = ((bool)(resources.GetObject("_cbxTransType.RootElement.FlipText")));
            this._cbxTransType.RootElement.Margin = ((Padding)(resources.GetObject("_cbxTransType.RootElement.Margin")));
            this._cbxTransType.RootElement.Padding = ((Padding)(resources.GetObject("_cbxTransType.RootElement.Padding")));
            this._cbxTransType.RootElement.Text = null;
            this._cbxTransType.RootElement.TextOrientation = ((Orientation)(resources.GetObject("_cbxTransType.RootElement.TextOrientation")));
            this._cbxTransType.ShowImageInEditorArea = true;
            this._cbxTransType.ThemeName = "Office2007Silver";
            this._cbxTransType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxTransType_SelectedIndexChanged);
            // 
            // _btnParams
            // 
            resources.ApplyResources(this._btnParams, "_btnParams");
            this._btnParams.Name = "_btnParams";
            this._btnParams.RootElement.AccessibleDescription = null;
            this._btnParams.RootElement.AccessibleName = null;
            this._btnParams.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("_btnParams.RootElement.Alignment")));
            this._btnParams.RootElement.AngleTransform = ((float)(resources.GetObject("_btnParams.RootElement.AngleTransform")));
            this._btnParams.RootElement.FlipText = ((bool)(resources.GetObject("_btnParams.RootElement.FlipText")));
            this._btnParams.RootElement.Margin = ((Padding)(resources.GetObject("_btnParams.RootElement.Margin")));
            this._btnParams.RootElement.Padding = ((Padding)(resources.GetObject("_btnParams.RootElement.Padding")));
            this._btnParams.RootElement.Text = null;
            this._btnParams.RootElement.TextOrientation = ((Orientation)(resources.GetObject("_btnParams.RootElement.TextOrientation")));
            this._btnParams.ThemeName = "Office2007Silver";
            this._btnParams.Click += new EventHandler(this._btnParams_Click);
            // 
            // _btnAdvanced
            // 
            resources.ApplyResources(this._btnAdvanced, "_btnAdvanced");
            this._btnAdvanced.Name = "_btnAdvanced";
            this._btnAdvanced.ThemeName = "Office2007Silver";
            this._btnAdvanced.Click += new EventHandler(this._btnAdvanced_Click);
            // 
            // _cbxTarget
            // 
            this._cbxTarget.DefaultItemsCountInDropDown = 10;
            this._cbxTarget.DropDownAnimationEnabled = true;
            this._cbxTarget.DropDownStyle = RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxTarget, "_cbxTarget");
            this._cbxTarget.MaxDropDownItems = 15;
            this._cbxTarget.Name = "_cbxTarget";
            this._cbxTarget.ShowImageInEditorArea = true;
            this._cbxTarget.ThemeName = "Office2007Silver";
            this._cbxTarget.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxTarget_SelectedIndexChanged);
            ((RadDropDownListElement)(this._cbxTarget.GetChildAt(0))).DropDownStyle = RadDropDownStyle.DropDownList;
            // 
            // _cbxSrc
            // 
            this._cbxSrc.DefaultItemsCountInDropDown = 10;
            this._cbxSrc.DropDownAnimationEnabled = true;
            this._cbxSrc.DropDownStyle = RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxSrc, "_cbxSrc");
            this._cbxSrc.MaxDropDownItems = 15;
            this._cbxSrc.Name = "_cbxSrc";
            this._cbxSrc.ShowImageInEditorArea = true;
            this._cbxSrc.ThemeName = "Office2007Silver";
            this._cbxSrc.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxSrc_SelectedIndexChanged);
            ((RadDropDownListElement)(this._cbxSrc.GetChildAt(0))).DropDownStyle = RadDropDownStyle.DropDownList;
            // 
            // _chkPreferable
            // 
            resources.ApplyResources(this._chkPreferable, "_chkPreferable");
            this._chkPreferable.Name = "_chkPreferable";
            // 
            // TransEcefForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransEcefForm";
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("TransEcefForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("TransEcefForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("TransEcefForm.RootElement.FlipText")));
            this.RootElement.Margin = ((Padding)(resources.GetObject("TransEcefForm.RootElement.Margin")));
            this.RootElement.Padding = ((Padding)(resources.GetObject("TransEcefForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((Orientation)(resources.GetObject("TransEcefForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new EventHandler(this.TransEcefForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxTransType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
