/*
 * Dialog for creating or editing an ECEF coordinate system: a name, a group picked from a
 * drop-down control, comments, and a source and area set through an advanced-parameters dialog.
 * Load fills the fields from the given row, or preselects the current group for a new entry. On OK
 * the name and group are checked first. Then each editable ECEF system with the same localized
 * name in the current language is deleted once the user agrees, and the entry is saved through
 * SaveDbObjects. A failed check or a refusal keeps the dialog open.
 */
using System;
using System.Globalization;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Commands;
using EvdaNor.Controls;
using EvdaNor.DbObjects;
using EvdaNor.Forms.AdvancedParams;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Properties;

namespace EvdaNor.Forms.CsForms
{
	public sealed class EcefForm : BaseForm.BaseForm
	{
		private Telerik.WinControls.UI.RadLabel _lblName;
		private Telerik.WinControls.UI.RadDropDownList _cbxGroupTel;
		private Telerik.WinControls.UI.RadTextBox _txtName;
		private Telerik.WinControls.UI.RadLabel _lblGroup;
		private Telerik.WinControls.UI.RadTextBox _txtComments;
		private Telerik.WinControls.UI.RadLabel _lblComments;
		private Telerik.WinControls.UI.RadButton _btnOk;
		private Telerik.WinControls.UI.RadButton _btnCancel;
		private Telerik.WinControls.UI.RadButton _btnAdvanced;
		private C1.Win.C1Input.C1DropDownControl _cbxGroup;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Row being edited, or null when a new system is created; Load and SaveEcefCommand branch
		/// on it.
		/// </summary>
		private readonly CRSDataSet.CoordinateSystemsRow _csRow;
		private readonly FormMode _formMode;
		private readonly string _curGroupId;
		//***** дополнительная информация для сохранения в базе данных *****
		private string _infoSrc = string.Empty;
		/// <summary>
		/// Defaults for a new system: Load copies these values from an existing row, the advanced
		/// dialog can replace them, and SaveEcefCommand writes whatever they hold last.
		/// </summary>
		private string _areaId = "ARE_WORLD";
		//******************************************************************
		private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;
		private ParameterContext _parameterContext;

		public EcefForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, FormMode formMode, string curGroupId)
		{
			InitializeComponent();
			Tag = "EcefForm: " + (csRow != null ? csRow.CoordinateSystemID : string.Empty);
			_csRow = csRow;
			_formMode = formMode;
			_curGroupId = curGroupId;
			_parameterContext = parameterContext;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcefForm));
			this._lblName = new Telerik.WinControls.UI.RadLabel();
			this._cbxGroupTel = new Telerik.WinControls.UI.RadDropDownList();
			this._txtName = new Telerik.WinControls.UI.RadTextBox();
			this._lblGroup = new Telerik.WinControls.UI.RadLabel();
			this._txtComments = new Telerik.WinControls.UI.RadTextBox();
			this._lblComments = new Telerik.WinControls.UI.RadLabel();
			this._btnOk = new Telerik.WinControls.UI.RadButton();
			this._btnCancel = new Telerik.WinControls.UI.RadButton();
			this._btnAdvanced = new Telerik.WinControls.UI.RadButton();
			this._cbxGroup = new C1.Win.C1Input.C1DropDownControl();
			((System.ComponentModel.ISupportInitialize)(this._lblName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cbxGroupTel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblComments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cbxGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// _lblName
			// 
			resources.ApplyResources(this._lblName, "_lblName");
			this._lblName.Name = "_lblName";
			this._lblName.ThemeName = "Office2007Silver";
			// 
			// _cbxGroupTel
			// 
			this._cbxGroupTel.DropDownAnimationEnabled = true;
			this._cbxGroupTel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			resources.ApplyResources(this._cbxGroupTel, "_cbxGroupTel");
			this._cbxGroupTel.Name = "_cbxGroupTel";
			this._cbxGroupTel.ShowImageInEditorArea = true;
			this._cbxGroupTel.ThemeName = "Office2007Silver";
			// 
			// _txtName
			// 
			resources.ApplyResources(this._txtName, "_txtName");
			this._txtName.Name = "_txtName";
			this._txtName.TabStop = false;
			this._txtName.ThemeName = "Office2007Silver";
			// 
			// _lblGroup
			// 
			resources.ApplyResources(this._lblGroup, "_lblGroup");
			this._lblGroup.Name = "_lblGroup";
			this._lblGroup.ThemeName = "Office2007Silver";
			// 
			// _txtComments
			// 
			resources.ApplyResources(this._txtComments, "_txtComments");
			this._txtComments.Name = "_txtComments";
			this._txtComments.TabStop = false;
			this._txtComments.ThemeName = "Office2007Silver";
			// 
			// _lblComments
			// 
			resources.ApplyResources(this._lblComments, "_lblComments");
			this._lblComments.Name = "_lblComments";
			this._lblComments.ThemeName = "Office2007Silver";
			// 
			// _btnOk
			// 
			this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this._btnOk, "_btnOk");
			this._btnOk.Name = "_btnOk";
			this._btnOk.ThemeName = "Office2007Silver";
			this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
			// 
			// _btnCancel
			// 
			this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this._btnCancel, "_btnCancel");
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.ThemeName = "Office2007Silver";
			// 
			// _btnAdvanced
			// 
			resources.ApplyResources(this._btnAdvanced, "_btnAdvanced");
			this._btnAdvanced.Name = "_btnAdvanced";
			this._btnAdvanced.ThemeName = "Office2007Silver";
			this._btnAdvanced.Click += new System.EventHandler(this._btnAdvanced_Click);
			// 
			// _cbxGroup
			// 
			this._cbxGroup.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(resources.GetObject("_cbxGroup.DisplayFormat.Inherit")));
			this._cbxGroup.DropDownFormClassName = "EvdaNor.Controls.SelectCsGroupControl";
			resources.ApplyResources(this._cbxGroup, "_cbxGroup");
			this._cbxGroup.Name = "_cbxGroup";
			this._cbxGroup.NumericInput = false;
			this._cbxGroup.Tag = null;
			this._cbxGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._cbxGroup_KeyPress);
			// 
			// EcefForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this._btnCancel;
			this.Controls.Add(this._cbxGroupTel);
			this.Controls.Add(this._cbxGroup);
			this.Controls.Add(this._btnAdvanced);
			this.Controls.Add(this._btnCancel);
			this.Controls.Add(this._btnOk);
			this.Controls.Add(this._txtComments);
			this.Controls.Add(this._lblComments);
			this.Controls.Add(this._lblGroup);
			this.Controls.Add(this._txtName);
			this.Controls.Add(this._lblName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EcefForm";
			this.RootElement.ApplyShapeToControl = true;
			this.ThemeName = "Office2007Silver";
			this.Load += new System.EventHandler(this.EcefForm_Load);
			((System.ComponentModel.ISupportInitialize)(this._lblName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cbxGroupTel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblComments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cbxGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Reads the group chosen in the drop-down control; if no group is selected, the GroupID
		/// access throws.
		/// </summary>
		public string GetGroupId()
		{
			return ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup.GroupID;
		}

		private void EcefForm_Load(object sender, EventArgs e)
		{
			((SelectCsGroupControl)_cbxGroup.DropDownForm).Crs = _parameterContext.CrsDataSet;

			if (_csRow != null)
			{
				_txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
				((SelectCsGroupControl) _cbxGroup.DropDownForm).CoordinateSystemGroup = _csRow.CoordinateSystemGroupsRow;
				// A null Remarks column becomes an empty string, because reading a null
				// typed-DataSet column directly throws.
				_txtComments.Text = _csRow.IsRemarksNull() ? string.Empty : _csRow.Remarks;
				_infoSrc = _csRow.InformationSource;
				_areaId = _csRow.AreaID;
			}
			else
				((SelectCsGroupControl) _cbxGroup.DropDownForm).CoordinateSystemGroup = _parameterContext.CrsDataSet.CoordinateSystemGroups.FindByGroupID(_curGroupId);
		}

		private void SaveEcefCommand()
		{
			var saveDbObjects = new SaveDbObjects(_parameterContext.CrsDataSet);
			// CoordinateSystemId is null for a new system, and the zone is always an empty string,
			// matching the lookup in _btnOk_Click.
			var csItem = new CsDbItem
			{
				CoordinateSystemId = _csRow != null ? _csRow.CoordinateSystemID : null,
				CoordinateSystemZn = string.Empty,
				BaseSystemId = null,
				BaseSystemZn = null,
				EllipsoidId = null,
				Editable = true,
				CoordinateSystemType = "ECEF",
				GroupId = ((SelectCsGroupControl) _cbxGroup.DropDownForm).CoordinateSystemGroup.GroupID,
				Remarks = _txtComments.Text,
				RevisionDate = null,
				InformationSource = _infoSrc,
				AreaId = _areaId,
				PrimeMeridianId = null,
				LanguageId = _languageId,
				LocalizedName = _txtName.Text
			};
			saveDbObjects.SaveCs(csItem);
		}

		private void _btnOk_Click(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty(_txtName.Text))
			{
				EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB1"),
				                Dict.GetStr("MB.Caption"),
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Setting DialogResult back to None cancels the OK result that the button assigns,
				// so the form stays open for correction.
				DialogResult = DialogResult.None;
			}
			else if (((SelectCsGroupControl) _cbxGroup.DropDownForm).CoordinateSystemGroup == null)
			{
				EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB2"),
				                Dict.GetStr("MB.Caption"),
				                MessageBoxButtons.OK, MessageBoxIcon.Error);
				DialogResult = DialogResult.None;
			}
			else
			{
				// Quotes are doubled for DataTable expression syntax, so a name a'b becomes
				// 'a''b'; a null language falls back to an empty string.
				string filter = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'", _txtName.Text.Replace("'", "''"), (_languageId ?? string.Empty).Replace("'", "''"));
				DataRow[] rows = _parameterContext.CrsDataSet.LocalizedNames.Select(filter);
				foreach (CRSDataSet.LocalizedNamesRow row in rows)
				{
					// Each name match is resolved to its coordinate system with an empty zone, and
					// matches that are not ECEF systems are skipped.
					CRSDataSet.CoordinateSystemsRow csRow =
						_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(row.ObjectID, string.Empty);
					if (csRow != null && csRow.CoordinateSystemType == "ECEF")
					{
						if (csRow.Editable)
						{
							// Because && binds tighter than ||, creating a system prompts for any
							// match, while editing prompts only for a match other than the system
							// being edited.
							if (_formMode == FormMode.EEdit && csRow.CoordinateSystemID != _csRow.CoordinateSystemID ||
							    _formMode == FormMode.ENew)
								if (EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB3"),
				                	           		Dict.GetStr("MB.Caption"),
				                	           		MessageBoxButtons.YesNo,
				                	           		MessageBoxIcon.Question) == DialogResult.Yes)
								{
									// The duplicate is deleted at once, before the save below
									// runs.
									_parameterContext.DeleteDbObjects.DeleteCs(csRow.CoordinateSystemID, csRow.CoordinateSystemZN);
								}
								else
								{
									DialogResult = DialogResult.None;
									return;
								}
						}
						else
						{
							// A non-editable duplicate cannot be removed, so the save is refused.
							EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB4"),
				                	Dict.GetStr("MB.Caption"),
				                	MessageBoxButtons.OK, MessageBoxIcon.Error);
							DialogResult = DialogResult.None;
							return;
						}
					}
				}
				// The save runs only after every matching row has passed the checks above.
				var saveCommand = new CommonCommand(SaveEcefCommand);
				saveCommand.Execute();
			}
		}

		private void _btnAdvanced_Click(object sender, System.EventArgs e)
		{
			var advancedForm = new AdvancedCsParamsForm(_parameterContext, _csRow, false)
			{
				Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.ECEF.ico"))
			};
			// Source and area change only when the advanced dialog returns OK.
			if (advancedForm.ShowDialog() == DialogResult.OK)
			{
				_infoSrc = advancedForm.InformationSource;
				_areaId = advancedForm.AreaId;
			}
		}

		private void _cbxGroup_KeyPress(object sender, KeyPressEventArgs e)
		{
			// All keystrokes are swallowed, so the group can be chosen only through the drop-down.
			e.Handled = true;
		}
	}
}
