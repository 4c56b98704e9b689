namespace EvdaNor.Forms.ProjectionForms
{
    partial class TunisiaMiningGridForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TunisiaMiningGridForm));
            this._lblLatOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblLonOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblFalseEasting = new Telerik.WinControls.UI.RadLabel();
            this._lblFalseNorthing = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this._txtFalseNorthing = new EvdaNor.Controls.UniEditBox();
            this._txtFalseEasting = new EvdaNor.Controls.UniEditBox();
            this._txtLonOrigin = new EvdaNor.Controls.UniEditBox();
            this._txtLatOrigin = new EvdaNor.Controls.UniEditBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblLatOrigin
            // 
            resources.ApplyResources(this._lblLatOrigin, "_lblLatOrigin");
            this._lblLatOrigin.Name = "_lblLatOrigin";
            this._lblLatOrigin.ThemeName = "Office2007Silver";
            // 
            // _lblLonOrigin
            // 
            resources.ApplyResources(this._lblLonOrigin, "_lblLonOrigin");
            this._lblLonOrigin.Name = "_lblLonOrigin";
            this._lblLonOrigin.ThemeName = "Office2007Silver";
            // 
            // _lblFalseEasting
            // 
            resources.ApplyResources(this._lblFalseEasting, "_lblFalseEasting");
            this._lblFalseEasting.Name = "_lblFalseEasting";
            this._lblFalseEasting.ThemeName = "Office2007Silver";
            // 
            // _lblFalseNorthing
            // 
            resources.ApplyResources(this._lblFalseNorthing, "_lblFalseNorthing");
            this._lblFalseNorthing.Name = "_lblFalseNorthing";
            this._lblFalseNorthing.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.ThemeName = "Office2007Silver";
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.ThemeName = "Office2007Silver";
            // 
            // _txtFalseNorthing
            // 
            resources.ApplyResources(this._txtFalseNorthing, "_txtFalseNorthing");
            this._txtFalseNorthing.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtFalseNorthing.ConversionFactor = 1D;
            this._txtFalseNorthing.DataType = typeof(double);
            this._txtFalseNorthing.FieldPrecision = 3;
            this._txtFalseNorthing.FieldValue = 0;
            this._txtFalseNorthing.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtFalseNorthing.Name = "_txtFalseNorthing";
            this._txtFalseNorthing.Tag = null;
            this._txtFalseNorthing.TextDetached = true;
            // 
            // _txtFalseEasting
            // 
            resources.ApplyResources(this._txtFalseEasting, "_txtFalseEasting");
            this._txtFalseEasting.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtFalseEasting.ConversionFactor = 1D;
            this._txtFalseEasting.DataType = typeof(double);
            this._txtFalseEasting.FieldPrecision = 3;
            this._txtFalseEasting.FieldValue = 0;
            this._txtFalseEasting.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtFalseEasting.Name = "_txtFalseEasting";
            this._txtFalseEasting.Tag = null;
            this._txtFalseEasting.TextDetached = true;
            // 
            // _txtLonOrigin
            // 
            resources.ApplyResources(this._txtLonOrigin, "_txtLonOrigin");
            this._txtLonOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLonOrigin.ConversionFactor = 1D;
            this._txtLonOrigin.DataType = typeof(double);
            this._txtLonOrigin.FieldPrecision = 5;
            this._txtLonOrigin.FieldValue = 0;
            this._txtLonOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            this._txtLonOrigin.Name = "_txtLonOrigin";
            this._txtLonOrigin.Tag = null;
            this._txtLonOrigin.TextDetached = true;
            // 
            // _txtLatOrigin
            // 
            resources.ApplyResources(this._txtLatOrigin, "_txtLatOrigin");
            this._txtLatOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLatOrigin.ConversionFactor = 1D;
            this._txtLatOrigin.DataType = typeof(double);
            this._txtLatOrigin.FieldPrecision = 5;
            this._txtLatOrigin.FieldValue = 0;
            this._txtLatOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLatOrigin.Name = "_txtLatOrigin";
            this._txtLatOrigin.Tag = null;
            this._txtLatOrigin.TextDetached = true;
            // 
            // _lblCsName
            // 
            resources.ApplyResources(this._lblCsName, "_lblCsName");
            this._lblCsName.Name = "_lblCsName";
            // 
            // TunisiaMiningGridForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtFalseNorthing);
            this.Controls.Add(this._txtFalseEasting);
            this.Controls.Add(this._txtLonOrigin);
            this.Controls.Add(this._txtLatOrigin);
            this.Controls.Add(this._lblFalseNorthing);
            this.Controls.Add(this._lblFalseEasting);
            this.Controls.Add(this._lblLonOrigin);
            this.Controls.Add(this._lblLatOrigin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "TunisiaMiningGridForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("TunisiaMiningGridForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("TunisiaMiningGridForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("TunisiaMiningGridForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("TunisiaMiningGridForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("TunisiaMiningGridForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("TunisiaMiningGridForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.TunisiaMiningGridForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFalseNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel _lblLatOrigin;
        private Telerik.WinControls.UI.RadLabel _lblLonOrigin;
        private Telerik.WinControls.UI.RadLabel _lblFalseEasting;
        private Telerik.WinControls.UI.RadLabel _lblFalseNorthing;
        private EvdaNor.Controls.UniEditBox _txtLonOrigin;
        private EvdaNor.Controls.UniEditBox _txtLatOrigin;
        private EvdaNor.Controls.UniEditBox _txtFalseNorthing;
        private EvdaNor.Controls.UniEditBox _txtFalseEasting;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel _lblCsName;
    }
}
