
namespace EvdaNor.Forms.EllipsoidForms
{
    partial class EllipsoidForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadLabel _lblComments;
        private Telerik.WinControls.UI.RadTextBox _txtName;
        private Telerik.WinControls.UI.RadLabel _lblName;
        private Telerik.WinControls.UI.RadLabel _lblFlat;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private EvdaNor.Controls.UniEditBox _txtAxis;
        private EvdaNor.Controls.UniEditBox _txtFlat;
        private Telerik.WinControls.UI.RadLabel _lblInfoSrc;
        private Telerik.WinControls.UI.RadTextBox _txtInfoSrc;
        private Telerik.WinControls.UI.RadButton _btnOk;
        private Telerik.WinControls.UI.RadLabel _lblAxisComment;
        private Telerik.WinControls.UI.RadLabel _lblFlatComment;
        private Telerik.WinControls.UI.RadLabel radLabel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EllipsoidForm));
            this._lblComments = new Telerik.WinControls.UI.RadLabel();
            this._txtName = new Telerik.WinControls.UI.RadTextBox();
            this._lblName = new Telerik.WinControls.UI.RadLabel();
            this._lblFlat = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._txtFlat = new EvdaNor.Controls.UniEditBox();
            this._txtAxis = new EvdaNor.Controls.UniEditBox();
            this._lblInfoSrc = new Telerik.WinControls.UI.RadLabel();
            this._txtInfoSrc = new Telerik.WinControls.UI.RadTextBox();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._lblAxisComment = new Telerik.WinControls.UI.RadLabel();
            this._lblFlatComment = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFlat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFlat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblInfoSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtInfoSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblAxisComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFlatComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblComments
            // 
            resources.ApplyResources(this._lblComments, "_lblComments");
            this._lblComments.Name = "_lblComments";
            this._lblComments.ThemeName = "Office2007Silver";
            // 
            // _txtName
            // 
            resources.ApplyResources(this._txtName, "_txtName");
            this._txtName.Name = "_txtName";
            this._txtName.TabStop = false;
            this._txtName.ThemeName = "Office2007Silver";
            // 
            // _lblName
            // 
            resources.ApplyResources(this._lblName, "_lblName");
            this._lblName.Name = "_lblName";
            this._lblName.ThemeName = "Office2007Silver";
            // 
            // _lblFlat
            // 
            resources.ApplyResources(this._lblFlat, "_lblFlat");
            this._lblFlat.Name = "_lblFlat";
            this._lblFlat.ThemeName = "Office2007Silver";
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            // 
            // _txtFlat
            // 
            resources.ApplyResources(this._txtFlat, "_txtFlat");
            this._txtFlat.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtFlat.ConversionFactor = 1D;
            this._txtFlat.DataType = typeof(double);
            this._txtFlat.FieldPrecision = 8;
            this._txtFlat.FieldValue = 0;
            this._txtFlat.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtFlat.Name = "_txtFlat";
            this._txtFlat.Tag = null;
            this._txtFlat.TextDetached = true;
            // 
            // _txtAxis
            // 
            resources.ApplyResources(this._txtAxis, "_txtAxis");
            this._txtAxis.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtAxis.ConversionFactor = 1D;
            this._txtAxis.DataType = typeof(double);
            this._txtAxis.FieldPrecision = 3;
            this._txtAxis.FieldValue = 0;
            this._txtAxis.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this._txtAxis.Name = "_txtAxis";
            this._txtAxis.Tag = null;
            this._txtAxis.TextDetached = true;
            // 
            // _lblInfoSrc
            // 
            resources.ApplyResources(this._lblInfoSrc, "_lblInfoSrc");
            this._lblInfoSrc.Name = "_lblInfoSrc";
            this._lblInfoSrc.ThemeName = "Office2007Silver";
            // 
            // _txtInfoSrc
            // 
            resources.ApplyResources(this._txtInfoSrc, "_txtInfoSrc");
            this._txtInfoSrc.Name = "_txtInfoSrc";
            this._txtInfoSrc.TabStop = false;
            this._txtInfoSrc.ThemeName = "Office2007Silver";
            // 
            // _btnOk
            // 
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _lblAxisComment
            // 
            resources.ApplyResources(this._lblAxisComment, "_lblAxisComment");
            this._lblAxisComment.Name = "_lblAxisComment";
            // 
            // _lblFlatComment
            // 
            resources.ApplyResources(this._lblFlatComment, "_lblFlatComment");
            this._lblFlatComment.Name = "_lblFlatComment";
            this._lblFlatComment.RootElement.AccessibleDescription = null;
            this._lblFlatComment.RootElement.AccessibleName = null;
            this._lblFlatComment.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblFlatComment.RootElement.Alignment")));
            this._lblFlatComment.RootElement.AngleTransform = ((float)(resources.GetObject("_lblFlatComment.RootElement.AngleTransform")));
            this._lblFlatComment.RootElement.FlipText = ((bool)(resources.GetObject("_lblFlatComment.RootElement.FlipText")));
            this._lblFlatComment.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblFlatComment.RootElement.Margin")));
            this._lblFlatComment.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblFlatComment.RootElement.Padding")));
            this._lblFlatComment.RootElement.Text = null;
            this._lblFlatComment.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblFlatComment.RootElement.TextOrientation")));
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RootElement.AccessibleDescription = null;
            this.radLabel1.RootElement.AccessibleName = null;
            this.radLabel1.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("radLabel1.RootElement.Alignment")));
            this.radLabel1.RootElement.AngleTransform = ((float)(resources.GetObject("radLabel1.RootElement.AngleTransform")));
            this.radLabel1.RootElement.FlipText = ((bool)(resources.GetObject("radLabel1.RootElement.FlipText")));
            this.radLabel1.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Margin")));
            this.radLabel1.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("radLabel1.RootElement.Padding")));
            this.radLabel1.RootElement.Text = null;
            this.radLabel1.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("radLabel1.RootElement.TextOrientation")));
            this.radLabel1.ThemeName = "Office2007Silver";
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this._lblFlatComment);
            this.Controls.Add(this._lblAxisComment);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtInfoSrc);
            this.Controls.Add(this._lblInfoSrc);
            this.Controls.Add(this._txtFlat);
            this.Controls.Add(this._txtAxis);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._lblFlat);
            this.Controls.Add(this._lblComments);
            this.Controls.Add(this._txtName);
            this.Controls.Add(this._lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EllipsoidForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.EllipsoidForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFlat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFlat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblInfoSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtInfoSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblAxisComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFlatComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
