using EvdaNor.Common;

namespace EvdaNor.Forms.TransForms
{
    using System.ComponentModel;
    using System.Windows.Forms;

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
            SuspendLayout();
            // 
            // _btnCancel
            // 
            resources.ApplyResources(_btnCancel, "_btnCancel");
            _btnCancel.DialogResult = DialogResult.Cancel;
            _btnCancel.Name = "_btnCancel";
            _btnCancel.ThemeName = "Office2007Silver";
            _btnCancel.Click += _btnCancel_Click;
            // 
            // _btnOk
            // 
            resources.ApplyResources(_btnOk, "_btnOk");
            _btnOk.Name = "_btnOk";
            _btnOk.ThemeName = "Office2007Silver";
            _btnOk.Click += _btnOk_Click;
            // 
            // _btnBrowse
            // 
            resources.ApplyResources(_btnBrowse, "_btnBrowse");
            _btnBrowse.Name = "_btnBrowse";
            _btnBrowse.ThemeName = "Office2007Silver";
            _btnBrowse.Click += _btnBrowse_Click;
            // 
            // _txtHeightDifFilePath
            // 
            resources.ApplyResources(_txtHeightDifFilePath, "_txtHeightDifFilePath");
            _txtHeightDifFilePath.Name = "_txtHeightDifFilePath";
            _txtHeightDifFilePath.TabStop = false;
            _txtHeightDifFilePath.ThemeName = "Office2007Silver";
            // 
            // _lblFilePath
            // 
            resources.ApplyResources(_lblFilePath, "_lblFilePath");
            _lblFilePath.Name = "_lblFilePath";
            _lblFilePath.ThemeName = "Office2007Silver";
            // 
            // _lblTransName
            // 
            resources.ApplyResources(_lblTransName, "_lblTransName");
            _lblTransName.Name = "_lblTransName";
            _lblTransName.ThemeName = "Office2007Silver";
            // 
            // VertconParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            CancelButton = _btnCancel;
            Controls.Add(_lblTransName);
            Controls.Add(_btnCancel);
            Controls.Add(_btnOk);
            Controls.Add(_btnBrowse);
            Controls.Add(_txtHeightDifFilePath);
            Controls.Add(_lblFilePath);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "VertconParamsForm";
            this.RootElement.ApplyShapeToControl = true;
            ThemeName = "Office2007Silver";
            // progamaticaly add Custom event handler for Load Form 
            Load += VertconParamsForm_Load;
            ((ISupportInitialize)_btnCancel).EndInit();
            ((ISupportInitialize)_btnOk).EndInit();
            ((ISupportInitialize)_btnBrowse).EndInit();
            ((ISupportInitialize)_txtHeightDifFilePath).EndInit();
            ((ISupportInitialize)_lblFilePath).EndInit();
            ((ISupportInitialize)_lblTransName).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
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
