using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.GeoidForms {
    partial class GeoidListForm : EvdaNor.Forms.BaseForm.BaseForm, EvdaNor.Interfaces.IReload {
        private RadTextBox _txtNameCs;
        private RadLabel _lblNameCs;
        private RadTextBox _txtCommentsCs;
        private RadLabel _lblCommentsCs;
        private RadLabel _lblGroupCs;
        private RadTextBox _txtComments;
        private RadLabel _lblComments;
        private RadListControl _lstTransform;
        private RadButton _btnOk;
        private RadTextBox _txtName;
        private RadLabel _lblName;
        private RadLabel _lblBaseCs;
        private RadLabel _lblTargetVertCs;
        private RadLabel _lblGeoidFile;
        private RadLabel radLabel13;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RadTextBox _txtGroupCs;
        private RadTextBox _txtBaseCs;
        private RadTextBox _txtTargetVertCs;
        private RadTextBox _txtGeoidFile;
        private RadButton _btnRestoreGeoid;
        private RadButton _btnDeleteGeoid;
        private RadButton _btnRemoveGeoid;
        private RadButton _btnEditGeoid;
        private RadButton _btnNewGeoid;
        private RadLabel _lblSrcVertCs;
        private RadTextBox _txtSrcVertCs;
        private PictureBox _pbxSrcVertCs;
        private PictureBox _pbxTargetVertCs;
        private PictureBox _pbxBaseCs;
        private RadCheckBox _chkPreferable;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeoidListForm));
      this._txtNameCs = new Telerik.WinControls.UI.RadTextBox();
      this._lblNameCs = new Telerik.WinControls.UI.RadLabel();
      this._txtCommentsCs = new Telerik.WinControls.UI.RadTextBox();
      this._lblCommentsCs = new Telerik.WinControls.UI.RadLabel();
      this._lblGroupCs = new Telerik.WinControls.UI.RadLabel();
      this._txtComments = new Telerik.WinControls.UI.RadTextBox();
      this._lblComments = new Telerik.WinControls.UI.RadLabel();
      this._lstTransform = new Telerik.WinControls.UI.RadListControl();
      this._btnOk = new Telerik.WinControls.UI.RadButton();
      this._txtName = new Telerik.WinControls.UI.RadTextBox();
      this._lblName = new Telerik.WinControls.UI.RadLabel();
      this._lblBaseCs = new Telerik.WinControls.UI.RadLabel();
      this._lblTargetVertCs = new Telerik.WinControls.UI.RadLabel();
      this._lblGeoidFile = new Telerik.WinControls.UI.RadLabel();
      this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this._txtGroupCs = new Telerik.WinControls.UI.RadTextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this._chkPreferable = new Telerik.WinControls.UI.RadCheckBox();
      this._pbxSrcVertCs = new System.Windows.Forms.PictureBox();
      this._pbxTargetVertCs = new System.Windows.Forms.PictureBox();
      this._pbxBaseCs = new System.Windows.Forms.PictureBox();
      this._txtSrcVertCs = new Telerik.WinControls.UI.RadTextBox();
      this._lblSrcVertCs = new Telerik.WinControls.UI.RadLabel();
      this._txtGeoidFile = new Telerik.WinControls.UI.RadTextBox();
      this._txtTargetVertCs = new Telerik.WinControls.UI.RadTextBox();
      this._txtBaseCs = new Telerik.WinControls.UI.RadTextBox();
      this._btnRestoreGeoid = new Telerik.WinControls.UI.RadButton();
      this._btnDeleteGeoid = new Telerik.WinControls.UI.RadButton();
      this._btnRemoveGeoid = new Telerik.WinControls.UI.RadButton();
      this._btnEditGeoid = new Telerik.WinControls.UI.RadButton();
      this._btnNewGeoid = new Telerik.WinControls.UI.RadButton();
      ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblNameCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblComments)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lstTransform)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblBaseCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTargetVertCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblGeoidFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).BeginInit();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._pbxSrcVertCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._pbxTargetVertCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._pbxBaseCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtSrcVertCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblSrcVertCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtGeoidFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtTargetVertCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtBaseCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnRestoreGeoid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnDeleteGeoid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnRemoveGeoid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnEditGeoid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnNewGeoid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // _txtNameCs
      // 
      resources.ApplyResources(this._txtNameCs, "_txtNameCs");
      this._txtNameCs.Name = "_txtNameCs";
      this._txtNameCs.ReadOnly = true;
      this._txtNameCs.TabStop = false;
      this._txtNameCs.ThemeName = "Office2007Silver";
      // 
      // _lblNameCs
      // 
      resources.ApplyResources(this._lblNameCs, "_lblNameCs");
      this._lblNameCs.Name = "_lblNameCs";
      this._lblNameCs.ThemeName = "Office2007Silver";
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
      // _lblCommentsCs
      // 
      resources.ApplyResources(this._lblCommentsCs, "_lblCommentsCs");
      this._lblCommentsCs.Name = "_lblCommentsCs";
      this._lblCommentsCs.ThemeName = "Office2007Silver";
      // 
      // _lblGroupCs
      // 
      resources.ApplyResources(this._lblGroupCs, "_lblGroupCs");
      this._lblGroupCs.Name = "_lblGroupCs";
      this._lblGroupCs.ThemeName = "Office2007Silver";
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
      // _lblComments
      // 
      resources.ApplyResources(this._lblComments, "_lblComments");
      this._lblComments.Name = "_lblComments";
      this._lblComments.ThemeName = "Office2007Silver";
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
      // _lblName
      // 
      resources.ApplyResources(this._lblName, "_lblName");
      this._lblName.Name = "_lblName";
      this._lblName.ThemeName = "Office2007Silver";
      // 
      // _lblBaseCs
      // 
      resources.ApplyResources(this._lblBaseCs, "_lblBaseCs");
      this._lblBaseCs.Name = "_lblBaseCs";
      this._lblBaseCs.ThemeName = "Office2007Silver";
      // 
      // _lblTargetVertCs
      // 
      resources.ApplyResources(this._lblTargetVertCs, "_lblTargetVertCs");
      this._lblTargetVertCs.Name = "_lblTargetVertCs";
      this._lblTargetVertCs.ThemeName = "Office2007Silver";
      // 
      // _lblGeoidFile
      // 
      resources.ApplyResources(this._lblGeoidFile, "_lblGeoidFile");
      this._lblGeoidFile.Name = "_lblGeoidFile";
      this._lblGeoidFile.ThemeName = "Office2007Silver";
      // 
      // radLabel13
      // 
      resources.ApplyResources(this.radLabel13, "radLabel13");
      this.radLabel13.Name = "radLabel13";
      this.radLabel13.ThemeName = "Office2007Silver";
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
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this._chkPreferable);
      this.groupBox2.Controls.Add(this._pbxSrcVertCs);
      this.groupBox2.Controls.Add(this._pbxTargetVertCs);
      this.groupBox2.Controls.Add(this._pbxBaseCs);
      this.groupBox2.Controls.Add(this._txtSrcVertCs);
      this.groupBox2.Controls.Add(this._lblSrcVertCs);
      this.groupBox2.Controls.Add(this._txtGeoidFile);
      this.groupBox2.Controls.Add(this._txtTargetVertCs);
      this.groupBox2.Controls.Add(this._txtBaseCs);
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
      // _chkPreferable
      // 
      resources.ApplyResources(this._chkPreferable, "_chkPreferable");
      this._chkPreferable.Name = "_chkPreferable";
      this._chkPreferable.RootElement.AccessibleDescription = null;
      this._chkPreferable.RootElement.AccessibleName = null;
      this._chkPreferable.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_chkPreferable.RootElement.Alignment")));
      this._chkPreferable.RootElement.AngleTransform = ((float)(resources.GetObject("_chkPreferable.RootElement.AngleTransform")));
      this._chkPreferable.RootElement.FlipText = ((bool)(resources.GetObject("_chkPreferable.RootElement.FlipText")));
      this._chkPreferable.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_chkPreferable.RootElement.Margin")));
      this._chkPreferable.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_chkPreferable.RootElement.Padding")));
      this._chkPreferable.RootElement.Text = null;
      this._chkPreferable.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_chkPreferable.RootElement.TextOrientation")));
      // 
      // _pbxSrcVertCs
      // 
      resources.ApplyResources(this._pbxSrcVertCs, "_pbxSrcVertCs");
      this._pbxSrcVertCs.Name = "_pbxSrcVertCs";
      this._pbxSrcVertCs.TabStop = false;
      // 
      // _pbxTargetVertCs
      // 
      resources.ApplyResources(this._pbxTargetVertCs, "_pbxTargetVertCs");
      this._pbxTargetVertCs.Name = "_pbxTargetVertCs";
      this._pbxTargetVertCs.TabStop = false;
      // 
      // _pbxBaseCs
      // 
      resources.ApplyResources(this._pbxBaseCs, "_pbxBaseCs");
      this._pbxBaseCs.Name = "_pbxBaseCs";
      this._pbxBaseCs.TabStop = false;
      // 
      // _txtSrcVertCs
      // 
      resources.ApplyResources(this._txtSrcVertCs, "_txtSrcVertCs");
      this._txtSrcVertCs.Name = "_txtSrcVertCs";
      this._txtSrcVertCs.ReadOnly = true;
      this._txtSrcVertCs.TabStop = false;
      this._txtSrcVertCs.ThemeName = "Office2007Silver";
      // 
      // _lblSrcVertCs
      // 
      resources.ApplyResources(this._lblSrcVertCs, "_lblSrcVertCs");
      this._lblSrcVertCs.Name = "_lblSrcVertCs";
      this._lblSrcVertCs.ThemeName = "Office2007Silver";
      // 
      // _txtGeoidFile
      // 
      resources.ApplyResources(this._txtGeoidFile, "_txtGeoidFile");
      this._txtGeoidFile.Name = "_txtGeoidFile";
      this._txtGeoidFile.ReadOnly = true;
      this._txtGeoidFile.TabStop = false;
      this._txtGeoidFile.ThemeName = "Office2007Silver";
      // 
      // _txtTargetVertCs
      // 
      resources.ApplyResources(this._txtTargetVertCs, "_txtTargetVertCs");
      this._txtTargetVertCs.Name = "_txtTargetVertCs";
      this._txtTargetVertCs.ReadOnly = true;
      this._txtTargetVertCs.TabStop = false;
      this._txtTargetVertCs.ThemeName = "Office2007Silver";
      // 
      // _txtBaseCs
      // 
      resources.ApplyResources(this._txtBaseCs, "_txtBaseCs");
      this._txtBaseCs.Name = "_txtBaseCs";
      this._txtBaseCs.ReadOnly = true;
      this._txtBaseCs.TabStop = false;
      this._txtBaseCs.ThemeName = "Office2007Silver";
      // 
      // _btnRestoreGeoid
      // 
      resources.ApplyResources(this._btnRestoreGeoid, "_btnRestoreGeoid");
      this._btnRestoreGeoid.Name = "_btnRestoreGeoid";
      this._btnRestoreGeoid.ThemeName = "Office2007Silver";
      this._btnRestoreGeoid.Click += new System.EventHandler(this._btnRestoreGeoid_Click);
      // 
      // _btnDeleteGeoid
      // 
      resources.ApplyResources(this._btnDeleteGeoid, "_btnDeleteGeoid");
      this._btnDeleteGeoid.Name = "_btnDeleteGeoid";
      this._btnDeleteGeoid.ThemeName = "Office2007Silver";
      this._btnDeleteGeoid.Click += new System.EventHandler(this._btnDeleteGeoid_Click);
      // 
      // _btnRemoveGeoid
      // 
      resources.ApplyResources(this._btnRemoveGeoid, "_btnRemoveGeoid");
      this._btnRemoveGeoid.Name = "_btnRemoveGeoid";
      this._btnRemoveGeoid.ThemeName = "Office2007Silver";
      this._btnRemoveGeoid.Click += new System.EventHandler(this._btnRemoveGeoid_Click);
      // 
      // _btnEditGeoid
      // 
      resources.ApplyResources(this._btnEditGeoid, "_btnEditGeoid");
      this._btnEditGeoid.Name = "_btnEditGeoid";
      this._btnEditGeoid.ThemeName = "Office2007Silver";
      this._btnEditGeoid.Click += new System.EventHandler(this._btnEditGeoid_Click);
      // 
      // _btnNewGeoid
      // 
      resources.ApplyResources(this._btnNewGeoid, "_btnNewGeoid");
      this._btnNewGeoid.Name = "_btnNewGeoid";
      this._btnNewGeoid.ThemeName = "Office2007Silver";
      this._btnNewGeoid.Click += new System.EventHandler(this._btnNewGeoid_Click);
      // 
      // GeoidListForm
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this._btnOk;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this._btnRestoreGeoid);
      this.Controls.Add(this._btnDeleteGeoid);
      this.Controls.Add(this._btnRemoveGeoid);
      this.Controls.Add(this._btnEditGeoid);
      this.Controls.Add(this._btnNewGeoid);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.radLabel13);
      this.Controls.Add(this._btnOk);
      this.Controls.Add(this._lstTransform);
      this.Controls.Add(this.groupBox2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.Name = "GeoidListForm";
      this.RootElement.ApplyShapeToControl = true;
      this.ThemeName = "Office2007Silver";
      this.Load += new System.EventHandler(this.GeoidListForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblNameCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblComments)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lstTransform)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblBaseCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTargetVertCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblGeoidFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._pbxSrcVertCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._pbxTargetVertCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._pbxBaseCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtSrcVertCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblSrcVertCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtGeoidFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtTargetVertCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtBaseCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnRestoreGeoid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnDeleteGeoid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnRemoveGeoid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnEditGeoid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnNewGeoid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

        #endregion

        private System.EventHandler<System.EventArgs> _onReload;

        public System.EventHandler<System.EventArgs> OnReload {
            get { return _onReload; }
            set { _onReload = value; }
        }
    }
}
