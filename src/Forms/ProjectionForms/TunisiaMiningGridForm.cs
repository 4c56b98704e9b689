/*
 * Edits the four parameters of one transformation model: latitude and longitude of the false
 * origin, and easting and northing at that origin. SetParameters must run before the form is
 * shown, because the Load handler reads the parameter context, mode and rows it stores. Load fills
 * the edit boxes from the transformation's value rows when the model matches, or with zeros when
 * it does not. In View mode it shows the coordinate system name and locks the fields. The OK
 * handler then builds or updates TransformationValuesRows, which the caller reads once the dialog
 * closes.
 */
#region

using System;
using System.Globalization;
using System.Collections.Generic;

using EvdaNor.Common;
using EvdaNor.Exceptions;
using C1.Win.C1Input;
using C1.Win.C1List;

#endregion

namespace EvdaNor.Forms.ProjectionForms
{
    public sealed partial class TunisiaMiningGridForm : BaseForm.BaseForm, Interfaces.IProjection
    {
        #region fields

        /// <summary>
        /// Model ID that value rows and transformations are matched against in both Load and OK.
        /// </summary>
        private const string TRANS_MODEL_ID = "MPR_TUNISIA_MINING_GRID";

        /// <summary>
        /// Parameter IDs. Each maps to exactly one edit box in both switch statements, so adding a
        /// parameter means updating both switches.
        /// </summary>
        private const string PAR_LATITUDE_OF_FALSE_ORIGIN  = "PAR_LATITUDE_OF_FALSE_ORIGIN";
        private const string PAR_LONGITUDE_OF_FALSE_ORIGIN = "PAR_LONGITUDE_OF_FALSE_ORIGIN";
        private const string PAR_EASTING_AT_FALSE_ORIGIN   = "PAR_EASTING_AT_FALSE_ORIGIN";
        private const string PAR_NORTHING_AT_FALSE_ORIGIN  = "PAR_NORTHING_AT_FALSE_ORIGIN";



        /// <summary>
        /// Stored by SetParameters. The coordinate system row is only read in View mode, to build
        /// the name label.
        /// </summary>
        private CRSDataSet.CoordinateSystemsRow _csRow;
        private CRSDataSet.TransformationsRow _transRow;
        private FormMode _formMode;

        /// <summary>
        /// Unit rows looked up in Load and handed to the edit boxes.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        private CRSDataSet.UnitOfMeasureRow _uomAngle;

        private ParameterContext _parameterContext;

        #endregion

        #region Properties

        /// <summary>
        /// OUT! TransformationValuesRows, filled with the values of the form fields when OK is pressed.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        #endregion

        #region interface implementation

        /// <summary>
        /// Only stores its arguments. The Tag carries the transformation ID, or just the prefix
        /// when no transformation row is given.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow, FormMode formMode, Telerik.WinControls.UI.RadForm parentForm)
        {
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;

            _parentForm = parentForm;

            _parameterContext = parameterContext;

            Tag = "TunisiaMiningGridForm: " + (_transRow != null ? _transRow.TransformationID : String.Empty);
        }

        #endregion

        public TunisiaMiningGridForm()
        {
            InitializeComponent();
        }

        #region events

        private void TunisiaMiningGridForm_Load(object sender, EventArgs e)
        {
            // Both units are found by fixed unit IDs in the shared dataset.
            _uomAngle  = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");

            _txtLatOrigin.Set(_uomAngle, false, false);
            _txtLonOrigin.Set(_uomAngle, false, true);

            _txtFalseEasting.Set(_uomLength, false, false);
            _txtFalseNorthing.Set(_uomLength, false, false);

            // Sets the easting and northing precision to 3 decimals after the Set calls.
            _txtFalseEasting.FieldPrecision = _txtFalseNorthing.FieldPrecision = 3;

            // New and Edit modes hide the coordinate system name and shrink the form to 345 by
            // 222. View mode keeps the designer size so the label fits.
            if (_formMode == FormMode.ENew
                 || _formMode == FormMode.EEdit)
            {
                _lblCsName.Visible = false;
                
                Size = new System.Drawing.Size(345, 222);
            }

            if (_formMode == FormMode.ENew)
            {
                // New mode starts every field at zero. The block below can still overwrite them if
                // a matching transformation row was passed.
                _txtLatOrigin.FieldValue
                   = _txtLonOrigin.FieldValue
                   = _txtFalseEasting.FieldValue
                   = _txtFalseNorthing.FieldValue
                   = 0.0;
            }

            // init parameters values if _transRow presented
            if (_transRow != null)
                if (_transRow.TransformationModelID == TRANS_MODEL_ID)
                {
                    // Each value row must carry one of the four parameter IDs. Any other ID throws
                    // EvdaNorUIException and aborts Load. If an ID repeats, the last row wins.
                    CRSDataSet.TransformationValuesRow[] tvRows = _transRow.GetTransformationValuesRows();

                    foreach (CRSDataSet.TransformationValuesRow tvRow in tvRows)
                    {
                        switch (tvRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_FALSE_ORIGIN:
                                _txtLatOrigin.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_LONGITUDE_OF_FALSE_ORIGIN:
                                _txtLonOrigin.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_EASTING_AT_FALSE_ORIGIN:
                                _txtFalseEasting.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_NORTHING_AT_FALSE_ORIGIN:
                                _txtFalseNorthing.FieldValue = tvRow.DoubleValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
                else
                {
                    // The transformation uses a different model, so none of its values apply and
                    // all four fields are reset to zero.
                    _txtLatOrigin.FieldValue = _txtLonOrigin.FieldValue
                                               = _txtFalseEasting.FieldValue
                                                 = _txtFalseNorthing.FieldValue
                                                   = 0.0;
                }

            // if EVIEW
            if (_formMode == FormMode.EView)
            {
                // Builds the label from the system name, adding " / " and the zone name only when
                // CoordinateSystemZN is non-empty, for example "Name / Zone".
                String name = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);

                if (_csRow.CoordinateSystemZN.Length > 0)
                    name += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));

                _lblCsName.Text = name;
                
                // Only the Cancel button remains. It takes OK's caption and closes with
                // DialogResult.Cancel, as set in the designer.
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;

                _txtLatOrigin.ReadOnly
                = _txtLonOrigin.ReadOnly
                = _txtFalseEasting.ReadOnly
                = _txtFalseNorthing.ReadOnly
                = true;
            }
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            #region fill TransformationValuesRows

            // True when four fresh rows must be built, rather than updating rows the
            // transformation already owns.
            bool add = false;

            // In View mode neither branch runs, so TransformationValuesRows stays as it was.
            if (_formMode == FormMode.ENew)
            {
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                add = true;
            }

            if (_formMode == FormMode.EEdit)
            {
                // Edit mode requires _transRow, because this check dereferences it. If the model
                // changed, the old rows are not reused and new ones are built.
                if (_transRow.TransformationModelID != TRANS_MODEL_ID)
                {
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                    add = true;
                }
                else
                {
                    // Holds the same row objects as the transformation, so the loop below writes
                    // the field values straight into the dataset's existing rows.
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);

                    foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
                    {
                        TransformationValuesRows.Add(row);
                    }
                }
            }

            if (add)
            {
                // NewTransformationValuesRow creates a row that is not yet added to the table.
                // Adding it is left to whoever reads TransformationValuesRows.
                CRSDataSet.TransformationValuesRow tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = TRANS_MODEL_ID;
                tvRow.TransformationParameterID = PAR_LATITUDE_OF_FALSE_ORIGIN;
                // FieldValue is cast to double, so each edit box must hold a double value.
                tvRow.DoubleValue = (double)_txtLatOrigin.FieldValue;
                tvRow.Editable = true;
                TransformationValuesRows.Add(tvRow);

                tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = TRANS_MODEL_ID;
                tvRow.TransformationParameterID = PAR_LONGITUDE_OF_FALSE_ORIGIN;
                tvRow.DoubleValue = (double)_txtLonOrigin.FieldValue;
                tvRow.Editable = true;
                TransformationValuesRows.Add(tvRow);

                tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = TRANS_MODEL_ID;
                tvRow.TransformationParameterID = PAR_EASTING_AT_FALSE_ORIGIN;
                tvRow.DoubleValue = (double)_txtFalseEasting.FieldValue;
                tvRow.Editable = true;
                TransformationValuesRows.Add(tvRow);

                tvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = TRANS_MODEL_ID;
                tvRow.TransformationParameterID = PAR_NORTHING_AT_FALSE_ORIGIN;
                tvRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                tvRow.Editable = true;
                TransformationValuesRows.Add(tvRow);
            }
            else
                if (TransformationValuesRows != null)
                {
                    // fill TransformationValuesRows with values presented in form fields
                    foreach (CRSDataSet.TransformationValuesRow tvRow in TransformationValuesRows)
                    {
                        // Uses the same ID mapping as Load. An unknown ID throws before Close, so
                        // the dialog stays open.
                        switch (tvRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_FALSE_ORIGIN:
                                tvRow.DoubleValue = (double)_txtLatOrigin.FieldValue;
                                break;
                            case PAR_LONGITUDE_OF_FALSE_ORIGIN:
                                tvRow.DoubleValue = (double)_txtLonOrigin.FieldValue;
                                break;
                            case PAR_EASTING_AT_FALSE_ORIGIN:
                                tvRow.DoubleValue = (double)_txtFalseEasting.FieldValue;
                                break;
                            case PAR_NORTHING_AT_FALSE_ORIGIN:
                                tvRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }

            #endregion

            // The OK button's designer-set DialogResult.OK becomes the dialog's result.
            Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without creating or changing TransformationValuesRows.
            Close();
        }

        #endregion
    }
}
