/*
 * Shows a dialog for entering, editing or viewing the seven parameters of a Hotine Oblique
 * Mercator projection, each stored as one transformation values row keyed by a parameter ID.
 * SetParameters must be called first to supply the data context, coordinate system row,
 * transformation row and mode, because the Load handler reads all of them. On load, the edit boxes
 * get their units and precision, and then zeros or the stored values of a matching transformation.
 * In view mode they are made read-only. On OK, the handler checks latitude and scale and then
 * fills TransformationValuesRows, either with seven new rows or by writing the edited values into
 * the existing rows.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Geodesy;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Interfaces;

namespace EvdaNor.Forms.ProjectionForms
{
    /// <summary>
    /// Form for creating and editing of Hotine Oblique Mercator projection.
    /// </summary>
    public sealed class HotineObliqueMercatorForm : BaseForm.BaseForm, IProjection
    {

        #region Private constants
        // Predefined constants
        private const string TRANS_MODEL_ID = "MPR_HOTINE_OBLIQUE_MERCATOR";
        /// <summary>
        /// Parameter IDs matched against TransformationParameterID both when loading stored values
        /// and when writing edited values; a stored row whose ID is not in this set makes either
        /// switch throw.
        /// </summary>
        private const string PAR_LATITUDE_OF_PROJECTION_CENTRE = "PAR_LATITUDE_OF_PROJECTION_CENTRE";
        private const string PAR_LONGITUDE_OF_PROJECTION_CENTRE = "PAR_LONGITUDE_OF_PROJECTION_CENTRE";
        private const string PAR_AZIMUTH_OF_INITIAL_LINE = "PAR_AZIMUTH_OF_INITIAL_LINE";
        private const string PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID = "PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID";
        private const string PAR_SCALE_FACTOR_ON_INITIAL_LINE = "PAR_SCALE_FACTOR_ON_INITIAL_LINE";
        private const string PAR_FALSE_EASTING = "PAR_FALSE_EASTING";
        private const string PAR_FALSE_NORTHING = "PAR_FALSE_NORTHING";
        #endregion

        #region Protected methods
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, and only if it was
            // ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: labels and buttons come from resources, and each edit box is
        /// set up as a double field with a mask type and a starting value of zero. The OK and
        /// Cancel buttons carry OK and Cancel dialog results, and the Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotineObliqueMercatorForm));
            this._lblFalseNorthing = new Telerik.WinControls.UI.RadLabel();
            this._lblFalseEasting = new Telerik.WinControls.UI.RadLabel();
            this._lblScale = new Telerik.WinControls.UI.RadLabel();
            this._lblAngle = new Telerik.WinControls.UI.RadLabel();
            this._lblAzimuthInitLine = new Telerik.WinControls.UI.RadLabel();
            this._lblLonProjCenter = new Telerik.WinControls.UI.RadLabel();
            this._lblLatProjCenter = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this._txtLatProjCenter = new EvdaNor.Controls.UniEditBox();
            this._txtFalseNorthing = new EvdaNor.Controls.UniEditBox();
            this._txtFalseEasting = new EvdaNor.Controls.UniEditBox();
            this._txtScale = new EvdaNor.Controls.UniEditBox();
            this._txtAngle = new EvdaNor.Controls.UniEditBox();
            this._txtAzimuthInitLine = new EvdaNor.Controls.UniEditBox();
            this._txtLonProjCenter = new EvdaNor.Controls.UniEditBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblAzimuthInitLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAzimuthInitLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblFalseNorthing
            // 
            resources.ApplyResources(this._lblFalseNorthing, "_lblFalseNorthing");
            this._lblFalseNorthing.Name = "_lblFalseNorthing";
            this._lblFalseNorthing.ThemeName = "Office2007Silver";
            // 
            // _lblFalseEasting
            // 
            resources.ApplyResources(this._lblFalseEasting, "_lblFalseEasting");
            this._lblFalseEasting.Name = "_lblFalseEasting";
            this._lblFalseEasting.ThemeName = "Office2007Silver";
            // 
            // _lblScale
            // 
            resources.ApplyResources(this._lblScale, "_lblScale");
            this._lblScale.Name = "_lblScale";
            this._lblScale.ThemeName = "Office2007Silver";
            // 
            // _lblAngle
            // 
            resources.ApplyResources(this._lblAngle, "_lblAngle");
            this._lblAngle.Name = "_lblAngle";
            this._lblAngle.ThemeName = "Office2007Silver";
            // 
            // _lblAzimuthInitLine
            // 
            resources.ApplyResources(this._lblAzimuthInitLine, "_lblAzimuthInitLine");
            this._lblAzimuthInitLine.Name = "_lblAzimuthInitLine";
            this._lblAzimuthInitLine.ThemeName = "Office2007Silver";
            // 
            // _lblLonProjCenter
            // 
            resources.ApplyResources(this._lblLonProjCenter, "_lblLonProjCenter");
            this._lblLonProjCenter.Name = "_lblLonProjCenter";
            this._lblLonProjCenter.ThemeName = "Office2007Silver";
            // 
            // _lblLatProjCenter
            // 
            resources.ApplyResources(this._lblLatProjCenter, "_lblLatProjCenter");
            this._lblLatProjCenter.Name = "_lblLatProjCenter";
            this._lblLatProjCenter.ThemeName = "Office2007Silver";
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
            // _txtLatProjCenter
            // 
            resources.ApplyResources(this._txtLatProjCenter, "_txtLatProjCenter");
            this._txtLatProjCenter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLatProjCenter.ConversionFactor = 1D;
            this._txtLatProjCenter.DataType = typeof(double);
            this._txtLatProjCenter.FieldPrecision = 5;
            this._txtLatProjCenter.FieldValue = ((object)(0));
            this._txtLatProjCenter.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLatProjCenter.Name = "_txtLatProjCenter";
            this._txtLatProjCenter.Tag = null;
            this._txtLatProjCenter.TextDetached = true;
            // 
            // _txtFalseNorthing
            // 
            resources.ApplyResources(this._txtFalseNorthing, "_txtFalseNorthing");
            this._txtFalseNorthing.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtFalseNorthing.ConversionFactor = 1D;
            this._txtFalseNorthing.DataType = typeof(double);
            this._txtFalseNorthing.FieldPrecision = 3;
            this._txtFalseNorthing.FieldValue = ((object)(0));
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
            this._txtFalseEasting.FieldValue = ((object)(0));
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
            this._txtScale.FieldValue = ((object)(0));
            this._txtScale.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtScale.Name = "_txtScale";
            this._txtScale.Tag = null;
            this._txtScale.TextDetached = true;
            // 
            // _txtAngle
            // 
            resources.ApplyResources(this._txtAngle, "_txtAngle");
            this._txtAngle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtAngle.ConversionFactor = 1D;
            this._txtAngle.DataType = typeof(double);
            this._txtAngle.FieldPrecision = 5;
            this._txtAngle.FieldValue = ((object)(0));
            this._txtAngle.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            this._txtAngle.Name = "_txtAngle";
            this._txtAngle.Tag = null;
            this._txtAngle.TextDetached = true;
            // 
            // _txtAzimuthInitLine
            // 
            resources.ApplyResources(this._txtAzimuthInitLine, "_txtAzimuthInitLine");
            this._txtAzimuthInitLine.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtAzimuthInitLine.ConversionFactor = 1D;
            this._txtAzimuthInitLine.DataType = typeof(double);
            this._txtAzimuthInitLine.FieldPrecision = 5;
            this._txtAzimuthInitLine.FieldValue = ((object)(0));
            this._txtAzimuthInitLine.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            this._txtAzimuthInitLine.Name = "_txtAzimuthInitLine";
            this._txtAzimuthInitLine.Tag = null;
            this._txtAzimuthInitLine.TextDetached = true;
            // 
            // _txtLonProjCenter
            // 
            resources.ApplyResources(this._txtLonProjCenter, "_txtLonProjCenter");
            this._txtLonProjCenter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLonProjCenter.ConversionFactor = 1D;
            this._txtLonProjCenter.DataType = typeof(double);
            this._txtLonProjCenter.FieldPrecision = 5;
            this._txtLonProjCenter.FieldValue = ((object)(0));
            this._txtLonProjCenter.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            this._txtLonProjCenter.Name = "_txtLonProjCenter";
            this._txtLonProjCenter.Tag = null;
            this._txtLonProjCenter.TextDetached = true;
            // 
            // _lblCsName
            // 
            resources.ApplyResources(this._lblCsName, "_lblCsName");
            this._lblCsName.Name = "_lblCsName";
            // 
            // HotineObliqueMercatorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this._txtLatProjCenter);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtFalseNorthing);
            this.Controls.Add(this._txtFalseEasting);
            this.Controls.Add(this._txtScale);
            this.Controls.Add(this._txtAngle);
            this.Controls.Add(this._txtAzimuthInitLine);
            this.Controls.Add(this._txtLonProjCenter);
            this.Controls.Add(this._lblFalseNorthing);
            this.Controls.Add(this._lblFalseEasting);
            this.Controls.Add(this._lblScale);
            this.Controls.Add(this._lblAngle);
            this.Controls.Add(this._lblAzimuthInitLine);
            this.Controls.Add(this._lblLonProjCenter);
            this.Controls.Add(this._lblLatProjCenter);
            this.MaximizeBox = false;
            this.Name = "HotineObliqueMercatorForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("HotineObliqueMercatorForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("HotineObliqueMercatorForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("HotineObliqueMercatorForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("HotineObliqueMercatorForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("HotineObliqueMercatorForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("HotineObliqueMercatorForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.HotineObliqueMercatorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblAzimuthInitLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAzimuthInitLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadLabel _lblFalseNorthing;
        private Telerik.WinControls.UI.RadLabel _lblFalseEasting;
        private Telerik.WinControls.UI.RadLabel _lblScale;
        private Telerik.WinControls.UI.RadLabel _lblAngle;
        private Telerik.WinControls.UI.RadLabel _lblAzimuthInitLine;
        private Telerik.WinControls.UI.RadLabel _lblLonProjCenter;
        private Telerik.WinControls.UI.RadLabel _lblLatProjCenter;
        private Controls.UniEditBox _txtLonProjCenter;
        private Controls.UniEditBox _txtAngle;
        private Controls.UniEditBox _txtAzimuthInitLine;
        private Controls.UniEditBox _txtFalseEasting;
        private Controls.UniEditBox _txtScale;
        private Controls.UniEditBox _txtFalseNorthing;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Controls.UniEditBox _txtLatProjCenter;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel _lblCsName;
        #endregion

        #region Private fields
        // Arguments; set by SetParameters method
        private CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// May be null; when set, its model ID decides whether stored values are loaded and whether
        /// OK reuses the existing rows or builds new ones.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;
        /// <summary>
        /// Decides what Load shows (zeroed fields, hidden name label, read-only view) and whether
        /// OK builds or updates rows.
        /// </summary>
        private FormMode _formMode;



        // Units of measure
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        /// <summary>
        /// Looked up by unit ID in Load and passed to the edit boxes; angles use the DMS unit,
        /// lengths use metres and the scale uses a coefficient.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomAngle;
        private CRSDataSet.UnitOfMeasureRow _uomScale;

        /// <summary>
        /// Parameter context.
        /// </summary>
        private ParameterContext _parameterContext;

        #endregion

        #region Private methods

        /// <summary>
        /// Stays null until OK succeeds in new or edit mode; this is what the caller reads back as
        /// the dialog's result rows.
        /// </summary>
        private List<CRSDataSet.TransformationValuesRow> _transformationValuesRows;

        /// <summary>
        /// Gets Transformation values rows.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
        {
            get { return _transformationValuesRows; }
            private set { _transformationValuesRows = value; }
        }




        #endregion

        #region Public methods
        /// <summary>
        /// Gets data from main form.
        /// </summary>
        /// <param name="parameterContext">Context of parameter calling this method.</param>
        /// <param name="csRow">CS row.</param>
        /// <param name="transRow">Transformation row.</param>
        /// <param name="formMode">Form mode.</param>
        /// <param name="parentForm">Parent form.</param>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow, FormMode formMode, Telerik.WinControls.UI.RadForm parentForm)
        {
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            // The tag records the transformation ID, for example "HotineObliqueMercatorForm: "
            // followed by the ID, or only the prefix with an empty ID when no transformation row
            // was given.
            Tag = "HotineObliqueMercatorForm: " + ((_transRow != null) ? _transRow.TransformationID : string.Empty);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HotineObliqueMercatorForm" /> class.
        /// </summary>
        public HotineObliqueMercatorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Occurs when the form is first displayed. 
        /// </summary>
        /// <param name="sender"><see cref="HotineObliqueMercatorForm" /> class.</param>
        /// <param name="e">Event arguments.</param>
        private void HotineObliqueMercatorForm_Load(object sender, EventArgs e)
        {
            // Dereferences _parameterContext, so the form must not be shown before SetParameters
            // has run.
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");
            _txtLatProjCenter.Set(_uomAngle, false, false);
            // Only the longitude box passes true as the third argument; all other boxes pass false
            // for both flags.
            _txtLonProjCenter.Set(_uomAngle, false, true);
            _txtAzimuthInitLine.Set(_uomAngle, false, false);
            _txtAngle.Set(_uomAngle, false, false);
            _txtScale.Set(_uomScale, false, false);
            _txtFalseEasting.Set(_uomLength, false, false);
            _txtFalseNorthing.Set(_uomLength, false, false);
            // Raises the designer precision of 3 for false easting and northing to 5, and keeps
            // the angles at 5; the scale box is left out, so it keeps the 8 decimals set by the
            // designer.
            _txtFalseNorthing.FieldPrecision = _txtFalseEasting.FieldPrecision = _txtLatProjCenter.FieldPrecision = _txtLonProjCenter.FieldPrecision = _txtAzimuthInitLine.FieldPrecision = _txtAngle.FieldPrecision = 5;

            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
            {
                // The coordinate system name is only filled in view mode, so in new and edit mode
                // the label is hidden and the form shrinks to 358 by 334.
                _lblCsName.Visible = false;
                Size = new System.Drawing.Size(358, 334);
            }

            // Create
            if (_formMode == FormMode.ENew)
            {
                // Starting values for a new projection; when a transformation row of this model is
                // also given, the block below overwrites them with the stored values.
                _txtLatProjCenter.FieldValue = 0.0;
                _txtLonProjCenter.FieldValue = 0.0;
                _txtAzimuthInitLine.FieldValue = 0.0;
                _txtAngle.FieldValue = 0.0;
                _txtScale.FieldValue = 0.0;
                _txtFalseEasting.FieldValue = 0.0;
                _txtFalseNorthing.FieldValue = 0.0;
            }

            // Existing transformation values
            if (_transRow != null)
            {
                // Stored values are only read when the row is already a Hotine Oblique Mercator
                // transformation; for another model its values do not apply, and every field is
                // reset to zero instead.
                if (_transRow.TransformationModelID == TRANS_MODEL_ID)
                {
                    CRSDataSet.TransformationValuesRow[] rows = _transRow.GetTransformationValuesRows();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        CRSDataSet.TransformationValuesRow transformationValuesRow = rows[i];
                        string par = transformationValuesRow.TransformationParameterID;
                        // Rows without a parameter ID are skipped rather than rejected.
                        if (par != null)
                        {
                            switch (par)
                            {
                                case PAR_LATITUDE_OF_PROJECTION_CENTRE:
                                    _txtLatProjCenter.FieldValue = transformationValuesRow.DoubleValue;
                                    break;
                                case PAR_LONGITUDE_OF_PROJECTION_CENTRE:
                                    _txtLonProjCenter.FieldValue = transformationValuesRow.DoubleValue;
                                    break;
                                case PAR_AZIMUTH_OF_INITIAL_LINE:
                                    _txtAzimuthInitLine.FieldValue = transformationValuesRow.DoubleValue;
                                    break;
                                case PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID:
                                    _txtAngle.FieldValue = transformationValuesRow.DoubleValue;
                                    break;
                                case PAR_SCALE_FACTOR_ON_INITIAL_LINE:
                                    _txtScale.FieldValue = transformationValuesRow.DoubleValue;
                                    break;
                                case PAR_FALSE_EASTING:
                                    _txtFalseEasting.FieldValue = transformationValuesRow.DoubleValue;
                                    break;
                                case PAR_FALSE_NORTHING:
                                    _txtFalseNorthing.FieldValue = transformationValuesRow.DoubleValue;
                                    break;
                                default:
                                    // Any parameter ID outside the seven known ones stops loading
                                    // with a UI exception, leaving later rows unread.
                                    throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                            }
                        }
                    }
                }
                else
                {
                    _txtLatProjCenter.FieldValue = 0.0;
                    _txtLonProjCenter.FieldValue = 0.0;
                    _txtAzimuthInitLine.FieldValue = 0.0;
                    _txtAngle.FieldValue = 0.0;
                    _txtScale.FieldValue = 0.0;
                    _txtFalseEasting.FieldValue = 0.0;
                    _txtFalseNorthing.FieldValue = 0.0;
                }

            }

            // View
            if (_formMode == FormMode.EView)
            {
                // CS name
                string name = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                // A non-empty zone ID adds the zone name after a slash, giving for example "name /
                // zone".
                if (_csRow.CoordinateSystemZN.Length > 0)
                {
                    name += string.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }
                _lblCsName.Text = name;
                // OK button
                _btnOk.Visible = false;
                // In view mode Cancel becomes the only button and takes the OK label, but its
                // dialog result stays Cancel.
                _btnCancel.Text = _btnOk.Text;
                // ReadOnly textboxes
                _txtLatProjCenter.ReadOnly
                    = _txtLonProjCenter.ReadOnly
                    = _txtAzimuthInitLine.ReadOnly
                    = _txtAngle.ReadOnly
                    = _txtScale.ReadOnly
                    = _txtFalseEasting.ReadOnly
                    = _txtFalseNorthing.ReadOnly
                    = true;
            }

        }


        /// <summary>
        /// Occurs when the Ok button is clicked.
        /// </summary>
        /// <param name="sender"><see cref="HotineObliqueMercatorForm" /> class.</param>
        /// <param name="e">Event arguments.</param>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // Valid values?
            if (MathUtils.AreApproximatelyEqual((double)_txtLatProjCenter.FieldValue, AngleConstants.AnglePlus90.Rad)
                || MathUtils.AreApproximatelyEqual((double)_txtLatProjCenter.FieldValue, AngleConstants.AngleMinus90.Rad))
            {
                // A latitude equal to plus or minus 90 degrees, compared by its radian value, is
                // rejected before any rows are built or changed.
                EvdaNorMessageBox.Show(Dict.GetStr("HotineObliqueMercatorForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Resetting the result keeps the dialog open, because the OK button's own
                // DialogResult.OK would otherwise close it after the click.
                DialogResult = DialogResult.None;
            }
            else if (MathUtils.AreApproximatelyEqual((double)_txtScale.FieldValue, 0.0))
            {
                // A scale factor of zero is rejected in the same way, leaving the rows and the
                // form untouched.
                EvdaNorMessageBox.Show(Dict.GetStr("HotineObliqueMercatorForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
            }
            else
            {
                // True means seven fresh rows are built from the fields; false means the rows
                // already in the list are updated in place.
                bool addValues = false;
                // Create transformation values rows
                if (_formMode == FormMode.ENew)
                {
                    // The capacity of 7 matches the seven parameters added below.
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
                    addValues = true;
                }
                // Edit existing transformation values
                if (_formMode == FormMode.EEdit)
                {
                    // If the edited transformation used another model, its old rows do not fit
                    // this projection, so a fresh set of seven is built instead.
                    if (_transRow.TransformationModelID != TRANS_MODEL_ID)
                    {
                        TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
                        addValues = true;
                    }
                    else
                    {
                        // The list holds references to the stored rows, so the updates in the else
                        // branch below write straight into the dataset rows.
                        TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
                        foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
                        {
                            TransformationValuesRows.Add(row);
                        }
                    }
                }
                // Create edited values
                if (addValues)
                {
                    // Each row is created from the values table's schema but is not added to the
                    // table here; every row is marked editable.
                    CRSDataSet.TransformationValuesRow tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    tr.TransformationModelID = TRANS_MODEL_ID;
                    tr.TransformationParameterID = PAR_LATITUDE_OF_PROJECTION_CENTRE;
                    tr.DoubleValue = (double)_txtLatProjCenter.FieldValue;
                    tr.Editable = true;
                    TransformationValuesRows.Add(tr);

                    tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    tr.TransformationModelID = TRANS_MODEL_ID;
                    tr.TransformationParameterID = PAR_LONGITUDE_OF_PROJECTION_CENTRE;
                    tr.DoubleValue = (double)_txtLonProjCenter.FieldValue;
                    tr.Editable = true;
                    TransformationValuesRows.Add(tr);

                    tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    tr.TransformationModelID = TRANS_MODEL_ID;
                    tr.TransformationParameterID = PAR_AZIMUTH_OF_INITIAL_LINE;
                    tr.DoubleValue = (double)_txtAzimuthInitLine.FieldValue;
                    tr.Editable = true;
                    TransformationValuesRows.Add(tr);

                    tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    tr.TransformationModelID = TRANS_MODEL_ID;
                    tr.TransformationParameterID = PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID;
                    tr.DoubleValue = (double)_txtAngle.FieldValue;
                    tr.Editable = true;
                    TransformationValuesRows.Add(tr);

                    tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    tr.TransformationModelID = TRANS_MODEL_ID;
                    tr.TransformationParameterID = PAR_SCALE_FACTOR_ON_INITIAL_LINE;
                    tr.DoubleValue = (double)_txtScale.FieldValue;
                    tr.Editable = true;
                    TransformationValuesRows.Add(tr);

                    tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    tr.TransformationModelID = TRANS_MODEL_ID;
                    tr.TransformationParameterID = PAR_FALSE_EASTING;
                    tr.DoubleValue = (double)_txtFalseEasting.FieldValue;
                    tr.Editable = true;
                    TransformationValuesRows.Add(tr);

                    tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                    tr.TransformationModelID = TRANS_MODEL_ID;
                    tr.TransformationParameterID = PAR_FALSE_NORTHING;
                    tr.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                    tr.Editable = true;
                    TransformationValuesRows.Add(tr);

                }
                // Edit TransformationValuesRows
                else
                {
                    // In view mode no list is assigned above, so the property keeps its earlier
                    // value (null unless set before) and the guard skips the loop.
                    if (TransformationValuesRows != null)
                        foreach (CRSDataSet.TransformationValuesRow tr in TransformationValuesRows)
                        {
                            switch (tr.TransformationParameterID)
                            {
                                case PAR_LATITUDE_OF_PROJECTION_CENTRE:
                                    tr.DoubleValue = (double)_txtLatProjCenter.FieldValue;
                                    break;
                                case PAR_LONGITUDE_OF_PROJECTION_CENTRE:
                                    tr.DoubleValue = (double)_txtLonProjCenter.FieldValue;
                                    break;
                                case PAR_AZIMUTH_OF_INITIAL_LINE:
                                    tr.DoubleValue = (double)_txtAzimuthInitLine.FieldValue;
                                    break;
                                case PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID:
                                    tr.DoubleValue = (double)_txtAngle.FieldValue;
                                    break;
                                case PAR_SCALE_FACTOR_ON_INITIAL_LINE:
                                    tr.DoubleValue = (double)_txtScale.FieldValue;
                                    break;
                                case PAR_FALSE_EASTING:
                                    tr.DoubleValue = (double)_txtFalseEasting.FieldValue;
                                    break;
                                case PAR_FALSE_NORTHING:
                                    tr.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                                    break;
                                default:
                                    // An unknown parameter ID throws out of the handler before
                                    // Close, but rows earlier in the list already hold their new
                                    // values.
                                    throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                            }
                        }
                }

                // The dialog result is still OK from the button, so the caller sees OK together
                // with the filled TransformationValuesRows.
                Close();
            }
        }

        /// <summary>
        /// Occurs when the Cancel button is clicked.
        /// </summary>
        /// <param name="sender"><see cref="HotineObliqueMercatorForm" /> class.</param>
        /// <param name="e">Event arguments.</param>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button's DialogResult.Cancel stays in effect, and
            // TransformationValuesRows is left as it was.
            Close();
        }
        #endregion


    }
}
