/*
 * Shows, edits and collects the nine parameters of a geodetic localization transformation:
 * latitude and longitude offsets, rotation angle, scale difference, two evaluation-point
 * ordinates, vertical offset and two inclinations. SetParameters must run before the form loads,
 * because the Load handler reads the parameter context and transformation row it stores. On load,
 * each edit box gets its unit and mask, the boxes become read-only in view mode, and they are
 * filled from the stored value rows when the row's model matches, or with zeros otherwise. On OK,
 * the form either builds nine new value rows or overwrites the values of the existing rows, and
 * leaves them in TransformationValuesRows for the caller to read.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Controls;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransForms
{
    /// <summary>
    /// Callers construct the form, call SetParameters, then show it; in view mode the OK button is
    /// hidden, so only Cancel closes it.
    /// </summary>
    public sealed class GeodeticLocalizationParamsForm : BaseForm.BaseForm, ITransformation
    {
        #region Private Constants

        /// <summary>
        /// Compared with the transformation row's model ID to decide whether its stored values
        /// belong to this form; also written into every new value row.
        /// </summary>
        private const string MDL_GEODETIC_LOCALIZATION = "MDL_GEODETIC_LOCALIZATION";

        /// <summary>
        /// Parameter IDs matched against TransformationParameterID when loading and updating, and
        /// written into new rows. Matching uses the string values, so the two ordinate IDs stored
        /// in the data carry an underscore before the digit that the constant names lack.
        /// </summary>
        private const string PAR_LATITUDE_OFFSET = "PAR_LATITUDE_OFFSET";
        private const string PAR_LONGITUDE_OFFSET = "PAR_LONGITUDE_OFFSET";
        private const string PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES = "PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES";
        private const string PAR_SCALE_DIFFERENCE = "PAR_SCALE_DIFFERENCE";
        private const string PAR_ORDINATE1_OF_EVALUATION_POINT = "PAR_ORDINATE_1_OF_EVALUATION_POINT";
        private const string PAR_ORDINATE2_OF_EVALUATION_POINT = "PAR_ORDINATE_2_OF_EVALUATION_POINT";
        private const string PAR_VERTICAL_OFFSET = "PAR_VERTICAL_OFFSET";
        private const string PAR_INCLINATION_IN_NORTHING = "PAR_INCLINATION_IN_NORTHING";
        private const string PAR_INCLINATION_IN_EASTING = "PAR_INCLINATION_IN_EASTING";


        #endregion


        #region Private Fields

        private System.Collections.Generic.List<CRSDataSet.TransformationValuesRow> _transformationValuesRows;
        /// <summary>
        /// Null until OK is clicked in ENew or EEdit mode; it then holds either nine freshly
        /// created rows or the transformation's existing value rows.
        /// </summary>
        public System.Collections.Generic.List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
        {
            get { return _transformationValuesRows; }
            private set { _transformationValuesRows = value; }
        }

        private RadButton _btnCancel;
        private RadButton _btnOk;
        private System.ComponentModel.IContainer components = null;

        private RadLabel _lblLonOrigin;
        private RadLabel _lblLatOrigin;
        private RadLabel _lblAzimuthInitLine;
        private RadLabel _lblScale;
        private RadLabel _lblOrd2;
        private RadLabel _lblOrd1;
        private RadLabel _lblIncNorth;
        private RadLabel _lblIncEast;
        private UniEditBox _txtLatOffset;
        private UniEditBox _txtLonOffset;
        private UniEditBox _txtRotationAngle;
        private UniEditBox _txtIncNorth;
        private UniEditBox _txtIncEast;
        private UniEditBox _txtScale;
        private UniEditBox _txtOrd1;
        private UniEditBox _txtOrd2;
        private RadLabel _lblTransName;
        private UniEditBox _txtVertOffset;
        private RadLabel _lblVertOffset;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        /// <summary>
        /// State written by SetParameters and read by the Load handler and the OK handler; the
        /// units are resolved in Load.
        /// </summary>
        CRSDataSet.TransformationsRow _transRow;
        CRSDataSet.UnitOfMeasureRow _uomLength, _uomAngle, _uomScale;
        FormMode _formMode;
        ParameterContext _parameterContext;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only for an explicit dispose; the base form then
            // releases its own resources.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeodeticLocalizationParamsForm));
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._lblLonOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblLatOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblAzimuthInitLine = new Telerik.WinControls.UI.RadLabel();
            this._lblScale = new Telerik.WinControls.UI.RadLabel();
            this._lblOrd2 = new Telerik.WinControls.UI.RadLabel();
            this._lblOrd1 = new Telerik.WinControls.UI.RadLabel();
            this._lblIncNorth = new Telerik.WinControls.UI.RadLabel();
            this._lblIncEast = new Telerik.WinControls.UI.RadLabel();
            this._txtOrd2 = new EvdaNor.Controls.UniEditBox();
            this._txtOrd1 = new EvdaNor.Controls.UniEditBox();
            this._txtScale = new EvdaNor.Controls.UniEditBox();
            this._txtIncEast = new EvdaNor.Controls.UniEditBox();
            this._txtIncNorth = new EvdaNor.Controls.UniEditBox();
            this._txtRotationAngle = new EvdaNor.Controls.UniEditBox();
            this._txtLonOffset = new EvdaNor.Controls.UniEditBox();
            this._txtLatOffset = new EvdaNor.Controls.UniEditBox();
            this._lblTransName = new Telerik.WinControls.UI.RadLabel();
            this._txtVertOffset = new EvdaNor.Controls.UniEditBox();
            this._lblVertOffset = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblAzimuthInitLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncNorth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncEast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncEast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncNorth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtVertOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblVertOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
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
            // _lblLonOrigin
            // 
            resources.ApplyResources(this._lblLonOrigin, "_lblLonOrigin");
            this._lblLonOrigin.Name = "_lblLonOrigin";
            this._lblLonOrigin.ThemeName = "Office2007Silver";
            // 
            // _lblLatOrigin
            // 
            resources.ApplyResources(this._lblLatOrigin, "_lblLatOrigin");
            this._lblLatOrigin.Name = "_lblLatOrigin";
            this._lblLatOrigin.ThemeName = "Office2007Silver";
            // 
            // _lblAzimuthInitLine
            // 
            resources.ApplyResources(this._lblAzimuthInitLine, "_lblAzimuthInitLine");
            this._lblAzimuthInitLine.Name = "_lblAzimuthInitLine";
            this._lblAzimuthInitLine.ThemeName = "Office2007Silver";
            // 
            // _lblScale
            // 
            resources.ApplyResources(this._lblScale, "_lblScale");
            this._lblScale.Name = "_lblScale";
            this._lblScale.ThemeName = "Office2007Silver";
            // 
            // _lblOrd2
            // 
            resources.ApplyResources(this._lblOrd2, "_lblOrd2");
            this._lblOrd2.Name = "_lblOrd2";
            this._lblOrd2.ThemeName = "Office2007Silver";
            // 
            // _lblOrd1
            // 
            resources.ApplyResources(this._lblOrd1, "_lblOrd1");
            this._lblOrd1.Name = "_lblOrd1";
            this._lblOrd1.ThemeName = "Office2007Silver";
            // 
            // _lblIncNorth
            // 
            resources.ApplyResources(this._lblIncNorth, "_lblIncNorth");
            this._lblIncNorth.Name = "_lblIncNorth";
            this._lblIncNorth.ThemeName = "Office2007Silver";
            // 
            // _lblIncEast
            // 
            resources.ApplyResources(this._lblIncEast, "_lblIncEast");
            this._lblIncEast.Name = "_lblIncEast";
            this._lblIncEast.ThemeName = "Office2007Silver";
            // 
            // _txtOrd2
            // 
            this._txtOrd2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtOrd2.ConversionFactor = 1D;
            this._txtOrd2.DataType = typeof(Double);
            this._txtOrd2.FieldPrecision = 3;
            this._txtOrd2.FieldValue = 0;
            this._txtOrd2.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            resources.ApplyResources(this._txtOrd2, "_txtOrd2");
            this._txtOrd2.Name = "_txtOrd2";
            this._txtOrd2.Tag = null;
            this._txtOrd2.TextDetached = true;
            // 
            // _txtOrd1
            // 
            this._txtOrd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtOrd1.ConversionFactor = 1D;
            this._txtOrd1.DataType = typeof(Double);
            this._txtOrd1.FieldPrecision = 3;
            this._txtOrd1.FieldValue = 0;
            this._txtOrd1.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            resources.ApplyResources(this._txtOrd1, "_txtOrd1");
            this._txtOrd1.Name = "_txtOrd1";
            this._txtOrd1.Tag = null;
            this._txtOrd1.TextDetached = true;
            // 
            // _txtScale
            // 
            this._txtScale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtScale.ConversionFactor = 1D;
            this._txtScale.DataType = typeof(Double);
            this._txtScale.FieldPrecision = 8;
            this._txtScale.FieldValue = 0;
            this._txtScale.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            resources.ApplyResources(this._txtScale, "_txtScale");
            this._txtScale.Name = "_txtScale";
            this._txtScale.Tag = null;
            this._txtScale.TextDetached = true;
            // 
            // _txtIncEast
            // 
            this._txtIncEast.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtIncEast.ConversionFactor = 1D;
            this._txtIncEast.DataType = typeof(Double);
            this._txtIncEast.FieldPrecision = 5;
            this._txtIncEast.FieldValue = 0;
            this._txtIncEast.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            resources.ApplyResources(this._txtIncEast, "_txtIncEast");
            this._txtIncEast.Name = "_txtIncEast";
            this._txtIncEast.Tag = null;
            this._txtIncEast.TextDetached = true;
            // 
            // _txtIncNorth
            // 
            this._txtIncNorth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtIncNorth.ConversionFactor = 1D;
            this._txtIncNorth.DataType = typeof(Double);
            this._txtIncNorth.FieldPrecision = 5;
            this._txtIncNorth.FieldValue = 0;
            this._txtIncNorth.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            resources.ApplyResources(this._txtIncNorth, "_txtIncNorth");
            this._txtIncNorth.Name = "_txtIncNorth";
            this._txtIncNorth.Tag = null;
            this._txtIncNorth.TextDetached = true;
            // 
            // _txtRotationAngle
            // 
            this._txtRotationAngle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRotationAngle.ConversionFactor = 1D;
            this._txtRotationAngle.DataType = typeof(Double);
            this._txtRotationAngle.FieldPrecision = 5;
            this._txtRotationAngle.FieldValue = 0;
            this._txtRotationAngle.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            resources.ApplyResources(this._txtRotationAngle, "_txtRotationAngle");
            this._txtRotationAngle.Name = "_txtRotationAngle";
            this._txtRotationAngle.Tag = null;
            this._txtRotationAngle.TextDetached = true;
            // 
            // _txtLonOffset
            // 
            this._txtLonOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLonOffset.ConversionFactor = 1D;
            this._txtLonOffset.DataType = typeof(Double);
            this._txtLonOffset.FieldPrecision = 5;
            this._txtLonOffset.FieldValue = 0;
            this._txtLonOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            resources.ApplyResources(this._txtLonOffset, "_txtLonOffset");
            this._txtLonOffset.Name = "_txtLonOffset";
            this._txtLonOffset.Tag = null;
            this._txtLonOffset.TextDetached = true;
            // 
            // _txtLatOffset
            // 
            this._txtLatOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLatOffset.ConversionFactor = 1D;
            this._txtLatOffset.DataType = typeof(Double);
            this._txtLatOffset.FieldPrecision = 5;
            this._txtLatOffset.FieldValue = 0;
            this._txtLatOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            resources.ApplyResources(this._txtLatOffset, "_txtLatOffset");
            this._txtLatOffset.Name = "_txtLatOffset";
            this._txtLatOffset.Tag = null;
            this._txtLatOffset.TextDetached = true;
            // 
            // _lblTransName
            // 
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            this._lblTransName.ThemeName = "Office2007Silver";
            // 
            // _txtVertOffset
            // 
            this._txtVertOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtVertOffset.ConversionFactor = 1D;
            this._txtVertOffset.DataType = typeof(Double);
            this._txtVertOffset.FieldPrecision = 3;
            this._txtVertOffset.FieldValue = 0;
            this._txtVertOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            resources.ApplyResources(this._txtVertOffset, "_txtVertOffset");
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._txtVertOffset);
            this.Controls.Add(this._txtOrd2);
            this.Controls.Add(this._txtOrd1);
            this.Controls.Add(this._txtScale);
            this.Controls.Add(this._txtIncEast);
            this.Controls.Add(this._txtIncNorth);
            this.Controls.Add(this._txtRotationAngle);
            this.Controls.Add(this._txtLonOffset);
            this.Controls.Add(this._txtLatOffset);
            this.Controls.Add(this._lblIncEast);
            this.Controls.Add(this._lblIncNorth);
            this.Controls.Add(this._lblVertOffset);
            this.Controls.Add(this._lblOrd2);
            this.Controls.Add(this._lblOrd1);
            this.Controls.Add(this._lblScale);
            this.Controls.Add(this._lblAzimuthInitLine);
            this.Controls.Add(this._lblLonOrigin);
            this.Controls.Add(this._lblLatOrigin);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "GeodeticLocalizationParamsForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.GeodeticLocalizationParamsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblAzimuthInitLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncNorth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncEast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncEast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncNorth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtVertOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblVertOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Stores the context, row, mode and parent for later use; nothing is read from the data
        /// set here. A null transRow is accepted and makes Load hide the name label and shrink the
        /// form. The Tag becomes, for example, "GeodeticLocalizationParamsForm: " followed by the
        /// transformation ID, or ends after the colon and space when there is no row.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            Tag = nameof(GeodeticLocalizationParamsForm) + @": " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }
        public GeodeticLocalizationParamsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Configures units and masks first, then read-only state, then values, so the values are
        /// shown under the final unit and mask of each box.
        /// </summary>
        private void GeodeticLocalizationParamsForm_Load(object sender, System.EventArgs e)
        {
            // Angles use the UOM_DMS unit, the ordinates and vertical offset use metres, and the
            // scale difference uses a coefficient unit.
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");

            _txtLatOffset.Set(_uomAngle, false, false);
            // Differs from the other angle boxes only in its third Set argument being true.
            _txtLonOffset.Set(_uomAngle, false, true);
            _txtRotationAngle.Set(_uomAngle, false, false);
            // Replaces the angle360 mask set in InitializeComponent; because it follows Set,
            // angle180 is the mask that remains. The two inclination boxes get the same treatment
            // below.
            _txtRotationAngle.MaskType = UniEditBox.MaskTypeEnum.angle180;
            _txtScale.Set(_uomScale, false, false);
            _txtOrd1.Set(_uomLength, false, false);
            _txtOrd2.Set(_uomLength, false, false);
            _txtVertOffset.Set(_uomLength, false, false);
            _txtIncNorth.Set(_uomAngle, false, false);
            _txtIncNorth.MaskType = UniEditBox.MaskTypeEnum.angle180;
            _txtIncEast.Set(_uomAngle, false, false);
            _txtIncEast.MaskType = UniEditBox.MaskTypeEnum.angle180;

            // Set again after the Set calls so the three length boxes end with three decimals,
            // whatever Set applied.
            _txtVertOffset.FieldPrecision = _txtOrd1.FieldPrecision = _txtOrd2.FieldPrecision = 3;

            // View mode leaves a single close button carrying the OK button's caption. Since OK is
            // hidden, the OK handler is not reached and TransformationValuesRows stays unset.
            if (_formMode == FormMode.EView)
            {
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
                _txtLatOffset.ReadOnly = true;
                _txtLonOffset.ReadOnly = true;
                _txtRotationAngle.ReadOnly = true;
                _txtOrd1.ReadOnly = true;
                _txtOrd2.ReadOnly = true;
                _txtVertOffset.ReadOnly = true;
                _txtIncNorth.ReadOnly = true;
                _txtIncEast.ReadOnly = true;
                _txtScale.ReadOnly = true;
            }

            //------------ INIT VALUES ------------
            if (_formMode == FormMode.ENew)
            {
                _txtLatOffset.FieldValue = 0.0;
                _txtLonOffset.FieldValue = 0.0;
                _txtRotationAngle.FieldValue = 0.0;
                _txtOrd1.FieldValue = 0.0;
                _txtOrd2.FieldValue = 0.0;
                _txtVertOffset.FieldValue = 0.0;
                _txtIncNorth.FieldValue = 0.0;
                _txtIncEast.FieldValue = 0.0;
                _txtScale.FieldValue = 0.0;
            }

            // The caption comes from a name lookup by transformation ID.
            if (_transRow != null)
            {
                _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);

                // Only rows of this model are read; a row of another model shows zeros, so
                // switching a transformation to this model starts from blank parameters.
                if (_transRow.TransformationModelID == MDL_GEODETIC_LOCALIZATION)
                {
                    CRSDataSet.TransformationValuesRow[] tvRows = _transRow.GetTransformationValuesRows();

                    // Each stored parameter fills its field. A parameter ID outside the nine
                    // listed here aborts loading with EvdaNorUIException. A duplicated ID leaves
                    // the last value read.
                    foreach (CRSDataSet.TransformationValuesRow tvRow in tvRows)
                    {
                        switch (tvRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OFFSET:
                                _txtLatOffset.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_LONGITUDE_OFFSET:
                                _txtLonOffset.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES:
                                _txtRotationAngle.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_SCALE_DIFFERENCE:
                                _txtScale.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_ORDINATE1_OF_EVALUATION_POINT:
                                _txtOrd1.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_ORDINATE2_OF_EVALUATION_POINT:
                                _txtOrd2.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_VERTICAL_OFFSET:
                                _txtVertOffset.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_INCLINATION_IN_NORTHING:
                                _txtIncNorth.FieldValue = tvRow.DoubleValue;
                                break;
                            case PAR_INCLINATION_IN_EASTING:
                                _txtIncEast.FieldValue = tvRow.DoubleValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
                }
                else
                {
                    _txtLatOffset.FieldValue = 0.0;
                    _txtLonOffset.FieldValue = 0.0;
                    _txtRotationAngle.FieldValue = 0.0;
                    _txtOrd1.FieldValue = 0.0;
                    _txtOrd2.FieldValue = 0.0;
                    _txtVertOffset.FieldValue = 0.0;
                    _txtIncNorth.FieldValue = 0.0;
                    _txtIncEast.FieldValue = 0.0;
                    _txtScale.FieldValue = 0.0;
                }
            }
            else //floating controls
            {
                _lblTransName.Visible = false;
                Size = new System.Drawing.Size(369, 341);
            }

        }

        /// <summary>
        /// Fills TransformationValuesRows from the edit boxes, then closes the form. The button's
        /// DialogResult of OK, set in InitializeComponent, is what a modal caller receives.
        /// </summary>
        private void _btnOk_Click(object sender, System.EventArgs e)
        {
            // True when nine new rows must be created, false when existing rows are to be
            // overwritten in place.
            bool addRows = false;

            if (_formMode == FormMode.ENew)
            {
                // Capacity 9 matches the nine parameters written below.
                TransformationValuesRows = new System.Collections.Generic.List<CRSDataSet.TransformationValuesRow>(9);
                addRows = true;
            }

            // When the transformation currently has another model, nine new rows are built
            // instead; the rows of the old model are not touched here.
            if (_formMode == FormMode.EEdit)
            {
                if (_transRow.TransformationModelID != MDL_GEODETIC_LOCALIZATION)
                {
                    _transformationValuesRows = new System.Collections.Generic.List<CRSDataSet.TransformationValuesRow>(9);
                    addRows = true;
                }
                else
                {
                    // The list holds the existing row objects themselves, so the update branch
                    // below changes the stored rows in place rather than copies.
                    _transformationValuesRows = new System.Collections.Generic.List<CRSDataSet.TransformationValuesRow>(9);
                    foreach (CRSDataSet.TransformationValuesRow tvr in _transRow.GetTransformationValuesRows())
                    {
                        _transformationValuesRows.Add(tvr);
                    }
                }
            }

            // Each new row receives the model ID, its parameter ID, the box value cast to double,
            // and Editable set to true. NewTransformationValuesRow creates a row with the table's
            // schema without adding it to the table; these rows live only in the list.
            if (addRows)
            {
                CRSDataSet.TransformationValuesRow newValueRow;

                newValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newValueRow.TransformationModelID = MDL_GEODETIC_LOCALIZATION;
                newValueRow.TransformationParameterID = PAR_LATITUDE_OFFSET;
                newValueRow.DoubleValue = (double)_txtLatOffset.FieldValue;
                newValueRow.Editable = true;
                _transformationValuesRows.Add(newValueRow);

                newValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newValueRow.TransformationModelID = MDL_GEODETIC_LOCALIZATION;
                newValueRow.TransformationParameterID = PAR_LONGITUDE_OFFSET;
                newValueRow.DoubleValue = (double)_txtLonOffset.FieldValue;
                newValueRow.Editable = true;
                _transformationValuesRows.Add(newValueRow);

                newValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newValueRow.TransformationModelID = MDL_GEODETIC_LOCALIZATION;
                newValueRow.TransformationParameterID = PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES;
                newValueRow.DoubleValue = (double)_txtRotationAngle.FieldValue;
                newValueRow.Editable = true;
                _transformationValuesRows.Add(newValueRow);

                newValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newValueRow.TransformationModelID = MDL_GEODETIC_LOCALIZATION;
                newValueRow.TransformationParameterID = PAR_SCALE_DIFFERENCE;
                newValueRow.DoubleValue = (double)_txtScale.FieldValue;
                newValueRow.Editable = true;
                _transformationValuesRows.Add(newValueRow);

                newValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newValueRow.TransformationModelID = MDL_GEODETIC_LOCALIZATION;
                newValueRow.TransformationParameterID = PAR_ORDINATE1_OF_EVALUATION_POINT;
                newValueRow.DoubleValue = (double)_txtOrd1.FieldValue;
                newValueRow.Editable = true;
                _transformationValuesRows.Add(newValueRow);

                newValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newValueRow.TransformationModelID = MDL_GEODETIC_LOCALIZATION;
                newValueRow.TransformationParameterID = PAR_ORDINATE2_OF_EVALUATION_POINT;
                newValueRow.DoubleValue = (double)_txtOrd2.FieldValue;
                newValueRow.Editable = true;
                _transformationValuesRows.Add(newValueRow);
                
                newValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newValueRow.TransformationModelID = MDL_GEODETIC_LOCALIZATION;
                newValueRow.TransformationParameterID = PAR_VERTICAL_OFFSET;
                newValueRow.DoubleValue = (double)_txtVertOffset.FieldValue;
                newValueRow.Editable = true;
                _transformationValuesRows.Add(newValueRow);
                
                newValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newValueRow.TransformationModelID = MDL_GEODETIC_LOCALIZATION;
                newValueRow.TransformationParameterID = PAR_INCLINATION_IN_NORTHING;
                newValueRow.DoubleValue = (double)_txtIncNorth.FieldValue;
                newValueRow.Editable = true;
                _transformationValuesRows.Add(newValueRow);

                newValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                newValueRow.TransformationModelID = MDL_GEODETIC_LOCALIZATION;
                newValueRow.TransformationParameterID = PAR_INCLINATION_IN_EASTING;
                newValueRow.DoubleValue = (double)_txtIncEast.FieldValue;
                newValueRow.Editable = true;
                _transformationValuesRows.Add(newValueRow);
            }
            else
            {
                // update values
                if (_transformationValuesRows != null)
                {
                    foreach (CRSDataSet.TransformationValuesRow tvr in _transformationValuesRows)
                    {
                        switch (tvr.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OFFSET:
                                tvr.DoubleValue = (double)_txtLatOffset.FieldValue;
                                break;
                            case PAR_LONGITUDE_OFFSET:
                                tvr.DoubleValue = (double)_txtLonOffset.FieldValue;
                                break;
                            case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES:
                                tvr.DoubleValue = (double)_txtRotationAngle.FieldValue;
                                break;
                            case PAR_SCALE_DIFFERENCE:
                                tvr.DoubleValue = (double)_txtScale.FieldValue;
                                break;
                            case PAR_ORDINATE1_OF_EVALUATION_POINT:
                                tvr.DoubleValue = (double)_txtOrd1.FieldValue;
                                break;
                            case PAR_ORDINATE2_OF_EVALUATION_POINT:
                                tvr.DoubleValue = (double)_txtOrd2.FieldValue;
                                break;
                            case PAR_VERTICAL_OFFSET:
                                tvr.DoubleValue = (double)_txtVertOffset.FieldValue;
                                break;
                            case PAR_INCLINATION_IN_NORTHING:
                                tvr.DoubleValue = (double)_txtIncNorth.FieldValue;
                                break;
                            case PAR_INCLINATION_IN_EASTING:
                                tvr.DoubleValue = (double)_txtIncEast.FieldValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
                }
            }

            // Runs only when no exception was thrown above.
            Close();
        }

        /// <summary>
        /// Closes without touching TransformationValuesRows, so it keeps whatever value it had
        /// before.
        /// </summary>
        private void _btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
