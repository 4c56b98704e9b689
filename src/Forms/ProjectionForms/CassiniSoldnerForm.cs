/*
 * Edits the four parameters of a projection: latitude and longitude of natural origin, false
 * easting and false northing. The three factory methods reuse the same dialog and differ only in
 * title and in the model ID stored in `_transModelId`. The caller must call `SetParameters` before
 * the form loads, because the Load handler reads the context and rows stored there. Load fills the
 * boxes from the transformation's stored values or from zeros. The OK click then builds or updates
 * `TransformationValuesRows`, which the caller reads after the form closes.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;

namespace EvdaNor.Forms.ProjectionForms
{
    public sealed partial class CassiniSoldnerForm : IProjection
    {
        #region Transformation parameters

        /// <summary>
        /// Parameter IDs matched against `TransformationParameterID` in both Load and the OK click;
        /// a row with any other ID throws `EvdaNorUIException`.
        /// </summary>
        private const string PAR_LATITUDE_OF_NATURAL_ORIGIN = "PAR_LATITUDE_OF_NATURAL_ORIGIN";
        private const string PAR_LONGITUDE_OF_NATURAL_ORIGIN = "PAR_LONGITUDE_OF_NATURAL_ORIGIN";
        private const string PAR_FALSE_EASTING = "PAR_FALSE_EASTING";
        private const string PAR_FALSE_NORTHING = "PAR_FALSE_NORTHING";        

        #endregion

        private CRSDataSet.CoordinateSystemsRow _csRow;
        private CRSDataSet.TransformationsRow _transRow;
        private FormMode _formMode;
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        private CRSDataSet.UnitOfMeasureRow _uomAngle;
        /// <summary>
        /// Written into every new row, and compared with `_transRow.TransformationModelID` to
        /// decide whether the stored values belong to this projection.
        /// </summary>
        private readonly string _transModelId;
        private ParameterContext _parameterContext;

        /// <summary>
        /// Null until OK is clicked in `ENew` or `EEdit` mode. It then holds either four rows made
        /// with `NewTransformationValuesRow` (not added to the table here) or the transformation's
        /// existing rows, edited in place.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        /// <summary>
        /// Must run before the form is shown; `CassiniSoldnerForm_Load` dereferences
        /// `_parameterContext` in every mode, `_csRow` in view mode and `_transRow` in edit mode.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow,
            CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
        {
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;

            // `_transRow` is null for a new transformation, which leaves the tag as just the
            // prefix.
            Tag = "CassiniSoldnerForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        /// <summary>
        /// Private so the form is only built through the factories, which pair each title with its
        /// model ID.
        /// </summary>
        private CassiniSoldnerForm(string formText, string transModelId)
        {
            InitializeComponent();
            Text = formText;
            _transModelId = transModelId;
        }

        public static CassiniSoldnerForm CreateCassiniSoldnerForm()
        {
            return new CassiniSoldnerForm(Dict.GetStr("MPR_CASSINI_SOLDNER"), "MPR_CASSINI_SOLDNER");
        }

        public static CassiniSoldnerForm CreateLambertAzimuthalEqualArea()
        {
            return new CassiniSoldnerForm(Dict.GetStr("MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA"), "MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA");
        }

        public static CassiniSoldnerForm CreateHyperbolicCassiniSoldner()
        {
            return new CassiniSoldnerForm(Dict.GetStr("MPR_HYPERBOLIC_CASSINI_SOLDNER"), "MPR_HYPERBOLIC_CASSINI_SOLDNER");
        }

        private void CassiniSoldnerForm_Load(object sender, EventArgs e)
        {
            // Load units            
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            // Angle boxes are set to the degrees-minutes-seconds unit and offset boxes to metres.
            // `Set` is called with `true` as its third argument only for longitude.
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");

            _txtLatOrigin.Set(_uomAngle, false, false);
            _txtLonOrigin.Set(_uomAngle, false, true);            
            _txtFalseEasting.Set(_uomLength, false, false);
            _txtFalseNorthing.Set(_uomLength, false, false);
            
            // Cheap restyling for embedded usage
            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
            {
                // New and edit modes hide the coordinate system name and shrink the form, since
                // that label is only filled in view mode.
                _lblCsName.Visible = false;
                Size = new System.Drawing.Size(338, 217);
            }

            // Populate default values
            if (_formMode == FormMode.ENew)
            {
                // New mode starts from zeros; the block below can still overwrite them if a
                // matching `_transRow` was passed.
                _txtLatOrigin.FieldValue = 0d;
                _txtLonOrigin.FieldValue = 0d;                
                _txtFalseEasting.FieldValue = 0d;
                _txtFalseNorthing.FieldValue = 0d;
            }
            
            // Populate values            
            if (_transRow != null)
                if (_transRow.TransformationModelID == _transModelId)
                {
                    // Values are only loaded when the stored model matches this form's model.
                    // Otherwise all four boxes reset to zero, so switching projection type never
                    // shows another model's numbers.
                    CRSDataSet.TransformationValuesRow[] trVals = _transRow.GetTransformationValuesRows();
                    foreach (CRSDataSet.TransformationValuesRow transVal in trVals)
                    {
                        switch (transVal.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                                _txtLatOrigin.FieldValue = transVal.DoubleValue;
                                break;
                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                _txtLonOrigin.FieldValue= transVal.DoubleValue;
                                break;                            
                            case PAR_FALSE_EASTING:
                                _txtFalseEasting.FieldValue = transVal.DoubleValue;
                                break;
                            case PAR_FALSE_NORTHING:
                                _txtFalseNorthing.FieldValue = transVal.DoubleValue;
                                break;
                            default:
                              // An unknown parameter aborts loading rather than being ignored, so
                              // a transformation with extra parameters cannot be opened here.
                              throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
                else
                {
                    _txtLatOrigin.FieldValue = 0d;
                    _txtLonOrigin.FieldValue = 0d;                    
                    _txtFalseEasting.FieldValue = 0d;
                    _txtFalseNorthing.FieldValue = 0d;
                }            
           
            // Design fixes
            if (_formMode == FormMode.EView)
            {
                // The name combines the coordinate system and, when `CoordinateSystemZN` is
                // non-empty, its zone. With names "A" and "B" the label reads "A / B".
                string displayString = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                if (_csRow.CoordinateSystemZN.Length > 0)
                {
                    displayString += string.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }
                _lblCsName.Text = displayString;
                _btnOk.Visible = false;
                // With OK hidden, Cancel is the only way out and takes OK's caption; all boxes
                // become read-only.
                _btnCancel.Text = _btnOk.Text;
                _txtLatOrigin.ReadOnly = true;
                _txtLonOrigin.ReadOnly = true;                
                _txtFalseEasting.ReadOnly = true;
                _txtFalseNorthing.ReadOnly = true;
            }

        }
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // Chooses between creating four fresh rows and writing into rows the transformation
            // already has.
            bool newRows = false;

            if (_formMode == FormMode.ENew)
            {
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                newRows = true;
            }
            
            if (_formMode == FormMode.EEdit)
            {
                // When the model type changed, the old rows are left untouched and a full new set
                // is built, as in new mode.
                if (_transRow.TransformationModelID != _transModelId)
                {
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                    newRows = true;
                }
                else
                {
                    // The list holds the same row objects as the dataset, so the assignments in
                    // the update loop change the dataset rows directly.
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                    foreach (CRSDataSet.TransformationValuesRow transformationValuesRow in _transRow.GetTransformationValuesRows())
                    {
                        TransformationValuesRows.Add(transformationValuesRow);
                    }
                }
            }

            if (newRows)
            {
                // Rows are added in a fixed order: latitude, longitude, false easting, false
                // northing. Each is marked `Editable`, with its value taken from the matching box.
                CRSDataSet.TransformationValuesRow trVals = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                trVals.TransformationModelID = _transModelId;
                trVals.TransformationParameterID = PAR_LATITUDE_OF_NATURAL_ORIGIN;
                trVals.DoubleValue = (double) _txtLatOrigin.FieldValue;
                trVals.Editable = true;
                TransformationValuesRows.Add(trVals);
                trVals = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();

                trVals.TransformationModelID = _transModelId;
                trVals.TransformationParameterID = PAR_LONGITUDE_OF_NATURAL_ORIGIN;
                trVals.DoubleValue = (double)_txtLonOrigin.FieldValue;
                trVals.Editable = true;
                TransformationValuesRows.Add(trVals);
                trVals = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();

                trVals.TransformationModelID = _transModelId;
                trVals.TransformationParameterID = PAR_FALSE_EASTING;
                trVals.DoubleValue = (double)_txtFalseEasting.FieldValue;
                trVals.Editable = true;
                TransformationValuesRows.Add(trVals);
                trVals = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();

                trVals.TransformationModelID = _transModelId;
                trVals.TransformationParameterID = PAR_FALSE_NORTHING;
                trVals.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                trVals.Editable = true;
                TransformationValuesRows.Add(trVals);
            }
            else
            {
                // In view mode no list was created, so this is skipped and nothing is written.
                if (TransformationValuesRows != null)
                    foreach (CRSDataSet.TransformationValuesRow trVals in TransformationValuesRows)
                    {
                        switch (trVals.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                                trVals.DoubleValue = (double)_txtLatOrigin.FieldValue;
                                break;            
                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                trVals.DoubleValue = (double)_txtLonOrigin.FieldValue;
                                break;
                            case PAR_FALSE_EASTING:
                                trVals.DoubleValue = (double) _txtFalseEasting.FieldValue;
                                break;
                            case PAR_FALSE_NORTHING:
                                trVals.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                                break;
                            default:
                              // Throwing here skips `Close()`. Rows earlier in the list may
                              // already hold the new values.
                              throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }                      
                    }
            }

            Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves `TransformationValuesRows` as it was, so after a cancel the caller sees null
            // or the result of an earlier OK.
            Close();
        }
    }
}
