/*
 * Edits or shows the seven oblique Mercator parameters of one transformation row. The caller must
 * call SetParameters before the form loads, because the Load handler reads the stored context,
 * rows and mode. On load, each edit box is bound to a unit of measure and filled from the
 * transformation's value rows when the model matches, or zeroed otherwise; in view mode the boxes
 * become read-only. On OK, latitude and scale are checked first. The handler then either builds
 * seven new value rows or writes the box values into existing ones, and exposes them through
 * TransformationValuesRows for the caller to read after the form closes.
 */
namespace EvdaNor.Forms.ProjectionForms
{
 using System.Globalization;
 using System.Collections.Generic;
 using System.Windows.Forms;

 using EvdaNor.Common;
 using EvdaNor.Exceptions;
 using EvdaNor.Geodesy;
 using EvdaNor.Interfaces;

 using Telerik.WinControls.UI;

 /// <summary>
 /// The Oblique Mercator Form class.
 /// </summary>
 public sealed partial class ObliqueMercatorForm : BaseForm.BaseForm, IProjection
 {
  #region Constructors and Destructors

  /// <summary>
  /// Initialises a new instance of the <see cref="ObliqueMercatorForm"/> class.
  /// </summary>
  public ObliqueMercatorForm()
  {
   // Builds the controls and wires the Load, OK and Cancel handlers, so it must run before any
   // control field is used.
   this.InitializeComponent();
  }

  #endregion

  #region Public Properties

  /// <summary>
  /// Gets the transformation values rows.
  /// </summary>
  public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

  #endregion

  #region Public Methods

  /// <summary>
  /// The set parameters.
  /// </summary>
  /// <param name="parameterContext">
  /// The parameter context.
  /// </param>
  /// <param name="csRow">
  /// The cs row.
  /// </param>
  /// <param name="transRow">
  /// The trans row.
  /// </param>
  /// <param name="formMode">
  /// The form mode.
  /// </param>
  /// <param name="parentForm">
  /// The parent form.
  /// </param>
  public void SetParameters(
   ParameterContext parameterContext,
   CRSDataSet.CoordinateSystemsRow csRow,
   CRSDataSet.TransformationsRow transRow,
   FormMode formMode,
   RadForm parentForm)
  {
   // These fields are only read later, by the Load and OK handlers, so they must be set before the
   // form is shown. A null parameter context makes Load fail on its first line.
   this._csRow = csRow;
   this._transRow = transRow;
   this._formMode = formMode;
   this._parentForm = parentForm;
   this._parameterContext = parameterContext;
   // Tags the form with its transformation ID. Without a transformation row the tag ends after
   // "ObliqueMercatorForm: " with nothing appended.
   this.Tag = "ObliqueMercatorForm: " + (this._transRow != null ? this._transRow.TransformationID : string.Empty);
  }

  #endregion

  #region Constants

  /// <summary>
  /// The model id of the oblique Mercator projection.
  /// </summary>
  private const string TRANS_MODEL_ID = "MPR_OBLIQUE_MERCATOR";

  /// <summary>
  /// Parameter id of the latitude of the projection centre.
  /// </summary>
  private const string PAR_LATITUDE_OF_PROJECTION_CENTRE = "PAR_LATITUDE_OF_PROJECTION_CENTRE";

  /// <summary>
  /// Parameter id of the longitude of the projection centre.
  /// </summary>
  private const string PAR_LONGITUDE_OF_PROJECTION_CENTRE = "PAR_LONGITUDE_OF_PROJECTION_CENTRE";

  /// <summary>
  /// Parameter id of the azimuth of the initial line.
  /// </summary>
  private const string PAR_AZIMUTH_OF_INITIAL_LINE = "PAR_AZIMUTH_OF_INITIAL_LINE";

  /// <summary>
  /// Parameter id of the angle from the rectified to the skew grid.
  /// </summary>
  private const string PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID = "PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID";

  /// <summary>
  /// Parameter id of the scale factor on the initial line.
  /// </summary>
  private const string PAR_SCALE_FACTOR_ON_INITIAL_LINE = "PAR_SCALE_FACTOR_ON_INITIAL_LINE";

  /// <summary>
  /// Parameter id of the easting at the projection centre.
  /// </summary>
  private const string PAR_EASTING_AT_PROJECTION_CENTRE = "PAR_EASTING_AT_PROJECTION_CENTRE";

  /// <summary>
  /// Parameter id of the northing at the projection centre.
  /// </summary>
  private const string PAR_NORTHING_AT_PROJECTION_CENTRE = "PAR_NORTHING_AT_PROJECTION_CENTRE";

  #endregion

  #region Fields

  /// <summary>
  /// The _cs row.
  /// </summary>
  private CRSDataSet.CoordinateSystemsRow _csRow;

  /// <summary>
  /// The _trans row.
  /// </summary>
  private CRSDataSet.TransformationsRow _transRow;

  /// <summary>
  /// The _form mode.
  /// </summary>
  private FormMode _formMode;

  /// <summary>
  /// The _uom length.
  /// </summary>
  private CRSDataSet.UnitOfMeasureRow _uomLength;

  /// <summary>
  /// The _uom angle.
  /// </summary>
  private CRSDataSet.UnitOfMeasureRow _uomAngle;

  /// <summary>
  /// The _uom scale.
  /// </summary>
  private CRSDataSet.UnitOfMeasureRow _uomScale;

  /// <summary>
  /// The _parameter context.
  /// </summary>
  private ParameterContext _parameterContext;

  #endregion

  #region Methods

  #region Events handling

  /// <summary>
  /// The Oblique Mercator Form load.
  /// </summary>
  /// <param name="sender">
  /// The sender.
  /// </param>
  /// <param name="e">
  /// The arguments.
  /// </param>
  private void ObliqueMercatorForm_Load(object sender, System.EventArgs e)
  {

   // The four angle boxes share the DMS unit row, the scale box uses the coefficient unit and the
   // two grid offsets use metres.
   this._uomAngle = this._parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
   this._uomLength = this._parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
   this._uomScale = this._parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");

   this._txtLatProjCenter.Set(this._uomAngle, false, false);

   this._txtLonProjCenter.Set(this._uomAngle, false, true);

   this._txtAzimuthInitLine.Set(this._uomAngle, false, false);

   this._txtAngle.Set(this._uomAngle, false, false);

   this._txtScale.Set(this._uomScale, false, false);

   this._txtEastingProjCenter.Set(this._uomLength, false, false);
   this._txtNorthingProjCenter.Set(this._uomLength, false, false);

   // Re-applied after the Set calls so these two boxes end with three decimals whatever Set did to
   // their precision.
   this._txtNorthingProjCenter.FieldPrecision = this._txtEastingProjCenter.FieldPrecision = 3;

   // New and edit modes hide the coordinate system name label and fix the form at 364 by 333. View
   // mode keeps the label, which it fills further down.
   if (this._formMode == FormMode.ENew || this._formMode == FormMode.EEdit)
   {
    this._lblCsName.Visible = false;
    this.Size = new System.Drawing.Size(364, 333);
   }

   // New mode starts all seven boxes at zero. If a transformation row was also given, the block
   // below may overwrite them.
   if (this._formMode == FormMode.ENew)
   {
    this._txtLatProjCenter.FieldValue = 0d;
    this._txtLonProjCenter.FieldValue = 0d;
    this._txtAzimuthInitLine.FieldValue = 0d;
    this._txtAngle.FieldValue = 0d;
    this._txtScale.FieldValue = 0d;
    this._txtEastingProjCenter.FieldValue = 0d;
    this._txtNorthingProjCenter.FieldValue = 0d;
   }


   // When the row uses the oblique Mercator model, each stored value is copied into its box by
   // parameter ID. An unknown parameter ID throws a UI exception and aborts the load. For any
   // other model the boxes are zeroed, and the OK handler later replaces that model's rows with
   // seven new ones.
   if (this._transRow != null)
   {
    if (this._transRow.TransformationModelID == TRANS_MODEL_ID)
    {
     CRSDataSet.TransformationValuesRow[] tvRows = this._transRow.GetTransformationValuesRows();

     foreach (CRSDataSet.TransformationValuesRow tvRow in tvRows)
     {
      switch (tvRow.TransformationParameterID)
      {
       case PAR_LATITUDE_OF_PROJECTION_CENTRE:
        this._txtLatProjCenter.FieldValue = tvRow.DoubleValue;
        break;

       case PAR_LONGITUDE_OF_PROJECTION_CENTRE:
        this._txtLonProjCenter.FieldValue = tvRow.DoubleValue;
        break;

       case PAR_AZIMUTH_OF_INITIAL_LINE:
        this._txtAzimuthInitLine.FieldValue = tvRow.DoubleValue;
        break;

       case PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID:
        this._txtAngle.FieldValue = tvRow.DoubleValue;
        break;

       case PAR_SCALE_FACTOR_ON_INITIAL_LINE:
        this._txtScale.FieldValue = tvRow.DoubleValue;
        break;

       case PAR_EASTING_AT_PROJECTION_CENTRE:
        this._txtEastingProjCenter.FieldValue = tvRow.DoubleValue;
        break;

       case PAR_NORTHING_AT_PROJECTION_CENTRE:
        this._txtNorthingProjCenter.FieldValue = tvRow.DoubleValue;
        break;

       default:
        throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
      }
     }
    }
    else
    {
     this._txtLatProjCenter.FieldValue = 0d;
     this._txtLonProjCenter.FieldValue = 0d;
     this._txtAzimuthInitLine.FieldValue = 0d;
     this._txtAngle.FieldValue = 0d;
     this._txtScale.FieldValue = 0d;
     this._txtEastingProjCenter.FieldValue = 0d;
     this._txtNorthingProjCenter.FieldValue = 0d;
    }
   }

   // View mode needs a non-null coordinate system row. Its name is shown, followed by " / " and
   // the zone's name when CoordinateSystemZN is non-empty, for example "A / B".
   if (this._formMode == FormMode.EView)
   {
    string csname = this._parameterContext.LoadDbObjects.GetNameById(this._csRow.CoordinateSystemID);

    if (this._csRow.CoordinateSystemZN.Length > 0)
    {
     csname += string.Format(" / {0}", this._parameterContext.LoadDbObjects.GetNameById(this._csRow.CoordinateSystemZN));
    }

    this._lblCsName.Text = csname;
    this._btnOk.Visible = false;
    // With OK hidden, Cancel takes OK's caption and becomes the only button that closes the form.
    this._btnCancel.Text = this._btnOk.Text;

    // All seven boxes are made read-only so that nothing in view mode can be changed.
    this._txtLatProjCenter.ReadOnly = true;
    this._txtLonProjCenter.ReadOnly = true;
    this._txtAzimuthInitLine.ReadOnly = true;
    this._txtAngle.ReadOnly = true;
    this._txtScale.ReadOnly = true;
    this._txtEastingProjCenter.ReadOnly = true;
    this._txtNorthingProjCenter.ReadOnly = true;    
   }
  }

  /// <summary>
  /// The _btn ok_ click.
  /// </summary>
  /// <param name="sender">
  /// The sender.
  /// </param>
  /// <param name="e">
  /// The e.
  /// </param>
  private void _btnOk_Click(object sender, System.EventArgs e)
  {
   // The latitude is compared with the radian value of plus or minus 90 degrees, so a centre at
   // either pole is rejected.
   if (MathUtils.AreApproximatelyEqual((double)this._txtLatProjCenter.FieldValue, AngleConstants.AnglePlus90.Rad) ||
     MathUtils.AreApproximatelyEqual((double)this._txtLatProjCenter.FieldValue, AngleConstants.AngleMinus90.Rad))
   {
    MessageBox.Show(
     Dict.GetStr("HotineObliqueMercatorForm.MB1"),
     Dict.GetStr("MB.Caption"),
     MessageBoxButtons.OK,
     MessageBoxIcon.Error);

    // The OK button's own DialogResult is OK, and the form would close. Resetting the result to
    // None keeps the form open so the user can correct the value.
    this.DialogResult = DialogResult.None;
   }
   else if (MathUtils.AreApproximatelyEqual((double)this._txtScale.FieldValue, 0d))
   {
    MessageBox.Show(
     Dict.GetStr("HotineObliqueMercatorForm.MB2"),
     Dict.GetStr("MB.Caption"),
     MessageBoxButtons.OK,
     MessageBoxIcon.Error);

    this.DialogResult = DialogResult.None;
   }
   else
   {
    // When addNewPars is true, seven fresh rows are created. When it is false, the rows already in
    // the list are updated in place. New mode always creates rows. Edit mode creates them only
    // when the existing transformation uses a different model.
    bool addNewPars = false;

    if (this._formMode == FormMode.ENew)
    {
     this.TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
     addNewPars = true;
    }

    if (this._formMode == FormMode.EEdit)
    {
     if (this._transRow.TransformationModelID != TRANS_MODEL_ID)
     {
      this.TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
      addNewPars = true;
     }
     else
     {
      // Edit mode with the same model collects the transformation's own value rows. Because
      // DataRow is a reference type, the update loop below writes straight into those dataset
      // rows. Edit mode dereferences the transformation row, so it must not be null here.
      this.TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);

      foreach (CRSDataSet.TransformationValuesRow tvRow in this._transRow.GetTransformationValuesRows())
      {
       this.TransformationValuesRows.Add(tvRow);
      }
     }
    }

    if (addNewPars)
    {
     // NewTransformationValuesRow gives a detached row. This method only collects the rows in the
     // list and never adds them to the table. Each row records the model, the parameter ID and the
     // box value, and is marked editable.
     CRSDataSet.TransformationValuesRow newValue = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
     newValue.TransformationModelID = TRANS_MODEL_ID;
     newValue.TransformationParameterID = PAR_LATITUDE_OF_PROJECTION_CENTRE;
     newValue.DoubleValue = (double)this._txtLatProjCenter.FieldValue;
     newValue.Editable = true;

     this.TransformationValuesRows.Add(newValue);

     newValue = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
     newValue.TransformationModelID = TRANS_MODEL_ID;
     newValue.TransformationParameterID = PAR_LONGITUDE_OF_PROJECTION_CENTRE;
     newValue.DoubleValue = (double)this._txtLonProjCenter.FieldValue;
     newValue.Editable = true;

     this.TransformationValuesRows.Add(newValue);

     newValue = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
     newValue.TransformationModelID = TRANS_MODEL_ID;
     newValue.TransformationParameterID = PAR_AZIMUTH_OF_INITIAL_LINE;
     newValue.DoubleValue = (double)this._txtAzimuthInitLine.FieldValue;
     newValue.Editable = true;

     this.TransformationValuesRows.Add(newValue);

     newValue = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
     newValue.TransformationModelID = TRANS_MODEL_ID;
     newValue.TransformationParameterID = PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID;
     newValue.DoubleValue = (double)this._txtAngle.FieldValue;
     newValue.Editable = true;

     this.TransformationValuesRows.Add(newValue);

     newValue = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
     newValue.TransformationModelID = TRANS_MODEL_ID;
     newValue.TransformationParameterID = PAR_SCALE_FACTOR_ON_INITIAL_LINE;
     newValue.DoubleValue = (double)this._txtScale.FieldValue;
     newValue.Editable = true;

     this.TransformationValuesRows.Add(newValue);

     newValue = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
     newValue.TransformationModelID = TRANS_MODEL_ID;
     newValue.TransformationParameterID = PAR_EASTING_AT_PROJECTION_CENTRE;
     newValue.DoubleValue = (double)this._txtEastingProjCenter.FieldValue;
     newValue.Editable = true;

     this.TransformationValuesRows.Add(newValue);

     newValue = this._parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
     newValue.TransformationModelID = TRANS_MODEL_ID;
     newValue.TransformationParameterID = PAR_NORTHING_AT_PROJECTION_CENTRE;
     newValue.DoubleValue = (double)this._txtNorthingProjCenter.FieldValue;
     newValue.Editable = true;

     this.TransformationValuesRows.Add(newValue);
    }
    else
    {
     // The list is null when neither new nor edit mode set it and no earlier OK did. In that case
     // no values are written.
     if (this.TransformationValuesRows != null)
     {
      // Each row is matched to its box by parameter ID. An unknown ID throws partway through,
      // leaving earlier rows already updated and the form still open.
      foreach (CRSDataSet.TransformationValuesRow newValue in this.TransformationValuesRows)
      {
       switch (newValue.TransformationParameterID)
       {
        case PAR_LATITUDE_OF_PROJECTION_CENTRE:
         newValue.DoubleValue = (double)this._txtLatProjCenter.FieldValue;
         break;

        case PAR_LONGITUDE_OF_PROJECTION_CENTRE:
         newValue.DoubleValue = (double)this._txtLonProjCenter.FieldValue;
         break;

        case PAR_AZIMUTH_OF_INITIAL_LINE:
         newValue.DoubleValue = (double)this._txtAzimuthInitLine.FieldValue;
         break;

        case PAR_ANGLE_FROM_RECTIFIED_TO_SKEW_GRID:
         newValue.DoubleValue = (double)this._txtAngle.FieldValue;
         break;

        case PAR_SCALE_FACTOR_ON_INITIAL_LINE:
         newValue.DoubleValue = (double)this._txtScale.FieldValue;
         break;

        case PAR_EASTING_AT_PROJECTION_CENTRE:
         newValue.DoubleValue = (double)this._txtEastingProjCenter.FieldValue;
         break;

        case PAR_NORTHING_AT_PROJECTION_CENTRE:
         newValue.DoubleValue = (double)this._txtNorthingProjCenter.FieldValue;
         break;

        default:
         throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
       }
      }
     }
    }

    // Reached only after validation passes. The form closes with the OK result that the button
    // set, and TransformationValuesRows holds the seven parameters.
    this.Close();
   }
  }

  /// <summary>
  /// The _btn cancel_ click.
  /// </summary>
  /// <param name="sender">
  /// The sender.
  /// </param>
  /// <param name="e">
  /// The e.
  /// </param>
  private void _btnCancel_Click(object sender, System.EventArgs e)
  {
   // Closes with the Cancel result set in the designer. TransformationValuesRows is left as it
   // was, so a caller checking the dialog result can ignore it.
   this.Close();
  }

  #endregion

  #endregion

 }
}
