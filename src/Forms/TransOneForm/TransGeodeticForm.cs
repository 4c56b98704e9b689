/*
 * Runs a dialog that creates or edits one transformation attached to the coordinate system row it
 * was opened with. Load fills a read-only panel about that system, along with the model list and
 * the source, target and source-vertical lists. In edit mode it preselects everything from the
 * stored transformation row. Changing the model rebuilds the lists, shows or hides the vertical
 * controls, and parks or restores the parameter rows kept in _trValuesRows. The Params button
 * replaces those rows from a model-specific dialog. OK validates the input, settles name clashes,
 * copies any files, and saves a TrDbItem through SaveDbObjects.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using EvdaNor.Commands;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using EvdaNor.Exceptions;
using EvdaNor.Forms.AdvancedParams;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Forms.TransForms;
using EvdaNor.Interfaces;
using EvdaNor.Properties;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransOneForm
{
    public sealed class TransGeodeticForm : BaseForm.BaseForm
    {
        /// <summary>
        /// The stored transformation in edit mode. In new mode it is null, so every use outside the
        /// EEdit branches checks it for null first.
        /// </summary>
        private readonly CRSDataSet.TransformationsRow _transRow;
        private readonly FormMode _formMode;
        /// <summary>
        /// The coordinate system the dialog was opened for. Both list handlers keep one end of the
        /// transformation pinned to it, and for MDL_VERTCON it is both the geodetic source and the
        /// geodetic target.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// The parameter rows that will be saved. Load fills them in edit mode and a parameter
        /// dialog replaces them on OK. Changing the model clears them, so OK validation sees null
        /// until parameters are entered again.
        /// </summary>
        private List<CRSDataSet.TransformationValuesRow> _trValuesRows;
        private List<CRSDataSet.TransformationValuesRow> _trValuesRowsOld;
        /// <summary>
        /// The display names last chosen in the source and target lists. SetSrcTarget uses them to
        /// reselect the same systems after the model handler clears and refills the lists.
        /// </summary>
        private string _srcCs;
        private string _targetCs;
        /// <summary>
        /// Set only when the last accepted parameter dialog implements ITransformationFileCopy. Its
        /// files are copied on OK just before saving.
        /// </summary>
        private ITransformationFileCopy _trFileCopy;
        private readonly ParameterContext _parameterContext;
        private string _infoSrc = string.Empty;
        /// <summary>
        /// The area saved with the transformation. It starts as ARE_WORLD and is replaced by the
        /// stored area in edit mode or by the Advanced dialog.
        /// </summary>
        private string _areaId = "ARE_WORLD";
        /// <summary>
        /// The language used both to look up clashing localized names and to store the new
        /// localized name, so the two stay consistent.
        /// </summary>
        private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;

        public TransGeodeticForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, 
                                CRSDataSet.TransformationsRow transRow, FormMode formMode)
        {
            InitializeComponent();

            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parameterContext = parameterContext;
        }

        /// <summary>
        /// Fills a drop-down with the geodetic systems. Each item's text is the system name and its
        /// Value is the CoordinateSystemsRow, which the save and name-check code cast back. A
        /// single image from the embedded resource is shared by all items.
        /// </summary>
        private void LoadGeodeticCs(RadDropDownList cbxCsList)
        {
            Image image = Image.FromStream(Assembly.GetExecutingAssembly().
                                                    GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));
            cbxCsList.Items.AddRange(_parameterContext.LoadDbObjects.GetGeodeticCs().Select(geodetic =>
                                                                                            new RadListDataItem(
                                                                                            geodetic.CsName)
                                                                                                {
                                                                                                    Value =
                                                                                            geodetic.CsRow,
                                                                                                    Image =
                                                                                            image
                                                                                                }).ToArray());
            // Typing completion uses the same names as the items, so completing a name finds an
            // item through FindStringExact.
            var autoCompleteSource = new AutoCompleteStringCollection();

            foreach (var geod in _parameterContext.LoadDbObjects.GetGeodeticCs())
            {
                autoCompleteSource.Add(geod.CsName);
            }

            cbxCsList.AutoCompleteDataSource = autoCompleteSource;
        }

        /// <summary>
        /// Same as LoadGeodeticCs but for vertical systems. It is used for the source-vertical list
        /// and, for MDL_VERTCON, for the target list too.
        /// </summary>
        private void LoadVertCs(RadDropDownList cbxCsList)
        {
            Image image = Image.FromStream(Assembly.GetExecutingAssembly().
                                                    GetManifestResourceStream("EvdaNor.Resources.VERTICAL16.png"));
            cbxCsList.Items.AddRange(_parameterContext.LoadDbObjects.GetVertCs().Select(vert =>
                                                                                        new RadListDataItem(vert.CsName)
                                                                                            {
                                                                                                Value = vert.CsRow,
                                                                                                Image = image
                                                                                            }).ToArray());
            var autoCompleteSource = new AutoCompleteStringCollection();

            foreach (var vert in _parameterContext.LoadDbObjects.GetVertCs())
            {
                autoCompleteSource.Add(vert.CsName);
            }

            cbxCsList.AutoCompleteDataSource = autoCompleteSource;
        }

        /// <summary>
        /// Adds the eight model choices. Each item shows the Dict text for its model id and keeps
        /// the raw id as Value. The raw id is what the handlers switch on and what gets saved as
        /// TransformationModelId.
        /// </summary>
        private void LoadTransTypes()
        {
            var transTypes = new ListItemInfo[]
            {
                new ListItemInfo("MDL_GEODETIC_2D_DIGITAL_MODEL", Dict.GetStr("MDL_GEODETIC_2D_DIGITAL_MODEL")),
                new ListItemInfo("MDL_GEODETIC_LOCALIZATION", Dict.GetStr("MDL_GEODETIC_LOCALIZATION")),
                new ListItemInfo("MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS", Dict.GetStr("MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS")),
                new ListItemInfo("MDL_NADCON", Dict.GetStr("MDL_NADCON")),
                new ListItemInfo("MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION",
                    Dict.GetStr("MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION")),
                new ListItemInfo("MDL_HELMERT", Dict.GetStr("MDL_HELMERT")),
                new ListItemInfo("MDL_VERTCON", Dict.GetStr("MDL_VERTCON")),
                new ListItemInfo("MDL_IDENTICAL", Dict.GetStr("MDL_IDENTICAL"))
            };

            for (int i = 0; i < transTypes.Length; i++)
            {
                var itemInfo = new RadListDataItem(transTypes[i].Name) {Value = transTypes[i].Id};
                _cbxTransType.Items.Add(itemInfo);
            }
        }

        /// <summary>
        /// Called after each model change. The name, comments, source and target inputs may start
        /// disabled in the designer resources.
        /// </summary>
        private void EnableControls()
        {
            _txtSrc.Enabled = _txtComments.Enabled = _cbxTarget.Enabled = _cbxSrc.Enabled = _txtName.Enabled = true;
        }

        /// <summary>
        /// Reselects the remembered names after the lists are rebuilt. FindStringExact gives -1 for
        /// a missing name. A missing source leaves the source selection as it is, while a missing
        /// target falls back to the first item. For example, if the remembered target is not among
        /// the reloaded systems, index 0 is chosen.
        /// </summary>
        private void SetSrcTarget()
        {
            int index = _cbxSrc.FindStringExact(_srcCs);
            int indexTarget = _cbxTarget.FindStringExact(_targetCs);

            if (index != -1)
                _cbxSrc.SelectedIndex = index;

            if (indexTarget != -1)
                _cbxTarget.SelectedIndex = indexTarget;
            else
            {
                _cbxTarget.SelectedIndex = 0;
            }
        }

        private static void ClearList(RadDropDownList cbxCsList)
        {
            cbxCsList.Items.Clear();
        }

        /// <summary>
        /// The first list set aside, the stored model's, is parked in _trValuesRowsOld so
        /// RestoreTransValues can bring it back if the user returns to the original model, also
        /// after passing through other models.
        /// </summary>
        private void ResetTransValues()
        {
            _trValuesRowsOld = _trValuesRowsOld ?? _trValuesRows;
            _trValuesRows = null;
        }

        /// <summary>
        /// Brings back whatever ResetTransValues parked. In new mode this is never reached because
        /// _transRow is null. If nothing was parked the rows become null and parameters must be
        /// entered again.
        /// </summary>
        private void RestoreTransValues()
        {
            _trValuesRows = _trValuesRowsOld;
        }

        /// <summary>
        /// Fills the read-only panel for _csRow, loads all lists, and then applies the edit or new
        /// defaults. Lists must be loaded before any SelectedIndex is set, because the lookups
        /// search their items.
        /// </summary>
        private void TransGeodeticForm_Load(object sender, EventArgs e)
        {
            this._txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
            this._txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
            this._txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : string.Empty;
            this._txtRelatedCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.BaseSystemID);
            this._txtEllipsoidCs.Text = _parameterContext.LoadDbObjects.GetEllipsoid(_csRow.CoordinateSystemID);
            // Source and target each get their own copy of the geodetic items, so selecting in one
            // list does not move the other.
            LoadGeodeticCs(_cbxSrc);
            LoadGeodeticCs(_cbxTarget);
            LoadVertCs(_cbxSrcVertCs);
            LoadTransTypes();

            if (_formMode == FormMode.EEdit)
            {
                // Setting the model index raises _cbxTransType_SelectedIndexChanged. That handler
                // reloads the lists for this model, and because the model matches the stored one
                // it restores the rows. At this point the parked rows are still null; the stored
                // values rows are copied in only afterwards.
                _cbxTransType.SelectedIndex = _cbxTransType.FindStringExact(Dict.GetStr(_transRow.TransformationModelID));
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                _txtComments.Text = _transRow.IsRemarksNull() ? string.Empty : _transRow.Remarks;
                _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemID));
                // For MDL_VERTCON the model handler has already refilled the target list with
                // vertical systems, so the stored target vertical system is looked up instead of
                // the geodetic target.
                _cbxTarget.SelectedIndex = _transRow.TransformationModelID == "MDL_VERTCON" ? 
                                            _cbxTarget.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.TargetVerticalSystemID)) :
                                            _cbxTarget.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.TargetCoordinateSystemID));
                _chkPreferable.Checked = _transRow.Preferable;
                _areaId = _transRow.AreaID;
                _infoSrc = _transRow.IsInformationSourceNull() ? string.Empty : _transRow.InformationSource;
                // A separate list is copied from the stored rows, so replacing or resetting
                // _trValuesRows later never changes what the row itself returns.
                _trValuesRows = new List<CRSDataSet.TransformationValuesRow>(_transRow.GetTransformationValuesRows().Length);

                foreach (var trValuesRow in _transRow.GetTransformationValuesRows())
                {
                    _trValuesRows.Add(trValuesRow);
                }

                // Only these two models carry a source vertical system, so the vertical label and
                // list are shown for them and hidden otherwise. The same rule is applied again in
                // the model handler.
                if (_transRow.TransformationModelID == "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS" ||
                    _transRow.TransformationModelID == "MDL_VERTCON")
                {
                    _lblSrcVertCs.Visible = true;
                    _cbxSrcVertCs.Visible = true;
                    _cbxSrcVertCs.SelectedIndex = _cbxSrcVertCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.SourceVerticalSystemID));
                }
                else
                {
                    _lblSrcVertCs.Visible = false;
                    _cbxSrcVertCs.Visible = false;
                }
            }

            else
            {
                // New mode starts with the form's own system as source and the first item as
                // target.
                _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));
                _cbxTarget.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds a TrDbItem from the current selections and hands it to SaveTransformation.
        /// TransformationId is null for a new transformation. For MDL_VERTCON both geodetic ends
        /// are _csRow and the target list supplies the vertical target. For the height-offsets
        /// model and MDL_VERTCON the vertical source comes from _cbxSrcVertCs; for every other
        /// model the vertical fields are empty strings. RevisionDate is always null and Editable is
        /// always true.
        /// </summary>
        private void SaveTransformationCommand()
        {
            var saveDbObjects = new SaveDbObjects(_parameterContext.CrsDataSet);
            string transType = (string) _cbxTransType.SelectedItem.Value;
            var trItem = new TrDbItem
            {
                TransformationId = _transRow != null ? _transRow.TransformationID : null,
                TransformationModelId = (string)_cbxTransType.SelectedItem.Value,
                SourceCoordinateSystemId = transType == "MDL_VERTCON" ? _csRow.CoordinateSystemID : ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemID,
                SourceCoordinateSystemZn = transType == "MDL_VERTCON" ? _csRow.CoordinateSystemZN : ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemZN,
                SourceVerticalSystemId = transType == "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS" || transType == "MDL_VERTCON" ? ((CRSDataSet.CoordinateSystemsRow)_cbxSrcVertCs.SelectedItem.Value).CoordinateSystemID : string.Empty,
                SourceVerticalSystemZn = transType == "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS" || transType == "MDL_VERTCON" ? ((CRSDataSet.CoordinateSystemsRow)_cbxSrcVertCs.SelectedItem.Value).CoordinateSystemZN : string.Empty,
                TargetCoordinateSystemId = transType == "MDL_VERTCON" ? _csRow.CoordinateSystemID : ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID,
                TargetCoordinateSystemZn = transType == "MDL_VERTCON" ? _csRow.CoordinateSystemZN : ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN,
                TargetVerticalSystemId = transType == "MDL_VERTCON" ? ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID : string.Empty,
                TargetVerticalSystemZn = transType == "MDL_VERTCON" ? ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN : string.Empty,
                AreaId = _areaId,
                Editable = true,
                Preferable = _chkPreferable.Checked,
                InformationSource = _infoSrc,
                Remarks = _txtComments.Text,
                RevisionDate = null,
                TrValuesRows = _trValuesRows,
                LanguageId = _languageId,
                LocalizedName = _txtName.Text,
            };

            saveDbObjects.SaveTransformation(ref trItem, false);
        }

        /// <summary>
        /// Opens the parameter dialog for the chosen model, with nothing happening when no model is
        /// selected. Only an OK result replaces _trValuesRows and _trFileCopy, so cancelling keeps
        /// the previous rows. The button is disabled for MDL_IDENTICAL, which has no parameter
        /// dialog.
        /// </summary>
        private void _btnParams_Click(object sender, EventArgs e)
        {
            if (_formMode == FormMode.EEdit)
            {
                if (_cbxTransType.SelectedItem != null)
                {
                    string transformationModelId = (string)_cbxTransType.SelectedItem.Value;
                    BaseForm.BaseForm transGeodForm = CreateGeodeticTransForm(transformationModelId);

                    if (transGeodForm != null)
                        if (transGeodForm.ShowDialog() == DialogResult.OK)
                        {
                            _trValuesRows = ((ITransformation)transGeodForm).TransformationValuesRows;
                            _trFileCopy = transGeodForm as ITransformationFileCopy;
                        }
                }
            }

            else
            { 
                if (_cbxTransType.SelectedItem != null)
                {
                    string transformationModelId = (string)_cbxTransType.SelectedItem.Value;
                    BaseForm.BaseForm transGeodForm = CreateGeodeticTransForm(transformationModelId);

                    if (transGeodForm != null)
                        if (transGeodForm.ShowDialog() == DialogResult.OK)
                        {
                            _trValuesRows = ((ITransformation)transGeodForm).TransformationValuesRows;
                            _trFileCopy = transGeodForm as ITransformationFileCopy;
                        }
                }
            }
        }

        /// <summary>
        /// Maps a model id to its parameter dialog. Seven ids have dialogs. Any other id,
        /// MDL_IDENTICAL included, throws EvdaNorUIException. The new dialog gets the context, the
        /// stored row (null in new mode), the mode and this form before being returned.
        /// </summary>
        private BaseForm.BaseForm CreateGeodeticTransForm(string transformationModelId)
        {
            BaseForm.BaseForm transGeodForm;

            switch (transformationModelId)
            {
                case "MDL_GEODETIC_2D_DIGITAL_MODEL":
                    {
                        transGeodForm = new Geodetic2DDigitalParamsForm();
                        break;
                    }

                case "MDL_GEODETIC_LOCALIZATION":
                    {
                        transGeodForm = new GeodeticLocalizationParamsForm();
                        break;
                    }

                case "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS":
                    {
                        transGeodForm = new Geographic2DHeightOffsetsParamsForm();
                        break;
                    }

                case "MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION":
                    {
                        transGeodForm = Vector7ParamsForm.Create7ParamSpForm();
                        break;
                    }

                case "MDL_HELMERT":
                    {
                        transGeodForm = Vector7ParamsForm.CreateHelmertSpForm();
                        break;
                    }

                case "MDL_VERTCON":
                    {
                        transGeodForm = new VertconParamsForm();
                        break;
                    }

                case "MDL_NADCON":
                    {
                        transGeodForm = new NadconParamsForm();
                        break;
                    }

                default:
                    {
                        throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
                    }
            }

            ((ITransformation)transGeodForm).SetParameters(_parameterContext, _transRow, _formMode, this);
            return transGeodForm;
        }

        /// <summary>
        /// _btnOk already has DialogResult.OK, so the dialog closes unless a check sets
        /// DialogResult back to None. The checks run in this order: common input, model, source
        /// vertical system, the VERTCON end systems, and the unique name. The first failure stops
        /// and keeps the dialog open.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // The null-conditional lets a missing model selection reach InputErrorChecking as null
            // instead of throwing. The later direct SelectedItem.Value reads are reached only
            // after it passes.
            if (!TransListForms.TransFormHelpers.TransFormErrorChecking.InputErrorChecking((string)_cbxTransType.SelectedItem?.
                                                                            Value, _cbxSrc, _cbxTarget, _txtName, 
                                                                            _trValuesRows))
            {
                DialogResult = DialogResult.None;
                return;
            }

            if (!TransListForms.TransFormHelpers.TransFormErrorChecking.CheckTransType(_cbxTransType))
            {
                DialogResult = DialogResult.None;
                return;
            }

            if ((string) _cbxTransType.SelectedItem.Value == "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS" ||
                (string) _cbxTransType.SelectedItem.Value == "MDL_VERTCON")
            {
                if (!TransListForms.TransFormHelpers.TransFormErrorChecking.CheckSrcVertCs(_cbxSrcVertCs))
                {
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            if ((string)_cbxTransType.SelectedItem.Value == "MDL_VERTCON")
            {
                // The two Values are the CoordinateSystemsRow objects stored on the items,
                // compared by reference. Choosing the same vertical system as both source and
                // target therefore shows the error.
                if (_cbxSrcVertCs.SelectedItem.Value == _cbxTarget.SelectedItem.Value)
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("TransFormErrorChecking.MB2"),
                        Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            // CheckUniqueName may delete a clashing transformation after the user agrees. Files
            // are copied and the save runs only after all checks pass.
            if (!CheckUniqueName()) return;
            if (_trFileCopy != null) _trFileCopy.CopyFiles();
            var saveCommand = new CommonCommand(SaveTransformationCommand);
            saveCommand.Execute();
        }

        /// <summary>
        /// Finds every localized name equal to the entered name in the current language. Single
        /// quotes are doubled for the DataTable filter syntax, so O'Brien becomes 'O''Brien'. Names
        /// that belong to objects other than transformations are skipped. It returns false, with
        /// DialogResult set to None, when the user refuses the replacement or when the clash is a
        /// non-editable transformation.
        /// </summary>
        private bool CheckUniqueName()
        {
            string filter 
                = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'", _txtName.Text.Replace("'", "''"), _languageId);
            DataRow[] rows = _parameterContext.CrsDataSet.LocalizedNames.Select(filter);

            foreach (CRSDataSet.LocalizedNamesRow nameRow in rows)
            {
                CRSDataSet.TransformationsRow transRow =
                    _parameterContext.CrsDataSet.Transformations.
                                                    FindByTransformationID(nameRow.ObjectID);

                if (transRow != null)
                {
                    if (transRow.Editable)
                    {
                        // In edit mode, a clash with the transformation being edited is ignored.
                        // In new mode, a same-named transformation only counts when it joins the
                        // same two systems in either direction. For example, a new A to B named N
                        // clashes with an existing B to A named N, but not with C to D named N.
                        bool isOtherWithSameName = _formMode == FormMode.EEdit &&
                                     transRow.TransformationID != _transRow.TransformationID;
                        bool isNew = _formMode == FormMode.ENew;
                        bool sameDirection = transRow.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemID &&
                                      transRow.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemZN &&
                                      transRow.TargetCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID &&
                                      transRow.TargetCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN;

                        bool reversedDirection = transRow.TargetCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemID &&
                                      transRow.TargetCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemZN &&
                                      transRow.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID &&
                                      transRow.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN;

                        // Answering Yes deletes the existing transformation right away, before the
                        // save runs. The loop then goes on to check the remaining matches.
                        if (isOtherWithSameName || (isNew && (sameDirection || reversedDirection)))

                            if (EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB1"),
                                Dict.GetStr("MB.Caption"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                _parameterContext.DeleteDbObjects.DeleteTransformation(transRow.TransformationID);
                            }

                            else
                            {
                                DialogResult = DialogResult.None;
                                return false;
                            }
                    }

                    else
                    {
                        EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB2"), Dict.GetStr("MB.Caption"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult = DialogResult.None;
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Reacts to a model change, whether from the user or from Load. The source and target
        /// handlers are detached while the lists are cleared and refilled, so the rebuild does not
        /// pin either end to _csRow or overwrite the remembered names. They are reattached at the
        /// end. An empty selection reaches the default case and throws.
        /// </summary>
        private void _cbxTransType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            string transType = string.Empty;

            if (_cbxTransType.SelectedItem != null)
            {
                 transType = (string) _cbxTransType.SelectedItem.Value;   
            }

            _cbxSrc.SelectedIndexChanged -= _cbxSrc_SelectedIndexChanged;
            _cbxTarget.SelectedIndexChanged -= _cbxTarget_SelectedIndexChanged;
            
            switch (transType)
            {
                case "MDL_GEODETIC_2D_DIGITAL_MODEL":
                case "MDL_GEODETIC_LOCALIZATION":
                case "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS":
                case "MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION":
                case "MDL_HELMERT":
                case "MDL_NADCON":
                case "MDL_IDENTICAL":
                    {
                        // Every geodetic model shows a source list and a target list of geodetic
                        // systems, and puts the model and target lists back at the x = 127 column.
                        ClearList(_cbxSrc);
                        LoadGeodeticCs(_cbxSrc);
                        ClearList(_cbxTarget);
                        LoadGeodeticCs(_cbxTarget);
                        _cbxSrc.Visible = true;
                        _txtSrc.Visible = false;
                        _pbxSrcCs.Visible = false;
                        _cbxTransType.Location = new Point(127, 23);
                        _cbxTarget.Location = new Point(127, 92);
                        break;
                    }

                // MDL_VERTCON fixes the geodetic source to _csRow, which is shown read-only next
                // to its icon. The model and target lists are moved to the same left edge, and the
                // target list is refilled with vertical systems.
                case "MDL_VERTCON":
                    {
                        _cbxSrc.Visible = false;
                        _txtSrc.Visible = true;

                        _txtSrc.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                        _txtSrc.Location = _pbxSrcCs.Location + new Size(_pbxSrcCs.Size.Width, 0);
                        _cbxTransType.Location = new Point(_txtSrc.Location.X, _cbxTransType.Location.Y);
                        _cbxTarget.Location = new Point(_txtSrc.Location.X, _cbxTarget.Location.Y);
                        _pbxSrcCs.Visible = true;

                        ClearList(_cbxTarget);
                        LoadVertCs(_cbxTarget);
                        _cbxTarget.SelectedIndex = 0;
                        break;
                    }

                default:
                    {
                        throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
                    }
            }

            _btnParams.Enabled = transType != "MDL_IDENTICAL";

            if (transType == "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS" || transType == "MDL_VERTCON")
            {
                _lblSrcVertCs.Visible = true;
                _cbxSrcVertCs.Visible = true;

                if (_transRow != null)
                    _cbxSrcVertCs.SelectedIndex = _cbxSrcVertCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.SourceVerticalSystemID));
            }

            else
            {
                _lblSrcVertCs.Visible = false;
                _cbxSrcVertCs.Visible = false;
            }

            EnableControls();
            // SetSrcTarget is skipped for MDL_VERTCON because its target list now holds vertical
            // systems, and the remembered name is a geodetic one.
            if (transType != "MDL_VERTCON")
                SetSrcTarget();


            // Rows belong to one model. Switching away from the stored model parks them, and
            // switching back to it restores them. In new mode there is nothing stored to return
            // to, so the rows are always reset.
            if (_transRow != null)
            {
                if (transType != _transRow.TransformationModelID)
                    ResetTransValues();
                else
                    RestoreTransValues();
            }

            else
            {
                ResetTransValues();   
            }

            _cbxSrc.SelectedIndexChanged += _cbxSrc_SelectedIndexChanged;
            _cbxTarget.SelectedIndexChanged += _cbxTarget_SelectedIndexChanged;
        }

        private void _txtComments_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = _txtComments.Text;
        }

        private void _txtCommentsCs_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = _txtCommentsCs.Text;
        }

        /// <summary>
        /// Whenever the source changes, the target is moved to the form's own system, so that
        /// system stays one end of the transformation. The chosen source name is remembered for
        /// SetSrcTarget. If the form's system is missing from the target list, the index is -1.
        /// </summary>
        private void _cbxSrc_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            int index = _cbxTarget.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));

            if (_cbxTarget != null)
                if (_cbxTarget.SelectedIndex != index)
                    _cbxTarget.SelectedIndex = index;
            _srcCs = _cbxSrc.Text;
            _cbxSrc.SelectedIndex = e.Position;
        }

        /// <summary>
        /// The mirror of the source handler. A target change moves the source to the form's own
        /// system and remembers the chosen target name.
        /// </summary>
        private void _cbxTarget_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            int index = _cbxSrc.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));

            if (_cbxSrc != null)
                if (_cbxSrc.SelectedIndex != index)
                    _cbxSrc.SelectedIndex = index;
            _targetCs = _cbxTarget.Text;
            _cbxTarget.SelectedIndex = e.Position;
        }

        /// <summary>
        /// Opens the advanced dialog for the stored row. Its information source and area replace
        /// the current values only on OK, and they are saved with the transformation later.
        /// </summary>
        private void _btnAdvanced_Click(object sender, EventArgs e)
        {
            var adCsParams = new AdvancedCsParamsForm(_parameterContext, _transRow)
                                    {
                                        Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream (
                                                        "EvdaNor.Resources.Transformation.ico")),
                                    };

            if (adCsParams.ShowDialog() == DialogResult.OK)
            {
                _infoSrc = adCsParams.InformationSource;
                _areaId = adCsParams.AreaId;
            }
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container when it is set and disposal is explicit, and then always
        /// lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls from the form's resources and wires the event handlers
        /// this form relies on: Load, model change, source and target change, OK, Params, Advanced,
        /// and the two comment tooltips. Cancel returns DialogResult.Cancel and is also the form's
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransGeodeticForm));
            this._txtName = new Telerik.WinControls.UI.RadTextBox();
            this._lblName = new Telerik.WinControls.UI.RadLabel();
            this._lblSrc = new Telerik.WinControls.UI.RadLabel();
            this._lblTarget = new Telerik.WinControls.UI.RadLabel();
            this._txtRelatedCs = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this._txtNameCs = new Telerik.WinControls.UI.RadTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._txtGroupCs = new Telerik.WinControls.UI.RadTextBox();
            this._lblEllipsoid = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this._txtEllipsoidCs = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this._lblComments = new Telerik.WinControls.UI.RadLabel();
            this._txtCommentsCs = new Telerik.WinControls.UI.RadTextBox();
            this._txtComments = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this._cbxTransType = new Telerik.WinControls.UI.RadDropDownList();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._pbxSrcCs = new System.Windows.Forms.PictureBox();
            this._txtSrc = new Telerik.WinControls.UI.RadTextBox();
            this._btnAdvanced = new Telerik.WinControls.UI.RadButton();
            this._cbxSrcVertCs = new Telerik.WinControls.UI.RadDropDownList();
            this._cbxTarget = new Telerik.WinControls.UI.RadDropDownList();
            this._lblSrcVertCs = new Telerik.WinControls.UI.RadLabel();
            this._chkPreferable = new Telerik.WinControls.UI.RadCheckBox();
            this._cbxSrc = new Telerik.WinControls.UI.RadDropDownList();
            this._btnParams = new Telerik.WinControls.UI.RadButton();
            this._txtTransType = new Telerik.WinControls.UI.RadTextBox();
            ((ISupportInitialize)(this._txtName)).BeginInit();
            ((ISupportInitialize)(this._lblName)).BeginInit();
            ((ISupportInitialize)(this._lblSrc)).BeginInit();
            ((ISupportInitialize)(this._lblTarget)).BeginInit();
            ((ISupportInitialize)(this._txtRelatedCs)).BeginInit();
            ((ISupportInitialize)(this.radLabel2)).BeginInit();
            ((ISupportInitialize)(this._txtNameCs)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this._txtGroupCs)).BeginInit();
            ((ISupportInitialize)(this._lblEllipsoid)).BeginInit();
            ((ISupportInitialize)(this.radLabel6)).BeginInit();
            ((ISupportInitialize)(this._txtEllipsoidCs)).BeginInit();
            ((ISupportInitialize)(this.radLabel3)).BeginInit();
            ((ISupportInitialize)(this._lblComments)).BeginInit();
            ((ISupportInitialize)(this._txtCommentsCs)).BeginInit();
            ((ISupportInitialize)(this._txtComments)).BeginInit();
            ((ISupportInitialize)(this.radLabel4)).BeginInit();
            ((ISupportInitialize)(this.radLabel5)).BeginInit();
            ((ISupportInitialize)(this._cbxTransType)).BeginInit();
            ((ISupportInitialize)(this._btnCancel)).BeginInit();
            ((ISupportInitialize)(this._btnOk)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this._pbxSrcCs)).BeginInit();
            ((ISupportInitialize)(this._txtSrc)).BeginInit();
            ((ISupportInitialize)(this._btnAdvanced)).BeginInit();
            ((ISupportInitialize)(this._cbxSrcVertCs)).BeginInit();
            ((ISupportInitialize)(this._cbxTarget)).BeginInit();
            ((ISupportInitialize)(this._lblSrcVertCs)).BeginInit();
            ((ISupportInitialize)(this._chkPreferable)).BeginInit();
            ((ISupportInitialize)(this._cbxSrc)).BeginInit();
            ((ISupportInitialize)(this._btnParams)).BeginInit();
            ((ISupportInitialize)(this._txtTransType)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _txtName
            // 
            resources.ApplyResources(this._txtName, "_txtName");
            this._txtName.Name = "_txtName";
            this._txtName.TabStop = false;
            this._txtName.ThemeName = "Office2007Silver";
            // 
            // _lblName
            // 
            resources.ApplyResources(this._lblName, "_lblName");
            this._lblName.Name = "_lblName";
            this._lblName.ThemeName = "Office2007Silver";
            // 
            // _lblSrc
            // 
            resources.ApplyResources(this._lblSrc, "_lblSrc");
            this._lblSrc.Name = "_lblSrc";
            this._lblSrc.RootElement.AccessibleDescription = null;
            this._lblSrc.RootElement.AccessibleName = null;
            this._lblSrc.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("_lblSrc.RootElement.Alignment")));
            this._lblSrc.RootElement.AngleTransform = ((float)(resources.GetObject("_lblSrc.RootElement.AngleTransform")));
            this._lblSrc.RootElement.FlipText = ((bool)(resources.GetObject("_lblSrc.RootElement.FlipText")));
            this._lblSrc.RootElement.Margin = ((Padding)(resources.GetObject("_lblSrc.RootElement.Margin")));
            this._lblSrc.RootElement.Padding = ((Padding)(resources.GetObject("_lblSrc.RootElement.Padding")));
            this._lblSrc.RootElement.Text = null;
            this._lblSrc.RootElement.TextOrientation = ((Orientation)(resources.GetObject("_lblSrc.RootElement.TextOrientation")));
            this._lblSrc.ThemeName = "Office2007Silver";
            // 
            // _lblTarget
            // 
            resources.ApplyResources(this._lblTarget, "_lblTarget");
            this._lblTarget.Name = "_lblTarget";
            this._lblTarget.RootElement.AccessibleDescription = null;
            this._lblTarget.RootElement.AccessibleName = null;
            this._lblTarget.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("_lblTarget.RootElement.Alignment")));
            this._lblTarget.RootElement.AngleTransform = ((float)(resources.GetObject("_lblTarget.RootElement.AngleTransform")));
            this._lblTarget.RootElement.FlipText = ((bool)(resources.GetObject("_lblTarget.RootElement.FlipText")));
            this._lblTarget.RootElement.Margin = ((Padding)(resources.GetObject("_lblTarget.RootElement.Margin")));
            this._lblTarget.RootElement.Padding = ((Padding)(resources.GetObject("_lblTarget.RootElement.Padding")));
            this._lblTarget.RootElement.Text = null;
            this._lblTarget.RootElement.TextOrientation = ((Orientation)(resources.GetObject("_lblTarget.RootElement.TextOrientation")));
            this._lblTarget.ThemeName = "Office2007Silver";
            // 
            // _txtRelatedCs
            // 
            resources.ApplyResources(this._txtRelatedCs, "_txtRelatedCs");
            this._txtRelatedCs.Name = "_txtRelatedCs";
            this._txtRelatedCs.ReadOnly = true;
            this._txtRelatedCs.TabStop = false;
            this._txtRelatedCs.ThemeName = "Office2007Silver";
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
            this.groupBox1.Controls.Add(this._lblEllipsoid);
            this.groupBox1.Controls.Add(this.radLabel6);
            this.groupBox1.Controls.Add(this._txtEllipsoidCs);
            this.groupBox1.Controls.Add(this._txtRelatedCs);
            this.groupBox1.Controls.Add(this.radLabel2);
            this.groupBox1.Controls.Add(this._txtNameCs);
            this.groupBox1.Controls.Add(this.radLabel3);
            this.groupBox1.Controls.Add(this._lblComments);
            this.groupBox1.Controls.Add(this._txtCommentsCs);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _txtGroupCs
            // 
            resources.ApplyResources(this._txtGroupCs, "_txtGroupCs");
            this._txtGroupCs.Name = "_txtGroupCs";
            this._txtGroupCs.ReadOnly = true;
            this._txtGroupCs.TabStop = false;
            this._txtGroupCs.ThemeName = "Office2007Silver";
            // 
            // _lblEllipsoid
            // 
            resources.ApplyResources(this._lblEllipsoid, "_lblEllipsoid");
            this._lblEllipsoid.Name = "_lblEllipsoid";
            this._lblEllipsoid.ThemeName = "Office2007Silver";
            // 
            // radLabel6
            // 
            resources.ApplyResources(this.radLabel6, "radLabel6");
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.ThemeName = "Office2007Silver";
            // 
            // _txtEllipsoidCs
            // 
            resources.ApplyResources(this._txtEllipsoidCs, "_txtEllipsoidCs");
            this._txtEllipsoidCs.Name = "_txtEllipsoidCs";
            this._txtEllipsoidCs.ReadOnly = true;
            this._txtEllipsoidCs.TabStop = false;
            this._txtEllipsoidCs.ThemeName = "Office2007Silver";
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
            this._txtCommentsCs.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this._txtCommentsCs_ToolTipTextNeeded);
            // 
            // _txtComments
            // 
            resources.ApplyResources(this._txtComments, "_txtComments");
            this._txtComments.Name = "_txtComments";
            this._txtComments.TabStop = false;
            this._txtComments.ThemeName = "Office2007Silver";
            this._txtComments.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this._txtComments_ToolTipTextNeeded);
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
            this.radLabel5.RootElement.AccessibleDescription = null;
            this.radLabel5.RootElement.AccessibleName = null;
            this.radLabel5.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("radLabel5.RootElement.Alignment")));
            this.radLabel5.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel5.RootElement.AngleTransform")));
            this.radLabel5.RootElement.FlipText = ((bool)(resources.GetObject("radLabel5.RootElement.FlipText")));
            this.radLabel5.RootElement.Margin = ((Padding)(resources.GetObject("radLabel5.RootElement.Margin")));
            this.radLabel5.RootElement.Padding = ((Padding)(resources.GetObject("radLabel5.RootElement.Padding")));
            this.radLabel5.RootElement.Text = null;
            this.radLabel5.RootElement.TextOrientation = ((Orientation)(resources.GetObject("radLabel5.RootElement.TextOrientation")));
            this.radLabel5.ThemeName = "Office2007Silver";
            // 
            // _cbxTransType
            // 
            this._cbxTransType.DropDownAnimationEnabled = true;
            this._cbxTransType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxTransType, "_cbxTransType");
            this._cbxTransType.Name = "_cbxTransType";
            this._cbxTransType.ShowImageInEditorArea = true;
            this._cbxTransType.ThemeName = "Office2007Silver";
            this._cbxTransType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxTransType_SelectedIndexChanged);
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
            this.groupBox2.Controls.Add(this._pbxSrcCs);
            this.groupBox2.Controls.Add(this._txtSrc);
            this.groupBox2.Controls.Add(this._btnAdvanced);
            this.groupBox2.Controls.Add(this._cbxSrcVertCs);
            this.groupBox2.Controls.Add(this._lblName);
            this.groupBox2.Controls.Add(this._txtName);
            this.groupBox2.Controls.Add(this._cbxTarget);
            this.groupBox2.Controls.Add(this._lblSrcVertCs);
            this.groupBox2.Controls.Add(this._chkPreferable);
            this.groupBox2.Controls.Add(this._cbxSrc);
            this.groupBox2.Controls.Add(this._btnParams);
            this.groupBox2.Controls.Add(this.radLabel5);
            this.groupBox2.Controls.Add(this._cbxTransType);
            this.groupBox2.Controls.Add(this._txtComments);
            this.groupBox2.Controls.Add(this.radLabel4);
            this.groupBox2.Controls.Add(this._lblTarget);
            this.groupBox2.Controls.Add(this._lblSrc);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // _pbxSrcCs
            // 
            this._pbxSrcCs.Image = Properties.Resources.GEODETIC16;
            resources.ApplyResources(this._pbxSrcCs, "_pbxSrcCs");
            this._pbxSrcCs.Name = "_pbxSrcCs";
            this._pbxSrcCs.TabStop = false;
            // 
            // _txtSrc
            // 
            resources.ApplyResources(this._txtSrc, "_txtSrc");
            this._txtSrc.Name = "_txtSrc";
            this._txtSrc.ReadOnly = true;
            this._txtSrc.TabStop = false;
            this._txtSrc.ThemeName = "Office2007Silver";
            // 
            // _btnAdvanced
            // 
            resources.ApplyResources(this._btnAdvanced, "_btnAdvanced");
            this._btnAdvanced.Name = "_btnAdvanced";
            this._btnAdvanced.ThemeName = "Office2007Silver";
            this._btnAdvanced.Click += new EventHandler(this._btnAdvanced_Click);
            // 
            // _cbxSrcVertCs
            // 
            this._cbxSrcVertCs.DefaultItemsCountInDropDown = 10;
            this._cbxSrcVertCs.DropDownAnimationEnabled = true;
            this._cbxSrcVertCs.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxSrcVertCs, "_cbxSrcVertCs");
            this._cbxSrcVertCs.MaxDropDownItems = 15;
            this._cbxSrcVertCs.Name = "_cbxSrcVertCs";
            this._cbxSrcVertCs.ShowImageInEditorArea = true;
            this._cbxSrcVertCs.ThemeName = "Office2007Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this._cbxSrcVertCs.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // _cbxTarget
            // 
            this._cbxTarget.DefaultItemsCountInDropDown = 10;
            this._cbxTarget.DropDownAnimationEnabled = true;
            this._cbxTarget.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxTarget, "_cbxTarget");
            this._cbxTarget.MaxDropDownItems = 15;
            this._cbxTarget.Name = "_cbxTarget";
            this._cbxTarget.ShowImageInEditorArea = true;
            this._cbxTarget.ThemeName = "Office2007Silver";
            this._cbxTarget.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxTarget_SelectedIndexChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this._cbxTarget.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // _lblSrcVertCs
            // 
            resources.ApplyResources(this._lblSrcVertCs, "_lblSrcVertCs");
            this._lblSrcVertCs.Name = "_lblSrcVertCs";
            this._lblSrcVertCs.ThemeName = "Office2007Silver";
            // 
            // _chkPreferable
            // 
            resources.ApplyResources(this._chkPreferable, "_chkPreferable");
            this._chkPreferable.Name = "_chkPreferable";
            this._chkPreferable.RootElement.AccessibleDescription = null;
            this._chkPreferable.RootElement.AccessibleName = null;
            this._chkPreferable.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("_chkPreferable.RootElement.Alignment")));
            this._chkPreferable.RootElement.AngleTransform = ((float)(resources.GetObject("_chkPreferable.RootElement.AngleTransform")));
            this._chkPreferable.RootElement.FlipText = ((bool)(resources.GetObject("_chkPreferable.RootElement.FlipText")));
            this._chkPreferable.RootElement.Margin = ((Padding)(resources.GetObject("_chkPreferable.RootElement.Margin")));
            this._chkPreferable.RootElement.Padding = ((Padding)(resources.GetObject("_chkPreferable.RootElement.Padding")));
            this._chkPreferable.RootElement.Text = null;
            this._chkPreferable.RootElement.TextOrientation = ((Orientation)(resources.GetObject("_chkPreferable.RootElement.TextOrientation")));
            // 
            // _cbxSrc
            // 
            this._cbxSrc.DefaultItemsCountInDropDown = 10;
            this._cbxSrc.DropDownAnimationEnabled = true;
            this._cbxSrc.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxSrc, "_cbxSrc");
            this._cbxSrc.MaxDropDownItems = 15;
            this._cbxSrc.Name = "_cbxSrc";
            this._cbxSrc.ShowImageInEditorArea = true;
            this._cbxSrc.ThemeName = "Office2007Silver";
            this._cbxSrc.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxSrc_SelectedIndexChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this._cbxSrc.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // _btnParams
            // 
            resources.ApplyResources(this._btnParams, "_btnParams");
            this._btnParams.Name = "_btnParams";
            this._btnParams.ThemeName = "Office2007Silver";
            this._btnParams.Click += new EventHandler(this._btnParams_Click);
            // 
            // _txtTransType
            // 
            resources.ApplyResources(this._txtTransType, "_txtTransType");
            this._txtTransType.Name = "_txtTransType";
            this._txtTransType.ReadOnly = true;
            this._txtTransType.RootElement.AccessibleDescription = null;
            this._txtTransType.RootElement.AccessibleName = null;
            this._txtTransType.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("_txtTransType.RootElement.Alignment")));
            this._txtTransType.RootElement.AngleTransform = ((float)(resources.GetObject("_txtTransType.RootElement.AngleTransform")));
            this._txtTransType.RootElement.FlipText = ((bool)(resources.GetObject("_txtTransType.RootElement.FlipText")));
            this._txtTransType.RootElement.Margin = ((Padding)(resources.GetObject("_txtTransType.RootElement.Margin")));
            this._txtTransType.RootElement.Padding = ((Padding)(resources.GetObject("_txtTransType.RootElement.Padding")));
            this._txtTransType.RootElement.Text = null;
            this._txtTransType.RootElement.TextOrientation = ((Orientation)(resources.GetObject("_txtTransType.RootElement.TextOrientation")));
            this._txtTransType.TabStop = false;
            this._txtTransType.ThemeName = "Office2007Silver";
            // 
            // TransGeodeticForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._txtTransType);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransGeodeticForm";
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("TransGeodeticForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("TransGeodeticForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("TransGeodeticForm.RootElement.FlipText")));
            this.RootElement.Margin = ((Padding)(resources.GetObject("TransGeodeticForm.RootElement.Margin")));
            this.RootElement.Padding = ((Padding)(resources.GetObject("TransGeodeticForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((Orientation)(resources.GetObject("TransGeodeticForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new EventHandler(this.TransGeodeticForm_Load);
            ((ISupportInitialize)(this._txtName)).EndInit();
            ((ISupportInitialize)(this._lblName)).EndInit();
            ((ISupportInitialize)(this._lblSrc)).EndInit();
            ((ISupportInitialize)(this._lblTarget)).EndInit();
            ((ISupportInitialize)(this._txtRelatedCs)).EndInit();
            ((ISupportInitialize)(this.radLabel2)).EndInit();
            ((ISupportInitialize)(this._txtNameCs)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this._txtGroupCs)).EndInit();
            ((ISupportInitialize)(this._lblEllipsoid)).EndInit();
            ((ISupportInitialize)(this.radLabel6)).EndInit();
            ((ISupportInitialize)(this._txtEllipsoidCs)).EndInit();
            ((ISupportInitialize)(this.radLabel3)).EndInit();
            ((ISupportInitialize)(this._lblComments)).EndInit();
            ((ISupportInitialize)(this._txtCommentsCs)).EndInit();
            ((ISupportInitialize)(this._txtComments)).EndInit();
            ((ISupportInitialize)(this.radLabel4)).EndInit();
            ((ISupportInitialize)(this.radLabel5)).EndInit();
            ((ISupportInitialize)(this._cbxTransType)).EndInit();
            ((ISupportInitialize)(this._btnCancel)).EndInit();
            ((ISupportInitialize)(this._btnOk)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this._pbxSrcCs)).EndInit();
            ((ISupportInitialize)(this._txtSrc)).EndInit();
            ((ISupportInitialize)(this._btnAdvanced)).EndInit();
            ((ISupportInitialize)(this._cbxSrcVertCs)).EndInit();
            ((ISupportInitialize)(this._cbxTarget)).EndInit();
            ((ISupportInitialize)(this._lblSrcVertCs)).EndInit();
            ((ISupportInitialize)(this._chkPreferable)).EndInit();
            ((ISupportInitialize)(this._cbxSrc)).EndInit();
            ((ISupportInitialize)(this._btnParams)).EndInit();
            ((ISupportInitialize)(this._txtTransType)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadTextBox _txtName;
        private Telerik.WinControls.UI.RadLabel _lblName;
        private Telerik.WinControls.UI.RadLabel _lblSrc;
        private Telerik.WinControls.UI.RadLabel _lblTarget;
        private Telerik.WinControls.UI.RadTextBox _txtRelatedCs;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox _txtNameCs;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel _lblComments;
        private Telerik.WinControls.UI.RadTextBox _txtCommentsCs;
        private Telerik.WinControls.UI.RadTextBox _txtComments;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        /// <summary>
        /// Item Values are model id strings, not display text.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList _cbxTransType;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadTextBox _txtGroupCs;
        private Telerik.WinControls.UI.RadLabel _lblEllipsoid;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadTextBox _txtEllipsoidCs;
        private Telerik.WinControls.UI.RadButton _btnParams;
        private Telerik.WinControls.UI.RadCheckBox _chkPreferable;
        /// <summary>
        /// Holds geodetic systems, or vertical systems for MDL_VERTCON, so the cast of its Value in
        /// the save code depends on the current model.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList _cbxTarget;
        private Telerik.WinControls.UI.RadDropDownList _cbxSrc;
        /// <summary>
        /// Shown only for the height-offsets and VERTCON models, and read only for them on save and
        /// validation.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList _cbxSrcVertCs;
        private Telerik.WinControls.UI.RadLabel _lblSrcVertCs;
        private Telerik.WinControls.UI.RadButton _btnAdvanced;
        /// <summary>
        /// Shown instead of _cbxSrc for MDL_VERTCON, with the name of the form's own system.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox _txtSrc;
        private System.Windows.Forms.PictureBox _pbxSrcCs;
        private Telerik.WinControls.UI.RadTextBox _txtTransType;
    }
}
