/*
 * Lets the user pick and check the single latitude-and-longitude difference file of a 2D digital
 * geodetic transformation model, and turns that choice into transformation value rows.
 * SetParameters must be called before the form is shown, because the Load handler reads the mode,
 * context and transformation row it stores. Load adapts the layout to view, new or edit mode and
 * fills the file name from the row's stored values. Browse records the full path of a chosen file,
 * and OK verifies the file before building or updating TransformationValuesRows. CopyFiles then
 * copies the selected file into the bin files folder.
 */
using System;
using System.Globalization;
using System.IO;
using static EvdaNor.CRSDataSet;
using EvdaNor.Common;
using EvdaNor.CustomOpenFileDialog;
using EvdaNor.Exceptions;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Interfaces;
using EvdaNor.TransFileParsers;
using log4net;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransForms
{
  /// <summary>
  /// Только для трансформации 2D-digital меняем параметры.
  /// </summary>
  public sealed class Geodetic2DDigitalParamsForm : BaseForm.BaseForm, ITransformation, ITransformationFileCopy
  {
    #region fields

    /// <summary>
    /// These receive what the verification call in Load reports for the file; they start at All and
    /// are passed by reference.
    /// </summary>
    private VerificationFile.TypeSyst _csType = VerificationFile.TypeSyst.All;
    private VerificationFile.TypeTrans _transType = VerificationFile.TypeTrans.All;
    private VerificationFile.FormatFl _fileFormat = VerificationFile.FormatFl.All;

    /// <summary>
    /// These identifiers are compared against the row's model ID and each value row's parameter ID;
    /// the form reads and writes only this one parameter.
    /// </summary>
    private const string MDL_GEODETIC_2_D_DIGITAL_MODEL = "MDL_GEODETIC_2D_DIGITAL_MODEL";
    private const string PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE = "PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE";

    private System.ComponentModel.IContainer components = null;

    private RadButton _btnBrowse;
    private RadTextBox _txtFilePath;
    private RadLabel _lblFilePath;
    private RadButton _btnCancel;
    private RadButton _btnOk;
    private RadLabel _lblTransName;


    /// <summary>
    /// Set by SetParameters and may be null, in which case Load leaves the text box empty; view
    /// mode and edit-mode OK dereference it without a check.
    /// </summary>
    private TransformationsRow _transRow;
    private string _filePath; // путь к выбранному файлу
    /// <summary>
    /// Set to true only by a successful Browse and to false by any failed verification in OK; while
    /// it is false, OK resolves the file name against the bin files folder instead of using
    /// _filePath.
    /// </summary>
    private bool _isCorrectTrans; // соответствует трансформация или нет

    private FormMode _formMode;
    private ParameterContext _parameterContext;

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);

    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Geodetic2DDigitalParamsForm));
      this._btnBrowse = new Telerik.WinControls.UI.RadButton();
      this._txtFilePath = new Telerik.WinControls.UI.RadTextBox();
      this._lblFilePath = new Telerik.WinControls.UI.RadLabel();
      this._btnCancel = new Telerik.WinControls.UI.RadButton();
      this._btnOk = new Telerik.WinControls.UI.RadButton();
      this._lblTransName = new Telerik.WinControls.UI.RadLabel();
      ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtFilePath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).BeginInit();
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
      // _lblTransName
      // 
      resources.ApplyResources(this._lblTransName, "_lblTransName");
      this._lblTransName.Name = "_lblTransName";
      this._lblTransName.ThemeName = "Office2007Silver";
      // 
      // Geodetic2DDigitalParamsForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this._btnCancel;
      this.Controls.Add(this._lblTransName);
      this.Controls.Add(this._btnCancel);
      this.Controls.Add(this._btnOk);
      this.Controls.Add(this._btnBrowse);
      this.Controls.Add(this._txtFilePath);
      this.Controls.Add(this._lblFilePath);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.Name = "Geodetic2DDigitalParamsForm";
      this.RootElement.ApplyShapeToControl = true;
      this.ThemeName = "Office2007Silver";
      this.Load += new System.EventHandler(this.Geodetic2dDigitalParamsForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this._btnBrowse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtFilePath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblFilePath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTransName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Filled by a successful OK in new or edit mode for the caller to read afterwards; null until
    /// then.
    /// </summary>
    public System.Collections.Generic.List<TransformationValuesRow> TransformationValuesRows { get; private set; }

    public void SetParameters(ParameterContext parameterContext, TransformationsRow transRow, FormMode formMode, Telerik.WinControls.UI.RadForm parentForm)
    {
      _transRow = transRow;
      _formMode = formMode;
      _parentForm = parentForm;

      _parameterContext = parameterContext;
      // For example the Tag becomes the prefix followed by the transformation ID, or the bare
      // prefix when no row is given.
      Tag = "Geodetic2DDigitalParamsForm: " + (_transRow != null ? _transRow.TransformationID : String.Empty);
    }

    public void CopyFiles()
    {
      // The overwrite target is built from the selected file's own name, while the first attempt
      // uses the text box name; after Browse these are the same name.
      string copiedPath = Path.Combine(EvdaNorPaths.BinFilesPath, Path.GetFileName(_filePath));
      try
      {
        // Overwrite is false, so an existing file of that name makes the copy throw an IOException
        // and leads to the prompt below.
        File.Copy(_filePath, Path.Combine(EvdaNorPaths.BinFilesPath, _txtFilePath.Text), false);
      }
      catch (IOException ioException)
      {
        Logger.Error(ioException.Message, ioException);
        // Overwriting is offered only when the target exists, is not the source file itself (full
        // paths compared ignoring case) and the user answers Yes; otherwise the error is only
        // logged.
        if (File.Exists(copiedPath) && !string.Equals(Path.GetFullPath(_filePath), Path.GetFullPath(copiedPath), StringComparison.OrdinalIgnoreCase) && EvdaNorMessageBox.Show(string.Format(Dict.GetStr("GeoidForm.MB11"), copiedPath), Dict.GetStr("MB.Caption"), System.Windows.Forms.MessageBoxButtons.YesNo,
           System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
          File.Copy(_filePath, copiedPath, true);
        }
      }
    }

    #region private methods

    /// <summary>
    /// Static, so one logger is shared by all instances; each constructor call configures it again.
    /// </summary>
    private static readonly ILog Logger = LogManager.GetLogger(typeof(Program)); // Логгер

    public Geodetic2DDigitalParamsForm()
    {
      InitializeComponent();
      LoggerWrapper.ConfigureLogger(Logger);
    }

    private void Geodetic2dDigitalParamsForm_Load(object sender, EventArgs e)
    {
      // View mode is read-only: Browse and OK are hidden and Cancel takes OK's caption to act as
      // the closing button; _transRow must not be null here.
      if(_formMode == FormMode.EView)
      {
        _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
        _btnBrowse.Visible = false;
        _txtFilePath.ReadOnly = true;
        _btnOk.Visible = false;
        _btnCancel.Text = _btnOk.Text;
        Size = new System.Drawing.Size(537, 139);
      }
      if (_formMode == FormMode.ENew)
      {
        _lblTransName.Visible = false;
        Size = new System.Drawing.Size(621, 109);
      }

      // заполняем текущие параметры
      if (_transRow != null)
        if (_transRow.TransformationModelID == MDL_GEODETIC_2_D_DIGITAL_MODEL)
        {
          // Runs only when the row already uses this model; its stored file name fills the text
          // box, and other parameter IDs are ignored.
          TransformationValuesRow[] rows = _transRow.GetTransformationValuesRows();
          foreach (TransformationValuesRow valuesRow in rows)
          {
            switch (valuesRow.TransformationParameterID)
            {
              case PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE:
                _txtFilePath.Text = valuesRow.StringValue;
                break;
            }
          }
        }

      if (_formMode == FormMode.EEdit)
      {
        // In edit mode without a browsed file, the stored name is resolved against the bin files
        // folder, e.g. grid.bin becomes BinFilesPath\grid.bin; new and view modes clear the path
        // instead.
        if (string.IsNullOrEmpty(_filePath)) _filePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtFilePath.Text);
        string[] _mesVerifFl = new string[4];
        VerificationFile.VerifyFl(_filePath, ref _csType, ref _transType, ref _fileFormat, ref _mesVerifFl);
      }
      else _filePath = string.Empty;
    }

    /// <summary>
    /// Проверка соответствия файла трансформации и кнопки "OK"
    /// </summary>
    private void _btnOk_Click(object sender, EventArgs e)
    {
      // A path from Browse is kept only if it still exists and has not been rejected; otherwise
      // the text box name is looked up in the bin files folder.
      if (_filePath == string.Empty || (!File.Exists(_filePath)) || !_isCorrectTrans)
      {
        _filePath = string.Format(@"{0}\{1}", EvdaNorPaths.BinFilesPath, _txtFilePath.Text);
      }

      if (string.IsNullOrEmpty(_txtFilePath.Text))
      {
        EvdaNorMessageBox.Show(Dict.GetStr("Geodetic2DDigitalParamsForm.MB1"), Dict.GetStr("MB.Caption"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        return;
      }
      
      if (!File.Exists(_filePath))
      {
        EvdaNorMessageBox.Show(string.Format("{0}: {1}!", Dict.GetStr("GeoidForm.MB2"), _filePath), Dict.GetStr("MB.Caption"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        return;
      }

      // In edit mode with the same model, the list holds the existing row objects, so the later
      // update writes straight into them; new mode or a model change gets a fresh list and a new
      // row.
      bool isNeedNewTValues = false;
      if (_formMode == FormMode.ENew)
      {
        TransformationValuesRows = new System.Collections.Generic.List<TransformationValuesRow>(1);
        isNeedNewTValues = true;
      }
      if (_formMode == FormMode.EEdit)
      {
        if (_transRow.TransformationModelID != MDL_GEODETIC_2_D_DIGITAL_MODEL)
        {
          TransformationValuesRows = new System.Collections.Generic.List<TransformationValuesRow>(1);
          isNeedNewTValues = true;
        }
        else
        {
          TransformationValuesRows = new System.Collections.Generic.List<TransformationValuesRow>(1);
          foreach (TransformationValuesRow valuesRow in _transRow.GetTransformationValuesRows())
          {
            TransformationValuesRows.Add(valuesRow);
          }          
        }
      }
   

      // The expected system, type and format are passed by reference; expectedTransType keeps a
      // copy because the call can overwrite tTrans, and the results are compared against it and
      // against the expected format.
      VerificationFile.TypeSyst tSyst = VerificationFile.TypeSyst.Geodetic; //необходимая трансф-я
      VerificationFile.TypeTrans tTrans = VerificationFile.TypeTrans.DigMdl;
      VerificationFile.TypeTrans expectedTransType = tTrans;
      VerificationFile.FormatFl fileFormat = VerificationFile.FormatFl.DravirixDigMdl;
      string[] _mesVerifFl = new string[4];
      // The four message slots are prefilled with "-" before verification.
      for (int i = 0; i < 4; i++) _mesVerifFl[i] = "-";
      if (VerificationFile.VerifyFl(_filePath, ref tSyst, ref tTrans, ref fileFormat, ref _mesVerifFl))
      {
        if (tTrans != expectedTransType)
        {
          EvdaNorMessageBox.Show(Dict.GetStr("Geodetic2DDigitalParamsForm.MB2"), Dict.GetStr("MB.Caption"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
          // Each failure clears _isCorrectTrans, so the next OK again resolves the name in the bin
          // files folder.
          _isCorrectTrans = false;
          return;
        }
        if (fileFormat != VerificationFile.FormatFl.DravirixDigMdl)
        {
          EvdaNorMessageBox.Show(Dict.GetStr("Geodetic2DDigitalParamsForm.MB2"), Dict.GetStr("MB.Caption"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
          _isCorrectTrans = false;
          return;
        }
      }
      else
      {
        EvdaNorMessageBox.Show(Dict.GetStr("Geodetic2DDigitalParamsForm.MB2"), Dict.GetStr("MB.Caption"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        _isCorrectTrans = false;
        return;
      }

    #region новые параметры
      // Rows are created or updated only after the file has passed the check above.
      if (isNeedNewTValues)
      {
        // The new row is created from the dataset table but is only added to the list here, and it
        // stores just the file name, not the full path.
        TransformationValuesRow _tValuesRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        _tValuesRow.TransformationModelID = MDL_GEODETIC_2_D_DIGITAL_MODEL;
        _tValuesRow.TransformationParameterID = PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE;
        _tValuesRow.StringValue = _txtFilePath.Text;
        _tValuesRow.Editable = true;
        TransformationValuesRows.Add(_tValuesRow);

      }
      else
      {
        // Any value row other than the file parameter stops OK with an exception before
        // DialogResult is set.
        if (TransformationValuesRows != null)
          foreach (TransformationValuesRow row in TransformationValuesRows)
          {
            switch (row.TransformationParameterID)
            {
              case PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE:
                row.StringValue = _txtFilePath.Text;
                break;
              default:
                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
            }
          }
      }
      #endregion

      DialogResult = System.Windows.Forms.DialogResult.OK;            
      Close();
      
    }

    /// <summary>
    /// событие на кнопку Отмена
    /// </summary>
    private void _btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void _btnBrowse_Click(object sender, EventArgs e)
    {
      // Cleared first, so cancelling the dialog leaves no stale path and OK falls back to the bin
      // files folder.
      _filePath = string.Empty;
      
      using(MyOpenFileDialogControl mFD = new MyOpenFileDialogControl())
      {
        mFD.FileDlgInitialDirectory = EvdaNorPaths.BinFilesPath;
        // The dialog gets the same system, type and format that OK later verifies against.
        mFD.SetParameters(VerificationFile.TypeSyst.Geodetic, VerificationFile.TypeTrans.DigMdl, VerificationFile.FormatFl.DravirixDigMdl);
        if (mFD.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
        {
          // The text box shows only the file name, while _filePath keeps the full path that OK and
          // CopyFiles use.
          _txtFilePath.Text = Path.GetFileName(mFD.MSDialog.FileName);
          _filePath = mFD.MSDialog.FileName;
          _isCorrectTrans = true;
        }
      }
    }

    #endregion

  }
}
