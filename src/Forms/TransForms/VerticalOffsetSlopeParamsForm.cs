/*
 * Edits the five values of the vertical offset and slope transformation model: a vertical offset,
 * inclinations in latitude and longitude, and two ordinates of an evaluation point. SetParameters
 * must run before the form loads, because the Load handler reads the parameter context,
 * transformation row and mode that it stores. On load, the edit boxes get their units, read-only
 * state and starting values, taken from the row's stored values when its model matches. Pressing
 * OK either builds five new value rows or writes the box values into the existing ones, and
 * exposes the result through TransformationValuesRows.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;

using EvdaNor.Interfaces;
using EvdaNor.Exceptions;
using EvdaNor.Common;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransForms
{
    /// <summary>
    ///  Form for the VerticalOffsetSlopeParamsForm transformation parameters.
    /// </summary>
    public sealed partial class VerticalOffsetSlopeParamsForm : BaseForm.BaseForm, ITransformation
    {
        #region Constants

        /// <summary>
        /// VerticalOffsetSlopeParams transformation model ID.
        /// </summary>
        private const string MDL_VERTICAL_OFFSET_AND_SLOPE = "MDL_VERTICAL_OFFSET_AND_SLOPE";

        /// <summary>
        /// Vertical offset transformation parameter.
        /// </summary>
        private const string PAR_VERTICAL_OFFSET = "PAR_VERTICAL_OFFSET";

        /// <summary>
        /// Inclination in latitude transformation parameter.
        /// </summary>
        private const string PAR_INCLINATION_IN_LATITUDE = "PAR_INCLINATION_IN_LATITUDE";

        /// <summary>
        /// Inclination in longitude transformation parameter.
        /// </summary>
        private const string PAR_INCLINATION_IN_LONGITUDE = "PAR_INCLINATION_IN_LONGITUDE";

        /// <summary>
        /// Ordinate 1 of evaluation point transformation parameter.
        /// </summary>
        private const string PAR_ORDINATE_1_OF_EVALUATION_POINT = "PAR_ORDINATE_1_OF_EVALUATION_POINT";

        /// <summary>
        /// Ordinate 2 of evaluation point transformation parameter.
        /// </summary>
        private const string PAR_ORDINATE_2_OF_EVALUATION_POINT = "PAR_ORDINATE_2_OF_EVALUATION_POINT";

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value of TransformationValuesRows.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        #endregion

        #region Fields

        /// <summary>
        /// Transformation being viewed or edited; when it is null, the load handler hides the name
        /// label and shrinks the form.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;
        /// <summary>
        /// Metre unit found on load and applied to the offset and both ordinate boxes.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        /// <summary>
        /// DMS unit found on load and applied to both inclination boxes.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomAngle;
        /// <summary>
        /// Decides read-only state, starting values, and whether OK creates new rows or updates
        /// stored ones.
        /// </summary>
        private FormMode _formMode;
        /// <summary>
        /// Holds the dataset used for unit lookups, transformation names and creating new value
        /// rows; it is null until SetParameters runs.
        /// </summary>
        private ParameterContext _parameterContext;

        #endregion

        #region Methods

        /// <summary>
        /// VerticalOffsetSlopeParamsForm constructor.
        /// </summary>
        public VerticalOffsetSlopeParamsForm()
        {
            // Wires the Load handler and both button handlers; no transformation data is available
            // until SetParameters is called.
            InitializeComponent();
        }

        /// <summary>
        /// Sets temporarily stored VerticalOffsetSlopeParamsForm form parameters.
        /// </summary>
        /// <param name="parameterContext">Application parameter context.</param>
        /// <param name="transRow">TransformationsRow.</param>
        /// <param name="formMode">Form mode.</param>
        /// <param name="parentForm">Form that called this form.</param>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow,
            FormMode formMode, RadForm parentForm)
        {
            // Values are only stored here; the controls are filled later by the Load handler, so
            // this must be called after construction and before the form is shown.
            this._transRow = transRow;
            this._formMode = formMode;
            this._parentForm = parentForm;

            this._parameterContext = parameterContext;

            // This is for log only.
            this.Tag = "VerticalOffsetSlopeParamsForm: " + (this._transRow != null ? this._transRow.TransformationID : string.Empty);
        }

        private void VerticalOffsetSlopeParamsForm_Load(object sender, EventArgs e)
        {
            // Units are looked up by fixed IDs in the shared dataset, so a null context here means
            // SetParameters was not called first.
            this._uomAngle = this._parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            this._uomLength = this._parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");

            this._txtVertOffset.Set(this._uomLength, false, false);
            this._txtIncLat.Set(this._uomAngle, false, false);
            // The angle mask is assigned after Set, so it overrides any mask that Set applies.
            this._txtIncLat.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            this._txtIncLon.Set(this._uomAngle, false, false);
            this._txtIncLon.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            this._txtOrd1.Set(this._uomLength, false, false);
            this._txtOrd2.Set(this._uomLength, false, false);
            // The chained assignment sets all three length boxes to three decimals, again after
            // Set so that this precision is the one kept.
            this._txtOrd2.FieldPrecision = this._txtOrd1.FieldPrecision =  this._txtVertOffset.FieldPrecision = 3;
            // In view mode only the Cancel button stays visible, relabelled with the OK caption so
            // the single button reads as a confirm, and all five boxes become read-only.
            if (this._formMode == FormMode.EView)
            {
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
                _txtVertOffset.ReadOnly = true;
                _txtIncLat.ReadOnly = true;
                _txtIncLon.ReadOnly = true;
                _txtOrd1.ReadOnly = true;
                _txtOrd2.ReadOnly = true;
            }
            // New entries start at zero; the block below may still overwrite these values when a
            // row with the matching model was passed in.
            if (this._formMode == FormMode.ENew)
            {
                this._txtVertOffset.FieldValue = 0.0;
                this._txtIncLat.FieldValue = 0.0;
                this._txtIncLon.FieldValue = 0.0;
                this._txtOrd1.FieldValue = 0.0;
                this._txtOrd2.FieldValue = 0.0;
            }

            if (this._transRow != null)
            {
                this._lblTransName.Text = this._parameterContext.LoadDbObjects.GetNameById(this._transRow.TransformationID);

                // Stored values are loaded only for this model; a parameter missing from the row
                // leaves its box at the earlier value, and any parameter ID other than the five
                // known ones throws.
                if (this._transRow.TransformationModelID == MDL_VERTICAL_OFFSET_AND_SLOPE)
                {
                    foreach (CRSDataSet.TransformationValuesRow tvRow in this._transRow.GetTransformationValuesRows())
                    {
                        switch (tvRow.TransformationParameterID)
                        {
                            case PAR_VERTICAL_OFFSET:
                                this._txtVertOffset.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_INCLINATION_IN_LATITUDE:
                                this._txtIncLat.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_INCLINATION_IN_LONGITUDE:
                                this._txtIncLon.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_ORDINATE_1_OF_EVALUATION_POINT:
                                this._txtOrd1.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_ORDINATE_2_OF_EVALUATION_POINT:
                                this._txtOrd2.FieldValue = tvRow.DoubleValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    } // foreach ...
                }
                else
                {
                    // A row of another model has no usable values, so every box is reset to zero.
                    this._txtVertOffset.FieldValue = 0.0;
                    this._txtIncLat.FieldValue = 0.0;
                    this._txtIncLon.FieldValue = 0.0;
                    this._txtOrd1.FieldValue = 0.0;
                    this._txtOrd2.FieldValue = 0.0;
                }
            }
            else
            {
                // With no transformation there is no name to show, so the label is hidden and the
                // form takes a fixed smaller size.
                this._lblTransName.Visible = false;
                this.Size = new System.Drawing.Size(376, 236);
            }
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            // Chooses between creating five fresh rows and updating the rows already stored for
            // the transformation.
            bool isNew = false;

            if (this._formMode == FormMode.ENew)
            {
                this.TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(5);
                isNew = true;
            }

            if (this._formMode == FormMode.EEdit)
            {
                // When an edited transformation switches to this model, its old rows are not
                // reused; five new rows are built instead.
                if (this._transRow.TransformationModelID != MDL_VERTICAL_OFFSET_AND_SLOPE)
                {
                    this.TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(5);
                    isNew = true;
                }
                else
                {
                    // Same model: the list holds the transformation's own rows, so the update loop
                    // below writes the box values straight into them.
                    this.TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(5);
                    foreach (CRSDataSet.TransformationValuesRow tRow in this._transRow.GetTransformationValuesRows())
                    {
                        this.TransformationValuesRows.Add(tRow);
                    }
                }
            }

            // Each new row gets this model ID, one parameter ID, the box value and Editable set to
            // true. NewTransformationValuesRow creates a detached row, and these rows are only
            // collected in TransformationValuesRows, not added to the table here.
            if (isNew)
            {
                CRSDataSet.TransformationValuesRow tvRow;

                tvRow = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = MDL_VERTICAL_OFFSET_AND_SLOPE;
                tvRow.TransformationParameterID = PAR_VERTICAL_OFFSET;
                tvRow.DoubleValue = (double)this._txtVertOffset.FieldValue;
                tvRow.Editable = true;
                this.TransformationValuesRows.Add(tvRow);

                tvRow = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = MDL_VERTICAL_OFFSET_AND_SLOPE;
                tvRow.TransformationParameterID = PAR_INCLINATION_IN_LATITUDE;
                tvRow.DoubleValue = (double)this._txtIncLat.FieldValue;
                tvRow.Editable = true;
                this.TransformationValuesRows.Add(tvRow);

                tvRow = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = MDL_VERTICAL_OFFSET_AND_SLOPE;
                tvRow.TransformationParameterID = PAR_INCLINATION_IN_LONGITUDE;
                tvRow.DoubleValue = (double)this._txtIncLon.FieldValue;
                tvRow.Editable = true;
                this.TransformationValuesRows.Add(tvRow);

                tvRow = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = MDL_VERTICAL_OFFSET_AND_SLOPE;
                tvRow.TransformationParameterID = PAR_ORDINATE_1_OF_EVALUATION_POINT;
                tvRow.DoubleValue = (double)this._txtOrd1.FieldValue;
                tvRow.Editable = true;
                this.TransformationValuesRows.Add(tvRow);

                tvRow = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                tvRow.TransformationModelID = MDL_VERTICAL_OFFSET_AND_SLOPE;
                tvRow.TransformationParameterID = PAR_ORDINATE_2_OF_EVALUATION_POINT;
                tvRow.DoubleValue = (double)this._txtOrd2.FieldValue;
                tvRow.Editable = true;
                this.TransformationValuesRows.Add(tvRow);
            }
            else
            {
                // In view mode no list is built, so on first use this is null and nothing is
                // written.
                if (this.TransformationValuesRows != null)
                {
                    foreach (CRSDataSet.TransformationValuesRow tvRow in this.TransformationValuesRows)
                    {
                        switch (tvRow.TransformationParameterID)
                        {
                            case PAR_VERTICAL_OFFSET:
                                tvRow.DoubleValue = (double)this._txtVertOffset.FieldValue;
                                break;

                            case PAR_INCLINATION_IN_LATITUDE:
                                tvRow.DoubleValue = (double)this._txtIncLat.FieldValue;
                                break;

                            case PAR_INCLINATION_IN_LONGITUDE:
                                tvRow.DoubleValue = (double)this._txtIncLon.FieldValue;
                                break;

                            case PAR_ORDINATE_1_OF_EVALUATION_POINT:
                                tvRow.DoubleValue = (double)this._txtOrd1.FieldValue;
                                break;

                            case PAR_ORDINATE_2_OF_EVALUATION_POINT:
                                tvRow.DoubleValue = (double)this._txtOrd2.FieldValue;
                                break;

                            // An unknown parameter ID throws before Close, so the form stays open.
                            default:
                                 throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
                }
            }

            // The button's DialogResult is also OK, so a modal caller sees OK once the form
            // closes.
            this.Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written on cancel, and TransformationValuesRows keeps whatever an earlier
            // OK left there.
            this.Close();
        }

        #endregion
    }
}
