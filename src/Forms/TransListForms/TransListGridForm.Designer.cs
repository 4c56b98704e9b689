namespace EvdaNor.Forms.TransListForms
{
    partial class TransListGridForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransListGridForm));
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
            this._chkPreferable = new Telerik.WinControls.UI.RadCheckBox();
            this._pbxSrcCs = new System.Windows.Forms.PictureBox();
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
            this._lblZoneCs = new Telerik.WinControls.UI.RadLabel();
            this._lblGroupCs = new Telerik.WinControls.UI.RadLabel();
            this._lblCommentsCs = new Telerik.WinControls.UI.RadLabel();
            this._txtCommentsCs = new Telerik.WinControls.UI.RadTextBox();
            this._lblRelatedCs = new Telerik.WinControls.UI.RadLabel();
            this._txtRelatedCs = new Telerik.WinControls.UI.RadTextBox();
            this._txtEllipsoidCs = new Telerik.WinControls.UI.RadTextBox();
            this._txtZoneCs = new Telerik.WinControls.UI.RadTextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbxSrcCs)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this._lblZoneCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRelatedCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRelatedCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEllipsoidCs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZoneCs)).BeginInit();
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
            this.groupBox2.Controls.Add(this._chkPreferable);
            this.groupBox2.Controls.Add(this._pbxSrcCs);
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
            // _chkPreferable
            // 
            resources.ApplyResources(this._chkPreferable, "_chkPreferable");
            this._chkPreferable.Name = "_chkPreferable";
            // 
            // _pbxSrcCs
            // 
            resources.ApplyResources(this._pbxSrcCs, "_pbxSrcCs");
            this._pbxSrcCs.Name = "_pbxSrcCs";
            this._pbxSrcCs.TabStop = false;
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
            this.groupBox1.Controls.Add(this._lblZoneCs);
            this.groupBox1.Controls.Add(this._lblGroupCs);
            this.groupBox1.Controls.Add(this._lblCommentsCs);
            this.groupBox1.Controls.Add(this._txtCommentsCs);
            this.groupBox1.Controls.Add(this._lblRelatedCs);
            this.groupBox1.Controls.Add(this._txtRelatedCs);
            this.groupBox1.Controls.Add(this._txtEllipsoidCs);
            this.groupBox1.Controls.Add(this._txtZoneCs);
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
            // _lblZoneCs
            // 
            resources.ApplyResources(this._lblZoneCs, "_lblZoneCs");
            this._lblZoneCs.Name = "_lblZoneCs";
            this._lblZoneCs.ThemeName = "Office2007Silver";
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
            // _txtZoneCs
            // 
            resources.ApplyResources(this._txtZoneCs, "_txtZoneCs");
            this._txtZoneCs.Name = "_txtZoneCs";
            this._txtZoneCs.ReadOnly = true;
            this._txtZoneCs.TabStop = false;
            this._txtZoneCs.ThemeName = "Office2007Silver";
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
            // TransListGridForm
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
            this.Name = "TransListGridForm";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.TransListGridForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbxSrcCs)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this._lblZoneCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRelatedCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRelatedCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEllipsoidCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtZoneCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNameCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private Telerik.WinControls.UI.RadLabel _lblZoneCs;
        private Telerik.WinControls.UI.RadLabel _lblGroupCs;
        private Telerik.WinControls.UI.RadLabel _lblCommentsCs;
        private Telerik.WinControls.UI.RadTextBox _txtCommentsCs;
        private Telerik.WinControls.UI.RadLabel _lblRelatedCs;
        private Telerik.WinControls.UI.RadTextBox _txtRelatedCs;
        private Telerik.WinControls.UI.RadTextBox _txtEllipsoidCs;
        private Telerik.WinControls.UI.RadTextBox _txtZoneCs;
        private Telerik.WinControls.UI.RadLabel _lblNameCs;
        private Telerik.WinControls.UI.RadTextBox _txtNameCs;
        private Telerik.WinControls.UI.RadCheckBox _chkPreferable;
        private System.Windows.Forms.PictureBox _pbxTargetCs;
        private System.Windows.Forms.PictureBox _pbxSrcCs;
    }
}
