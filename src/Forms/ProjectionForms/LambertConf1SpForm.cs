/*
 * A dialog that edits the five parameters shared by several map projection models: latitude and
 * longitude of natural origin, scale factor at natural origin, false easting and false northing.
 * Static factories pick the model id and window title, and the caller must call SetParameters
 * before the form loads, because Load reads the context, transformation row, mode and coordinate
 * system row it stores. On load, the boxes are filled from the transformation's value rows when
 * its model matches this form's model, and set to zero otherwise. OK checks values for some
 * models, then either builds five new value rows or writes into the existing ones, and exposes
 * them through TransformationValuesRows.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Interfaces;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.ProjectionForms
{
    /// <summary>
    /// Projection form Lambert Conf 1 sp
    /// </summary>
    public sealed class LambertConf1SpForm : BaseForm.BaseForm, IProjection
    {
        #region private members

        /// <summary>
        /// Coordinate system being shown; read only in view mode to build the name label.
        /// </summary>
        private CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// Existing transformation, or null; Load copes with null, but the EEdit branch of the OK
        /// handler reads its model id directly, so edit mode needs a row here.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;
        /// <summary>
        /// Decides which controls are visible or read-only and whether OK builds new value rows or
        /// updates stored ones.
        /// </summary>
        private FormMode _formMode;
        /// <summary>
        /// Units looked up in Load and passed to the edit boxes: metres for eastings and northings,
        /// DMS for angles, coefficient for scale.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        private CRSDataSet.UnitOfMeasureRow _uomAngle;
        private CRSDataSet.UnitOfMeasureRow _uomScale;
        /// <summary>
        /// Set once by the factory. Compared with the transformation's model id to choose between
        /// loading stored values and starting at zero, compared with fixed ids in OK to choose
        /// checks, and written into every new value row.
        /// </summary>
        private readonly string _transModelId;
        /// <summary>
        /// Supplies the CRS dataset for unit lookup and new rows, and the name lookup used for the
        /// view label.
        /// </summary>
        private ParameterContext _parameterContext;

        #endregion private members

        #region public members

        /// <summary>
        /// Parameter ids matched in both the Load and OK switches; a row carrying any other id
        /// makes either switch throw.
        /// </summary>
        private const string PAR_LATITUDE_OF_NATURAL_ORIGIN = "PAR_LATITUDE_OF_NATURAL_ORIGIN";
        private const string PAR_LONGITUDE_OF_NATURAL_ORIGIN = "PAR_LONGITUDE_OF_NATURAL_ORIGIN";
        private const string PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN = "PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN";
        private const string PAR_FALSE_EASTING = "PAR_FALSE_EASTING";
        private const string PAR_FALSE_NORTHING = "PAR_FALSE_NORTHING";
        /// <summary>
        /// Result for the caller, filled only when OK passes validation in ENew or EEdit mode; it
        /// stays null after cancel or in view mode. New rows come from NewTransformationValuesRow
        /// and are not added to the TransformationValues table here.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        /// <summary>
        /// Interface IProjectionForm parameters definition
        /// </summary>
        /// <param name="parameterContext">Parameter context object</param>
        /// <param name="csRow">Input coordinate system row</param>
        /// <param name="transRow">Input transformation row</param>
        /// <param name="formMode">Mode of current form</param>
        /// <param name="parentForm">Parent form</param>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow,
                                         CRSDataSet.TransformationsRow transRow,
                                         FormMode formMode, RadForm parentForm)
        {
            // Only stores references; all reading happens later in Load and the OK handler.
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            // With a row whose id is "T1" the tag becomes "LambertConf1SpForm: T1"; with no row it
            // ends after the colon and space.
            Tag = "LambertConf1SpForm: " +  (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        #endregion public members

        #region constructors

        /// <summary>
        /// Private, so forms are made only through the factories below; formText is the shown title
        /// and transModelId the raw model key.
        /// </summary>
        private LambertConf1SpForm(string formText, string transModelId)
        {
            InitializeComponent();
            Text = formText;
            _transModelId = transModelId;
        }


        /// <summary>
        /// Each factory passes one key twice, to Dict for the localised title and as the model id,
        /// so CreateMercator1Sp yields model id "MPR_MERCATOR_1SP" on the same five-parameter
        /// layout.
        /// </summary>
        public static LambertConf1SpForm CreateLambertConf1SpForm()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_LAMBERT_CONIC_CONFORMAL_1SP"), "MPR_LAMBERT_CONIC_CONFORMAL_1SP");
        }


        public static LambertConf1SpForm CreateMercator1Sp()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_MERCATOR_1SP"), "MPR_MERCATOR_1SP");
        }

        public static LambertConf1SpForm CreateTransverseMercator()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_TRANSVERSE_MERCATOR"), "MPR_TRANSVERSE_MERCATOR");
        }

        public static LambertConf1SpForm CreateTransverseMercatorSouthOrientated()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_TRANSVERSE_MERCATOR_SOUTH_ORIENTATED"), "MPR_TRANSVERSE_MERCATOR_SOUTH_ORIENTATED");
        }

        public static LambertConf1SpForm CreateObliqueStereographic()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_OBLIQUE_STEREOGRAPHIC"), "MPR_OBLIQUE_STEREOGRAPHIC");
        }

        public static LambertConf1SpForm CreatePolarStereographicVariantA()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_POLAR_STEREOGRAPHIC_VARIANT_A"), "MPR_POLAR_STEREOGRAPHIC_VARIANT_A");
        }

        public static LambertConf1SpForm CreateLambertConicNearConformal()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_LAMBERT_CONIC_NEAR_CONFORMAL"), "MPR_LAMBERT_CONIC_NEAR_CONFORMAL");
        }
        
        public static LambertConf1SpForm CreateLambertConicConformaWestOrientated()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_LAMBERT_CONIC_CONFORMAL_WEST_ORIENTATED"), "MPR_LAMBERT_CONIC_CONFORMAL_WEST_ORIENTATED");
        }

        public static LambertConf1SpForm CreateLebanonStereographicProjection1963()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_STEREOGRAPHIC_LEBANON"), "MPR_STEREOGRAPHIC_LEBANON");
        }

        public static LambertConf1SpForm CreateObliqueStereographic1970()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_OBLIQUE_STEREOGRAPHIC_70"), "MPR_OBLIQUE_STEREOGRAPHIC_70");
        }
        public static LambertConf1SpForm CreateNetherlandsStereographicRd()
        {
            return new LambertConf1SpForm(Dict.GetStr("MPR_STEREOGRAPHIC_NETHERLANDS"), "MPR_STEREOGRAPHIC_NETHERLANDS");
        }

        #endregion constructors

        /// <summary>
        /// Form load
        /// </summary>
        private void LambertConf1SPForm_Load(object sender, EventArgs e)
        {
            // Units are found by fixed id in the shared dataset, so the edit boxes show values in
            // these units.
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");

            // Only the longitude box gets true as the third Set argument; the other boxes pass
            // false, false.
            _txtLatOrigin.Set(_uomAngle, false, false);
            _txtLonOrigin.Set(_uomAngle, false, true);
            _txtScale.Set(_uomScale, false, false);
            _txtFalseEasting.Set(_uomLength, false, false);
            _txtFalseNorthing.Set(_uomLength, false, false);

            // Repeats the designer precision of three decimals for the length boxes after Set has
            // been applied.
            _txtFalseEasting.FieldPrecision = _txtFalseNorthing.FieldPrecision = 3;

            // The name label is only meaningful in view mode, so it is hidden and the window
            // shrunk while entering or editing.
            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
            {
                _lblCsName.Visible = false;
                Size = new Size(357, 255);
            }

            // A new entry starts with every box at zero, which OK will reject for the models that
            // check latitude or scale.
            if (_formMode == FormMode.ENew)
            {
                _txtLatOrigin.FieldValue = 0d;
                _txtLonOrigin.FieldValue = 0d;
                _txtScale.FieldValue = 0d;
                _txtFalseEasting.FieldValue = 0d;
                _txtFalseNorthing.FieldValue = 0d;
            }

            // update textbox if transformation assigned
            if (_transRow != null)
            {
                // Stored values are used only when the saved model equals this form's model; a
                // different model means the user switched projection type, so the boxes are reset
                // to zero instead.
                if (_transRow.TransformationModelID == _transModelId)
                {
                    // Each stored row sets its matching box; a box with no row keeps its earlier
                    // value, and an unknown parameter id throws EvdaNorUIException and stops the
                    // load.
                    CRSDataSet.TransformationValuesRow[] valueRows = _transRow.GetTransformationValuesRows();
                    foreach (CRSDataSet.TransformationValuesRow row in valueRows)
                    {
                        switch (row.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                                _txtLatOrigin.FieldValue = row.DoubleValue;
                                break;
                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                _txtLonOrigin.FieldValue = row.DoubleValue;
                                break;
                            case PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN:
                                _txtScale.FieldValue = row.DoubleValue;
                                break;
                            case PAR_FALSE_EASTING:
                                _txtFalseEasting.FieldValue = row.DoubleValue;
                                break;
                            case PAR_FALSE_NORTHING:
                                _txtFalseNorthing.FieldValue = row.DoubleValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
                else
                {
                    // new form open when transformation row is changed or create new
                    _txtLatOrigin.FieldValue = 0d;
                    _txtLonOrigin.FieldValue = 0d;
                    _txtScale.FieldValue = 0d;
                    _txtFalseEasting.FieldValue = 0d;
                    _txtFalseNorthing.FieldValue = 0d;
                }
            }

            // form view 
            if (_formMode == FormMode.EView)
            {
                // Builds the label as system name, plus " / " and the zone name when a zone id is
                // present; names "A" and "B" give "A / B".
                string text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                if (_csRow.CoordinateSystemZN.Length > 0)
                {
                    text += string.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }
                _lblCsName.Text = text;

                // Hides OK and gives Cancel the OK caption, so the only button just closes a
                // read-only view.
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
                _txtLatOrigin.ReadOnly = true;
                _txtLonOrigin.ReadOnly = true;
                _txtScale.ReadOnly = true;
                _txtFalseEasting.ReadOnly = true;
                _txtFalseNorthing.ReadOnly = true;
            }
        }

        /// <summary>
        /// Event displayed when button OK was clicked
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // Lambert conic conformal 1SP and its west-orientated form reject a latitude of origin
            // and a scale factor that are approximately zero. Setting DialogResult to None undoes
            // the button's OK result, so the dialog stays open for correction.
            if (_transModelId == "MPR_LAMBERT_CONIC_CONFORMAL_1SP" ||
                _transModelId == "MPR_LAMBERT_CONIC_CONFORMAL_WEST_ORIENTATED")
            {
                if (MathUtils.AreApproximatelyEqual((double)_txtLatOrigin.FieldValue, 0))
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("LambertConf1SpForm.MB1"), Dict.GetStr("MB.Caption"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }

                if (MathUtils.AreApproximatelyEqual((double)_txtScale.FieldValue, 0))
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("HotineObliqueMercatorForm.MB2"), Dict.GetStr("MB.Caption"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            // Both transverse Mercator models and the oblique stereographic model reject only a
            // near-zero scale factor; every other model from the factories passes without checks.
            if ( _transModelId == "MPR_TRANSVERSE_MERCATOR" ||
                   _transModelId == "MPR_TRANSVERSE_MERCATOR_SOUTH_ORIENTATED" || _transModelId == "MPR_OBLIQUE_STEREOGRAPHIC")
            {
                if (MathUtils.AreApproximatelyEqual((double)_txtScale.FieldValue, 0))
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("HotineObliqueMercatorForm.MB2"), Dict.GetStr("MB.Caption"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            // True when five fresh rows must be built rather than stored rows updated.
            bool createNewTransformationValues = false;

            if (_formMode == FormMode.ENew)
            {
                // A new transformation always gets a fresh list of five new rows.
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(5);
                createNewTransformationValues = true;
            }

            // EEdit mode
            if (_formMode == FormMode.EEdit)
            {
                // transformation model changed
                if (_transRow.TransformationModelID != _transModelId)
                {
                    // The model changed while editing, so the old rows belong to another parameter
                    // set and five new rows are built instead.
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(5);
                    createNewTransformationValues = true;
                }
                else
                {
                    // no transformation model change, fill only   
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(5);
                    // Same model: the stored rows themselves go into the list and are overwritten
                    // in place by the edit branch below, so the dataset rows change directly.
                    foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
                    {
                        TransformationValuesRows.Add(row);
                    }
                }
            }

            if (createNewTransformationValues)
            {
                // Rows are built in the fixed order latitude, longitude, scale, false easting,
                // false northing, each tagged with this model id and marked editable.
                CRSDataSet.TransformationValuesRow tvRow;

                // save transformation parameters
                tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = _transModelId;
                tvRow.TransformationParameterID = PAR_LATITUDE_OF_NATURAL_ORIGIN;
                tvRow.DoubleValue = (double)_txtLatOrigin.FieldValue;
                tvRow.Editable = true;
                TransformationValuesRows.Add(tvRow);

                tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = _transModelId;
                tvRow.TransformationParameterID = PAR_LONGITUDE_OF_NATURAL_ORIGIN;
                tvRow.DoubleValue = (double)_txtLonOrigin.FieldValue;
                tvRow.Editable = true;
                TransformationValuesRows.Add(tvRow);

                tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = _transModelId;
                tvRow.TransformationParameterID = PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN;
                tvRow.DoubleValue = (double)_txtScale.FieldValue;
                tvRow.Editable = true;
                TransformationValuesRows.Add(tvRow);

                tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = _transModelId;
                tvRow.TransformationParameterID = PAR_FALSE_EASTING;
                tvRow.DoubleValue = (double)_txtFalseEasting.FieldValue;
                tvRow.Editable = true;
                TransformationValuesRows.Add(tvRow);

                tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = _transModelId;
                tvRow.TransformationParameterID = PAR_FALSE_NORTHING;
                tvRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                tvRow.Editable = true;
                TransformationValuesRows.Add(tvRow);
            }
            else
            {
                // edit parameters
                if (TransformationValuesRows != null)
                {
                    // Only rows already in the list are updated; a parameter with no stored row
                    // gets no new row, and an unknown id throws.
                    foreach (CRSDataSet.TransformationValuesRow tvRow in TransformationValuesRows)
                    {
                        switch (tvRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                                tvRow.DoubleValue = (double)_txtLatOrigin.FieldValue;
                                break;
                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                tvRow.DoubleValue = (double)_txtLonOrigin.FieldValue;
                                break;
                            case PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN:
                                tvRow.DoubleValue = (double)_txtScale.FieldValue;
                                break;
                            case PAR_FALSE_EASTING:
                                tvRow.DoubleValue = (double)_txtFalseEasting.FieldValue;
                                break;
                            case PAR_FALSE_NORTHING:
                                tvRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
            }

            // The button's DialogResult of OK, not reset by any check, tells the caller the values
            // are ready.
            Close();
        }


        /// <summary>
        /// Event displayed when button cancel was clicked
        /// </summary>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of Cancel already marks the result;
            // TransformationValuesRows is not touched here.
            Close();
        }


        /// <summary>
        /// Releases the designer component container, if any, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region form layout
        #region djgen

        /// <summary>
        /// Builds the layout from resources. The edit boxes start as doubles at zero, with three
        /// decimals for eastings and northings, five for latitude and longitude, and eight for
        /// scale. Latitude and longitude use their own mask types, the others a numeric mask. The
        /// Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LambertConf1SpForm));
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this._txtFalseNorthing = new EvdaNor.Controls.UniEditBox();
            this._txtFalseEasting = new EvdaNor.Controls.UniEditBox();
            this._txtScale = new EvdaNor.Controls.UniEditBox();
            this._txtLonOrigin = new EvdaNor.Controls.UniEditBox();
            this._txtLatOrigin = new EvdaNor.Controls.UniEditBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel6
            // 
            resources.ApplyResources(this.radLabel6, "radLabel6");
            this.radLabel6.Name = "radLabel6";
            // 
            // 
            // 
            this.radLabel6.RootElement.StringId = "";
            this.radLabel6.ThemeName = "Office2007Silver";
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            // 
            // 
            // 
            this.radLabel1.RootElement.StringId = "";
            this.radLabel1.ThemeName = "Office2007Silver";
            // 
            // radLabel17
            // 
            resources.ApplyResources(this.radLabel17, "radLabel17");
            this.radLabel17.Name = "radLabel17";
            // 
            // 
            // 
            this.radLabel17.RootElement.StringId = "";
            this.radLabel17.ThemeName = "Office2007Silver";
            // 
            // radLabel18
            // 
            resources.ApplyResources(this.radLabel18, "radLabel18");
            this.radLabel18.Name = "radLabel18";
            // 
            // 
            // 
            this.radLabel18.RootElement.StringId = "";
            this.radLabel18.ThemeName = "Office2007Silver";
            // 
            // radLabel19
            // 
            resources.ApplyResources(this.radLabel19, "radLabel19");
            this.radLabel19.Name = "radLabel19";
            // 
            // 
            // 
            this.radLabel19.RootElement.StringId = "";
            this.radLabel19.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            // 
            // 
            // 
            this._btnCancel.RootElement.StringId = "";
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Name = "_btnOk";
            // 
            // 
            // 
            this._btnOk.RootElement.StringId = "";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.Name = "radLabel2";
            // 
            // 
            // 
            this.radLabel2.RootElement.StringId = "";
            this.radLabel2.ThemeName = "Office2007Silver";
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
            // 
            // 
            // 
            this.radLabel3.RootElement.StringId = "";
            this.radLabel3.ThemeName = "Office2007Silver";
            // 
            // _txtFalseNorthing
            // 
            resources.ApplyResources(this._txtFalseNorthing, "_txtFalseNorthing");
            this._txtFalseNorthing.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtFalseNorthing.ConversionFactor = 1D;
            this._txtFalseNorthing.DataType = typeof(double);
            this._txtFalseNorthing.FieldPrecision = 3;
            this._txtFalseNorthing.FieldValue = 0;
            this._txtFalseNorthing.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtFalseNorthing.Name = "_txtFalseNorthing";
            this._txtFalseNorthing.Tag = null;
            this._txtFalseNorthing.TextDetached = true;
            // 
            // _txtFalseEasting
            // 
            resources.ApplyResources(this._txtFalseEasting, "_txtFalseEasting");
            this._txtFalseEasting.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtFalseEasting.ConversionFactor = 1D;
            this._txtFalseEasting.DataType = typeof(double);
            this._txtFalseEasting.FieldPrecision = 3;
            this._txtFalseEasting.FieldValue = 0;
            this._txtFalseEasting.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtFalseEasting.Name = "_txtFalseEasting";
            this._txtFalseEasting.Tag = null;
            this._txtFalseEasting.TextDetached = true;
            // 
            // _txtScale
            // 
            resources.ApplyResources(this._txtScale, "_txtScale");
            this._txtScale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtScale.ConversionFactor = 1D;
            this._txtScale.DataType = typeof(double);
            this._txtScale.FieldPrecision = 8;
            this._txtScale.FieldValue = 0;
            this._txtScale.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtScale.Name = "_txtScale";
            this._txtScale.Tag = null;
            this._txtScale.TextDetached = true;
            // 
            // _txtLonOrigin
            // 
            resources.ApplyResources(this._txtLonOrigin, "_txtLonOrigin");
            this._txtLonOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLonOrigin.ConversionFactor = 1D;
            this._txtLonOrigin.DataType = typeof(double);
            this._txtLonOrigin.FieldPrecision = 5;
            this._txtLonOrigin.FieldValue = 0;
            this._txtLonOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            this._txtLonOrigin.Name = "_txtLonOrigin";
            this._txtLonOrigin.Tag = null;
            this._txtLonOrigin.TextDetached = true;
            // 
            // _txtLatOrigin
            // 
            resources.ApplyResources(this._txtLatOrigin, "_txtLatOrigin");
            this._txtLatOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLatOrigin.ConversionFactor = 1D;
            this._txtLatOrigin.DataType = typeof(double);
            this._txtLatOrigin.FieldPrecision = 5;
            this._txtLatOrigin.FieldValue = 0;
            this._txtLatOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLatOrigin.Name = "_txtLatOrigin";
            this._txtLatOrigin.Tag = null;
            this._txtLatOrigin.TextDetached = true;
            // 
            // _lblCsName
            // 
            resources.ApplyResources(this._lblCsName, "_lblCsName");
            this._lblCsName.Name = "_lblCsName";
            // 
            // LambertConf1SpForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this._txtFalseNorthing);
            this.Controls.Add(this._txtFalseEasting);
            this.Controls.Add(this._txtScale);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtLonOrigin);
            this.Controls.Add(this._txtLatOrigin);
            this.Controls.Add(this.radLabel18);
            this.Controls.Add(this.radLabel19);
            this.Controls.Add(this.radLabel17);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.radLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "LambertConf1SpForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("LambertConf1SpForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("LambertConf1SpForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("LambertConf1SpForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("LambertConf1SpForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("LambertConf1SpForm.RootElement.Padding")));
            this.RootElement.StringId = "";
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("LambertConf1SpForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.LambertConf1SPForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion djgen
        #endregion form layout

        /// <summary>
        /// Container for designer-created components, freed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RadLabel radLabel6;
        private RadLabel radLabel1;
        private RadLabel radLabel17;
        private RadLabel radLabel18;
        private RadLabel radLabel19;
        /// <summary>
        /// The five edit boxes each hold one parameter, read as double by the OK handler through
        /// FieldValue.
        /// </summary>
        private Controls.UniEditBox _txtLatOrigin;
        private Controls.UniEditBox _txtLonOrigin;
        private RadButton _btnCancel;
        private RadButton _btnOk;
        private Controls.UniEditBox _txtFalseEasting;
        private Controls.UniEditBox _txtScale;
        private Controls.UniEditBox _txtFalseNorthing;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        /// <summary>
        /// Shows the coordinate system name, filled and visible only in view mode.
        /// </summary>
        private RadLabel _lblCsName;
    }
}
