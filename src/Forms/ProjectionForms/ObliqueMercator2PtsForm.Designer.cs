#pragma warning disable 1591

namespace EvdaNor.Forms.ProjectionForms
{
    partial class ObliqueMercator2PtsForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObliqueMercator2PtsForm));
            this._lblLatProjCenter = new Telerik.WinControls.UI.RadLabel();
            this._lblLon1stPt = new Telerik.WinControls.UI.RadLabel();
            this._lblLat1stPt = new Telerik.WinControls.UI.RadLabel();
            this._lblLon2ndPt = new Telerik.WinControls.UI.RadLabel();
            this._lblLat2ndPt = new Telerik.WinControls.UI.RadLabel();
            this._lblScale = new Telerik.WinControls.UI.RadLabel();
            this._lblNorthingProjCenter = new Telerik.WinControls.UI.RadLabel();
            this._lblEastingProjCenter = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this._txtNorthingProjCenter = new Controls.UniEditBox();
            this._txtEastingProjCenter = new Controls.UniEditBox();
            this._txtScale = new Controls.UniEditBox();
            this._txtLon2ndPt = new Controls.UniEditBox();
            this._txtLat2ndPt = new Controls.UniEditBox();
            this._txtLon1stPt = new Controls.UniEditBox();
            this._txtLat1stPt = new Controls.UniEditBox();
            this._txtLatProjCenter = new Controls.UniEditBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLon1stPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLat1stPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLon2ndPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLat2ndPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthingProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthingProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLon2ndPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLat2ndPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLon1stPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLat1stPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblLatProjCenter
            // 
            resources.ApplyResources(this._lblLatProjCenter, "_lblLatProjCenter");
            this._lblLatProjCenter.Name = "_lblLatProjCenter";
            this._lblLatProjCenter.ThemeName = "Office2007Silver";
            // 
            // _lblLon1stPt
            // 
            resources.ApplyResources(this._lblLon1stPt, "_lblLon1stPt");
            this._lblLon1stPt.Name = "_lblLon1stPt";
            this._lblLon1stPt.ThemeName = "Office2007Silver";
            // 
            // _lblLat1stPt
            // 
            resources.ApplyResources(this._lblLat1stPt, "_lblLat1stPt");
            this._lblLat1stPt.Name = "_lblLat1stPt";
            this._lblLat1stPt.ThemeName = "Office2007Silver";
            // 
            // _lblLon2ndPt
            // 
            resources.ApplyResources(this._lblLon2ndPt, "_lblLon2ndPt");
            this._lblLon2ndPt.Name = "_lblLon2ndPt";
            this._lblLon2ndPt.ThemeName = "Office2007Silver";
            // 
            // _lblLat2ndPt
            // 
            resources.ApplyResources(this._lblLat2ndPt, "_lblLat2ndPt");
            this._lblLat2ndPt.Name = "_lblLat2ndPt";
            this._lblLat2ndPt.ThemeName = "Office2007Silver";
            // 
            // _lblScale
            // 
            resources.ApplyResources(this._lblScale, "_lblScale");
            this._lblScale.Name = "_lblScale";
            this._lblScale.ThemeName = "Office2007Silver";
            // 
            // _lblNorthingProjCenter
            // 
            resources.ApplyResources(this._lblNorthingProjCenter, "_lblNorthingProjCenter");
            this._lblNorthingProjCenter.Name = "_lblNorthingProjCenter";
            this._lblNorthingProjCenter.ThemeName = "Office2007Silver";
            // 
            // _lblEastingProjCenter
            // 
            resources.ApplyResources(this._lblEastingProjCenter, "_lblEastingProjCenter");
            this._lblEastingProjCenter.Name = "_lblEastingProjCenter";
            this._lblEastingProjCenter.ThemeName = "Office2007Silver";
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
            // _txtNorthingProjCenter
            // 
            resources.ApplyResources(this._txtNorthingProjCenter, "_txtNorthingProjCenter");
            this._txtNorthingProjCenter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtNorthingProjCenter.ConversionFactor = 1D;
            this._txtNorthingProjCenter.DataType = typeof(double);
            this._txtNorthingProjCenter.FieldPrecision = 3;
            this._txtNorthingProjCenter.FieldValue = 0;
            this._txtNorthingProjCenter.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtNorthingProjCenter.Name = "_txtNorthingProjCenter";
            this._txtNorthingProjCenter.Tag = null;
            this._txtNorthingProjCenter.TextDetached = true;
            // 
            // _txtEastingProjCenter
            // 
            resources.ApplyResources(this._txtEastingProjCenter, "_txtEastingProjCenter");
            this._txtEastingProjCenter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtEastingProjCenter.ConversionFactor = 1D;
            this._txtEastingProjCenter.DataType = typeof(double);
            this._txtEastingProjCenter.FieldPrecision = 3;
            this._txtEastingProjCenter.FieldValue = 0;
            this._txtEastingProjCenter.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtEastingProjCenter.Name = "_txtEastingProjCenter";
            this._txtEastingProjCenter.Tag = null;
            this._txtEastingProjCenter.TextDetached = true;
            // 
            // _txtScale
            // 
            resources.ApplyResources(this._txtScale, "_txtScale");
            this._txtScale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtScale.ConversionFactor = 1D;
            this._txtScale.DataType = typeof(double);
            this._txtScale.FieldPrecision = 8;
            this._txtScale.FieldValue = 0;
            this._txtScale.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtScale.Name = "_txtScale";
            this._txtScale.Tag = null;
            this._txtScale.TextDetached = true;
            // 
            // _txtLon2ndPt
            // 
            resources.ApplyResources(this._txtLon2ndPt, "_txtLon2ndPt");
            this._txtLon2ndPt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLon2ndPt.ConversionFactor = 1D;
            this._txtLon2ndPt.DataType = typeof(double);
            this._txtLon2ndPt.FieldPrecision = 5;
            this._txtLon2ndPt.FieldValue = 0;
            this._txtLon2ndPt.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            this._txtLon2ndPt.Name = "_txtLon2ndPt";
            this._txtLon2ndPt.Tag = null;
            this._txtLon2ndPt.TextDetached = true;
            // 
            // _txtLat2ndPt
            // 
            resources.ApplyResources(this._txtLat2ndPt, "_txtLat2ndPt");
            this._txtLat2ndPt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLat2ndPt.ConversionFactor = 1D;
            this._txtLat2ndPt.DataType = typeof(double);
            this._txtLat2ndPt.FieldPrecision = 5;
            this._txtLat2ndPt.FieldValue = 0;
            this._txtLat2ndPt.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLat2ndPt.Name = "_txtLat2ndPt";
            this._txtLat2ndPt.Tag = null;
            this._txtLat2ndPt.TextDetached = true;
            // 
            // _txtLon1stPt
            // 
            resources.ApplyResources(this._txtLon1stPt, "_txtLon1stPt");
            this._txtLon1stPt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLon1stPt.ConversionFactor = 1D;
            this._txtLon1stPt.DataType = typeof(double);
            this._txtLon1stPt.FieldPrecision = 5;
            this._txtLon1stPt.FieldValue = 0;
            this._txtLon1stPt.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            this._txtLon1stPt.Name = "_txtLon1stPt";
            this._txtLon1stPt.Tag = null;
            this._txtLon1stPt.TextDetached = true;
            // 
            // _txtLat1stPt
            // 
            resources.ApplyResources(this._txtLat1stPt, "_txtLat1stPt");
            this._txtLat1stPt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLat1stPt.ConversionFactor = 1D;
            this._txtLat1stPt.DataType = typeof(double);
            this._txtLat1stPt.FieldPrecision = 5;
            this._txtLat1stPt.FieldValue = 0;
            this._txtLat1stPt.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLat1stPt.Name = "_txtLat1stPt";
            this._txtLat1stPt.Tag = null;
            this._txtLat1stPt.TextDetached = true;
            // 
            // _txtLatProjCenter
            // 
            resources.ApplyResources(this._txtLatProjCenter, "_txtLatProjCenter");
            this._txtLatProjCenter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLatProjCenter.ConversionFactor = 1D;
            this._txtLatProjCenter.DataType = typeof(double);
            this._txtLatProjCenter.FieldPrecision = 5;
            this._txtLatProjCenter.FieldValue = 0;
            this._txtLatProjCenter.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLatProjCenter.Name = "_txtLatProjCenter";
            this._txtLatProjCenter.Tag = null;
            this._txtLatProjCenter.TextDetached = true;
            // 
            // _lblCsName
            // 
            resources.ApplyResources(this._lblCsName, "_lblCsName");
            this._lblCsName.Name = "_lblCsName";
            // 
            // ObliqueMercator2PtsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtNorthingProjCenter);
            this.Controls.Add(this._txtEastingProjCenter);
            this.Controls.Add(this._txtScale);
            this.Controls.Add(this._txtLon2ndPt);
            this.Controls.Add(this._txtLat2ndPt);
            this.Controls.Add(this._txtLon1stPt);
            this.Controls.Add(this._txtLat1stPt);
            this.Controls.Add(this._txtLatProjCenter);
            this.Controls.Add(this._lblNorthingProjCenter);
            this.Controls.Add(this._lblEastingProjCenter);
            this.Controls.Add(this._lblScale);
            this.Controls.Add(this._lblLon2ndPt);
            this.Controls.Add(this._lblLat2ndPt);
            this.Controls.Add(this._lblLon1stPt);
            this.Controls.Add(this._lblLat1stPt);
            this.Controls.Add(this._lblLatProjCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "ObliqueMercator2PtsForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("ObliqueMercator2PtsForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("ObliqueMercator2PtsForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("ObliqueMercator2PtsForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("ObliqueMercator2PtsForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("ObliqueMercator2PtsForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("ObliqueMercator2PtsForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.ObliqueMercator2ptsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblLatProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLon1stPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLat1stPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLon2ndPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLat2ndPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthingProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthingProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLon2ndPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLat2ndPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLon1stPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLat1stPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code

        private Telerik.WinControls.UI.RadLabel _lblLatProjCenter;
        private Telerik.WinControls.UI.RadLabel _lblLon1stPt;
        private Telerik.WinControls.UI.RadLabel _lblLat1stPt;
        private Telerik.WinControls.UI.RadLabel _lblLon2ndPt;
        private Telerik.WinControls.UI.RadLabel _lblLat2ndPt;
        private Telerik.WinControls.UI.RadLabel _lblScale;
        private Telerik.WinControls.UI.RadLabel _lblNorthingProjCenter;
        private Telerik.WinControls.UI.RadLabel _lblEastingProjCenter;
        private Controls.UniEditBox _txtLat1stPt;
        private Controls.UniEditBox _txtLatProjCenter;
        private Controls.UniEditBox _txtLon1stPt;
        private Controls.UniEditBox _txtLat2ndPt;
        private Controls.UniEditBox _txtLon2ndPt;
        private Controls.UniEditBox _txtEastingProjCenter;
        private Controls.UniEditBox _txtScale;
        private Controls.UniEditBox _txtNorthingProjCenter;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel _lblCsName;
    }
}

#pragma warning restore 1591
