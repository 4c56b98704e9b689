namespace EvdaNor.Forms.ProjectionForms
{
    partial class HungarianEovForm
    {
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HungarianEovForm));
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this._txtFalseNorthing = new EvdaNor.Controls.UniEditBox();
            this._txtFalseEasting = new EvdaNor.Controls.UniEditBox();
            this._txtScale = new EvdaNor.Controls.UniEditBox();
            this._txtLonOrigin = new EvdaNor.Controls.UniEditBox();
            this._txtLatOrigin = new EvdaNor.Controls.UniEditBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            this._lblNormalParallelOnSphere = new Telerik.WinControls.UI.RadLabel();
            this._lblNormalParallelOnEllipsoid = new Telerik.WinControls.UI.RadLabel();
            this._lblEastingNorthingDifFile = new Telerik.WinControls.UI.RadLabel();
            this._txtNormalParallelOnEllipsoid = new EvdaNor.Controls.UniEditBox();
            this._txtNormalParallelOnSphere = new EvdaNor.Controls.UniEditBox();
            this._txtEastingNorthingDifFile = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNormalParallelOnSphere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNormalParallelOnEllipsoid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingNorthingDifFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNormalParallelOnEllipsoid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNormalParallelOnSphere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingNorthingDifFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel6
            // 
            resources.ApplyResources(this.radLabel6, "radLabel6");
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.ThemeName = "Office2007Silver";
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.ThemeName = "Office2007Silver";
            // 
            // radLabel17
            // 
            resources.ApplyResources(this.radLabel17, "radLabel17");
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.ThemeName = "Office2007Silver";
            // 
            // radLabel18
            // 
            resources.ApplyResources(this.radLabel18, "radLabel18");
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.ThemeName = "Office2007Silver";
            // 
            // radLabel19
            // 
            resources.ApplyResources(this.radLabel19, "radLabel19");
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.ThemeName = "Office2007Silver";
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
            // _txtFalseNorthing
            // 
            resources.ApplyResources(this._txtFalseNorthing, "_txtFalseNorthing");
            this._txtFalseNorthing.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtFalseNorthing.ConversionFactor = 1;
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
            this._txtFalseEasting.ConversionFactor = 1;
            this._txtFalseEasting.DataType = typeof(double);
            this._txtFalseEasting.FieldPrecision = 3;
            this._txtFalseEasting.FieldValue = 0;
            this._txtFalseEasting.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtFalseEasting.Name = "_txtFalseEasting";
            this._txtFalseEasting.Tag = null;
            this._txtFalseEasting.TextDetached = true;
            // 
            // _txtScale
            // 
            resources.ApplyResources(this._txtScale, "_txtScale");
            this._txtScale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtScale.ConversionFactor = 1;
            this._txtScale.DataType = typeof(double);
            this._txtScale.FieldPrecision = 8;
            this._txtScale.FieldValue = 0;
            this._txtScale.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtScale.Name = "_txtScale";
            this._txtScale.Tag = null;
            this._txtScale.TextDetached = true;
            // 
            // _txtLonOrigin
            // 
            resources.ApplyResources(this._txtLonOrigin, "_txtLonOrigin");
            this._txtLonOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLonOrigin.ConversionFactor = 1;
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
            this._txtLatOrigin.ConversionFactor = 1;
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
            // _lblNormalParallelOnSphere
            // 
            resources.ApplyResources(this._lblNormalParallelOnSphere, "_lblNormalParallelOnSphere");
            this._lblNormalParallelOnSphere.Name = "_lblNormalParallelOnSphere";
            this._lblNormalParallelOnSphere.ThemeName = "Office2007Silver";
            // 
            // _lblNormalParallelOnEllipsoid
            // 
            resources.ApplyResources(this._lblNormalParallelOnEllipsoid, "_lblNormalParallelOnEllipsoid");
            this._lblNormalParallelOnEllipsoid.Name = "_lblNormalParallelOnEllipsoid";
            this._lblNormalParallelOnEllipsoid.ThemeName = "Office2007Silver";
            // 
            // _lblEastingNorthingDifFile
            // 
            resources.ApplyResources(this._lblEastingNorthingDifFile, "_lblEastingNorthingDifFile");
            this._lblEastingNorthingDifFile.Name = "_lblEastingNorthingDifFile";
            this._lblEastingNorthingDifFile.ThemeName = "Office2007Silver";
            // 
            // _txtNormalParallelOnEllipsoid
            // 
            resources.ApplyResources(this._txtNormalParallelOnEllipsoid, "_txtNormalParallelOnEllipsoid");
            this._txtNormalParallelOnEllipsoid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtNormalParallelOnEllipsoid.ConversionFactor = 1;
            this._txtNormalParallelOnEllipsoid.DataType = typeof(double);
            this._txtNormalParallelOnEllipsoid.FieldPrecision = 5;
            this._txtNormalParallelOnEllipsoid.FieldValue = 0;
            this._txtNormalParallelOnEllipsoid.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtNormalParallelOnEllipsoid.Name = "_txtNormalParallelOnEllipsoid";
            this._txtNormalParallelOnEllipsoid.Tag = null;
            this._txtNormalParallelOnEllipsoid.TextDetached = true;
            // 
            // _txtNormalParallelOnSphere
            // 
            resources.ApplyResources(this._txtNormalParallelOnSphere, "_txtNormalParallelOnSphere");
            this._txtNormalParallelOnSphere.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtNormalParallelOnSphere.ConversionFactor = 1;
            this._txtNormalParallelOnSphere.DataType = typeof(double);
            this._txtNormalParallelOnSphere.FieldPrecision = 5;
            this._txtNormalParallelOnSphere.FieldValue = 0;
            this._txtNormalParallelOnSphere.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtNormalParallelOnSphere.Name = "_txtNormalParallelOnSphere";
            this._txtNormalParallelOnSphere.Tag = null;
            this._txtNormalParallelOnSphere.TextDetached = true;
            // 
            // _txtEastingNorthingDifFile
            // 
            resources.ApplyResources(this._txtEastingNorthingDifFile, "_txtEastingNorthingDifFile");
            this._txtEastingNorthingDifFile.Name = "_txtEastingNorthingDifFile";
            this._txtEastingNorthingDifFile.TabStop = false;
            this._txtEastingNorthingDifFile.ThemeName = "Office2007Silver";
            // 
            // HungarianEovForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._txtEastingNorthingDifFile);
            this.Controls.Add(this._txtNormalParallelOnSphere);
            this.Controls.Add(this._txtNormalParallelOnEllipsoid);
            this.Controls.Add(this._lblEastingNorthingDifFile);
            this.Controls.Add(this._lblNormalParallelOnSphere);
            this.Controls.Add(this._lblNormalParallelOnEllipsoid);
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this._txtFalseNorthing);
            this.Controls.Add(this._txtFalseEasting);
            this.Controls.Add(this._txtScale);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtLonOrigin);
            this.Controls.Add(this._txtLatOrigin);
            this.Controls.Add(this.radLabel18);
            this.Controls.Add(this.radLabel19);
            this.Controls.Add(this.radLabel17);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.radLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "HungarianEovForm";
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("HungarianEovForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("HungarianEovForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("HungarianEovForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("HungarianEovForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("HungarianEovForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("HungarianEovForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.HungarianEovForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFalseEasting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNormalParallelOnSphere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNormalParallelOnEllipsoid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingNorthingDifFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNormalParallelOnEllipsoid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNormalParallelOnSphere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingNorthingDifFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private EvdaNor.Controls.UniEditBox _txtLatOrigin;
        private EvdaNor.Controls.UniEditBox _txtLonOrigin;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private EvdaNor.Controls.UniEditBox _txtFalseEasting;
        private EvdaNor.Controls.UniEditBox _txtScale;
        private EvdaNor.Controls.UniEditBox _txtFalseNorthing;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel _lblCsName;
        private Telerik.WinControls.UI.RadLabel _lblNormalParallelOnSphere;
        private Telerik.WinControls.UI.RadLabel _lblNormalParallelOnEllipsoid;
        private Telerik.WinControls.UI.RadLabel _lblEastingNorthingDifFile;
        private EvdaNor.Controls.UniEditBox _txtNormalParallelOnEllipsoid;
        private EvdaNor.Controls.UniEditBox _txtNormalParallelOnSphere;
        private Telerik.WinControls.UI.RadTextBox _txtEastingNorthingDifFile;
    }
}
