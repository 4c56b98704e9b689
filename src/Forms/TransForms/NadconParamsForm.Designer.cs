using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Common;
using Telerik.WinControls.UI;
using CRSDataSet=EvdaNor.CRSDataSet;

namespace EvdaNor.Forms.TransForms
{
    public sealed partial class NadconParamsForm
    {
        private IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NadconParamsForm));
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._btnBrowseLat = new Telerik.WinControls.UI.RadButton();
            this._txtLatDifFilePath = new Telerik.WinControls.UI.RadTextBox();
            this._lblLatDifFilePath = new Telerik.WinControls.UI.RadLabel();
            this._btnBrowseLon = new Telerik.WinControls.UI.RadButton();
            this._txtLonDifFilePath = new Telerik.WinControls.UI.RadTextBox();
            this._lblLonDifFilePath = new Telerik.WinControls.UI.RadLabel();
            this._lblTransName = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowseLat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatDifFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatDifFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowseLon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonDifFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonDifFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            // 
            // _btnCancel.RootElement
            // 
            resources.ApplyResources(this._btnCancel.RootElement, "_btnCancel.RootElement");
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.Name = "_btnOk";
            // 
            // _btnOk.RootElement
            // 
            resources.ApplyResources(this._btnOk.RootElement, "_btnOk.RootElement");
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _btnBrowseLat
            // 
            resources.ApplyResources(this._btnBrowseLat, "_btnBrowseLat");
            this._btnBrowseLat.Name = "_btnBrowseLat";
            // 
            // _btnBrowseLat.RootElement
            // 
            resources.ApplyResources(this._btnBrowseLat.RootElement, "_btnBrowseLat.RootElement");
            this._btnBrowseLat.ThemeName = "Office2007Silver";
            this._btnBrowseLat.Click += new System.EventHandler(this._btnBrowseLat_Click);
            // 
            // _txtLatDifFilePath
            // 
            resources.ApplyResources(this._txtLatDifFilePath, "_txtLatDifFilePath");
            this._txtLatDifFilePath.Name = "_txtLatDifFilePath";
            this._txtLatDifFilePath.TabStop = false;
            this._txtLatDifFilePath.ThemeName = "Office2007Silver";

            // 
            // _lblLatDifFilePath
            // 
            resources.ApplyResources(this._lblLatDifFilePath, "_lblLatDifFilePath");
            this._lblLatDifFilePath.Name = "_lblLatDifFilePath";
            this._lblLatDifFilePath.ThemeName = "Office2007Silver";
            // 
            // _btnBrowseLon
            // 
            resources.ApplyResources(this._btnBrowseLon, "_btnBrowseLon");
            this._btnBrowseLon.Name = "_btnBrowseLon";
            // 
            // _btnBrowseLon.RootElement
            // 
            resources.ApplyResources(this._btnBrowseLon.RootElement, "_btnBrowseLon.RootElement");
            this._btnBrowseLon.ThemeName = "Office2007Silver";
            this._btnBrowseLon.Click += new System.EventHandler(this._btnBrowseLon_Click);
            // 
            // _txtLonDifFilePath
            // 
            resources.ApplyResources(this._txtLonDifFilePath, "_txtLonDifFilePath");
            this._txtLonDifFilePath.Name = "_txtLonDifFilePath";
            this._txtLonDifFilePath.TabStop = false;
            this._txtLonDifFilePath.ThemeName = "Office2007Silver";

            // 
            // _lblLonDifFilePath
            // 
            resources.ApplyResources(this._lblLonDifFilePath, "_lblLonDifFilePath");
            this._lblLonDifFilePath.Name = "_lblLonDifFilePath";
            this._lblLonDifFilePath.ThemeName = "Office2007Silver";
            // 
            // _lblTransName
            // 
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            this._lblTransName.ThemeName = "Office2007Silver";
            // 
            // NadconParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._btnBrowseLon);
            this.Controls.Add(this._txtLonDifFilePath);
            this.Controls.Add(this._lblLonDifFilePath);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._btnBrowseLat);
            this.Controls.Add(this._txtLatDifFilePath);
            this.Controls.Add(this._lblLatDifFilePath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "NadconParamsForm";
            this.RootElement.AccessibleDescription = null;
            this.RootElement.AccessibleName = null;
            this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("NadconParamsForm.RootElement.Alignment")));
            this.RootElement.AngleTransform = ((float)(resources.GetObject("NadconParamsForm.RootElement.AngleTransform")));
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.FlipText = ((bool)(resources.GetObject("NadconParamsForm.RootElement.FlipText")));
            this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("NadconParamsForm.RootElement.Margin")));
            this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("NadconParamsForm.RootElement.Padding")));
            this.RootElement.Text = null;
            this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("NadconParamsForm.RootElement.TextOrientation")));
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.NadconParamsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowseLat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLatDifFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLatDifFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowseLon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtLonDifFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblLonDifFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
