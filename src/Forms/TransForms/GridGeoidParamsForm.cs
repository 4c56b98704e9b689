/*
 * Dialog that edits or shows the one geoid-model file parameter of a grid geoid transformation.
 * The caller builds the form and must call SetParameters before showing it, because the Load
 * handler reads the mode, row and context stored there. On load, view mode hides the editing
 * controls and new mode hides the name label. If the row belongs to the grid geoid model, its file
 * parameter fills the text box. Browse accepts a file only after VerificationFile confirms its
 * type and format, and OK in new mode builds one values row that the caller reads through
 * TransformationValuesRows.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Interfaces;
using EvdaNor.TransFileParsers;
using EvdaNor.Forms.BaseForm;
using VerificationFile = EvdaNor.TransFileParsers.VerificationFile;

namespace EvdaNor.Forms.TransForms
{
  // -------------------------------------------------------------------------------------------
  public sealed class GridGeoidParamsForm : BaseForm.BaseForm, ITransformation
  // -------------------------------------------------------------------------------------------
  {
    /// <summary>
    /// Model ID checked against the row's TransformationModelID before values are loaded, and
    /// stamped on rows created in new mode.
    /// </summary>
    private const string MDL_GRID_GEOID         = "MDL_GRID_GEOID";
    /// <summary>
    /// Parameter ID that marks which values row holds the geoid model file name.
    /// </summary>
    private const string PAR_GEOID_MODEL_FILE   = "PAR_GEOID_MODEL_FILE";

    private Telerik.WinControls.UI.RadButton _btnCancel;
    private Telerik.WinControls.UI.RadButton _btnOk;
    private Telerik.WinControls.UI.RadButton _btnBrowse;
    private Telerik.WinControls.UI.RadTextBox _txtGeoidModelFilePath;
    private Telerik.WinControls.UI.RadLabel _lblGeoidModelFilePath;
    private Telerik.WinControls.UI.RadLabel _lblTransName;
    /// <summary>
    /// Null until SetParameters runs; view mode reads its TransformationID in Load, so view mode
    /// needs a row.
    /// </summary>
    private CRSDataSet.TransformationsRow _transRow = null;
    private FormMode _formMode;
    private ParameterContext _parameterContext = null;
    /// <summary>
    /// Stays null unless OK is clicked in new mode, and then holds exactly one row.
    /// </summary>
    private List<CRSDataSet.TransformationValuesRow> _TransformationValuesRows;

    // ---------------------------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    // ---------------------------------------------------------------------------------------
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    // ---------------------------------------------------------------------------------------
    private void InitializeComponent()
    // ---------------------------------------------------------------------------------------
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridGeoidParamsForm));
      this._btnCancel = new Telerik.WinControls.UI.RadButton();
      this._btnOk = new Telerik.WinControls.UI.RadButton();
      this._btnBrowse = new Telerik.WinControls.UI.RadButton();
      this._txtGeoidModelFilePath = new Telerik.WinControls.UI.RadTextBox();
      this._lblGeoidModelFilePath = new Telerik.WinControls.UI.RadLabel();
      this._lblTransName = new Telerik.WinControls.UI.RadLabel();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtGeoidModelFilePath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblGeoidModelFilePath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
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
      // _btnBrowse
      // 
      resources.ApplyResources(this._btnBrowse, "_btnBrowse");
      this._btnBrowse.Name = "_btnBrowse";
      this._btnBrowse.ThemeName = "Office2007Silver";
      this._btnBrowse.Click += new System.EventHandler(this._btnBrowse_Click);
      // 
      // _txtGeoidModelFilePath
      // 
      resources.ApplyResources(this._txtGeoidModelFilePath, "_txtGeoidModelFilePath");
      this._txtGeoidModelFilePath.Name = "_txtGeoidModelFilePath";
      this._txtGeoidModelFilePath.TabStop = false;
      this._txtGeoidModelFilePath.ThemeName = "Office2007Silver";
      // 
      // _lblGeoidModelFilePath
      // 
      resources.ApplyResources(this._lblGeoidModelFilePath, "_lblGeoidModelFilePath");
      this._lblGeoidModelFilePath.Name = "_lblGeoidModelFilePath";
      this._lblGeoidModelFilePath.ThemeName = "Office2007Silver";
      // 
      // _lblTransName
      // 
      resources.ApplyResources(this._lblTransName, "_lblTransName");
      this._lblTransName.Name = "_lblTransName";
      this._lblTransName.ThemeName = "Office2007Silver";
      // 
      // GridGeoidParamsForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this._btnCancel;
      this.Controls.Add(this._lblTransName);
      this.Controls.Add(this._btnCancel);
      this.Controls.Add(this._btnOk);
      this.Controls.Add(this._btnBrowse);
      this.Controls.Add(this._txtGeoidModelFilePath);
      this.Controls.Add(this._lblGeoidModelFilePath);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.Name = "GridGeoidParamsForm";
      this.RootElement.ApplyShapeToControl = true;
      this.ThemeName = "Office2007Silver";
      this.Load += new System.EventHandler(this.GridGeoidParamsForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtGeoidModelFilePath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblGeoidModelFilePath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.ComponentModel.IContainer components = null;

    // ---------------------------------------------------------------------------------------
    public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
      // ---------------------------------------------------------------------------------------
    {
      get { return _TransformationValuesRows; }
      private set { _TransformationValuesRows = value; }
    }

    // ---------------------------------------------------------------------------------------
    /// <summary>
    /// Set the parameters for the GeoidForm
    /// </summary>
    /// <param name="parameterContext"></param>
    /// <param name="transRow"></param>
    /// <param name="formMode"></param>
    /// <param name="parentForm"></param>
    public void SetParameters(ParameterContext parameterContext,
                             CRSDataSet.TransformationsRow transRow,
                             FormMode formMode,
                             Telerik.WinControls.UI.RadForm parentForm)
      // ---------------------------------------------------------------------------------------
    {
      _transRow = transRow;
      _formMode = formMode;
      _parentForm = parentForm;
      _parameterContext = parameterContext;

      // The Tag carries the transformation ID, so a row with ID "T1" gives "GridGeoidParamsForm:
      // T1", and a null row gives the prefix followed by nothing.
      Tag = "GridGeoidParamsForm: " + ((_transRow != null) ? _transRow.TransformationID : string.Empty);
    }

    // ---------------------------------------------------------------------------------------
    public GridGeoidParamsForm()
    // ---------------------------------------------------------------------------------------
    {
      InitializeComponent();
    }

    // ---------------------------------------------------------------------------------------
    private void GridGeoidParamsForm_Load(object sender, EventArgs e)
    // ---------------------------------------------------------------------------------------
    {
      // In view mode only Cancel stays visible. It takes the OK caption so the single button reads
      // as a confirm, and the form is shrunk to fit the hidden controls.
      if (_formMode == FormMode.EView)
      {
        _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID); 
        _btnBrowse.Visible = false;
        _txtGeoidModelFilePath.ReadOnly = true;
        _btnOk.Visible = false; 
        _btnCancel.Text = _btnOk.Text;
        Size = new Size(398,131);
      }
      // A new transformation has no stored name to show, so the label is hidden and the form is
      // resized.
      if (_formMode == FormMode.ENew)
      {
        _lblTransName.Visible = false;
        Size = new Size(484, 104);
      } 
     
      // A null row or a row of another model leaves the text box as the designer set it. If
      // several values rows match the parameter, the last one read wins.
      if (_transRow != null) if (_transRow.TransformationModelID == MDL_GRID_GEOID)
      { 
        // ------
        // Values
        // ------ 
        foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
        {
          if (row.TransformationParameterID == PAR_GEOID_MODEL_FILE) _txtGeoidModelFilePath.Text = row.StringValue ;
        }
      }
    }

    // ---------------------------------------------------------------------------------------
    private void _btnOk_Click(object sender, EventArgs e)
    // ---------------------------------------------------------------------------------------
    {
      // Only new mode produces rows; in other modes OK just closes. The button's DialogResult is
      // OK either way, so the caller must check the mode or whether the list is null.
      if (_formMode == FormMode.ENew)
      {
        // ------
        // Values
        // ------
        _TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);

        CRSDataSet.TransformationValuesRow row;
        // The new row takes the table's schema, but this code does not add it to the table; the
        // caller gets it through TransformationValuesRows.
        row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        row.TransformationModelID = MDL_GRID_GEOID;
        row.TransformationParameterID = PAR_GEOID_MODEL_FILE;
        // The text box holds only the file name set by Browse, not a full path.
        row.StringValue = _txtGeoidModelFilePath.Text;
        row.Editable = true;
        TransformationValuesRows.Add(row);
      }

      Close();
    }

    // ---------------------------------------------------------------------------------------
    private void _btnCancel_Click(object sender, EventArgs e)
    // ---------------------------------------------------------------------------------------
    {
      Close();
    }

    // ---------------------------------------------------------------------------------------
    private void _btnBrowse_Click(object sender, EventArgs e)
    // ---------------------------------------------------------------------------------------
    {
      // Cancelling the dialog leaves the current text unchanged.
      OpenFileDialog ofd = new OpenFileDialog { InitialDirectory = EvdaNorPaths.BinFilesPath };
      if (ofd.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

      string fileToVerify = ofd.FileName;
      VerificationFile GridGeoidVerification = new VerificationFile();
      VerificationFile.TypeSyst typesyst = VerificationFile.TypeSyst.Grid;
      VerificationFile.TypeTrans typetrans = VerificationFile.TypeTrans.Geoid;
      VerificationFile.TypeTrans reqtypetrans = typetrans;
      VerificationFile.FormatFl typeFileFormat = VerificationFile.FormatFl.DravirixGeoid;
      // The four slots are preset to "-" and passed by reference into the verifier.
      string[] datum = new string[4];
      for (int i = 0; i < 4; i++) datum[i] = "-";

      // VerifyFl reports the detected transformation type and file format through its ref
      // arguments. The file is accepted only when the call returns true, the type is Geoid and the
      // format is DravirixGeoid; any other outcome shows the same error and keeps the old text.
      if (VerificationFile.VerifyFl(fileToVerify, ref typesyst, ref typetrans, ref typeFileFormat, ref datum))
      {
        if (typetrans != reqtypetrans)
        {
          MessageBox.Show("The selected file is not a Grid Geoid file! Please, select another one.", "Coordinate System Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
        if (typeFileFormat != VerificationFile.FormatFl.DravirixGeoid)
        {
          MessageBox.Show("The selected file is not a Grid Geoid file! Please, select another one.", "Coordinate System Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }
      }
      else
      {
        MessageBox.Show("The selected file is not a Grid Geoid file! Please, select another one.", "Coordinate System Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;       
      }

      // The directory part is dropped, so a file chosen as some folder path ending in geoid.bin is
      // stored as just geoid.bin.
      _txtGeoidModelFilePath.Text = System.IO.Path.GetFileName(ofd.FileName);
    }
    // ---------------------------------------------------------------------------------------
  }
  // -------------------------------------------------------------------------------------------
}
