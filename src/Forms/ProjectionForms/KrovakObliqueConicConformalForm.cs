/*
 * Shows and edits the seven parameters of one projection model as numeric edit boxes and turns
 * them into TransformationValuesRow objects. A caller gets the form from one of the two factories
 * and must call SetParameters before the form loads, because the Load handler dereferences the
 * parameter context and reads the mode and rows stored there. Load sets units, fills the boxes
 * with defaults or stored values, and in view mode makes them read-only. OK either builds seven
 * fresh rows or writes the box values into the existing rows, and hands the result out through
 * TransformationValuesRows. A parameter ID outside the known seven makes Load or OK throw
 * EvdaNorUIException.
 */
using EvdaNor.Common;

using EvdaNor.Exceptions;


using System;
using Globalization = System.Globalization;

using System.Collections.Generic;

using System.Windows.Forms;


using Telerik.WinControls.UI;



namespace EvdaNor.Forms.ProjectionForms

{
    public sealed partial class KrovakObliqueConicConformalForm : Forms.BaseForm.BaseForm, Interfaces.IProjection

    {

        /// <summary>

        /// Constants

        /// </summary>

        #region Constants



        private const string TRANS_MODEL_ID = "MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL";



        /// <summary>
        /// The seven parameter IDs. Both the Load switch and the OK switch match rows by exact
        /// string equality against these, so a stored row with any other ID aborts the handler with
        /// an exception.
        /// </summary>
        private const string PAR_LATITUDE_OF_PROJECTION_CENTRE = "PAR_LATITUDE_OF_PROJECTION_CENTRE";



        private const string PAR_LONGITUDE_OF_PROJECTION_CENTRE = "PAR_LONGITUDE_OF_PROJECTION_CENTRE";



        private const string PAR_AZIMUTH_OF_INITIAL_LINE = "PAR_AZIMUTH_OF_INITIAL_LINE";



        private const string PAR_LATITUDE_OF_PSEUDO_STANDARD_PARALLEL = "PAR_LATITUDE_OF_PSEUDO_STANDARD_PARALLEL";



        private const string PAR_SCALE_FACTOR_ON_PSEUDO_STANDARD_PARALLEL = "PAR_SCALE_FACTOR_ON_PSEUDO_STANDARD_PARALLEL";



        private const string PAR_EASTING_AT_PROJECTION_CENTRE = "PAR_EASTING_AT_PROJECTION_CENTRE";



        private const string PAR_NORTHING_AT_PROJECTION_CENTRE = "PAR_NORTHING_AT_PROJECTION_CENTRE";



        #endregion



        /// <summary>

        /// Private fields

        /// </summary>

        #region Private fields



        private List<CRSDataSet.TransformationValuesRow> _transformationValuesRows;



        /// <summary>
        /// Read only in view mode, to build the coordinate system caption from its ID and optional
        /// zone ID.
        /// </summary>
        private CRSDataSet.CoordinateSystemsRow _csRow;

        /// <summary>
        /// The stored transformation, or null. When it is null, Load skips reading stored values,
        /// but OK in EEdit mode dereferences it.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;

        /// <summary>
        /// ENew, EEdit and EView decide the layout, the starting values and whether OK builds new
        /// rows or updates existing ones.
        /// </summary>
        private FormMode _formMode;

        /// <summary>
        /// The three units are looked up by ID in Load and then handed to the edit boxes. All four
        /// angle boxes share the one angle unit.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomLength;

        private CRSDataSet.UnitOfMeasureRow _uomAngle;

        private CRSDataSet.UnitOfMeasureRow _uomScale;

        /// <summary>
        /// Set once by the constructor from the chosen factory. New rows are written under it, and
        /// stored rows are accepted if they carry it or TRANS_MODEL_ID.
        /// </summary>
        private readonly string _transModelId;

        /// <summary>
        /// Supplies CrsDataSet for unit lookups and new rows, and LoadDbObjects for the names shown
        /// in view mode.
        /// </summary>
        private ParameterContext _parameterContext;



        #endregion



        /// <summary>

        /// Public properties

        /// </summary>

        #region Public properties

        /// <summary>

        /// Transformation values

        /// </summary>

        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows

        {

            // Stays null until OK runs in ENew or EEdit mode. Cancel and view mode leave it as it
            // was.
            get { return this._transformationValuesRows; }

            private set { _transformationValuesRows = value; }

        }



        #endregion



        /// <summary>

        /// Public methods

        /// </summary>

        #region Public methods



        public void SetParameters(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)

        {

            // SetParameters only stores references; nothing is read until Load runs.
            this._csRow = csRow;

            this._transRow = transRow;

            this._formMode = formMode;

            _parentForm = parentForm;

            _parameterContext = parameterContext;

            // With a null transformation row, the tag is just the prefix followed by an empty ID.
            this.Tag = "KrovakObliqueConicConformalForm: " + ((this._transRow != null) ? this._transRow.TransformationID : string.Empty);

        }



        #endregion



        /// <summary>

        /// Private constructor

        /// </summary>

        #region Private constructor

        private KrovakObliqueConicConformalForm(string formText, string transModelId)

        {

            // The controls must exist before anything else touches them. Text is assigned
            // afterwards, so it replaces any caption applied from the resources.
            this.InitializeComponent();

            Text = formText;

            _transModelId = transModelId;

        }



        #endregion



        /// <summary>

        /// Static public constructor

        /// </summary>

        #region Public static constructors

        public static KrovakObliqueConicConformalForm CreateKrovakObliqueConicConformalForm() 

        {

            // The caption is looked up in the dictionary with the model ID as its key.
            return new KrovakObliqueConicConformalForm(Globalization.Dict.GetStr(TRANS_MODEL_ID), TRANS_MODEL_ID);

        }



        /// <summary>
        /// Same layout and handlers as the base factory, but under the V2 model ID. Rows this form
        /// creates are therefore tagged V2.
        /// </summary>
        public static KrovakObliqueConicConformalForm CreateKrovakObliqueConicConformalV2Form()

        {

            return new KrovakObliqueConicConformalForm(Globalization.Dict.GetStr("MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL_V2"), "MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL_V2");

        }

		#endregion



		/// <summary>

		/// Event handlers

		/// </summary>

		#region Event handlers

		private void KrovakObliqueConicConformalForm_Load(object sender, EventArgs e)
        {
            // These lookups need _parameterContext, so SetParameters must have been called before
            // the form is shown.
            this._uomAngle = this._parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            this._uomLength = this._parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            this._uomScale = this._parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");

            this._txtLatProjCenter.Set(this._uomAngle, false, false);
            // Only the longitude box receives true as the third argument to Set.
            this._txtLonProjCenter.Set(this._uomAngle, false, true);
            this._txtAzimuthInitLine.Set(this._uomAngle, false, false);
            this._txtLatPseudoStPar.Set(this._uomAngle, false, false);
            this._txtScale.Set(this._uomScale, false, false);
            this._txtEastingProjCenter.Set(this._uomLength, false, false);
            this._txtNorthingProjCenter.Set(this._uomLength, false, false);
            // Assigned after the Set calls, so three decimals is the precision that stays in
            // effect for easting and northing, whatever Set may have applied.
            this._txtNorthingProjCenter.FieldPrecision = this._txtEastingProjCenter.FieldPrecision = 3;
            // Edit modes hide the coordinate system caption and shrink the form to 359 by 338.
            // View mode keeps the designer size so the caption stays visible.
            if (this._formMode == FormMode.ENew || this._formMode == FormMode.EEdit)
            {
                this._lblCsName.Visible = false;
                this.Size = new System.Drawing.Size(359, 338);
            }
            if (this._formMode == FormMode.ENew)
            {
                // Zero defaults for a new entry. If a transformation row was also passed, the
                // block below may still overwrite them.
                this._txtLatProjCenter.FieldValue = 0.0;
                this._txtLonProjCenter.FieldValue = 0.0;
                this._txtAzimuthInitLine.FieldValue = 0.0;
                this._txtLatPseudoStPar.FieldValue = 0.0;
                this._txtScale.FieldValue = 0.0;
                this._txtEastingProjCenter.FieldValue = 0.0;
                this._txtNorthingProjCenter.FieldValue = 0.0;
            }
            if (this._transRow != null)
            {
                // Existing values are loaded only when the stored model ID equals TRANS_MODEL_ID
                // or this form's own model ID. Any other model falls to the else branch and opens
                // with every field at zero.
                if (this._transRow.TransformationModelID == TRANS_MODEL_ID || this._transRow.TransformationModelID == this._transModelId)
                {
                    // Each stored row fills the box named by its parameter ID. A parameter absent
                    // from the stored rows leaves its box at its current value, which is zero
                    // unless set earlier. A row with a null or unknown ID throws and stops Load
                    // partway, leaving the remaining rows unread.
                    foreach (CRSDataSet.TransformationValuesRow transValuesRow in this._transRow.GetTransformationValuesRows())
                    {
                        string transP = transValuesRow.TransformationParameterID;
                        if (transP != null)
                        {
                            switch (transP)
                            {
                                case PAR_LATITUDE_OF_PROJECTION_CENTRE:
                                    this._txtLatProjCenter.FieldValue = transValuesRow.DoubleValue;
                                    break;
                                case PAR_LONGITUDE_OF_PROJECTION_CENTRE:
                                    this._txtLonProjCenter.FieldValue = transValuesRow.DoubleValue;
                                    break;
                                case PAR_AZIMUTH_OF_INITIAL_LINE:
                                    this._txtAzimuthInitLine.FieldValue = transValuesRow.DoubleValue;
                                    break;
                                case PAR_LATITUDE_OF_PSEUDO_STANDARD_PARALLEL:
                                    this._txtLatPseudoStPar.FieldValue = transValuesRow.DoubleValue;
                                    break;
                                case PAR_SCALE_FACTOR_ON_PSEUDO_STANDARD_PARALLEL:
                                    this._txtScale.FieldValue = transValuesRow.DoubleValue;
                                    break;
                                case PAR_EASTING_AT_PROJECTION_CENTRE:
                                    this._txtEastingProjCenter.FieldValue = transValuesRow.DoubleValue;
                                    break;
                                case PAR_NORTHING_AT_PROJECTION_CENTRE:
                                    this._txtNorthingProjCenter.FieldValue = transValuesRow.DoubleValue;
                                    break;
                                default:
                                    // The unknown-ID message reuses the CassiniSoldnerForm
                                    // dictionary key.
                                    throw new EvdaNorUIException(Globalization.Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                            }
                        }
                        else
                        {
                            throw new EvdaNorUIException(Globalization.Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }

                }
                else
                {
                    // A transformation stored under another model opens with every field at zero;
                    // its values are not carried over.
                    this._txtLatProjCenter.FieldValue = 0.0;
                    this._txtLonProjCenter.FieldValue = 0.0;
                    this._txtAzimuthInitLine.FieldValue = 0.0;
                    this._txtLatPseudoStPar.FieldValue = 0.0;
                    this._txtScale.FieldValue = 0.0;
                    this._txtEastingProjCenter.FieldValue = 0.0;
                    this._txtNorthingProjCenter.FieldValue = 0.0;
                }
            }
            if (this._formMode == FormMode.EView)
            {
                // The caption starts with the coordinate system's name, looked up by its ID.
                string csName = this._parameterContext.LoadDbObjects.GetNameById(this._csRow.CoordinateSystemID);
                // The zone name is appended only when the zone ID is non-empty. For example, names
                // X and Y give "X / Y".
                if (this._csRow.CoordinateSystemZN.Length > 0)
                {
                    csName += string.Format(" / {0}", this._parameterContext.LoadDbObjects.GetNameById(this._csRow.CoordinateSystemZN));
                }
                this._lblCsName.Text = csName;
                // OK is hidden and Cancel takes over OK's text, so a single button closes the
                // view. Because its DialogResult is Cancel, the caller still sees Cancel.
                this._btnOk.Visible = false;
                this._btnCancel.Text = this._btnOk.Text;
                this._txtLatProjCenter.ReadOnly = true;
                this._txtLonProjCenter.ReadOnly = true;
                this._txtAzimuthInitLine.ReadOnly = true;
                this._txtLatPseudoStPar.ReadOnly = true;
                this._txtScale.ReadOnly = true;
                this._txtEastingProjCenter.ReadOnly = true;
                this._txtNorthingProjCenter.ReadOnly = true;
            }
        }



        private void _btnOk_Click(object sender, EventArgs e)
        {
            // Chooses between building seven new rows and updating the stored rows in place.
            bool addNew = false;
            if (this._formMode == FormMode.ENew)
            {
                // Capacity 7 matches the seven parameters added below.
                this.TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);

                addNew = true;
            }
            if (this._formMode == FormMode.EEdit)
            {
                // When the stored transformation belongs to a different model, its old rows are
                // neither reused nor changed here. Seven fresh rows are built instead under this
                // form's model ID.
                if (this._transRow.TransformationModelID != TRANS_MODEL_ID && this._transRow.TransformationModelID != this._transModelId)
                {
                    this.TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
                    addNew = true;
                }
                else
                {
                    // Same model: the stored rows are collected into a fresh list and then updated
                    // in place below. Assigning DoubleValue changes those dataset rows directly.
                    this.TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
                    foreach (CRSDataSet.TransformationValuesRow valuesRow in this._transRow.GetTransformationValuesRows())
                    {
                        this.TransformationValuesRows.Add(valuesRow);
                    }
                }
            }
            if (addNew)
            {
                CRSDataSet.TransformationValuesRow newTransValues;

                // Each row is created from the table's NewTransformationValuesRow, and this method
                // does not add it to the table. The rows only reach the caller through
                // TransformationValuesRows.
                newTransValues = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                // _transModelId, not TRANS_MODEL_ID, is used here, so the V2 factory's form writes
                // rows under the V2 model ID. Reads and the EEdit check accept both
                // TRANS_MODEL_ID and this form's own model ID.
                newTransValues.TransformationModelID = this._transModelId;
                newTransValues.TransformationParameterID = PAR_LATITUDE_OF_PROJECTION_CENTRE;
                newTransValues.DoubleValue = (double) this._txtLatProjCenter.FieldValue;
                // Each row created here is marked Editable.
                newTransValues.Editable = true;
                this.TransformationValuesRows.Add(newTransValues);

                newTransValues = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newTransValues.TransformationModelID = this._transModelId;
                newTransValues.TransformationParameterID = PAR_LONGITUDE_OF_PROJECTION_CENTRE;
                newTransValues.DoubleValue = (double) this._txtLonProjCenter.FieldValue;
                newTransValues.Editable = true;
                this.TransformationValuesRows.Add(newTransValues);

                newTransValues = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newTransValues.TransformationModelID = this._transModelId;
                newTransValues.TransformationParameterID = PAR_AZIMUTH_OF_INITIAL_LINE;
                newTransValues.DoubleValue = (double) this._txtAzimuthInitLine.FieldValue;
                newTransValues.Editable = true;
                this.TransformationValuesRows.Add(newTransValues);

                newTransValues = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newTransValues.TransformationModelID = this._transModelId;
                newTransValues.TransformationParameterID = PAR_LATITUDE_OF_PSEUDO_STANDARD_PARALLEL;
                newTransValues.DoubleValue = (double) this._txtLatPseudoStPar.FieldValue;
                newTransValues.Editable = true;
                this.TransformationValuesRows.Add(newTransValues);

                newTransValues = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newTransValues.TransformationModelID = this._transModelId;
                newTransValues.TransformationParameterID = PAR_SCALE_FACTOR_ON_PSEUDO_STANDARD_PARALLEL;
                newTransValues.DoubleValue = (double) this._txtScale.FieldValue;
                newTransValues.Editable = true;
                this.TransformationValuesRows.Add(newTransValues);

                newTransValues = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newTransValues.TransformationModelID = this._transModelId;
                newTransValues.TransformationParameterID = PAR_EASTING_AT_PROJECTION_CENTRE;
                newTransValues.DoubleValue = (double) this._txtEastingProjCenter.FieldValue;
                newTransValues.Editable = true;
                this.TransformationValuesRows.Add(newTransValues);

                newTransValues = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newTransValues.TransformationModelID = this._transModelId;
                newTransValues.TransformationParameterID = PAR_NORTHING_AT_PROJECTION_CENTRE;
                newTransValues.DoubleValue = (double) this._txtNorthingProjCenter.FieldValue;
                newTransValues.Editable = true;
                this.TransformationValuesRows.Add(newTransValues);
            }
            else 
            {
                // In ENew and EEdit the list is always assigned above, so it is null only in other
                // modes, where nothing is updated.
                if (this.TransformationValuesRows != null)
                {
                    foreach (CRSDataSet.TransformationValuesRow row in this.TransformationValuesRows)
                    {
                        // Rows updated before an unknown ID throws keep their new values. Close is
                        // then not reached, so the dialog stays open.
                        switch (row.TransformationParameterID)
                        {

                            case PAR_LATITUDE_OF_PROJECTION_CENTRE:
                                row.DoubleValue = (double) this._txtLatProjCenter.FieldValue;
                                break;
                            case PAR_LONGITUDE_OF_PROJECTION_CENTRE:
                                row.DoubleValue = (double) this._txtLonProjCenter.FieldValue;
                                break;
                            case PAR_AZIMUTH_OF_INITIAL_LINE:
                                row.DoubleValue = (double) this._txtAzimuthInitLine.FieldValue;
                                break;
                            case PAR_LATITUDE_OF_PSEUDO_STANDARD_PARALLEL:
                                row.DoubleValue = (double) this._txtLatPseudoStPar.FieldValue;
                                break;
                            case PAR_SCALE_FACTOR_ON_PSEUDO_STANDARD_PARALLEL:
                                row.DoubleValue = (double) this._txtScale.FieldValue;
                                break;
                            case PAR_EASTING_AT_PROJECTION_CENTRE:
                                row.DoubleValue = (double) this._txtEastingProjCenter.FieldValue;
                                break;
                            case PAR_NORTHING_AT_PROJECTION_CENTRE:
                                row.DoubleValue = (double) this._txtNorthingProjCenter.FieldValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Globalization.Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
            }
            // The OK button's DialogResult of OK, set in the designer, is what lets the caller
            // tell this close apart from Cancel.
            this.Close();
        }



        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching TransformationValuesRows or the stored rows.
            this.Close();
        }

        #endregion
    }
}
