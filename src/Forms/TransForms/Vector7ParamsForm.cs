/*
 * Dialog for entering or viewing the seven parameters of a position vector or Helmert
 * transformation: three translations, three rotations and a scale difference, each with an epoch
 * year and a rate per year. A caller gets the form from one of the two factories, passes the data
 * context, the transformation row, a mode and the parent to SetParameters, then shows it; the Load
 * handler reads that state, so SetParameters must come first. Load fills the boxes from the row's
 * stored values. The OK handler either builds seven new value rows or writes the boxes back into
 * the row's existing ones, and exposes them through TransformationValuesRows. The epoch boxes'
 * TextChanged handlers keep each rate box editable only while its epoch passes IsEpochValid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Interfaces;
using EvdaNor.Controls;
using Telerik.WinControls.UI;
using log4net;
using System.Globalization;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;
using EvdaNor.Controls;

namespace EvdaNor.Forms.TransForms
{
    /// <summary>
    /// The model ID given at construction decides which model new rows are tagged with and whether
    /// OK may reuse a row's stored values.
    /// </summary>
    public sealed class Vector7ParamsForm : BaseForm.BaseForm, ITransformation
    {
        /// <summary>
        /// Serves both as the model ID compared with TransformationModelID and as the Dict key for
        /// the form title.
        /// </summary>
        private const string MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION = "MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION";
        /// <summary>
        /// Parameter IDs stored in TransformationParameterID; Load and OK both dispatch on these
        /// seven values and throw for any other ID.
        /// </summary>
        private const string PAR_X_AXIS_TRANSLATION = "PAR_X_AXIS_TRANSLATION";
        private const string PAR_Y_AXIS_TRANSLATION = "PAR_Y_AXIS_TRANSLATION";
        private const string PAR_Z_AXIS_TRANSLATION = "PAR_Z_AXIS_TRANSLATION";
        private const string PAR_X_AXIS_ROTATION = "PAR_X_AXIS_ROTATION";
        private const string PAR_Y_AXIS_ROTATION = "PAR_Y_AXIS_ROTATION";
        private const string PAR_Z_AXIS_ROTATION = "PAR_Z_AXIS_ROTATION";
        private const string PAR_SCALE_DIFFERENCE = "PAR_SCALE_DIFFERENCE";

        /// <summary>
        /// Null when no transformation is given, and then Load hides the name label. EEdit mode
        /// needs it set, because OK reads its model ID without a null check.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;
        /// <summary>
        /// Unit rows looked up by fixed ID in Load and handed to the value boxes: length for
        /// translations, angle for rotations, scale for the scale difference.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        private CRSDataSet.UnitOfMeasureRow _uomAngle;
        private CRSDataSet.UnitOfMeasureRow _uomScale;
        private FormMode _formMode;
        private ParameterContext _parameterContext;
        /// <summary>
        /// Fixed by the factory; tags every newly built row and, in EEdit mode, decides whether the
        /// row's existing values are reused.
        /// </summary>
        private readonly string _transModelId;

        private UniEditBox _txtDy;
        private RadLabel radLabel1;
        private UniEditBox _txtDx;
        private RadLabel radLabel13;
        private UniEditBox _txtDz;
        private RadLabel radLabel2;
        private UniEditBox _txtRz;
        private RadLabel radLabel3;
        private UniEditBox _txtRy;
        private RadLabel radLabel4;
        private UniEditBox _txtRx;
        private RadLabel radLabel5;
        private RadLabel radLabel6;
        private UniEditBox _txtScale;
        private RadButton _btnCancel;
        private RadButton _btnOk;
        private RadLabel _lblTransName;
        private RadLabel radLabel7;
        private RadLabel radLabel8;
        private RadLabel radLabel9;
        private RadLabel radLabel10;
        /// <summary>
        /// Every parameter has an epoch box and a rate box next to its value box; the rate box is
        /// editable only while its epoch is valid.
        /// </summary>
        private UniEditBox _txtDxEpoch;
        private UniEditBox _txtDxRate;
        private UniEditBox _txtDyRate;
        private UniEditBox _txtDyEpoch;
        private UniEditBox _txtDzRate;
        private UniEditBox _txtDzEpoch;
        private UniEditBox _txtRxRate;
        private UniEditBox _txtRxEpoch;
        private UniEditBox _txtRyRate;
        private UniEditBox _txtRyEpoch;
        private UniEditBox _txtRzRate;
        private UniEditBox _txtRzEpoch;
        private UniEditBox _txtScaleRate;
        private UniEditBox _txtScaleEpoch;
        private RadLabel radLabel11;
        private RadLabel radLabel12;

        /// <summary>
        /// Assigned only by the OK handler: a fresh list in ENew mode or when the edited row has
        /// another model, otherwise the row's own value rows. OK does not assign it in other modes.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        /// <summary>
        /// Must run before the form loads, because Load dereferences the context and reads the
        /// mode. The Tag carries the transformation ID, or only the prefix when transRow is null.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;

            Tag = "Vector7ParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Private so that instances come only from the two factories, each pairing a localized
        /// title with a model ID. InitializeComponent runs here, so the designer settings exist
        /// before Load overrides some of them.
        /// </summary>
        private Vector7ParamsForm(string formText, string transModelId)
        {
            InitializeComponent();
            Text = formText;
            _transModelId = transModelId;
        }

        /// <summary>
        /// Form for the position vector model; the same constant gives the title key and the model
        /// ID.
        /// </summary>
        public static Vector7ParamsForm Create7ParamSpForm()
        {
            return new Vector7ParamsForm(Dict.GetStr(MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION), MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION);
        }

        /// <summary>
        /// Same form for the Helmert model; its title and model ID both come from the MDL_HELMERT
        /// key.
        /// </summary>
        public static Vector7ParamsForm CreateHelmertSpForm()
        {
            return new Vector7ParamsForm(Dict.GetStr("MDL_HELMERT"), "MDL_HELMERT");
        }

        /// <summary>
        /// Steps run in this order: lock every box in view mode, bind units and masks, zero the
        /// values for a new transformation, set epoch and rate editability, then load stored
        /// values. Because loading comes last, values stored on a given row overwrite the zeros set
        /// for ENew.
        /// </summary>
        private void Vector7ParamsForm_Load(object sender, EventArgs e)
        {
            // View mode makes all twenty-one boxes read-only: seven values plus an epoch and a
            // rate for each.
            if (_formMode == FormMode.EView)
            {
                _txtDx.ReadOnly = true;
                _txtDy.ReadOnly = true;
                _txtDz.ReadOnly = true;
                _txtRx.ReadOnly = true;
                _txtRy.ReadOnly = true;
                _txtRz.ReadOnly = true;
                _txtScale.ReadOnly = true;
                _txtDxEpoch.ReadOnly = true;
                _txtDxRate.ReadOnly = true;
                _txtDyEpoch.ReadOnly = true;
                _txtDyRate.ReadOnly = true;
                _txtDzEpoch.ReadOnly = true;
                _txtDzRate.ReadOnly = true;
                _txtRxEpoch.ReadOnly = true;
                _txtRxRate.ReadOnly = true;
                _txtRyEpoch.ReadOnly = true;
                _txtRyRate.ReadOnly = true;
                _txtRzEpoch.ReadOnly = true;
                _txtRzRate.ReadOnly = true;
                _txtScaleEpoch.ReadOnly = true;
                _txtScaleRate.ReadOnly = true;

                // With OK hidden, Cancel takes OK's caption and is the only way to close; its
                // DialogResult stays Cancel.
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
            }

            // Unit rows are found by fixed IDs through the typed table's key lookup, which gives
            // null when an ID is not present.
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_PARTS_PER_MILLION");

            _txtDx.Set(_uomLength, false, false);
            _txtDy.Set(_uomLength, false, false);
            _txtDz.Set(_uomLength, false, false);
            _txtRx.Set(_uomAngle, false, false);
            // The angle180 mask replaces the angle360 mask set in InitializeComponent, which
            // already ran in the constructor.
            _txtRx.MaskType = UniEditBox.MaskTypeEnum.angle180;
            _txtRy.Set(_uomAngle, false, false);
            _txtRy.MaskType = UniEditBox.MaskTypeEnum.angle180;
            _txtRz.Set(_uomAngle, false, false);
            _txtRz.MaskType = UniEditBox.MaskTypeEnum.angle180;
            _txtScale.Set(_uomScale, false, false);

            // Chained assignment: all three translation boxes get three decimal places.
            _txtDx.FieldPrecision = _txtDy.FieldPrecision = _txtDz.FieldPrecision = 3;
            // A new transformation starts with zero in the seven value boxes; epochs and rates
            // keep the designer default of 0.
            if (_formMode == FormMode.ENew)
            {
                _txtDx.FieldValue = 0.0;
                _txtDy.FieldValue = 0.0;
                _txtDz.FieldValue = 0.0;
                _txtRx.FieldValue = 0.0;
                _txtRy.FieldValue = 0.0;
                _txtRz.FieldValue = 0.0;
                _txtScale.FieldValue = 0.0;
            }

            // Outside view mode the epochs are editable, while each rate box starts read-only
            // until its epoch's TextChanged handler finds a valid epoch.
            if (_formMode != FormMode.EView)
            {
                _txtDxEpoch.ReadOnly = false;
                _txtDxRate.ReadOnly = true;
                _txtDyEpoch.ReadOnly = false;
                _txtDyRate.ReadOnly = true;
                _txtDzEpoch.ReadOnly = false;
                _txtDzRate.ReadOnly = true;
                _txtRxEpoch.ReadOnly = false;
                _txtRxRate.ReadOnly = true;
                _txtRyEpoch.ReadOnly = false;
                _txtRyRate.ReadOnly = true;
                _txtRzEpoch.ReadOnly = false;
                _txtRzRate.ReadOnly = true;
                _txtScaleEpoch.ReadOnly = false;
                _txtScaleRate.ReadOnly = true;
            }

            if (_transRow != null)
            {
                _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                // Values of either model are loaded, whatever model this form was created for,
                // while OK compares with _transModelId exactly. For example, a Helmert row opened
                // through Create7ParamSpForm shows its values, but OK in EEdit mode then builds
                // seven new rows tagged with the position vector model.
                if (_transRow.TransformationModelID == MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION ||
                    _transRow.TransformationModelID == "MDL_HELMERT")
                {
                    foreach (CRSDataSet.TransformationValuesRow valRow in _transRow.GetTransformationValuesRows())
                    {
                        switch (valRow.TransformationParameterID)
                        {
                            case PAR_X_AXIS_TRANSLATION:
                                _txtDx.FieldValue = valRow.DoubleValue;
                                // Epoch and rate are nullable columns, and reading a null column
                                // from a typed row throws, so each is copied only when set;
                                // otherwise the box keeps its earlier value.
                                if (!valRow.IsEpochYearNull()) _txtDxEpoch.FieldValue = valRow.EpochYear;
                                if (!valRow.IsRatePerYearNull()) _txtDxRate.FieldValue = valRow.RatePerYear;
                                break;
                            case PAR_Y_AXIS_TRANSLATION:
                                _txtDy.FieldValue = valRow.DoubleValue;
                                if (!valRow.IsEpochYearNull()) _txtDyEpoch.FieldValue = valRow.EpochYear;
                                if (!valRow.IsRatePerYearNull()) _txtDyRate.FieldValue = valRow.RatePerYear;
                                break;
                            case PAR_Z_AXIS_TRANSLATION:
                                _txtDz.FieldValue = valRow.DoubleValue;
                                if (!valRow.IsEpochYearNull()) _txtDzEpoch.FieldValue = valRow.EpochYear;
                                if (!valRow.IsRatePerYearNull()) _txtDzRate.FieldValue = valRow.RatePerYear;
                                break;
                            case PAR_X_AXIS_ROTATION:
                                _txtRx.FieldValue = valRow.DoubleValue;
                                if (!valRow.IsEpochYearNull()) _txtRxEpoch.FieldValue = valRow.EpochYear;
                                if (!valRow.IsRatePerYearNull()) _txtRxRate.FieldValue = valRow.RatePerYear;
                                break;
                            case PAR_Y_AXIS_ROTATION:
                                _txtRy.FieldValue = valRow.DoubleValue;
                                if (!valRow.IsEpochYearNull()) _txtRyEpoch.FieldValue = valRow.EpochYear;
                                if (!valRow.IsRatePerYearNull()) _txtRyRate.FieldValue = valRow.RatePerYear;
                                break;
                            case PAR_Z_AXIS_ROTATION:
                                _txtRz.FieldValue = valRow.DoubleValue;
                                if (!valRow.IsEpochYearNull()) _txtRzEpoch.FieldValue = valRow.EpochYear;
                                if (!valRow.IsRatePerYearNull()) _txtRzRate.FieldValue = valRow.RatePerYear;
                                break;
                            case PAR_SCALE_DIFFERENCE:
                                _txtScale.FieldValue = valRow.DoubleValue;
                                if (!valRow.IsEpochYearNull()) _txtScaleEpoch.FieldValue = valRow.EpochYear;
                                if (!valRow.IsRatePerYearNull()) _txtScaleRate.FieldValue = valRow.RatePerYear;
                                break;
                            default:
                                // Any parameter ID outside the seven aborts the load with an
                                // EvdaNorUIException.
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
                }
                else
                {
                    // A row of some other model has no values this form can show, so the seven
                    // value boxes start at zero.
                    _txtDx.FieldValue = 0.0;
                    _txtDy.FieldValue = 0.0;
                    _txtDz.FieldValue = 0.0;
                    _txtRx.FieldValue = 0.0;
                    _txtRy.FieldValue = 0.0;
                    _txtRz.FieldValue = 0.0;
                    _txtScale.FieldValue = 0.0;
                }
            }
            else
                _lblTransName.Visible = false;
        }

        /// <summary>
        /// On an invalid epoch the handler sets DialogResult to None and returns, which keeps the
        /// dialog open; otherwise it fills TransformationValuesRows and closes with the OK result
        /// the button set.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            string transModelId = _transModelId;

            // True when seven new rows must be built instead of updating the stored ones.
            bool createNew = false;

            if (_formMode == FormMode.ENew)
            {
                // Capacity seven: one row per parameter.
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
                createNew = true;
            }

            if (_formMode == FormMode.EEdit)
            {
                // A row of this form's own model (position vector or Helmert) reuses its existing
                // rows. A row of another model gets seven freshly created rows instead.
                if (_transRow.TransformationModelID != _transModelId)
                {
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
                    createNew = true;
                }
                else
                {
                    // The list holds the same row objects as the data table, so the updates below
                    // change the stored rows in place rather than copies.
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
                    
                    foreach (CRSDataSet.TransformationValuesRow transValRow in _transRow.GetTransformationValuesRows())
                    {
                        TransformationValuesRows.Add(transValRow);
                    }
                
                }
            }

            CRSDataSet.TransformationValuesRow valuesRow;
            if (createNew)
            {
                // NewTransformationValuesRow only creates a detached row with the table's schema;
                // this handler never adds it to the table, only to the list.
                valuesRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                valuesRow.TransformationModelID = transModelId;
                valuesRow.TransformationParameterID = PAR_X_AXIS_TRANSLATION;
                valuesRow.DoubleValue = (double)_txtDx.FieldValue;

                // The epoch check runs per parameter, so rows built before a failing one stay in
                // the list; the next OK sets createNew again and starts a new list.
                if (IsEpochValid(_txtDxEpoch))
                {
                    valuesRow.EpochYear = (double)_txtDxEpoch.FieldValue;
                    // Epoch and rate are written together only after the check, so a new row never
                    // gets a rate without an epoch that passed.
                    valuesRow.RatePerYear = (double) _txtDxRate.FieldValue;
                }
                else
                {
                    EvdaNorMessageBox.Show("You should enter a valid epoch (later or equal to 1900)!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Resetting DialogResult cancels the close that the OK button's DialogResult
                    // would cause, so the user's input stays in place for correction.
                    DialogResult = DialogResult.None;
                    return;
                }

                valuesRow.Editable = true;
                TransformationValuesRows.Add(valuesRow);

                // The remaining six parameters repeat the same steps in the order Y and Z
                // translation, X, Y and Z rotation, then scale; an invalid epoch in any of them
                // ends the whole click.
                valuesRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                valuesRow.TransformationModelID = transModelId;
                valuesRow.TransformationParameterID = PAR_Y_AXIS_TRANSLATION;
                valuesRow.DoubleValue = (double)_txtDy.FieldValue;

                if (IsEpochValid(_txtDyEpoch))
                {
                    valuesRow.EpochYear = (double)_txtDyEpoch.FieldValue;
                    valuesRow.RatePerYear = (double)_txtDyRate.FieldValue;
                }
                else
                {
                    EvdaNorMessageBox.Show("You should enter a valid epoch (later or equal to 1900)!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }

                valuesRow.Editable = true;
                TransformationValuesRows.Add(valuesRow);

                valuesRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                valuesRow.TransformationModelID = transModelId;
                valuesRow.TransformationParameterID = PAR_Z_AXIS_TRANSLATION;
                valuesRow.DoubleValue = (double)_txtDz.FieldValue;

                if (IsEpochValid(_txtDzEpoch))
                {
                    valuesRow.EpochYear = (double)_txtDzEpoch.FieldValue;
                    valuesRow.RatePerYear = (double)_txtDzRate.FieldValue;
                }
                else
                {
                    EvdaNorMessageBox.Show("You should enter a valid epoch (later or equal to 1900)!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }
                

                valuesRow.Editable = true;
                TransformationValuesRows.Add(valuesRow);

                valuesRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                valuesRow.TransformationModelID = transModelId;
                valuesRow.TransformationParameterID = PAR_X_AXIS_ROTATION;
                valuesRow.DoubleValue = (double)_txtRx.FieldValue;

                if (IsEpochValid(_txtRxEpoch))
                {
                    valuesRow.EpochYear = (double)_txtRxEpoch.FieldValue;
                    valuesRow.RatePerYear = (double)_txtRxRate.FieldValue;
                }
                else
                {
                    EvdaNorMessageBox.Show("You should enter a valid epoch (later or equal to 1900)!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }

                valuesRow.Editable = true;
                TransformationValuesRows.Add(valuesRow);

                valuesRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                valuesRow.TransformationModelID = transModelId;
                valuesRow.TransformationParameterID = PAR_Y_AXIS_ROTATION;
                valuesRow.DoubleValue = (double)_txtRy.FieldValue;

                if (IsEpochValid(_txtRyEpoch))
                {
                    valuesRow.EpochYear = (double)_txtRyEpoch.FieldValue;
                    valuesRow.RatePerYear = (double)_txtRyRate.FieldValue;
                }
                else
                {
                    EvdaNorMessageBox.Show("You should enter a valid epoch (later or equal to 1900)!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }

                valuesRow.Editable = true;
                TransformationValuesRows.Add(valuesRow);

                valuesRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                valuesRow.TransformationModelID = transModelId;
                valuesRow.TransformationParameterID = PAR_Z_AXIS_ROTATION;
                valuesRow.DoubleValue = (double)_txtRz.FieldValue;

                if (IsEpochValid(_txtRzEpoch))
                {
                    valuesRow.EpochYear = (double)_txtRzEpoch.FieldValue;
                    valuesRow.RatePerYear = (double)_txtRzRate.FieldValue;
                }
                else
                {
                    EvdaNorMessageBox.Show("You should enter a valid epoch (later or equal to 1900)!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }


                valuesRow.Editable = true;
                TransformationValuesRows.Add(valuesRow);

                valuesRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                valuesRow.TransformationModelID = transModelId;
                valuesRow.TransformationParameterID = PAR_SCALE_DIFFERENCE;
                valuesRow.DoubleValue = (double)_txtScale.FieldValue;

                if (IsEpochValid(_txtScaleEpoch))
                {
                    valuesRow.EpochYear = (double)_txtScaleEpoch.FieldValue;
                    valuesRow.RatePerYear = (double)_txtScaleRate.FieldValue;
                }
                else
                {
                    EvdaNorMessageBox.Show("You should enter a valid epoch (later or equal to 1900)!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }


                valuesRow.Editable = true;
                TransformationValuesRows.Add(valuesRow);
            }
            else
            {
                // The same epoch rule as for a new transformation, checked before any stored row
                // is changed.
                if (!IsEpochValid(_txtDxEpoch) || !IsEpochValid(_txtDyEpoch) || !IsEpochValid(_txtDzEpoch) || !IsEpochValid(_txtRxEpoch) ||
                    !IsEpochValid(_txtRyEpoch) || !IsEpochValid(_txtRzEpoch) || !IsEpochValid(_txtScaleEpoch))
                {
                    EvdaNorMessageBox.Show("You should enter a valid epoch (later or equal to 1900)!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DialogResult = DialogResult.None;
                    return;
                }

                // Null only when the mode is neither ENew nor EEdit, and then nothing is written.
                if (TransformationValuesRows != null)
                    foreach (CRSDataSet.TransformationValuesRow transValRow in TransformationValuesRows)
                    {
                        valuesRow = transValRow;
                        // Each stored row is matched to its boxes by parameter ID; a row with any
                        // other ID throws, possibly after earlier rows in the list were already
                        // updated.
                        switch (valuesRow.TransformationParameterID)
                        {
                            case PAR_X_AXIS_TRANSLATION:
                                valuesRow.DoubleValue = (double)_txtDx.FieldValue;
                                // Every epoch has passed the check above; an epoch of zero is
                                // stored with the rate ZeroRate has set to zero.
                                valuesRow.EpochYear = (double) _txtDxEpoch.FieldValue;
                                valuesRow.RatePerYear = (double) _txtDxRate.FieldValue;
                                break;
                            case PAR_Y_AXIS_TRANSLATION:
                                valuesRow.DoubleValue = (double)_txtDy.FieldValue;
                                valuesRow.EpochYear = (double)_txtDyEpoch.FieldValue;
                                valuesRow.RatePerYear = (double)_txtDyRate.FieldValue;
                                break;
                            case PAR_Z_AXIS_TRANSLATION:
                                valuesRow.DoubleValue = (double)_txtDz.FieldValue;
                                valuesRow.EpochYear = (double)_txtDzEpoch.FieldValue;
                                valuesRow.RatePerYear = (double)_txtDzRate.FieldValue;
                                break;
                            case PAR_X_AXIS_ROTATION:
                                valuesRow.DoubleValue = (double)_txtRx.FieldValue;
                                valuesRow.EpochYear = (double)_txtRxEpoch.FieldValue;
                                valuesRow.RatePerYear = (double)_txtRxRate.FieldValue;
                                break;
                            case PAR_Y_AXIS_ROTATION:
                                valuesRow.DoubleValue = (double)_txtRy.FieldValue;
                                valuesRow.EpochYear = (double)_txtRyEpoch.FieldValue;
                                valuesRow.RatePerYear = (double)_txtRyRate.FieldValue;
                                break;
                            case PAR_Z_AXIS_ROTATION:
                                valuesRow.DoubleValue = (double)_txtRz.FieldValue;
                                valuesRow.EpochYear = (double)_txtRzEpoch.FieldValue;
                                valuesRow.RatePerYear = (double)_txtRzRate.FieldValue;
                                break;
                            case PAR_SCALE_DIFFERENCE:
                                valuesRow.DoubleValue = (double)_txtScale.FieldValue;
                                valuesRow.EpochYear = (double)_txtScaleEpoch.FieldValue;
                                valuesRow.RatePerYear = (double)_txtScaleRate.FieldValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
            }
            
            // Reached only after every epoch passed, in both the create and the update path.
            Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _txtDxEpoch_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after the rate box's editability is set: an epoch of zero forces the rate to 0,
        /// while a non-zero or unparsable epoch leaves the rate unchanged.
        /// </summary>
        private void ZeroRate(UniEditBox epochBox, UniEditBox rateBox)
        {
            if (IsEpochZero(epochBox)) rateBox.FieldValue = 0.0;
        }

        /// <summary>
        /// Runs on every change of the epoch text. Trace: typing 2010 passes through 2, 20 and 201,
        /// all invalid, so the rate stays read-only until the fourth digit; typing 0 makes the
        /// epoch valid and opens the rate box, but ZeroRate sets the rate to 0 each time the epoch
        /// text changes while it is zero.
        /// </summary>
        private void _txtDxEpoch_TextChanged(object sender, EventArgs e)
        {
            _txtDxRate.ReadOnly = !IsEpochValid(_txtDxEpoch) || _formMode == FormMode.EView;
            ZeroRate(_txtDxEpoch, _txtDxRate);
        }

        /// <summary>
        /// The raw text is parsed with the invariant culture, so "2010.5" parses; text that does
        /// not parse does not count as zero. The value is compared with tolerance, so "0.000" also
        /// counts as zero.
        /// </summary>
        private static bool IsEpochZero(UniEditBox epochEditBox)
        {
            double epoch;
            return Double.TryParse(epochEditBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out epoch) &&
                   MathUtils.AreApproximatelyEqual(epoch, 0.0);
        }

        /// <summary>
        /// An epoch is valid when it lies between 1900 and 2100 inclusive, or is zero. For example,
        /// 2010.5 and 0 pass, while 1899 and 2101 fail. Non-numeric text returns false.
        /// </summary>
        private static bool IsEpochValid(UniEditBox epochEditBox)
        {
            double epoch;
            if (!double.TryParse(epochEditBox.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out epoch))
                return false;
            // The zero case parses the same text again in IsEpochZero, which compares with a
            // tolerance rather than exactly.
            return (epoch >= 1900 && epoch <= 2100) ||
                   IsEpochZero(epochEditBox);
        }

        /// <summary>
        /// Same rule as the X translation handler; the remaining epoch handlers differ only in the
        /// epoch and rate boxes they touch.
        /// </summary>
        private void _txtDyEpoch_TextChanged(object sender, EventArgs e)
        {
            _txtDyRate.ReadOnly = !IsEpochValid(_txtDyEpoch) || _formMode == FormMode.EView;
            ZeroRate(_txtDyEpoch, _txtDyRate);
        }

        private void _txtDzEpoch_TextChanged(object sender, EventArgs e)
        {
            _txtDzRate.ReadOnly = !IsEpochValid(_txtDzEpoch) || _formMode == FormMode.EView;
            ZeroRate(_txtDzEpoch, _txtDzRate);
        }

        private void _txtRxEpoch_TextChanged(object sender, EventArgs e)
        {
            _txtRxRate.ReadOnly = !IsEpochValid(_txtRxEpoch) || _formMode == FormMode.EView;
            ZeroRate(_txtRxEpoch, _txtRxRate);
        }

        private void _txtRyEpoch_TextChanged(object sender, EventArgs e)
        {
            _txtRyRate.ReadOnly = !IsEpochValid(_txtRyEpoch) || _formMode == FormMode.EView;
            ZeroRate(_txtRyEpoch, _txtRyRate);
        }

        private void _txtRzEpoch_TextChanged(object sender, EventArgs e)
        {
            _txtRzRate.ReadOnly = !IsEpochValid(_txtRzEpoch) || _formMode == FormMode.EView;
            ZeroRate(_txtRzEpoch, _txtRzRate);
        }

        private void _txtScaleEpoch_TextChanged(object sender, EventArgs e)
        {
            _txtScaleRate.ReadOnly = !IsEpochValid(_txtScaleEpoch) || _formMode == FormMode.EView;
            ZeroRate(_txtScaleEpoch, _txtScaleRate);
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then hands over to the base
        /// form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, applies texts and positions from the form's
        /// resources and wires Load, the OK and Cancel clicks and each epoch box's TextChanged
        /// handler. Cancel is also the form's CancelButton, so Escape triggers it. The value boxes
        /// get numeric or angle360 masks and fixed precisions here, and Load then replaces the
        /// rotation masks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Vector7ParamsForm));
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._lblTransName = new Telerik.WinControls.UI.RadLabel();
            this._txtScale = new EvdaNor.Controls.UniEditBox();
            this._txtRz = new EvdaNor.Controls.UniEditBox();
            this._txtRy = new EvdaNor.Controls.UniEditBox();
            this._txtRx = new EvdaNor.Controls.UniEditBox();
            this._txtDz = new EvdaNor.Controls.UniEditBox();
            this._txtDy = new EvdaNor.Controls.UniEditBox();
            this._txtDx = new EvdaNor.Controls.UniEditBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this._txtDxEpoch = new EvdaNor.Controls.UniEditBox();
            this._txtDxRate = new EvdaNor.Controls.UniEditBox();
            this._txtDyRate = new EvdaNor.Controls.UniEditBox();
            this._txtDyEpoch = new EvdaNor.Controls.UniEditBox();
            this._txtDzRate = new EvdaNor.Controls.UniEditBox();
            this._txtDzEpoch = new EvdaNor.Controls.UniEditBox();
            this._txtRxRate = new EvdaNor.Controls.UniEditBox();
            this._txtRxEpoch = new EvdaNor.Controls.UniEditBox();
            this._txtRyRate = new EvdaNor.Controls.UniEditBox();
            this._txtRyEpoch = new EvdaNor.Controls.UniEditBox();
            this._txtRzRate = new EvdaNor.Controls.UniEditBox();
            this._txtRzEpoch = new EvdaNor.Controls.UniEditBox();
            this._txtScaleRate = new EvdaNor.Controls.UniEditBox();
            this._txtScaleEpoch = new EvdaNor.Controls.UniEditBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDxEpoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDyEpoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDzRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDzEpoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRxEpoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRyEpoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRzRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRzEpoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScaleRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScaleEpoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.ThemeName = "Office2007Silver";
            // 
            // radLabel13
            // 
            resources.ApplyResources(this.radLabel13, "radLabel13");
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.ThemeName = "Office2007Silver";
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.ThemeName = "Office2007Silver";
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.ThemeName = "Office2007Silver";
            // 
            // radLabel4
            // 
            resources.ApplyResources(this.radLabel4, "radLabel4");
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.ThemeName = "Office2007Silver";
            // 
            // radLabel5
            // 
            resources.ApplyResources(this.radLabel5, "radLabel5");
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.ThemeName = "Office2007Silver";
            // 
            // radLabel6
            // 
            resources.ApplyResources(this.radLabel6, "radLabel6");
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _lblTransName
            // 
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            this._lblTransName.ThemeName = "Office2007Silver";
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
            // _txtRz
            // 
            resources.ApplyResources(this._txtRz, "_txtRz");
            this._txtRz.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRz.ConversionFactor = 1D;
            this._txtRz.DataType = typeof(double);
            this._txtRz.FieldPrecision = 5;
            this._txtRz.FieldValue = 0;
            this._txtRz.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            this._txtRz.Name = "_txtRz";
            this._txtRz.Tag = null;
            this._txtRz.TextDetached = true;
            // 
            // _txtRy
            // 
            resources.ApplyResources(this._txtRy, "_txtRy");
            this._txtRy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRy.ConversionFactor = 1D;
            this._txtRy.DataType = typeof(double);
            this._txtRy.FieldPrecision = 5;
            this._txtRy.FieldValue = 0;
            this._txtRy.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            this._txtRy.Name = "_txtRy";
            this._txtRy.Tag = null;
            this._txtRy.TextDetached = true;
            // 
            // _txtRx
            // 
            resources.ApplyResources(this._txtRx, "_txtRx");
            this._txtRx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRx.ConversionFactor = 1D;
            this._txtRx.DataType = typeof(double);
            this._txtRx.FieldPrecision = 5;
            this._txtRx.FieldValue = 0;
            this._txtRx.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            this._txtRx.Name = "_txtRx";
            this._txtRx.Tag = null;
            this._txtRx.TextDetached = true;
            // 
            // _txtDz
            // 
            resources.ApplyResources(this._txtDz, "_txtDz");
            this._txtDz.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtDz.ConversionFactor = 1D;
            this._txtDz.DataType = typeof(double);
            this._txtDz.FieldPrecision = 3;
            this._txtDz.FieldValue = 0;
            this._txtDz.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtDz.Name = "_txtDz";
            this._txtDz.Tag = null;
            this._txtDz.TextDetached = true;
            // 
            // _txtDy
            // 
            resources.ApplyResources(this._txtDy, "_txtDy");
            this._txtDy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtDy.ConversionFactor = 1D;
            this._txtDy.DataType = typeof(double);
            this._txtDy.FieldPrecision = 3;
            this._txtDy.FieldValue = 0;
            this._txtDy.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtDy.Name = "_txtDy";
            this._txtDy.Tag = null;
            this._txtDy.TextDetached = true;
            // 
            // _txtDx
            // 
            resources.ApplyResources(this._txtDx, "_txtDx");
            this._txtDx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtDx.ConversionFactor = 1D;
            this._txtDx.DataType = typeof(double);
            this._txtDx.FieldPrecision = 3;
            this._txtDx.FieldValue = 0;
            this._txtDx.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtDx.Name = "_txtDx";
            this._txtDx.Tag = null;
            this._txtDx.TextDetached = true;
            // 
            // radLabel7
            // 
            resources.ApplyResources(this.radLabel7, "radLabel7");
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.ThemeName = "Office2007Silver";
            // 
            // radLabel8
            // 
            resources.ApplyResources(this.radLabel8, "radLabel8");
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.ThemeName = "Office2007Silver";
            // 
            // radLabel9
            // 
            resources.ApplyResources(this.radLabel9, "radLabel9");
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.ThemeName = "Office2007Silver";
            // 
            // radLabel10
            // 
            resources.ApplyResources(this.radLabel10, "radLabel10");
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.ThemeName = "Office2007Silver";
            // 
            // _txtDxEpoch
            // 
            resources.ApplyResources(this._txtDxEpoch, "_txtDxEpoch");
            this._txtDxEpoch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtDxEpoch.ConversionFactor = 1D;
            this._txtDxEpoch.DataType = typeof(double);
            this._txtDxEpoch.FieldPrecision = 3;
            this._txtDxEpoch.FieldValue = 0;
            this._txtDxEpoch.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtDxEpoch.Name = "_txtDxEpoch";
            this._txtDxEpoch.Tag = null;
            this._txtDxEpoch.TextDetached = true;
            this._txtDxEpoch.ValueChanged += new System.EventHandler(this._txtDxEpoch_ValueChanged);
            this._txtDxEpoch.TextChanged += new System.EventHandler(this._txtDxEpoch_TextChanged);
            // 
            // _txtDxRate
            // 
            resources.ApplyResources(this._txtDxRate, "_txtDxRate");
            this._txtDxRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtDxRate.ConversionFactor = 1D;
            this._txtDxRate.DataType = typeof(double);
            this._txtDxRate.FieldPrecision = 3;
            this._txtDxRate.FieldValue = 0;
            this._txtDxRate.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtDxRate.Name = "_txtDxRate";
            this._txtDxRate.Tag = null;
            this._txtDxRate.TextDetached = true;
            // 
            // _txtDyRate
            // 
            resources.ApplyResources(this._txtDyRate, "_txtDyRate");
            this._txtDyRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtDyRate.ConversionFactor = 1D;
            this._txtDyRate.DataType = typeof(double);
            this._txtDyRate.FieldPrecision = 3;
            this._txtDyRate.FieldValue = 0;
            this._txtDyRate.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtDyRate.Name = "_txtDyRate";
            this._txtDyRate.Tag = null;
            this._txtDyRate.TextDetached = true;
            // 
            // _txtDyEpoch
            // 
            resources.ApplyResources(this._txtDyEpoch, "_txtDyEpoch");
            this._txtDyEpoch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtDyEpoch.ConversionFactor = 1D;
            this._txtDyEpoch.DataType = typeof(double);
            this._txtDyEpoch.FieldPrecision = 3;
            this._txtDyEpoch.FieldValue = 0;
            this._txtDyEpoch.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtDyEpoch.Name = "_txtDyEpoch";
            this._txtDyEpoch.Tag = null;
            this._txtDyEpoch.TextDetached = true;
            this._txtDyEpoch.TextChanged += new System.EventHandler(this._txtDyEpoch_TextChanged);
            // 
            // _txtDzRate
            // 
            resources.ApplyResources(this._txtDzRate, "_txtDzRate");
            this._txtDzRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtDzRate.ConversionFactor = 1D;
            this._txtDzRate.DataType = typeof(double);
            this._txtDzRate.FieldPrecision = 3;
            this._txtDzRate.FieldValue = 0;
            this._txtDzRate.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtDzRate.Name = "_txtDzRate";
            this._txtDzRate.Tag = null;
            this._txtDzRate.TextDetached = true;
            // 
            // _txtDzEpoch
            // 
            resources.ApplyResources(this._txtDzEpoch, "_txtDzEpoch");
            this._txtDzEpoch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtDzEpoch.ConversionFactor = 1D;
            this._txtDzEpoch.DataType = typeof(double);
            this._txtDzEpoch.FieldPrecision = 3;
            this._txtDzEpoch.FieldValue = 0;
            this._txtDzEpoch.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtDzEpoch.Name = "_txtDzEpoch";
            this._txtDzEpoch.Tag = null;
            this._txtDzEpoch.TextDetached = true;
            this._txtDzEpoch.TextChanged += new System.EventHandler(this._txtDzEpoch_TextChanged);
            // 
            // _txtRxRate
            // 
            resources.ApplyResources(this._txtRxRate, "_txtRxRate");
            this._txtRxRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRxRate.ConversionFactor = 1D;
            this._txtRxRate.DataType = typeof(double);
            this._txtRxRate.FieldPrecision = 3;
            this._txtRxRate.FieldValue = 0;
            this._txtRxRate.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtRxRate.Name = "_txtRxRate";
            this._txtRxRate.Tag = null;
            this._txtRxRate.TextDetached = true;
            // 
            // _txtRxEpoch
            // 
            resources.ApplyResources(this._txtRxEpoch, "_txtRxEpoch");
            this._txtRxEpoch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRxEpoch.ConversionFactor = 1D;
            this._txtRxEpoch.DataType = typeof(double);
            this._txtRxEpoch.FieldPrecision = 3;
            this._txtRxEpoch.FieldValue = 0;
            this._txtRxEpoch.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtRxEpoch.Name = "_txtRxEpoch";
            this._txtRxEpoch.Tag = null;
            this._txtRxEpoch.TextDetached = true;
            this._txtRxEpoch.TextChanged += new System.EventHandler(this._txtRxEpoch_TextChanged);
            // 
            // _txtRyRate
            // 
            resources.ApplyResources(this._txtRyRate, "_txtRyRate");
            this._txtRyRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRyRate.ConversionFactor = 1D;
            this._txtRyRate.DataType = typeof(double);
            this._txtRyRate.FieldPrecision = 3;
            this._txtRyRate.FieldValue = 0;
            this._txtRyRate.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtRyRate.Name = "_txtRyRate";
            this._txtRyRate.Tag = null;
            this._txtRyRate.TextDetached = true;
            // 
            // _txtRyEpoch
            // 
            resources.ApplyResources(this._txtRyEpoch, "_txtRyEpoch");
            this._txtRyEpoch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRyEpoch.ConversionFactor = 1D;
            this._txtRyEpoch.DataType = typeof(double);
            this._txtRyEpoch.FieldPrecision = 3;
            this._txtRyEpoch.FieldValue = 0;
            this._txtRyEpoch.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtRyEpoch.Name = "_txtRyEpoch";
            this._txtRyEpoch.Tag = null;
            this._txtRyEpoch.TextDetached = true;
            this._txtRyEpoch.TextChanged += new System.EventHandler(this._txtRyEpoch_TextChanged);
            // 
            // _txtRzRate
            // 
            resources.ApplyResources(this._txtRzRate, "_txtRzRate");
            this._txtRzRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRzRate.ConversionFactor = 1D;
            this._txtRzRate.DataType = typeof(double);
            this._txtRzRate.FieldPrecision = 3;
            this._txtRzRate.FieldValue = 0;
            this._txtRzRate.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtRzRate.Name = "_txtRzRate";
            this._txtRzRate.Tag = null;
            this._txtRzRate.TextDetached = true;
            // 
            // _txtRzEpoch
            // 
            resources.ApplyResources(this._txtRzEpoch, "_txtRzEpoch");
            this._txtRzEpoch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRzEpoch.ConversionFactor = 1D;
            this._txtRzEpoch.DataType = typeof(double);
            this._txtRzEpoch.FieldPrecision = 3;
            this._txtRzEpoch.FieldValue = 0;
            this._txtRzEpoch.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtRzEpoch.Name = "_txtRzEpoch";
            this._txtRzEpoch.Tag = null;
            this._txtRzEpoch.TextDetached = true;
            this._txtRzEpoch.TextChanged += new System.EventHandler(this._txtRzEpoch_TextChanged);
            // 
            // _txtScaleRate
            // 
            resources.ApplyResources(this._txtScaleRate, "_txtScaleRate");
            this._txtScaleRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtScaleRate.ConversionFactor = 1D;
            this._txtScaleRate.DataType = typeof(double);
            this._txtScaleRate.FieldPrecision = 3;
            this._txtScaleRate.FieldValue = 0;
            this._txtScaleRate.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtScaleRate.Name = "_txtScaleRate";
            this._txtScaleRate.Tag = null;
            this._txtScaleRate.TextDetached = true;
            // 
            // _txtScaleEpoch
            // 
            resources.ApplyResources(this._txtScaleEpoch, "_txtScaleEpoch");
            this._txtScaleEpoch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtScaleEpoch.ConversionFactor = 1D;
            this._txtScaleEpoch.DataType = typeof(double);
            this._txtScaleEpoch.FieldPrecision = 3;
            this._txtScaleEpoch.FieldValue = 0;
            this._txtScaleEpoch.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtScaleEpoch.Name = "_txtScaleEpoch";
            this._txtScaleEpoch.Tag = null;
            this._txtScaleEpoch.TextDetached = true;
            this._txtScaleEpoch.TextChanged += new System.EventHandler(this._txtScaleEpoch_TextChanged);
            // 
            // radLabel11
            // 
            resources.ApplyResources(this.radLabel11, "radLabel11");
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.RootElement.AccessibleDescription = null;
            this.radLabel11.RootElement.AccessibleName = null;
            this.radLabel11.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel11.RootElement.Alignment")));
            this.radLabel11.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel11.RootElement.AngleTransform")));
            this.radLabel11.RootElement.FlipText = ((bool)(resources.GetObject("radLabel11.RootElement.FlipText")));
            this.radLabel11.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel11.RootElement.Margin")));
            this.radLabel11.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel11.RootElement.Padding")));
            this.radLabel11.RootElement.Text = null;
            this.radLabel11.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel11.RootElement.TextOrientation")));
            this.radLabel11.ThemeName = "Office2007Silver";
            // 
            // radLabel12
            // 
            resources.ApplyResources(this.radLabel12, "radLabel12");
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.RootElement.AccessibleDescription = null;
            this.radLabel12.RootElement.AccessibleName = null;
            this.radLabel12.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel12.RootElement.Alignment")));
            this.radLabel12.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel12.RootElement.AngleTransform")));
            this.radLabel12.RootElement.FlipText = ((bool)(resources.GetObject("radLabel12.RootElement.FlipText")));
            this.radLabel12.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel12.RootElement.Margin")));
            this.radLabel12.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel12.RootElement.Padding")));
            this.radLabel12.RootElement.Text = null;
            this.radLabel12.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel12.RootElement.TextOrientation")));
            this.radLabel12.ThemeName = "Office2007Silver";
            // 
            // Vector7ParamsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.radLabel11);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this._txtScaleRate);
            this.Controls.Add(this._txtScaleEpoch);
            this.Controls.Add(this._txtRzRate);
            this.Controls.Add(this._txtRzEpoch);
            this.Controls.Add(this._txtRyRate);
            this.Controls.Add(this._txtRyEpoch);
            this.Controls.Add(this._txtRxRate);
            this.Controls.Add(this._txtRxEpoch);
            this.Controls.Add(this._txtDzRate);
            this.Controls.Add(this._txtDzEpoch);
            this.Controls.Add(this._txtDyRate);
            this.Controls.Add(this._txtDyEpoch);
            this.Controls.Add(this._txtDxRate);
            this.Controls.Add(this._txtDxEpoch);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtScale);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this._txtRz);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this._txtRy);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this._txtRx);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this._txtDz);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this._txtDy);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._txtDx);
            this.Controls.Add(this.radLabel13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Vector7ParamsForm";
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("Vector7ParamsForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("Vector7ParamsForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("Vector7ParamsForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("Vector7ParamsForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("Vector7ParamsForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("Vector7ParamsForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.Vector7ParamsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDxEpoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDyEpoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDzRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtDzEpoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRxEpoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRyEpoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRzRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRzEpoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScaleRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScaleEpoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
