/*
 * A dialog that shows or edits the four parameters of a spherical Lambert azimuthal equal-area
 * projection: latitude of origin, longitude of origin, false easting and false northing.
 * SetParameters must be called before the form is shown, because the Load handler reads the
 * parameter context, coordinate system row and transformation row stored there. Load fills the
 * edit boxes from the transformation's value rows, or with zeros, and makes them read-only in view
 * mode. Clicking OK builds or updates the TransformationValuesRows list, which the caller reads
 * after the form closes.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Interfaces;

namespace EvdaNor.Forms.ProjectionForms
{
	sealed public class LambertAzimuthalEqualAreaSphericalForm : BaseForm.BaseForm, IProjection
	{
		#region Constructor

		public LambertAzimuthalEqualAreaSphericalForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Fields

		/// <summary>
		/// Compared with the transformation row's model ID. Only a transformation of this model has
		/// its stored values loaded and updated in place; any other model gets zeroed boxes on load
		/// and four fresh rows on OK.
		/// </summary>
		const string TRANS_MODEL_ID = "MPR_LAMBERT_AZIMUTHAL_EQUAL_AREA_SPHERICAL";

		// Parameter Constants
		const string PAR_SPHERICAL_LATITUDE_OF_ORIGIN = "PAR_SPHERICAL_LATITUDE_OF_ORIGIN";
		const string PAR_SPHERICAL_LONGITUDE_OF_ORIGIN = "PAR_SPHERICAL_LONGITUDE_OF_ORIGIN";
		const string PAR_FALSE_EASTING = "PAR_FALSE_EASTING";
		const string PAR_FALSE_NORTHING = "PAR_FALSE_NORTHING";

		Telerik.WinControls.UI.RadLabel _lblLatOrigin;
		Telerik.WinControls.UI.RadLabel _lblLonOrigin;
		Telerik.WinControls.UI.RadLabel _lblFalseEasting;
		Telerik.WinControls.UI.RadLabel _lblFalseNorthing;
		EvdaNor.Controls.UniEditBox _txtLonOrigin;
		EvdaNor.Controls.UniEditBox _txtLatOrigin;
		EvdaNor.Controls.UniEditBox _txtFalseNorthing;
		EvdaNor.Controls.UniEditBox _txtFalseEasting;
		Telerik.WinControls.UI.RadButton _btnCancel;
		Telerik.WinControls.UI.RadButton _btnOk;
		Telerik.WinControls.UI.RadLabel radLabel1;
		Telerik.WinControls.UI.RadLabel radLabel2;
		Telerik.WinControls.UI.RadLabel _lblCsName;

		/// <summary>
		/// Read only in view mode, to build the coordinate system caption.
		/// </summary>
		CRSDataSet.CoordinateSystemsRow _csRow;
		CRSDataSet.TransformationsRow _transRow;
		/// <summary>
		/// Controls which labels are visible, the default values, and whether OK creates new rows
		/// or updates existing ones.
		/// </summary>
		FormMode _formMode;
		CRSDataSet.UnitOfMeasureRow _uomLength;
		CRSDataSet.UnitOfMeasureRow _uomAngle;
		ParameterContext _parameterContext;
		#endregion

		#region Methods

		 // Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		 // Required method for Designer support - do not modify
		 // the contents of this method with the code editor.

		void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LambertAzimuthalEqualAreaSphericalForm));
            this._lblLatOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblLonOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblFalseEasting = new Telerik.WinControls.UI.RadLabel();
            this._lblFalseNorthing = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this._txtFalseNorthing = new EvdaNor.Controls.UniEditBox();
            this._txtFalseEasting = new EvdaNor.Controls.UniEditBox();
            this._txtLonOrigin = new EvdaNor.Controls.UniEditBox();
            this._txtLatOrigin = new EvdaNor.Controls.UniEditBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblLatOrigin
            // 
            resources.ApplyResources(this._lblLatOrigin, "_lblLatOrigin");
            this._lblLatOrigin.Name = "_lblLatOrigin";
            // 
            // _lblLonOrigin
            // 
            resources.ApplyResources(this._lblLonOrigin, "_lblLonOrigin");
            this._lblLonOrigin.Name = "_lblLonOrigin";
            // 
            // _lblFalseEasting
            // 
            resources.ApplyResources(this._lblFalseEasting, "_lblFalseEasting");
            this._lblFalseEasting.Name = "_lblFalseEasting";
            // 
            // _lblFalseNorthing
            // 
            resources.ApplyResources(this._lblFalseNorthing, "_lblFalseNorthing");
            this._lblFalseNorthing.Name = "_lblFalseNorthing";
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Name = "_btnOk";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.Name = "radLabel2";
            // 
            // _txtFalseNorthing
            // 
            resources.ApplyResources(this._txtFalseNorthing, "_txtFalseNorthing");
            this._txtFalseNorthing.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtFalseNorthing.ConversionFactor = 1D;
            this._txtFalseNorthing.DataType = typeof(double);
            this._txtFalseNorthing.FieldPrecision = 3;
            this._txtFalseNorthing.FieldValue = ((object)(resources.GetObject("_txtFalseNorthing.FieldValue")));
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
            this._txtFalseEasting.FieldValue = ((object)(resources.GetObject("_txtFalseEasting.FieldValue")));
            this._txtFalseEasting.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtFalseEasting.Name = "_txtFalseEasting";
            this._txtFalseEasting.Tag = null;
            this._txtFalseEasting.TextDetached = true;
            // 
            // _txtLonOrigin
            // 
            resources.ApplyResources(this._txtLonOrigin, "_txtLonOrigin");
            this._txtLonOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLonOrigin.ConversionFactor = 1D;
            this._txtLonOrigin.DataType = typeof(double);
            this._txtLonOrigin.FieldPrecision = 5;
            this._txtLonOrigin.FieldValue = ((object)(resources.GetObject("_txtLonOrigin.FieldValue")));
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
            this._txtLatOrigin.DataType = typeof(double);
            this._txtLatOrigin.FieldPrecision = 5;
            this._txtLatOrigin.FieldValue = ((object)(resources.GetObject("_txtLatOrigin.FieldValue")));
            this._txtLatOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLatOrigin.Name = "_txtLatOrigin";
            this._txtLatOrigin.Tag = null;
            this._txtLatOrigin.TextDetached = true;
            // 
            // _lblCsName
            // 
            resources.ApplyResources(this._lblCsName, "_lblCsName");
            this._lblCsName.Name = "_lblCsName";
            // 
            // LambertAzimuthalEqualAreaSphericalForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtFalseNorthing);
            this.Controls.Add(this._txtFalseEasting);
            this.Controls.Add(this._txtLonOrigin);
            this.Controls.Add(this._txtLatOrigin);
            this.Controls.Add(this._lblFalseNorthing);
            this.Controls.Add(this._lblFalseEasting);
            this.Controls.Add(this._lblLonOrigin);
            this.Controls.Add(this._lblLatOrigin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "LambertAzimuthalEqualAreaSphericalForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("LambertAzimuthalEqualAreaSphericalForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("LambertAzimuthalEqualAreaSphericalForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("LambertAzimuthalEqualAreaSphericalForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("LambertAzimuthalEqualAreaSphericalForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("LambertAzimuthalEqualAreaSphericalForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("LambertAzimuthalEqualAreaSphericalForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.LambertAzimuthalEqualAreaSphericalForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

		#endregion

		#region IProjection Members
		/// <summary>
		/// Assigned only when OK is clicked in new or edit mode. In view mode it stays at whatever
		/// it held before, and it is null on a fresh form.
		/// </summary>
		public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

		public void SetParameters(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow, FormMode formMode, Telerik.WinControls.UI.RadForm parentForm)
		{
			_csRow = csRow;
			_transRow = transRow;
			_formMode = formMode;
			_parentForm = parentForm;
			_parameterContext = parameterContext;
			// The transformation ID is appended to the tag. If no transformation row is supplied,
			// the suffix is empty.
			Tag = "LambertAzimuthalEqualAreaSphericalForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
		}

		#endregion

		#region Event Handlers

		 // LambertAzimuthalEqualAreaSphericalForm
		void LambertAzimuthalEqualAreaSphericalForm_Load(object sender, EventArgs e)
		{
			// Angle boxes use the DMS unit and the two offset boxes use metres. Both rows are
			// looked up in the shared data set by unit ID.
			_uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
			_uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");

			_txtLatOrigin.Set(_uomAngle, false, false);
			_txtLonOrigin.Set(_uomAngle, false, true);
			_txtFalseEasting.Set(_uomLength, false, false);
			_txtFalseNorthing.Set(_uomLength, false, false);

			_txtFalseEasting.FieldPrecision = _txtFalseNorthing.FieldPrecision = 3;
			
			// The new and edit modes hide the coordinate system caption and shrink the form to 338
			// by 222.
			if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
			{
				_lblCsName.Visible = false;
				Size = new Size(338, 222);
			}
			
			// These zero defaults are overwritten below if a transformation row of this model is
			// supplied.
			if (_formMode == FormMode.ENew)
			{
				_txtLatOrigin.FieldValue = 0.0;
				_txtLonOrigin.FieldValue = 0.0;
				_txtFalseEasting.FieldValue = 0.0;
				_txtFalseNorthing.FieldValue = 0.0;
			}

			if (_transRow != null)
			{
				// Each stored value is routed to its box by parameter ID. An unknown ID throws and
				// aborts the rest of Load.
				if (_transRow.TransformationModelID == TRANS_MODEL_ID)
				{
					CRSDataSet.TransformationValuesRow[] transValRows = _transRow.GetTransformationValuesRows();
					foreach (CRSDataSet.TransformationValuesRow row in transValRows)
					{
						switch (row.TransformationParameterID)
						{
							case PAR_SPHERICAL_LATITUDE_OF_ORIGIN:
								_txtLatOrigin.FieldValue = row.DoubleValue;
								break;
							case PAR_SPHERICAL_LONGITUDE_OF_ORIGIN:
								_txtLonOrigin.FieldValue = row.DoubleValue;
								break;
							case PAR_FALSE_EASTING:
								_txtFalseEasting.FieldValue = row.DoubleValue;
								break;
							case PAR_FALSE_NORTHING:
								_txtFalseNorthing.FieldValue = row.DoubleValue;
								break;
							default:
								throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
						}
					}
				}
				else
				{
					// A transformation of a different model has no usable values, so the boxes are
					// zeroed in every mode.
					_txtLatOrigin.FieldValue = 0.0;
					_txtLonOrigin.FieldValue = 0.0;
					_txtFalseEasting.FieldValue = 0.0;
					_txtFalseNorthing.FieldValue = 0.0;
				}
			}
			// View mode needs a non-null _csRow. The caption is the system name, plus " / zone
			// name" when CoordinateSystemZN is not empty; for example, name A with zone B gives "A
			// / B".
			if (_formMode == FormMode.EView)
			{
				string csDesignation = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
				if (_csRow.CoordinateSystemZN.Length > 0)
				{
					csDesignation += string.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
				}
				_lblCsName.Text = csDesignation;
				_btnOk.Visible = false;
				// With OK hidden, Cancel becomes the only closing button and takes OK's caption.
				_btnCancel.Text = _btnOk.Text;
				_txtLatOrigin.ReadOnly = true;
				_txtLonOrigin.ReadOnly = true;
				_txtFalseEasting.ReadOnly = true;
				_txtFalseNorthing.ReadOnly = true;
			}
		}
		#endregion

		private void _btnOk_Click(object sender, EventArgs e)
		{
			// Set when four new value rows must be built: in new mode, or when editing a
			// transformation whose model differs from this one.
			bool flagNewRow = false;
			if (_formMode == FormMode.ENew )
			{
				TransformationValuesRows = new List< CRSDataSet.TransformationValuesRow>(4 );
				flagNewRow = true;
			}
			if (_formMode == FormMode.EEdit)
			{
				if (_transRow.TransformationModelID != TRANS_MODEL_ID)
				{
					TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
					flagNewRow = true;
				}
				else
				{
					// The same model is being edited, so the list holds the existing rows, and the
					// else branch below updates their values in place.
					TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
					foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
					{
						TransformationValuesRows.Add(row);
					}
				}
			}

			if (flagNewRow)
			{
				// NewTransformationValuesRow only creates a row for the table; it is not added to
				// the table here. The rows are collected in the list, and no TransformationID is
				// set on them.
				CRSDataSet.TransformationValuesRow transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
				transValRow.TransformationModelID = TRANS_MODEL_ID;
				transValRow.TransformationParameterID = PAR_SPHERICAL_LATITUDE_OF_ORIGIN;
				// The cast unboxes FieldValue, so the box must hold a double when OK is clicked.
				transValRow.DoubleValue = (double)_txtLatOrigin.FieldValue;
				transValRow.Editable = true;
				TransformationValuesRows.Add(transValRow);

				transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
				transValRow.TransformationModelID = TRANS_MODEL_ID;
				transValRow.TransformationParameterID = PAR_SPHERICAL_LONGITUDE_OF_ORIGIN;
				transValRow.DoubleValue = (double)_txtLonOrigin.FieldValue;
				transValRow.Editable = true;
				TransformationValuesRows.Add(transValRow);

				transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
				transValRow.TransformationModelID = TRANS_MODEL_ID;
				transValRow.TransformationParameterID = PAR_FALSE_EASTING;
				transValRow.DoubleValue = (double)_txtFalseEasting.FieldValue;
				transValRow.Editable = true;
				TransformationValuesRows.Add(transValRow);

				transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
				transValRow.TransformationModelID = TRANS_MODEL_ID;
				transValRow.TransformationParameterID = PAR_FALSE_NORTHING;
				transValRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
				transValRow.Editable = true;
				TransformationValuesRows.Add(transValRow);
			}
			else
			{
				// The list is null here only if OK runs outside the new and edit modes. In that
				// case nothing is written.
				if (this.TransformationValuesRows != null)
				{
					foreach (CRSDataSet.TransformationValuesRow transValRow in this.TransformationValuesRows)
					{
						switch (transValRow.TransformationParameterID)
						{
							case PAR_SPHERICAL_LATITUDE_OF_ORIGIN:
								transValRow.DoubleValue = (double)_txtLatOrigin.FieldValue;
								break;
							case PAR_SPHERICAL_LONGITUDE_OF_ORIGIN:
								transValRow.DoubleValue = (double)_txtLonOrigin.FieldValue;
								break;
							case PAR_FALSE_EASTING:
								transValRow.DoubleValue = (double)_txtFalseEasting.FieldValue;
								break;
							case PAR_FALSE_NORTHING:
								transValRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
								break;
							default:
								throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
						}
					}
				}
			}

			// The form closes with DialogResult.OK, which the button's DialogResult property
			// supplies.
			Close();
		}

		private void _btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}

 }
