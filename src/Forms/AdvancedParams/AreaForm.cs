/*
 * Dialog that collects a name and four bounding coordinates for a geographic area and saves it as
 * a new editable area. Load binds every coordinate box to the DMS angle unit and sets it to zero.
 * OK rejects an empty name, then checks areas that share that localized name in the current
 * language. An editable one is deleted if the user agrees; if the user declines, the dialog stays
 * open. A read-only one blocks the save. Saving runs through a CommonCommand.
 */
namespace EvdaNor.Forms.AdvancedParams {
	using System;
	using System.Globalization;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Telerik.WinControls.UI;
	using EvdaNor.Commands;
	using EvdaNor.Common;
	using EvdaNor.Controls;
	using EvdaNor.DbObjects;
	using EvdaNor.Forms.BaseForm;
	using CRSDataSet = EvdaNor.CRSDataSet;
	using EvdaNor.Properties;

	internal sealed class AreaForm : BaseForm {
		#region Constants
		/// <summary>
		/// Read once per form instance; both the duplicate search and the saved name use it.
		/// </summary>
		private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;
		#endregion

		#region Components
		private UniEditBox _txtSouthLat;
		private RadLabel _lblSouthLat;
		private UniEditBox _txtNorthLat;
		private RadLabel _lblNorthLat;
		private UniEditBox _txtWestLon;
		private RadLabel _lblWestLon;
		private UniEditBox _txtEastLon;
		private RadLabel _lblEastLon;
		private RadButton _btnCancel;
		private RadTextBox _txtAreaName;
		private RadLabel _lblAreaName;
		private RadButton _btnOk;
		#endregion

		#region Переменные
		private readonly ParameterContext _parameterContext;
		private CRSDataSet.UnitOfMeasureRow _uomAngle;
		#endregion

		#region InitializeComponent
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (AreaForm));
			this._lblSouthLat = new RadLabel();
			this._lblNorthLat = new RadLabel();
			this._lblWestLon = new RadLabel();
			this._lblEastLon = new RadLabel();
			this._btnCancel = new RadButton();
			this._txtEastLon = new UniEditBox();
			this._txtWestLon = new UniEditBox();
			this._txtNorthLat = new UniEditBox();
			this._txtSouthLat = new UniEditBox();
			this._txtAreaName = new RadTextBox();
			this._lblAreaName = new RadLabel();
			this._btnOk = new RadButton();
			((ISupportInitialize) (this._lblSouthLat)).BeginInit();
			((ISupportInitialize) (this._lblNorthLat)).BeginInit();
			((ISupportInitialize) (this._lblWestLon)).BeginInit();
			((ISupportInitialize) (this._lblEastLon)).BeginInit();
			((ISupportInitialize) (this._btnCancel)).BeginInit();
			((ISupportInitialize) (this._txtEastLon)).BeginInit();
			((ISupportInitialize) (this._txtWestLon)).BeginInit();
			((ISupportInitialize) (this._txtNorthLat)).BeginInit();
			((ISupportInitialize) (this._txtSouthLat)).BeginInit();
			((ISupportInitialize) (this._txtAreaName)).BeginInit();
			((ISupportInitialize) (this._lblAreaName)).BeginInit();
			((ISupportInitialize) (this._btnOk)).BeginInit();
			((ISupportInitialize) (this)).BeginInit();
			this.SuspendLayout();
			// 
			// _lblSouthLat
			// 
			resources.ApplyResources(this._lblSouthLat, "_lblSouthLat");
			this._lblSouthLat.Name = "_lblSouthLat";
			this._lblSouthLat.ThemeName = "Office2007Silver";
			// 
			// _lblNorthLat
			// 
			resources.ApplyResources(this._lblNorthLat, "_lblNorthLat");
			this._lblNorthLat.Name = "_lblNorthLat";
			this._lblNorthLat.ThemeName = "Office2007Silver";
			// 
			// _lblWestLon
			// 
			resources.ApplyResources(this._lblWestLon, "_lblWestLon");
			this._lblWestLon.Name = "_lblWestLon";
			this._lblWestLon.ThemeName = "Office2007Silver";
			// 
			// _lblEastLon
			// 
			resources.ApplyResources(this._lblEastLon, "_lblEastLon");
			this._lblEastLon.Name = "_lblEastLon";
			this._lblEastLon.ThemeName = "Office2007Silver";
			// 
			// _btnCancel
			// 
			this._btnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this._btnCancel, "_btnCancel");
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.ThemeName = "Office2007Silver";
			// 
			// _txtEastLon
			// 
			resources.ApplyResources(this._txtEastLon, "_txtEastLon");
			this._txtEastLon.CharacterCasing = CharacterCasing.Upper;
			this._txtEastLon.ConversionFactor = 1d;
			this._txtEastLon.DataType = typeof(double);
			this._txtEastLon.FieldPrecision = 4;
			this._txtEastLon.FieldValue = 0;
			this._txtEastLon.MaskType = UniEditBox.MaskTypeEnum.longitude;
			this._txtEastLon.Name = "_txtEastLon";
			this._txtEastLon.Tag =  null;
			this._txtEastLon.TextDetached = true;
			// 
			// _txtWestLon
			// 
			resources.ApplyResources(this._txtWestLon, "_txtWestLon");
			this._txtWestLon.CharacterCasing = CharacterCasing.Upper;
			this._txtWestLon.ConversionFactor = 1d;
			this._txtWestLon.DataType = typeof(double);
			this._txtWestLon.FieldPrecision = 4;
			this._txtWestLon.FieldValue = 0;
			this._txtWestLon.MaskType = UniEditBox.MaskTypeEnum.longitude;
			this._txtWestLon.Name = "_txtWestLon";
			this._txtWestLon.Tag =  null;
			this._txtWestLon.TextDetached = true;
			// 
			// _txtNorthLat
			// 
			resources.ApplyResources(this._txtNorthLat, "_txtNorthLat");
			this._txtNorthLat.CharacterCasing = CharacterCasing.Upper;
			this._txtNorthLat.ConversionFactor = 1d;
			this._txtNorthLat.DataType = typeof(double);
			this._txtNorthLat.FieldPrecision = 4;
			this._txtNorthLat.FieldValue = 0;
			this._txtNorthLat.MaskType = UniEditBox.MaskTypeEnum.latitude;
			this._txtNorthLat.Name = "_txtNorthLat";
			this._txtNorthLat.Tag =  null;
			this._txtNorthLat.TextDetached = true;
			// 
			// _txtSouthLat
			// 
			resources.ApplyResources(this._txtSouthLat, "_txtSouthLat");
			this._txtSouthLat.CharacterCasing = CharacterCasing.Upper;
			this._txtSouthLat.ConversionFactor = 1d;
			this._txtSouthLat.DataType = typeof(double);
			this._txtSouthLat.FieldPrecision = 4;
			this._txtSouthLat.FieldValue = 0;
			this._txtSouthLat.MaskType = UniEditBox.MaskTypeEnum.latitude;
			this._txtSouthLat.Name = "_txtSouthLat";
			this._txtSouthLat.Tag =  null;
		    this._txtSouthLat.TextDetached = true;

			// 
			// _txtAreaName
			// 
			resources.ApplyResources(this._txtAreaName, "_txtAreaName");
			this._txtAreaName.Name = "_txtAreaName";
			this._txtAreaName.TabStop = false;
			this._txtAreaName.ThemeName = "Office2007Silver";
			// 
			// _lblAreaName
			// 
			resources.ApplyResources(this._lblAreaName, "_lblAreaName");
			this._lblAreaName.Name = "_lblAreaName";
			this._lblAreaName.ThemeName = "Office2007Silver";
			// 
			// _btnOk
			// 
			this._btnOk.DialogResult = DialogResult.OK;
			resources.ApplyResources(this._btnOk, "_btnOk");
			this._btnOk.Name = "_btnOk";
			this._btnOk.ThemeName = "Office2007Silver";
			this._btnOk.Click += _btnOk_Click;
			// 
			// AreaForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this._btnCancel;
			this.Controls.Add(this._btnOk);
			this.Controls.Add(this._txtAreaName);
			this.Controls.Add(this._lblAreaName);
			this.Controls.Add(this._btnCancel);
			this.Controls.Add(this._txtEastLon);
			this.Controls.Add(this._lblEastLon);
			this.Controls.Add(this._txtWestLon);
			this.Controls.Add(this._lblWestLon);
			this.Controls.Add(this._txtNorthLat);
			this.Controls.Add(this._lblNorthLat);
			this.Controls.Add(this._txtSouthLat);
			this.Controls.Add(this._lblSouthLat);
			this.MaximizeBox = false;
			this.Name = "AreaForm";
			this.RootElement.ApplyShapeToControl = true;
			this.ThemeName = "Office2007Silver";
			this.Load += AreaForm_Load;
			((ISupportInitialize) (this._lblSouthLat)).EndInit();
			((ISupportInitialize) (this._lblNorthLat)).EndInit();
			((ISupportInitialize) (this._lblWestLon)).EndInit();
			((ISupportInitialize) (this._lblEastLon)).EndInit();
			((ISupportInitialize) (this._btnCancel)).EndInit();
			((ISupportInitialize) (this._txtEastLon)).EndInit();
			((ISupportInitialize) (this._txtWestLon)).EndInit();
			((ISupportInitialize) (this._txtNorthLat)).EndInit();
			((ISupportInitialize) (this._txtSouthLat)).EndInit();
			((ISupportInitialize) (this._txtAreaName)).EndInit();
			((ISupportInitialize) (this._lblAreaName)).EndInit();
			((ISupportInitialize) (this._btnOk)).EndInit();
			((ISupportInitialize) (this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		#region Поля
		private IContainer components = null;
		#endregion

		#region Конструкторы
		/// <summary>
		/// The context supplies the data set and the delete helper used on OK.
		/// </summary>
		public AreaForm(ParameterContext parameterContext) {
			_parameterContext = parameterContext;
			InitializeComponent();
		}
		#endregion
		
		#region Private Methods
		/// <summary>
		/// Every bound is cast from FieldValue to double, which holds because each box has a double
		/// DataType and load assigns a double.
		/// </summary>
		private void NewAreaCommand() {
			SaveDbObjects saveDbObjects = new SaveDbObjects(_parameterContext.CrsDataSet);
			saveDbObjects.SaveArea( new AreaDbItem {
					AreaId = null,
					Editable = true,
                    SouthBoundLat = (double)_txtSouthLat.FieldValue,
					NorthBoundLat = (double)_txtNorthLat.FieldValue,
					WestBoundLon = (double)_txtWestLon.FieldValue,
					EastBoundLon = (double)_txtEastLon.FieldValue,
					InformationSource = string.Empty,
					LanguageId = _languageId,
					LocalizedName = _txtAreaName.Text,
					Remarks = string.Empty
				} );
		}
		#endregion

		#region Обработчики
		private void AreaForm_Load(object sender, EventArgs e) {
			Tag = "AreaForm";
			_uomAngle =
				_parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID(
					"UOM_DMS");
			// The third flag is true only for the two longitude boxes.
			_txtSouthLat.Set(_uomAngle, false, false);
			_txtNorthLat.Set(_uomAngle, false, false);
			_txtWestLon.Set(_uomAngle, false, true);
			_txtEastLon.Set(_uomAngle, false, true);
			_txtSouthLat.FieldValue = 0.0d;
			_txtNorthLat.FieldValue = 0.0d;
			_txtWestLon.FieldValue = 0.0d;
			_txtEastLon.FieldValue = 0.0d;
		}

		private void _btnOk_Click(object sender, EventArgs e) {
			if (string.IsNullOrEmpty(_txtAreaName.Text)) {
				EvdaNorMessageBox.Show(Dict.GetStr("AreaForm.MB1"),
					Dict.GetStr("MB.Caption"), MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				// None undoes the OK button's dialog result, so the form stays open for
				// correction.
				DialogResult = DialogResult.None;
				return;
			}

			// Quotes are doubled so a name like St. John's stays a valid DataTable filter literal.
			string filterExpression =
				string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'",
					_txtAreaName.Text.Replace("'", "''"), _languageId);
			foreach (var localizedNamesRow in
				_parameterContext.CrsDataSet.LocalizedNames.Select(
					filterExpression)) {
				var crsDataRow =
					(CRSDataSet.LocalizedNamesRow)localizedNamesRow;
				var geographicAreasRow =
					_parameterContext.CrsDataSet.GeographicAreas.FindByAreaID(
						crsDataRow.ObjectID);
				// Names of other objects that have no matching area row are skipped.
				if (geographicAreasRow != null) {
					if (geographicAreasRow.Editable) {
						if (EvdaNorMessageBox.Show(Dict.GetStr("AreaForm.MB2"),
							Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo,
							MessageBoxIcon.Question) == DialogResult.Yes) {
							// The old area is removed before the new one is saved under the same
							// name.
							_parameterContext.DeleteDbObjects.DeleteArea(
								geographicAreasRow.AreaID);
						} else {
							DialogResult = DialogResult.None;
							return;
						}
					} else {
						EvdaNorMessageBox.Show(Dict.GetStr("AreaForm.MB3"),
							Dict.GetStr("MB.Caption"), MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						DialogResult = DialogResult.None;
						return;
					}
				}
			}

			var commonCommand = new CommonCommand(NewAreaCommand);
			commonCommand.Execute();
		}
		#endregion
	}
}
