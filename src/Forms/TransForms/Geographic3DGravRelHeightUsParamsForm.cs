/*
 * Lets the user view or choose the geoid model file for a Geographic 3D to gravity-related height
 * (US) transformation. SetParameters must be called before the form is shown, because the Load
 * handler reads the mode, row and context it stores. On load, the layout is adapted to the mode
 * and the path is filled from the existing row's values. Browse verifies a chosen file before
 * accepting its name, and OK builds one new values row only when no transformation row was
 * supplied, exposing it through TransformationValuesRows.
 */
using EvdaNor.Common;
using EvdaNor.Interfaces;
using EvdaNor.TransFileParsers;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransForms
{
  /// <summary>
  /// Form containing user interface for setting Geographic 3D to gravity related height (US) transformation parameters.
  /// </summary>
  public sealed partial class Geographic3DGravRelHeightUsParamsForm : EvdaNor.Forms.BaseForm.BaseForm, ITransformation
  {
    #region Constants

    /// <summary>
    /// Model and parameter identifiers that are compared with, and written into, the dataset rows,
    /// so they must match the IDs stored there.
    /// </summary>
    private const string MDL_GEOGRAPHIC_3_D_TO_GRAVITYRELATEDHEIGHT_US = "MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_US";
    private const string PAR_GEOID_MODEL_FILE = "PAR_GEOID_MODEL_FILE";

    #endregion //constants


    #region Private Fields

    /// <summary>
    /// Null when a new transformation is being created; Load and the OK handler branch on this.
    /// </summary>
    private CRSDataSet.TransformationsRow _transRow;

    private FormMode _formMode;

    private ParameterContext _parameterContext;

    #endregion //private fields


    #region Initialization
    /// <summary>
    /// Default constructor.
    /// </summary>
    public Geographic3DGravRelHeightUsParamsForm()
    {
      InitializeComponent();
    }

    #endregion //Initialization


    #region Private Methods

    private void Geographic3dGravRelHeightUSParamsForm_Load(object sender, EventArgs e)
    {
      // View mode dereferences _transRow, so it needs a non-null row. Browse and OK are hidden,
      // and Cancel takes OK's caption so the single remaining button closes the form.
      if (_formMode == FormMode.EView)
      {
        _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
        _btnBrowse.Visible = false;
        _txtFilePath.ReadOnly = true;
        _btnOk.Visible = false;
        _btnCancel.Text = _btnOk.Text;
        this.Size = new Size(402, 138);
        
      }
      // New mode has no transformation name to show, so the label is hidden and the form shrinks.
      if (_formMode == FormMode.ENew)
      {
        _lblTransName.Visible = false;
        this.Size = new Size(488, 107);
        
      }
      // Values are read only when the row uses the US geoid model; if several values rows carry
      // the file parameter, the last one in the array wins.
      if (_transRow != null)
        if (_transRow.TransformationModelID == MDL_GEOGRAPHIC_3_D_TO_GRAVITYRELATEDHEIGHT_US)
        {
          CRSDataSet.TransformationValuesRow row;
          CRSDataSet.TransformationValuesRow[] rows = _transRow.GetTransformationValuesRows();

          for (int i = 0; i < rows.Length; i++)
          {
            row = rows[i];

            if (row.TransformationParameterID == PAR_GEOID_MODEL_FILE)
            {
              _txtFilePath.Text = row.StringValue;
            }

          }
          
        }
    }

    private void _btnOk_Click(object sender, EventArgs e)
    {

      // Values are built only for a new transformation. For an existing row,
      // TransformationValuesRows is never assigned and stays null.
      if (_transRow == null)
      {
        TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);

        //create Geographic 3d to gravity related height (US) transformation values
        CRSDataSet.TransformationValuesRow row;
        // NewTransformationValuesRow creates a row that is not yet added to the table; here it is
        // only handed back through TransformationValuesRows.
        row = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();

        row.TransformationModelID = MDL_GEOGRAPHIC_3_D_TO_GRAVITYRELATEDHEIGHT_US;
        row.TransformationParameterID = PAR_GEOID_MODEL_FILE;
        row.StringValue = _txtFilePath.Text;
        row.Editable = true;
        TransformationValuesRows.Add(row);      
      }

      // The designer sets this button's DialogResult to OK, so closing here reports OK to a modal
      // caller.
      this.Close();
    }

    private void _btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    #endregion //Private Methods


    #region ITransformation Members

    /// <summary>
    /// Method initializes form with the parameters provided.
    /// </summary>
    /// <param name="parameterContext">structure containing <see cref="Core.Delegates.GetNameByIdDelegate">GetNameByIdDelegate</see>, <see cref="Core.Delegates.UpdateStatusStripDelegate">UpdateStatusStripDelegate</see>, <see cref="CRSDataSet">strongly typed dataset</see> and <see cref="Core.Delegates.GetStatusStripPanelDelegate">GetStatusStripPanelDelegate</see> delegates.</param>
    /// <param name="transRow"><see cref="CRSDataSet.TransformationsRow">Transformation</see> row that should be edited or null if a new transformation should be created.</param>
    /// <param name="formMode">Form mode: e_edit, e_new, e_view</param>
    /// <param name="parentForm">Form calling this procedure.</param>
    public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
    {
      _transRow = transRow;
      _formMode = formMode;
      _parentForm = parentForm;
      _parameterContext = parameterContext;

      // Tags the form with its type and transformation ID, with an empty ID suffix for a new
      // transformation.
      this.Tag = "Geographic3DGravRelHeightUsParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
    }

    /// <summary>
    /// Collection of <see cref="CRSDataSet.TransformationValuesRow">transform values rows</see> - transformation parameters calculated in the form.
    /// </summary>
    public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }


    #endregion

    private void _btnBrowse_Click(object sender, EventArgs e)
    {
      OpenFileDialog dlg = new OpenFileDialog()
      {
        InitialDirectory = EvdaNorPaths.BinFilesPath
      };

      if (dlg.ShowDialog(this) == DialogResult.OK)
      {
        string filePath = dlg.FileName;
        EvdaNor.TransFileParsers.VerificationFile ver = new EvdaNor.TransFileParsers.VerificationFile();
        EvdaNor.TransFileParsers.VerificationFile.TypeSyst typeSyst = EvdaNor.TransFileParsers.VerificationFile.TypeSyst.Geodetic;
        EvdaNor.TransFileParsers.VerificationFile.TypeTrans typeTrans = EvdaNor.TransFileParsers.VerificationFile.TypeTrans.Geoid;
        EvdaNor.TransFileParsers.VerificationFile.TypeTrans typeTransTest = typeTrans;
        EvdaNor.TransFileParsers.VerificationFile.FormatFl formatFl = EvdaNor.TransFileParsers.VerificationFile.FormatFl.UsGeoid2003;
        // Four "-" entries are passed by reference to VerifyFl.
        string[] parProj = new string[4];
        for (int i = 0; i < 4; i++)
          parProj[i] = "-";
        // VerifyFl updates the type and format arguments. The file is accepted only if
        // verification succeeds, the type is still Geoid and the format is UsGeoid2003; any
        // failure shows the same message and leaves the current path unchanged.
        if (VerificationFile.VerifyFl(filePath, ref typeSyst, ref typeTrans, ref formatFl, ref parProj))
        {
          if (typeTrans != typeTransTest)
          {
            MessageBox.Show("The selected file is not a Geographic3D to GravityRelatedHeight (US) file! Please, select another one.", "Coordinate System Editor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
          }
          if (formatFl != VerificationFile.FormatFl.UsGeoid2003)
          {
            MessageBox.Show("The selected file is not a Geographic3D to GravityRelatedHeight (US) file! Please, select another one.", "Coordinate System Editor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
          }
        }
        else
        {
          MessageBox.Show("The selected file is not a Geographic3D to GravityRelatedHeight (US) file! Please, select another one.", "Coordinate System Editor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
          return;
        }
        // Only the file name, without its directory, is kept; this is what the OK handler later
        // stores in StringValue.
        _txtFilePath.Text = Path.GetFileName(dlg.FileName);
      }
    }
  }
}
