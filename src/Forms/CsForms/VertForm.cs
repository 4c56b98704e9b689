/*
 * Provides a dialog for creating or editing a vertical coordinate system record. The constructor
 * stores the parameter context, the existing row (null for a new system), the form mode and a
 * fallback group ID. The Load handler fills the controls from that row, or selects the fallback
 * group when there is no row. The OK handler checks the name and group, then looks for vertical
 * systems that already carry the same localized name in the current language, and may ask to
 * delete them before saving. Saving builds a CsDbItem from the controls plus the information
 * source and area ID, which the Advanced dialog can change.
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
using EvdaNor.Properties;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.CsForms
{
	public sealed class VertForm : EvdaNor.Forms.BaseForm.BaseForm
	{
		private RadLabel _lblName;

		private RadDropDownList _cbxGroupTel;

		private RadTextBox _txtName;

		private RadLabel _lblGroup;

		private RadTextBox _txtComments;

		private RadLabel _lblComments;

		private RadButton _btnOk;

		private RadButton _btnCancel;

		private RadButton _btnAdvanced;

		private C1.Win.C1Input.C1DropDownControl _cbxGroup;

		private System.ComponentModel.IContainer components = null;

		private readonly ParameterContext _parameterContext;

		private readonly CRSDataSet.CoordinateSystemsRow _csRow;

		private readonly FormMode _formMode;

		private readonly string _curGroupId;

		private string _infoSrc = string.Empty;

		/// <summary>
		/// Default area, kept unless the Load handler copies the existing row's AreaID or the
		/// Advanced dialog returns another one.
		/// </summary>
		private string _areaId = "ARE_WORLD";

		/// <summary>
		/// Read once per form instance; the same value filters the duplicate-name search and is
		/// written with the saved name.
		/// </summary>
		private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;

		public VertForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, FormMode formMode, string curGroupId)
		{
			this.InitializeComponent();
			base.Tag = "VertForm: " + ((csRow != null) ? csRow.CoordinateSystemID : string.Empty);
			this._parameterContext = parameterContext;
			this._csRow = csRow;
			this._formMode = formMode;
			this._curGroupId = curGroupId;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VertForm));
			this._lblName = new RadLabel();
			this._cbxGroupTel = new RadDropDownList();
			this._txtName = new RadTextBox();
			this._lblGroup = new RadLabel();
			this._txtComments = new RadTextBox();
			this._lblComments = new RadLabel();
			this._btnOk = new RadButton();
			this._btnCancel = new RadButton();
			this._btnAdvanced = new RadButton();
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
			this._btnOk.DialogResult = DialogResult.OK;
			resources.ApplyResources(this._btnOk, "_btnOk");
			this._btnOk.Name = "_btnOk";
			this._btnOk.ThemeName = "Office2007Silver";
			this._btnOk.Click += new EventHandler(this._btnOk_Click);
			// 
			// _btnCancel
			// 
			this._btnCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this._btnCancel, "_btnCancel");
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.ThemeName = "Office2007Silver";
			// 
			// _btnAdvanced
			// 
			resources.ApplyResources(this._btnAdvanced, "_btnAdvanced");
			this._btnAdvanced.Name = "_btnAdvanced";
			this._btnAdvanced.ThemeName = "Office2007Silver";
			this._btnAdvanced.Click += new EventHandler(this._btnAdvanced_Click);
			// 
			// _cbxGroup
			// 
			this._cbxGroup.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(resources.GetObject("_cbxGroup.DisplayFormat.Inherit")));
			this._cbxGroup.DropDownFormClassName = "EvdaNor.Controls.SelectCsGroupControl";
			resources.ApplyResources(this._cbxGroup, "_cbxGroup");
			this._cbxGroup.Name = "_cbxGroup";
			this._cbxGroup.NumericInput = false;
			this._cbxGroup.Tag = null;
			this._cbxGroup.KeyPress += new KeyPressEventHandler(this._cbxGroup_KeyPress);
			// 
			// VertForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this._btnCancel;
			this.Controls.Add(this._cbxGroup);
			this.Controls.Add(this._btnAdvanced);
			this.Controls.Add(this._btnCancel);
			this.Controls.Add(this._btnOk);
			this.Controls.Add(this._txtComments);
			this.Controls.Add(this._lblComments);
			this.Controls.Add(this._lblGroup);
			this.Controls.Add(this._txtName);
			this.Controls.Add(this._lblName);
			this.Controls.Add(this._cbxGroupTel);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VertForm";
			this.RootElement.ApplyShapeToControl = true;
			this.ThemeName = "Office2007Silver";
			this.Load += new EventHandler(this.VertForm_Load);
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

		public string GetGroupId()
		{
			return ((SelectCsGroupControl)this._cbxGroup.DropDownForm).CoordinateSystemGroup.GroupID;
		}

		private void LoadGroups()
		{
			// Each drop-down item shows the group name and carries the group row as its value.
			this._cbxGroupTel.Items.AddRange(from grp in this._parameterContext.LoadDbObjects.GetGroups()
			select new RadListDataItem(grp.GroupName)
			{
				Value = grp.GroupRow
			});
		}

		private void VertForm_Load(object sender, EventArgs e)
		{
			this.LoadGroups();
			((SelectCsGroupControl)this._cbxGroup.DropDownForm).Crs = this._parameterContext.CrsDataSet;
			if (this._csRow != null)
			{
				this._txtName.Text = this._parameterContext.LoadDbObjects.GetNameById(this._csRow.CoordinateSystemID);
				((SelectCsGroupControl)this._cbxGroup.DropDownForm).CoordinateSystemGroup = this._csRow.CoordinateSystemGroupsRow;
				// Null remarks become an empty box, so saving writes an empty string rather than
				// null.
				this._txtComments.Text = (this._csRow.IsRemarksNull() ? string.Empty : this._csRow.Remarks);
				this._infoSrc = this._csRow.InformationSource;
				this._areaId = this._csRow.AreaID;
				// An existing row decides the group, so _curGroupId is used only when no row was
				// passed.
				return;
			}
			((SelectCsGroupControl)this._cbxGroup.DropDownForm).CoordinateSystemGroup = this._parameterContext.CrsDataSet.CoordinateSystemGroups.FindByGroupID(this._curGroupId);
		}

		private void _btnOk_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this._txtName.Text))
			{
				EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// The OK button carries DialogResult.OK; resetting it to None keeps the dialog
				// open so the user can correct the input.
				base.DialogResult = DialogResult.None;
				return;
			}
			if (string.IsNullOrEmpty(this._cbxGroup.Text))
			{
				EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				base.DialogResult = DialogResult.None;
				return;
			}
			// Single quotes are doubled for the DataTable filter syntax, so a name like O'Hara
			// becomes O''Hara and cannot end the string literal early.
			string select = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'", this._txtName.Text.Replace("'", "''"), this._languageId);
			DataRow[] localizedNames = this._parameterContext.CrsDataSet.LocalizedNames.Select(select);
			for (int i = 0; i < localizedNames.Length; i++)
			{
				CRSDataSet.LocalizedNamesRow localizedName = (CRSDataSet.LocalizedNamesRow)localizedNames[i];
				// Only the empty zone is searched, matching the empty zone that SaveVertCommand
				// writes.
				CRSDataSet.CoordinateSystemsRow csRow = this._parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(localizedName.ObjectID, string.Empty);
				if (csRow != null && csRow.CoordinateSystemType == "VERTICAL")
				{
					// A same-named vertical system that is not editable blocks the save outright.
					if (!csRow.Editable)
					{
						EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB4"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						base.DialogResult = DialogResult.None;
						return;
					}
					// In edit mode, a match with the form's own ID is the record being edited and
					// is passed over; in new mode every match prompts. Yes calls DeleteCs for the
					// match, and No keeps the dialog open.
					if ((this._formMode == FormMode.EEdit && csRow.CoordinateSystemID != this._csRow.CoordinateSystemID) || this._formMode == FormMode.ENew)
					{
						if (EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB3"), Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							this._parameterContext.DeleteDbObjects.DeleteCs(csRow.CoordinateSystemID, csRow.CoordinateSystemZN);
						}
						else
						{
							base.DialogResult = DialogResult.None;
							return;
						}
					}
				}
			}
			CommonCommand command = new CommonCommand(new Action(this.SaveVertCommand));
			command.Execute();
		}

		private void SaveVertCommand()
		{
			SaveDbObjects saver = new SaveDbObjects(this._parameterContext.CrsDataSet);
			CsDbItem csDbItem = default(CsDbItem);
			// A null ID is passed when the form was opened without a row.
			csDbItem.CoordinateSystemId = ((this._csRow != null) ? this._csRow.CoordinateSystemID : null);
			csDbItem.CoordinateSystemZn = string.Empty;
			csDbItem.BaseSystemId = null;
			csDbItem.BaseSystemZn = null;
			csDbItem.EllipsoidId = null;
			csDbItem.Editable = true;
			csDbItem.CoordinateSystemType = "VERTICAL";
			csDbItem.GroupId = ((SelectCsGroupControl)this._cbxGroup.DropDownForm).CoordinateSystemGroup.GroupID;
			csDbItem.Remarks = this._txtComments.Text;
			csDbItem.RevisionDate = null;
			csDbItem.InformationSource = this._infoSrc;
			csDbItem.AreaId = this._areaId;
			csDbItem.PrimeMeridianId = null;
			csDbItem.LanguageId = this._languageId;
			csDbItem.LocalizedName = this._txtName.Text;
			saver.SaveCs(csDbItem);
		}

		private void _btnAdvanced_Click(object sender, EventArgs e)
		{
			AdvancedCsParamsForm advForm = new AdvancedCsParamsForm(this._parameterContext, this._csRow, false)
			{
				Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.VERTICAL.ico"))
			};
			// Values are taken only when the dialog returns OK; cancelling keeps the earlier ones.
			if (advForm.ShowDialog() == DialogResult.OK)
			{
				this._infoSrc = advForm.InformationSource;
				this._areaId = advForm.AreaId;
			}
		}

		private void _cbxGroup_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Every key press is swallowed, so the group can be changed only through the drop-down
			// selector.
			e.Handled = true;
		}
	}
}
