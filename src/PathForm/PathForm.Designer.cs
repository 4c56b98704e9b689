namespace EvdaNor.PathForm
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using System.Windows.Forms.VisualStyles;
    using C1.Win.C1Input;
    using C1.Win.C1List;
    using EvdaNor.Forms.BaseForm;

    public sealed partial class PathForm : BaseForm
    {
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PathForm));
            this._btnBrowse = new Telerik.WinControls.UI.RadButton();
            this._txtFilePath = new Telerik.WinControls.UI.RadTextBox();
            this._lblFilePath = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnBrowse
            // 
            resources.ApplyResources(this._btnBrowse, "_btnBrowse");
            this._btnBrowse.Name = "_btnBrowse";
            this._btnBrowse.ThemeName = "Office2007Silver";
            this._btnBrowse.Click += new System.EventHandler(this._btnBrowse_Click);
            // 
            // _txtFilePath
            // 
            resources.ApplyResources(this._txtFilePath, "_txtFilePath");
            this._txtFilePath.Name = "_txtFilePath";
            this._txtFilePath.TabStop = false;
            this._txtFilePath.ThemeName = "Office2007Silver";
            // 
            // _lblFilePath
            // 
            resources.ApplyResources(this._lblFilePath, "_lblFilePath");
            this._lblFilePath.Name = "_lblFilePath";
            this._lblFilePath.ThemeName = "Office2007Silver";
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
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // PathForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._btnBrowse);
            this.Controls.Add(this._txtFilePath);
            this.Controls.Add(this._lblFilePath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "PathForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.PathForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

       

        private RadButton _btnBrowse;
        private RadTextBox _txtFilePath;
        private RadLabel _lblFilePath;
        private RadButton _btnCancel;
        private RadButton _btnOk;
       
    }
}
