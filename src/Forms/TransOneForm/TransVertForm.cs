/*
 * Creates or edits a vertical transformation between two vertical coordinate systems, in the
 * context of one coordinate system row. On load the source and target lists get the vertical
 * systems and the model list gets three model ids; in edit mode the stored transformation's name,
 * systems, flags, parameter values and, for MDL_VERTCON, its geodetic or grid system are copied
 * into the controls. Choosing a model rebuilds the geodetic/grid list when needed and either
 * brings back the stored parameter values or clears them. The Params button opens the model's own
 * dialog and keeps its values and optional file copier. On OK the input is checked, name and
 * system-pair clashes are resolved with the user, files are copied and the transformation is saved
 * through SaveDbObjects.
 */
namespace EvdaNor.Forms.TransOneForm
{
	using System;
	using System.Globalization;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using EvdaNor.Commands;
	using EvdaNor.Common;
	using Telerik.WinControls;
	using Telerik.WinControls.UI;
	
	public sealed class TransVertForm : BaseForm.BaseForm
	{
		/// <summary>
		/// Transformation being edited. The save sends its id, or a null id when this is null, and
		/// CheckUniqueName reads its id only in edit mode.
		/// </summary>
		private readonly CRSDataSet.TransformationsRow _transRow;
		private readonly FormMode _formMode;
		/// <summary>
		/// Coordinate system whose name, group and remarks fill the read-only boxes. Its name also
		/// preselects the source in new mode, and the source and target handlers move the opposite
		/// list back to it.
		/// </summary>
		private readonly CRSDataSet.CoordinateSystemsRow _csRow;
		/// <summary>
		/// Parameter values passed to the save. They are filled from the stored rows in edit mode,
		/// replaced by the Params dialog on OK, and set to null by ResetTransValues when the model
		/// changes.
		/// </summary>
		private List<CRSDataSet.TransformationValuesRow> _trValuesRows;
		/// <summary>
		/// Set at most once, by the first ResetTransValues, because of the ?? there;
		/// RestoreTransValues copies it back.
		/// </summary>
		private List<CRSDataSet.TransformationValuesRow> _trValuesRowsOld;
		/// <summary>
		/// Texts of the last source and target picked by the user. SetSrcTarget reselects them
		/// after a model change.
		/// </summary>
		private string _srcCs;
		private string _targetCs;
		/// <summary>
		/// Set from the Params dialog only if it implements ITransformationFileCopy, otherwise
		/// null. _btnOk_Click calls CopyFiles on it before saving.
		/// </summary>
		private EvdaNor.Interfaces.ITransformationFileCopy _trFileCopy;
		private readonly ParameterContext _parameterContext;
		private RadTextBox _txtName;
		private RadLabel _lblName;
		private RadLabel _lblSrcCs;
		private RadLabel _lblTargetCs;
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
		private RadButton _btnParams;
		private RadDropDownList _cbxTransType;
		private RadCheckBox _chkPreferable;
		private RadDropDownList _cbxTargetCs;
		private RadDropDownList _cbxSrcCs;
		private RadButton _btnAdvanced;
		private RadDropDownList _cbxGeoGridCs;
		private RadLabel _lblGeoGridCs;
		/// <summary>
		/// Information source and area sent to the save. They keep these defaults in new mode, are
		/// read from the stored row in edit mode, and are replaced when the Advanced dialog returns
		/// OK.
		/// </summary>
		private string _infoSrc = string.Empty;
		private string _areaId = "ARE_WORLD";
		/// <summary>
		/// Language used both to filter localized names in CheckUniqueName and as the language of
		/// the saved name.
		/// </summary>
		private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;
		private IContainer components = null;
		
		/// <summary>
		/// Only stores the arguments; the controls are filled in TransVertForm_Load. That handler
		/// reads csRow's fields, and in edit mode transRow's fields, so neither may be null for the
		/// mode used.
		/// </summary>
		public TransVertForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow,
		                   CRSDataSet.TransformationsRow transRow, FormMode formMode)
		{
			InitializeComponent();
			_csRow = csRow;
			_transRow = transRow;
			_formMode = formMode;
			_parameterContext = parameterContext;
		}
		
		/// <summary>
		/// Adds one item per vertical system, with its name as text and its row as Value. The save
		/// and CheckUniqueName later cast Value back to CoordinateSystemsRow. The names also become
		/// the list's autocomplete source.
		/// </summary>
		private void LoadVertCs(RadDropDownList cbxCsList)
		{
			Image imgVert = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.VERTICAL16.png"));
			foreach (EvdaNor.DbObjects.CsItemData cs in _parameterContext.LoadDbObjects.GetVertCs()) {
				cbxCsList.Items.Add(new RadListDataItem(cs.CsName) { Value = cs.CsRow, Image = imgVert });
			}
			AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();
			foreach (EvdaNor.DbObjects.CsItemData cs in _parameterContext.LoadDbObjects.GetVertCs()) {
				stringCollection.Add(cs.CsName);
			}
			cbxCsList.AutoCompleteDataSource = stringCollection;
		}
		
		/// <summary>
		/// Appends the grid systems with the same item shape as LoadVertCs. It does not clear the
		/// list, so _cbxTransType_SelectedIndexChanged clears it first and then loads geodetic and
		/// grid systems in turn.
		/// </summary>
		private void LoadGridCs(RadDropDownList cbxCsList)
		{
			Image imgGrid = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));
			cbxCsList.Items.AddRange(_parameterContext.LoadDbObjects.GetGridCs()
			                         .Select(grid => new RadListDataItem(grid.CsName) {
			                         	Value = grid.CsRow, Image = imgGrid
			                         })
			                        );
			AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();
			foreach (EvdaNor.DbObjects.CsItemData cs in _parameterContext.LoadDbObjects.GetGridCs()) {
				stringCollection.Add(cs.CsName);
			}
			cbxCsList.AutoCompleteDataSource = stringCollection;
		}
		
		/// <summary>
		/// Appends the geodetic systems as rows in item Values, replacing the list's autocomplete
		/// source with their names only.
		/// </summary>
		private void LoadGeodeticCs(RadDropDownList cbxCsList)
		{
			Image imgGeod = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));
			cbxCsList.Items.AddRange(_parameterContext.LoadDbObjects.GetGeodeticCs()
			                         .Select(geodetic => new RadListDataItem(geodetic.CsName) {
			                         	Value = geodetic.CsRow, Image = imgGeod
			                         })
			                        );
			AutoCompleteStringCollection stringCollection = new AutoCompleteStringCollection();
			foreach (EvdaNor.DbObjects.CsItemData cs in _parameterContext.LoadDbObjects.GetGeodeticCs()) {
				stringCollection.Add(cs.CsName);
			}
			cbxCsList.AutoCompleteDataSource = stringCollection;
		}
		
		/// <summary>
		/// Each item's text is the localized name from Dict.GetStr and its Value is the model id.
		/// TransVertForm_Load finds the stored model by that same localized text, while the other
		/// code reads Value. Every id here must also have a case in CreateVertTransForm.
		/// </summary>
		private void LoadTransTypes()
		{
			var names = new ListItemInfo[] {
				new ListItemInfo("MDL_VERTCON", Dict.GetStr("MDL_VERTCON")),
				new ListItemInfo("MDL_VERTICAL_OFFSET", Dict.GetStr("MDL_VERTICAL_OFFSET")),
				new ListItemInfo("MDL_VERTICAL_OFFSET_AND_SLOPE", Dict.GetStr("MDL_VERTICAL_OFFSET_AND_SLOPE"))
			};
			for (var i = 0; i < names.Length; i++) {
				var item = new RadListDataItem(names[i].Name) { Value = names[i].Id };
				_cbxTransType.Items.Add(item);
			}
		}
		
		/// <summary>
		/// Runs on every model change and turns on the Params button, comments, both system lists
		/// and the name box.
		/// </summary>
		private void EnableControls()
		{
			_btnParams.Enabled = _txtComments.Enabled = _cbxTargetCs.Enabled = _cbxSrcCs.Enabled = _txtName.Enabled = true;
		}
		
		/// <summary>
		/// FindStringExact returns -1 when the remembered text is not in the list; the check then
		/// leaves the current selection unchanged.
		/// </summary>
		private void SetSrcTarget()
		{
			var srcCsIndex = _cbxSrcCs.FindStringExact(_srcCs);
			var targetCsIndex = _cbxTargetCs.FindStringExact(_targetCs);
			if (srcCsIndex != -1) _cbxSrcCs.SelectedIndex = srcCsIndex;
			if (targetCsIndex != -1) _cbxTargetCs.SelectedIndex = targetCsIndex;
		}
		
		private void ResetTransValues()
		{
			// The first values set aside, the stored model's, are kept in _trValuesRowsOld, so a
			// later RestoreTransValues can bring them back, also after passing through other models.
			_trValuesRowsOld = _trValuesRowsOld ?? _trValuesRows;
			// Until the Params dialog supplies new values, _btnOk_Click passes null to the input
			// check.
			_trValuesRows = null;
		}
		
		/// <summary>
		/// If nothing was ever set aside this sets null. Example: stored model A, the user picks B
		/// (stored rows saved to old, current cleared), then A again, and the stored rows return,
		/// replacing any values the Params dialog gave for B.
		/// </summary>
		private void RestoreTransValues()
		{
			_trValuesRows = _trValuesRowsOld;
		}
		
		/// <summary>
		/// Fills the read-only coordinate system boxes and the three lists, then either copies the
		/// stored transformation into the controls (edit) or preselects _csRow's system as source
		/// and the first vertical system as target (new).
		/// </summary>
		private void TransVertForm_Load(object sender, EventArgs e)
		{
			_txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
			_txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
			_txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : string.Empty;
			
			LoadVertCs(_cbxSrcCs);
			LoadVertCs(_cbxTargetCs);
			LoadTransTypes();
			if (_formMode == FormMode.EEdit) {
				// Selecting the model runs _cbxTransType_SelectedIndexChanged. For MDL_VERTCON
				// that handler fills _cbxGeoGridCs, which the lookup further down relies on. Its
				// RestoreTransValues has no saved set yet, which is why the stored values are
				// copied only afterwards.
				_cbxTransType.SelectedIndex = _cbxTransType.FindStringExact(Dict.GetStr(_transRow.TransformationModelID));
				_txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
				_txtComments.Text = _transRow.IsRemarksNull() ? string.Empty : _transRow.Remarks;
				// Setting source and target runs their handlers, each of which moves the other
				// list to _csRow's system.
				_cbxSrcCs.SelectedIndex = _cbxSrcCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.SourceVerticalSystemID));
				_cbxTargetCs.SelectedIndex = _cbxTargetCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.TargetVerticalSystemID));
				_chkPreferable.Checked = _transRow.Preferable;
				_areaId = _transRow.AreaID;
				_infoSrc = _transRow.IsInformationSourceNull() ? string.Empty : _transRow.InformationSource;
				// Copies the child value rows into a new list, so later replacement by the Params
				// dialog does not touch the stored row's array.
				_trValuesRows = new List<CRSDataSet.TransformationValuesRow>(_transRow.GetTransformationValuesRows().Length);
				foreach (CRSDataSet.TransformationValuesRow transValRow in _transRow.GetTransformationValuesRows()) {
					_trValuesRows.Add(transValRow);
				}
				
				if (_transRow.TransformationModelID == "MDL_VERTCON") {
					_lblGeoGridCs.Visible = _cbxGeoGridCs.Visible = true;
					// A grid system is listed as "name / zone", so its zone is part of the text looked up.
					_cbxGeoGridCs.SelectedIndex = _cbxGeoGridCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemID) +
						(_transRow.SourceCoordinateSystemZN.Length > 0 ? " / " + _parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemZN) : ""));
				} else {
					_lblGeoGridCs.Visible = _cbxGeoGridCs.Visible = false;
				}
				
			} else {
				_cbxSrcCs.SelectedIndex = _cbxSrcCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));
				// Index 0 is the first vertical system loaded by LoadVertCs.
				_cbxTargetCs.SelectedIndex = 0;
			}
		}
		
		/// <summary>
		/// Opens the dialog for the selected model. On OK it takes that dialog's value rows and, if
		/// it has one, its file copier. On cancel the earlier values and copier stay. Nothing
		/// happens when no model is selected.
		/// </summary>
		private void _btnParams_Click(object sender, EventArgs e)
		{
			if (_formMode == FormMode.EEdit)
			{
				if (_cbxTransType.SelectedItem != null) {
					string transformationModelId = (string) _cbxTransType.SelectedItem.Value;
					var form = CreateVertTransForm(transformationModelId);
					if (form.ShowDialog() == DialogResult.OK)
					{
						_trValuesRows = ((EvdaNor.Interfaces.ITransformation) form).TransformationValuesRows;
						_trFileCopy = form as EvdaNor.Interfaces.ITransformationFileCopy;
					}
				}
			}
			else
			{
				if (_cbxTransType.SelectedItem != null) {
					string transformationModelId = (string) _cbxTransType.SelectedItem.Value;
					var vertParamsForm = CreateVertTransForm(transformationModelId);
					if (vertParamsForm != null) {
						if (vertParamsForm.ShowDialog() == DialogResult.OK)
						{
							_trValuesRows = ((EvdaNor.Interfaces.ITransformation) vertParamsForm).TransformationValuesRows;
							_trFileCopy = vertParamsForm as EvdaNor.Interfaces.ITransformationFileCopy;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Builds the parameter dialog for a model id. It never returns null; an unknown id throws
		/// EvdaNorUIException.
		/// </summary>
		private BaseForm.BaseForm CreateVertTransForm(string transformationModelId)
		{
			BaseForm.BaseForm vertParamsForm;
			// An id without a case throws here instead of returning null, so callers get either a
			// ready dialog or an exception.
			switch (transformationModelId) {
				case "MDL_VERTCON":
					vertParamsForm = new TransForms.VertconParamsForm();
					break;
				case "MDL_VERTICAL_OFFSET":
					vertParamsForm = new TransForms.VerticalOffsetParamsForm();
					break;
				case "MDL_VERTICAL_OFFSET_AND_SLOPE":
					vertParamsForm = new TransForms.VerticalOffsetSlopeParamsForm();
					break;
				default:
					throw new EvdaNor.Exceptions.EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
			}
			
			((EvdaNor.Interfaces.ITransformation) vertParamsForm).SetParameters(_parameterContext, _transRow, _formMode, this);
			// SetParameters has already given the dialog the context, the stored transformation,
			// the mode and this form.
			return vertParamsForm;
		}
		
		/// <summary>
		/// Builds one TrDbItem from the controls and saves it. For MDL_VERTCON both the source and
		/// target coordinate system id and zone come from the geodetic/grid selection; for other
		/// models they are empty strings. The vertical ids and zones come from the source and
		/// target row Values. A null TransformationId is used when there is no stored row.
		/// </summary>
		private void SaveTransformationCommand()
		{
			var dbManager = new EvdaNor.DbObjects.SaveDbObjects(_parameterContext.CrsDataSet);
			string transformationModelId = (string) _cbxTransType.SelectedItem.Value;
			var transDbItem = new EvdaNor.DbObjects.TrDbItem {
				TransformationId = _transRow != null ? _transRow.TransformationID : null,
				TransformationModelId = (string) _cbxTransType.SelectedItem.Value,
				
				SourceCoordinateSystemId = transformationModelId == "MDL_VERTCON" ?
					((CRSDataSet.CoordinateSystemsRow) _cbxGeoGridCs.SelectedItem.Value).CoordinateSystemID : string.Empty,
				SourceCoordinateSystemZn = transformationModelId == "MDL_VERTCON" ?
					((CRSDataSet.CoordinateSystemsRow) _cbxGeoGridCs.SelectedItem.Value).CoordinateSystemZN : string.Empty,
				
				SourceVerticalSystemId = ((CRSDataSet.CoordinateSystemsRow) _cbxSrcCs.SelectedItem.Value).CoordinateSystemID,
				SourceVerticalSystemZn = ((CRSDataSet.CoordinateSystemsRow) _cbxSrcCs.SelectedItem.Value).CoordinateSystemZN,
				
				TargetCoordinateSystemId = transformationModelId == "MDL_VERTCON" ?
					((CRSDataSet.CoordinateSystemsRow) _cbxGeoGridCs.SelectedItem.Value).CoordinateSystemID : string.Empty,
				TargetCoordinateSystemZn = transformationModelId == "MDL_VERTCON" ?
					((CRSDataSet.CoordinateSystemsRow) _cbxGeoGridCs.SelectedItem.Value).CoordinateSystemZN : string.Empty,
				
				TargetVerticalSystemId = ((CRSDataSet.CoordinateSystemsRow) _cbxTargetCs.SelectedItem.Value).CoordinateSystemID,
				TargetVerticalSystemZn = ((CRSDataSet.CoordinateSystemsRow) _cbxTargetCs.SelectedItem.Value).CoordinateSystemZN,
				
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
			// The item goes in by ref with false as the second argument, as
			// SaveDbObjects.SaveTransformation requires.
			dbManager.SaveTransformation(ref transDbItem, false);
		}

		/// <summary>
		/// _btnOk carries DialogResult.OK, so the dialog closes with OK unless a failed check sets
		/// DialogResult.None. The checks run in order: general input, model, geodetic/grid for
		/// MDL_VERTCON, then name and pair uniqueness.
		/// </summary>
		private void _btnOk_Click(object sender, EventArgs e)
		{
			// Check for errors in input
			if (!TransListForms.TransFormHelpers.TransFormErrorChecking.InputErrorChecking(_cbxSrcCs, _cbxTargetCs, _txtName, _trValuesRows))
			{
				DialogResult = DialogResult.None;
				return;
			}
			if (!TransListForms.TransFormHelpers.TransFormErrorChecking.CheckTransType(_cbxTransType))
			{
				DialogResult = DialogResult.None;
				return;
			}
			if ((string) _cbxTransType.SelectedValue == "MDL_VERTCON") {
				if (!TransListForms.TransFormHelpers.TransFormErrorChecking.CheckGeodeticGrid(_cbxGeoGridCs)) {
					DialogResult = DialogResult.None;
					return;
				}
			}
			// check for unique name and unique pair of values
			if (!CheckUniqueName()) return;
			// then form result
			
			if (_trFileCopy != null) _trFileCopy.CopyFiles();
			
			var save = new CommonCommand(SaveTransformationCommand);
			save.Execute();
		}

		
		/// <summary>
		/// Looks up localized names equal to the entered name in the current language. Single
		/// quotes are doubled for DataTable filter syntax, so a'b becomes a''b. Each match that is
		/// a transformation is checked. A non-editable one always blocks the save. An editable one
		/// is a clash if, in edit mode, it is a different transformation, or if, in new mode, it
		/// links the same pair of vertical systems in either direction. On a clash the user may
		/// delete it and go on, or stop.
		/// </summary>
		private bool CheckUniqueName()
		{
			// check if unique within the same language
			string selectString = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'",
			                                    (_txtName.Text ?? string.Empty).Replace("'", "''"), _languageId);
			
			foreach (CRSDataSet.LocalizedNamesRow localizedRow in _parameterContext.CrsDataSet.LocalizedNames.Select(selectString)) {
				CRSDataSet.TransformationsRow transFormation = _parameterContext.CrsDataSet.Transformations.FindByTransformationID(localizedRow.ObjectID);
				if (transFormation != null) {
					
					if (transFormation.Editable) {
						
						// False when editing keeps the transformation's own name, since the match
						// is then the row being edited.
						bool namesEqual = _formMode == FormMode.EEdit && transFormation.TransformationID != _transRow.TransformationID;
						bool isNew = _formMode == FormMode.ENew;
						// Same source and target, or the same pair in reversed direction
						bool parsEqual = transFormation.SourceVerticalSystemID == ((CRSDataSet.CoordinateSystemsRow) _cbxSrcCs.SelectedItem.Value).CoordinateSystemID &&
							transFormation.SourceVerticalSystemZN == ((CRSDataSet.CoordinateSystemsRow) _cbxSrcCs.SelectedItem.Value).CoordinateSystemZN &&
							transFormation.TargetVerticalSystemID == ((CRSDataSet.CoordinateSystemsRow) _cbxTargetCs.SelectedItem.Value).CoordinateSystemID &&
							transFormation.TargetVerticalSystemZN == ((CRSDataSet.CoordinateSystemsRow) _cbxTargetCs.SelectedItem.Value).CoordinateSystemZN ||
							(transFormation.TargetVerticalSystemID == ((CRSDataSet.CoordinateSystemsRow) _cbxSrcCs.SelectedItem.Value).CoordinateSystemID &&
							 transFormation.TargetVerticalSystemZN == ((CRSDataSet.CoordinateSystemsRow) _cbxSrcCs.SelectedItem.Value).CoordinateSystemZN &&
							 transFormation.SourceVerticalSystemID == ((CRSDataSet.CoordinateSystemsRow) _cbxTargetCs.SelectedItem.Value).CoordinateSystemID &&
							 transFormation.SourceVerticalSystemZN == ((CRSDataSet.CoordinateSystemsRow) _cbxTargetCs.SelectedItem.Value).CoordinateSystemZN);
						if (namesEqual || (isNew && parsEqual)) {
							if (EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB1"),
							                            Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
								// User agree to rewrite eage
								_parameterContext.DeleteDbObjects.DeleteTransformation(transFormation.TransformationID);
							} else {
								// changes are not to be committed
								DialogResult = DialogResult.None;
								return false;
							}
						}
					} else {
						EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB2"),
						                        Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						DialogResult = DialogResult.None;
						return false; // object presence yet is compulsory, but is not editabble
					}
				}
			}
			return true;
		}


		/// <summary>
		/// The read-only remarks box shows its whole text as a tooltip; the next handler does the
		/// same for the editable comments.
		/// </summary>
		private void _txtCommentsCs_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
		{
			e.ToolTipText = _txtCommentsCs.Text;
		}
		
		private void _txtComments_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
		{
			e.ToolTipText = _txtComments.Text;
		}
		
		/// <summary>
		/// Switches the dialog to the chosen model. The geodetic/grid list is shown and refilled
		/// only for MDL_VERTCON, with its first item selected when there is one. The parameter
		/// values are restored when the model equals the stored one and cleared otherwise, and
		/// always cleared when there is no stored transformation.
		/// </summary>
		private void _cbxTransType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			string transType = string.Empty;
			if (_cbxTransType.SelectedItem != null) {
				transType = (string) _cbxTransType.SelectedItem.Value;
			}
			
			// The source and target handlers are detached so that SetSrcTarget's reselection does
			// not move the other list to _csRow's system; they are attached again at the end.
			_cbxSrcCs.SelectedIndexChanged -= _cbxSrc_SelectedIndexChanged;
			_cbxTargetCs.SelectedIndexChanged -= _cbxTarget_SelectedIndexChanged;
			if (transType == "MDL_VERTCON") {
				_lblGeoGridCs.Visible = _cbxGeoGridCs.Visible = true;
				_cbxGeoGridCs.Items.Clear();
				LoadGeodeticCs(_cbxGeoGridCs);
				LoadGridCs(_cbxGeoGridCs);
				if (_cbxGeoGridCs.Items.Count > 0) _cbxGeoGridCs.SelectedIndex = 0;
			} else {
				_lblGeoGridCs.Visible = _cbxGeoGridCs.Visible = false;
			}
			EnableControls();
			SetSrcTarget();
			
			if (_transRow != null) {
				if (transType != _transRow.TransformationModelID)
					ResetTransValues();
				else
					RestoreTransValues();
			} else {
				ResetTransValues();
			}
			
			_cbxSrcCs.SelectedIndexChanged += _cbxSrc_SelectedIndexChanged;
			_cbxTargetCs.SelectedIndexChanged += _cbxTarget_SelectedIndexChanged;

		}
		
		private void _cbxSrc_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			// Moves the target to _csRow's system. Setting it runs
			// _cbxTarget_SelectedIndexChanged, which moves the source back to _csRow's system, so
			// the next line reapplies the position the user picked.
			_cbxTargetCs.SelectedIndex = _cbxTargetCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));
			_cbxSrcCs.SelectedIndex = e.Position;
			_srcCs = _cbxSrcCs.Text; // need this to uphold dropdownlist index after reset trans type
		}
		
		private void _cbxTarget_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			// Mirror of the source handler: the source goes to _csRow's system, then the target
			// position picked by the user is reapplied.
			_cbxSrcCs.SelectedIndex =  _cbxSrcCs.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));
			_cbxTargetCs.SelectedIndex = e.Position;
			_targetCs = _cbxTargetCs.Text;  // need this to uphold dropdownlist index after reset trans type
		}
		
		/// <summary>
		/// Opens the advanced dialog for the stored transformation. Only on OK are its information
		/// source and area taken into the fields sent by the save; cancel keeps the earlier values.
		/// </summary>
		private void _btnAdvanced_Click(object sender, EventArgs e)
		{
			var advancedInfo = new EvdaNor.Forms.AdvancedParams.AdvancedCsParamsForm(_parameterContext, _transRow) {
				Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Transformation.ico"))
			};
			
			if (advancedInfo.ShowDialog() == DialogResult.OK) {
				_infoSrc = advancedInfo.InformationSource;
				_areaId = advancedInfo.AreaId;
			}
		}
		
		/// <summary>
		/// Disposes the components container when disposing, then lets the base form release the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds and lays out the controls from the form's resources. It wires the Load, OK,
		/// Params, Advanced, model, source, target and tooltip handlers, and makes _btnOk return OK
		/// and _btnCancel the cancel button.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TransVertForm));
			_txtName = new RadTextBox();
			_lblName = new RadLabel();
			_lblSrcCs = new RadLabel();
			_lblTargetCs = new RadLabel();
			_txtGroupCs = new RadTextBox();
			radLabel2 = new RadLabel();
			_txtNameCs = new RadTextBox();
			groupBox1 = new GroupBox();
			radLabel3 = new RadLabel();
			_lblComments = new RadLabel();
			_txtCommentsCs = new RadTextBox();
			_txtComments = new RadTextBox();
			radLabel4 = new RadLabel();
			radLabel5 = new RadLabel();
			_btnCancel = new RadButton();
			_btnOk = new RadButton();
			groupBox2 = new GroupBox();
			_lblGeoGridCs = new RadLabel();
			_cbxGeoGridCs = new RadDropDownList();
			_btnAdvanced = new RadButton();
			_cbxTargetCs = new RadDropDownList();
			_chkPreferable = new RadCheckBox();
			_cbxSrcCs = new RadDropDownList();
			_cbxTransType = new RadDropDownList();
			_btnParams = new RadButton();
			((ISupportInitialize) _txtName).BeginInit();
			((ISupportInitialize) _lblName).BeginInit();
			((ISupportInitialize) _lblSrcCs).BeginInit();
			((ISupportInitialize) _lblTargetCs).BeginInit();
			((ISupportInitialize) _txtGroupCs).BeginInit();
			((ISupportInitialize) radLabel2).BeginInit();
			((ISupportInitialize) _txtNameCs).BeginInit();
			groupBox1.SuspendLayout();
			((ISupportInitialize) radLabel3).BeginInit();
			((ISupportInitialize) _lblComments).BeginInit();
			((ISupportInitialize) _txtCommentsCs).BeginInit();
			((ISupportInitialize) _txtComments).BeginInit();
			((ISupportInitialize) radLabel4).BeginInit();
			((ISupportInitialize) radLabel5).BeginInit();
			((ISupportInitialize) _btnCancel).BeginInit();
			((ISupportInitialize) _btnOk).BeginInit();
			groupBox2.SuspendLayout();
			((ISupportInitialize) _lblGeoGridCs).BeginInit();
			((ISupportInitialize) _cbxGeoGridCs).BeginInit();
			((ISupportInitialize) _btnAdvanced).BeginInit();
			((ISupportInitialize) _cbxTargetCs).BeginInit();
			((ISupportInitialize) _chkPreferable).BeginInit();
			((ISupportInitialize) _cbxSrcCs).BeginInit();
			((ISupportInitialize) _cbxTransType).BeginInit();
			((ISupportInitialize) _btnParams).BeginInit();
			((ISupportInitialize) this).BeginInit();
			SuspendLayout();
			// 
			// _txtName
			// 
			resources.ApplyResources(_txtName, "_txtName");
			_txtName.Name = "_txtName";
			_txtName.TabStop = false;
			_txtName.ThemeName = "Office2007Silver";
			// 
			// _lblName
			// 
			resources.ApplyResources(_lblName, "_lblName");
			_lblName.Name = "_lblName";
			_lblName.ThemeName = "Office2007Silver";
			// 
			// _lblSrcCs
			// 
			resources.ApplyResources(_lblSrcCs, "_lblSrcCs");
			_lblSrcCs.Name = "_lblSrcCs";
			_lblSrcCs.ThemeName = "Office2007Silver";
			// 
			// _lblTargetCs
			// 
			resources.ApplyResources(_lblTargetCs, "_lblTargetCs");
			_lblTargetCs.Name = "_lblTargetCs";
			_lblTargetCs.ThemeName = "Office2007Silver";
			// 
			// _txtGroupCs
			// 
			resources.ApplyResources(_txtGroupCs, "_txtGroupCs");
			_txtGroupCs.Name = "_txtGroupCs";
			_txtGroupCs.ReadOnly = true;
			_txtGroupCs.TabStop = false;
			_txtGroupCs.ThemeName = "Office2007Silver";
			// 
			// radLabel2
			// 
			resources.ApplyResources(radLabel2, "radLabel2");
			radLabel2.Name = "radLabel2";
			radLabel2.ThemeName = "Office2007Silver";
			// 
			// _txtNameCs
			// 
			resources.ApplyResources(_txtNameCs, "_txtNameCs");
			_txtNameCs.Name = "_txtNameCs";
			_txtNameCs.ReadOnly = true;
			_txtNameCs.TabStop = false;
			_txtNameCs.ThemeName = "Office2007Silver";
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(_txtGroupCs);
			groupBox1.Controls.Add(radLabel2);
			groupBox1.Controls.Add(_txtNameCs);
			groupBox1.Controls.Add(radLabel3);
			groupBox1.Controls.Add(_lblComments);
			groupBox1.Controls.Add(_txtCommentsCs);
			resources.ApplyResources(groupBox1, "groupBox1");
			groupBox1.Name = "groupBox1";
			groupBox1.TabStop = false;
			// 
			// radLabel3
			// 
			resources.ApplyResources(radLabel3, "radLabel3");
			radLabel3.Name = "radLabel3";
			radLabel3.ThemeName = "Office2007Silver";
			// 
			// _lblComments
			// 
			resources.ApplyResources(_lblComments, "_lblComments");
			_lblComments.Name = "_lblComments";
			_lblComments.ThemeName = "Office2007Silver";
			// 
			// _txtCommentsCs
			// 
			resources.ApplyResources(_txtCommentsCs, "_txtCommentsCs");
			_txtCommentsCs.Name = "_txtCommentsCs";
			_txtCommentsCs.ReadOnly = true;
			_txtCommentsCs.TabStop = false;
			_txtCommentsCs.ThemeName = "Office2007Silver";
			_txtCommentsCs.ToolTipTextNeeded += _txtCommentsCs_ToolTipTextNeeded;
			// 
			// _txtComments
			// 
			resources.ApplyResources(_txtComments, "_txtComments");
			_txtComments.Name = "_txtComments";
			_txtComments.TabStop = false;
			_txtComments.ThemeName = "Office2007Silver";
			_txtComments.ToolTipTextNeeded += _txtComments_ToolTipTextNeeded;
			// 
			// radLabel4
			// 
			resources.ApplyResources(radLabel4, "radLabel4");
			radLabel4.Name = "radLabel4";
			radLabel4.ThemeName = "Office2007Silver";
			// 
			// radLabel5
			// 
			resources.ApplyResources(radLabel5, "radLabel5");
			radLabel5.Name = "radLabel5";
			radLabel5.ThemeName = "Office2007Silver";
			// 
			// _btnCancel
			// 
			_btnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(_btnCancel, "_btnCancel");
			_btnCancel.Name = "_btnCancel";
			_btnCancel.ThemeName = "Office2007Silver";
			// 
			// _btnOk
			// 
			_btnOk.DialogResult = DialogResult.OK;
			resources.ApplyResources(_btnOk, "_btnOk");
			_btnOk.Name = "_btnOk";
			_btnOk.ThemeName = "Office2007Silver";
			_btnOk.Click += _btnOk_Click;
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(_lblGeoGridCs);
			groupBox2.Controls.Add(_cbxGeoGridCs);
			groupBox2.Controls.Add(_btnAdvanced);
			groupBox2.Controls.Add(_cbxTargetCs);
			groupBox2.Controls.Add(_chkPreferable);
			groupBox2.Controls.Add(_cbxSrcCs);
			groupBox2.Controls.Add(_lblName);
			groupBox2.Controls.Add(_txtName);
			groupBox2.Controls.Add(_cbxTransType);
			groupBox2.Controls.Add(_btnParams);
			groupBox2.Controls.Add(radLabel5);
			groupBox2.Controls.Add(_txtComments);
			groupBox2.Controls.Add(radLabel4);
			groupBox2.Controls.Add(_lblTargetCs);
			groupBox2.Controls.Add(_lblSrcCs);
			resources.ApplyResources(groupBox2, "groupBox2");
			groupBox2.Name = "groupBox2";
			groupBox2.TabStop = false;
			// 
			// _lblGeoGridCs
			// 
			resources.ApplyResources(_lblGeoGridCs, "_lblGeoGridCs");
			_lblGeoGridCs.Name = "_lblGeoGridCs";
			_lblGeoGridCs.RootElement.AccessibleDescription = null;
			_lblGeoGridCs.RootElement.AccessibleName = null;
			_lblGeoGridCs.RootElement.Alignment = (ContentAlignment) resources.GetObject("_lblGeoGridCs.RootElement.Alignment");
			_lblGeoGridCs.RootElement.AngleTransform = (float) resources.GetObject("_lblGeoGridCs.RootElement.AngleTransform");
			_lblGeoGridCs.RootElement.FlipText = (bool) resources.GetObject("_lblGeoGridCs.RootElement.FlipText");
			_lblGeoGridCs.RootElement.Margin = (Padding) resources.GetObject("_lblGeoGridCs.RootElement.Margin");
			_lblGeoGridCs.RootElement.Padding = (Padding) resources.GetObject("_lblGeoGridCs.RootElement.Padding");
			_lblGeoGridCs.RootElement.Text = null;
			_lblGeoGridCs.RootElement.TextOrientation = (Orientation) resources.GetObject("_lblGeoGridCs.RootElement.TextOrientation");
			_lblGeoGridCs.ThemeName = "Office2007Silver";
			// 
			// _cbxGeoGridCs
			// 
			_cbxGeoGridCs.DefaultItemsCountInDropDown = 10;
			_cbxGeoGridCs.DropDownAnimationEnabled = true;
			_cbxGeoGridCs.DropDownStyle = RadDropDownStyle.DropDownList;
			resources.ApplyResources(_cbxGeoGridCs, "_cbxGeoGridCs");
			_cbxGeoGridCs.MaxDropDownItems = 15;
			_cbxGeoGridCs.Name = "_cbxGeoGridCs";
			_cbxGeoGridCs.RootElement.AccessibleDescription = null;
			_cbxGeoGridCs.RootElement.AccessibleName = null;
			_cbxGeoGridCs.RootElement.Alignment = (ContentAlignment) resources.GetObject("_cbxGeoGridCs.RootElement.Alignment");
			_cbxGeoGridCs.RootElement.AngleTransform = (float) resources.GetObject("_cbxGeoGridCs.RootElement.AngleTransform");
			_cbxGeoGridCs.RootElement.FlipText = (bool) resources.GetObject("_cbxGeoGridCs.RootElement.FlipText");
			_cbxGeoGridCs.RootElement.Margin = (Padding) resources.GetObject("_cbxGeoGridCs.RootElement.Margin");
			_cbxGeoGridCs.RootElement.Padding = (Padding) resources.GetObject("_cbxGeoGridCs.RootElement.Padding");
			_cbxGeoGridCs.RootElement.Text = null;
			_cbxGeoGridCs.RootElement.TextOrientation = (Orientation) resources.GetObject("_cbxGeoGridCs.RootElement.TextOrientation");
			_cbxGeoGridCs.ShowImageInEditorArea = true;
			_cbxGeoGridCs.ThemeName = "Office2007Silver";
			((RadDropDownListElement) _cbxGeoGridCs.GetChildAt(0)).DropDownStyle = RadDropDownStyle.DropDownList;
			// 
			// _btnAdvanced
			// 
			resources.ApplyResources(_btnAdvanced, "_btnAdvanced");
			_btnAdvanced.Name = "_btnAdvanced";
			_btnAdvanced.ThemeName = "Office2007Silver";
			_btnAdvanced.Click += _btnAdvanced_Click;
			// 
			// _cbxTargetCs
			// 
			_cbxTargetCs.DefaultItemsCountInDropDown = 10;
			_cbxTargetCs.DropDownAnimationEnabled = true;
			_cbxTargetCs.DropDownStyle = RadDropDownStyle.DropDownList;
			resources.ApplyResources(_cbxTargetCs, "_cbxTargetCs");
			_cbxTargetCs.MaxDropDownItems = 15;
			_cbxTargetCs.Name = "_cbxTargetCs";
			_cbxTargetCs.ShowImageInEditorArea = true;
			_cbxTargetCs.ThemeName = "Office2007Silver";
			_cbxTargetCs.SelectedIndexChanged += _cbxTarget_SelectedIndexChanged;
			((RadDropDownListElement) _cbxTargetCs.GetChildAt(0)).DropDownStyle = RadDropDownStyle.DropDownList;
			// 
			// _chkPreferable
			// 
			resources.ApplyResources(_chkPreferable, "_chkPreferable");
			_chkPreferable.Name = "_chkPreferable";
			// 
			// _cbxSrcCs
			// 
			_cbxSrcCs.DefaultItemsCountInDropDown = 10;
			_cbxSrcCs.DropDownAnimationEnabled = true;
			_cbxSrcCs.DropDownStyle = RadDropDownStyle.DropDownList;
			resources.ApplyResources(_cbxSrcCs, "_cbxSrcCs");
			_cbxSrcCs.MaxDropDownItems = 15;
			_cbxSrcCs.Name = "_cbxSrcCs";
			_cbxSrcCs.ShowImageInEditorArea = true;
			_cbxSrcCs.ThemeName = "Office2007Silver";
			_cbxSrcCs.SelectedIndexChanged += _cbxSrc_SelectedIndexChanged;
			((RadDropDownListElement) _cbxSrcCs.GetChildAt(0)).DropDownStyle = RadDropDownStyle.DropDownList;
			// 
			// _cbxTransType
			// 
			_cbxTransType.DropDownAnimationEnabled = true;
			_cbxTransType.DropDownStyle = RadDropDownStyle.DropDownList;
			resources.ApplyResources(_cbxTransType, "_cbxTransType");
			_cbxTransType.Name = "_cbxTransType";
			_cbxTransType.ShowImageInEditorArea = true;
			_cbxTransType.ThemeName = "Office2007Silver";
			_cbxTransType.SelectedIndexChanged += _cbxTransType_SelectedIndexChanged;
			// 
			// _btnParams
			// 
			resources.ApplyResources(_btnParams, "_btnParams");
			_btnParams.Name = "_btnParams";
			_btnParams.ThemeName = "Office2007Silver";
			_btnParams.Click += _btnParams_Click;
			// 
			// TransVertForm
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.None;
			CancelButton = _btnCancel;
			Controls.Add(groupBox2);
			Controls.Add(_btnCancel);
			Controls.Add(_btnOk);
			Controls.Add(groupBox1);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TransVertForm";
			RootElement.ApplyShapeToControl = true;
			ThemeName = "Office2007Silver";
			Load += TransVertForm_Load;
			((ISupportInitialize) _txtName).EndInit();
			((ISupportInitialize) _lblName).EndInit();
			((ISupportInitialize) _lblSrcCs).EndInit();
			((ISupportInitialize) _lblTargetCs).EndInit();
			((ISupportInitialize) _txtGroupCs).EndInit();
			((ISupportInitialize) radLabel2).EndInit();
			((ISupportInitialize) _txtNameCs).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((ISupportInitialize) radLabel3).EndInit();
			((ISupportInitialize) _lblComments).EndInit();
			((ISupportInitialize) _txtCommentsCs).EndInit();
			((ISupportInitialize) _txtComments).EndInit();
			((ISupportInitialize) radLabel4).EndInit();
			((ISupportInitialize) radLabel5).EndInit();
			((ISupportInitialize) _btnCancel).EndInit();
			((ISupportInitialize) _btnOk).EndInit();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			((ISupportInitialize) _lblGeoGridCs).EndInit();
			((ISupportInitialize) _cbxGeoGridCs).EndInit();
			((ISupportInitialize) _btnAdvanced).EndInit();
			((ISupportInitialize) _cbxTargetCs).EndInit();
			((ISupportInitialize) _chkPreferable).EndInit();
			((ISupportInitialize) _cbxSrcCs).EndInit();
			((ISupportInitialize) _cbxTransType).EndInit();
			((ISupportInitialize) _btnParams).EndInit();
			((ISupportInitialize) this).EndInit();
			ResumeLayout(false);
		}
	}
}
