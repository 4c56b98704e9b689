namespace EvdaNor.Forms.ProjectionForms
{
    public sealed partial class Spc83Form: 
        BaseForm.BaseForm, Interfaces.IProjection
    {
        #region Fields and Properties

        const string PAR_ZONEID = "PAR_ZONEID";  

        Telerik.WinControls.UI.RadTextBox _txtZone;
        Telerik.WinControls.UI.RadLabel _lblCsName;
        Telerik.WinControls.UI.RadLabel _lblLatOrigin;
        Telerik.WinControls.UI.RadButton _btnCancel;
        Telerik.WinControls.UI.RadButton _btnOk;

        CRSDataSet.CoordinateSystemsRow _csRow;
        CRSDataSet.TransformationsRow _transRow;

        FormMode _formMode;
        readonly string _transModelId;
        Common.ParameterContext _parameterContext;

        System.ComponentModel.IContainer components = null;

        #endregion

        #region Base Overrides

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        ///     true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Spc83Form));
            this._txtZone = new Telerik.WinControls.UI.RadTextBox();
            this._lblCsName = new Telerik.WinControls.UI.RadLabel();
            this._lblLatOrigin = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this._txtZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            //
            // _txtZone
            //
            this._txtZone.Location = new System.Drawing.Point(59, 60);
            this._txtZone.Name = "_txtZone";
            this._txtZone.Size = new System.Drawing.Size(275, 20);
            this._txtZone.TabIndex = 80;
            this._txtZone.TabStop = false;
            this._txtZone.ThemeName = "Office2007Silver";
            //
            // _lblCsName
            //
            this._lblCsName.AutoSize = false;
            this._lblCsName.Location = new System.Drawing.Point(-3, 3);
            this._lblCsName.Name = "_lblCsName";
            // 
            // 
            // 
            this._lblCsName.RootElement.AccessibleDescription = null;
            this._lblCsName.RootElement.AccessibleName = null;
            this._lblCsName.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this._lblCsName.RootElement.AngleTransform = 0F;
            this._lblCsName.RootElement.FlipText = false;
            this._lblCsName.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this._lblCsName.RootElement.Padding = new System.Windows.Forms.Padding(0);
            this._lblCsName.RootElement.Text = null;
            this._lblCsName.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this._lblCsName.Size = new System.Drawing.Size(350, 38);
            this._lblCsName.TabIndex = 136;
            this._lblCsName.Text = "Coordinate System Name";
            this._lblCsName.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this._lblCsName.ThemeName = "Office2007Silver";
            //
            // _lblLatOrigin
            //
            this._lblLatOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._lblLatOrigin.Location = new System.Drawing.Point(5, 60);
            this._lblLatOrigin.Name = "_lblLatOrigin";
            // 
            // 
            // 
            this._lblLatOrigin.RootElement.AccessibleDescription = null;
            this._lblLatOrigin.RootElement.AccessibleName = null;
            this._lblLatOrigin.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this._lblLatOrigin.RootElement.AngleTransform = 0F;
            this._lblLatOrigin.RootElement.FlipText = false;
            this._lblLatOrigin.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this._lblLatOrigin.RootElement.Padding = new System.Windows.Forms.Padding(0);
            this._lblLatOrigin.RootElement.Text = null;
            this._lblLatOrigin.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this._lblLatOrigin.Size = new System.Drawing.Size(48, 18);
            this._lblLatOrigin.TabIndex = 137;
            this._lblLatOrigin.Text = "Zone ID:";
            this._lblLatOrigin.ThemeName = "Office2007Silver";
            //
            // _btnCancel
            //
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(257, 88);
            this._btnCancel.Name = "_btnCancel";
            // 
            // 
            // 
            this._btnCancel.RootElement.AccessibleDescription = null;
            this._btnCancel.RootElement.AccessibleName = null;
            this._btnCancel.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this._btnCancel.RootElement.AngleTransform = 0F;
            this._btnCancel.RootElement.FlipText = false;
            this._btnCancel.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this._btnCancel.RootElement.Padding = new System.Windows.Forms.Padding(0);
            this._btnCancel.RootElement.Text = null;
            this._btnCancel.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this._btnCancel.Size = new System.Drawing.Size(77, 26);
            this._btnCancel.TabIndex = 139;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            //
            // _btnOk
            //
            this._btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Location = new System.Drawing.Point(174, 88);
            this._btnOk.Name = "_btnOk";
            // 
            // 
            // 
            this._btnOk.RootElement.AccessibleDescription = null;
            this._btnOk.RootElement.AccessibleName = null;
            this._btnOk.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this._btnOk.RootElement.AngleTransform = 0F;
            this._btnOk.RootElement.FlipText = false;
            this._btnOk.RootElement.Margin = new System.Windows.Forms.Padding(0);
            this._btnOk.RootElement.Padding = new System.Windows.Forms.Padding(0);
            this._btnOk.RootElement.Text = null;
            this._btnOk.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            this._btnOk.Size = new System.Drawing.Size(77, 26);
            this._btnOk.TabIndex = 138;
            this._btnOk.Text = "OK";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            //
            // Spc83Form
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(344, 126);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._lblLatOrigin);
            this.Controls.Add(this._lblCsName);
            this.Controls.Add(this._txtZone);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Spc83Form";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Spc83Form";
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.Spc83Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
} // EvdaNor.Forms.ProjectionForms
