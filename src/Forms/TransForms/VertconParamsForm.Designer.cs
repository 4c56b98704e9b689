using EvdaNor.Common;

namespace EvdaNor.Forms.TransForms
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Telerik.WinControls;

    public sealed partial class VertconParamsForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing & components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(VertconParamsForm));
            _btnCancel = new Telerik.WinControls.UI.RadButton();
            _btnOk = new Telerik.WinControls.UI.RadButton();
            _btnBrowse = new Telerik.WinControls.UI.RadButton();
            _txtHeightDifFilePath = new Telerik.WinControls.UI.RadTextBox();
            _lblFilePath = new Telerik.WinControls.UI.RadLabel();
            _lblTransName = new Telerik.WinControls.UI.RadLabel();
            ((ISupportInitialize)_btnCancel).BeginInit();
            ((ISupportInitialize)_btnOk).BeginInit();
            ((ISupportInitialize)_btnBrowse).BeginInit();
            ((ISupportInitialize)_txtHeightDifFilePath).BeginInit();
            ((ISupportInitialize)_lblFilePath).BeginInit();
            ((ISupportInitialize)_lblTransName).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            ((Control)this).SuspendLayout();
            // 
            // _btnCancel
            // 
            resources.ApplyResources(_btnCancel, "_btnCancel");
            _btnCancel.DialogResult = DialogResult.Cancel;
            ((Control)_btnCancel).Name = "_btnCancel";
            ((RadControl)_btnCancel).ThemeName = "Office2007Silver";
            ((Control)_btnCancel).Click += _btnCancel_Click;
            // 
            // _btnOk
            // 
            resources.ApplyResources(_btnOk, "_btnOk");
            ((Control)_btnOk).Name = "_btnOk";
            ((RadControl)_btnOk).ThemeName = "Office2007Silver";
            ((Control)_btnOk).Click += _btnOk_Click;
            // 
            // _btnBrowse
            // 
            resources.ApplyResources(_btnBrowse, "_btnBrowse");
            ((Control)_btnBrowse).Name = "_btnBrowse";
            ((RadControl)_btnBrowse).ThemeName = "Office2007Silver";
            ((Control)_btnBrowse).Click += _btnBrowse_Click;
            // 
            // _txtHeightDifFilePath
            // 
            resources.ApplyResources(_txtHeightDifFilePath, "_txtHeightDifFilePath");
            ((Control)_txtHeightDifFilePath).Name = "_txtHeightDifFilePath";
            ((Control)_txtHeightDifFilePath).TabStop = false;
            ((RadControl)_txtHeightDifFilePath).ThemeName = "Office2007Silver";
            // 
            // _lblFilePath
            // 
            resources.ApplyResources(_lblFilePath, "_lblFilePath");
            ((Control)_lblFilePath).Name = "_lblFilePath";
            ((RadControl)_lblFilePath).ThemeName = "Office2007Silver";
            // 
            // _lblTransName
            // 
            resources.ApplyResources(_lblTransName, "_lblTransName");
            ((Control)_lblTransName).Name = "_lblTransName";
            ((RadControl)_lblTransName).ThemeName = "Office2007Silver";
            // 
            // VertconParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            CancelButton = (IButtonControl)_btnCancel;
            ((Control)this).Controls.Add((Control)_lblTransName);
            ((Control)this).Controls.Add((Control)_btnCancel);
            ((Control)this).Controls.Add((Control)_btnOk);
            ((Control)this).Controls.Add((Control)_btnBrowse);
            ((Control)this).Controls.Add((Control)_txtHeightDifFilePath);
            ((Control)this).Controls.Add((Control)_lblFilePath);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            ((Control)this).Name = "VertconParamsForm";
            this.RootElement.ApplyShapeToControl = true;
            ThemeName = "Office2007Silver";
            // progamaticaly add Custom event handler for Load Form 
            ((Form)this).Load += VertconParamsForm_Load;
            ((ISupportInitialize)_btnCancel).EndInit();
            ((ISupportInitialize)_btnOk).EndInit();
            ((ISupportInitialize)_btnBrowse).EndInit();
            ((ISupportInitialize)_txtHeightDifFilePath).EndInit();
            ((ISupportInitialize)_lblFilePath).EndInit();
            ((ISupportInitialize)_lblTransName).EndInit();
            ((ISupportInitialize)this).EndInit();
            ((Control)this).ResumeLayout(false);
            ((Control)this).PerformLayout();
        }

        #region Fields

        private IContainer components;

        private Telerik.WinControls.UI.RadButton _btnCancel;

        private Telerik.WinControls.UI.RadButton _btnOk;

        private Telerik.WinControls.UI.RadButton _btnBrowse;

        private Telerik.WinControls.UI.RadTextBox _txtHeightDifFilePath;

        private Telerik.WinControls.UI.RadLabel _lblFilePath;

        private Telerik.WinControls.UI.RadLabel _lblTransName;

        private CRSDataSet.TransformationsRow _transRow;

        private FormMode _formMode;

        private string _heightDifFilePath;

        private bool _isCorrectTrans;

        private ParameterContext _parameterContext;

        #endregion
    }
}
