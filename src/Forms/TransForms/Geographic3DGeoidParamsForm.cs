/*
 * Dialog for the geoid model file parameter of a Geographic3D geoid transformation. SetParameters
 * must run before the form loads; it stores the context, the mode and the transformation row,
 * which is null for a new transformation. Load shapes the layout for view or new mode and shows
 * the stored file name. Browse accepts only a file that VerificationFile reports as a geoid in the
 * Javad geoid format, and keeps its bare file name. OK turns that name into either a fresh value
 * row or an update of the existing one.
 */
namespace EvdaNor.Forms.TransForms {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Collections.Generic;

	using Telerik.WinControls.UI;

	using EvdaNor.Common;
	using EvdaNor.DbObjects;
	using EvdaNor.Forms.BaseForm;
	using EvdaNor.Interfaces;
    using EvdaNor.TransFileParsers;

	using CRSDataSet = EvdaNor.CRSDataSet;

	public sealed class Geographic3DGeoidParamsForm : BaseForm,
		ITransformation {

        #region Constants
        /// <summary>
        /// IDs that pick out the geoid file value among a transformation's value rows.
        /// </summary>
        private const string MDL_GEOGRAPHIC_3_D_GEOID = "MDL_GEOGRAPHIC3D_GEOID";
		private const string PAR_GEOID_MODEL_FILE = "PAR_GEOID_MODEL_FILE";
		#endregion

        #region Components
        RadButton _btnCancel;
		RadButton _btnOk;
		RadButton _btnBrowse;
		RadTextBox _txtFilePath;
		RadLabel _lblFilePath;
		RadLabel _lblTransName;
		#endregion

        #region Переменные
        private CRSDataSet.TransformationsRow _transRow;
		private FormMode _formMode;
		private ParameterContext _parameterContext;
		/// <summary>
		/// The row it holds comes from NewTransformationValuesRow and is never added to the table
		/// here.
		/// </summary>
		private List<CRSDataSet.TransformationValuesRow> _transformationValuesRows;
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(
					typeof(Geographic3DGeoidParamsForm));
			this._btnCancel = new RadButton();
			this._btnOk = new RadButton();
			this._btnBrowse = new RadButton();
			this._txtFilePath = new RadTextBox();
			this._lblFilePath = new RadLabel();
			this._lblTransName = new RadLabel();
			((ISupportInitialize)(this._btnCancel)).BeginInit();
			((ISupportInitialize)(this._btnOk)).BeginInit();
			((ISupportInitialize)(this._btnBrowse)).BeginInit();
			((ISupportInitialize)(this._txtFilePath)).BeginInit();
			((ISupportInitialize)(this._lblFilePath)).BeginInit();
			((ISupportInitialize)(this._lblTransName)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();

			resources.ApplyResources(this._btnCancel, "_btnCancel");
			this._btnCancel.DialogResult = DialogResult.Cancel;
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.ThemeName = "Office2007Silver";
			this._btnCancel.Click += _btnCancel_Click;

			resources.ApplyResources(this._btnOk, "_btnOk");
			this._btnOk.DialogResult = DialogResult.OK;
			this._btnOk.Name = "_btnOk";
			this._btnOk.ThemeName = "Office2007Silver";
			this._btnOk.Click += _btnOk_Click;

			resources.ApplyResources(this._btnBrowse, "_btnBrowse");
			this._btnBrowse.Name = "_btnBrowse";
			this._btnBrowse.ThemeName = "Office2007Silver";
			this._btnBrowse.Click += _btnBrowse_Click;

			resources.ApplyResources(this._txtFilePath, "_txtFilePath");
			this._txtFilePath.Name = "_txtFilePath";
			this._txtFilePath.TabStop = false;
			this._txtFilePath.ThemeName = "Office2007Silver";
			this._txtFilePath.Text = "";

			resources.ApplyResources(this._lblFilePath, "_lblFilePath");
			this._lblFilePath.Name = "_lblFilePath";
			this._lblFilePath.ThemeName = "Office2007Silver";

			resources.ApplyResources(this._lblTransName, "_lblTransName");
			this._lblTransName.Name = "_lblTransName";
			this._lblTransName.TextWrap = true;
			this._lblTransName.ThemeName = "Office2007Silver";

			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this._btnCancel;
			this.Controls.Add(this._lblTransName);
			this.Controls.Add(this._btnCancel);
			this.Controls.Add(this._btnOk);
			this.Controls.Add(this._btnBrowse);
			this.Controls.Add(this._txtFilePath);
			this.Controls.Add(this._lblFilePath);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "Geographic3DGeoidParamsForm";
			this.RootElement.ApplyShapeToControl = true;
			this.ThemeName = "Office2007Silver";
			this.Load += Geographic3dGeoidParamsForm_Load;
			((ISupportInitialize)(this._btnCancel)).EndInit();
			((ISupportInitialize)(this._btnOk)).EndInit();
			((ISupportInitialize)(this._btnBrowse)).EndInit();
			((ISupportInitialize)(this._txtFilePath)).EndInit();
			((ISupportInitialize)(this._lblFilePath)).EndInit();
			((ISupportInitialize)(this._lblTransName)).EndInit();
			((ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		private IContainer components = null;

        #region Properties
        public List<CRSDataSet.TransformationValuesRow>
			TransformationValuesRows { get { return _transformationValuesRows; } private set { _transformationValuesRows = value; } }
        #endregion

        #region Public Methods
        /// <summary>
        /// Load reads every field set here. The Tag carries the transformation ID, or only its
        /// prefix when transRow is null.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext,
			CRSDataSet.TransformationsRow transRow, FormMode formMode,
			RadForm parentForm) {
			_transRow = transRow;
			_formMode = formMode;
			_parentForm = parentForm;
			_parameterContext = parameterContext;
			Tag = @"Geographic3DGeoidParamsForm: " +
				  (_transRow != null ? _transRow.TransformationID : string.Empty);
		}
		#endregion

		#region Constructors
		public Geographic3DGeoidParamsForm() {
			InitializeComponent();
		}
		#endregion

		#region Private Methods

		private void Geographic3dGeoidParamsForm_Load(object sender, EventArgs e) {
			// View mode needs a non-null transRow for the name lookup; with OK hidden, Cancel
			// takes its caption as the only button.
			if (_formMode == FormMode.EView) {
				_lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
				_btnBrowse.Visible = false;
				_txtFilePath.ReadOnly = true;
				_btnOk.Visible = false;
				_btnCancel.Text = _btnOk.Text;
				Size = new System.Drawing.Size(401, 131);
			}
			if (_formMode == FormMode.ENew) {
				_lblTransName.Visible = false;
				Size = new System.Drawing.Size(486, 105);
			}
			// If several value rows carry the file parameter, the last one shown wins.
			if (_transRow != null && (_transRow.TransformationModelID == MDL_GEOGRAPHIC_3_D_GEOID)) {
				foreach (CRSDataSet.TransformationValuesRow transformationValuesRow in _transRow.GetTransformationValuesRows()) {
					if (transformationValuesRow.TransformationParameterID == PAR_GEOID_MODEL_FILE) {
						_txtFilePath.Text = transformationValuesRow.StringValue;
					}
				}
			}
		}

		private void _btnOk_Click(object sender, EventArgs e) {
			// Only a new transformation gets a value row. When editing, TransformationValuesRows
			// stays null and the existing file row is updated in place.
			if (_transRow == null) {
				TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
				// No transformation ID is set on this row here.
				CRSDataSet.TransformationValuesRow newTransRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
				newTransRow.TransformationModelID = MDL_GEOGRAPHIC_3_D_GEOID;
				newTransRow.TransformationParameterID = PAR_GEOID_MODEL_FILE;
				newTransRow.StringValue = _txtFilePath.Text;
				newTransRow.Editable = true;
				TransformationValuesRows.Add(newTransRow);
			} else {
				// Every matching row gets the text, so duplicates stay in step.
				foreach (CRSDataSet.TransformationValuesRow transformationValuesRow in _transRow.GetTransformationValuesRows()) {
					if (transformationValuesRow.TransformationParameterID == PAR_GEOID_MODEL_FILE) {
						transformationValuesRow.StringValue = _txtFilePath.Text;
					}
				}
			}
			Close();
		}

		private void _btnCancel_Click(object sender, EventArgs e) {
			Close();
		}

		private void _btnBrowse_Click(object sender, EventArgs e) {
			// The dialog opens in the program's binary files folder.
			OpenFileDialog fileDialog = new OpenFileDialog(){InitialDirectory = EvdaNorPaths.BinFilesPath};
			if (fileDialog.ShowDialog(this) == DialogResult.OK) {
				var file = fileDialog.FileName;
				var verificationFile = new VerificationFile();

				var typeGeo = VerificationFile.TypeSyst.Geodetic;
				var typeTrans = VerificationFile.TypeTrans.Geoid;
				// VerifyFl writes back through ref, so expectedTransType keeps the requested kind for the
				// comparison afterwards.
				var expectedTransType = typeTrans;
				var typeFormat = VerificationFile.FormatFl.JavadGeoid;
				// Four placeholder coefficient strings the verifier receives by ref; their values
				// are not read afterwards.
				var strCoeff = new string[4];
				for (var i = 0; i < 4; i++)
					strCoeff[i] = "-";
				// A false result, another transformation kind or another format each give the same
				// error and leave the path box unchanged.
				if (VerificationFile.VerifyFl( file, ref typeGeo, ref typeTrans,
					ref typeFormat, ref strCoeff )) {
					if (typeTrans != expectedTransType) {
						MessageBox.Show(
							@"The selected file is not a Geodetic Geoid file! Please, select another one.",
							@"Coordinate System Editor", MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						return;
					}
					if (typeFormat != VerificationFile.FormatFl.JavadGeoid) {
						MessageBox.Show(
							@"The selected file is not a Geodetic Geoid file! Please, select another one.",
							@"Coordinate System Editor", MessageBoxButtons.OK,
							MessageBoxIcon.Error);
						return;
					}
				} else {
					MessageBox.Show(
						@"The selected file is not a Geodetic Geoid file! Please, select another one.",
						@"Coordinate System Editor", MessageBoxButtons.OK,
						MessageBoxIcon.Error);
					return;
				}
				// Only the file name is stored, so the chosen folder is dropped.
				_txtFilePath.Text = System.IO.Path.GetFileName(fileDialog.FileName);
			}
		}
		#endregion
	}
}
