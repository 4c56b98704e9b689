namespace EvdaNor.Forms.CsForms
{
    partial class LocalForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalForm));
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
            this._txtZone = new Telerik.WinControls.UI.RadTextBox();
            this._lblZone = new Telerik.WinControls.UI.RadLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this._txtZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblZone)).BeginInit();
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
            // _txtZone
            // 
            resources.ApplyResources(this._txtZone, "_txtZone");
            this._txtZone.Name = "_txtZone";
            this._txtZone.TabStop = false;
            this._txtZone.ThemeName = "Office2007Silver";
            // 
            // _lblZone
            // 
            resources.ApplyResources(this._lblZone, "_lblZone");
            this._lblZone.Name = "_lblZone";
            this._lblZone.ThemeName = "Office2007Silver";
            // 
            // LocalForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._txtZone);
            this.Controls.Add(this._lblZone);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocalForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.LocalForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this._txtZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private Telerik.WinControls.UI.RadTextBox _txtZone;
        private Telerik.WinControls.UI.RadLabel _lblZone;
    }
}
