/*
 * Displays one coordinate system's details and the transformations defined for it, and lets the
 * user view parameters, create, edit, delete and restore transformations. On load the read-only
 * coordinate system fields are filled from _csRow through LoadDbObjects, then LoadTransformations
 * fills the list, skipping entries found in the removed-items set. A selection change runs
 * UpdateInfoForSelectedItem, which enables the buttons and fills the transformation fields and
 * icons from the row stored in the selected item's Value. Create, edit and delete reload the list
 * and raise OnReload. The parameterless constructor only builds the controls; the fields that Load
 * reads are set only by the two-argument constructor.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Commands;
using EvdaNor.DbObjects;
using EvdaNor.Exceptions;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.TransOneForm;
using EvdaNor.Interfaces;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.RestoreForms;
using EvdaNor.Forms.BaseForm;
using EvdaNor.WindowManager;
using ListDataItem = Telerik.WinControls.UI.RadListDataItem;
using System.Reflection;

namespace EvdaNor.Forms.TransListForms
{
	/// <summary>
	/// Form used for displaying all transfomations list
	/// </summary>
	public sealed class TransListGeodeticForm : BaseForm.BaseForm, IReload
	{
		/// <summary>
		/// Source of the LoadDbObjects, DeleteDbObjects and CrsDataSet lookups used here, and also
		/// passed to every child form this dialog opens.
		/// </summary>
		private readonly ParameterContext _parameterContext;
		/// <summary>
		/// Coordinate system whose transformations are listed; its ID and ZN together key the list
		/// query, and its ID keys the restore dialog.
		/// </summary>
		private readonly CRSDataSet.CoordinateSystemsRow _csRow;
		/// <summary>
		/// Transformations whose DataItem is in this set are hidden from the list. A new DataItem
		/// is built for each check, so a match depends on DataItem equality and not on reference.
		/// </summary>
		private readonly HashSet<DataItem> _removedItems;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// _btnOk is both the OK button and the form's CancelButton, so Escape closes the dialog as
		/// well. Every detail text box is read-only and out of the tab order, and _chkPreferable
		/// has no handler, so it only displays a value.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransListGeodeticForm));
			this._txtComments = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
			this._lstTransform = new Telerik.WinControls.UI.RadListControl();
			this._btnOk = new Telerik.WinControls.UI.RadButton();
			this._txtName = new Telerik.WinControls.UI.RadTextBox();
			this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
			this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this._pbxTargetCs = new System.Windows.Forms.PictureBox();
			this._txtSrcVertCs = new Telerik.WinControls.UI.RadTextBox();
			this._pbxSrcCs = new System.Windows.Forms.PictureBox();
			this._lblSrcVertCs = new Telerik.WinControls.UI.RadLabel();
			this._chkPreferable = new Telerik.WinControls.UI.RadCheckBox();
			this._btnParams = new Telerik.WinControls.UI.RadButton();
			this._txtTransType = new Telerik.WinControls.UI.RadTextBox();
			this._txtTargetCs = new Telerik.WinControls.UI.RadTextBox();
			this._txtSrcCs = new Telerik.WinControls.UI.RadTextBox();
			this._btnRestoreTrans = new Telerik.WinControls.UI.RadButton();
			this._btnDeleteTrans = new Telerik.WinControls.UI.RadButton();
			this._btnEditTrans = new Telerik.WinControls.UI.RadButton();
			this._btnNewTrans = new Telerik.WinControls.UI.RadButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this._lblEllipsoidCs = new Telerik.WinControls.UI.RadLabel();
			this._txtGroupCs = new Telerik.WinControls.UI.RadTextBox();
			this._lblGroupCs = new Telerik.WinControls.UI.RadLabel();
			this._lblCommentsCs = new Telerik.WinControls.UI.RadLabel();
			this._txtCommentsCs = new Telerik.WinControls.UI.RadTextBox();
			this._lblRelatedCs = new Telerik.WinControls.UI.RadLabel();
			this._txtRelatedCs = new Telerik.WinControls.UI.RadTextBox();
			this._txtEllipsoidCs = new Telerik.WinControls.UI.RadTextBox();
			this._lblNameCs = new Telerik.WinControls.UI.RadLabel();
			this._txtNameCs = new Telerik.WinControls.UI.RadTextBox();
			((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lstTransform)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pbxTargetCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtSrcVertCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._pbxSrcCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSrcVertCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._btnParams)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtTransType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtTargetCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtSrcCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._btnRestoreTrans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._btnDeleteTrans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._btnEditTrans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._btnNewTrans)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._lblEllipsoidCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblRelatedCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtRelatedCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtEllipsoidCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblNameCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// _txtComments
			// 
			resources.ApplyResources(this._txtComments, "_txtComments");
			this._txtComments.Name = "_txtComments";
			this._txtComments.ReadOnly = true;
			this._txtComments.TabStop = false;
			this._txtComments.ThemeName = "Office2007Silver";
			this._txtComments.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this._txtComments_ToolTipTextNeeded);
			// 
			// radLabel1
			// 
			resources.ApplyResources(this.radLabel1, "radLabel1");
			this.radLabel1.Name = "radLabel1";
			this.radLabel1.ThemeName = "Office2007Silver";
			// 
			// _lstTransform
			// 
			this._lstTransform.CaseSensitiveSort = true;
			this._lstTransform.ItemHeight = 18;
			resources.ApplyResources(this._lstTransform, "_lstTransform");
			this._lstTransform.Name = "_lstTransform";
			this._lstTransform.ThemeName = "Office2007Silver";
			this._lstTransform.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._lstTransform_SelectedIndexChanged);
			// 
			// _btnOk
			// 
			this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this._btnOk, "_btnOk");
			this._btnOk.Name = "_btnOk";
			this._btnOk.ThemeName = "Office2007Silver";
			this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
			// 
			// _txtName
			// 
			resources.ApplyResources(this._txtName, "_txtName");
			this._txtName.Name = "_txtName";
			this._txtName.ReadOnly = true;
			this._txtName.TabStop = false;
			this._txtName.ThemeName = "Office2007Silver";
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
			// radLabel13
			// 
			resources.ApplyResources(this.radLabel13, "radLabel13");
			this.radLabel13.Name = "radLabel13";
			this.radLabel13.ThemeName = "Office2007Silver";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this._pbxTargetCs);
			this.groupBox2.Controls.Add(this._txtSrcVertCs);
			this.groupBox2.Controls.Add(this._pbxSrcCs);
			this.groupBox2.Controls.Add(this._lblSrcVertCs);
			this.groupBox2.Controls.Add(this._chkPreferable);
			this.groupBox2.Controls.Add(this._btnParams);
			this.groupBox2.Controls.Add(this._txtTransType);
			this.groupBox2.Controls.Add(this._txtTargetCs);
			this.groupBox2.Controls.Add(this._txtSrcCs);
			this.groupBox2.Controls.Add(this.radLabel5);
			this.groupBox2.Controls.Add(this.radLabel4);
			this.groupBox2.Controls.Add(this.radLabel3);
			this.groupBox2.Controls.Add(this._txtName);
			this.groupBox2.Controls.Add(this.radLabel2);
			this.groupBox2.Controls.Add(this._txtComments);
			this.groupBox2.Controls.Add(this.radLabel1);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// _pbxTargetCs
			// 
			resources.ApplyResources(this._pbxTargetCs, "_pbxTargetCs");
			this._pbxTargetCs.Name = "_pbxTargetCs";
			this._pbxTargetCs.TabStop = false;
			// 
			// _txtSrcVertCs
			// 
			resources.ApplyResources(this._txtSrcVertCs, "_txtSrcVertCs");
			this._txtSrcVertCs.Name = "_txtSrcVertCs";
			this._txtSrcVertCs.ReadOnly = true;
			this._txtSrcVertCs.TabStop = false;
			this._txtSrcVertCs.ThemeName = "Office2007Silver";
			// 
			// _pbxSrcCs
			// 
			resources.ApplyResources(this._pbxSrcCs, "_pbxSrcCs");
			this._pbxSrcCs.Name = "_pbxSrcCs";
			this._pbxSrcCs.TabStop = false;
			// 
			// _lblSrcVertCs
			// 
			resources.ApplyResources(this._lblSrcVertCs, "_lblSrcVertCs");
			this._lblSrcVertCs.Name = "_lblSrcVertCs";
			this._lblSrcVertCs.ThemeName = "Office2007Silver";
			// 
			// _chkPreferable
			// 
			resources.ApplyResources(this._chkPreferable, "_chkPreferable");
			this._chkPreferable.Name = "_chkPreferable";
			// 
			// _btnParams
			// 
			this._btnParams.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this._btnParams, "_btnParams");
			this._btnParams.Name = "_btnParams";
			this._btnParams.ThemeName = "Office2007Silver";
			this._btnParams.Click += new System.EventHandler(this._btnParams_Click);
			// 
			// _txtTransType
			// 
			resources.ApplyResources(this._txtTransType, "_txtTransType");
			this._txtTransType.Name = "_txtTransType";
			this._txtTransType.ReadOnly = true;
			this._txtTransType.TabStop = false;
			this._txtTransType.ThemeName = "Office2007Silver";
			// 
			// _txtTargetCs
			// 
			resources.ApplyResources(this._txtTargetCs, "_txtTargetCs");
			this._txtTargetCs.Name = "_txtTargetCs";
			this._txtTargetCs.ReadOnly = true;
			this._txtTargetCs.TabStop = false;
			this._txtTargetCs.ThemeName = "Office2007Silver";
			// 
			// _txtSrcCs
			// 
			resources.ApplyResources(this._txtSrcCs, "_txtSrcCs");
			this._txtSrcCs.Name = "_txtSrcCs";
			this._txtSrcCs.ReadOnly = true;
			this._txtSrcCs.TabStop = false;
			this._txtSrcCs.ThemeName = "Office2007Silver";
			// 
			// _btnRestoreTrans
			// 
			resources.ApplyResources(this._btnRestoreTrans, "_btnRestoreTrans");
			this._btnRestoreTrans.Name = "_btnRestoreTrans";
			this._btnRestoreTrans.ThemeName = "Office2007Silver";
			this._btnRestoreTrans.Click += new System.EventHandler(this._btnRestoreTrans_Click);
			// 
			// _btnDeleteTrans
			// 
			resources.ApplyResources(this._btnDeleteTrans, "_btnDeleteTrans");
			this._btnDeleteTrans.Name = "_btnDeleteTrans";
			this._btnDeleteTrans.ThemeName = "Office2007Silver";
			this._btnDeleteTrans.Click += new System.EventHandler(this._btnDeleteTrans_Click);
			// 
			// _btnEditTrans
			// 
			resources.ApplyResources(this._btnEditTrans, "_btnEditTrans");
			this._btnEditTrans.Name = "_btnEditTrans";
			this._btnEditTrans.ThemeName = "Office2007Silver";
			this._btnEditTrans.Click += new System.EventHandler(this._btnEditTrans_Click);
			// 
			// _btnNewTrans
			// 
			resources.ApplyResources(this._btnNewTrans, "_btnNewTrans");
			this._btnNewTrans.Name = "_btnNewTrans";
			this._btnNewTrans.ThemeName = "Office2007Silver";
			this._btnNewTrans.Click += new System.EventHandler(this._btnNewTrans_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this._lblEllipsoidCs);
			this.groupBox1.Controls.Add(this._txtGroupCs);
			this.groupBox1.Controls.Add(this._lblGroupCs);
			this.groupBox1.Controls.Add(this._lblCommentsCs);
			this.groupBox1.Controls.Add(this._txtCommentsCs);
			this.groupBox1.Controls.Add(this._lblRelatedCs);
			this.groupBox1.Controls.Add(this._txtRelatedCs);
			this.groupBox1.Controls.Add(this._txtEllipsoidCs);
			this.groupBox1.Controls.Add(this._lblNameCs);
			this.groupBox1.Controls.Add(this._txtNameCs);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// _lblEllipsoidCs
			// 
			resources.ApplyResources(this._lblEllipsoidCs, "_lblEllipsoidCs");
			this._lblEllipsoidCs.Name = "_lblEllipsoidCs";
			this._lblEllipsoidCs.ThemeName = "Office2007Silver";
			// 
			// _txtGroupCs
			// 
			resources.ApplyResources(this._txtGroupCs, "_txtGroupCs");
			this._txtGroupCs.Name = "_txtGroupCs";
			this._txtGroupCs.ReadOnly = true;
			this._txtGroupCs.TabStop = false;
			this._txtGroupCs.ThemeName = "Office2007Silver";
			// 
			// _lblGroupCs
			// 
			resources.ApplyResources(this._lblGroupCs, "_lblGroupCs");
			this._lblGroupCs.Name = "_lblGroupCs";
			this._lblGroupCs.ThemeName = "Office2007Silver";
			// 
			// _lblCommentsCs
			// 
			resources.ApplyResources(this._lblCommentsCs, "_lblCommentsCs");
			this._lblCommentsCs.Name = "_lblCommentsCs";
			this._lblCommentsCs.ThemeName = "Office2007Silver";
			// 
			// _txtCommentsCs
			// 
			resources.ApplyResources(this._txtCommentsCs, "_txtCommentsCs");
			this._txtCommentsCs.Name = "_txtCommentsCs";
			this._txtCommentsCs.ReadOnly = true;
			this._txtCommentsCs.TabStop = false;
			this._txtCommentsCs.ThemeName = "Office2007Silver";
			this._txtCommentsCs.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this._txtCommentsCs_ToolTipTextNeeded);
			// 
			// _lblRelatedCs
			// 
			resources.ApplyResources(this._lblRelatedCs, "_lblRelatedCs");
			this._lblRelatedCs.Name = "_lblRelatedCs";
			this._lblRelatedCs.ThemeName = "Office2007Silver";
			// 
			// _txtRelatedCs
			// 
			resources.ApplyResources(this._txtRelatedCs, "_txtRelatedCs");
			this._txtRelatedCs.Name = "_txtRelatedCs";
			this._txtRelatedCs.ReadOnly = true;
			this._txtRelatedCs.TabStop = false;
			this._txtRelatedCs.ThemeName = "Office2007Silver";
			// 
			// _txtEllipsoidCs
			// 
			resources.ApplyResources(this._txtEllipsoidCs, "_txtEllipsoidCs");
			this._txtEllipsoidCs.Name = "_txtEllipsoidCs";
			this._txtEllipsoidCs.ReadOnly = true;
			this._txtEllipsoidCs.TabStop = false;
			this._txtEllipsoidCs.ThemeName = "Office2007Silver";
			// 
			// _lblNameCs
			// 
			resources.ApplyResources(this._lblNameCs, "_lblNameCs");
			this._lblNameCs.Name = "_lblNameCs";
			this._lblNameCs.ThemeName = "Office2007Silver";
			// 
			// _txtNameCs
			// 
			resources.ApplyResources(this._txtNameCs, "_txtNameCs");
			this._txtNameCs.Name = "_txtNameCs";
			this._txtNameCs.ReadOnly = true;
			this._txtNameCs.TabStop = false;
			this._txtNameCs.ThemeName = "Office2007Silver";
			// 
			// TransListGeodeticForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this._btnOk;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this._btnRestoreTrans);
			this.Controls.Add(this._btnDeleteTrans);
			this.Controls.Add(this._btnEditTrans);
			this.Controls.Add(this._btnNewTrans);
			this.Controls.Add(this.radLabel13);
			this.Controls.Add(this._btnOk);
			this.Controls.Add(this._lstTransform);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "TransListGeodeticForm";
			this.RootElement.ApplyShapeToControl = true;
			this.ThemeName = "Office2007Silver";
			this.Load += new System.EventHandler(this.TransListGeodeticForm_Load);
			((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lstTransform)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._pbxTargetCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtSrcVertCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._pbxSrcCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSrcVertCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._btnParams)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtTransType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtTargetCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtSrcCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._btnRestoreTrans)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._btnDeleteTrans)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._btnEditTrans)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._btnNewTrans)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._lblEllipsoidCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblRelatedCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtRelatedCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtEllipsoidCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblNameCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private Telerik.WinControls.UI.RadTextBox _txtComments;
		private Telerik.WinControls.UI.RadLabel radLabel1;
		private Telerik.WinControls.UI.RadListControl _lstTransform;
		private Telerik.WinControls.UI.RadButton _btnOk;
		private Telerik.WinControls.UI.RadTextBox _txtName;
		private Telerik.WinControls.UI.RadLabel radLabel2;
		private Telerik.WinControls.UI.RadLabel radLabel3;
		private Telerik.WinControls.UI.RadLabel radLabel4;
		private Telerik.WinControls.UI.RadLabel radLabel5;
		private Telerik.WinControls.UI.RadLabel radLabel13;
		private System.Windows.Forms.GroupBox groupBox2;
		private Telerik.WinControls.UI.RadTextBox _txtSrcCs;
		private Telerik.WinControls.UI.RadTextBox _txtTargetCs;
		private Telerik.WinControls.UI.RadTextBox _txtTransType;
		private Telerik.WinControls.UI.RadButton _btnParams;
		private Telerik.WinControls.UI.RadButton _btnRestoreTrans;
		private Telerik.WinControls.UI.RadButton _btnDeleteTrans;
		private Telerik.WinControls.UI.RadButton _btnEditTrans;
		private Telerik.WinControls.UI.RadButton _btnNewTrans;
		private System.Windows.Forms.GroupBox groupBox1;
		private Telerik.WinControls.UI.RadLabel _lblEllipsoidCs;
		private Telerik.WinControls.UI.RadTextBox _txtGroupCs;
		private Telerik.WinControls.UI.RadLabel _lblGroupCs;
		private Telerik.WinControls.UI.RadLabel _lblCommentsCs;
		private Telerik.WinControls.UI.RadTextBox _txtCommentsCs;
		private Telerik.WinControls.UI.RadLabel _lblRelatedCs;
		private Telerik.WinControls.UI.RadTextBox _txtRelatedCs;
		private Telerik.WinControls.UI.RadTextBox _txtEllipsoidCs;
		private Telerik.WinControls.UI.RadLabel _lblNameCs;
		private Telerik.WinControls.UI.RadTextBox _txtNameCs;
		private Telerik.WinControls.UI.RadCheckBox _chkPreferable;
		private Telerik.WinControls.UI.RadTextBox _txtSrcVertCs;
		private Telerik.WinControls.UI.RadLabel _lblSrcVertCs;
		private System.Windows.Forms.PictureBox _pbxTargetCs;
		private System.Windows.Forms.PictureBox _pbxSrcCs;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls only; the context, row and removed set stay null.
		/// </summary>
		public TransListGeodeticForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the TransListGeodeticForm <see cref="TransListGeodeticForm"/> class,
		/// </summary>
		/// <param name="parameterContext">Parameter context</param>
		/// <param name="csRow">Coordinate system row</param>
		public TransListGeodeticForm(EvdaNor.Common.ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow)
		{
			// The property and the _parameterContext field receive the same object; the code below
			// reads only the field.
			ParameterContext = parameterContext;

			InitializeComponent();
			_parameterContext = parameterContext;
			_csRow = csRow;
			// Taken from the RemoveDbObjects singleton rather than created here.
			_removedItems = RemoveDbObjects.Instance().RemovedItems;
		}

		public ParameterContext ParameterContext { get; set; }

		/// <summary>
		/// Method for load transformations list
		/// </summary>
		private void LoadTransformations()
		{
			// Clearing first keeps a reload from duplicating entries, and it also drops the
			// current selection.
			_lstTransform.Items.Clear();

			// The query is keyed by both the ID and the ZN of the coordinate system.
			List<TransProjItemData> transformations = _parameterContext.LoadDbObjects.GetTransformationsList(_csRow.CoordinateSystemID, _csRow.CoordinateSystemZN);
			// With no transformations, the three selection-dependent buttons are disabled; New and
			// Restore stay usable.
			if (transformations.Count == 0)
			{
				_btnParams.Enabled = false;
				_btnEditTrans.Enabled = false;
				_btnDeleteTrans.Enabled = false;
			}
			else
			{
				foreach (var trans in transformations)
				{
					var di = new DataItem
					         	{
					         		Id = trans.TransRow.TransformationID,
					         		ItemType = EvdaNorForm.ItemTypes.Transformation
					         	};

					// Removed transformations are skipped, so the list can end up empty even when
					// the query returned rows, and this branch still runs.
					if (_removedItems.Contains(di))
						continue;

					// The item text is the transformation name. Value holds the
					// TransformationsRow, which UpdateInfoForSelectedItem and the button handlers
					// read back.
					var itm = new ListDataItem(trans.TransName)
					          	{
					          		Value = trans.TransRow,
					          		Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Transformation16.PNG"))
					          	};
					_lstTransform.Items.Add(itm);
				}

				// Both branches leave these buttons disabled after a load; only a selection change
				// in UpdateInfoForSelectedItem enables them.
				_btnParams.Enabled = false;
				_btnEditTrans.Enabled = false;
				_btnDeleteTrans.Enabled = false;
			}
		}

		/// <summary>
		/// Function raises On Transformation Created event
		/// </summary>
		private void RaiseOnTransformationCreated()
		{
			// Raised with null event data after a create, edit or delete.
			if (OnReload != null)
				OnReload(this, null);
		}

		/// <summary>
		/// Event handler. Called by TransListGeodeticForm for load event.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void TransListGeodeticForm_Load(object sender, EventArgs e)
		{
			// The group name is resolved through the row's CoordinateSystemGroupsRow; null remarks
			// show as an empty box.
			_txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
			_txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
			_txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : string.Empty;
			_txtRelatedCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.BaseSystemID);
			_txtEllipsoidCs.Text = _parameterContext.LoadDbObjects.GetEllipsoid(_csRow.CoordinateSystemID);

			// The list is filled after the coordinate system fields.
			LoadTransformations();
		}

		/// <summary>
		/// Event handler. Called by _lstTransform for selected index changed events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void _lstTransform_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
		{
			UpdateInfoForSelectedItem();
		}

		/// <summary>
		/// Update information for selected item
		/// </summary>
		private void UpdateInfoForSelectedItem()
		{
			Telerik.WinControls.UI.RadListDataItem itm = _lstTransform.SelectedItem;
			// Null when nothing is selected, for example right after the list was cleared; the
			// detail fields then keep their previous text.
			if (itm == null) return;

			if (itm.Value is CRSDataSet.TransformationsRow)
			{
				var transRow = itm.Value as CRSDataSet.TransformationsRow;

				// The identical model has no parameters to show or edit. Delete is still decided
				// below by Editable and advanced mode.
				if (transRow.TransformationModelID == "MDL_IDENTICAL")
				{
					_btnParams.Enabled = false;
					_btnEditTrans.Enabled = false;
				}
				else
				{
					_btnParams.Enabled = true;
					// Editable rows, or any row in advanced mode, can be edited. For example,
					// Editable false with AdvancedMode true enables the button, unless the script
					// check below then turns it off.
					_btnEditTrans.Enabled = transRow.Editable || Settings.Instance().AdvancedMode;

					// If it's a script we can't edit it
					if (transRow.TransformationModelID == "MDL_SCRIPT")
						_btnEditTrans.Enabled = false;
				}

				_btnDeleteTrans.Enabled = transRow.Editable || Settings.Instance().AdvancedMode;
			}

			if (itm.Value is CRSDataSet.TransformationsRow)
			{
				CRSDataSet.TransformationsRow transRow = itm.Value as CRSDataSet.TransformationsRow;
				_txtName.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.TransformationID);
				_txtSrcCs.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.SourceCoordinateSystemID);

				// For the VERTCON model the target shown is the vertical system; for every other
				// model it is the target coordinate system.
				_txtTargetCs.Text = transRow.TransformationModelID != "MDL_VERTCON"
					? _parameterContext.LoadDbObjects.GetNameById(transRow.TargetCoordinateSystemID)
					: _parameterContext.LoadDbObjects.GetNameById(transRow.TargetVerticalSystemID);
				// A non-empty target ZN adds its name after a slash. For example, a target named A
				// with a ZN named B shows "A / B". This also applies to VERTCON.
				if (transRow.TargetCoordinateSystemZN.Length > 0)
				{
					_txtTargetCs.Text += $" / {_parameterContext.LoadDbObjects.GetNameById(transRow.TargetCoordinateSystemZN)}";
				}

				// display source and target coordinate system type in the corresponding icon
				if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
						transRow.SourceCoordinateSystemID, transRow.SourceCoordinateSystemZN).CoordinateSystemType == "GEODETIC")
					_pbxSrcCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));
								
				// The target icon is set only when the target row exists and its type is GEODETIC
				// here or GRID below.
				if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
					transRow.TargetCoordinateSystemID, transRow.TargetCoordinateSystemZN) != null)
					if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
						transRow.TargetCoordinateSystemID, transRow.TargetCoordinateSystemZN).CoordinateSystemType == "GEODETIC")
						_pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));

				if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
					transRow.TargetCoordinateSystemID, transRow.TargetCoordinateSystemZN) != null)
					if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
						transRow.TargetCoordinateSystemID, transRow.TargetCoordinateSystemZN).CoordinateSystemType == "GRID")
						_pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));

				// The vertical icon needs the VERTCON model, an existing vertical system row and
				// the VERTICAL type. It is assigned last, so it replaces any target icon set
				// above.
				if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
					transRow.TargetVerticalSystemID, transRow.TargetVerticalSystemZN) != null)
					if (transRow.TransformationModelID == "MDL_VERTCON")
						if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
							transRow.TargetVerticalSystemID, transRow.TargetVerticalSystemZN).CoordinateSystemType == "VERTICAL")
							_pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.VERTICAL16.png"));



				// The model ID is used as a Dict key to get the displayed type name.
				_txtTransType.Text = Dict.GetStr((transRow.TransformationModelID));
				_txtComments.Text = !transRow.IsRemarksNull() ? transRow.Remarks : string.Empty;
				// Mirrors the row's Preferable flag; the check box has no change handler.
				_chkPreferable.Checked = transRow.Preferable;

				// Show the source vertical system, when it's available (GOFH2D & Vertcon)
				if ((transRow.TransformationModelID == "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS")||(transRow.TransformationModelID == "MDL_VERTCON" ))
				{

					// Only these two models carry a source vertical system, so the label and box
					// are shown for them and hidden for the rest.
					_lblSrcVertCs.Visible = true;
					_txtSrcVertCs.Visible = true;
					_txtSrcVertCs.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.SourceVerticalSystemID);
				}
				else
				{					 
					_lblSrcVertCs.Visible = false;
					_txtSrcVertCs.Visible = false;
				}

			}

			
		}

		/// <summary>
		/// Event handler. Called by _btnOk for click events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void _btnOk_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Event handler. Called by _btnParams for click events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void _btnParams_Click(object sender, EventArgs e)
		{
			// Opens the selected transformation's parameter form in view mode.
			if (_lstTransform.SelectedItem != null)
			{
				CRSDataSet.TransformationsRow transRow = _lstTransform.SelectedItem.Value as CRSDataSet.TransformationsRow;
				var decorForm = CreateGeodeticTransForm(transRow);

				if (decorForm != null)
				{
					// register form close event
					decorForm.Closing += decorForm_Closing;
					// The Closing handler is attached before showing, so the form is unregistered
					// from the window manager when it closes.
					WindowManagerHelpers.ShowIfNotExist(decorForm);
				}
			}
		}

		/// <summary>
		/// Event handler. Called by _btnParams for close events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private static void decorForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Call the unregister method as the BaseForm is not sealed
			// Be aware if you override the Dispose() and Close() methods!!!
			WindowManagerHelpers.UnRegister((Telerik.WinControls.UI.RadForm)sender);
		}

		/// <summary>
		/// Function for create geodetic transformation form
		/// </summary>
		/// <param name="transRow">Transformation row</param>
		/// <returns>Geodetic transformation form</returns>
		private BaseForm.BaseForm CreateGeodeticTransForm(CRSDataSet.TransformationsRow transRow)
		{
			BaseForm.BaseForm frm;
			// Each supported model ID maps to its own parameter form. Any model not listed here
			// raises EvdaNorUIException, so a new model needs a case added here as well.
			switch (transRow.TransformationModelID)
			{
				case "MDL_GEODETIC_2D_DIGITAL_MODEL":
					{
						frm = new Geodetic2DDigitalParamsForm();
						break;
					}
				case "MDL_GEODETIC_LOCALIZATION":
					{
						frm = new GeodeticLocalizationParamsForm();
						break;
					}
				case "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS":
					{
						frm = new Geographic2DHeightOffsetsParamsForm();
						break;
					}
				case "MDL_NTV2":
					{
						frm = new Ntv2ParamsForm();
						break;
					}
				case "MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION":
					{
						// The 7-parameter model and Helmert use the same form class, built through
						// two different factory methods.
						frm = Vector7ParamsForm.Create7ParamSpForm();
						break;
					}
				case "MDL_HELMERT":
					{
						frm = Vector7ParamsForm.CreateHelmertSpForm();
						break;
					}
				case "MDL_VERTCON":
					{
						frm = new VertconParamsForm();
						break;
					}
				case "MDL_NADCON":
					{
						frm = new NadconParamsForm();
						break;
					}
				case "MDL_VERTICAL_OFFSET":
					{
						frm = new VerticalOffsetParamsForm();
						break;
					}
				case "MDL_SCRIPT":
					{
						frm = new ScriptParamsForm();
						break;
					}
				default:
					{
						// Nothing in _btnParams_Click catches this, so the exception leaves the
						// click handler.
						throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
					}
			}

			((ITransformation)frm).SetParameters(_parameterContext, transRow, FormMode.EView, this);
			return frm;
		}

		/// <summary>
		/// Event handler. Called by _btnNewTrans for click events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void _btnNewTrans_Click(object sender, EventArgs e)
		{
			// A null row together with ENew opens the transformation form empty for the current
			// coordinate system.
			var form = new TransGeodeticForm(_parameterContext, _csRow, null, FormMode.ENew);

			if (form.ShowDialog() == DialogResult.OK)
			{
				// The previous index is restored by position after the reload, so a changed order
				// can select a different transformation. The value is -1 if nothing was selected.
				// Setting SelectedIndex raises SelectedIndexChanged, which refreshes the details
				// and buttons.
				int num = _lstTransform.SelectedIndex;

				LoadTransformations();

				_lstTransform.SelectedIndex = num;

				RaiseOnTransformationCreated();
			}
		}

		/// <summary>
		/// Event handler. Called by _btnEditTrans for click events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void _btnEditTrans_Click(object sender, EventArgs e)
		{
			if (_lstTransform.SelectedItem != null)
			{
				// Opens the selected row in EEdit mode. The title comes from a TransListEcefForm
				// Dict key.
				TransGeodeticForm form = new TransGeodeticForm(
					_parameterContext,
					_csRow,
					_lstTransform.SelectedItem.Value as CRSDataSet.TransformationsRow, // Load transformation data
					FormMode.EEdit)
				{
					Text = Dict.GetStr("TransListEcefForm.EditTrans")
				};

				if (form.ShowDialog() == DialogResult.OK)
				{
					int num = _lstTransform.SelectedIndex;

					LoadTransformations();

					_lstTransform.SelectedIndex = num;

					RaiseOnTransformationCreated();
				}
			}
		}

		/// <summary>
		/// Deletes through DeleteDbObjects by the selected row's TransformationID;
		/// DeleteTransClickImpl runs it wrapped in a CommonCommand.
		/// </summary>
		private void DeleteTransformCommand()
		{
			_parameterContext.DeleteDbObjects.DeleteTransformation(GetSelectedTransformationRow().TransformationID);
		}

		/// <summary>
		/// Casts the selected item's Value directly, so a selected item must exist when this is
		/// called.
		/// </summary>
		private CRSDataSet.TransformationsRow GetSelectedTransformationRow()
		{
			return (CRSDataSet.TransformationsRow)_lstTransform.SelectedItem.Value;
		}

		private void DeleteTransClickImpl()
		{
			// A non-editable row returns at once, with no prompt, reload or OnReload. In advanced
			// mode the delete button can be enabled for such a row, and a click then does nothing.
			if (!GetSelectedTransformationRow().Editable)
				return;

			if (_lstTransform.SelectedItem != null)
			{
				if (EvdaNorMessageBox.Show(Dict.GetStr("TransListEcefForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					// Editable is checked again after the confirmation, before the delete command
					// runs.
					if (!GetSelectedTransformationRow().Editable)
						return;
					var command = new CommonCommand(DeleteTransformCommand);
					command.Execute();
				}
			}

			// The list is reloaded and OnReload is raised whether the user chose OK or Cancel, as
			// long as the row was editable.
			LoadTransformations();
			RaiseOnTransformationCreated();
		}

		/// <summary>
		/// Event handler. Called by _btnDeleteTrans for click events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void _btnDeleteTrans_Click(object sender, EventArgs e)
		{
			DeleteTransClickImpl();
		}

		/// <summary>
		/// Event handler. Called by _btnRestoreTrans for click events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void _btnRestoreTrans_Click(object sender, EventArgs e)
		{
			// Opens the restore dialog for transformations of this coordinate system ID, passing
			// the resource names used for its item image and window icon.
			var form = new RestoreForm(
				_parameterContext,
				this,
				Dict.GetStr("TransListEcefForm.RestoreTransformations"),
				Dict.GetStr("TransListEcefForm.RemovedTransformations"),
				"EvdaNor.Resources.Transformation16.PNG",
				EvdaNorForm.ItemTypes.Transformation,
				_csRow.CoordinateSystemID,
				"EvdaNor.Resources.Transformation.ico");
			form.ShowDialog();
			// The reload hides or shows entries according to the removed set after the dialog
			// closes. Unlike create, edit and delete, OnReload is not raised here.
			LoadTransformations();
		}

		/// <summary>
		/// Event handler. Called by _txtCommentsCs for tool tip text needed events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void _txtCommentsCs_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
		{
			// The tooltip repeats the full remarks text, which the single-line box may cut off.
			e.ToolTipText = _txtCommentsCs.Text;
		}

		/// <summary>
		/// Event handler. Called by _txtComments for tool tip text needed events.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event data.</param>
		private void _txtComments_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
		{
			e.ToolTipText = _txtComments.Text;
		}

		/// <summary>
		/// A settable delegate property rather than an event, so assigning it replaces any handler
		/// set earlier. It is invoked only when it is non-null.
		/// </summary>
		public EventHandler<EventArgs> OnReload { get; set; }
	}
}
