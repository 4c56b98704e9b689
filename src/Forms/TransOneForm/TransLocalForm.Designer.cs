using System.ComponentModel;
using System.Windows.Forms;

namespace EvdaNor.Forms.TransOneForm
{
    partial class TransLocalForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        # region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransLocalForm));
            this._txtName = new Telerik.WinControls.UI.RadTextBox();
            this._lblName = new Telerik.WinControls.UI.RadLabel();
            this._lblGroup = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this._txtGroupCs = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this._txtNameCs = new Telerik.WinControls.UI.RadTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._lblZoneCs = new Telerik.WinControls.UI.RadLabel();
            this._txtZoneCs = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this._lblComments = new Telerik.WinControls.UI.RadLabel();
            this._txtCommentsCs = new Telerik.WinControls.UI.RadTextBox();
            this._txtComments = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._btnAdvanced = new Telerik.WinControls.UI.RadButton();
            this._cbxTarget = new Telerik.WinControls.UI.RadDropDownList();
            this._chkPreferable = new Telerik.WinControls.UI.RadCheckBox();
            this._cbxSrc = new Telerik.WinControls.UI.RadDropDownList();
            this._txtTransType = new Telerik.WinControls.UI.RadTextBox();
            this._btnParams = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._lblZoneCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZoneCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTransType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            // _lblGroup
            // 
            resources.ApplyResources(this._lblGroup, "_lblGroup");
            this._lblGroup.Name = "_lblGroup";
            this._lblGroup.ThemeName = "Office2007Silver";
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.ThemeName = "Office2007Silver";
            // 
            // _txtGroupCs
            // 
            resources.ApplyResources(this._txtGroupCs, "_txtGroupCs");
            this._txtGroupCs.Name = "_txtGroupCs";
            this._txtGroupCs.ReadOnly = true;
            this._txtGroupCs.TabStop = false;
            this._txtGroupCs.ThemeName = "Office2007Silver";
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.ThemeName = "Office2007Silver";
            // 
            // _txtNameCs
            // 
            resources.ApplyResources(this._txtNameCs, "_txtNameCs");
            this._txtNameCs.Name = "_txtNameCs";
            this._txtNameCs.ReadOnly = true;
            this._txtNameCs.TabStop = false;
            this._txtNameCs.ThemeName = "Office2007Silver";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._lblZoneCs);
            this.groupBox1.Controls.Add(this._txtZoneCs);
            this.groupBox1.Controls.Add(this._txtGroupCs);
            this.groupBox1.Controls.Add(this.radLabel2);
            this.groupBox1.Controls.Add(this._txtNameCs);
            this.groupBox1.Controls.Add(this.radLabel3);
            this.groupBox1.Controls.Add(this._lblComments);
            this.groupBox1.Controls.Add(this._txtCommentsCs);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _lblZoneCs
            // 
            resources.ApplyResources(this._lblZoneCs, "_lblZoneCs");
            this._lblZoneCs.Name = "_lblZoneCs";
            this._lblZoneCs.RootElement.AccessibleDescription = null;
            this._lblZoneCs.RootElement.AccessibleName = null;
            this._lblZoneCs.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblZoneCs.RootElement.Alignment")));
            this._lblZoneCs.RootElement.AngleTransform = ((float)(resources.GetObject("_lblZoneCs.RootElement.AngleTransform")));
            this._lblZoneCs.RootElement.FlipText = ((bool)(resources.GetObject("_lblZoneCs.RootElement.FlipText")));
            this._lblZoneCs.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblZoneCs.RootElement.Margin")));
            this._lblZoneCs.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblZoneCs.RootElement.Padding")));
            this._lblZoneCs.RootElement.Text = null;
            this._lblZoneCs.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblZoneCs.RootElement.TextOrientation")));
            this._lblZoneCs.ThemeName = "Office2007Silver";
            // 
            // _txtZoneCs
            // 
            resources.ApplyResources(this._txtZoneCs, "_txtZoneCs");
            this._txtZoneCs.Name = "_txtZoneCs";
            this._txtZoneCs.ReadOnly = true;
            this._txtZoneCs.RootElement.AccessibleDescription = null;
            this._txtZoneCs.RootElement.AccessibleName = null;
            this._txtZoneCs.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_txtZoneCs.RootElement.Alignment")));
            this._txtZoneCs.RootElement.AngleTransform = ((float)(resources.GetObject("_txtZoneCs.RootElement.AngleTransform")));
            this._txtZoneCs.RootElement.FlipText = ((bool)(resources.GetObject("_txtZoneCs.RootElement.FlipText")));
            this._txtZoneCs.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_txtZoneCs.RootElement.Margin")));
            this._txtZoneCs.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_txtZoneCs.RootElement.Padding")));
            this._txtZoneCs.RootElement.Text = null;
            this._txtZoneCs.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_txtZoneCs.RootElement.TextOrientation")));
            this._txtZoneCs.TabStop = false;
            this._txtZoneCs.ThemeName = "Office2007Silver";
            // 
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.ThemeName = "Office2007Silver";
            // 
            // _lblComments
            // 
            resources.ApplyResources(this._lblComments, "_lblComments");
            this._lblComments.Name = "_lblComments";
            this._lblComments.ThemeName = "Office2007Silver";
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
            // _txtComments
            // 
            resources.ApplyResources(this._txtComments, "_txtComments");
            this._txtComments.Name = "_txtComments";
            this._txtComments.TabStop = false;
            this._txtComments.ThemeName = "Office2007Silver";
            this._txtComments.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this._txtComments_ToolTipTextNeeded);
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._btnAdvanced);
            this.groupBox2.Controls.Add(this._cbxTarget);
            this.groupBox2.Controls.Add(this._chkPreferable);
            this.groupBox2.Controls.Add(this._cbxSrc);
            this.groupBox2.Controls.Add(this._txtTransType);
            this.groupBox2.Controls.Add(this._btnParams);
            this.groupBox2.Controls.Add(this.radLabel5);
            this.groupBox2.Controls.Add(this._txtComments);
            this.groupBox2.Controls.Add(this.radLabel4);
            this.groupBox2.Controls.Add(this.radLabel1);
            this.groupBox2.Controls.Add(this._lblGroup);
            this.groupBox2.Controls.Add(this._txtName);
            this.groupBox2.Controls.Add(this._lblName);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // _btnAdvanced
            // 
            resources.ApplyResources(this._btnAdvanced, "_btnAdvanced");
            this._btnAdvanced.Name = "_btnAdvanced";
            this._btnAdvanced.ThemeName = "Office2007Silver";
            this._btnAdvanced.Click += new System.EventHandler(this._btnAdvanced_Click);
            // 
            // _cbxTarget
            // 
            this._cbxTarget.DefaultItemsCountInDropDown = 10;
            this._cbxTarget.DropDownAnimationEnabled = true;
            this._cbxTarget.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxTarget, "_cbxTarget");
            this._cbxTarget.MaxDropDownItems = 15;
            this._cbxTarget.Name = "_cbxTarget";
            this._cbxTarget.ShowImageInEditorArea = true;
            this._cbxTarget.ThemeName = "Office2007Silver";
            this._cbxTarget.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxTarget_SelectedIndexChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this._cbxTarget.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // _chkPreferable
            // 
            resources.ApplyResources(this._chkPreferable, "_chkPreferable");
            this._chkPreferable.Name = "_chkPreferable";
            // 
            // _cbxSrc
            // 
            this._cbxSrc.DefaultItemsCountInDropDown = 10;
            this._cbxSrc.DropDownAnimationEnabled = true;
            this._cbxSrc.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this._cbxSrc, "_cbxSrc");
            this._cbxSrc.MaxDropDownItems = 15;
            this._cbxSrc.Name = "_cbxSrc";
            this._cbxSrc.ShowImageInEditorArea = true;
            this._cbxSrc.ThemeName = "Office2007Silver";
            this._cbxSrc.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxSrc_SelectedIndexChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this._cbxSrc.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // _txtTransType
            // 
            resources.ApplyResources(this._txtTransType, "_txtTransType");
            this._txtTransType.Name = "_txtTransType";
            this._txtTransType.ReadOnly = true;
            this._txtTransType.TabStop = false;
            this._txtTransType.ThemeName = "Office2007Silver";
            // 
            // _btnParams
            // 
            resources.ApplyResources(this._btnParams, "_btnParams");
            this._btnParams.Name = "_btnParams";
            this._btnParams.ThemeName = "Office2007Silver";
            this._btnParams.Click += new System.EventHandler(this._btnParams_Click);
            // 
            // TransLocalForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransLocalForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.TransLocalForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._lblZoneCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZoneCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtTransType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Telerik.WinControls.UI.RadTextBox _txtName;
        private Telerik.WinControls.UI.RadLabel _lblName;
        private Telerik.WinControls.UI.RadLabel _lblGroup;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox _txtGroupCs;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox _txtNameCs;
        private GroupBox groupBox1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel _lblComments;
        private Telerik.WinControls.UI.RadTextBox _txtCommentsCs;
        private Telerik.WinControls.UI.RadTextBox _txtComments;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private GroupBox groupBox2;
        private Telerik.WinControls.UI.RadButton _btnParams;
        private Telerik.WinControls.UI.RadTextBox _txtTransType;
        private Telerik.WinControls.UI.RadCheckBox _chkPreferable;
        private Telerik.WinControls.UI.RadDropDownList _cbxTarget;
        private Telerik.WinControls.UI.RadDropDownList _cbxSrc;
        private Telerik.WinControls.UI.RadButton _btnAdvanced;
        private Telerik.WinControls.UI.RadLabel _lblZoneCs;
        private Telerik.WinControls.UI.RadTextBox _txtZoneCs;
    }
}
