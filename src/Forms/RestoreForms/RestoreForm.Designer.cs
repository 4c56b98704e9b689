namespace EvdaNor.Forms.RestoreForms
{
    partial class RestoreForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadListControl _lstLocal;
        private Telerik.WinControls.UI.RadButton _btnRestore;
        private Telerik.WinControls.UI.RadLabel _lblLocal;
        private Telerik.WinControls.UI.RadButton _btnCancel;

        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreForm));
            this._lstLocal = new Telerik.WinControls.UI.RadListControl();
            this._btnRestore = new Telerik.WinControls.UI.RadButton();
            this._lblLocal = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this._lstLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnRestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lstLocal
            // 
            this._lstLocal.CaseSensitiveSort = true;
            this._lstLocal.ItemHeight = 18;
            resources.ApplyResources(this._lstLocal, "_lstLocal");
            this._lstLocal.Name = "_lstLocal";
            this._lstLocal.ThemeName = "Office2007Silver";
            this._lstLocal.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._lstLocal_SelectedIndexChanged);
            // 
            // _btnRestore
            // 
            resources.ApplyResources(this._btnRestore, "_btnRestore");
            this._btnRestore.Name = "_btnRestore";
            // 
            // 
            // 
            this._btnRestore.RootElement.AccessibleDescription = null;
            this._btnRestore.RootElement.AccessibleName = null;
            this._btnRestore.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_btnRestore.RootElement.Alignment")));
            this._btnRestore.RootElement.AngleTransform = ((float)(resources.GetObject("_btnRestore.RootElement.AngleTransform")));
            this._btnRestore.RootElement.FlipText = ((bool)(resources.GetObject("_btnRestore.RootElement.FlipText")));
            this._btnRestore.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_btnRestore.RootElement.Margin")));
            this._btnRestore.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_btnRestore.RootElement.Padding")));
            this._btnRestore.RootElement.Text = null;
            this._btnRestore.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_btnRestore.RootElement.TextOrientation")));
            this._btnRestore.ThemeName = "Office2007Silver";
            this._btnRestore.Click += new System.EventHandler(this._btnRestore_Click);
            // 
            // _lblLocal
            // 
            resources.ApplyResources(this._lblLocal, "_lblLocal");
            this._lblLocal.Name = "_lblLocal";
            this._lblLocal.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            // 
            // RestoreForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._lstLocal);
            this.Controls.Add(this._btnRestore);
            this.Controls.Add(this._lblLocal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestoreForm";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.RestoreForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lstLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnRestore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
