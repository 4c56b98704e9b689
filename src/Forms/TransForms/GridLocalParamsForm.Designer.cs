namespace EvdaNor.Forms.TransForms
{
  partial class GridLocalParamsForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridLocalParamsForm));
      this._lblScale = new Telerik.WinControls.UI.RadLabel();
      this._lblRotationAngle = new Telerik.WinControls.UI.RadLabel();
      this._lblEastingOffset = new Telerik.WinControls.UI.RadLabel();
      this._lblNorthingOffset = new Telerik.WinControls.UI.RadLabel();
      this._btnCancel = new Telerik.WinControls.UI.RadButton();
      this._btnOk = new Telerik.WinControls.UI.RadButton();
      this._lblTransName = new Telerik.WinControls.UI.RadLabel();
      this._txtScale = new EvdaNor.Controls.UniEditBox();
      this._txtRotationAngle = new EvdaNor.Controls.UniEditBox();
      this._txtEastingOffset = new EvdaNor.Controls.UniEditBox();
      this._txtNorthingOffset = new EvdaNor.Controls.UniEditBox();
      this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
      this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
      ((System.ComponentModel.ISupportInitialize)(this._lblScale)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblRotationAngle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblEastingOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblNorthingOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtEastingOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtNorthingOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // _lblScale
      // 
      resources.ApplyResources(this._lblScale, "_lblScale");
      this._lblScale.Name = "_lblScale";
      this._lblScale.ThemeName = "Office2007Silver";
      // 
      // _lblRotationAngle
      // 
      resources.ApplyResources(this._lblRotationAngle, "_lblRotationAngle");
      this._lblRotationAngle.Name = "_lblRotationAngle";
      this._lblRotationAngle.ThemeName = "Office2007Silver";
      // 
      // _lblEastingOffset
      // 
      resources.ApplyResources(this._lblEastingOffset, "_lblEastingOffset");
      this._lblEastingOffset.Name = "_lblEastingOffset";
      this._lblEastingOffset.ThemeName = "Office2007Silver";
      // 
      // _lblNorthingOffset
      // 
      resources.ApplyResources(this._lblNorthingOffset, "_lblNorthingOffset");
      this._lblNorthingOffset.Name = "_lblNorthingOffset";
      this._lblNorthingOffset.ThemeName = "Office2007Silver";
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
      // _lblTransName
      // 
      resources.ApplyResources(this._lblTransName, "_lblTransName");
      this._lblTransName.Name = "_lblTransName";
      this._lblTransName.ThemeName = "Office2007Silver";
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
      // _txtRotationAngle
      // 
      resources.ApplyResources(this._txtRotationAngle, "_txtRotationAngle");
      this._txtRotationAngle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtRotationAngle.ConversionFactor = 1D;
      this._txtRotationAngle.DataType = typeof(double);
      this._txtRotationAngle.FieldPrecision = 5;
      this._txtRotationAngle.FieldValue = 0;
      this._txtRotationAngle.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.angle360;
      this._txtRotationAngle.Name = "_txtRotationAngle";
      this._txtRotationAngle.Tag = null;
      this._txtRotationAngle.TextDetached = true;
      // 
      // _txtEastingOffset
      // 
      resources.ApplyResources(this._txtEastingOffset, "_txtEastingOffset");
      this._txtEastingOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtEastingOffset.ConversionFactor = 1D;
      this._txtEastingOffset.DataType = typeof(double);
      this._txtEastingOffset.FieldPrecision = 3;
      this._txtEastingOffset.FieldValue = 0;
      this._txtEastingOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
      this._txtEastingOffset.Name = "_txtEastingOffset";
      this._txtEastingOffset.Tag = null;
      this._txtEastingOffset.TextDetached = true;
      // 
      // _txtNorthingOffset
      // 
      resources.ApplyResources(this._txtNorthingOffset, "_txtNorthingOffset");
      this._txtNorthingOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtNorthingOffset.ConversionFactor = 1D;
      this._txtNorthingOffset.DataType = typeof(double);
      this._txtNorthingOffset.FieldPrecision = 3;
      this._txtNorthingOffset.FieldValue = 0;
      this._txtNorthingOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
      this._txtNorthingOffset.Name = "_txtNorthingOffset";
      this._txtNorthingOffset.Tag = null;
      this._txtNorthingOffset.TextDetached = true;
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
      // GridLocalParamsForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this._btnCancel;
      this.Controls.Add(this.radLabel2);
      this.Controls.Add(this.radLabel1);
      this.Controls.Add(this._lblTransName);
      this.Controls.Add(this._btnCancel);
      this.Controls.Add(this._btnOk);
      this.Controls.Add(this._txtScale);
      this.Controls.Add(this._lblScale);
      this.Controls.Add(this._txtRotationAngle);
      this.Controls.Add(this._lblRotationAngle);
      this.Controls.Add(this._txtEastingOffset);
      this.Controls.Add(this._lblEastingOffset);
      this.Controls.Add(this._txtNorthingOffset);
      this.Controls.Add(this._lblNorthingOffset);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.Name = "GridLocalParamsForm";
      this.RootElement.ApplyShapeToControl = true;
      this.ThemeName = "Office2007Silver";
      this.Load += new System.EventHandler(this.GridLocalParamsForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this._lblScale)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblRotationAngle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblEastingOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblNorthingOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtRotationAngle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtEastingOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtNorthingOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private EvdaNor.Controls.UniEditBox _txtScale;
    private Telerik.WinControls.UI.RadLabel _lblScale;
    private EvdaNor.Controls.UniEditBox _txtRotationAngle;
    private Telerik.WinControls.UI.RadLabel _lblRotationAngle;
    private EvdaNor.Controls.UniEditBox _txtEastingOffset;
    private Telerik.WinControls.UI.RadLabel _lblEastingOffset;
    private EvdaNor.Controls.UniEditBox _txtNorthingOffset;
    private Telerik.WinControls.UI.RadLabel _lblNorthingOffset;
    private Telerik.WinControls.UI.RadButton _btnCancel;
    private Telerik.WinControls.UI.RadButton _btnOk;
    private Telerik.WinControls.UI.RadLabel _lblTransName;
    private Telerik.WinControls.UI.RadLabel radLabel1;
    private Telerik.WinControls.UI.RadLabel radLabel2;
  }
}
