/*
 * Lets the user view or edit the eight parameters of a two-point oblique Mercator projection,
 * which are stored as TransformationValues rows keyed by parameter ID. SetParameters must be
 * called before the form is shown, because the Load handler reads the context, mode,
 * transformation and coordinate system it stores. Load gives each edit box its unit, fills the
 * boxes from the transformation's rows when its model matches this projection, and in view mode
 * shows the coordinate system name and locks the boxes. OK checks the two points and the scale,
 * then builds new rows or updates the existing ones into TransformationValuesRows, which the
 * caller reads after the dialog closes.
 */
#pragma warning disable 1591

using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvdaNor.Forms.ProjectionForms
{
    public sealed partial class ObliqueMercator2PtsForm : Forms.BaseForm.BaseForm, IProjection
    {
        /// <summary>
        /// Holds the result after a valid OK. It is eight new rows in new mode or when the edited
        /// transformation used another model; otherwise it is the transformation's own rows,
        /// updated in place. The new rows are created by the table but are not added to it here. It
        /// stays null after Cancel.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        /// <summary>
        /// The model ID marks a transformation as this projection. The eight parameter IDs tie each
        /// TransformationValues row to one edit box, both when loading and when saving.
        /// </summary>
        const string TRANS_MODEL_ID = "MPR_OBLIQUE_MERCATOR_2_POINTS",
            PAR_LATITUDE_OF_PROJECTION_CENTRE = "PAR_LATITUDE_OF_PROJECTION_CENTRE",
            PAR_LATITUDE_OF_FIRST_POINT = "PAR_LATITUDE_OF_FIRST_POINT",
            PAR_LONGITUDE_OF_FIRST_POINT = "PAR_LONGITUDE_OF_FIRST_POINT",
            PAR_LATITUDE_OF_SECOND_POINT = "PAR_LATITUDE_OF_SECOND_POINT",
            PAR_LONGITUDE_OF_SECOND_POINT = "PAR_LONGITUDE_OF_SECOND_POINT",
            PAR_SCALE_FACTOR_ON_INITIAL_LINE = "PAR_SCALE_FACTOR_ON_INITIAL_LINE",
            PAR_EASTING_AT_PROJECTION_CENTRE = "PAR_EASTING_AT_PROJECTION_CENTRE",
            PAR_NORTHING_AT_PROJECTION_CENTRE = "PAR_NORTHING_AT_PROJECTION_CENTRE";

        /// <summary>
        /// Call this before the form loads. The Load handler dereferences _parameterContext, and in
        /// view mode also _csRow. transRow may be null, in which case the boxes keep their zero
        /// values.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow,
            CRSDataSet.TransformationsRow transRow, FormMode formMode, Telerik.WinControls.UI.RadForm parentForm)
        {
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            // Tag becomes the prefix plus the transformation ID, or only the prefix with an empty
            // ID when transRow is null.
            Tag = "ObliqueMercator2PtsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        CRSDataSet.CoordinateSystemsRow _csRow;
        CRSDataSet.TransformationsRow _transRow;
        FormMode _formMode;
        /// <summary>
        /// Units looked up by ID in Load and passed to the edit boxes: one for the five angles, one
        /// for easting and northing, and one for the scale factor.
        /// </summary>
        CRSDataSet.UnitOfMeasureRow _uomLength, _uomAngle, _uomScale;
        ParameterContext _parameterContext;

        /// <summary>
        /// Constructor
        /// </summary>
        public ObliqueMercator2PtsForm()
        {
            // Builds only the controls. The data arrives later through SetParameters, and the
            // boxes are filled in Load.
            InitializeComponent();
        }

        /// <summary>
        /// Form loads
        /// </summary>
        private void ObliqueMercator2ptsForm_Load(object sender, EventArgs e)
        {
            //---------- units of measure

            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");

            // Each box gets its unit. The two longitude boxes are the only ones given true as the
            // third argument.
            _txtLatProjCenter.Set(_uomAngle, false, false);
            _txtLat1stPt.Set(_uomAngle, false, false);
            _txtLon1stPt.Set(_uomAngle, false, true);
            _txtLat2ndPt.Set(_uomAngle, false, false);
            _txtLon2ndPt.Set(_uomAngle, false, true);
            _txtScale.Set(_uomScale, false, false);
            _txtEastingProjCenter.Set(_uomLength, false, false);
            _txtNorthingProjCenter.Set(_uomLength, false, false);
            // Runs after the Set calls, so both projection-centre boxes end up with three
            // decimals, matching the designer value.
            _txtNorthingProjCenter.FieldPrecision = _txtEastingProjCenter.FieldPrecision = 3;

            //---------- resize if behind CsView form
            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
            {
                // When the form sits behind the embedding coordinate-system form, the name label
                // is not needed, so it is hidden and the dialog shrinks to 375 by 338.
                _lblCsName.Visible = false;
                Size = new System.Drawing.Size(375, 338);
            }

            //---------- parameters
            if (_formMode == FormMode.ENew)
            {
                // New mode starts every parameter at zero. If a transRow of this model was also
                // passed, the loop below still overwrites these values.
                _txtLatProjCenter.FieldValue = 0.0;
                _txtLat1stPt.FieldValue = 0.0;
                _txtLon1stPt.FieldValue = 0.0;
                _txtLat2ndPt.FieldValue = 0.0;
                _txtLon2ndPt.FieldValue = 0.0;
                _txtScale.FieldValue = 0.0;
                _txtEastingProjCenter.FieldValue = 0.0;
                _txtNorthingProjCenter.FieldValue = 0.0;
            }

            // With no transformation, the boxes keep the zeros set above or by the designer.
            if (_transRow != null)
            {
                // Only rows of this model are read. Any other model means the projection type is
                // being switched, so every box is reset to zero instead.
                if (_transRow.TransformationModelID == TRANS_MODEL_ID)
                {
                    // Each row fills one box by its parameter ID, and a parameter with no row
                    // leaves its box unchanged. A row with an unknown ID throws, which stops the
                    // load part way with the earlier boxes already filled.
                    foreach (var paramRow in _transRow.GetTransformationValuesRows())
                    {
                        switch (paramRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_PROJECTION_CENTRE:
                                _txtLatProjCenter.FieldValue = paramRow.DoubleValue;
                                break;
                            case PAR_LATITUDE_OF_FIRST_POINT:
                                _txtLat1stPt.FieldValue = paramRow.DoubleValue;
                                break;
                            case PAR_LONGITUDE_OF_FIRST_POINT:
                                _txtLon1stPt.FieldValue = paramRow.DoubleValue;
                                break;
                            case PAR_LATITUDE_OF_SECOND_POINT:
                                _txtLat2ndPt.FieldValue = paramRow.DoubleValue;
                                break;
                            case PAR_LONGITUDE_OF_SECOND_POINT:
                                _txtLon2ndPt.FieldValue = paramRow.DoubleValue;
                                break;
                            case PAR_SCALE_FACTOR_ON_INITIAL_LINE:
                                _txtScale.FieldValue = paramRow.DoubleValue;
                                break;
                            case PAR_EASTING_AT_PROJECTION_CENTRE:
                                _txtEastingProjCenter.FieldValue = paramRow.DoubleValue;
                                break;
                            case PAR_NORTHING_AT_PROJECTION_CENTRE:
                                _txtNorthingProjCenter.FieldValue = paramRow.DoubleValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
                else
                {
                    // Starting from zeros here means that switching an existing transformation to
                    // this model begins with blank values, which OK then writes as fresh rows.
                    _txtLatProjCenter.FieldValue = 0.0;
                    _txtLat1stPt.FieldValue = 0.0;
                    _txtLon1stPt.FieldValue = 0.0;
                    _txtLat2ndPt.FieldValue = 0.0;
                    _txtLon2ndPt.FieldValue = 0.0;
                    _txtScale.FieldValue = 0.0;
                    _txtEastingProjCenter.FieldValue = 0.0;
                    _txtNorthingProjCenter.FieldValue = 0.0;
                }
            }

            //---------- for view form visualize naming of projection
            if (_formMode == FormMode.EView)
            {
                // The label shows the coordinate system name, followed by " / " and the zone name
                // when CoordinateSystemZN is non-empty, for example "A / B".
                string csName = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                if (_csRow.CoordinateSystemZN.Length > 0)
                {
                    csName += string.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }
                _lblCsName.Text = csName;
                // View mode has nothing to save. OK is hidden and Cancel takes OK's caption, so
                // the only visible button just closes the form.
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;

                // All eight boxes become read-only, so no value can change while viewing.
                _txtLatProjCenter.ReadOnly = true;
                _txtLat1stPt.ReadOnly = true;
                _txtLon1stPt.ReadOnly = true;
                _txtLat2ndPt.ReadOnly = true;
                _txtLon2ndPt.ReadOnly = true;
                _txtScale.ReadOnly = true;
                _txtEastingProjCenter.ReadOnly = true;
                _txtNorthingProjCenter.ReadOnly = true;
            }
        }

        /// <summary>
        /// Button _btnOk click event
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure: equal latitudes of the two
            // points, then equal longitudes, then a zero scale, each compared approximately. For
            // example, latitudes of 45 and 45 fail at once, whatever the longitudes are, so the
            // two points must differ in both latitude and longitude.
            if (MathUtils.AreApproximatelyEqual((double)_txtLat1stPt.FieldValue, (double)_txtLat2ndPt.FieldValue))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("ObliqueMercator2PtsForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The OK button carries DialogResult.OK, so resetting the form's result to None
                // keeps the dialog open for correction.
                DialogResult = DialogResult.None;
            }
            else if (MathUtils.AreApproximatelyEqual((double)_txtLon1stPt.FieldValue, (double)_txtLon2ndPt.FieldValue))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("ObliqueMercator2PtsForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
            }
            else if (MathUtils.AreApproximatelyEqual((double)_txtScale.FieldValue, 0.0))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("HotineObliqueMercatorForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
            }
            else
            {
                // Chooses between building eight new rows and updating the existing rows in place.
                bool createNewRows = false;

                if (_formMode == FormMode.ENew)
                {
                    //---------- new projection
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(8);
                    // A capacity of 8 matches the eight parameters written below.
                    createNewRows = true;
                }

                // In edit mode, a transformation of another model gets fresh rows. With the same
                // model, its existing rows are collected here and changed in place below, so the
                // edits land in the rows the DataSet already holds.
                if (_formMode == FormMode.EEdit)
                {
                    //---------- editing projection
                    if (_transRow.TransformationModelID != TRANS_MODEL_ID)
                    {
                        TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(8);
                        createNewRows = true;
                    }
                    else
                    {
                        TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(8);
                        foreach (CRSDataSet.TransformationValuesRow paramRow in _transRow.GetTransformationValuesRows())
                        {
                            TransformationValuesRows.Add(paramRow);
                        }
                    }
                }

                if (createNewRows)
                {
                    // Each new row gets this model ID, one parameter ID, the box value and
                    // Editable set to true. The order of these blocks fixes the order of the list.
                    var paramRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    paramRow.TransformationModelID = TRANS_MODEL_ID;
                    paramRow.TransformationParameterID = PAR_LATITUDE_OF_PROJECTION_CENTRE;
                    paramRow.DoubleValue = (double)_txtLatProjCenter.FieldValue;
                    paramRow.Editable = true;
                    TransformationValuesRows.Add(paramRow);

                    paramRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    paramRow.TransformationModelID = TRANS_MODEL_ID;
                    paramRow.TransformationParameterID = PAR_LATITUDE_OF_FIRST_POINT;
                    paramRow.DoubleValue = (double)_txtLat1stPt.FieldValue;
                    paramRow.Editable = true;
                    TransformationValuesRows.Add(paramRow);

                    paramRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    paramRow.TransformationModelID = TRANS_MODEL_ID;
                    paramRow.TransformationParameterID = PAR_LONGITUDE_OF_FIRST_POINT;
                    paramRow.DoubleValue = (double)_txtLon1stPt.FieldValue;
                    paramRow.Editable = true;
                    TransformationValuesRows.Add(paramRow);

                    paramRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    paramRow.TransformationModelID = TRANS_MODEL_ID;
                    paramRow.TransformationParameterID = PAR_LATITUDE_OF_SECOND_POINT;
                    paramRow.DoubleValue = (double)_txtLat2ndPt.FieldValue;
                    paramRow.Editable = true;
                    TransformationValuesRows.Add(paramRow);

                    paramRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    paramRow.TransformationModelID = TRANS_MODEL_ID;
                    paramRow.TransformationParameterID = PAR_LONGITUDE_OF_SECOND_POINT;
                    paramRow.DoubleValue = (double)_txtLon2ndPt.FieldValue;
                    paramRow.Editable = true;
                    TransformationValuesRows.Add(paramRow);

                    paramRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    paramRow.TransformationModelID = TRANS_MODEL_ID;
                    paramRow.TransformationParameterID = PAR_SCALE_FACTOR_ON_INITIAL_LINE;
                    paramRow.DoubleValue = (double)_txtScale.FieldValue;
                    paramRow.Editable = true;
                    TransformationValuesRows.Add(paramRow);

                    paramRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    paramRow.TransformationModelID = TRANS_MODEL_ID;
                    paramRow.TransformationParameterID = PAR_EASTING_AT_PROJECTION_CENTRE;
                    paramRow.DoubleValue = (double)_txtEastingProjCenter.FieldValue;
                    paramRow.Editable = true;
                    TransformationValuesRows.Add(paramRow);

                    paramRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    paramRow.TransformationModelID = TRANS_MODEL_ID;
                    paramRow.TransformationParameterID = PAR_NORTHING_AT_PROJECTION_CENTRE;
                    paramRow.DoubleValue = (double)_txtNorthingProjCenter.FieldValue;
                    paramRow.Editable = true;
                    TransformationValuesRows.Add(paramRow);
                }
                else
                {
                    //---------- editing existing projection
                    if (TransformationValuesRows != null)
                    {
                        // TransformationValuesRows is null in view mode, because neither branch
                        // above assigned it. Rows are matched by parameter ID, so their order does
                        // not matter. An unknown ID throws after the earlier rows have already
                        // been written.
                        foreach (CRSDataSet.TransformationValuesRow paramRow in TransformationValuesRows)
                        {
                            switch (paramRow.TransformationParameterID)
                            {
                                case PAR_LATITUDE_OF_PROJECTION_CENTRE:
                                    paramRow.DoubleValue = (double)_txtLatProjCenter.FieldValue;
                                    break;
                                case PAR_LATITUDE_OF_FIRST_POINT:
                                    paramRow.DoubleValue = (double)_txtLat1stPt.FieldValue;
                                    break;
                                case PAR_LONGITUDE_OF_FIRST_POINT:
                                    paramRow.DoubleValue = (double)_txtLon1stPt.FieldValue;
                                    break;
                                case PAR_LATITUDE_OF_SECOND_POINT:
                                    paramRow.DoubleValue = (double)_txtLat2ndPt.FieldValue;
                                    break;
                                case PAR_LONGITUDE_OF_SECOND_POINT:
                                    paramRow.DoubleValue = (double)_txtLon2ndPt.FieldValue;
                                    break;
                                case PAR_SCALE_FACTOR_ON_INITIAL_LINE:
                                    paramRow.DoubleValue = (double)_txtScale.FieldValue;
                                    break;
                                case PAR_EASTING_AT_PROJECTION_CENTRE:
                                    paramRow.DoubleValue = (double)_txtEastingProjCenter.FieldValue;
                                    break;
                                case PAR_NORTHING_AT_PROJECTION_CENTRE:
                                    paramRow.DoubleValue = (double)_txtNorthingProjCenter.FieldValue;
                                    break;
                                default:
                                    throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                            }
                        }
                    }
                }
                // Reached only with valid input. The form's DialogResult is still OK, which tells
                // the caller that TransformationValuesRows is ready to read.
                Close();
            }
        }

        /// <summary>
        /// Button _btnCancel click event
        /// </summary>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // This button carries DialogResult.Cancel and is the form's CancelButton, so both
            // Escape and a click close the dialog without building TransformationValuesRows.
            Close();
        }
    }
}

#pragma warning restore 1591
