/*
 * Edits the geoid model file parameter of a geographic 3D to gravity-related height EGM
 * transformation. The caller passes context, row and mode through SetParameters before the form is
 * shown. On load, the form adjusts its layout to the mode and fills the file box from the row's
 * matching parameter values. OK builds a new parameter row only when no transformation row was
 * supplied, and exposes it through TransformationValuesRows.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using EvdaNor.Common;
namespace EvdaNor.Forms.TransForms
{
    public sealed class Geographic3DGravRelHeightEgmParamsForm : EvdaNor.Forms.BaseForm.BaseForm, EvdaNor.Interfaces.ITransformation
    {
        #region Constants
        private const string MDL_GEOGRAPHIC_3_D_TO_GRAVITYRELATEDHEIGHT_EGM = "MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_EGM";
        private const string PAR_GEOID_MODEL_FILE = "PAR_GEOID_MODEL_FILE";
        #endregion

        #region Declarations
        private CRSDataSet.TransformationsRow _transRow;
        private FormMode _formMode;
        private EvdaNor.Common.ParameterContext _parameterContext;
        private RadButton _btnCancel;
        private RadButton _btnOk;
        private RadButton _btnBrowse;
        private RadTextBox _txtFilePath;
        private RadLabel _lblFilePath;
        private RadLabel _lblTransName;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        public Geographic3DGravRelHeightEgmParamsForm()
        {
            InitializeComponent();
        }
        #endregion
    
        #region ITransformation interface

        public void SetParameters(EvdaNor.Common.ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, 
            FormMode formMode, RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            
            // Tags the form with the transformation ID, or with just the prefix when no row was
            // passed (new transformation).
            this.Tag = "Geographic3DGravRelHeightEgmParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        /// <summary>
        /// Set only by OK when no transformation row was given, so it holds exactly one row; cancel
        /// or an existing row leaves it unassigned.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }
        #endregion

        #region Event handler methods
        
        //Initialise for and load the seleted Geographic 3d to Gravity Related height EGM Transformation
        private void Geographic3dGravRelHeightEGMParamsForm_Load(object sender, EventArgs e)
        {
            // View mode is read-only: browse and OK are hidden, and Cancel takes OK's caption so a
            // single closing button remains.
            if (_formMode == FormMode.EView)
            {
                // Dereferences _transRow before the null check below, so view mode requires a
                // non-null row.
                _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                _btnBrowse.Visible = false;
                _txtFilePath.ReadOnly = true;

                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
                this.Size = new System.Drawing.Size(402, 138);
            }
            if (_formMode == FormMode.ENew)
            {
                _lblTransName.Visible = false;
                this.Size = new System.Drawing.Size(488, 107);
            }
            //set the form values               
            if (_transRow != null)
            {
                // Values are read only for the EGM model; if several rows carry the geoid file
                // parameter, the last one iterated wins.
                if (_transRow.TransformationModelID == MDL_GEOGRAPHIC_3_D_TO_GRAVITYRELATEDHEIGHT_EGM)
                {
                    foreach (CRSDataSet.TransformationValuesRow parRow in _transRow.GetTransformationValuesRows())
                    {
                        if (parRow.TransformationParameterID == PAR_GEOID_MODEL_FILE)
                        {
                            _txtFilePath.Text = parRow.StringValue;
                        }
                    }
                }
            }
        }

        //On Ok button click return the selected transformation
        private void _btnOk_Click(object sender, EventArgs e)
        {
            if (_transRow == null)
            {
                // The row comes from the dataset's table factory but is not added to the table
                // here; the caller receives it only through the list.
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                var row1 = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                row1.TransformationModelID = MDL_GEOGRAPHIC_3_D_TO_GRAVITYRELATEDHEIGHT_EGM;
                row1.TransformationParameterID = PAR_GEOID_MODEL_FILE;
                row1.StringValue = _txtFilePath.Text;
                row1.Editable = true;
                TransformationValuesRows.Add(row1);
            }
            // Because the button's DialogResult is OK, the dialog reports OK even when no new row
            // was built for an existing transformation.
            this.Close();
        }

        //On cancel button click return null for the selected transformation
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel's DialogResult is Cancel, and TransformationValuesRows is left as it was.
            this.Close();
        }
        //Open the file browser for selecting a new EGM file
        private void _btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.InitialDirectory = EvdaNorPaths.BinFilesPath;
            // Only the file name is kept, without its directory, so "C:\data\egm.bin" becomes
            // "egm.bin"; the dialog opens in the application's bin files folder.
            if (fileDlg.ShowDialog(this) == DialogResult.OK)
                _txtFilePath.Text = Path.GetFileName(fileDlg.FileName);
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components before the base form releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Geographic3DGravRelHeightEgmParamsForm));
            this._btnCancel = new RadButton();
            this._btnOk = new RadButton();
            this._btnBrowse = new RadButton();
            this._txtFilePath = new RadTextBox();
            this._lblFilePath = new RadLabel();
            this._lblTransName = new RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _btnCancel
            // 
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.DialogResult = DialogResult.Cancel;
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";
            this._btnCancel.Click += new EventHandler(this._btnCancel_Click);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.DialogResult = DialogResult.OK;
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new EventHandler(this._btnOk_Click);
            // 
            // _btnBrowse
            // 
            resources.ApplyResources(this._btnBrowse, "_btnBrowse");
            this._btnBrowse.Name = "_btnBrowse";
            this._btnBrowse.ThemeName = "Office2007Silver";
            this._btnBrowse.Click += new EventHandler(this._btnBrowse_Click);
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
            // _lblTransName
            // 
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            this._lblTransName.ThemeName = "Office2007Silver";
            // 
            // Geographic3DGravRelHeightEgmParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._btnBrowse);
            this.Controls.Add(this._txtFilePath);
            this.Controls.Add(this._lblFilePath);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "Geographic3DGravRelHeightEgmParamsForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new EventHandler(this.Geographic3dGravRelHeightEGMParamsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
