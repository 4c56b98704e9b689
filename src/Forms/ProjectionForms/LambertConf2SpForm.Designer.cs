#pragma warning disable 1591

namespace EvdaNor.Forms.ProjectionForms {
    partial class LambertConf2SpForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvdaNor.Forms.ProjectionForms.LambertConf2SpForm));
            this._lblLonFalseOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblLatFalseOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblLat1st = new Telerik.WinControls.UI.RadLabel();
            this._lblLat2nd = new Telerik.WinControls.UI.RadLabel();
            this._lblNorthingFalseOrigin = new Telerik.WinControls.UI.RadLabel();
            this._lblEastingFalseOrigin = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this._txtNorthingFalseOrigin = new EvdaNor.Controls.UniEditBox();
            this._txtEastingFalseOrigin = new EvdaNor.Controls.UniEditBox();
            this._txtLat2nd = new EvdaNor.Controls.UniEditBox();
            this._txtLat1st = new EvdaNor.Controls.UniEditBox();
            this._txtLonFalseOrigin = new EvdaNor.Controls.UniEditBox();
            this._txtLatFalseOrigin = new EvdaNor.Controls.UniEditBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonFalseOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatFalseOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLat1st)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLat2nd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthingFalseOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingFalseOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthingFalseOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingFalseOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLat2nd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLat1st)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonFalseOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatFalseOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblLonFalseOrigin
            // 
            resources.ApplyResources(this._lblLonFalseOrigin, "_lblLonFalseOrigin");
            this._lblLonFalseOrigin.Name = "_lblLonFalseOrigin";
            // 
            // 
            // 
            this._lblLonFalseOrigin.RootElement.AccessibleDescription = null;
            this._lblLonFalseOrigin.RootElement.AccessibleName = null;
            this._lblLonFalseOrigin.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblLonFalseOrigin.RootElement.Alignment")));
            this._lblLonFalseOrigin.RootElement.AngleTransform = ((float)(resources.GetObject("_lblLonFalseOrigin.RootElement.AngleTransform")));
            this._lblLonFalseOrigin.RootElement.FlipText = ((bool)(resources.GetObject("_lblLonFalseOrigin.RootElement.FlipText")));
            this._lblLonFalseOrigin.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblLonFalseOrigin.RootElement.Margin")));
            this._lblLonFalseOrigin.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblLonFalseOrigin.RootElement.Padding")));
            this._lblLonFalseOrigin.RootElement.Text = null;
            this._lblLonFalseOrigin.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblLonFalseOrigin.RootElement.TextOrientation")));
            this._lblLonFalseOrigin.ThemeName = "Office2007Silver";
            // 
            // _lblLatFalseOrigin
            // 
            resources.ApplyResources(this._lblLatFalseOrigin, "_lblLatFalseOrigin");
            this._lblLatFalseOrigin.Name = "_lblLatFalseOrigin";
            // 
            // 
            // 
            this._lblLatFalseOrigin.RootElement.AccessibleDescription = null;
            this._lblLatFalseOrigin.RootElement.AccessibleName = null;
            this._lblLatFalseOrigin.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblLatFalseOrigin.RootElement.Alignment")));
            this._lblLatFalseOrigin.RootElement.AngleTransform = ((float)(resources.GetObject("_lblLatFalseOrigin.RootElement.AngleTransform")));
            this._lblLatFalseOrigin.RootElement.FlipText = ((bool)(resources.GetObject("_lblLatFalseOrigin.RootElement.FlipText")));
            this._lblLatFalseOrigin.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblLatFalseOrigin.RootElement.Margin")));
            this._lblLatFalseOrigin.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblLatFalseOrigin.RootElement.Padding")));
            this._lblLatFalseOrigin.RootElement.Text = null;
            this._lblLatFalseOrigin.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblLatFalseOrigin.RootElement.TextOrientation")));
            this._lblLatFalseOrigin.ThemeName = "Office2007Silver";
            // 
            // _lblLat1st
            // 
            resources.ApplyResources(this._lblLat1st, "_lblLat1st");
            this._lblLat1st.Name = "_lblLat1st";
            // 
            // 
            // 
            this._lblLat1st.RootElement.AccessibleDescription = null;
            this._lblLat1st.RootElement.AccessibleName = null;
            this._lblLat1st.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblLat1st.RootElement.Alignment")));
            this._lblLat1st.RootElement.AngleTransform = ((float)(resources.GetObject("_lblLat1st.RootElement.AngleTransform")));
            this._lblLat1st.RootElement.FlipText = ((bool)(resources.GetObject("_lblLat1st.RootElement.FlipText")));
            this._lblLat1st.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblLat1st.RootElement.Margin")));
            this._lblLat1st.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblLat1st.RootElement.Padding")));
            this._lblLat1st.RootElement.Text = null;
            this._lblLat1st.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblLat1st.RootElement.TextOrientation")));
            this._lblLat1st.ThemeName = "Office2007Silver";
            // 
            // _lblLat2nd
            // 
            resources.ApplyResources(this._lblLat2nd, "_lblLat2nd");
            this._lblLat2nd.Name = "_lblLat2nd";
            // 
            // 
            // 
            this._lblLat2nd.RootElement.AccessibleDescription = null;
            this._lblLat2nd.RootElement.AccessibleName = null;
            this._lblLat2nd.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblLat2nd.RootElement.Alignment")));
            this._lblLat2nd.RootElement.AngleTransform = ((float)(resources.GetObject("_lblLat2nd.RootElement.AngleTransform")));
            this._lblLat2nd.RootElement.FlipText = ((bool)(resources.GetObject("_lblLat2nd.RootElement.FlipText")));
            this._lblLat2nd.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblLat2nd.RootElement.Margin")));
            this._lblLat2nd.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblLat2nd.RootElement.Padding")));
            this._lblLat2nd.RootElement.Text = null;
            this._lblLat2nd.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblLat2nd.RootElement.TextOrientation")));
            this._lblLat2nd.ThemeName = "Office2007Silver";
            // 
            // _lblNorthingFalseOrigin
            // 
            resources.ApplyResources(this._lblNorthingFalseOrigin, "_lblNorthingFalseOrigin");
            this._lblNorthingFalseOrigin.Name = "_lblNorthingFalseOrigin";
            // 
            // 
            // 
            this._lblNorthingFalseOrigin.RootElement.AccessibleDescription = null;
            this._lblNorthingFalseOrigin.RootElement.AccessibleName = null;
            this._lblNorthingFalseOrigin.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblNorthingFalseOrigin.RootElement.Alignment")));
            this._lblNorthingFalseOrigin.RootElement.AngleTransform = ((float)(resources.GetObject("_lblNorthingFalseOrigin.RootElement.AngleTransform")));
            this._lblNorthingFalseOrigin.RootElement.FlipText = ((bool)(resources.GetObject("_lblNorthingFalseOrigin.RootElement.FlipText")));
            this._lblNorthingFalseOrigin.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblNorthingFalseOrigin.RootElement.Margin")));
            this._lblNorthingFalseOrigin.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblNorthingFalseOrigin.RootElement.Padding")));
            this._lblNorthingFalseOrigin.RootElement.Text = null;
            this._lblNorthingFalseOrigin.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblNorthingFalseOrigin.RootElement.TextOrientation")));
            this._lblNorthingFalseOrigin.ThemeName = "Office2007Silver";
            // 
            // _lblEastingFalseOrigin
            // 
            resources.ApplyResources(this._lblEastingFalseOrigin, "_lblEastingFalseOrigin");
            this._lblEastingFalseOrigin.Name = "_lblEastingFalseOrigin";
            // 
            // 
            // 
            this._lblEastingFalseOrigin.RootElement.AccessibleDescription = null;
            this._lblEastingFalseOrigin.RootElement.AccessibleName = null;
            this._lblEastingFalseOrigin.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblEastingFalseOrigin.RootElement.Alignment")));
            this._lblEastingFalseOrigin.RootElement.AngleTransform = ((float)(resources.GetObject("_lblEastingFalseOrigin.RootElement.AngleTransform")));
            this._lblEastingFalseOrigin.RootElement.FlipText = ((bool)(resources.GetObject("_lblEastingFalseOrigin.RootElement.FlipText")));
            this._lblEastingFalseOrigin.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblEastingFalseOrigin.RootElement.Margin")));
            this._lblEastingFalseOrigin.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblEastingFalseOrigin.RootElement.Padding")));
            this._lblEastingFalseOrigin.RootElement.Text = null;
            this._lblEastingFalseOrigin.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblEastingFalseOrigin.RootElement.TextOrientation")));
            this._lblEastingFalseOrigin.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            // 
            // 
            // 
            this._btnCancel.RootElement.AccessibleDescription = null;
            this._btnCancel.RootElement.AccessibleName = null;
            this._btnCancel.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_btnCancel.RootElement.Alignment")));
            this._btnCancel.RootElement.AngleTransform = ((float)(resources.GetObject("_btnCancel.RootElement.AngleTransform")));
            this._btnCancel.RootElement.ApplyShapeToControl = true;
            this._btnCancel.RootElement.FlipText = ((bool)(resources.GetObject("_btnCancel.RootElement.FlipText")));
            this._btnCancel.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_btnCancel.RootElement.Margin")));
            this._btnCancel.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_btnCancel.RootElement.Padding")));
            this._btnCancel.RootElement.Text = null;
            this._btnCancel.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_btnCancel.RootElement.TextOrientation")));
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Name = "_btnOk";
            // 
            // 
            // 
            this._btnOk.RootElement.AccessibleDescription = null;
            this._btnOk.RootElement.AccessibleName = null;
            this._btnOk.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_btnOk.RootElement.Alignment")));
            this._btnOk.RootElement.AngleTransform = ((float)(resources.GetObject("_btnOk.RootElement.AngleTransform")));
            this._btnOk.RootElement.ApplyShapeToControl = true;
            this._btnOk.RootElement.FlipText = ((bool)(resources.GetObject("_btnOk.RootElement.FlipText")));
            this._btnOk.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_btnOk.RootElement.Margin")));
            this._btnOk.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_btnOk.RootElement.Padding")));
            this._btnOk.RootElement.Text = null;
            this._btnOk.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_btnOk.RootElement.TextOrientation")));
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            // 
            // 
            // 
            this.radLabel1.RootElement.AccessibleDescription = null;
            this.radLabel1.RootElement.AccessibleName = null;
            this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            this.radLabel1.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Padding")));
            this.radLabel1.RootElement.StringFormat = null;
            this.radLabel1.RootElement.Text = null;
            this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            this.radLabel1.ThemeName = "Office2007Silver";
            // 
            // radLabel2
            // 
            resources.ApplyResources(this.radLabel2, "radLabel2");
            this.radLabel2.Name = "radLabel2";
            // 
            // 
            // 
            this.radLabel2.RootElement.AccessibleDescription = null;
            this.radLabel2.RootElement.AccessibleName = null;
            this.radLabel2.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel2.RootElement.Alignment")));
            this.radLabel2.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel2.RootElement.AngleTransform")));
            this.radLabel2.RootElement.FlipText = ((bool)(resources.GetObject("radLabel2.RootElement.FlipText")));
            this.radLabel2.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel2.RootElement.Margin")));
            this.radLabel2.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel2.RootElement.Padding")));
            this.radLabel2.RootElement.StringFormat = null;
            this.radLabel2.RootElement.Text = null;
            this.radLabel2.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel2.RootElement.TextOrientation")));
            this.radLabel2.ThemeName = "Office2007Silver";
            // 
            // _txtNorthingFalseOrigin
            // 
            resources.ApplyResources(this._txtNorthingFalseOrigin, "_txtNorthingFalseOrigin");
            this._txtNorthingFalseOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtNorthingFalseOrigin.ConversionFactor = 1D;
            this._txtNorthingFalseOrigin.DataType = typeof(double);
            this._txtNorthingFalseOrigin.FieldPrecision = 3;
            this._txtNorthingFalseOrigin.FieldValue = 0;
            this._txtNorthingFalseOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtNorthingFalseOrigin.Name = "_txtNorthingFalseOrigin";
            this._txtNorthingFalseOrigin.Tag = null;
            this._txtNorthingFalseOrigin.TextDetached = true;
            // 
            // _txtEastingFalseOrigin
            // 
            resources.ApplyResources(this._txtEastingFalseOrigin, "_txtEastingFalseOrigin");
            this._txtEastingFalseOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtEastingFalseOrigin.ConversionFactor = 1D;
            this._txtEastingFalseOrigin.DataType = typeof(double);
            this._txtEastingFalseOrigin.FieldPrecision = 3;
            this._txtEastingFalseOrigin.FieldValue = 0;
            this._txtEastingFalseOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtEastingFalseOrigin.Name = "_txtEastingFalseOrigin";
            this._txtEastingFalseOrigin.Tag = null;
            this._txtEastingFalseOrigin.TextDetached = true;
            // 
            // _txtLat2nd
            // 
            resources.ApplyResources(this._txtLat2nd, "_txtLat2nd");
            this._txtLat2nd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLat2nd.ConversionFactor = 1D;
            this._txtLat2nd.DataType = typeof(double);
            this._txtLat2nd.FieldPrecision = 5;
            this._txtLat2nd.FieldValue = 0;
            this._txtLat2nd.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLat2nd.Name = "_txtLat2nd";
            this._txtLat2nd.Tag = null;
            this._txtLat2nd.TextDetached = true;
            // 
            // _txtLat1st
            // 
            resources.ApplyResources(this._txtLat1st, "_txtLat1st");
            this._txtLat1st.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLat1st.ConversionFactor = 1D;
            this._txtLat1st.DataType = typeof(double);
            this._txtLat1st.FieldPrecision = 5;
            this._txtLat1st.FieldValue = 0;
            this._txtLat1st.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLat1st.Name = "_txtLat1st";
            this._txtLat1st.Tag = null;
            this._txtLat1st.TextDetached = true;
            // 
            // _txtLonFalseOrigin
            // 
            resources.ApplyResources(this._txtLonFalseOrigin, "_txtLonFalseOrigin");
            this._txtLonFalseOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLonFalseOrigin.ConversionFactor = 1D;
            this._txtLonFalseOrigin.DataType = typeof(double);
            this._txtLonFalseOrigin.FieldPrecision = 5;
            this._txtLonFalseOrigin.FieldValue = 0;
            this._txtLonFalseOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
            this._txtLonFalseOrigin.Name = "_txtLonFalseOrigin";
            this._txtLonFalseOrigin.Tag = null;
            this._txtLonFalseOrigin.TextDetached = true;
            // 
            // _txtLatFalseOrigin
            // 
            resources.ApplyResources(this._txtLatFalseOrigin, "_txtLatFalseOrigin");
            this._txtLatFalseOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtLatFalseOrigin.ConversionFactor = 1D;
            this._txtLatFalseOrigin.DataType = typeof(double);
            this._txtLatFalseOrigin.FieldPrecision = 5;
            this._txtLatFalseOrigin.FieldValue = 0;
            this._txtLatFalseOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
            this._txtLatFalseOrigin.Name = "_txtLatFalseOrigin";
            this._txtLatFalseOrigin.Tag = null;
            this._txtLatFalseOrigin.TextDetached = true;
            // 
            // _lblCsName
            // 
            resources.ApplyResources(this._lblCsName, "_lblCsName");
            this._lblCsName.Name = "_lblCsName";
            // 
            // 
            // 
            this._lblCsName.RootElement.AccessibleDescription = null;
            this._lblCsName.RootElement.AccessibleName = null;
            this._lblCsName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblCsName.RootElement.Alignment")));
            this._lblCsName.RootElement.AngleTransform = ((float)(resources.GetObject("_lblCsName.RootElement.AngleTransform")));
            this._lblCsName.RootElement.FlipText = ((bool)(resources.GetObject("_lblCsName.RootElement.FlipText")));
            this._lblCsName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblCsName.RootElement.Margin")));
            this._lblCsName.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblCsName.RootElement.Padding")));
            this._lblCsName.RootElement.StringFormat = null;
            this._lblCsName.RootElement.Text = null;
            this._lblCsName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblCsName.RootElement.TextOrientation")));
            // 
            // LambertConf2SPForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtNorthingFalseOrigin);
            this.Controls.Add(this._txtEastingFalseOrigin);
            this.Controls.Add(this._txtLat2nd);
            this.Controls.Add(this._txtLat1st);
            this.Controls.Add(this._txtLonFalseOrigin);
            this.Controls.Add(this._txtLatFalseOrigin);
            this.Controls.Add(this._lblNorthingFalseOrigin);
            this.Controls.Add(this._lblEastingFalseOrigin);
            this.Controls.Add(this._lblLat2nd);
            this.Controls.Add(this._lblLat1st);
            this.Controls.Add(this._lblLonFalseOrigin);
            this.Controls.Add(this._lblLatFalseOrigin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "LambertConf2SpForm";
            // 
            // 
            // 
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("LambertConf2SpForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("LambertConf2SpForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("LambertConf2SpForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("LambertConf2SpForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("LambertConf2SpForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("LambertConf2SpForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.LambertConf2SPForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblLonFalseOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatFalseOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLat1st)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLat2nd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblNorthingFalseOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEastingFalseOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtNorthingFalseOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtEastingFalseOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLat2nd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLat1st)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonFalseOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatFalseOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        
        private Telerik.WinControls.UI.RadLabel _lblLonFalseOrigin;
        private Telerik.WinControls.UI.RadLabel _lblLatFalseOrigin;
        private Telerik.WinControls.UI.RadLabel _lblLat1st;
        private Telerik.WinControls.UI.RadLabel _lblLat2nd;
        private Telerik.WinControls.UI.RadLabel _lblNorthingFalseOrigin;
        private Telerik.WinControls.UI.RadLabel _lblEastingFalseOrigin;
        private EvdaNor.Controls.UniEditBox _txtLonFalseOrigin;
        private EvdaNor.Controls.UniEditBox _txtLatFalseOrigin;
        private EvdaNor.Controls.UniEditBox _txtLat1st;
        private EvdaNor.Controls.UniEditBox _txtLat2nd;
        private EvdaNor.Controls.UniEditBox _txtNorthingFalseOrigin;
        private EvdaNor.Controls.UniEditBox _txtEastingFalseOrigin;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel _lblCsName;
    }
}
