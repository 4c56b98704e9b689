/*
 * Edits the six parameters of a two-standard-parallel Lambert conic conformal projection: latitude
 * and longitude of the false origin, two standard-parallel latitudes, and the false easting and
 * northing. A factory method fixes the title and the model id, and SetParameters must run before
 * the form loads, because the Load handler reads the parameter context. Loading fills the boxes
 * from the transformation row only when its model id matches; otherwise they are zeroed. OK
 * validates the angles, then fills TransformationValuesRows, either with six new rows or with the
 * existing rows updated in place, for the caller to read after the dialog closes.
 */
using EvdaNor.Common;
using EvdaNor.Geodesy;
using EvdaNor.Interfaces;
using log4net.Repository.Hierarchy;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvdaNor.Exceptions;
using EvdaNor.Controls;
using Telerik.WinControls.UI;
using Dict = System.Globalization.Dict;
namespace EvdaNor.Forms.ProjectionForms {

    public sealed partial class LambertConf2SpForm : EvdaNor.Forms.BaseForm.BaseForm, IProjection {
        #region Private Member Data

        /// <summary>
        /// Set by SetParameters. _csRow is read only in view mode, to build the coordinate-system
        /// caption; _transRow may be null, which the Load handler treats as having no stored
        /// values.
        /// </summary>
        CRSDataSet.CoordinateSystemsRow _csRow;
        CRSDataSet.TransformationsRow _transRow;
        FormMode _formMode;

        /// <summary>
        /// Looked up by unit id in the Load handler and passed to the edit boxes:
        /// degrees-minutes-seconds for the four angle boxes, metres for easting and northing.
        /// </summary>
        CRSDataSet.UnitOfMeasureRow _uomLength;
        CRSDataSet.UnitOfMeasureRow _uomAngle;
        /// <summary>
        /// Holds the dictionary key given by the factory method. It decides whether stored rows
        /// belong to this projection and is written into each new parameter row.
        /// </summary>
        readonly string _transModelId;
        /// <summary>
        /// The string values are stored parameter IDs that must match the database exactly.
        /// </summary>
        private const string PAR_LATITUDE_OF_FALSE_ORIGIN = "PAR_LATITUDE_OF_FALSE_ORIGIN";
        private const string PAR_LONGITUDE_OF_FALSE_ORIGIN = "PAR_LONGITUDE_OF_FALSE_ORIGIN";
        private const string PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL = "PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL";
        private const string PAR_LATITUDE_OF_2ND_STANDARD_PARALLEL = "PAR_LATITUDE_OF_2ND_STANDARD_PARALLEL";
        private const string PAR_EASTING_AT_FALSE_ORIGIN = "PAR_EASTING_AT_FALSE_ORIGIN";
        private const string PAR_NORTHING_AT_FALSE_ORIGIN = "PAR_NORTHING_AT_FALSE_ORIGIN";

        /// <summary>
        /// Supplies the CRS data set and name lookup. It is null until SetParameters runs, so
        /// showing the form before that call fails in the Load handler.
        /// </summary>
        ParameterContext _parameterContext;
        /// <summary>
        /// Output of the OK handler. It stays null if OK is never accepted, and in view mode the OK
        /// button is hidden, so it is not filled there.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows {get;private set;}

        #endregion


        #region Construction / Destruction



        /// <summary>
        /// Private, so instances come only from the two factory methods, which differ only in the
        /// key they pass.
        /// </summary>
        LambertConf2SpForm(string formText, string transModelId) {
            InitializeComponent();
            Text = formText;
            _transModelId = transModelId;
        }

        /// <summary>
        /// Uses the same dictionary key for the localized title and the model id.
        /// </summary>
        public static LambertConf2SpForm
            CreateLambertConicConformal2Sp() {
            return new LambertConf2SpForm(Dict.GetStr("MPR_LAMBERT_CONIC_CONFORMAL_2SP")
                , "MPR_LAMBERT_CONIC_CONFORMAL_2SP");
        }
        public static LambertConf2SpForm
            CreateLambertConicConformal2SpBelgium() {
            return new LambertConf2SpForm(Dict.GetStr("MPR_LAMBERT_CONIC_CONFORMAL_2SP_BELGIUM")
                , "MPR_LAMBERT_CONIC_CONFORMAL_2SP_BELGIUM");
        }

        #endregion


        #region IProjection

        /// <summary>
        /// Only stores its arguments; nothing here validates them.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext,CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow,
            FormMode formMode, RadForm parentForm) {
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;

            // The tag carries the transformation id, or just the prefix when no transformation row
            // is given.
            Tag = "LambertConf2SpForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        #endregion


        #region Event Delegates


        private void LambertConf2SPForm_Load(object sender,EventArgs e) {
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");

            // The third argument is true only for the longitude box; what it switches is decided
            // by UniEditBox.
            _txtLatFalseOrigin.Set(_uomAngle,false,false);
            _txtLonFalseOrigin.Set(_uomAngle,false,true);
            _txtLat1st.Set(_uomAngle,false,false);
            _txtLat2nd.Set(_uomAngle,false,false);
            _txtEastingFalseOrigin.Set(_uomLength,false,false);
            _txtNorthingFalseOrigin.Set(_uomLength,false,false);
            // Reasserts the three-decimal precision that the designer already set, after Set has
            // been called on these boxes.
            _txtEastingFalseOrigin.FieldPrecision = _txtNorthingFalseOrigin.FieldPrecision=3;
            // New and edit modes hide the coordinate-system caption and shrink the form; view mode
            // keeps the caption and the designer size.
            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit) {
                _lblCsName.Visible = false;
                Size = new System.Drawing.Size(334,298);
            }
            // In new mode every box starts at zero before any stored values are applied.
            if (_formMode == FormMode.ENew) {
                _txtLatFalseOrigin.FieldValue = 0.0;
                _txtLonFalseOrigin.FieldValue = 0.0;
                _txtLat1st.FieldValue = 0.0;
                _txtLat2nd.FieldValue = 0.0;
                _txtEastingFalseOrigin.FieldValue = 0.0;
                _txtNorthingFalseOrigin.FieldValue = 0.0;
            }
            if (_transRow != null) {
                // Only rows of the same model are read. A row with a parameter id outside the six
                // known ones throws, so one unknown parameter aborts loading the form.
                if (_transRow.TransformationModelID == _transModelId) {
                    foreach (CRSDataSet.TransformationValuesRow r in _transRow.GetTransformationValuesRows()) {
                        switch (r.TransformationParameterID) {
                            case PAR_LATITUDE_OF_FALSE_ORIGIN:
                                _txtLatFalseOrigin.FieldValue = r.DoubleValue;
                                break;
                            case PAR_LONGITUDE_OF_FALSE_ORIGIN:
                                _txtLonFalseOrigin.FieldValue = r.DoubleValue;
                                break;
                            case PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL:
                                _txtLat1st.FieldValue = r.DoubleValue;
                                break;
                            case PAR_LATITUDE_OF_2ND_STANDARD_PARALLEL:
                                _txtLat2nd.FieldValue = r.DoubleValue;
                                break;
                            case PAR_EASTING_AT_FALSE_ORIGIN:
                                _txtEastingFalseOrigin.FieldValue = r.DoubleValue;
                                break;
                            case PAR_NORTHING_AT_FALSE_ORIGIN:
                                _txtNorthingFalseOrigin.FieldValue = r.DoubleValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
                else {
                    // unsuitable prj info
                    _txtLatFalseOrigin.FieldValue = _txtLonFalseOrigin.FieldValue = 0.0;
                    // A transformation row of another model supplies no values, so all six boxes
                    // are reset to zero instead.
                    _txtLat1st.FieldValue =_txtLat2nd.FieldValue = 0.0;
                    _txtEastingFalseOrigin.FieldValue = _txtNorthingFalseOrigin.FieldValue = 0.0;
                }
            }

            // View mode turns the dialog into a read-only display whose single button closes it.
            if (_formMode == FormMode.EView) { 
                // prepare label control with the CS description
                string csFullName = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                // The zone name is appended only when the zone id is non-empty, for example "name
                // / zone name".
                if (_csRow.CoordinateSystemZN.Length > 0) {
                    csFullName += string.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }
                _lblCsName.Text = csFullName;

                _btnOk.Visible = false;
                // The cancel button takes over the OK button's caption, since it is the only way
                // out.
                _btnCancel.Text = _btnOk.Text;
                _txtLatFalseOrigin.ReadOnly = true;
                _txtLonFalseOrigin.ReadOnly = true;
                _txtLat1st.ReadOnly = true;
                _txtLat2nd.ReadOnly = true;
                _txtEastingFalseOrigin.ReadOnly = true;
                _txtNorthingFalseOrigin.ReadOnly = true;
              
            }
        }

        /// <summary>
        /// The four checks run in order and stop at the first failure. Each shows its own message
        /// and resets DialogResult so the dialog does not close with OK.
        /// </summary>
        private void _btnOk_Click(object sender,EventArgs e) {
            // The latitude of the false origin may not equal plus or minus 90 degrees, compared
            // within MathUtils' tolerance against the radian constants.
            if (MathUtils.AreApproximatelyEqual((double)_txtLatFalseOrigin.FieldValue, AngleConstants.AnglePlus90.Rad) ||
                MathUtils.AreApproximatelyEqual((double)_txtLatFalseOrigin.FieldValue, AngleConstants.AngleMinus90.Rad) ) {
                EvdaNorMessageBox.Show(Dict.GetStr("LambertConf2SpForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult=System.Windows.Forms.DialogResult.None;
                return;
            }
            if (MathUtils.AreApproximatelyEqual((double)_txtLat1st.FieldValue, AngleConstants.AnglePlus90.Rad) ||
                MathUtils.AreApproximatelyEqual((double)_txtLat1st.FieldValue, AngleConstants.AngleMinus90.Rad) ) {
                EvdaNorMessageBox.Show(Dict.GetStr("LambertConf2SpForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult=System.Windows.Forms.DialogResult.None;
                return;
            }
            // Equal standard parallels are rejected; for example, 0.7 in both boxes shows the
            // third message even though neither value is at a pole.
            if (MathUtils.AreApproximatelyEqual((double)_txtLat1st.FieldValue, (double)_txtLat2nd.FieldValue)) {
                EvdaNorMessageBox.Show(Dict.GetStr("LambertConf2SpForm.MB3"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult=System.Windows.Forms.DialogResult.None;
                return;
            }
            // The second-parallel pole check runs after the equality check, so when both parallels
            // equal the same pole, the first-parallel message appears instead.
            if (MathUtils.AreApproximatelyEqual((double)_txtLat2nd.FieldValue, AngleConstants.AnglePlus90.Rad) ||
                MathUtils.AreApproximatelyEqual((double)_txtLat2nd.FieldValue, AngleConstants.AngleMinus90.Rad) ) {
                EvdaNorMessageBox.Show(Dict.GetStr("LambertConf2SpForm.MB4"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult=System.Windows.Forms.DialogResult.None;
                return;
            }

            bool addNewValues = false;
            #region Adjust TransformationValues
            // New mode always builds six fresh rows.
            if (_formMode == FormMode.ENew) {
                TransformationValuesRows=new List<CRSDataSet.TransformationValuesRow>(6);
                addNewValues = true;
            }

            // In edit mode, a transformation of another model gets fresh rows, while one of this
            // model reuses its existing rows so they can be updated in place. _transRow must be
            // non-null here, or the access throws.
            if (_formMode == FormMode.EEdit) {
                if (_transRow.TransformationModelID != _transModelId) {
                    TransformationValuesRows=new List<CRSDataSet.TransformationValuesRow>(6);
                    addNewValues = true;
                }
                else {
                    TransformationValuesRows=new List<CRSDataSet.TransformationValuesRow>(6);
                    foreach (CRSDataSet.TransformationValuesRow tvR in _transRow.GetTransformationValuesRows()) {
                        TransformationValuesRows.Add(tvR);            
                    }
                }
            }

            // The six rows are built in a fixed order with the same model id and Editable set.
            // They are created by NewTransformationValuesRow but not added to the table here; the
            // caller receives them through TransformationValuesRows.
            if (addNewValues) {
                CRSDataSet.TransformationValuesRow tvR;
                tvR = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvR.TransformationModelID = _transModelId;
                tvR.TransformationParameterID = PAR_LATITUDE_OF_FALSE_ORIGIN;
                tvR.DoubleValue = (double)_txtLatFalseOrigin.FieldValue;
                tvR.Editable = true;
                TransformationValuesRows.Add(tvR);

                tvR = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvR.TransformationModelID = _transModelId;
                tvR.TransformationParameterID = PAR_LONGITUDE_OF_FALSE_ORIGIN;
                tvR.DoubleValue = (double)_txtLonFalseOrigin.FieldValue;
                tvR.Editable = true;
                TransformationValuesRows.Add(tvR);

                tvR = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvR.TransformationModelID = _transModelId;
                tvR.TransformationParameterID = PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL;
                tvR.DoubleValue = (double)_txtLat1st.FieldValue;
                tvR.Editable = true;
                TransformationValuesRows.Add(tvR);

                tvR = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvR.TransformationModelID = _transModelId;
                tvR.TransformationParameterID = PAR_LATITUDE_OF_2ND_STANDARD_PARALLEL;
                tvR.DoubleValue = (double)_txtLat2nd.FieldValue;
                tvR.Editable = true;
                TransformationValuesRows.Add(tvR);

                tvR = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvR.TransformationModelID = _transModelId;
                tvR.TransformationParameterID = PAR_EASTING_AT_FALSE_ORIGIN;
                tvR.DoubleValue = (double)_txtEastingFalseOrigin.FieldValue;
                tvR.Editable = true;
                TransformationValuesRows.Add(tvR);

                tvR = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvR.TransformationModelID = _transModelId;
                tvR.TransformationParameterID = PAR_NORTHING_AT_FALSE_ORIGIN;
                tvR.DoubleValue = (double)_txtNorthingFalseOrigin.FieldValue;
                tvR.Editable = true;
                TransformationValuesRows.Add(tvR);
            }
            else {
                // We change the values. No add/remove. Because all parameters are required for this projection, we know that
                // all fields are in place.
                if (TransformationValuesRows != null) {
                    // Each reused row is overwritten from the box that matches its parameter id.
                    // No rows are added or removed, so a missing parameter stays missing.
                    foreach (CRSDataSet.TransformationValuesRow tvR in TransformationValuesRows) {
                        switch (tvR.TransformationParameterID) {
                            case PAR_LATITUDE_OF_FALSE_ORIGIN:
                                tvR.DoubleValue = (double)_txtLatFalseOrigin.FieldValue;
                                break;
                            case PAR_LONGITUDE_OF_FALSE_ORIGIN:
                                tvR.DoubleValue = (double)_txtLonFalseOrigin.FieldValue;
                                break;
                            case PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL:
                                tvR.DoubleValue = (double)_txtLat1st.FieldValue;
                                break;
                            case PAR_LATITUDE_OF_2ND_STANDARD_PARALLEL:
                                tvR.DoubleValue = (double)_txtLat2nd.FieldValue;
                                break;
                            case PAR_EASTING_AT_FALSE_ORIGIN:
                                tvR.DoubleValue = (double)_txtEastingFalseOrigin.FieldValue;
                                break;
                            case PAR_NORTHING_AT_FALSE_ORIGIN:
                                tvR.DoubleValue = (double)_txtNorthingFalseOrigin.FieldValue;
                                break;
                            // An unknown parameter id throws, leaving earlier rows in the list
                            // already updated.
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
            }
            #endregion
            // Closes after validation succeeded; the form's DialogResult, set by the OK button,
            // reaches the caller.
            Close();
        }

        /// <summary>
        /// Closes without touching TransformationValuesRows, so an earlier accepted OK result is
        /// not cleared.
        /// </summary>
        private void _btnCancel_Click(object sender,EventArgs e) {
            Close();
        }

        #endregion
    
    }
}
