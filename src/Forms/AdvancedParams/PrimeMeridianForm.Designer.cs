namespace EvdaNor.Forms.AdvancedParams
{
    using Telerik.WinControls;

    partial class PrimeMeridianForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrimeMeridianForm));
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._lblLon = new Telerik.WinControls.UI.RadLabel();
            this._txtPrimeMeridianName = new Telerik.WinControls.UI.RadTextBox();
            this._lblPrimeMeridianName = new Telerik.WinControls.UI.RadLabel();
            this._txtLon = new EvdaNor.Controls.UniEditBox();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPrimeMeridianName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblPrimeMeridianName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            // 
            // _lblLon
            // 
            resources.ApplyResources(this._lblLon, "_lblLon");
            this._lblLon.Name = "_lblLon";
            this._lblLon.ThemeName = "Office2007Silver";
            // 
            // _txtPrimeMeridianName
            // 
            resources.ApplyResources(this._txtPrimeMeridianName, "_txtPrimeMeridianName");
            this._txtPrimeMeridianName.Name = "_txtPrimeMeridianName";
            this._txtPrimeMeridianName.TabStop = false;
            this._txtPrimeMeridianName.ThemeName = "Office2007Silver";
            // 
            // _lblPrimeMeridianName
            // 
            resources.ApplyResources(this._lblPrimeMeridianName, "_lblPrimeMeridianName");
            this._lblPrimeMeridianName.Name = "_lblPrimeMeridianName";
            this._lblPrimeMeridianName.ThemeName = "Office2007Silver";
            // 
            // _txtLon
            // 
            resources.ApplyResources(this._txtLon, "_txtLon");
            this._txtLon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLon.ConversionFactor = 1D;
            this._txtLon.DataType = typeof (double);
            this._txtLon.FieldPrecision = 4;
            this._txtLon.FieldValue = (object) 0;
            this._txtLon.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            this._txtLon.Name = "_txtLon";
            this._txtLon.Tag = null;
            this._txtLon.TextDetached = true;
            // 
            // _btnOk
            // 
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._txtLon);
            this.Controls.Add(this._lblLon);
            this.Controls.Add(this._txtPrimeMeridianName);
            this.Controls.Add(this._lblPrimeMeridianName);
            this.MaximizeBox = false;
            this.Name = "PrimeMeridianForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.PrimeMeridianForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtPrimeMeridianName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblPrimeMeridianName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton _btnCancel;
        private EvdaNor.Controls.UniEditBox _txtLon;
        private Telerik.WinControls.UI.RadLabel _lblLon;
        private Telerik.WinControls.UI.RadTextBox _txtPrimeMeridianName;
        private Telerik.WinControls.UI.RadLabel _lblPrimeMeridianName;
        private Telerik.WinControls.UI.RadButton _btnOk;
    }
}
