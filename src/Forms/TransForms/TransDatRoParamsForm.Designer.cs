namespace EvdaNor.Forms.TransForms
{
    partial class TransDatRoParamsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransDatRoParamsForm));
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._lblEastOffset = new Telerik.WinControls.UI.RadLabel();
            this._lblNorthOffset = new Telerik.WinControls.UI.RadLabel();
            this._lblRotationAngle = new Telerik.WinControls.UI.RadLabel();
            this._lblScale = new Telerik.WinControls.UI.RadLabel();
            this._lblEastOffsetInv = new Telerik.WinControls.UI.RadLabel();
            this._lblNorthOffsetInv = new Telerik.WinControls.UI.RadLabel();
            this._lblScaleInv = new Telerik.WinControls.UI.RadLabel();
            this._lblEastNorthDifFile = new Telerik.WinControls.UI.RadLabel();
            this._txtEastOffsetInv = new EvdaNor.Controls.UniEditBox();
            this._txtNorthOffsetInv = new EvdaNor.Controls.UniEditBox();
            this._txtScale = new EvdaNor.Controls.UniEditBox();
            this._txtScaleInv = new EvdaNor.Controls.UniEditBox();
            this._txtRotationAngle = new EvdaNor.Controls.UniEditBox();
            this._txtEastOffset = new EvdaNor.Controls.UniEditBox();
            this._txtNorthOffset = new EvdaNor.Controls.UniEditBox();
            this._lblTransName = new Telerik.WinControls.UI.RadLabel();
            this._txtRotationAngleInv = new EvdaNor.Controls.UniEditBox();
            this._lblRotationAngleInv = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this._txtEastNorthDifFile = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRotationAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastOffsetInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthOffsetInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScaleInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastNorthDifFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastOffsetInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthOffsetInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScaleInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngleInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRotationAngleInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastNorthDifFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _lblEastOffset
            // 
            resources.ApplyResources(this._lblEastOffset, "_lblEastOffset");
            this._lblEastOffset.Name = "_lblEastOffset";
            this._lblEastOffset.ThemeName = "Office2007Silver";
            // 
            // _lblNorthOffset
            // 
            resources.ApplyResources(this._lblNorthOffset, "_lblNorthOffset");
            this._lblNorthOffset.Name = "_lblNorthOffset";
            this._lblNorthOffset.ThemeName = "Office2007Silver";
            // 
            // _lblRotationAngle
            // 
            resources.ApplyResources(this._lblRotationAngle, "_lblRotationAngle");
            this._lblRotationAngle.Name = "_lblRotationAngle";
            this._lblRotationAngle.ThemeName = "Office2007Silver";
            // 
            // _lblScale
            // 
            resources.ApplyResources(this._lblScale, "_lblScale");
            this._lblScale.Name = "_lblScale";
            this._lblScale.ThemeName = "Office2007Silver";
            // 
            // _lblEastOffsetInv
            // 
            resources.ApplyResources(this._lblEastOffsetInv, "_lblEastOffsetInv");
            this._lblEastOffsetInv.Name = "_lblEastOffsetInv";
            this._lblEastOffsetInv.ThemeName = "Office2007Silver";
            // 
            // _lblNorthOffsetInv
            // 
            resources.ApplyResources(this._lblNorthOffsetInv, "_lblNorthOffsetInv");
            this._lblNorthOffsetInv.Name = "_lblNorthOffsetInv";
            this._lblNorthOffsetInv.ThemeName = "Office2007Silver";
            // 
            // _lblScaleInv
            // 
            resources.ApplyResources(this._lblScaleInv, "_lblScaleInv");
            this._lblScaleInv.Name = "_lblScaleInv";
            this._lblScaleInv.ThemeName = "Office2007Silver";
            // 
            // _lblEastNorthDifFile
            // 
            resources.ApplyResources(this._lblEastNorthDifFile, "_lblEastNorthDifFile");
            this._lblEastNorthDifFile.Name = "_lblEastNorthDifFile";
            this._lblEastNorthDifFile.ThemeName = "Office2007Silver";
            // 
            // _txtEastOffsetInv
            // 
            resources.ApplyResources(this._txtEastOffsetInv, "_txtEastOffsetInv");
            this._txtEastOffsetInv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtEastOffsetInv.ConversionFactor = 1;
            this._txtEastOffsetInv.DataType = typeof(double);
            this._txtEastOffsetInv.FieldPrecision = 3;
            this._txtEastOffsetInv.FieldValue = 0;
            this._txtEastOffsetInv.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtEastOffsetInv.Name = "_txtEastOffsetInv";
            this._txtEastOffsetInv.Tag = null;
            this._txtEastOffsetInv.TextDetached = true;
            // 
            // _txtNorthOffsetInv
            // 
            resources.ApplyResources(this._txtNorthOffsetInv, "_txtNorthOffsetInv");
            this._txtNorthOffsetInv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtNorthOffsetInv.ConversionFactor = 1;
            this._txtNorthOffsetInv.DataType = typeof(double);
            this._txtNorthOffsetInv.FieldPrecision = 3;
            this._txtNorthOffsetInv.FieldValue = 0;
            this._txtNorthOffsetInv.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtNorthOffsetInv.Name = "_txtNorthOffsetInv";
            this._txtNorthOffsetInv.Tag = null;
            this._txtNorthOffsetInv.TextDetached = true;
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
            // _txtScaleInv
            // 
            resources.ApplyResources(this._txtScaleInv, "_txtScaleInv");
            this._txtScaleInv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtScaleInv.ConversionFactor = 1;
            this._txtScaleInv.DataType = typeof(double);
            this._txtScaleInv.FieldPrecision = 5;
            this._txtScaleInv.FieldValue = 0;
            this._txtScaleInv.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtScaleInv.Name = "_txtScaleInv";
            this._txtScaleInv.Tag = null;
            this._txtScaleInv.TextDetached = true;
            // 
            // _txtRotationAngle
            // 
            resources.ApplyResources(this._txtRotationAngle, "_txtRotationAngle");
            this._txtRotationAngle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRotationAngle.ConversionFactor = 1;
            this._txtRotationAngle.DataType = typeof(double);
            this._txtRotationAngle.FieldPrecision = 5;
            this._txtRotationAngle.FieldValue = 0;
            this._txtRotationAngle.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            this._txtRotationAngle.Name = "_txtRotationAngle";
            this._txtRotationAngle.Tag = null;
            this._txtRotationAngle.TextDetached = true;
            // 
            // _txtEastOffset
            // 
            resources.ApplyResources(this._txtEastOffset, "_txtEastOffset");
            this._txtEastOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtEastOffset.ConversionFactor = 1;
            this._txtEastOffset.DataType = typeof(double);
            this._txtEastOffset.FieldPrecision = 5;
            this._txtEastOffset.FieldValue = 0;
            this._txtEastOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtEastOffset.Name = "_txtEastOffset";
            this._txtEastOffset.Tag = null;
            this._txtEastOffset.TextDetached = true;
            // 
            // _txtNorthOffset
            // 
            resources.ApplyResources(this._txtNorthOffset, "_txtNorthOffset");
            this._txtNorthOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtNorthOffset.ConversionFactor = 1;
            this._txtNorthOffset.DataType = typeof(double);
            this._txtNorthOffset.FieldPrecision = 5;
            this._txtNorthOffset.FieldValue = 0;
            this._txtNorthOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtNorthOffset.Name = "_txtNorthOffset";
            this._txtNorthOffset.Tag = null;
            this._txtNorthOffset.TextDetached = true;
            // 
            // _lblTransName
            // 
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            this._lblTransName.ThemeName = "Office2007Silver";
            // 
            // _txtRotationAngleInv
            // 
            resources.ApplyResources(this._txtRotationAngleInv, "_txtRotationAngleInv");
            this._txtRotationAngleInv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtRotationAngleInv.ConversionFactor = 1;
            this._txtRotationAngleInv.DataType = typeof(double);
            this._txtRotationAngleInv.FieldPrecision = 3;
            this._txtRotationAngleInv.FieldValue = 0;
            this._txtRotationAngleInv.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            this._txtRotationAngleInv.Name = "_txtRotationAngleInv";
            this._txtRotationAngleInv.Tag = null;
            this._txtRotationAngleInv.TextDetached = true;
            // 
            // _lblRotationAngleInv
            // 
            resources.ApplyResources(this._lblRotationAngleInv, "_lblRotationAngleInv");
            this._lblRotationAngleInv.Name = "_lblRotationAngleInv";
            this._lblRotationAngleInv.ThemeName = "Office2007Silver";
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
            // radLabel3
            // 
            resources.ApplyResources(this.radLabel3, "radLabel3");
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.ThemeName = "Office2007Silver";
            // 
            // radLabel4
            // 
            resources.ApplyResources(this.radLabel4, "radLabel4");
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.ThemeName = "Office2007Silver";
            // 
            // radLabel5
            // 
            resources.ApplyResources(this.radLabel5, "radLabel5");
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.ThemeName = "Office2007Silver";
            // 
            // _txtEastNorthDifFile
            // 
            resources.ApplyResources(this._txtEastNorthDifFile, "_txtEastNorthDifFile");
            this._txtEastNorthDifFile.Name = "_txtEastNorthDifFile";
            this._txtEastNorthDifFile.TabStop = false;
            // 
            // TransDatRoParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._txtEastNorthDifFile);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._txtRotationAngleInv);
            this.Controls.Add(this._txtEastOffsetInv);
            this.Controls.Add(this._txtNorthOffsetInv);
            this.Controls.Add(this._txtScale);
            this.Controls.Add(this._txtScaleInv);
            this.Controls.Add(this._txtRotationAngle);
            this.Controls.Add(this._txtEastOffset);
            this.Controls.Add(this._txtNorthOffset);
            this.Controls.Add(this._lblEastNorthDifFile);
            this.Controls.Add(this._lblScaleInv);
            this.Controls.Add(this._lblRotationAngleInv);
            this.Controls.Add(this._lblEastOffsetInv);
            this.Controls.Add(this._lblNorthOffsetInv);
            this.Controls.Add(this._lblScale);
            this.Controls.Add(this._lblRotationAngle);
            this.Controls.Add(this._lblEastOffset);
            this.Controls.Add(this._lblNorthOffset);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "TransDatRoParamsForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("TransDatRoParamsForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("TransDatRoParamsForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("TransDatRoParamsForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("TransDatRoParamsForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("TransDatRoParamsForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("TransDatRoParamsForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.TransDatROParamsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRotationAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastOffsetInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthOffsetInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblScaleInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastNorthDifFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastOffsetInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthOffsetInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtScaleInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngleInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRotationAngleInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastNorthDifFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Telerik.WinControls.UI.RadLabel _lblEastOffset;
        private Telerik.WinControls.UI.RadLabel _lblNorthOffset;
        private Telerik.WinControls.UI.RadLabel _lblRotationAngle;
        private Telerik.WinControls.UI.RadLabel _lblScale;
        private Telerik.WinControls.UI.RadLabel _lblEastOffsetInv;
        private Telerik.WinControls.UI.RadLabel _lblNorthOffsetInv;
        private Telerik.WinControls.UI.RadLabel _lblScaleInv;
        private Telerik.WinControls.UI.RadLabel _lblEastNorthDifFile;
        private EvdaNor.Controls.UniEditBox _txtNorthOffset;
        private EvdaNor.Controls.UniEditBox _txtEastOffset;
        private EvdaNor.Controls.UniEditBox _txtRotationAngle;
        private EvdaNor.Controls.UniEditBox _txtScaleInv;
        private EvdaNor.Controls.UniEditBox _txtScale;
        private EvdaNor.Controls.UniEditBox _txtNorthOffsetInv;
        private EvdaNor.Controls.UniEditBox _txtEastOffsetInv;
        private Telerik.WinControls.UI.RadLabel _lblTransName;
        private EvdaNor.Controls.UniEditBox _txtRotationAngleInv;
        private Telerik.WinControls.UI.RadLabel _lblRotationAngleInv;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox _txtEastNorthDifFile;
    }
}
