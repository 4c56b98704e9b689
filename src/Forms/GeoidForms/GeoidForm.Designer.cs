using System;
using System.Windows.Forms;
using Telerik.WinControls;

namespace EvdaNor.Forms.GeoidForms
{
    public sealed partial class GeoidForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadTextBox _txtGroupCs;
        private Telerik.WinControls.UI.RadLabel _lblNameCs;
        private Telerik.WinControls.UI.RadTextBox _txtNameCs;
        private Telerik.WinControls.UI.RadLabel _lblGroupCs;
        private Telerik.WinControls.UI.RadLabel _lblCommentsCs;
        private Telerik.WinControls.UI.RadTextBox _txtCommentsCs;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadTextBox _txtGeoidFile;
        private Telerik.WinControls.UI.RadLabel _lblGeoidFile;
        private Telerik.WinControls.UI.RadLabel _lblTargetVertCs;
        private Telerik.WinControls.UI.RadLabel _lblBaseCs;
        private Telerik.WinControls.UI.RadTextBox _txtName;
        private Telerik.WinControls.UI.RadLabel _lblName;
        private Telerik.WinControls.UI.RadTextBox _txtComments;
        private Telerik.WinControls.UI.RadLabel _lblComments;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Telerik.WinControls.UI.RadButton _btnBrowse;
        private Telerik.WinControls.UI.RadDropDownList _cbxTargetVertCs;
        private Telerik.WinControls.UI.RadDropDownList _cbxBaseCs;
        private Telerik.WinControls.UI.RadLabel _lblSrcVertCs;
        private Telerik.WinControls.UI.RadDropDownList _cbxSrcVertCs;
        private Telerik.WinControls.UI.RadCheckBox _chkPreferable;
        private Telerik.WinControls.UI.RadButton _btnAdvanced;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeoidForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._txtGroupCs = new Telerik.WinControls.UI.RadTextBox();
            this._lblNameCs = new Telerik.WinControls.UI.RadLabel();
            this._txtNameCs = new Telerik.WinControls.UI.RadTextBox();
            this._lblGroupCs = new Telerik.WinControls.UI.RadLabel();
            this._lblCommentsCs = new Telerik.WinControls.UI.RadLabel();
            this._txtCommentsCs = new Telerik.WinControls.UI.RadTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._cbxTargetVertCs = new Telerik.WinControls.UI.RadDropDownList();
            this._cbxBaseCs = new Telerik.WinControls.UI.RadDropDownList();
            this._txtGeoidFile = new Telerik.WinControls.UI.RadTextBox();
            this._lblGeoidFile = new Telerik.WinControls.UI.RadLabel();
            this._lblTargetVertCs = new Telerik.WinControls.UI.RadLabel();
            this._lblBaseCs = new Telerik.WinControls.UI.RadLabel();
            this._txtName = new Telerik.WinControls.UI.RadTextBox();
            this._lblName = new Telerik.WinControls.UI.RadLabel();
            this._txtComments = new Telerik.WinControls.UI.RadTextBox();
            this._lblComments = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._btnBrowse = new Telerik.WinControls.UI.RadButton();
            this._lblSrcVertCs = new Telerik.WinControls.UI.RadLabel();
            this._cbxSrcVertCs = new Telerik.WinControls.UI.RadDropDownList();
            this._chkPreferable = new Telerik.WinControls.UI.RadCheckBox();
            this._btnAdvanced = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNameCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cbxTargetVertCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxBaseCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGeoidFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGeoidFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTargetVertCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblBaseCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblSrcVertCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxSrcVertCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._txtGroupCs);
            this.groupBox1.Controls.Add(this._lblNameCs);
            this.groupBox1.Controls.Add(this._txtNameCs);
            this.groupBox1.Controls.Add(this._lblGroupCs);
            this.groupBox1.Controls.Add(this._lblCommentsCs);
            this.groupBox1.Controls.Add(this._txtCommentsCs);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _txtGroupCs
            // 
            resources.ApplyResources(this._txtGroupCs, "_txtGroupCs");
            this._txtGroupCs.Name = "_txtGroupCs";
            this._txtGroupCs.ReadOnly = true;
            this._txtGroupCs.TabStop = false;
            this._txtGroupCs.ThemeName = "Office2007Silver";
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._cbxTargetVertCs);
            this.groupBox2.Controls.Add(this._cbxBaseCs);
            this.groupBox2.Controls.Add(this._txtGeoidFile);
            this.groupBox2.Controls.Add(this._lblGeoidFile);
            this.groupBox2.Controls.Add(this._lblTargetVertCs);
            this.groupBox2.Controls.Add(this._lblBaseCs);
            this.groupBox2.Controls.Add(this._txtName);
            this.groupBox2.Controls.Add(this._lblName);
            this.groupBox2.Controls.Add(this._txtComments);
            this.groupBox2.Controls.Add(this._lblComments);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // _cbxTargetVertCs
            // 
            this._cbxTargetVertCs.DropDownAnimationEnabled = true;
            this._cbxTargetVertCs.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxTargetVertCs, "_cbxTargetVertCs");
            this._cbxTargetVertCs.Name = "_cbxTargetVertCs";
            this._cbxTargetVertCs.ShowImageInEditorArea = true;
            this._cbxTargetVertCs.ThemeName = "Office2007Silver";
            // 
            // _cbxBaseCs
            // 
            this._cbxBaseCs.DropDownAnimationEnabled = true;
            this._cbxBaseCs.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxBaseCs, "_cbxBaseCs");
            this._cbxBaseCs.Name = "_cbxBaseCs";
            this._cbxBaseCs.ShowImageInEditorArea = true;
            this._cbxBaseCs.ThemeName = "Office2007Silver";
            // 
            // _txtGeoidFile
            // 
            resources.ApplyResources(this._txtGeoidFile, "_txtGeoidFile");
            this._txtGeoidFile.Name = "_txtGeoidFile";
            this._txtGeoidFile.TabStop = false;
            this._txtGeoidFile.ThemeName = "Office2007Silver";
            // 
            // _lblGeoidFile
            // 
            resources.ApplyResources(this._lblGeoidFile, "_lblGeoidFile");
            this._lblGeoidFile.Name = "_lblGeoidFile";
            this._lblGeoidFile.ThemeName = "Office2007Silver";
            // 
            // _lblTargetVertCs
            // 
            resources.ApplyResources(this._lblTargetVertCs, "_lblTargetVertCs");
            this._lblTargetVertCs.Name = "_lblTargetVertCs";
            this._lblTargetVertCs.ThemeName = "Office2007Silver";
            // 
            // _lblBaseCs
            // 
            resources.ApplyResources(this._lblBaseCs, "_lblBaseCs");
            this._lblBaseCs.Name = "_lblBaseCs";
            this._lblBaseCs.ThemeName = "Office2007Silver";
            // 
            // _txtName
            // 
            resources.ApplyResources(this._txtName, "_txtName");
            this._txtName.Name = "_txtName";
            this._txtName.TabStop = false;
            this._txtName.ThemeName = "Office2007Silver";
            // 
            // _lblName
            // 
            resources.ApplyResources(this._lblName, "_lblName");
            this._lblName.Name = "_lblName";
            this._lblName.ThemeName = "Office2007Silver";
            // 
            // _txtComments
            // 
            resources.ApplyResources(this._txtComments, "_txtComments");
            this._txtComments.Name = "_txtComments";
            this._txtComments.TabStop = false;
            this._txtComments.ThemeName = "Office2007Silver";
            this._txtComments.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this._txtComments_ToolTipTextNeeded);
            // 
            // _lblComments
            // 
            resources.ApplyResources(this._lblComments, "_lblComments");
            this._lblComments.Name = "_lblComments";
            this._lblComments.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            // 
            // _btnOk
            // 
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _btnBrowse
            // 
            resources.ApplyResources(this._btnBrowse, "_btnBrowse");
            this._btnBrowse.Name = "_btnBrowse";
            this._btnBrowse.ThemeName = "Office2007Silver";
            this._btnBrowse.Click += new System.EventHandler(this._btnBrowse_Click);
            // 
            // _lblSrcVertCs
            // 
            resources.ApplyResources(this._lblSrcVertCs, "_lblSrcVertCs");
            this._lblSrcVertCs.Name = "_lblSrcVertCs";
            this._lblSrcVertCs.ThemeName = "Office2007Silver";
            // 
            // _cbxSrcVertCs
            // 
            this._cbxSrcVertCs.DropDownAnimationEnabled = true;
            this._cbxSrcVertCs.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxSrcVertCs, "_cbxSrcVertCs");
            this._cbxSrcVertCs.Name = "_cbxSrcVertCs";
            this._cbxSrcVertCs.ShowImageInEditorArea = true;
            this._cbxSrcVertCs.ThemeName = "Office2007Silver";
            // 
            // _chkPreferable
            // 
            resources.ApplyResources(this._chkPreferable, "_chkPreferable");
            this._chkPreferable.Name = "_chkPreferable";
            // 
            // _btnAdvanced
            // 
            resources.ApplyResources(this._btnAdvanced, "_btnAdvanced");
            this._btnAdvanced.Name = "_btnAdvanced";
            this._btnAdvanced.ThemeName = "Office2007Silver";
            this._btnAdvanced.Click += new System.EventHandler(this._btnAdvanced_Click);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.radGroupBox1, "radGroupBox1");
            this.radGroupBox1.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.radGroupBox1.Name = "radGroupBox1";
            // 
            // radGroupBox1.RootElement
            // 
            this.radGroupBox1.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radGroupBox1.RootElement.Padding")));
            this.radGroupBox1.ThemeName = "Office2007Silver";
            // 
            // GeoidForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this._btnAdvanced);
            this.Controls.Add(this._chkPreferable);
            this.Controls.Add(this._cbxSrcVertCs);
            this.Controls.Add(this._lblSrcVertCs);
            this.Controls.Add(this._btnBrowse);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "GeoidForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.GeoidForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNameCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cbxTargetVertCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxBaseCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGeoidFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGeoidFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTargetVertCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblBaseCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblSrcVertCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxSrcVertCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
