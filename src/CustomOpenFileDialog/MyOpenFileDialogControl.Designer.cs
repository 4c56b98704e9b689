namespace EvdaNor.CustomOpenFileDialog {
	partial class MyOpenFileDialogControl {
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyOpenFileDialogControl));
			this._lblEastLon = new Telerik.WinControls.UI.RadLabel();
			this._lblWestLon = new Telerik.WinControls.UI.RadLabel();
			this._lblNorthLat = new Telerik.WinControls.UI.RadLabel();
			this._lblSouthLat = new Telerik.WinControls.UI.RadLabel();
			this._lblTitle = new Telerik.WinControls.UI.RadLabel();
			this._lblBaseCsType = new Telerik.WinControls.UI.RadLabel();
			this._lblFileFormat = new Telerik.WinControls.UI.RadLabel();
			this._lblSouthLatData = new Telerik.WinControls.UI.RadLabel();
			this._lblNorthLatData = new Telerik.WinControls.UI.RadLabel();
			this._lblWestLonData = new Telerik.WinControls.UI.RadLabel();
			this._lblEastLonData = new Telerik.WinControls.UI.RadLabel();
			this._lblSizeData = new Telerik.WinControls.UI.RadLabel();
			this._lblSize = new Telerik.WinControls.UI.RadLabel();
			this._lblFileFormatData = new Telerik.WinControls.UI.RadLabel();
			this._lblBaseCsTypeData = new Telerik.WinControls.UI.RadLabel();
			((System.ComponentModel.ISupportInitialize)(this._lblEastLon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblWestLon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblNorthLat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSouthLat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblBaseCsType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblFileFormat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSouthLatData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblNorthLatData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblWestLonData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblEastLonData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSizeData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblFileFormatData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._lblBaseCsTypeData)).BeginInit();
			this.SuspendLayout();
			// 
			// _lblEastLon
			// 
			resources.ApplyResources(this._lblEastLon, "_lblEastLon");
			this._lblEastLon.Name = "_lblEastLon";
			this._lblEastLon.ThemeName = "Office2007Silver";
			// 
			// _lblWestLon
			// 
			resources.ApplyResources(this._lblWestLon, "_lblWestLon");
			this._lblWestLon.Name = "_lblWestLon";
			this._lblWestLon.ThemeName = "Office2007Silver";
			// 
			// _lblNorthLat
			// 
			resources.ApplyResources(this._lblNorthLat, "_lblNorthLat");
			this._lblNorthLat.Name = "_lblNorthLat";
			this._lblNorthLat.ThemeName = "Office2007Silver";
			// 
			// _lblSouthLat
			// 
			resources.ApplyResources(this._lblSouthLat, "_lblSouthLat");
			this._lblSouthLat.Name = "_lblSouthLat";
			this._lblSouthLat.ThemeName = "Office2007Silver";
			// 
			// _lblTitle
			// 
			resources.ApplyResources(this._lblTitle, "_lblTitle");
			this._lblTitle.Name = "_lblTitle";
			// 
			// _lblBaseCsType
			// 
			resources.ApplyResources(this._lblBaseCsType, "_lblBaseCsType");
			this._lblBaseCsType.Name = "_lblBaseCsType";
			this._lblBaseCsType.ThemeName = "Office2007Silver";
			// 
			// _lblFileFormat
			// 
			resources.ApplyResources(this._lblFileFormat, "_lblFileFormat");
			this._lblFileFormat.Name = "_lblFileFormat";
			this._lblFileFormat.ThemeName = "Office2007Silver";
			// 
			// _lblSouthLatData
			// 
			resources.ApplyResources(this._lblSouthLatData, "_lblSouthLatData");
			this._lblSouthLatData.Name = "_lblSouthLatData";
			// 
			// _lblNorthLatData
			// 
			resources.ApplyResources(this._lblNorthLatData, "_lblNorthLatData");
			this._lblNorthLatData.Name = "_lblNorthLatData";
			// 
			// _lblWestLonData
			// 
			resources.ApplyResources(this._lblWestLonData, "_lblWestLonData");
			this._lblWestLonData.Name = "_lblWestLonData";
			// 
			// _lblEastLonData
			// 
			resources.ApplyResources(this._lblEastLonData, "_lblEastLonData");
			this._lblEastLonData.Name = "_lblEastLonData";
			// 
			// _lblSizeData
			// 
			resources.ApplyResources(this._lblSizeData, "_lblSizeData");
			this._lblSizeData.Name = "_lblSizeData";
			// 
			// _lblSize
			// 
			resources.ApplyResources(this._lblSize, "_lblSize");
			this._lblSize.Name = "_lblSize";
			this._lblSize.ThemeName = "Office2007Silver";
			// 
			// _lblFileFormatData
			// 
			resources.ApplyResources(this._lblFileFormatData, "_lblFileFormatData");
			this._lblFileFormatData.Name = "_lblFileFormatData";
			// 
			// _lblBaseCsTypeData
			// 
			resources.ApplyResources(this._lblBaseCsTypeData, "_lblBaseCsTypeData");
			this._lblBaseCsTypeData.Name = "_lblBaseCsTypeData";
			// 
			// MyOpenFileDialogControl
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this._lblBaseCsTypeData);
			this.Controls.Add(this._lblFileFormatData);
			this.Controls.Add(this._lblSize);
			this.Controls.Add(this._lblSizeData);
			this.Controls.Add(this._lblEastLonData);
			this.Controls.Add(this._lblWestLonData);
			this.Controls.Add(this._lblNorthLatData);
			this.Controls.Add(this._lblSouthLatData);
			this.Controls.Add(this._lblFileFormat);
			this.Controls.Add(this._lblBaseCsType);
			this.Controls.Add(this._lblTitle);
			this.Controls.Add(this._lblEastLon);
			this.Controls.Add(this._lblWestLon);
			this.Controls.Add(this._lblNorthLat);
			this.Controls.Add(this._lblSouthLat);
			this.FileDlgCaption = "Select a file";
			this.FileDlgDefaultViewMode = Win32Types.FolderViewMode.Thumbnails;
			this.FileDlgEnableOkBtn = false;
			this.FileDlgFileName = "Select file";
			this.FileDlgFilter = "All files(*.*)|*.*";
			this.FileDlgFilterIndex = 2;
			this.FileDlgOkCaption = "Select";
			resources.ApplyResources(this, "$this");
			this.Name = "MyOpenFileDialogControl";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.MyOpenFileDialogControl_HelpRequested);
			this.EventFolderNameChanged += new FileDialogExtenders.FileDialogControlBase.PathChangedEventHandler(this.MyOpenFileDialogControl_FolderNameChanged);
			this.EventFileNameChanged += new FileDialogExtenders.FileDialogControlBase.PathChangedEventHandler(this.MyOpenFileDialogControl_FileNameChanged);
			((System.ComponentModel.ISupportInitialize)(this._lblEastLon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblWestLon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblNorthLat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSouthLat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblBaseCsType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblFileFormat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSouthLatData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblNorthLatData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblWestLonData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblEastLonData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSizeData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblFileFormatData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._lblBaseCsTypeData)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
