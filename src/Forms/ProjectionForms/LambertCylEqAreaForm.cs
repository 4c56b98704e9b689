/*
 * Shows and edits the four parameters of the spherical Lambert cylindrical equal-area projection:
 * latitude of the first standard parallel, longitude of natural origin, false easting and false
 * northing. The parent form calls SetParameters before showing the form, and the Load handler then
 * fills the edit boxes from the transformation's value rows or with zeros. On OK the values go
 * either into four newly built rows or back into the existing rows, and the caller reads them
 * through TransformationValuesRows. In view mode every field is read-only and only the close
 * button remains.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using log4net;

using EvdaNor.Common;
using EvdaNor.Controls;
using EvdaNor.Exceptions;
using EvdaNor.Geodesy;
using Settings = EvdaNor.Properties.Settings;

namespace EvdaNor.Forms.ProjectionForms
{
    public sealed class LambertCylEqAreaForm : BaseForm.BaseForm, Interfaces.IProjection
    {

        #region Constants

        /// <summary>
        /// Model ID that marks a transformation as this projection; existing value rows are loaded
        /// or updated only when the transformation carries this ID.
        /// </summary>
        private const string TRANS_MODEL_ID = "MPR_LAMBERT_CYLINDRICAL_EQUAL_AREA_SPHERICAL";

        private const string PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL = "PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL";

        private const string PAR_LONGITUDE_OF_NATURAL_ORIGIN = "PAR_LONGITUDE_OF_NATURAL_ORIGIN";

        private const string PAR_FALSE_EASTING = "PAR_FALSE_EASTING";

        private const string PAR_FALSE_NORTHING = "PAR_FALSE_NORTHING";

        #endregion


        /// <summary>
        /// Read only in view mode, where its ID and zone ID become the displayed coordinate system
        /// name, so it must be non-null there.
        /// </summary>
        private CRSDataSet.CoordinateSystemsRow _csRow                          = null;
        /// <summary>
        /// Source of existing parameter values; it may be null, and then Load keeps whatever
        /// defaults the mode set.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow                        = null;
        private FormMode _formMode;

        private CRSDataSet.UnitOfMeasureRow _uomLength = null;
        private CRSDataSet.UnitOfMeasureRow _uomAngle = null;
        private ParameterContext _parameterContext = null;

        private RadLabel _lblLat1st;
        private RadLabel _lblLonNatOrigin;
        private RadLabel _lblFalseNorthing;
        private RadLabel _lblFalseEasting;
        private UniEditBox _txtLat1st;
        private UniEditBox _txtLonNatOrigin;
        private UniEditBox _txtFalseNorthing;
        private UniEditBox _txtFalseEasting;
        private RadButton _btnCancel;
        private RadButton _btnOk;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel _lblCsName;

        #region Recevie parameters from parent form

        /// <summary>
        /// Result handed back to the caller; it stays null until OK is pressed in new or edit mode.
        /// </summary>
        List<CRSDataSet.TransformationValuesRow> _transformationValuesRows = null;
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
        {
            get { return _transformationValuesRows; }
            private set { _transformationValuesRows = value; }
        }

        /// <summary>
        /// Must be called before the form loads, because the Load handler dereferences the
        /// parameter context without a null check.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow,
            FormMode formMode, Telerik.WinControls.UI.RadForm parentForm)
        {
            _csRow          = csRow;
            _transRow       = transRow;
            _formMode       = formMode;
            _parentForm     = parentForm;
            _parameterContext = parameterContext;
            // The tag ends with the transformation ID, or with nothing when no transformation is
            // given, so open forms can be told apart.
            Tag = "LambertCylEqAreaForm: " + (_transRow != null ? _transRow.TransformationID : String.Empty);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public LambertCylEqAreaForm()
        {
            InitializeComponent();
        }

        #region Form events

        /// <summary>
        /// The order of steps matters: new mode first zeroes every field, then a matching
        /// transformation overwrites them from its rows, and view mode finally locks the fields.
        /// </summary>
        private void LambertCylEqAreaForm_Load(object sender, EventArgs e)
        {
            //get Angle unit of measure row for work
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");

            // Angle fields use the DMS unit and the offset fields use metres; the second flag
            // differs between the latitude and longitude boxes.
            _txtLat1st.Set(_uomAngle, false, false);
            _txtLonNatOrigin.Set(_uomAngle, false, true);
            _txtFalseEasting.Set(_uomLength, false, false);
            _txtFalseNorthing.Set(_uomLength, false, false);
            _txtFalseEasting.FieldPrecision = _txtFalseNorthing.FieldPrecision = 3;
            // The coordinate system label is needed only in view mode, so the other modes hide it
            // and shrink the form to 373 by 208 to close the gap.
            if(_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
            {
                _lblCsName.Visible = false;
                Size = new Size(373, 208);
            }
            if(_formMode == FormMode.ENew)
            {
                _txtLat1st.FieldValue = 0.0d;
                _txtLonNatOrigin.FieldValue = 0.0d;
                _txtFalseEasting.FieldValue = 0.0d;
                _txtFalseNorthing.FieldValue = 0.0d;
            }
            // A transformation of another model has no usable values here, so its fields fall back
            // to zero and OK later replaces its rows with four new ones.
            if(_transRow != null)
            {
                if(_transRow.TransformationModelID == TRANS_MODEL_ID)
                {
                    foreach(CRSDataSet.TransformationValuesRow transValRow in _transRow.GetTransformationValuesRows())
                    {
                        switch(transValRow.TransformationParameterID)
                        {
                            // Any parameter ID outside these four throws, so a matching
                            // transformation may carry only these parameters.
                            case PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL:
                                _txtLat1st.FieldValue = transValRow.DoubleValue;
                                break;
                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                _txtLonNatOrigin.FieldValue = transValRow.DoubleValue;
                                break;
                            case PAR_FALSE_EASTING:
                                _txtFalseEasting.FieldValue = transValRow.DoubleValue;
                                break;
                            case PAR_FALSE_NORTHING:
                                _txtFalseNorthing.FieldValue = transValRow.DoubleValue;
                                break;
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
                else
                {
                    _txtLat1st.FieldValue = 0.0d;
                    _txtLonNatOrigin.FieldValue = 0.0d;
                    _txtFalseEasting.FieldValue = 0.0d;
                    _txtFalseNorthing.FieldValue = 0.0d;
                }
            }
            if(_formMode == FormMode.EView)
            {
                string sCsName = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                // A non-empty zone ID is appended to the name; for example, a system named A with
                // zone Z is shown as "A / Z".
                if(_csRow.CoordinateSystemZN.Length > 0)
                {
                    sCsName += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }
                _lblCsName.Text                 = sCsName;
                _btnOk.Visible                  = false;
                // With OK hidden, the cancel button takes over OK's caption and acts as the only
                // close button.
                _btnCancel.Text                 = _btnOk.Text;
                _txtLat1st.ReadOnly = true;
                _txtLonNatOrigin.ReadOnly = true;
                _txtFalseEasting.ReadOnly = true;
                _txtFalseNorthing.ReadOnly = true;
            }

        }
        #endregion

        /// <summary>
        /// Builds or updates the value rows from the edit boxes and then closes the form.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // A standard parallel at plus or minus 90 degrees, compared as radians with a
            // tolerance, is rejected before anything is changed.
            if (MathUtils.AreApproximatelyEqual((double)_txtLat1st.FieldValue, AngleConstants.AnglePlus90.Rad) ||
                MathUtils.AreApproximatelyEqual((double)_txtLat1st.FieldValue, AngleConstants.AngleMinus90.Rad))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("LambertConf2SpForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clearing DialogResult keeps the form open even though the OK button carries
                // DialogResult.OK, so the user can correct the latitude.
                this.DialogResult = DialogResult.None;
                return;
            }

            // New rows are needed in new mode, and in edit mode when the transformation was of
            // another model; in edit mode with this model the existing rows are reused.
            bool bCreateNewValueRow = false;
            if(_formMode == FormMode.ENew)
            {
                _transformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                bCreateNewValueRow = true;
            }
            if(_formMode == FormMode.EEdit)
            {
                if(_transRow.TransformationModelID != TRANS_MODEL_ID)
                {
                    _transformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                    bCreateNewValueRow = true;
                }
                else //change values in existing rows
                {
                    // The list holds references to the transformation's own rows, so the update
                    // branch below changes those rows in place.
                    _transformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                    foreach(CRSDataSet.TransformationValuesRow transValRow in _transRow.GetTransformationValuesRows())
                    {
                        _transformationValuesRows.Add(transValRow);
                    }
                }
            }
            // The four rows are built here and passed back only through TransformationValuesRows;
            // each one is marked editable and carries this model ID.
            if(bCreateNewValueRow)
            {
                CRSDataSet.TransformationValuesRow transValRow;

                transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                transValRow.TransformationModelID = TRANS_MODEL_ID;
                transValRow.TransformationParameterID = PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL;
                transValRow.DoubleValue = (double)_txtLat1st.FieldValue;
                transValRow.Editable = true;
                _transformationValuesRows.Add(transValRow);

                transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                transValRow.TransformationModelID = TRANS_MODEL_ID;
                transValRow.TransformationParameterID = PAR_LONGITUDE_OF_NATURAL_ORIGIN;
                transValRow.DoubleValue = (double)_txtLonNatOrigin.FieldValue;
                transValRow.Editable = true;
                _transformationValuesRows.Add(transValRow);

                transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                transValRow.TransformationModelID = TRANS_MODEL_ID;
                transValRow.TransformationParameterID = PAR_FALSE_EASTING;
                transValRow.DoubleValue = (double)_txtFalseEasting.FieldValue;
                transValRow.Editable = true;
                _transformationValuesRows.Add(transValRow);

                transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                transValRow.TransformationModelID = TRANS_MODEL_ID;
                transValRow.TransformationParameterID = PAR_FALSE_NORTHING;
                transValRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                transValRow.Editable = true;
                _transformationValuesRows.Add(transValRow);
            }
            else//update values
            {
                // In view mode the list stays null, but OK is hidden there, so this guard covers
                // only that case.
                if(_transformationValuesRows != null)
                {
                    foreach(CRSDataSet.TransformationValuesRow transValRow in _transformationValuesRows)
                    {
                        switch(transValRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL:
                                transValRow.DoubleValue = (double)_txtLat1st.FieldValue;
                                break;
                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                transValRow.DoubleValue = (double)_txtLonNatOrigin.FieldValue;
                                break;
                            case PAR_FALSE_EASTING:
                                transValRow.DoubleValue = (double)_txtFalseEasting.FieldValue;
                                break;
                            case PAR_FALSE_NORTHING:
                                transValRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                                break;
                            // An unexpected parameter ID throws before Close, leaving the form
                            // open with any earlier rows already changed.
                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
            }
            Close();
        }

        /// <summary>
        /// The button's DialogResult is Cancel, so the caller sees a cancel and
        /// TransformationValuesRows keeps its previous value.
        /// </summary>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        } 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from resources with a fixed theme; Esc triggers the cancel button,
        /// and the Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LambertCylEqAreaForm));
            this._lblLat1st = new RadLabel();
            this._lblLonNatOrigin = new RadLabel();
            this._lblFalseNorthing = new RadLabel();
            this._lblFalseEasting = new RadLabel();
            this._btnCancel = new RadButton();
            this._btnOk = new RadButton();
            this.radLabel1 = new RadLabel();
            this.radLabel2 = new RadLabel();
            this._txtFalseNorthing = new UniEditBox();
            this._txtFalseEasting = new UniEditBox();
            this._txtLat1st = new UniEditBox();
            this._txtLonNatOrigin = new UniEditBox();
            this._lblCsName = new RadLabel();
            ((ISupportInitialize)(this._lblLat1st)).BeginInit();
            ((ISupportInitialize)(this._lblLonNatOrigin)).BeginInit();
            ((ISupportInitialize)(this._lblFalseNorthing)).BeginInit();
            ((ISupportInitialize)(this._lblFalseEasting)).BeginInit();
            ((ISupportInitialize)(this._btnCancel)).BeginInit();
            ((ISupportInitialize)(this._btnOk)).BeginInit();
            ((ISupportInitialize)(this.radLabel1)).BeginInit();
            ((ISupportInitialize)(this.radLabel2)).BeginInit();
            ((ISupportInitialize)(this._txtFalseNorthing)).BeginInit();
            ((ISupportInitialize)(this._txtFalseEasting)).BeginInit();
            ((ISupportInitialize)(this._txtLat1st)).BeginInit();
            ((ISupportInitialize)(this._txtLonNatOrigin)).BeginInit();
            ((ISupportInitialize)(this._lblCsName)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblLat1st
            // 
            resources.ApplyResources(this._lblLat1st, "_lblLat1st");
            this._lblLat1st.Name = "_lblLat1st";
            this._lblLat1st.ThemeName = "Office2007Silver";
            // 
            // _lblLonNatOrigin
            // 
            resources.ApplyResources(this._lblLonNatOrigin, "_lblLonNatOrigin");
            this._lblLonNatOrigin.Name = "_lblLonNatOrigin";
            this._lblLonNatOrigin.ThemeName = "Office2007Silver";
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
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.DialogResult = DialogResult.OK;
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new EventHandler(this._btnOk_Click);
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
            // _txtFalseNorthing
            // 
            resources.ApplyResources(this._txtFalseNorthing, "_txtFalseNorthing");
            this._txtFalseNorthing.CharacterCasing = CharacterCasing.Upper;
            this._txtFalseNorthing.ConversionFactor = 1d;
            this._txtFalseNorthing.DataType = typeof(double);
            this._txtFalseNorthing.FieldPrecision = 3;
            this._txtFalseNorthing.FieldValue = 0;
            this._txtFalseNorthing.MaskType = UniEditBox.MaskTypeEnum.numeric;
            this._txtFalseNorthing.Name = "_txtFalseNorthing";
            this._txtFalseNorthing.Tag = null;
            this._txtFalseNorthing.TextDetached = true;
            // 
            // _txtFalseEasting
            // 
            resources.ApplyResources(this._txtFalseEasting, "_txtFalseEasting");
            this._txtFalseEasting.CharacterCasing = CharacterCasing.Upper;
            this._txtFalseEasting.ConversionFactor = 1d;
            this._txtFalseEasting.DataType = typeof(double);
            this._txtFalseEasting.FieldPrecision = 3;
            this._txtFalseEasting.FieldValue = 0;
            this._txtFalseEasting.MaskType = UniEditBox.MaskTypeEnum.numeric;
            this._txtFalseEasting.Name = "_txtFalseEasting";
            this._txtFalseEasting.Tag = null;
            this._txtFalseEasting.TextDetached = true;
            // 
            // _txtLat1st
            // 
            resources.ApplyResources(this._txtLat1st, "_txtLat1st");
            this._txtLat1st.CharacterCasing = CharacterCasing.Upper;
            this._txtLat1st.ConversionFactor = 1d;
            this._txtLat1st.DataType = typeof(double);
            this._txtLat1st.FieldPrecision = 5;
            this._txtLat1st.FieldValue = 0;
            this._txtLat1st.MaskType = UniEditBox.MaskTypeEnum.latitude;
            this._txtLat1st.Name = "_txtLat1st";
            this._txtLat1st.Tag = null;
            this._txtLat1st.TextDetached = true;
            // 
            // _txtLonNatOrigin
            // 
            resources.ApplyResources(this._txtLonNatOrigin, "_txtLonNatOrigin");
            this._txtLonNatOrigin.CharacterCasing = CharacterCasing.Upper;
            this._txtLonNatOrigin.ConversionFactor = 1d;
            this._txtLonNatOrigin.DataType = typeof(double);
            this._txtLonNatOrigin.FieldPrecision = 5;
            this._txtLonNatOrigin.FieldValue = 0;
            this._txtLonNatOrigin.MaskType = UniEditBox.MaskTypeEnum.longitude;
            this._txtLonNatOrigin.Name = "_txtLonNatOrigin";
            this._txtLonNatOrigin.Tag = null;
            this._txtLonNatOrigin.TextDetached = true;
            // 
            // _lblCsName
            // 
            resources.ApplyResources(this._lblCsName, "_lblCsName");
            this._lblCsName.Name = "_lblCsName";
            // 
            // LambertCylEqAreaForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtFalseNorthing);
            this.Controls.Add(this._txtFalseEasting);
            this.Controls.Add(this._txtLat1st);
            this.Controls.Add(this._txtLonNatOrigin);
            this.Controls.Add(this._lblFalseNorthing);
            this.Controls.Add(this._lblFalseEasting);
            this.Controls.Add(this._lblLonNatOrigin);
            this.Controls.Add(this._lblLat1st);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "LambertCylEqAreaForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((ContentAlignment)(resources.GetObject("LambertCylEqAreaForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("LambertCylEqAreaForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("LambertCylEqAreaForm.RootElement.FlipText")));
            this.RootElement.Margin = ((Padding)(resources.GetObject("LambertCylEqAreaForm.RootElement.Margin")));
            this.RootElement.Padding = ((Padding)(resources.GetObject("LambertCylEqAreaForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((Orientation)(resources.GetObject("LambertCylEqAreaForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new EventHandler(this.LambertCylEqAreaForm_Load);
            ((ISupportInitialize)(this._lblLat1st)).EndInit();
            ((ISupportInitialize)(this._lblLonNatOrigin)).EndInit();
            ((ISupportInitialize)(this._lblFalseNorthing)).EndInit();
            ((ISupportInitialize)(this._lblFalseEasting)).EndInit();
            ((ISupportInitialize)(this._btnCancel)).EndInit();
            ((ISupportInitialize)(this._btnOk)).EndInit();
            ((ISupportInitialize)(this.radLabel1)).EndInit();
            ((ISupportInitialize)(this.radLabel2)).EndInit();
            ((ISupportInitialize)(this._txtFalseNorthing)).EndInit();
            ((ISupportInitialize)(this._txtFalseEasting)).EndInit();
            ((ISupportInitialize)(this._txtLat1st)).EndInit();
            ((ISupportInitialize)(this._txtLonNatOrigin)).EndInit();
            ((ISupportInitialize)(this._lblCsName)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
