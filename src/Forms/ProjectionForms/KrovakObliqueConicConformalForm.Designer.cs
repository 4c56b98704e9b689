namespace EvdaNor.Forms.ProjectionForms

{
    partial class KrovakObliqueConicConformalForm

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KrovakObliqueConicConformalForm));
            this._lblAzimuthInitLine = new Telerik.WinControls.UI.RadLabel();
            this._lblLonProjCenter = new Telerik.WinControls.UI.RadLabel();
            this._lblLatProjCenter = new Telerik.WinControls.UI.RadLabel();
            this._lblLatPseudoStPar = new Telerik.WinControls.UI.RadLabel();
            this._lblScale = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._lblEastingProjCenter = new Telerik.WinControls.UI.RadLabel();
            this._lblNorthingProjCenter = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this._txtNorthingProjCenter = new EvdaNor.Controls.UniEditBox();
            this._txtEastingProjCenter = new EvdaNor.Controls.UniEditBox();
            this._txtScale = new EvdaNor.Controls.UniEditBox();
            this._txtLatPseudoStPar = new EvdaNor.Controls.UniEditBox();
            this._txtAzimuthInitLine = new EvdaNor.Controls.UniEditBox();
            this._txtLatProjCenter = new EvdaNor.Controls.UniEditBox();
            this._txtLonProjCenter = new EvdaNor.Controls.UniEditBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblAzimuthInitLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatPseudoStPar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthingProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthingProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatPseudoStPar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAzimuthInitLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonProjCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblAzimuthInitLine
            // 
            resources.ApplyResources(this._lblAzimuthInitLine, "_lblAzimuthInitLine");
            this._lblAzimuthInitLine.Name = "_lblAzimuthInitLine";
            this._lblAzimuthInitLine.ThemeName = "Office2007Silver";
            // 
            // _lblLonProjCenter
            // 
            resources.ApplyResources(this._lblLonProjCenter, "_lblLonProjCenter");
            this._lblLonProjCenter.Name = "_lblLonProjCenter";
            this._lblLonProjCenter.ThemeName = "Office2007Silver";
            // 
            // _lblLatProjCenter
            // 
            resources.ApplyResources(this._lblLatProjCenter, "_lblLatProjCenter");
            this._lblLatProjCenter.Name = "_lblLatProjCenter";
            this._lblLatProjCenter.ThemeName = "Office2007Silver";
            // 
            // _lblLatPseudoStPar
            // 
            resources.ApplyResources(this._lblLatPseudoStPar, "_lblLatPseudoStPar");
            this._lblLatPseudoStPar.Name = "_lblLatPseudoStPar";
            this._lblLatPseudoStPar.ThemeName = "Office2007Silver";
            // 
            // _lblScale
            // 
            resources.ApplyResources(this._lblScale, "_lblScale");
            this._lblScale.Name = "_lblScale";
            this._lblScale.ThemeName = "Office2007Silver";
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
            // _lblEastingProjCenter
            // 
            resources.ApplyResources(this._lblEastingProjCenter, "_lblEastingProjCenter");
            this._lblEastingProjCenter.Name = "_lblEastingProjCenter";
            this._lblEastingProjCenter.ThemeName = "Office2007Silver";
            // 
            // _lblNorthingProjCenter
            // 
            resources.ApplyResources(this._lblNorthingProjCenter, "_lblNorthingProjCenter");
            this._lblNorthingProjCenter.Name = "_lblNorthingProjCenter";
            this._lblNorthingProjCenter.ThemeName = "Office2007Silver";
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
            this._txtNorthingProjCenter.ConversionFactor = 1;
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
            this._txtEastingProjCenter.ConversionFactor = 1;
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
            this._txtScale.ConversionFactor = 1;
            this._txtScale.DataType = typeof(double);
            this._txtScale.FieldPrecision = 8;
            this._txtScale.FieldValue = 0;
            this._txtScale.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtScale.Name = "_txtScale";
            this._txtScale.Tag = null;
            this._txtScale.TextDetached = true;
            // 
            // _txtLatPseudoStPar
            // 
            resources.ApplyResources(this._txtLatPseudoStPar, "_txtLatPseudoStPar");
            this._txtLatPseudoStPar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLatPseudoStPar.ConversionFactor = 1;
            this._txtLatPseudoStPar.DataType = typeof(double);
            this._txtLatPseudoStPar.FieldPrecision = 5;
            this._txtLatPseudoStPar.FieldValue = 0;
            this._txtLatPseudoStPar.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLatPseudoStPar.Name = "_txtLatPseudoStPar";
            this._txtLatPseudoStPar.Tag = null;
            this._txtLatPseudoStPar.TextDetached = true;
            // 
            // _txtAzimuthInitLine
            // 
            resources.ApplyResources(this._txtAzimuthInitLine, "_txtAzimuthInitLine");
            this._txtAzimuthInitLine.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtAzimuthInitLine.ConversionFactor = 1;
            this._txtAzimuthInitLine.DataType = typeof(double);
            this._txtAzimuthInitLine.FieldPrecision = 5;
            this._txtAzimuthInitLine.FieldValue = 0;
            this._txtAzimuthInitLine.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
            this._txtAzimuthInitLine.Name = "_txtAzimuthInitLine";
            this._txtAzimuthInitLine.Tag = null;
            this._txtAzimuthInitLine.TextDetached = true;
            // 
            // _txtLatProjCenter
            // 
            resources.ApplyResources(this._txtLatProjCenter, "_txtLatProjCenter");
            this._txtLatProjCenter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLatProjCenter.ConversionFactor = 1;
            this._txtLatProjCenter.DataType = typeof(double);
            this._txtLatProjCenter.FieldPrecision = 5;
            this._txtLatProjCenter.FieldValue = 0;
            this._txtLatProjCenter.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLatProjCenter.Name = "_txtLatProjCenter";
            this._txtLatProjCenter.Tag = null;
            this._txtLatProjCenter.TextDetached = true;
            // 
            // _txtLonProjCenter
            // 
            resources.ApplyResources(this._txtLonProjCenter, "_txtLonProjCenter");
            this._txtLonProjCenter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLonProjCenter.ConversionFactor = 1;
            this._txtLonProjCenter.DataType = typeof(double);
            this._txtLonProjCenter.FieldPrecision = 5;
            this._txtLonProjCenter.FieldValue = 0;
            this._txtLonProjCenter.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            this._txtLonProjCenter.Name = "_txtLonProjCenter";
            this._txtLonProjCenter.Tag = null;
            this._txtLonProjCenter.TextDetached = true;
            // 
            // _lblCsName
            // 
            resources.ApplyResources(this._lblCsName, "_lblCsName");
            this._lblCsName.Name = "_lblCsName";
            // 
            // KrovakObliqueConicConformalForm
            // 
            this.AcceptButton = this._btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._txtNorthingProjCenter);
            this.Controls.Add(this._txtEastingProjCenter);
            this.Controls.Add(this._lblNorthingProjCenter);
            this.Controls.Add(this._lblEastingProjCenter);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtScale);
            this.Controls.Add(this._txtLatPseudoStPar);
            this.Controls.Add(this._txtAzimuthInitLine);
            this.Controls.Add(this._txtLatProjCenter);
            this.Controls.Add(this._txtLonProjCenter);
            this.Controls.Add(this._lblScale);
            this.Controls.Add(this._lblLatPseudoStPar);
            this.Controls.Add(this._lblAzimuthInitLine);
            this.Controls.Add(this._lblLonProjCenter);
            this.Controls.Add(this._lblLatProjCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "KrovakObliqueConicConformalForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("KrovakObliqueConicConformalForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("KrovakObliqueConicConformalForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("KrovakObliqueConicConformalForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("KrovakObliqueConicConformalForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("KrovakObliqueConicConformalForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("KrovakObliqueConicConformalForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.KrovakObliqueConicConformalForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblAzimuthInitLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatPseudoStPar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthingProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthingProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatPseudoStPar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAzimuthInitLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonProjCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        #endregion



        private Telerik.WinControls.UI.RadLabel _lblAzimuthInitLine;

        private Telerik.WinControls.UI.RadLabel _lblLonProjCenter;

        private Telerik.WinControls.UI.RadLabel _lblLatProjCenter;

        private Telerik.WinControls.UI.RadLabel _lblLatPseudoStPar;

        private Telerik.WinControls.UI.RadLabel _lblScale;
        private EvdaNor.Controls.UniEditBox _txtLatProjCenter;
        private EvdaNor.Controls.UniEditBox _txtLonProjCenter;
        private EvdaNor.Controls.UniEditBox _txtAzimuthInitLine;
        private EvdaNor.Controls.UniEditBox _txtLatPseudoStPar;
        private EvdaNor.Controls.UniEditBox _txtScale;

        private Telerik.WinControls.UI.RadButton _btnCancel;

        private Telerik.WinControls.UI.RadButton _btnOk;

        private Telerik.WinControls.UI.RadLabel _lblEastingProjCenter;

        private Telerik.WinControls.UI.RadLabel _lblNorthingProjCenter;
        private EvdaNor.Controls.UniEditBox _txtNorthingProjCenter;
        private EvdaNor.Controls.UniEditBox _txtEastingProjCenter;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel _lblCsName;
    }
}
