/*
 * Shows and edits the parameter values of a transformation stored under model MDL_TRANS_DAT_RO:
 * four forward values (northing offset, easting offset, rotation angle, scale difference), their
 * four inverse counterparts and a difference file name. SetParameters must run before the form is
 * shown, because the Load handler reads the context and transformation row it stores. On load, the
 * edit boxes are filled from the row's stored values when its model matches, and otherwise set to
 * zero. On OK, the handler builds or updates TransformationValuesRows from the boxes so the caller
 * can read the result after the dialog closes.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransForms
{
    public sealed partial class TransDatRoParamsForm : BaseForm.BaseForm, ITransformation
    {
        /// <summary>
        /// Transformation whose values are shown; may be null, in which case Load hides the name
        /// label and shrinks the form.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;
        /// <summary>
        /// Unit rows looked up by ID in Load and handed to the edit boxes; the angle unit is the
        /// DMS unit.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        private CRSDataSet.UnitOfMeasureRow _uomAngle;
        private CRSDataSet.UnitOfMeasureRow _uomScale;
        /// <summary>
        /// Decides which Load branches run and whether OK builds new value rows or rewrites
        /// existing ones.
        /// </summary>
        private FormMode _formMode;

        /// <summary>
        /// Supplies the CRS data set used for unit lookup, name lookup and creating new value rows.
        /// </summary>
        private ParameterContext _parameterContext;
        
        /// <summary>
        /// Compared with TransformationModelID; only a row with this model has its stored values
        /// loaded and reused.
        /// </summary>
        private const string MDL_TRANS_DAT_RO = "MDL_TRANS_DAT_RO";
        /// <summary>
        /// Each parameter ID maps to one edit box, both when loading and when saving; an ID outside
        /// this set on an existing row raises an exception.
        /// </summary>
        private const string PAR_NORTHING_OFFSET = "PAR_NORTHING_OFFSET";
        private const string PAR_EASTING_OFFSET = "PAR_EASTING_OFFSET";
        private const string PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES = "PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES";
        private const string PAR_SCALE_DIFFERENCE = "PAR_SCALE_DIFFERENCE";
        private const string PAR_NORTHING_OFFSET_INV = "PAR_NORTHING_OFFSET_INV";
        private const string PAR_EASTING_OFFSET_INV = "PAR_EASTING_OFFSET_INV";
        private const string PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES_INV = "PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES_INV";
        private const string PAR_SCALE_DIFFERENCE_INV = "PAR_SCALE_DIFFERENCE_INV";
        private const string PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE = "PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE";

        /// <summary>
        /// Result read by the caller after the dialog closes; stays null until OK runs in ENew or
        /// EEdit mode.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
        {
            get; private set;
        }

        /// <summary>
        /// Only builds the controls; SetParameters must follow before the form loads.
        /// </summary>
        public TransDatRoParamsForm()
        {
            InitializeComponent();
        }

        public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;

            // For example, TransformationID "T1" gives "TransDatROParamsForm: T1"; a null row
            // gives the prefix with nothing after it.
            Tag = "TransDatROParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        private void TransDatROParamsForm_Load(object sender, EventArgs e)
        {
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");

            _txtNorthOffset.Set(_uomLength, false, false);
            _txtEastOffset.Set(_uomLength, false, true);
            _txtRotationAngle.Set(_uomAngle, false, false);
            // Assigned after Set, so this is the mask the box ends with.
            _txtRotationAngle.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            _txtScale.Set(_uomScale, false, false);

            _txtNorthOffsetInv.Set(_uomLength, false, false);
            _txtEastOffsetInv.Set(_uomLength, false, false);
            _txtRotationAngleInv.Set(_uomAngle, false, false);
            _txtRotationAngleInv.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            _txtScaleInv.Set(_uomScale, false, false);

            // Assigned after the Set calls, so the inverse offsets and inverse angle end with 3
            // decimals; the other boxes keep their own precision.
            _txtRotationAngleInv.FieldPrecision = _txtEastOffsetInv.FieldPrecision = _txtNorthOffsetInv.FieldPrecision = 3;

            // In view mode OK is hidden and Cancel takes OK's caption, so the single remaining
            // button closes the dialog with Cancel and nothing is written.
            if (_formMode == FormMode.EView)
            {
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;

                _txtNorthOffset.ReadOnly = true;
                _txtEastOffset.ReadOnly = true;
                _txtRotationAngle.ReadOnly = true;
                _txtNorthOffsetInv.ReadOnly = true;
                _txtEastOffsetInv.ReadOnly = true;
                _txtRotationAngleInv.ReadOnly = true;
                _txtScaleInv.ReadOnly = true;
                _txtEastNorthDifFile.ReadOnly = true;
                _txtScale.ReadOnly = true;
            }

            // Zeros for a new entry; if a row of the matching model is also given, the loop below
            // overwrites them.
            if (_formMode == FormMode.ENew)
            {
                _txtNorthOffset.FieldValue = 0.0;
                _txtEastOffset.FieldValue = 0.0;
                _txtRotationAngle.FieldValue = 0.0;
                _txtNorthOffsetInv.FieldValue = 0.0;
                _txtEastOffsetInv.FieldValue = 0.0;
                _txtRotationAngleInv.FieldValue = 0.0;
                _txtScaleInv.FieldValue = 0.0;
                _txtScale.FieldValue = 0.0;
            }

            if (_transRow != null)
            {
                _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);

                // Values are matched to boxes by parameter ID, so row order does not matter and a
                // missing parameter leaves its box at its previous value.
                if (_transRow.TransformationModelID == MDL_TRANS_DAT_RO)
                {
                    foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
                    {
                        switch (row.TransformationParameterID)
                        {
                            case PAR_NORTHING_OFFSET:
                                _txtNorthOffset.FieldValue = row.DoubleValue;
                                break;
                            case PAR_EASTING_OFFSET:
                                _txtEastOffset.FieldValue = row.DoubleValue;
                                break;
                            case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES:
                                _txtRotationAngle.FieldValue = row.DoubleValue;
                                break;
                            case PAR_SCALE_DIFFERENCE:
                                _txtScale.FieldValue = row.DoubleValue;
                                break;
                            case PAR_NORTHING_OFFSET_INV:
                                _txtNorthOffsetInv.FieldValue = row.DoubleValue;
                                break;
                            case PAR_EASTING_OFFSET_INV:
                                _txtEastOffsetInv.FieldValue = row.DoubleValue;
                                break;
                            case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES_INV:
                                _txtRotationAngleInv.FieldValue = row.DoubleValue;
                                break;
                            case PAR_SCALE_DIFFERENCE_INV:
                                _txtScaleInv.FieldValue = row.DoubleValue;
                                break;
                            case PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE:
                                _txtEastNorthDifFile.Text = row.StringValue;
                                break;
                            default:
                                // An unknown parameter stops loading at that row; boxes filled
                                // from earlier rows keep their values.
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
                }
                else
                {
                    // Values of another model do not apply, so every numeric box shows zero; the
                    // difference file box is left unchanged.
                    _txtNorthOffset.FieldValue = 0.0;
                    _txtEastOffset.FieldValue = 0.0;
                    _txtRotationAngle.FieldValue = 0.0;
                    _txtNorthOffsetInv.FieldValue = 0.0;
                    _txtEastOffsetInv.FieldValue = 0.0;
                    _txtRotationAngleInv.FieldValue = 0.0;
                    _txtScaleInv.FieldValue = 0.0;
                    _txtScale.FieldValue = 0.0;
                }
            }
            else
            {
                // Without a transformation there is no name to show, so the label is hidden and
                // the form is resized to 369 by 341.
                _lblTransName.Visible = false;
                Size = new Size(369, 341);
            }
        }

        /// <summary>
        /// isAddRows is true when nine fresh rows must be built: in ENew mode, or in EEdit mode
        /// when the row's model differs. Otherwise, the existing rows are rewritten in place.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            bool isAddRows = false;
            if (_formMode == FormMode.ENew)
            {
                // Capacity 9 matches the nine parameters added below.
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(9);
                isAddRows = true;
            }
            if (_formMode == FormMode.EEdit)
            {
                if(_transRow.TransformationModelID != MDL_TRANS_DAT_RO)
                {
                    // Switching an existing transformation to this model: a fresh set of rows is
                    // built, and the rows of the old model are not touched here.
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(9); isAddRows = true;
                }
                else
                {
                    // Same model: the list holds the row's own value rows, which the else branch
                    // below rewrites in place, so edits reach the data set directly.
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(9);
                    foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
                    {
                        TransformationValuesRows.Add(row);
                    }
                }
            }
            if (isAddRows)
            {
                // NewTransformationValuesRow creates a row that belongs to the table's schema but,
                // in ADO.NET, is not yet in the table; this handler does not add it to the table
                // or set its TransformationID.
                var tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tr.TransformationModelID = MDL_TRANS_DAT_RO;
                tr.TransformationParameterID = PAR_NORTHING_OFFSET;
                tr.DoubleValue = (double)_txtNorthOffset.FieldValue;
                tr.Editable = true;
                TransformationValuesRows.Add(tr);

                tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tr.TransformationModelID = MDL_TRANS_DAT_RO;
                tr.TransformationParameterID = PAR_EASTING_OFFSET;
                tr.DoubleValue = (double)_txtEastOffset.FieldValue;
                tr.Editable = true;
                TransformationValuesRows.Add(tr);

                tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tr.TransformationModelID = MDL_TRANS_DAT_RO;
                tr.TransformationParameterID = PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES;
                tr.DoubleValue = (double)_txtRotationAngle.FieldValue;
                tr.Editable = true;
                TransformationValuesRows.Add(tr);

                tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tr.TransformationModelID = MDL_TRANS_DAT_RO;
                tr.TransformationParameterID = PAR_SCALE_DIFFERENCE;
                tr.DoubleValue = (double)_txtScale.FieldValue;
                tr.Editable = true;
                TransformationValuesRows.Add(tr);

                tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tr.TransformationModelID = MDL_TRANS_DAT_RO;
                tr.TransformationParameterID = PAR_NORTHING_OFFSET_INV;
                tr.DoubleValue = (double)_txtNorthOffsetInv.FieldValue;
                tr.Editable = true;
                TransformationValuesRows.Add(tr);

                tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tr.TransformationModelID = MDL_TRANS_DAT_RO;
                tr.TransformationParameterID = PAR_EASTING_OFFSET_INV;
                tr.DoubleValue = (double)_txtEastOffsetInv.FieldValue;
                tr.Editable = true;
                TransformationValuesRows.Add(tr);

                tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tr.TransformationModelID = MDL_TRANS_DAT_RO;
                tr.TransformationParameterID = PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES_INV;
                tr.DoubleValue = (double)_txtRotationAngleInv.FieldValue;
                tr.Editable = true;
                TransformationValuesRows.Add(tr);

                tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tr.TransformationModelID = MDL_TRANS_DAT_RO;
                tr.TransformationParameterID = PAR_SCALE_DIFFERENCE_INV;
                tr.DoubleValue = (double)_txtScaleInv.FieldValue;
                tr.Editable = true;
                TransformationValuesRows.Add(tr);
                
                tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tr.TransformationModelID = MDL_TRANS_DAT_RO;
                tr.TransformationParameterID = PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE;
                // The difference file is the only parameter stored as text, in StringValue instead
                // of DoubleValue.
                tr.StringValue = _txtEastNorthDifFile.Text;
                tr.Editable = true;
                TransformationValuesRows.Add(tr);
            }
            else
            {
                // Null only when no list was built, for example in view mode, where nothing is
                // written.
                if (TransformationValuesRows != null)
                {
                    foreach (CRSDataSet.TransformationValuesRow row in TransformationValuesRows)
                    {
                        switch (row.TransformationParameterID)
                        {
                            case PAR_NORTHING_OFFSET:
                                row.DoubleValue = (double)_txtNorthOffset.FieldValue;
                                break;
                            case PAR_EASTING_OFFSET:
                                row.DoubleValue = (double)_txtEastOffset.FieldValue;
                                break;
                            case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES:
                                row.DoubleValue = (double)_txtRotationAngle.FieldValue;
                                break;
                            case PAR_SCALE_DIFFERENCE:
                                row.DoubleValue = (double)_txtScale.FieldValue;
                                break;
                            case PAR_NORTHING_OFFSET_INV:
                                row.DoubleValue = (double)_txtNorthOffsetInv.FieldValue;
                                break;
                            case PAR_EASTING_OFFSET_INV:
                                row.DoubleValue = (double)_txtEastOffsetInv.FieldValue;
                                break;
                            case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES_INV:
                                row.DoubleValue = (double)_txtRotationAngleInv.FieldValue;
                                break;
                            case PAR_SCALE_DIFFERENCE_INV:
                                row.DoubleValue = (double)_txtScaleInv.FieldValue;
                                break;
                            case PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE:
                                row.StringValue = _txtEastNorthDifFile.Text;
                                break;
                            default:
                                // An unknown ID throws before Close, so the dialog stays open, and
                                // rows earlier in the list already hold the new values.
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
                }
            }

            // The button's DialogResult is OK, so the caller sees OK once the form closes.
            Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves TransformationValuesRows as it was; in a new form it stays null.
            Close();
        }
    }
}
