/*
 * Shows and edits the nine numeric parameters of a grid-plane-and-vertical localization
 * transformation in a dialog, with one edit box per parameter. A caller first passes the data
 * context, a transformation row and a mode to SetParameters. The Load handler then looks up units,
 * sets up the boxes and fills them from the row's stored values when the row's model ID matches
 * the constant below. On OK, the handler either builds nine new value rows or writes the box
 * values back into the row's existing ones. It then exposes them through TransformationValuesRows
 * for the caller to read once the dialog has closed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using EvdaNor.Exceptions;
using System.Collections.Generic;
using System.Drawing;

namespace EvdaNor.Forms.TransForms {
    public sealed class GridVerticalLocalParamsForm : EvdaNor.Forms.BaseForm.BaseForm, EvdaNor.Interfaces.ITransformation
    {
        public GridVerticalLocalParamsForm()
        {
            InitializeComponent();
        }
        // TransformationModelID
        private const string MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION = "MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION";

        // Parameter IDs
        private const string PAR_NORTHING_OFFSET = "PAR_NORTHING_OFFSET";
        /// <summary>
        /// These IDs are matched both when loading stored values and when writing them back. A
        /// stored value row with any other parameter ID makes either switch throw.
        /// </summary>
        private const string PAR_EASTING_OFFSET = "PAR_EASTING_OFFSET";
        private const string PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES =
            "PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES";
        private const string PAR_SCALE_DIFFERENCE = "PAR_SCALE_DIFFERENCE";
        private const string PAR_VERTICAL_OFFSET = "PAR_VERTICAL_OFFSET";
        private const string PAR_INCLINATION_IN_NORTHING = "PAR_INCLINATION_IN_NORTHING";
        private const string PAR_INCLINATION_IN_EASTING = "PAR_INCLINATION_IN_EASTING";
        private const string PAR_ORDINATE_1_OF_EVALUATION_POINT = "PAR_ORDINATE_1_OF_EVALUATION_POINT";
        private const string PAR_ORDINATE_2_OF_EVALUATION_POINT = "PAR_ORDINATE_2_OF_EVALUATION_POINT";



        /// <summary>
        /// May be null; Load then hides the name label, and the OK handler must not run in Edit
        /// mode.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;
        /// <summary>
        /// Decides whether the boxes are read-only (View), start at zero (New), or feed back into
        /// existing rows (Edit).
        /// </summary>
        private FormMode _formMode;
        /// <summary>
        /// The three units are looked up by fixed IDs in Load and handed to the boxes. The angle
        /// unit serves the rotation and both inclinations.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        private CRSDataSet.UnitOfMeasureRow _uomAngle;
        private CRSDataSet.UnitOfMeasureRow _uomScale;
        /// <summary>
        /// Supplies the dataset and name lookup. It is dereferenced in Load without a null check,
        /// so SetParameters must run before the form is shown.
        /// </summary>
        private EvdaNor.Common.ParameterContext _parameterContext;

        /// <summary>
        /// Stays unset by this form until OK is clicked in New or Edit mode; in View mode or after
        /// Cancel it keeps whatever value it had before.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }


        /// <summary>
        /// Only stores its arguments; all reading of them happens in Load and the OK handler. The
        /// Tag is the form name plus the transformation ID, or the form name with no ID when
        /// transRow is null.
        /// </summary>
        public void SetParameters(EvdaNor.Common.ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode, Telerik.WinControls.UI.RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            this.Tag = "GridVerticalLocalParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        /// <summary>
        /// Runs once when the form first loads, so every field set by SetParameters must already be
        /// in place.
        /// </summary>
        private void GridVerticalLocalParamsForm_Load(object sender, EventArgs e)
        {
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");

            _txtNorthingOffset.Set(_uomLength, false, false);
            _txtEastingOffset.Set(_uomLength, false, false);
            _txtRotationAngle.Set(_uomAngle, false, false);
            // Replaces the angle360 mask assigned in InitializeComponent with angle180; the same
            // is done for both inclination boxes.
            _txtRotationAngle.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            _txtScale.Set(_uomScale, false, false);
            _txtVertOffset.Set(_uomLength, false, false);
            _txtIncNorthing.Set(_uomAngle, false, false);
            _txtIncNorthing.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            _txtIncEasting.Set(_uomAngle, false, false);
            _txtIncEasting.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            _txtOrd1.Set(_uomLength, false, false);
            _txtOrd2.Set(_uomLength, false, false);
            // All five length boxes get three decimals; the angle and scale boxes keep the
            // precisions from InitializeComponent (5 and 8).
            this._txtNorthingOffset.FieldPrecision = this._txtEastingOffset.FieldPrecision = this._txtVertOffset.FieldPrecision = this._txtOrd1.FieldPrecision = this._txtOrd2.FieldPrecision = 3;

            // In View mode only one button remains, and it carries the OK caption. That button is
            // still the Cancel button, so it closes the form with DialogResult.Cancel, and none of
            // the nine boxes accepts input.
            if (_formMode == FormMode.EView)
            {
                this._btnOk.Visible = false;
                this._btnCancel.Text = this._btnOk.Text;
                this._txtNorthingOffset.ReadOnly = true;
                this._txtEastingOffset.ReadOnly = true;
                this._txtRotationAngle.ReadOnly = true;
                this._txtOrd1.ReadOnly = true;
                this._txtOrd2.ReadOnly = true;
                this._txtVertOffset.ReadOnly = true;
                this._txtIncNorthing.ReadOnly = true;
                this._txtIncEasting.ReadOnly = true;
                this._txtScale.ReadOnly = true;
            }

            // Zeroes every box for a new transformation. When a row with the matching model is
            // also given, the block below overwrites these zeros with stored values.
            if (_formMode == FormMode.ENew)
            {
                _txtNorthingOffset.FieldValue = 0.0;
                _txtEastingOffset.FieldValue = 0.0;
                _txtRotationAngle.FieldValue = 0.0;
                _txtOrd1.FieldValue = 0.0;
                _txtOrd2.FieldValue = 0.0;
                _txtVertOffset.FieldValue = 0.0;
                _txtIncNorthing.FieldValue = 0.0;
                _txtIncEasting.FieldValue = 0.0;
                _txtScale.FieldValue = 0.0;
            }

            if (_transRow != null)
            {
                this._lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                // Stored values are only read for this model. A row of another model holds
                // parameters this form cannot show, so all boxes are reset to zero instead.
                if (_transRow.TransformationModelID == MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION)
                {
                    foreach (CRSDataSet.TransformationValuesRow tr in _transRow.GetTransformationValuesRows())
                    {
                        switch (tr.TransformationParameterID)
                        {
                            case PAR_NORTHING_OFFSET:
                                _txtNorthingOffset.FieldValue = tr.DoubleValue;
                                break;                           
                            case PAR_EASTING_OFFSET:
                                _txtEastingOffset.FieldValue = tr.DoubleValue;
                                break;
                            case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES:
                                _txtRotationAngle.FieldValue = tr.DoubleValue;
                                break;
                            case PAR_SCALE_DIFFERENCE:
                                _txtScale.FieldValue = tr.DoubleValue;
                                break;
                            case PAR_VERTICAL_OFFSET:
                                _txtVertOffset.FieldValue = tr.DoubleValue;
                                break;
                            case PAR_INCLINATION_IN_NORTHING:
                                _txtIncNorthing.FieldValue = tr.DoubleValue;
                                break;
                            case PAR_INCLINATION_IN_EASTING:
                                _txtIncEasting.FieldValue = tr.DoubleValue;
                                break;
                            case PAR_ORDINATE_1_OF_EVALUATION_POINT:
                                _txtOrd1.FieldValue = tr.DoubleValue;
                                break;
                            case PAR_ORDINATE_2_OF_EVALUATION_POINT:
                                _txtOrd2.FieldValue = tr.DoubleValue;
                                break;

                            default:
                                // An unknown parameter aborts Load partway, leaving any boxes
                                // after it at their earlier values.
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
                }
                else
                {
                    _txtNorthingOffset.FieldValue = 0.0;
                    _txtEastingOffset.FieldValue = 0.0;
                    _txtRotationAngle.FieldValue = 0.0;
                    _txtOrd1.FieldValue = 0.0;
                    _txtOrd2.FieldValue = 0.0;
                    _txtVertOffset.FieldValue = 0.0;
                    _txtIncNorthing.FieldValue = 0.0;
                    _txtIncEasting.FieldValue = 0.0;
                    _txtScale.FieldValue = 0.0;
                }
            }
            else
            {
                // With no transformation there is no name to show, so the label is hidden and the
                // form gets a fixed size.
                this._lblTransName.Visible = false;
                this.Size = new System.Drawing.Size(380, 384);
            }
        }

        /// <summary>
        /// Builds or updates the value rows from the boxes, then closes. In Edit mode _transRow
        /// must be non-null because its model ID is read.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // addNewRows is true when a complete new set of rows must be created: in New mode, or in
            // Edit mode when the stored model differs.
            bool addNewRows = false;

            if (_formMode == FormMode.ENew)
            {
                // The capacity of nine matches the nine parameters, each of which gets exactly one
                // row below.
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(9);
                addNewRows = true;
            }

            if (_formMode == FormMode.EEdit)
            {
                // When the stored model differs, the old rows are not reused and nine fresh rows
                // are built from the boxes. The old model's rows are not removed here.
                if (_transRow.TransformationModelID != MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION)
                {
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(9);
                    addNewRows = true;
                }
                else
                {
                    // When the model matches, the existing child rows are collected so the loop
                    // further down overwrites their values in place. The dataset rows therefore
                    // already change when OK is clicked.
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(9);
                    foreach (CRSDataSet.TransformationValuesRow tr in _transRow.GetTransformationValuesRows())
                    {
                        TransformationValuesRows.Add(tr);
                    }
                }
            }
            if (addNewRows)
            {
                // NewTransformationValuesRow creates a row with the table's schema without adding
                // it to the table; this form never adds it. Each of the nine rows gets the model
                // ID, its parameter ID, the box value and Editable = true, in the order northing,
                // easting, rotation, scale, vertical offset, both inclinations and both ordinates.
                CRSDataSet.TransformationValuesRow row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row.TransformationModelID = MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION;
                row.TransformationParameterID = PAR_NORTHING_OFFSET;
                row.DoubleValue = (double)_txtNorthingOffset.FieldValue;
                row.Editable = true;
                TransformationValuesRows.Add(row);

                row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row.TransformationModelID = MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION;
                row.TransformationParameterID = PAR_EASTING_OFFSET;
                row.DoubleValue = (double)_txtEastingOffset.FieldValue;
                row.Editable = true;
                TransformationValuesRows.Add(row);

                row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row.TransformationModelID = MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION;
                row.TransformationParameterID = PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES;
                row.DoubleValue = (double)_txtRotationAngle.FieldValue;
                row.Editable = true;
                TransformationValuesRows.Add(row);

                row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row.TransformationModelID = MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION;
                row.TransformationParameterID = PAR_SCALE_DIFFERENCE;
                row.DoubleValue = (double)_txtScale.FieldValue;
                row.Editable = true;
                TransformationValuesRows.Add(row);

                row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row.TransformationModelID = MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION;
                row.TransformationParameterID = PAR_VERTICAL_OFFSET;
                row.DoubleValue = (double)_txtVertOffset.FieldValue;
                row.Editable = true;
                TransformationValuesRows.Add(row);

                row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row.TransformationModelID = MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION;
                row.TransformationParameterID = PAR_INCLINATION_IN_NORTHING;
                row.DoubleValue = (double)_txtIncNorthing.FieldValue;
                row.Editable = true;
                TransformationValuesRows.Add(row);

                row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row.TransformationModelID = MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION;
                row.TransformationParameterID = PAR_INCLINATION_IN_EASTING;
                row.DoubleValue = (double)_txtIncEasting.FieldValue;
                row.Editable = true;
                TransformationValuesRows.Add(row);

                row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row.TransformationModelID = MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION;
                row.TransformationParameterID = PAR_ORDINATE_1_OF_EVALUATION_POINT;
                row.DoubleValue = (double)_txtOrd1.FieldValue;
                row.Editable = true;
                TransformationValuesRows.Add(row);

                row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row.TransformationModelID = MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION;
                row.TransformationParameterID = PAR_ORDINATE_2_OF_EVALUATION_POINT;
                row.DoubleValue = (double)_txtOrd2.FieldValue;
                row.Editable = true;
                TransformationValuesRows.Add(row);
            }
            else
            {
                // The list is null here when neither New nor Edit set it, for example in View
                // mode.
                if (TransformationValuesRows != null)
                {
                    foreach (CRSDataSet.TransformationValuesRow r in TransformationValuesRows)
                    {
                        switch (r.TransformationParameterID)
                        {
                            case PAR_NORTHING_OFFSET:
                                r.DoubleValue = (double)_txtNorthingOffset.FieldValue;
                                break;
                            case PAR_EASTING_OFFSET:
                                r.DoubleValue = (double)_txtEastingOffset.FieldValue;
                                break;
                            case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES:
                                r.DoubleValue = (double)_txtRotationAngle.FieldValue;
                                break;
                            case PAR_SCALE_DIFFERENCE:
                                r.DoubleValue = (double)_txtScale.FieldValue;
                                break;
                            case PAR_VERTICAL_OFFSET:
                                r.DoubleValue = (double)_txtVertOffset.FieldValue;
                                break;
                            case PAR_INCLINATION_IN_NORTHING:
                                r.DoubleValue = (double)_txtIncNorthing.FieldValue;
                                break;
                            case PAR_INCLINATION_IN_EASTING:
                                r.DoubleValue = (double)_txtIncEasting.FieldValue;
                                break;
                            case PAR_ORDINATE_1_OF_EVALUATION_POINT:
                                r.DoubleValue = (double)_txtOrd1.FieldValue;
                                break;
                            case PAR_ORDINATE_2_OF_EVALUATION_POINT:
                                r.DoubleValue = (double)_txtOrd2.FieldValue;
                                break;
                            default:
                                // Rows earlier in the list already hold their new values when this
                                // throws, and Close below is not reached.
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
                }
            }
            // The caller reads the result through TransformationValuesRows and the DialogResult
            // assigned to the OK button in InitializeComponent.
            this.Close();
        }

        /// <summary>
        /// Leaves TransformationValuesRows untouched; any rows collected by an earlier OK stay as
        /// they were.
        /// </summary>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Holds designer-created components; Dispose releases them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only on an explicit dispose, not from a finalizer, and then lets
        /// the base form release its own resources.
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
        /// Creates the controls and applies their localized text and layout from resources. It also
        /// sets the defaults that Load later adjusts: masks, precisions and zero values. The
        /// BeginInit and EndInit pairs keep the controls from reacting to property changes until
        /// every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridVerticalLocalParamsForm));
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._txtRotationAngle = new EvdaNor.Controls.UniEditBox();
            this._lblRotationAngle = new Telerik.WinControls.UI.RadLabel();
            this._txtEastingOffset = new EvdaNor.Controls.UniEditBox();
            this._lblEastingOffset = new Telerik.WinControls.UI.RadLabel();
            this._txtNorthingOffset = new EvdaNor.Controls.UniEditBox();
            this._lblNorthingOffset = new Telerik.WinControls.UI.RadLabel();
            this._txtScale = new EvdaNor.Controls.UniEditBox();
            this._lblScale = new Telerik.WinControls.UI.RadLabel();
            this._txtVertOffset = new EvdaNor.Controls.UniEditBox();
            this._lblVertOffset = new Telerik.WinControls.UI.RadLabel();
            this._txtIncNorthing = new EvdaNor.Controls.UniEditBox();
            this._lblIncNorthing = new Telerik.WinControls.UI.RadLabel();
            this._txtIncEasting = new EvdaNor.Controls.UniEditBox();
            this._lblIncEasting = new Telerik.WinControls.UI.RadLabel();
            this._txtOrd1 = new EvdaNor.Controls.UniEditBox();
            this._lblOrd1 = new Telerik.WinControls.UI.RadLabel();
            this._txtOrd2 = new EvdaNor.Controls.UniEditBox();
            this._lblOrd2 = new Telerik.WinControls.UI.RadLabel();
            this._lblTransName = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRotationAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthingOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthingOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtVertOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblVertOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            // _txtRotationAngle
            // 
            resources.ApplyResources(this._txtRotationAngle, "_txtRotationAngle");
            this._txtRotationAngle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRotationAngle.ConversionFactor = 1D;
            this._txtRotationAngle.DataType = typeof(double);
            this._txtRotationAngle.FieldPrecision = 5;
            this._txtRotationAngle.FieldValue = 0;
            this._txtRotationAngle.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            this._txtRotationAngle.Name = "_txtRotationAngle";
            this._txtRotationAngle.Tag = null;
            this._txtRotationAngle.TextDetached = true;
            // 
            // _lblRotationAngle
            // 
            resources.ApplyResources(this._lblRotationAngle, "_lblRotationAngle");
            this._lblRotationAngle.Name = "_lblRotationAngle";
            this._lblRotationAngle.ThemeName = "Office2007Silver";
            // 
            // _txtEastingOffset
            // 
            resources.ApplyResources(this._txtEastingOffset, "_txtEastingOffset");
            this._txtEastingOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtEastingOffset.ConversionFactor = 1D;
            this._txtEastingOffset.DataType = typeof(double);
            this._txtEastingOffset.FieldPrecision = 3;
            this._txtEastingOffset.FieldValue = 0;
            this._txtEastingOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtEastingOffset.Name = "_txtEastingOffset";
            this._txtEastingOffset.Tag = null;
            this._txtEastingOffset.TextDetached = true;
            // 
            // _lblEastingOffset
            // 
            resources.ApplyResources(this._lblEastingOffset, "_lblEastingOffset");
            this._lblEastingOffset.Name = "_lblEastingOffset";
            this._lblEastingOffset.ThemeName = "Office2007Silver";
            // 
            // _txtNorthingOffset
            // 
            resources.ApplyResources(this._txtNorthingOffset, "_txtNorthingOffset");
            this._txtNorthingOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtNorthingOffset.ConversionFactor = 1D;
            this._txtNorthingOffset.DataType = typeof(double);
            this._txtNorthingOffset.FieldPrecision = 3;
            this._txtNorthingOffset.FieldValue = 0;
            this._txtNorthingOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtNorthingOffset.Name = "_txtNorthingOffset";
            this._txtNorthingOffset.Tag = null;
            this._txtNorthingOffset.TextDetached = true;
            // 
            // _lblNorthingOffset
            // 
            resources.ApplyResources(this._lblNorthingOffset, "_lblNorthingOffset");
            this._lblNorthingOffset.Name = "_lblNorthingOffset";
            this._lblNorthingOffset.ThemeName = "Office2007Silver";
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
            // _lblScale
            // 
            resources.ApplyResources(this._lblScale, "_lblScale");
            this._lblScale.Name = "_lblScale";
            this._lblScale.ThemeName = "Office2007Silver";
            // 
            // _txtVertOffset
            // 
            resources.ApplyResources(this._txtVertOffset, "_txtVertOffset");
            this._txtVertOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtVertOffset.ConversionFactor = 1D;
            this._txtVertOffset.DataType = typeof(double);
            this._txtVertOffset.FieldPrecision = 3;
            this._txtVertOffset.FieldValue = 0;
            this._txtVertOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtVertOffset.Name = "_txtVertOffset";
            this._txtVertOffset.Tag = null;
            this._txtVertOffset.TextDetached = true;
            // 
            // _lblVertOffset
            // 
            resources.ApplyResources(this._lblVertOffset, "_lblVertOffset");
            this._lblVertOffset.Name = "_lblVertOffset";
            this._lblVertOffset.ThemeName = "Office2007Silver";
            // 
            // _txtIncNorthing
            // 
            resources.ApplyResources(this._txtIncNorthing, "_txtIncNorthing");
            this._txtIncNorthing.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtIncNorthing.ConversionFactor = 1D;
            this._txtIncNorthing.DataType = typeof(double);
            this._txtIncNorthing.FieldPrecision = 5;
            this._txtIncNorthing.FieldValue = 0;
            this._txtIncNorthing.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            this._txtIncNorthing.Name = "_txtIncNorthing";
            this._txtIncNorthing.Tag = null;
            this._txtIncNorthing.TextDetached = true;
            // 
            // _lblIncNorthing
            // 
            resources.ApplyResources(this._lblIncNorthing, "_lblIncNorthing");
            this._lblIncNorthing.Name = "_lblIncNorthing";
            this._lblIncNorthing.ThemeName = "Office2007Silver";
            // 
            // _txtIncEasting
            // 
            resources.ApplyResources(this._txtIncEasting, "_txtIncEasting");
            this._txtIncEasting.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtIncEasting.ConversionFactor = 1D;
            this._txtIncEasting.DataType = typeof(double);
            this._txtIncEasting.FieldPrecision = 5;
            this._txtIncEasting.FieldValue = 0;
            this._txtIncEasting.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            this._txtIncEasting.Name = "_txtIncEasting";
            this._txtIncEasting.Tag = null;
            this._txtIncEasting.TextDetached = true;
            // 
            // _lblIncEasting
            // 
            resources.ApplyResources(this._lblIncEasting, "_lblIncEasting");
            this._lblIncEasting.Name = "_lblIncEasting";
            this._lblIncEasting.ThemeName = "Office2007Silver";
            // 
            // _txtOrd1
            // 
            resources.ApplyResources(this._txtOrd1, "_txtOrd1");
            this._txtOrd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtOrd1.ConversionFactor = 1D;
            this._txtOrd1.DataType = typeof(double);
            this._txtOrd1.FieldPrecision = 3;
            this._txtOrd1.FieldValue = 0;
            this._txtOrd1.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtOrd1.Name = "_txtOrd1";
            this._txtOrd1.Tag = null;
            this._txtOrd1.TextDetached = true;
            // 
            // _lblOrd1
            // 
            resources.ApplyResources(this._lblOrd1, "_lblOrd1");
            this._lblOrd1.Name = "_lblOrd1";
            this._lblOrd1.ThemeName = "Office2007Silver";
            // 
            // _txtOrd2
            // 
            resources.ApplyResources(this._txtOrd2, "_txtOrd2");
            this._txtOrd2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtOrd2.ConversionFactor = 1D;
            this._txtOrd2.DataType = typeof(double);
            this._txtOrd2.FieldPrecision = 3;
            this._txtOrd2.FieldValue = 0;
            this._txtOrd2.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtOrd2.Name = "_txtOrd2";
            this._txtOrd2.Tag = null;
            this._txtOrd2.TextDetached = true;
            // 
            // _lblOrd2
            // 
            resources.ApplyResources(this._lblOrd2, "_lblOrd2");
            this._lblOrd2.Name = "_lblOrd2";
            this._lblOrd2.ThemeName = "Office2007Silver";
            // 
            // _lblTransName
            // 
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            this._lblTransName.ThemeName = "Office2007Silver";
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.ThemeName = "Office2007Silver";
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
            // GridVerticalLocalParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._txtOrd2);
            this.Controls.Add(this._lblOrd2);
            this.Controls.Add(this._txtOrd1);
            this.Controls.Add(this._lblOrd1);
            this.Controls.Add(this._txtIncEasting);
            this.Controls.Add(this._lblIncEasting);
            this.Controls.Add(this._txtIncNorthing);
            this.Controls.Add(this._lblIncNorthing);
            this.Controls.Add(this._txtVertOffset);
            this.Controls.Add(this._lblVertOffset);
            this.Controls.Add(this._txtScale);
            this.Controls.Add(this._lblScale);
            this.Controls.Add(this._txtRotationAngle);
            this.Controls.Add(this._lblRotationAngle);
            this.Controls.Add(this._txtEastingOffset);
            this.Controls.Add(this._lblEastingOffset);
            this.Controls.Add(this._txtNorthingOffset);
            this.Controls.Add(this._lblNorthingOffset);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "GridVerticalLocalParamsForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.GridVerticalLocalParamsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRotationAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthingOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthingOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtVertOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblVertOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The edit boxes hold the nine parameter values. Only _lblTransName and the buttons are
        /// changed from code outside InitializeComponent; the remaining labels keep their resource
        /// text.
        /// </summary>
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private EvdaNor.Controls.UniEditBox _txtRotationAngle;
        private Telerik.WinControls.UI.RadLabel _lblRotationAngle;
        private EvdaNor.Controls.UniEditBox _txtEastingOffset;
        private Telerik.WinControls.UI.RadLabel _lblEastingOffset;
        private EvdaNor.Controls.UniEditBox _txtNorthingOffset;
        private Telerik.WinControls.UI.RadLabel _lblNorthingOffset;
        private EvdaNor.Controls.UniEditBox _txtScale;
        private Telerik.WinControls.UI.RadLabel _lblScale;
        private EvdaNor.Controls.UniEditBox _txtVertOffset;
        private Telerik.WinControls.UI.RadLabel _lblVertOffset;
        private EvdaNor.Controls.UniEditBox _txtIncNorthing;
        private Telerik.WinControls.UI.RadLabel _lblIncNorthing;
        private EvdaNor.Controls.UniEditBox _txtIncEasting;
        private Telerik.WinControls.UI.RadLabel _lblIncEasting;
        private EvdaNor.Controls.UniEditBox _txtOrd1;
        private Telerik.WinControls.UI.RadLabel _lblOrd1;
        private EvdaNor.Controls.UniEditBox _txtOrd2;
        private Telerik.WinControls.UI.RadLabel _lblOrd2;
        private Telerik.WinControls.UI.RadLabel _lblTransName;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
    }
}
