/*
 * A WinForms dialog that shows, creates or edits the two parameters of one transformation model:
 * latitude and longitude of natural origin. SetParameters must be called before the form loads,
 * because the Load handler reads the context, coordinate system row, transformation row and mode
 * stored there. Load fills two angle edit boxes from the transformation's value rows, or from
 * zeros. In view mode it makes the boxes read-only and shows the coordinate system name. The OK
 * handler builds or reuses value rows, writes the edited angles into them and exposes them through
 * TransformationValuesRows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Controls;
using EvdaNor.Exceptions;
using static EvdaNor.CRSDataSet;
using EvdaNor.Interfaces;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.ProjectionForms
{
    public sealed class EquidistantCylindricalForm : EvdaNor.Forms.BaseForm.BaseForm, EvdaNor.Interfaces.IProjection
    {
        private List<TransformationValuesRow> _transformationValuesRows;

        /// <summary>
        /// Stays null until OK is pressed in new or edit mode, so in view mode it is never filled.
        /// </summary>
        public List<TransformationValuesRow> TransformationValuesRows
        {
            get { return _transformationValuesRows; }
            private set { _transformationValuesRows = value; }
        }

#region Projection parameters definitions
        /// <summary>
        /// Existing values are loaded only when the transformation row's TransformationModelID
        /// equals this ID; any other model starts from zeros.
        /// </summary>
        private const string TRANS_MODEL_ID = "MPR_EQUIDISTANT_CYLINDRICAL";
        private const string PAR_LATITUDE_OF_NATURAL_ORIGIN = "PAR_LATITUDE_OF_NATURAL_ORIGIN";
        private const string PAR_LONGITUDE_OF_NATURAL_ORIGIN = "PAR_LONGITUDE_OF_NATURAL_ORIGIN";
#endregion

        //Context
        private UnitOfMeasureRow _uomAngle;

        private CoordinateSystemsRow _csRow;
        private TransformationsRow _transRow;
        private FormMode _formMode;
        private ParameterContext _parameterContext;

        /// <summary>
        /// Only stores its arguments; nothing is read until Load runs. The Tag gets the
        /// transformation ID, or an empty suffix when transRow is null.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CoordinateSystemsRow csRow, 
            TransformationsRow transRow, FormMode formMode, RadForm parentForm)
        {

            _csRow          = csRow;
            _transRow       = transRow;
            _formMode       = formMode;
            _parentForm     = parentForm;
            _parameterContext   = parameterContext;

            this.Tag = "EquidistantCylindricalForm: " +(_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        public EquidistantCylindricalForm()
        {
            InitializeComponent();
        }
        
        private void EquidistantCylindricalForm_Load(object sender, EventArgs e)
        {
            //Context
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            
            _txtLatOrigin.Set(_uomAngle, false, false);
            _txtLonOrigin.Set(_uomAngle, false, true);
  
            // Only view mode uses the coordinate system name label, so new and edit mode hide it
            // and shrink the form to 329 by 148.
            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
            {
                _lblCsName.Visible = false;
                this.Size = new Size(329, 148);
            }

            if (_formMode == FormMode.ENew)
            {
                _txtLatOrigin.FieldValue = 0.0;
                _txtLonOrigin.FieldValue = 0.0;
            }

            TransformationValuesRow trvRow = null;
            
            // When transRow is null, the boxes keep their current values: zeros in new mode and
            // the designer default of 0 otherwise.
            if (_transRow != null)
            {
                if (_transRow.TransformationModelID == TRANS_MODEL_ID)
                {
                    TransformationValuesRow[] trvRows = _transRow.GetTransformationValuesRows();
                    // Any value row whose parameter is not one of the two origin parameters
                    // throws, which aborts loading the form.
                    for (int i = 0; i < trvRows.Length; i++)
                    {
                        trvRow = trvRows[i];
                        switch (trvRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                                _txtLatOrigin.FieldValue = trvRow.DoubleValue;
                                break;
                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                _txtLonOrigin.FieldValue = trvRow.DoubleValue;
                                break;
                            default:
                                throw new EvdaNorUIException(System.Globalization.Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
                else
                {
                    _txtLatOrigin.FieldValue = 0.0;
                    _txtLonOrigin.FieldValue = 0.0;
                }
            }
            
            // View mode dereferences _csRow, so it must be non-null here. The label reads "system
            // name / zone name", with the zone part added only when CoordinateSystemZN is
            // non-empty. Cancel takes OK's text so the one visible button acts as a close button.
            if (_formMode == FormMode.EView)
            {
                string displayCrsInfo = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                if (_csRow.CoordinateSystemZN.Length > 0)
                {
                    displayCrsInfo += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }
                _lblCsName.Text = displayCrsInfo;
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
                _txtLatOrigin.ReadOnly = true;
                _txtLonOrigin.ReadOnly = true;
            }
        }

#region Event handlers
        /// <summary>
        /// New mode, or edit mode with a different model, gets a fresh list plus two new rows. Edit
        /// mode with the same model reuses the existing rows and updates them in place. Edit mode
        /// reads _transRow, so it must be non-null.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            bool createTrans = false;
            if (_formMode == FormMode.ENew)
            {
                TransformationValuesRows = new List<TransformationValuesRow>(2);
                createTrans = true;
            }

            TransformationValuesRow trvRow;

            if (_formMode == FormMode.EEdit)
            {
                if (_transRow.TransformationModelID != TRANS_MODEL_ID)
                {
                    TransformationValuesRows = new List<TransformationValuesRow>(2);
                    createTrans = true;
                }
                else
                {
                    TransformationValuesRows = new List<TransformationValuesRow>(2);
                    TransformationValuesRow[] trvRows = _transRow.GetTransformationValuesRows();
                    for (int i = 0; i < trvRows.Length; i++)
                    {
                        TransformationValuesRows.Add(trvRows[i]);
                    }
                }
            }

            // The new rows are added latitude first, then longitude. Each row carries the model ID
            // and the parameter ID, and is marked Editable.
            if (createTrans)
            {
                trvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                trvRow.TransformationModelID = TRANS_MODEL_ID;
                trvRow.TransformationParameterID = PAR_LATITUDE_OF_NATURAL_ORIGIN;
                trvRow.DoubleValue = (double)_txtLatOrigin.FieldValue;
                trvRow.Editable = true;
                TransformationValuesRows.Add(trvRow);

                trvRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                trvRow.TransformationModelID = TRANS_MODEL_ID;
                trvRow.TransformationParameterID = PAR_LONGITUDE_OF_NATURAL_ORIGIN;
                trvRow.DoubleValue = (double)_txtLonOrigin.FieldValue;
                trvRow.Editable = true;
                TransformationValuesRows.Add(trvRow);
            }
            else
            {
                // Rows are updated in list order, so an unknown parameter throws after earlier
                // rows have already changed, and Close is never reached.
                if (TransformationValuesRows != null)
                {
                    foreach (TransformationValuesRow itrrow in TransformationValuesRows)
                    {
                        trvRow = itrrow;

                        switch (trvRow.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                                trvRow.DoubleValue = (double) _txtLatOrigin.FieldValue;
                                break;
                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                trvRow.DoubleValue = (double) _txtLonOrigin.FieldValue;
                                break;
                            default:
                                throw new EvdaNorUIException(System.Globalization.Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
            }
            
            // The designer gives this button DialogResult.OK, so the result reported after closing
            // is OK.
            this.Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
#endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container only when called from Dispose rather than from
        /// a finalizer, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both edit boxes hold doubles with 5 decimal places, and their masks differ only by
        /// latitude versus longitude.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquidistantCylindricalForm));
            this._lblLonOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblLatOrigin = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._txtLonOrigin = new EvdaNor.Controls.UniEditBox();
            this._txtLatOrigin = new EvdaNor.Controls.UniEditBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblLonOrigin
            // 
            resources.ApplyResources(this._lblLonOrigin, "_lblLonOrigin");
            this._lblLonOrigin.Name = "_lblLonOrigin";
            this._lblLonOrigin.RootElement.StringId = "";
            this._lblLonOrigin.ThemeName = "Office2007Silver";
            // 
            // _lblLatOrigin
            // 
            resources.ApplyResources(this._lblLatOrigin, "_lblLatOrigin");
            this._lblLatOrigin.Name = "_lblLatOrigin";
            this._lblLatOrigin.RootElement.StringId = "";
            this._lblLatOrigin.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.RootElement.StringId = "";
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Name = "_btnOk";
            this._btnOk.RootElement.StringId = "";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _txtLonOrigin
            // 
            resources.ApplyResources(this._txtLonOrigin, "_txtLonOrigin");
            this._txtLonOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLonOrigin.ConversionFactor = 1D;
            this._txtLonOrigin.DataType = System.Type.GetType("System.Double");
            this._txtLonOrigin.FieldPrecision = 5;
            this._txtLonOrigin.FieldValue = 0;
            this._txtLonOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            this._txtLonOrigin.Name = "_txtLonOrigin";
            this._txtLonOrigin.Tag = null;
            this._txtLonOrigin.TextDetached = true;
            // 
            // _txtLatOrigin
            // 
            resources.ApplyResources(this._txtLatOrigin, "_txtLatOrigin");
            this._txtLatOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLatOrigin.ConversionFactor = 1D;
            this._txtLatOrigin.DataType = System.Type.GetType("System.Double");
            this._txtLatOrigin.FieldPrecision = 5;
            this._txtLatOrigin.FieldValue = 0;
            this._txtLatOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLatOrigin.Name = "_txtLatOrigin";
            this._txtLatOrigin.Tag = null;
            this._txtLatOrigin.TextDetached = true;
            // 
            // _lblCsName
            // 
            resources.ApplyResources(this._lblCsName, "_lblCsName");
            this._lblCsName.Name = "_lblCsName";
            this._lblCsName.RootElement.StringId = "";
            // 
            // EquidistantCylindricalForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtLonOrigin);
            this.Controls.Add(this._txtLatOrigin);
            this.Controls.Add(this._lblLonOrigin);
            this.Controls.Add(this._lblLatOrigin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "EquidistantCylindricalForm";
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            ((Telerik.WinControls.RadElement)(this.RootElement)).Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("EquidistantCylindricalForm.RootElement.Alignment")));
            ((Telerik.WinControls.RadElement)(this.RootElement)).AngleTransform = ((float)(resources.GetObject("EquidistantCylindricalForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("EquidistantCylindricalForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("EquidistantCylindricalForm.RootElement.Margin")));
            ((Telerik.WinControls.RadElement)(this.RootElement)).Padding = ((System.Windows.Forms.Padding)(resources.GetObject("EquidistantCylindricalForm.RootElement.Padding")));
            this.RootElement.Text = null;
            ((Telerik.WinControls.RadElement)(this.RootElement)).TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("EquidistantCylindricalForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.EquidistantCylindricalForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblLonOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Telerik.WinControls.UI.RadLabel _lblLonOrigin;
        private Telerik.WinControls.UI.RadLabel _lblLatOrigin;
        private EvdaNor.Controls.UniEditBox _txtLonOrigin;
        private EvdaNor.Controls.UniEditBox _txtLatOrigin;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Telerik.WinControls.UI.RadLabel _lblCsName;
    }
}
