namespace EvdaNor.Forms.TransForms
{
  partial class Geographic2DHeightOffsetsParamsForm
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Geographic2DHeightOffsetsParamsForm));
      this._lblGeoidUndulation = new Telerik.WinControls.UI.RadLabel();
      this._lblLonOffset = new Telerik.WinControls.UI.RadLabel();
      this._lblLatOffset = new Telerik.WinControls.UI.RadLabel();
      this._btnCancel = new Telerik.WinControls.UI.RadButton();
      this._btnOk = new Telerik.WinControls.UI.RadButton();
      this._lblTransName = new Telerik.WinControls.UI.RadLabel();
      this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
      this._txtLatOffset = new EvdaNor.Controls.UniEditBox();
      this._txtGeoidUndulation = new EvdaNor.Controls.UniEditBox();
      this._txtLonOffset = new EvdaNor.Controls.UniEditBox();
      ((System.ComponentModel.ISupportInitialize)(this._lblGeoidUndulation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLonOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLatOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLatOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtGeoidUndulation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLonOffset)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // _lblGeoidUndulation
      // 
      resources.ApplyResources(this._lblGeoidUndulation, "_lblGeoidUndulation");
      this._lblGeoidUndulation.Name = "_lblGeoidUndulation";
      this._lblGeoidUndulation.ThemeName = "Office2007Silver";
      // 
      // _lblLonOffset
      // 
      resources.ApplyResources(this._lblLonOffset, "_lblLonOffset");
      this._lblLonOffset.Name = "_lblLonOffset";
      this._lblLonOffset.ThemeName = "Office2007Silver";
      // 
      // _lblLatOffset
      // 
      resources.ApplyResources(this._lblLatOffset, "_lblLatOffset");
      this._lblLatOffset.Name = "_lblLatOffset";
      this._lblLatOffset.ThemeName = "Office2007Silver";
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
      // radLabel1
      // 
      resources.ApplyResources(this.radLabel1, "radLabel1");
      this.radLabel1.Name = "radLabel1";
      this.radLabel1.ThemeName = "Office2007Silver";
      // 
      // _txtLatOffset
      // 
      resources.ApplyResources(this._txtLatOffset, "_txtLatOffset");
      this._txtLatOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtLatOffset.ConversionFactor = 1D;
      this._txtLatOffset.DataType = typeof(double);
      this._txtLatOffset.FieldPrecision = 5;
      this._txtLatOffset.FieldValue = 0;
      this._txtLatOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
      this._txtLatOffset.Name = "_txtLatOffset";
      this._txtLatOffset.Tag = null;
      this._txtLatOffset.TextDetached = true;
      // 
      // _txtGeoidUndulation
      // 
      resources.ApplyResources(this._txtGeoidUndulation, "_txtGeoidUndulation");
      this._txtGeoidUndulation.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtGeoidUndulation.ConversionFactor = 1D;
      this._txtGeoidUndulation.DataType = typeof(double);
      this._txtGeoidUndulation.FieldPrecision = 3;
      this._txtGeoidUndulation.FieldValue = 0;
      this._txtGeoidUndulation.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
      this._txtGeoidUndulation.Name = "_txtGeoidUndulation";
      this._txtGeoidUndulation.Tag = null;
      this._txtGeoidUndulation.TextDetached = true;
      // 
      // _txtLonOffset
      // 
      resources.ApplyResources(this._txtLonOffset, "_txtLonOffset");
      this._txtLonOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtLonOffset.ConversionFactor = 1D;
      this._txtLonOffset.DataType = typeof(double);
      this._txtLonOffset.FieldPrecision = 5;
      this._txtLonOffset.FieldValue = 0;
      this._txtLonOffset.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
      this._txtLonOffset.Name = "_txtLonOffset";
      this._txtLonOffset.Tag = null;
      this._txtLonOffset.TextDetached = true;
      // 
      // Geographic2DHeightOffsetsParamsForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this._btnCancel;
      this.Controls.Add(this.radLabel1);
      this.Controls.Add(this._lblTransName);
      this.Controls.Add(this._btnCancel);
      this.Controls.Add(this._btnOk);
      this.Controls.Add(this._txtLatOffset);
      this.Controls.Add(this._txtGeoidUndulation);
      this.Controls.Add(this._txtLonOffset);
      this.Controls.Add(this._lblGeoidUndulation);
      this.Controls.Add(this._lblLonOffset);
      this.Controls.Add(this._lblLatOffset);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.Name = "Geographic2DHeightOffsetsParamsForm";
      this.RootElement.ApplyShapeToControl = true;
      this.ThemeName = "Office2007Silver";
      this.Load += new System.EventHandler(this.Geographic2dHeightOffsetsParamsForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this._lblGeoidUndulation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLonOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLatOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLatOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtGeoidUndulation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLonOffset)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private Telerik.WinControls.UI.RadLabel _lblGeoidUndulation;
    private Telerik.WinControls.UI.RadLabel _lblLonOffset;
    private Telerik.WinControls.UI.RadLabel _lblLatOffset;
    private EvdaNor.Controls.UniEditBox _txtLonOffset;
    private EvdaNor.Controls.UniEditBox _txtGeoidUndulation;
    private EvdaNor.Controls.UniEditBox _txtLatOffset;
    private Telerik.WinControls.UI.RadButton _btnCancel;
    private Telerik.WinControls.UI.RadButton _btnOk;
    private Telerik.WinControls.UI.RadLabel _lblTransName;
    private Telerik.WinControls.UI.RadLabel radLabel1;
  }
}
