namespace EvdaNor.Forms.TransForms
{
    partial class Ntv2ParamsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ntv2ParamsForm));
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._btnBrowse = new Telerik.WinControls.UI.RadButton();
            this._txtLatLonDifFilePath = new Telerik.WinControls.UI.RadTextBox();
            this._lblFilePath = new Telerik.WinControls.UI.RadLabel();
            this._lblTransName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatLonDifFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            // 
            // 
            // 
            this._btnCancel.RootElement.ApplyShapeToControl = true;
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.Name = "_btnOk";
            // 
            // 
            // 
            this._btnOk.RootElement.ApplyShapeToControl = true;
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _btnBrowse
            // 
            resources.ApplyResources(this._btnBrowse, "_btnBrowse");
            this._btnBrowse.Name = "_btnBrowse";
            // 
            // 
            // 
            this._btnBrowse.RootElement.ApplyShapeToControl = true;
            this._btnBrowse.ThemeName = "Office2007Silver";
            this._btnBrowse.Click += new System.EventHandler(this._btnBrowse_Click);
            // 
            // _txtLatLonDifFilePath
            // 
            resources.ApplyResources(this._txtLatLonDifFilePath, "_txtLatLonDifFilePath");
            this._txtLatLonDifFilePath.Name = "_txtLatLonDifFilePath";
            this._txtLatLonDifFilePath.TabStop = false;
            // 
            // 
            // 
            this._txtLatLonDifFilePath.RootElement.ApplyShapeToControl = true;
            this._txtLatLonDifFilePath.ThemeName = "Office2007Silver";
            // 
            // _lblFilePath
            // 
            resources.ApplyResources(this._lblFilePath, "_lblFilePath");
            this._lblFilePath.Name = "_lblFilePath";
            // 
            // 
            // 
            this._lblFilePath.RootElement.ApplyShapeToControl = true;
            this._lblFilePath.ThemeName = "Office2007Silver";
            // 
            // _lblTransName
            // 
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            // 
            // 
            // 
            this._lblTransName.RootElement.ApplyShapeToControl = true;
            this._lblTransName.ThemeName = "Office2007Silver";
            // 
            // NTv2ParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._btnBrowse);
            this.Controls.Add(this._txtLatLonDifFilePath);
            this.Controls.Add(this._lblFilePath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Ntv2ParamsForm";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.NTv2ParamsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatLonDifFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Telerik.WinControls.UI.RadButton _btnBrowse;
        private Telerik.WinControls.UI.RadTextBox _txtLatLonDifFilePath;
        #region The code lines below added manually

        private Telerik.WinControls.UI.RadLabel _lblFilePath;
        #endregion

        private Telerik.WinControls.UI.RadLabel _lblTransName;
    }
}
