#pragma warning disable 1591

namespace EvdaNor.Forms.TransForms
{
	partial class Geographic3DGravRelHeightUsParamsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Geographic3DGravRelHeightUsParamsForm));
            this._lblTransName = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._btnBrowse = new Telerik.WinControls.UI.RadButton();
            this._txtFilePath = new Telerik.WinControls.UI.RadTextBox();
            this._lblFilePath = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblTransName
            // 
            this._lblTransName.AccessibleDescription = null;
            this._lblTransName.AccessibleName = null;
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            this._lblTransName.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            this._btnCancel.AccessibleDescription = null;
            this._btnCancel.AccessibleName = null;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.BackgroundImage = null;
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Font = null;
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            this._btnOk.AccessibleDescription = null;
            this._btnOk.AccessibleName = null;
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.BackgroundImage = null;
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Font = null;
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _btnBrowse
            // 
            this._btnBrowse.AccessibleDescription = null;
            this._btnBrowse.AccessibleName = null;
            resources.ApplyResources(this._btnBrowse, "_btnBrowse");
            this._btnBrowse.BackgroundImage = null;
            this._btnBrowse.Font = null;
            this._btnBrowse.Name = "_btnBrowse";
            this._btnBrowse.ThemeName = "Office2007Silver";
            this._btnBrowse.Click += new System.EventHandler(this._btnBrowse_Click);
            // 
            // _txtFilePath
            // 
            this._txtFilePath.AccessibleDescription = null;
            this._txtFilePath.AccessibleName = null;
            resources.ApplyResources(this._txtFilePath, "_txtFilePath");
            this._txtFilePath.BackgroundImage = null;
            this._txtFilePath.Font = null;
            this._txtFilePath.Name = "_txtFilePath";
            this._txtFilePath.TabStop = false;
            this._txtFilePath.ThemeName = "Office2007Silver";
            // 
            // _lblFilePath
            // 
            this._lblFilePath.AccessibleDescription = null;
            this._lblFilePath.AccessibleName = null;
            resources.ApplyResources(this._lblFilePath, "_lblFilePath");
            this._lblFilePath.Name = "_lblFilePath";
            this._lblFilePath.ThemeName = "Office2007Silver";
            // 
            // Geographic3DGravRelHeightUsParamsForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = null;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._btnBrowse);
            this.Controls.Add(this._txtFilePath);
            this.Controls.Add(this._lblFilePath);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Geographic3DGravRelHeightUsParamsForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.Geographic3dGravRelHeightUSParamsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

		private Telerik.WinControls.UI.RadLabel _lblTransName;
		private Telerik.WinControls.UI.RadButton _btnCancel;
		private Telerik.WinControls.UI.RadButton _btnOk;
		private Telerik.WinControls.UI.RadButton _btnBrowse;
		private Telerik.WinControls.UI.RadTextBox _txtFilePath;
		private Telerik.WinControls.UI.RadLabel _lblFilePath;
	}
}

#pragma warning restore 1591
