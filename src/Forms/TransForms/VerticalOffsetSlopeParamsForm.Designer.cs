namespace EvdaNor.Forms.TransForms
{
    partial class VerticalOffsetSlopeParamsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerticalOffsetSlopeParamsForm));
            this._lblOrd2 = new Telerik.WinControls.UI.RadLabel();
            this._lblOrd1 = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._lblVertOffset = new Telerik.WinControls.UI.RadLabel();
            this._lblIncLon = new Telerik.WinControls.UI.RadLabel();
            this._lblIncLat = new Telerik.WinControls.UI.RadLabel();
            this._txtIncLon = new EvdaNor.Controls.UniEditBox();
            this._txtIncLat = new EvdaNor.Controls.UniEditBox();
            this._txtVertOffset = new EvdaNor.Controls.UniEditBox();
            this._txtOrd2 = new EvdaNor.Controls.UniEditBox();
            this._txtOrd1 = new EvdaNor.Controls.UniEditBox();
            this._lblTransName = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblVertOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncLon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncLat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncLon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncLat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtVertOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblOrd2
            // 
            resources.ApplyResources(this._lblOrd2, "_lblOrd2");
            this._lblOrd2.Name = "_lblOrd2";
            this._lblOrd2.ThemeName = "Office2007Silver";
            // 
            // _lblOrd1
            // 
            resources.ApplyResources(this._lblOrd1, "_lblOrd1");
            this._lblOrd1.Name = "_lblOrd1";
            this._lblOrd1.ThemeName = "Office2007Silver";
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
            // _lblVertOffset
            // 
            resources.ApplyResources(this._lblVertOffset, "_lblVertOffset");
            this._lblVertOffset.Name = "_lblVertOffset";
            this._lblVertOffset.ThemeName = "Office2007Silver";
            // 
            // _lblIncLon
            // 
            resources.ApplyResources(this._lblIncLon, "_lblIncLon");
            this._lblIncLon.Name = "_lblIncLon";
            this._lblIncLon.ThemeName = "Office2007Silver";
            // 
            // _lblIncLat
            // 
            resources.ApplyResources(this._lblIncLat, "_lblIncLat");
            this._lblIncLat.Name = "_lblIncLat";
            this._lblIncLat.ThemeName = "Office2007Silver";
            // 
            // _txtIncLon
            // 
            resources.ApplyResources(this._txtIncLon, "_txtIncLon");
            this._txtIncLon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtIncLon.ConversionFactor = 1D;
            this._txtIncLon.DataType = typeof(double);
            this._txtIncLon.FieldPrecision = 5;
            this._txtIncLon.FieldValue = 0;
            this._txtIncLon.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            this._txtIncLon.Name = "_txtIncLon";
            this._txtIncLon.Tag = null;
            this._txtIncLon.TextDetached = true;
            // 
            // _txtIncLat
            // 
            resources.ApplyResources(this._txtIncLat, "_txtIncLat");
            this._txtIncLat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtIncLat.ConversionFactor = 1D;
            this._txtIncLat.DataType = typeof(double);
            this._txtIncLat.FieldPrecision = 5;
            this._txtIncLat.FieldValue = 0;
            this._txtIncLat.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle180;
            this._txtIncLat.Name = "_txtIncLat";
            this._txtIncLat.Tag = null;
            this._txtIncLat.TextDetached = true;
            // 
            // _txtVertOffset
            // 
            resources.ApplyResources(this._txtVertOffset, "_txtVertOffset");
            this._txtVertOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtVertOffset.ConversionFactor = 1D;
            this._txtVertOffset.DataType = typeof(double);
            this._txtVertOffset.FieldPrecision = 3;
            this._txtVertOffset.FieldValue = 0;
            this._txtVertOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtVertOffset.Name = "_txtVertOffset";
            this._txtVertOffset.Tag = null;
            this._txtVertOffset.TextDetached = true;
            // 
            // _txtOrd2
            // 
            resources.ApplyResources(this._txtOrd2, "_txtOrd2");
            this._txtOrd2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtOrd2.ConversionFactor = 1D;
            this._txtOrd2.DataType = typeof(double);
            this._txtOrd2.FieldPrecision = 3;
            this._txtOrd2.FieldValue = 0;
            this._txtOrd2.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtOrd2.Name = "_txtOrd2";
            this._txtOrd2.Tag = null;
            this._txtOrd2.TextDetached = true;
            // 
            // _txtOrd1
            // 
            resources.ApplyResources(this._txtOrd1, "_txtOrd1");
            this._txtOrd1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtOrd1.ConversionFactor = 1D;
            this._txtOrd1.DataType = typeof(double);
            this._txtOrd1.FieldPrecision = 3;
            this._txtOrd1.FieldValue = 0;
            this._txtOrd1.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtOrd1.Name = "_txtOrd1";
            this._txtOrd1.Tag = null;
            this._txtOrd1.TextDetached = true;
            // 
            // _lblTransName
            // 
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            this._lblTransName.ThemeName = "Office2007Silver";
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
            // VerticalOffsetSlopeParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._txtIncLon);
            this.Controls.Add(this._lblIncLon);
            this.Controls.Add(this._txtIncLat);
            this.Controls.Add(this._lblIncLat);
            this.Controls.Add(this._txtVertOffset);
            this.Controls.Add(this._lblVertOffset);
            this.Controls.Add(this._txtOrd2);
            this.Controls.Add(this._lblOrd2);
            this.Controls.Add(this._txtOrd1);
            this.Controls.Add(this._lblOrd1);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "VerticalOffsetSlopeParamsForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.VerticalOffsetSlopeParamsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblOrd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblVertOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncLon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblIncLat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncLon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtIncLat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtVertOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtOrd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvdaNor.Controls.UniEditBox _txtOrd2;
        private Telerik.WinControls.UI.RadLabel _lblOrd2;
        private EvdaNor.Controls.UniEditBox _txtOrd1;
        private Telerik.WinControls.UI.RadLabel _lblOrd1;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private EvdaNor.Controls.UniEditBox _txtVertOffset;
        private Telerik.WinControls.UI.RadLabel _lblVertOffset;
        private EvdaNor.Controls.UniEditBox _txtIncLon;
        private Telerik.WinControls.UI.RadLabel _lblIncLon;
        private EvdaNor.Controls.UniEditBox _txtIncLat;
        private Telerik.WinControls.UI.RadLabel _lblIncLat;
        private Telerik.WinControls.UI.RadLabel _lblTransName;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
    }
}
