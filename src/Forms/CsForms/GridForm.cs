/*
 * Runs a dialog that creates or edits a GRID coordinate system from a name, a zone, a related
 * geodetic system, a group and a projection type. Load fills the drop-downs and, in edit mode,
 * copies values from the existing row. The projection's parameter rows are kept in _trValuesRows:
 * Load fills them in edit mode, a per-model dialog chosen by CreateProjForm replaces them, and a
 * change of projection type sets them aside or brings them back. OK checks the inputs and resolves
 * name clashes with other GRID systems in the current language. SaveGridCommand then saves the
 * transformation first and the coordinate system second, which links to it through the
 * transformation's ID.
 */
using System;
using System.Globalization;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Commands;
using EvdaNor.Controls;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;
using EvdaNor.DbObjects;
using EvdaNor.Forms.AdvancedParams;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Forms.ProjectionForms;
using EvdaNor.Properties;

namespace EvdaNor.Forms.CsForms
{
	public sealed class GridForm : BaseForm.BaseForm
	{
		#region Controls
		private Telerik.WinControls.UI.RadLabel _lblName;
		private Telerik.WinControls.UI.RadTextBox _txtZone;
		private Telerik.WinControls.UI.RadLabel _lblZone;
		private Telerik.WinControls.UI.RadLabel _lblRelatedGeodetic;
		private Telerik.WinControls.UI.RadDropDownList _cbxRelatedGeodetic;
		private Telerik.WinControls.UI.RadLabel _lblGroup;
		private Telerik.WinControls.UI.RadDropDownList _cbxGroupTel;
		private Telerik.WinControls.UI.RadTextBox _txtComments;
		private Telerik.WinControls.UI.RadLabel _lblComments;
		private Telerik.WinControls.UI.RadButton _btnCancel;
		private Telerik.WinControls.UI.RadButton _btnOk;
		private Telerik.WinControls.UI.RadTextBox _txtName;
		private Telerik.WinControls.UI.RadLabel _lblProjType;
		private Telerik.WinControls.UI.RadDropDownList _cbxProjType;
		private Telerik.WinControls.UI.RadButton _btnProjParams;
		private Telerik.WinControls.UI.RadButton _btnAdvanced;
		private C1.Win.C1Input.C1DropDownControl _cbxGroup;
		#endregion

		#region
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Fields and consts
		/// <summary>
		/// Row being edited. It may be null, and the constructor and SaveGridCommand allow for
		/// that, but the edit-mode paths read it without a check.
		/// </summary>
		private readonly CRSDataSet.CoordinateSystemsRow _csRow;
		/// <summary>
		/// Parameter rows for the chosen projection. OK refuses to save while this is null or
		/// empty.
		/// </summary>
		private List<CRSDataSet.TransformationValuesRow> _trValuesRows;
		/// <summary>
		/// Holds the original parameter rows while another projection type is selected, so
		/// switching back in edit mode can restore them.
		/// </summary>
		private List<CRSDataSet.TransformationValuesRow> _trValuesRowsOld;
		private readonly FormMode _formMode;
		private readonly string _curGroupId;
		/// <summary>
		/// Defaults kept for a new system unless the advanced dialog replaces them. Edit mode
		/// overwrites both from the row in Load.
		/// </summary>
		private string _infoSrc = string.Empty;
		private string _areaId = "ARE_WORLD";
		private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;
		private ParameterContext _parameterContext;
		#endregion

		#region Class default methods
		///<summary>
		///Clean up any resources being used.
		///</summary>
		protected override void Dispose(Boolean disposing)
		{
			// Releases the designer container before the base form's own cleanup.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridForm));
            this._lblName = new Telerik.WinControls.UI.RadLabel();
            this._txtZone = new Telerik.WinControls.UI.RadTextBox();
            this._lblZone = new Telerik.WinControls.UI.RadLabel();
            this._lblRelatedGeodetic = new Telerik.WinControls.UI.RadLabel();
            this._cbxRelatedGeodetic = new Telerik.WinControls.UI.RadDropDownList();
            this._lblGroup = new Telerik.WinControls.UI.RadLabel();
            this._cbxGroupTel = new Telerik.WinControls.UI.RadDropDownList();
            this._txtComments = new Telerik.WinControls.UI.RadTextBox();
            this._lblComments = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._txtName = new Telerik.WinControls.UI.RadTextBox();
            this._lblProjType = new Telerik.WinControls.UI.RadLabel();
            this._cbxProjType = new Telerik.WinControls.UI.RadDropDownList();
            this._btnProjParams = new Telerik.WinControls.UI.RadButton();
            this._btnAdvanced = new Telerik.WinControls.UI.RadButton();
            this._cbxGroup = new C1.Win.C1Input.C1DropDownControl();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRelatedGeodetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxRelatedGeodetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxGroupTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblProjType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxProjType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnProjParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblName
            // 
            resources.ApplyResources(this._lblName, "_lblName");
            this._lblName.Name = "_lblName";
            this._lblName.ThemeName = "Office2007Silver";
            // 
            // _txtZone
            // 
            resources.ApplyResources(this._txtZone, "_txtZone");
            this._txtZone.Name = "_txtZone";
            this._txtZone.TabStop = false;
            this._txtZone.ThemeName = "Office2007Silver";
            // 
            // _lblZone
            // 
            resources.ApplyResources(this._lblZone, "_lblZone");
            this._lblZone.Name = "_lblZone";
            this._lblZone.ThemeName = "Office2007Silver";
            // 
            // _lblRelatedGeodetic
            // 
            resources.ApplyResources(this._lblRelatedGeodetic, "_lblRelatedGeodetic");
            this._lblRelatedGeodetic.Name = "_lblRelatedGeodetic";
            this._lblRelatedGeodetic.ThemeName = "Office2007Silver";
            // 
            // _cbxRelatedGeodetic
            // 
            this._cbxRelatedGeodetic.DropDownAnimationEnabled = true;
            this._cbxRelatedGeodetic.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxRelatedGeodetic, "_cbxRelatedGeodetic");
            this._cbxRelatedGeodetic.Name = "_cbxRelatedGeodetic";
            this._cbxRelatedGeodetic.ShowImageInEditorArea = true;
            this._cbxRelatedGeodetic.ThemeName = "Office2007Silver";
            // 
            // _lblGroup
            // 
            resources.ApplyResources(this._lblGroup, "_lblGroup");
            this._lblGroup.Name = "_lblGroup";
            this._lblGroup.ThemeName = "Office2007Silver";
            // 
            // _cbxGroupTel
            // 
            this._cbxGroupTel.DropDownAnimationEnabled = true;
            this._cbxGroupTel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxGroupTel, "_cbxGroupTel");
            this._cbxGroupTel.Name = "_cbxGroupTel";
            this._cbxGroupTel.ShowImageInEditorArea = true;
            this._cbxGroupTel.ThemeName = "Office2007Silver";
            // 
            // _txtComments
            // 
            resources.ApplyResources(this._txtComments, "_txtComments");
            this._txtComments.Name = "_txtComments";
            this._txtComments.TabStop = false;
            this._txtComments.ThemeName = "Office2007Silver";
            // 
            // _lblComments
            // 
            resources.ApplyResources(this._lblComments, "_lblComments");
            this._lblComments.Name = "_lblComments";
            this._lblComments.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            // 
            // _btnOk
            // 
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _txtName
            // 
            resources.ApplyResources(this._txtName, "_txtName");
            this._txtName.Name = "_txtName";
            this._txtName.TabStop = false;
            this._txtName.ThemeName = "Office2007Silver";
            // 
            // _lblProjType
            // 
            resources.ApplyResources(this._lblProjType, "_lblProjType");
            this._lblProjType.Name = "_lblProjType";
            this._lblProjType.ThemeName = "Office2007Silver";
            // 
            // _cbxProjType
            // 
            this._cbxProjType.DropDownAnimationEnabled = true;
            this._cbxProjType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxProjType, "_cbxProjType");
            this._cbxProjType.Name = "_cbxProjType";
            this._cbxProjType.ShowImageInEditorArea = true;
            this._cbxProjType.ThemeName = "Office2007Silver";
            this._cbxProjType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxProjType_SelectedIndexChanged);
            // 
            // _btnProjParams
            // 
            resources.ApplyResources(this._btnProjParams, "_btnProjParams");
            this._btnProjParams.Name = "_btnProjParams";
            this._btnProjParams.ThemeName = "Office2007Silver";
            this._btnProjParams.Click += new System.EventHandler(this._btnProjParams_Click);
            // 
            // _btnAdvanced
            // 
            resources.ApplyResources(this._btnAdvanced, "_btnAdvanced");
            this._btnAdvanced.Name = "_btnAdvanced";
            this._btnAdvanced.ThemeName = "Office2007Silver";
            this._btnAdvanced.Click += new System.EventHandler(this._btnAdvanced_Click);
            // 
            // _cbxGroup
            // 
            this._cbxGroup.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(resources.GetObject("_cbxGroup.DisplayFormat.Inherit")));
            this._cbxGroup.DropDownFormClassName = "EvdaNor.Controls.SelectCsGroupControl";
            resources.ApplyResources(this._cbxGroup, "_cbxGroup");
            this._cbxGroup.Name = "_cbxGroup";
            this._cbxGroup.NumericInput = false;
            this._cbxGroup.Tag = null;
            this._cbxGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._cbxGroup_KeyPress);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._cbxGroup);
            this.Controls.Add(this._btnAdvanced);
            this.Controls.Add(this._btnProjParams);
            this.Controls.Add(this._cbxProjType);
            this.Controls.Add(this._lblProjType);
            this.Controls.Add(this._txtName);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._txtComments);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._lblComments);
            this.Controls.Add(this._lblGroup);
            this.Controls.Add(this._cbxGroupTel);
            this.Controls.Add(this._lblRelatedGeodetic);
            this.Controls.Add(this._cbxRelatedGeodetic);
            this.Controls.Add(this._txtZone);
            this.Controls.Add(this._lblZone);
            this.Controls.Add(this._lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GridForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.GridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRelatedGeodetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxRelatedGeodetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxGroupTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblProjType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxProjType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnProjParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		#region Contructors
		public GridForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, FormMode formMode, string curGroupId)
		{
			InitializeComponent();
			// Tags the form with the system ID, or with an empty ID when no row is given.
			Tag = string.Format("GridForm: {0}", (csRow != null) ? csRow.CoordinateSystemID : string.Empty);
			_csRow = csRow;
			_formMode = formMode;
			_curGroupId = curGroupId;
			_parameterContext = parameterContext;
		}
		#endregion

		//идентификатор выбранной группы
		public string GetGroupId()
		{
			// Reads the group held by the drop-down form, so it depends on Load or the user having
			// set a group there.
			return ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup.GroupID;
		}

		#region Events handlers
		private void GridForm_Load(object sender, EventArgs e)
		{
			// Scales the font down when the screen DPI is not 96. For example, size 9 at 144 DPI
			// becomes 9*96/144 = 6.
			Graphics g = CreateGraphics();
			if (g.DpiX != 96)
				Font = new Font(Font.FontFamily, (Font.Size * 96) / g.DpiX);

			// The lists must be filled before the edit branch, because that branch selects items
			// by matching their display text.
			LoadRelatedGeodeticCs();
			LoadGroups();
			LoadProjTypes();
			((SelectCsGroupControl)_cbxGroup.DropDownForm).Crs = _parameterContext.CrsDataSet;
			if (_formMode == FormMode.EEdit )
			{
				_txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
				((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup = _csRow.CoordinateSystemGroupsRow;
				_cbxRelatedGeodetic.SelectedIndex = _cbxRelatedGeodetic.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.BaseSystemID));
				_txtComments.Text = (_csRow.IsRemarksNull()) ? string.Empty : _csRow.Remarks;
				_txtZone.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN);
				// The item text is the localized model ID, matching what LoadProjTypes displays.
				// Setting the index can raise _cbxProjType_SelectedIndexChanged, which restores
				// the (still null) stash into _trValuesRows. For that reason the rows are loaded
				// only after this line; loading them earlier would risk them being wiped.
				_cbxProjType.SelectedIndex = _cbxProjType.FindStringExact(Dict.GetStr(_parameterContext.CrsDataSet.Transformations.FindByTransformationID(_csRow.ProjectionID).TransformationModelID));
				// The list is pre-sized to the existing value-row count and then filled with those
				// rows.
				_trValuesRows = new List<CRSDataSet.TransformationValuesRow>(_parameterContext.CrsDataSet.Transformations.FindByTransformationID(_csRow.ProjectionID).GetTransformationValuesRows().Length);
				_infoSrc=_csRow.InformationSource;
				_areaId=_csRow.AreaID;
				foreach (var trValuesRow in _parameterContext.CrsDataSet.Transformations.FindByTransformationID(_csRow.ProjectionID).GetTransformationValuesRows())
					_trValuesRows.Add(trValuesRow);
			}
			else
			{
				((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup = _parameterContext.CrsDataSet.CoordinateSystemGroups.FindByGroupID(_curGroupId);
				// In new mode the parameters button stays disabled until a projection type is
				// picked, which enables it.
				_btnProjParams.Enabled = false;

			}
		}
		#endregion

		//запрос на установку параметров проекции
		private void _btnProjParams_Click(object sender, EventArgs e)
		{
			// Stays null in new mode, so the projection form starts without an existing
			// transformation.
			CRSDataSet.TransformationsRow trRow=null;
			if (_formMode == FormMode.EEdit)
			{
				trRow = _parameterContext.CrsDataSet.Transformations.FindByTransformationID(_csRow.ProjectionID);
			}
			if (_cbxProjType.SelectedItem == null) return;
			BaseForm.BaseForm projForm = CreateProjForm(((CRSDataSet.TransformationModelsRow)_cbxProjType.SelectedItem.Value).TransformationModelID);
			((IProjection)projForm).SetParameters(_parameterContext, _csRow, trRow, _formMode, this);
			// Only OK replaces the rows; cancelling keeps the previous ones.
			if (projForm.ShowDialog() == DialogResult.OK)
				_trValuesRows = ((IProjection)projForm).TransformationValuesRows;
		}

		/// <summary>
		/// Maps a projection model ID to its parameter form. Several models share one form class
		/// through different factory methods. The method is internal static so other code can reuse
		/// the mapping.
		/// </summary>
		internal static BaseForm.BaseForm CreateProjForm(string projectionModelId)
		{
			BaseForm.BaseForm form;
			switch (projectionModelId)
			{
				case "MPR_LAMBERT_CONIC_CONFORMAL_1SP":
					form = LambertConf1SpForm.CreateLambertConf1SpForm();
					break;
				case "MPR_LAMBERT_CONIC_CONFORMAL_2SP":
					form = LambertConf2SpForm.CreateLambertConicConformal2Sp();
					break;
				case "MPR_LAMBERT_CONIC_CONFORMAL_2SP_BELGIUM":
					form = LambertConf2SpForm.CreateLambertConicConformal2SpBelgium();
					break;
				case "MPR_MERCATOR_1SP":
					form = LambertConf1SpForm.CreateMercator1Sp();
					break;
				case "MPR_CASSINI_SOLDNER":
					form = CassiniSoldnerForm.CreateCassiniSoldnerForm();
					break;
				case "MPR_TRANSVERSE_MERCATOR":
					form = LambertConf1SpForm.CreateTransverseMercator();
					break;
				case "MPR_TRANSVERSE_MERCATOR_SOUTH_ORIENTATED":
					form = LambertConf1SpForm.CreateTransverseMercatorSouthOrientated();
					break;
				case "MPR_OBLIQUE_STEREOGRAPHIC":
					form = LambertConf1SpForm.CreateObliqueStereographic();
					break;
				case "MPR_POLAR_STEREOGRAPHIC_VARIANT_A":
					form = LambertConf1SpForm.CreatePolarStereographicVariantA();
					break;
				case "MPR_HOTINE_OBLIQUE_MERCATOR":
					form = new HotineObliqueMercatorForm();
					break;
				case "MPR_OBLIQUE_MERCATOR":
					form = new ObliqueMercatorForm();
					break;
				case "MPR_LAMBERT_CONIC_NEAR_CONFORMAL":
					form = LambertConf1SpForm.CreateLambertConicNearConformal();
					break;
				case "MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL":
					form = KrovakObliqueConicConformalForm.CreateKrovakObliqueConicConformalForm();
					break;
                case "MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL_V2":
                    form = KrovakObliqueConicConformalForm.CreateKrovakObliqueConicConformalV2Form();
	    			break;
				case "MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA":
					form = CassiniSoldnerForm.CreateLambertAzimuthalEqualArea();
					break;
				case "MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA_SPHERICAL":
					form = new LambertAzimuthalEqualAreaSphericalForm();
					break;
				case "MPR_EQUIDISTANT_CYLINDRICAL":
					form = new EquidistantCylindricalForm();
					break;
				case "MPR_LAMBERT_CONIC_CONFORMAL_WEST_ORIENTATED":
					form = LambertConf1SpForm.CreateLambertConicConformaWestOrientated();
					break;
				case "MPR_HYPERBOLIC_CASSINI_SOLDNER":
					form = CassiniSoldnerForm.CreateHyperbolicCassiniSoldner();
					break;
				case "MPR_LAMBERT_CYLINDRICAL_EQUAL_AREA_SPHERICAL":
					form = new LambertCylEqAreaForm();
					break;
				case "MPR_OBLIQUE_MERCATOR_2_POINTS":
					form = new ObliqueMercator2PtsForm();
					break;
				case "MPR_SWISS_MAP_GRID":
					form = new SwissMapGridForm();
					break;
				case "MPR_STEREOGRAPHIC_LEBANON":
					form = LambertConf1SpForm.CreateLebanonStereographicProjection1963();
					break;
				case "MPR_OBLIQUE_STEREOGRAPHIC_70":
					form = LambertConf1SpForm.CreateObliqueStereographic1970();
					break;
				case "MPR_STEREOGRAPHIC_NETHERLANDS":
					form = LambertConf1SpForm.CreateNetherlandsStereographicRd();
					break;
				case "MPR_TUNISIA_MINING_GRID":
					form = new TunisiaMiningGridForm();
					break;
				case "MPR_TRANSVERSE_MERCATOR_MULTIZONE":
					form = new TransverseMercatorMultizoneForm();
					break;
				// Any model ID without a case raises a UI exception with a localized message.
				default: throw new EvdaNorUIException(Dict.GetStr("EvdaNorForm.MB6"));
			}
			return form;
		}

		//загрузка географ. с.к.
		private void LoadRelatedGeodeticCs()
		{
			// One image instance is shared by every list item.
			var image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));
    		// Each item shows the system name and carries its row as Value, which SaveGridCommand
    		// casts back to CoordinateSystemsRow.
    		_cbxRelatedGeodetic.Items.AddRange(_parameterContext.LoadDbObjects.GetGeodeticCs().Select(geodetic => new Telerik.WinControls.UI.RadListDataItem(geodetic.CsName) { Value = geodetic.CsRow, Image = image }).ToArray());

			// Fetches the geodetic list a second time, this time to collect names for
			// autocomplete.
			var autoComplete = new AutoCompleteStringCollection();
			foreach (CsItemData item in _parameterContext.LoadDbObjects.GetGeodeticCs())
			{
				autoComplete.Add(item.CsName);
			}	
			_cbxRelatedGeodetic.AutoCompleteDataSource = autoComplete;
		}

		//загрузка групп систем координат
		private void LoadGroups()
		{
			// Each item shows the group name and carries the group row as its Value.
			_cbxGroupTel.Items.AddRange(_parameterContext.LoadDbObjects.GetGroups().Select(group => new Telerik.WinControls.UI.RadListDataItem(group.GroupName) { Value = group.GroupRow }).ToArray());
		}

		//загрузка типов проекции
		private void LoadProjTypes()
		{
			// Display text is localized through Dict.GetStr. Value keeps the model row, which
			// other handlers cast back to read its ID.
			_cbxProjType.Items.AddRange(_parameterContext.LoadDbObjects.GetProjTypes().Select(proj => new Telerik.WinControls.UI.RadListDataItem(Dict.GetStr(proj.TransModelRow.TransformationModelID)) { Value = proj.TransModelRow }).ToArray());
		}

		//сохранение изменений - кнопка "ok"
		private void _btnOk_Click(object sender, EventArgs e)
		{
			// The OK button's DialogResult would close the form. So each failed check shows an
			// error and resets DialogResult to None, which keeps the dialog open.
			if (string.IsNullOrEmpty(_txtName.Text))
			{
				EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.None;
				return;
			}
			if (string.IsNullOrEmpty(_txtZone.Text))
			{
				EvdaNorMessageBox.Show(Dict.GetStr("GridForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.None;
				return;
			}
			if (_cbxRelatedGeodetic.SelectedItem == null)
			{
				EvdaNorMessageBox.Show(Dict.GetStr("GridForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.None;
				return;
			}
			if (string.IsNullOrEmpty(_cbxGroup.Text))
			{
				EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.None;
				return;
			}
			if (_cbxProjType.SelectedItem == null)
			{
				EvdaNorMessageBox.Show(Dict.GetStr("GridForm.MB3"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.None;
				return;
			}
            // A change of projection type clears these rows, so after such a change the parameters
            // dialog must be completed again.
            if (_trValuesRows == null || _trValuesRows.Count == 0)
			{
				EvdaNorMessageBox.Show(Dict.GetStr("GridForm.MB4"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.None;
				return;
			}
			// Single quotes are doubled for the DataTable filter expression. For example, A'B
			// becomes A''B, so the name stays one string literal.
			var filter = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'", _txtName.Text.Replace("'", "''"), _languageId);
			var localizedNames = _parameterContext.CrsDataSet.LocalizedNames.Select(filter);
			foreach (CRSDataSet.LocalizedNamesRow localizedName in localizedNames)
			{
				// Looks the system up with an empty zone, so only entries stored with an empty
				// zone value are found here.
				var coordinateSystem = _parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(localizedName.ObjectID, string.Empty);
				if (coordinateSystem != null && coordinateSystem.CoordinateSystemType == "GRID")
				{
					if (coordinateSystem.Editable)
					{
                        // In edit mode, a match counts as a clash only when it is a different
                        // system; in new mode every GRID match clashes. Yes deletes the other
                        // system and continues; No keeps the dialog open.
                        if (((_formMode == FormMode.EEdit) && (coordinateSystem.CoordinateSystemID != _csRow.CoordinateSystemID))
							|| (_formMode == FormMode.ENew))
							if (EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB3"), Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								_parameterContext.DeleteDbObjects.DeleteCs(coordinateSystem.CoordinateSystemID, coordinateSystem.CoordinateSystemZN);
							}
							else
							{
								DialogResult = DialogResult.None;
								return;
							}
					}
					else
					{
						// A clashing system that is not editable blocks the save outright.
						EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB4"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
						DialogResult = DialogResult.None;
						return;
				    }
				}
			}
			// The save runs through a CommonCommand that wraps SaveGridCommand.
			var saveCommand = new CommonCommand(SaveGridCommand);
			saveCommand.Execute();
		}

		private void SaveGridCommand()
		{
			// The transformation must be saved before the coordinate system, because the system's
			// ProjectionId comes from it.
			var saveData = new SaveDbObjects(_parameterContext.CrsDataSet);
			var trDbItem = new TrDbItem
			{
				TransformationId = _csRow != null ? _csRow.ProjectionID : null,
				TransformationModelId = ((CRSDataSet.TransformationModelsRow)_cbxProjType.SelectedItem.Value).TransformationModelID,
				SourceCoordinateSystemId = string.Empty,
				SourceCoordinateSystemZn = string.Empty,
				SourceVerticalSystemId = string.Empty,
				SourceVerticalSystemZn = string.Empty,
				TargetCoordinateSystemId = string.Empty,
				TargetCoordinateSystemZn = string.Empty,
				TargetVerticalSystemId = string.Empty,
				TargetVerticalSystemZn = string.Empty,
				AreaId = _areaId,
				Editable = true,
				Preferable = false,
				InformationSource = _infoSrc,
				Remarks = _txtComments.Text,
				RevisionDate = null,
				TrValuesRows = _trValuesRows,
				LanguageId = _languageId,
				LocalizedName = null
			};

            // Passed by ref, so the TransformationId the call leaves in trDbItem becomes the
            // coordinate system's ProjectionId. A new system starts with a null ID here.
            saveData.SaveTransformation(ref trDbItem, true);
			// A new system gets an empty zone value and a null ID. The base system and the group
			// come from the current selections, which OK has already checked.
			var csDbItem = new CsDbItem
			{
				CoordinateSystemId = _csRow != null ? _csRow.CoordinateSystemID : null,
				CoordinateSystemZn = (_csRow != null) ? _csRow.CoordinateSystemZN : string.Empty,
				BaseSystemId = ((CRSDataSet.CoordinateSystemsRow)_cbxRelatedGeodetic.SelectedItem.Value).CoordinateSystemID,
				BaseSystemZn = ((CRSDataSet.CoordinateSystemsRow)_cbxRelatedGeodetic.SelectedItem.Value).CoordinateSystemZN,
				EllipsoidId = null,
				Editable = true,
				CoordinateSystemType = "GRID",
				ProjectionId = trDbItem.TransformationId,
				GroupId = ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup.GroupID,
				Remarks = _txtComments.Text,
				RevisionDate = null,
				InformationSource = _infoSrc,
				AreaId = _areaId,
				PrimeMeridianId = null,
				LanguageId = _languageId,
				LocalizedName = _txtName.Text,
				LocalizedNameZn = _txtZone.Text
			};

            saveData.SaveCs(csDbItem);
		}

		//запрос на установку расширенных параметров
		private void _btnAdvanced_Click(object sender, EventArgs e)
		{
			// Opens the advanced dialog with the GRID icon. Only OK copies its information source
			// and area back into the fields used when saving.
			var crsForm = new AdvancedCsParamsForm(_parameterContext, _csRow, false) { Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID.ico")) };
			if (crsForm.ShowDialog() == DialogResult.OK)
			{
				_infoSrc = crsForm.InformationSource;
				_areaId = crsForm.AreaId;
			}
		}

		//запрет ввода с клавиатуры
		private void _cbxGroup_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Swallows every keypress, so a group can only be chosen through the drop-down form.
			e.Handled = true;
		}

		//изменение проекции - отчистка параметров
		private void _cbxProjType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			// Position -1 means no selection. Any real selection enables the parameters button,
			// and this handler never disables it again.
			if (e.Position != -1)
				_btnProjParams.Enabled = true;
			var modelId = string.Empty;
			if (_cbxProjType.SelectedItem != null)
			{
				modelId = ((CRSDataSet.TransformationModelsRow)_cbxProjType.SelectedItem.Value).TransformationModelID;
			}
			CRSDataSet.TransformationsRow projectionRow = null;
			if (_formMode == FormMode.EEdit)
			{
				projectionRow = _parameterContext.CrsDataSet.Transformations.FindByTransformationID(_csRow.ProjectionID);
			}
			// Edit mode, original model chosen again: restore the stash. Edit mode, different
			// model: stash the rows and clear them. No row: always clear. If a row exists but its
			// transformation is not found, nothing changes. For example, with model A switched to
			// B, the rows move to the stash; switching back to A returns them.
			if (_csRow != null)
			{
				if (projectionRow != null)
					if (modelId != projectionRow.TransformationModelID)
						ResetTransValues();
					else
						RestoreTransValues();
			}
			else
			{
				ResetTransValues();
			}
	
		}

		//Очистка ТрансВеличин
		private void ResetTransValues()
		{
			// Stashes only on the first reset. A later switch such as B to C then cannot overwrite
			// the original rows with null.
			if (_trValuesRowsOld == null)
				_trValuesRowsOld = _trValuesRows;
			_trValuesRows = null;
		}

		//Восстановление ТрансВеличин
		private void RestoreTransValues()
		{
			// Hands back the stashed rows and empties the stash, so the next reset stashes the
			// current rows afresh.
			_trValuesRows = _trValuesRowsOld;
			_trValuesRowsOld = null;
		}
	}
}
