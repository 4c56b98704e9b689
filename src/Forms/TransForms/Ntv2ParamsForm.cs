namespace EvdaNor.Forms.TransForms
{
  #region using

  using System;
  using System.Globalization;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.IO;
  using System.Windows.Forms;
  using Common;
  using EvdaNor.Exceptions;
  using EvdaNor.Forms.BaseForm;
  using EvdaNor.Interfaces;
  using CustomOpenFileDialog;
  using log4net;

  using Telerik.WinControls.UI;
  using TransFileParsers;

  #endregion

  /// <summary>
  /// transformation type form for 2d-3d
  /// </summary>
  public sealed partial class Ntv2ParamsForm : BaseForm, ITransformation, ITransformationFileCopy
  {

    #region Public methods
    /// <summary>
    /// transformation set its parameters
    /// </summary>
    /// <param name="parameterContext">parameter context</param>
    /// <param name="transRow">selected transformation from DataSet</param>
    /// <param name="formMode">crs current from mode</param>
    /// <param name="parentForm"></param>
    public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
    {
      _transRow = transRow;
      _formMode = formMode;
      _parentForm = parentForm;

      _parameterContext = parameterContext;
      
      // The tag names the dialog and the transformation ID for identification; a null row gives an
      // empty ID.
      Tag = "Ntv2ParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
    }

    #region ITransformationFileCopy Members
    /// <summary>
    /// Copy files, files must be copied manually after all other changes are 
    /// actually written to disk, since copies must reflect changes commited to
    /// database
    /// </summary>
    public void CopyFiles()
    {
      // The text box holds only the file name, so the copy always lands directly in the data
      // folder under that name.
      var copyTo = Path.Combine(EvdaNorPaths.BinFilesPath, _txtLatLonDifFilePath.Text);
      if (string.Equals(Path.GetFullPath(_latLonDifFilePath), Path.GetFullPath(copyTo), StringComparison.OrdinalIgnoreCase))
        return;
      try
      {
        // overwrite is false so that an existing file in the data folder is never replaced without
        // the user's consent; the IOException handler below asks first.
        File.Copy(_latLonDifFilePath, Path.Combine(EvdaNorPaths.BinFilesPath, _txtLatLonDifFilePath.Text), false);
      }
      catch (IOException ex)
      {
        // The exception is logged even when the user then agrees to overwrite, so the log records
        // every clash.
        Logger.Error(ex.Message, ex);

        // offer to overwrite file?
        if (File.Exists(copyTo))
        {
          if (EvdaNorMessageBox.Show(
                                  string.Format(Dict.GetStr("GeoidForm.MB11"), copyTo),
                                  Dict.GetStr("MB.Caption"), 
                                  MessageBoxButtons.YesNo, 
                                  MessageBoxIcon.Question)
              == DialogResult.Yes)
          {                
              File.Copy(_latLonDifFilePath, copyTo, true);
          }
        }
      }
    }
    #endregion
    #endregion

    #region Private methods
    private static readonly ILog Logger = LogManager.GetLogger(typeof(Program));

    /// <summary>
    /// if we edit transformation we must know row where we write
    /// </summary>
    private CRSDataSet.TransformationsRow _transRow;

    /// <summary>
    /// transformation mode: new/edit
    /// </summary>
    private FormMode _formMode;

    /// <summary>
    /// path to latitude and longitude harmonization file - selected by user
    /// </summary>
    private string _latLonDifFilePath;

    /// <summary>
    /// indication whether transformation file is correct
    /// </summary>
    private bool _isCorrectTrans;

    /// <summary>
    /// access to data base, user settings
    /// </summary>
    private ParameterContext _parameterContext;

    /// <summary>
    /// Constructor
    /// </summary>
    public Ntv2ParamsForm()
    {
      InitializeComponent();

      LoggerWrapper.ConfigureLogger(Logger);
    }

    /// <summary>
    /// get transformation values rows
    /// </summary>
    private List<CRSDataSet.TransformationValuesRow> _transformationValuesRows;
    /// <summary>
    /// Filled only when OK passes its checks; stays null after cancel or in view mode.
    /// </summary>
    public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
    {
      get { return _transformationValuesRows; }
      private set { _transformationValuesRows = value; }
    }

    private const string MDL_NTV2 = "MDL_NTV2";

    private const string PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE = "PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE";

    private TransFileParsers.VerificationFile.TypeSyst _csType = TransFileParsers.VerificationFile.TypeSyst.All;
    private TransFileParsers.VerificationFile.TypeTrans _transType = TransFileParsers.VerificationFile.TypeTrans.All;
    private TransFileParsers.VerificationFile.FormatFl _fileFormat = TransFileParsers.VerificationFile.FormatFl.All;

    // we want to actually change the file when the SaveChanges button is pressed
    // therefore the path is stored temporarily

    /// <summary>
    /// Open form and show all parameter values
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void NTv2ParamsForm_Load(object sender, EventArgs e)
    {
      // show form - based on selected form mode
      if (_formMode == FormMode.EView)
      {
        // View mode hides editing controls and turns Cancel into a close button labelled like OK,
        // then shrinks the form to fit.
        _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
        _btnBrowse.Visible = false;
        _txtLatLonDifFilePath.ReadOnly = true;
        _btnOk.Visible = false;
        _btnCancel.Text = _btnOk.Text;
        Size = new System.Drawing.Size(505, 147);
      }

      if (_formMode == FormMode.ENew)
      {
        // A new transformation has no name to show yet, so the label is hidden.
        _lblTransName.Visible = false;
        Size = new System.Drawing.Size(593, 120);
      }
      if (_transRow != null)
      {
        if (_transRow.TransformationModelID == MDL_NTV2)
        {
          foreach (CRSDataSet.TransformationValuesRow row in _transRow.GetTransformationValuesRows())
          {
            if (row.TransformationParameterID == PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE)
            {
              // If several rows hold the file parameter, the last one wins.
              _txtLatLonDifFilePath.Text = row.StringValue;
            }
          }
        }
      }

      if (_formMode == FormMode.EEdit)
      {
        // Edit mode with no browsed file resolves the stored file name against the data folder,
        // because only the name is kept in the parameter row.
        if (string.IsNullOrEmpty(_latLonDifFilePath))
          _latLonDifFilePath = Path.Combine(EvdaNorPaths.BinFilesPath, _txtLatLonDifFilePath.Text);
        
        // selected file parameters test
        var messages = new string[4];
        // The results and messages of this check are kept in the fields and are not shown to the
        // user here.
        VerificationFile.VerifyFl(_latLonDifFilePath, ref _csType, ref _transType, ref _fileFormat, ref messages);
      }
      else
        _latLonDifFilePath = string.Empty;

    }

    /// <summary>
    /// click ok - parameters validation, create table rows
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void _btnOk_Click(object sender, EventArgs e)
    {
      // file must exist
      if (string.IsNullOrEmpty(_latLonDifFilePath) || !File.Exists(_latLonDifFilePath) || !_isCorrectTrans)
      {
        // this is for 'View' events
        _latLonDifFilePath = string.Format("{0}\\{1}", EvdaNorPaths.BinFilesPath, _txtLatLonDifFilePath.Text);
      }

      if (string.IsNullOrEmpty(_txtLatLonDifFilePath.Text))
      {
        EvdaNorMessageBox.Show(Dict.GetStr("Ntv2ParamsForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        // DialogResult None keeps the dialog open after the error message.
        DialogResult = DialogResult.None;
      }
      else if (!File.Exists(_latLonDifFilePath))
      {
        // A missing file only shows a message; DialogResult is not set here.
        EvdaNorMessageBox.Show(string.Format("{0}: {1}!", Dict.GetStr("GeoidForm.MB2"), _latLonDifFilePath), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
      {
        var needNewParameters = false;

        if (_formMode == FormMode.ENew)
        {
          TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
          needNewParameters = true;
        }

        if (_formMode == FormMode.EEdit)
        {
          // A transformation that had another model gets a fresh parameter row, since its old rows
          // do not carry the file parameter.
          if (_transRow.TransformationModelID != MDL_NTV2)
          {
            TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
            needNewParameters = true;
          }
          else
          {
            // TransformationValuesRows contains rows, which will be updated
            TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);

            foreach (CRSDataSet.TransformationValuesRow valueRow in _transRow.GetTransformationValuesRows())
            {
              TransformationValuesRows.Add(valueRow);
            }
          }
        }

        // insert new parameters values
        if (needNewParameters)
        {
          var lagRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
          lagRow.TransformationModelID = MDL_NTV2;
          lagRow.TransformationParameterID = PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE;
          lagRow.StringValue = _txtLatLonDifFilePath.Text;
          // The new row carries only model, parameter and value; it is handed out through
          // TransformationValuesRows and not added to the table here.
          lagRow.Editable = true;

          TransformationValuesRows.Add(lagRow);
        }
        // deep verification for NTv2 format - only this is allowed for Ntv2 transformation
        var myCsType = VerificationFile.TypeSyst.Geodetic;
        var myTransType = VerificationFile.TypeTrans.DigMdl;
        var expectedTransType = myTransType;
        var myFileFormat = VerificationFile.FormatFl.Ntv2;
        var myArMessage = new string[4];
        for (var i = 0; i < 4; i++) myArMessage[i] = "-";
        // VerifyFl takes the expected system, transformation type and format by ref and may
        // overwrite them with what it finds in the file, so the values after the call are compared
        // with the ones passed in; a false return rejects the file as well.
        if (VerificationFile.VerifyFl(_latLonDifFilePath, ref myCsType, ref myTransType, ref myFileFormat, ref myArMessage))
        {                
            // expectedTransType keeps the requested type, because myTransType itself may have been
            // changed by the call above.
            if (myTransType != expectedTransType)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("Ntv2ParamsForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clearing the flag makes the next OK click rebuild the path from the data folder
                // and the text box unless Browse is used again.
                _isCorrectTrans = false;
                return;
            }
          if (myFileFormat != VerificationFile.FormatFl.Ntv2)
          {
            EvdaNorMessageBox.Show(Dict.GetStr("Ntv2ParamsForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            _isCorrectTrans = false;
            return;
          }
        }
        else
        {
            EvdaNorMessageBox.Show(Dict.GetStr("Ntv2ParamsForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            _isCorrectTrans = false;
            return;
        }

        if (!needNewParameters)
        {
          // EEdit and MDL is the same
          // update values
          if (TransformationValuesRows != null)
          {
            foreach (CRSDataSet.TransformationValuesRow valuesRow in TransformationValuesRows)
            {
              switch (valuesRow.TransformationParameterID)
              {
                case PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE:
                  valuesRow.StringValue = _txtLatLonDifFilePath.Text; 
                  break;
                default:
                  // Only the file parameter is expected on this model; any other parameter ID
                  // stops the save with an exception.
                  throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
              }
            }

          }
        }

        // DialogResult is set only after every check passes; each failed check returns early and
        // leaves the dialog open.
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    /// <summary>
    /// cancel button click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void _btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Open browse dialog to select LatsToLongs.maprint file
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void _btnBrowse_Click(object sender, EventArgs e)
    {
      // The old path is cleared first, so a cancelled browse leaves no stale selection.
      _latLonDifFilePath = string.Empty;
      using (var openDiff = new MyOpenFileDialogControl())
      {
        openDiff.FileDlgInitialDirectory = EvdaNorPaths.BinFilesPath;
        // The dialog is limited to geodetic digital-model files in the grid-shift format.
        openDiff.SetParameters(TransFileParsers.VerificationFile.TypeSyst.Geodetic, TransFileParsers.VerificationFile.TypeTrans.DigMdl, TransFileParsers.VerificationFile.FormatFl.Ntv2);

        if (openDiff.ShowDialog(this) == DialogResult.OK)
        {
          // Only the file name goes into the text box and the parameter; the full source path is
          // kept separately for the later copy.
          _txtLatLonDifFilePath.Text = Path.GetFileName(openDiff.MSDialog.FileName);
          _latLonDifFilePath = openDiff.MSDialog.FileName;
          _isCorrectTrans = true;
        }
      }
    }

    #endregion
  }
}
