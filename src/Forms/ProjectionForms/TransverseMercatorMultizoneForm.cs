/*
 * Provides a dialog that shows, creates or edits the seven numeric parameters of a multizone
 * Transverse Mercator transformation held in a CRSDataSet. The caller first passes the data
 * context, coordinate system row, transformation row and form mode to SetParameters. The Load
 * handler then fills the edit boxes from the transformation's value rows, or with zeros. Pressing
 * OK builds or updates the list exposed by TransformationValuesRows. The mode decides whether the
 * fields are read-only and whether fresh rows or the existing rows end up in that list.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using EvdaNor.Common;
using EvdaNor.Controls;
using EvdaNor.Exceptions;

namespace EvdaNor.Forms.ProjectionForms
{
  /// <summary>
  /// Dialog for the multizone Transverse Mercator parameter set; it takes its inputs from
  /// SetParameters and hands its result back through TransformationValuesRows.
  /// </summary>
  public class TransverseMercatorMultizoneForm: BaseForm.BaseForm, Interfaces.IProjection
  {
    /// <summary>
    /// Transformation model ID that is written on every new value row and compared against the
    /// transformation row to decide whether its stored values belong to this form.
    /// </summary>
    private const string TRANS_MODEL_ID = "MPR_TRANSVERSE_MERCATOR_MULTIZONE";

    /// <summary>
    /// Parameter IDs that map value rows to edit boxes. Load and the OK handler both switch on
    /// these seven IDs, so an added parameter must be handled in both switches.
    /// </summary>
    private const string PAR_LATITUDE_OF_NATURAL_ORIGIN = "PAR_LATITUDE_OF_NATURAL_ORIGIN";
    private const string PAR_LONGITUDE_OF_NATURAL_ORIGIN_INIT = "PAR_LONGITUDE_OF_NATURAL_ORIGIN_INIT";
    private const string PAR_LONGITUDE_OF_NATURAL_ORIGIN_STEP = "PAR_LONGITUDE_OF_NATURAL_ORIGIN_STEP";
    private const string PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN = "PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN";
    private const string PAR_FALSE_EASTING_INIT = "PAR_FALSE_EASTING_INIT";
    private const string PAR_FALSE_EASTING_STEP = "PAR_FALSE_EASTING_STEP";
    private const string PAR_FALSE_NORTHING = "PAR_FALSE_NORTHING";

    /// <summary>
    /// Result list for the caller. It stays null until OK is pressed in new or edit mode.
    /// </summary>
    private List<CRSDataSet.TransformationValuesRow> _transformationValuesRows;

    private CRSDataSet.CoordinateSystemsRow _csRow;
    private CRSDataSet.TransformationsRow _transRow;
    /// <summary>
    /// Set by SetParameters; selects the load behaviour (new, edit or view) and the save behaviour.
    /// </summary>
    private FormMode _formMode;
    /// <summary>
    /// Unit rows looked up in Load and handed to the edit boxes: angle for the latitude and
    /// longitude fields, length for the easting and northing fields, and coefficient for the scale.
    /// </summary>
    private CRSDataSet.UnitOfMeasureRow _uomAngle;
    private CRSDataSet.UnitOfMeasureRow _uomLength;
    private CRSDataSet.UnitOfMeasureRow _uomScale;
    /// <summary>
    /// Supplies the dataset used for the unit lookups and new rows, and the name lookup used in
    /// view mode. Its members are used only after SetParameters has stored it.
    /// </summary>
    private ParameterContext _parameterContext;

    private RadLabel _lblCsName;
    private UniEditBox _txtScale;
    private RadLabel _lblScale;
    private RadLabel radLabel4;
    private UniEditBox _txtFalseEastingStep;
    private RadLabel _lblFalseEastingStep;
    private UniEditBox _txtLonOriginStep;
    private RadLabel _lblLonOriginStep;
    private RadLabel radLabel2;
    private RadLabel radLabel1;
    private RadButton _btnCancel;
    private RadButton _btnOk;
    private UniEditBox _txtFalseNorthing;
    private UniEditBox _txtFalseEastingInitVal;
    private UniEditBox _txtLonOriginInitVal;
    private UniEditBox _txtLatOrigin;
    private RadLabel _lblFalseNorthing;
    private RadLabel _lblFalseEastingInitVal;
    private RadLabel _lblLonOriginInitVal;
    private RadLabel _lblLatOrigin;
    private IContainer components = null;

    public TransverseMercatorMultizoneForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The setter is private, so only the OK handler can replace the list; callers read it after
    /// the dialog closes.
    /// </summary>
    public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
    {
      get { return _transformationValuesRows; }
      private set { _transformationValuesRows = value; }
    }

    /// <summary>
    /// Must run before the form is shown, because Load reads every field set here. The Tag holds
    /// the transformation ID, or an empty suffix when transRow is null.
    /// </summary>
    public void SetParameters(ParameterContext parameterContext,
                              CRSDataSet.CoordinateSystemsRow csRow,
                              CRSDataSet.TransformationsRow transRow,
                              FormMode formMode,
                              RadForm parentForm)
    {
      _csRow = csRow;
      _transRow = transRow;
      _formMode = formMode;
      _parentForm = parentForm;
      _parameterContext = parameterContext;
      Tag = "TransverseMercatorMultizoneForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
    }

    /// <summary>
    /// Configures units, fills the values and then applies the mode-specific layout. When the
    /// transformation row carries values for this model, they override the zero defaults that new
    /// mode set earlier in this handler.
    /// </summary>
    private void TransverseMercatorMultizoneForm_Load(object sender, EventArgs e)
    {
      _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
      _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
      _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");

      // The longitude fields differ from the latitude field only in the third argument passed to
      // Set.
      _txtLatOrigin.Set(_uomAngle, false, false);
      _txtLonOriginInitVal.Set(_uomAngle, false, true);
      _txtLonOriginStep.Set(_uomAngle, false, true);
      _txtScale.Set(_uomScale, false, false);
      _txtFalseEastingInitVal.Set(_uomLength, false, false);
      _txtFalseEastingStep.Set(_uomLength, false, false);
      _txtFalseNorthing.Set(_uomLength, false, false);

      // In new and edit mode the coordinate system name label is hidden and the form is given a
      // fixed size of 377×344.
      if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
      {
        _lblCsName.Visible = false;
        Size = new Size(377, 344);
      }

      if (_formMode == FormMode.ENew)
      {
        _txtLatOrigin.FieldValue = 0.0;
        _txtLonOriginInitVal.FieldValue = 0.0;
        _txtLonOriginStep.FieldValue = 0.0;
        _txtScale.FieldValue = 0.0;
        _txtFalseEastingInitVal.FieldValue = 0.0;
        _txtFalseEastingStep.FieldValue = 0.0;
        _txtFalseNorthing.FieldValue = 0.0;
      }

      // With no transformation row, the fields keep the zeros from new mode, or the designer
      // defaults of 0 otherwise.
      if (_transRow != null)
      {
        // Each stored value row is routed to its box by parameter ID. A row whose ID is not among
        // the seven aborts loading with a UI exception.
        if (_transRow.TransformationModelID == TRANS_MODEL_ID)
        {
          CRSDataSet.TransformationValuesRow[] transformationValuesRows = _transRow.GetTransformationValuesRows();
          foreach (CRSDataSet.TransformationValuesRow transformationValuesRow in transformationValuesRows)
          {
            switch (transformationValuesRow.TransformationParameterID)
            {
              case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                _txtLatOrigin.FieldValue = transformationValuesRow.DoubleValue;
                break;
              case PAR_LONGITUDE_OF_NATURAL_ORIGIN_INIT:
                _txtLonOriginInitVal.FieldValue = transformationValuesRow.DoubleValue;
                break;
              case PAR_LONGITUDE_OF_NATURAL_ORIGIN_STEP:
                _txtLonOriginStep.FieldValue = transformationValuesRow.DoubleValue;
                break;
              case PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN:
                _txtScale.FieldValue = transformationValuesRow.DoubleValue;
                break;
              case PAR_FALSE_EASTING_INIT:
                _txtFalseEastingInitVal.FieldValue = transformationValuesRow.DoubleValue;
                break;
              case PAR_FALSE_EASTING_STEP:
                _txtFalseEastingStep.FieldValue = transformationValuesRow.DoubleValue;
                break;
              case PAR_FALSE_NORTHING:
                _txtFalseNorthing.FieldValue = transformationValuesRow.DoubleValue;
                break;
              default:
                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
            }
          }
        }
        else
        {
            // The transformation belongs to a different model, so its values do not apply and
            // every field starts at zero.
            _txtLatOrigin.FieldValue = 0.0;
            _txtLonOriginInitVal.FieldValue = 0.0;
            _txtLonOriginStep.FieldValue = 0.0;
            _txtScale.FieldValue = 0.0;
            _txtFalseEastingInitVal.FieldValue = 0.0;
            _txtFalseEastingStep.FieldValue = 0.0;
            _txtFalseNorthing.FieldValue = 0.0;
        }
      }

      // View mode shows the coordinate system name, with " / " and the zone name appended when
      // CoordinateSystemZN is non-empty. It locks every field and leaves only one close button,
      // which takes the OK caption.
      if (_formMode == FormMode.EView)
      {
        string s = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
        if (_csRow.CoordinateSystemZN.Length > 0)
        {
          s += string.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
        }
        _lblCsName.Text = s;
        _btnOk.Visible = false;
        _btnCancel.Text = _btnOk.Text;
        _txtLatOrigin.ReadOnly = true;
        _txtLonOriginInitVal.ReadOnly = true;
        _txtLonOriginStep.ReadOnly = true;
        _txtFalseEastingInitVal.ReadOnly = true;
        _txtFalseEastingStep.ReadOnly = true;
        _txtFalseNorthing.ReadOnly = true;
        _txtScale.ReadOnly = true;
      }
    }

    /// <summary>
    /// Collects the result. New mode, and edit mode on a transformation of a different model,
    /// create seven fresh rows. Edit mode on a transformation of this model copies its existing
    /// rows into the list and overwrites their values in place, so those changes land directly in
    /// the dataset.
    /// </summary>
    private void _btnOk_Click(object sender, EventArgs e)
    {
      bool newParameters = false;
      if (_formMode == FormMode.ENew)
      {
        // The capacity of 7 matches the seven parameters this model uses.
        TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
        newParameters = true;
      }
      if (_formMode == FormMode.EEdit)
      {
        if (_transRow.TransformationModelID != TRANS_MODEL_ID)
        {
          TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
          newParameters = true;
        }
        else
        {
          // The list holds references to the transformation's own rows, so the switch below edits
          // the dataset rows themselves.
          TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(7);
          foreach (CRSDataSet.TransformationValuesRow transformationValuesRow in _transRow.GetTransformationValuesRows())
          {
            TransformationValuesRows.Add(transformationValuesRow);
          }
        }
      }

      // Each new row is created from the TransformationValues table but is not added to it here.
      // The caller receives the rows only through the list and decides what to do with them.
      if (newParameters)
      {
        // Every new row gets this model's ID, one parameter ID, the box value converted to double,
        // and Editable set to true.
        CRSDataSet.TransformationValuesRow transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        transValRow.TransformationModelID = TRANS_MODEL_ID;
        transValRow.TransformationParameterID = PAR_LATITUDE_OF_NATURAL_ORIGIN;
        transValRow.DoubleValue = (double)_txtLatOrigin.FieldValue;
        transValRow.Editable = true;
        TransformationValuesRows.Add(transValRow);

        transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        transValRow.TransformationModelID = TRANS_MODEL_ID;
        transValRow.TransformationParameterID = PAR_LONGITUDE_OF_NATURAL_ORIGIN_INIT;
        transValRow.DoubleValue = (double)_txtLonOriginInitVal.FieldValue;
        transValRow.Editable = true;
        TransformationValuesRows.Add(transValRow);

        transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        transValRow.TransformationModelID = TRANS_MODEL_ID;
        transValRow.TransformationParameterID = PAR_LONGITUDE_OF_NATURAL_ORIGIN_STEP;
        transValRow.DoubleValue = (double)_txtLonOriginStep.FieldValue;
        transValRow.Editable = true;
        TransformationValuesRows.Add(transValRow);

        transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        transValRow.TransformationModelID = TRANS_MODEL_ID;
        transValRow.TransformationParameterID = PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN;
        transValRow.DoubleValue = (double)_txtScale.FieldValue;
        transValRow.Editable = true;
        TransformationValuesRows.Add(transValRow);

        transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        transValRow.TransformationModelID = TRANS_MODEL_ID;
        transValRow.TransformationParameterID = PAR_FALSE_EASTING_INIT;
        transValRow.DoubleValue = (double)_txtFalseEastingInitVal.FieldValue;
        transValRow.Editable = true;
        TransformationValuesRows.Add(transValRow);

        transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        transValRow.TransformationModelID = TRANS_MODEL_ID;
        transValRow.TransformationParameterID = PAR_FALSE_EASTING_STEP;
        transValRow.DoubleValue = (double)_txtFalseEastingStep.FieldValue;
        transValRow.Editable = true;
        TransformationValuesRows.Add(transValRow);

        transValRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        transValRow.TransformationModelID = TRANS_MODEL_ID;
        transValRow.TransformationParameterID = PAR_FALSE_NORTHING;
        transValRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
        transValRow.Editable = true;
        TransformationValuesRows.Add(transValRow);
      }
      else
      {
        // The list is still null when OK is pressed in a mode other than new or edit; in that case
        // nothing is written.
        if (TransformationValuesRows != null)
        {
          foreach (CRSDataSet.TransformationValuesRow transValRow in TransformationValuesRows)
          {
            switch (transValRow.TransformationParameterID)
            {
              case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                transValRow.DoubleValue = (double)_txtLatOrigin.FieldValue;
                break;
              case PAR_LONGITUDE_OF_NATURAL_ORIGIN_INIT:
                transValRow.DoubleValue = (double)_txtLonOriginInitVal.FieldValue;
                break;
              case PAR_LONGITUDE_OF_NATURAL_ORIGIN_STEP:
                transValRow.DoubleValue = (double)_txtLonOriginStep.FieldValue;
                break;
              case PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN:
                transValRow.DoubleValue = (double)_txtScale.FieldValue;
                break;
              case PAR_FALSE_EASTING_INIT:
                transValRow.DoubleValue = (double)_txtFalseEastingInitVal.FieldValue;
                break;
              case PAR_FALSE_EASTING_STEP:
                transValRow.DoubleValue = (double)_txtFalseEastingStep.FieldValue;
                break;
              case PAR_FALSE_NORTHING:
                transValRow.DoubleValue = (double)_txtFalseNorthing.FieldValue;
                break;
              default:
                // The same unknown-parameter rule as in Load. Rows updated before the unknown row
                // keep their new values when the exception is thrown.
                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
            }
          }
        }
      }
      // Closing hands the outcome to the caller: the button's DialogResult is OK, and the list has
      // been filled in new or edit mode.
      Close();
    }

    /// <summary>
    /// Closes without touching TransformationValuesRows, which keeps whatever value it already had.
    /// </summary>
    private void _btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Disposes the designer components container when it exists, then defers to the base form.
    /// </summary>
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
    /// Creates and lays out the labels, edit boxes and buttons, and connects the Load, OK and
    /// Cancel handlers that drive the logic above. The angle boxes use degree, minute and second
    /// masks with 5 decimals, the length boxes use 3 decimals and the scale box uses 8.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransverseMercatorMultizoneForm));
      this._lblCsName = new Telerik.WinControls.UI.RadLabel();
      this._txtScale = new EvdaNor.Controls.UniEditBox();
      this._lblScale = new Telerik.WinControls.UI.RadLabel();
      this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
      this._txtFalseEastingStep = new EvdaNor.Controls.UniEditBox();
      this._lblFalseEastingStep = new Telerik.WinControls.UI.RadLabel();
      this._txtLonOriginStep = new EvdaNor.Controls.UniEditBox();
      this._lblLonOriginStep = new Telerik.WinControls.UI.RadLabel();
      this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
      this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
      this._btnCancel = new Telerik.WinControls.UI.RadButton();
      this._btnOk = new Telerik.WinControls.UI.RadButton();
      this._txtFalseNorthing = new EvdaNor.Controls.UniEditBox();
      this._txtFalseEastingInitVal = new EvdaNor.Controls.UniEditBox();
      this._txtLonOriginInitVal = new EvdaNor.Controls.UniEditBox();
      this._txtLatOrigin = new EvdaNor.Controls.UniEditBox();
      this._lblFalseNorthing = new Telerik.WinControls.UI.RadLabel();
      this._lblFalseEastingInitVal = new Telerik.WinControls.UI.RadLabel();
      this._lblLonOriginInitVal = new Telerik.WinControls.UI.RadLabel();
      this._lblLatOrigin = new Telerik.WinControls.UI.RadLabel();
      ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtScale)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblScale)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtFalseEastingStep)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblFalseEastingStep)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLonOriginStep)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLonOriginStep)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtFalseEastingInitVal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLonOriginInitVal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblFalseNorthing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblFalseEastingInitVal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLonOriginInitVal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // _lblCsName
      // 
      this._lblCsName.AutoSize = false;
      this._lblCsName.Location = new System.Drawing.Point(-4, 3);
      this._lblCsName.Name = "_lblCsName";
      this._lblCsName.RootElement.AccessibleDescription = null;
      this._lblCsName.RootElement.AccessibleName = null;
      this._lblCsName.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._lblCsName.RootElement.AngleTransform = 0F;
      this._lblCsName.RootElement.FlipText = false;
      this._lblCsName.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._lblCsName.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._lblCsName.RootElement.Text = null;
      this._lblCsName.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._lblCsName.Size = new System.Drawing.Size(322, 38);
      this._lblCsName.TabIndex = 148;
      this._lblCsName.Text = "Coordinate System Name";
      this._lblCsName.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
      // 
      // _txtScale
      // 
      this._txtScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._txtScale.AutoSize = false;
      this._txtScale.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtScale.ConversionFactor = 1D;
      this._txtScale.Culture = 127;
      this._txtScale.DataType = typeof(double);
      this._txtScale.FieldPrecision = 8;
      this._txtScale.FieldValue = 0;
      this._txtScale.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
      this._txtScale.Location = new System.Drawing.Point(173, 278);
      this._txtScale.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
      this._txtScale.Name = "_txtScale";
      this._txtScale.Size = new System.Drawing.Size(173, 25);
      this._txtScale.TabIndex = 174;
      this._txtScale.Tag = null;
      this._txtScale.Text = "0";
      this._txtScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this._txtScale.TextDetached = true;
      this._txtScale.UserCultureOverride = false;
      this._txtScale.Value = 0;
      // 
      // _lblScale
      // 
      this._lblScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._lblScale.Location = new System.Drawing.Point(12, 278);
      this._lblScale.Name = "_lblScale";
      this._lblScale.RootElement.AccessibleDescription = null;
      this._lblScale.RootElement.AccessibleName = null;
      this._lblScale.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._lblScale.RootElement.AngleTransform = 0F;
      this._lblScale.RootElement.FlipText = false;
      this._lblScale.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._lblScale.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._lblScale.RootElement.Text = null;
      this._lblScale.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._lblScale.Size = new System.Drawing.Size(34, 18);
      this._lblScale.TabIndex = 173;
      this._lblScale.Text = "Scale:";
      this._lblScale.ThemeName = "Office2007Silver";
      // 
      // radLabel4
      // 
      this.radLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.radLabel4.Location = new System.Drawing.Point(350, 202);
      this.radLabel4.Name = "radLabel4";
      this.radLabel4.RootElement.AccessibleDescription = null;
      this.radLabel4.RootElement.AccessibleName = null;
      this.radLabel4.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this.radLabel4.RootElement.AngleTransform = 0F;
      this.radLabel4.RootElement.FlipText = false;
      this.radLabel4.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this.radLabel4.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this.radLabel4.RootElement.Text = null;
      this.radLabel4.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this.radLabel4.Size = new System.Drawing.Size(16, 18);
      this.radLabel4.TabIndex = 172;
      this.radLabel4.Text = "m";
      this.radLabel4.ThemeName = "Office2007Silver";
      // 
      // _txtFalseEastingStep
      // 
      this._txtFalseEastingStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._txtFalseEastingStep.AutoSize = false;
      this._txtFalseEastingStep.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtFalseEastingStep.ConversionFactor = 1D;
      this._txtFalseEastingStep.Culture = 127;
      this._txtFalseEastingStep.DataType = typeof(double);
      this._txtFalseEastingStep.FieldPrecision = 3;
      this._txtFalseEastingStep.FieldValue = 0;
      this._txtFalseEastingStep.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
      this._txtFalseEastingStep.Location = new System.Drawing.Point(173, 202);
      this._txtFalseEastingStep.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
      this._txtFalseEastingStep.Name = "_txtFalseEastingStep";
      this._txtFalseEastingStep.Size = new System.Drawing.Size(175, 25);
      this._txtFalseEastingStep.TabIndex = 171;
      this._txtFalseEastingStep.Tag = null;
      this._txtFalseEastingStep.Text = "0";
      this._txtFalseEastingStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this._txtFalseEastingStep.TextDetached = true;
      this._txtFalseEastingStep.UserCultureOverride = false;
      this._txtFalseEastingStep.Value = 0;
      // 
      // _lblFalseEastingStep
      // 
      this._lblFalseEastingStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._lblFalseEastingStep.AutoSize = false;
      this._lblFalseEastingStep.Location = new System.Drawing.Point(12, 202);
      this._lblFalseEastingStep.Name = "_lblFalseEastingStep";
      this._lblFalseEastingStep.RootElement.AccessibleDescription = null;
      this._lblFalseEastingStep.RootElement.AccessibleName = null;
      this._lblFalseEastingStep.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._lblFalseEastingStep.RootElement.AngleTransform = 0F;
      this._lblFalseEastingStep.RootElement.FlipText = false;
      this._lblFalseEastingStep.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._lblFalseEastingStep.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._lblFalseEastingStep.RootElement.Text = null;
      this._lblFalseEastingStep.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._lblFalseEastingStep.Size = new System.Drawing.Size(155, 31);
      this._lblFalseEastingStep.TabIndex = 170;
      this._lblFalseEastingStep.Text = "False easting (step):";
      this._lblFalseEastingStep.ThemeName = "Office2007Silver";
      // 
      // _txtLonOriginStep
      // 
      this._txtLonOriginStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._txtLonOriginStep.AutoSize = false;
      this._txtLonOriginStep.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtLonOriginStep.ConversionFactor = 1D;
      this._txtLonOriginStep.Culture = 127;
      this._txtLonOriginStep.DataType = typeof(double);
      this._txtLonOriginStep.EditMask = "###°##′##.#####″?";
      this._txtLonOriginStep.FieldPrecision = 5;
      this._txtLonOriginStep.FieldValue = 0;
      this._txtLonOriginStep.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
      this._txtLonOriginStep.Location = new System.Drawing.Point(173, 124);
      this._txtLonOriginStep.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
      this._txtLonOriginStep.Name = "_txtLonOriginStep";
      this._txtLonOriginStep.Size = new System.Drawing.Size(175, 25);
      this._txtLonOriginStep.TabIndex = 169;
      this._txtLonOriginStep.Tag = null;
      this._txtLonOriginStep.Text = "___°__′__._____″_";
      this._txtLonOriginStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this._txtLonOriginStep.TextDetached = true;
      this._txtLonOriginStep.UserCultureOverride = false;
      this._txtLonOriginStep.Value = 0;
      // 
      // _lblLonOriginStep
      // 
      this._lblLonOriginStep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._lblLonOriginStep.Location = new System.Drawing.Point(12, 124);
      this._lblLonOriginStep.Name = "_lblLonOriginStep";
      this._lblLonOriginStep.RootElement.AccessibleDescription = null;
      this._lblLonOriginStep.RootElement.AccessibleName = null;
      this._lblLonOriginStep.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._lblLonOriginStep.RootElement.AngleTransform = 0F;
      this._lblLonOriginStep.RootElement.FlipText = false;
      this._lblLonOriginStep.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._lblLonOriginStep.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._lblLonOriginStep.RootElement.Text = null;
      this._lblLonOriginStep.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._lblLonOriginStep.Size = new System.Drawing.Size(136, 18);
      this._lblLonOriginStep.TabIndex = 168;
      this._lblLonOriginStep.Text = "Longitude of origin (step):";
      this._lblLonOriginStep.ThemeName = "Office2007Silver";
      // 
      // radLabel2
      // 
      this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.radLabel2.Location = new System.Drawing.Point(350, 239);
      this.radLabel2.Name = "radLabel2";
      this.radLabel2.RootElement.AccessibleDescription = null;
      this.radLabel2.RootElement.AccessibleName = null;
      this.radLabel2.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this.radLabel2.RootElement.AngleTransform = 0F;
      this.radLabel2.RootElement.FlipText = false;
      this.radLabel2.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this.radLabel2.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this.radLabel2.RootElement.Text = null;
      this.radLabel2.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this.radLabel2.Size = new System.Drawing.Size(16, 18);
      this.radLabel2.TabIndex = 167;
      this.radLabel2.Text = "m";
      this.radLabel2.ThemeName = "Office2007Silver";
      // 
      // radLabel1
      // 
      this.radLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.radLabel1.Location = new System.Drawing.Point(350, 165);
      this.radLabel1.Name = "radLabel1";
      this.radLabel1.RootElement.AccessibleDescription = null;
      this.radLabel1.RootElement.AccessibleName = null;
      this.radLabel1.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this.radLabel1.RootElement.AngleTransform = 0F;
      this.radLabel1.RootElement.FlipText = false;
      this.radLabel1.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this.radLabel1.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this.radLabel1.RootElement.Text = null;
      this.radLabel1.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this.radLabel1.Size = new System.Drawing.Size(16, 18);
      this.radLabel1.TabIndex = 166;
      this.radLabel1.Text = "m";
      this.radLabel1.ThemeName = "Office2007Silver";
      // 
      // _btnCancel
      // 
      this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this._btnCancel.Location = new System.Drawing.Point(284, 318);
      this._btnCancel.Name = "_btnCancel";
      this._btnCancel.RootElement.AccessibleDescription = null;
      this._btnCancel.RootElement.AccessibleName = null;
      this._btnCancel.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._btnCancel.RootElement.AngleTransform = 0F;
      this._btnCancel.RootElement.FlipText = false;
      this._btnCancel.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._btnCancel.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._btnCancel.RootElement.Text = null;
      this._btnCancel.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._btnCancel.Size = new System.Drawing.Size(77, 26);
      this._btnCancel.TabIndex = 165;
      this._btnCancel.Text = "Cancel";
      this._btnCancel.ThemeName = "Office2007Silver";
      this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
      // 
      // _btnOk
      // 
      this._btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this._btnOk.Location = new System.Drawing.Point(201, 318);
      this._btnOk.Name = "_btnOk";
      this._btnOk.RootElement.AccessibleDescription = null;
      this._btnOk.RootElement.AccessibleName = null;
      this._btnOk.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._btnOk.RootElement.AngleTransform = 0F;
      this._btnOk.RootElement.FlipText = false;
      this._btnOk.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._btnOk.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._btnOk.RootElement.Text = null;
      this._btnOk.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._btnOk.Size = new System.Drawing.Size(77, 26);
      this._btnOk.TabIndex = 164;
      this._btnOk.Text = "OK";
      this._btnOk.ThemeName = "Office2007Silver";
      this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
      // 
      // _txtFalseNorthing
      // 
      this._txtFalseNorthing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._txtFalseNorthing.AutoSize = false;
      this._txtFalseNorthing.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtFalseNorthing.ConversionFactor = 1D;
      this._txtFalseNorthing.Culture = 127;
      this._txtFalseNorthing.DataType = typeof(double);
      this._txtFalseNorthing.FieldPrecision = 3;
      this._txtFalseNorthing.FieldValue = 0;
      this._txtFalseNorthing.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
      this._txtFalseNorthing.Location = new System.Drawing.Point(173, 237);
      this._txtFalseNorthing.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
      this._txtFalseNorthing.Name = "_txtFalseNorthing";
      this._txtFalseNorthing.Size = new System.Drawing.Size(175, 25);
      this._txtFalseNorthing.TabIndex = 163;
      this._txtFalseNorthing.Tag = null;
      this._txtFalseNorthing.Text = "0";
      this._txtFalseNorthing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this._txtFalseNorthing.TextDetached = true;
      this._txtFalseNorthing.UserCultureOverride = false;
      this._txtFalseNorthing.Value = 0;
      // 
      // _txtFalseEastingInitVal
      // 
      this._txtFalseEastingInitVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._txtFalseEastingInitVal.AutoSize = false;
      this._txtFalseEastingInitVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtFalseEastingInitVal.ConversionFactor = 1D;
      this._txtFalseEastingInitVal.Culture = 127;
      this._txtFalseEastingInitVal.DataType = typeof(double);
      this._txtFalseEastingInitVal.FieldPrecision = 3;
      this._txtFalseEastingInitVal.FieldValue = 0;
      this._txtFalseEastingInitVal.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
      this._txtFalseEastingInitVal.Location = new System.Drawing.Point(173, 165);
      this._txtFalseEastingInitVal.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
      this._txtFalseEastingInitVal.Name = "_txtFalseEastingInitVal";
      this._txtFalseEastingInitVal.Size = new System.Drawing.Size(175, 25);
      this._txtFalseEastingInitVal.TabIndex = 162;
      this._txtFalseEastingInitVal.Tag = null;
      this._txtFalseEastingInitVal.Text = "0";
      this._txtFalseEastingInitVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this._txtFalseEastingInitVal.TextDetached = true;
      this._txtFalseEastingInitVal.UserCultureOverride = false;
      this._txtFalseEastingInitVal.Value = 0;
      // 
      // _txtLonOriginInitVal
      // 
      this._txtLonOriginInitVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._txtLonOriginInitVal.AutoSize = false;
      this._txtLonOriginInitVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtLonOriginInitVal.ConversionFactor = 1D;
      this._txtLonOriginInitVal.Culture = 127;
      this._txtLonOriginInitVal.DataType = typeof(double);
      this._txtLonOriginInitVal.EditMask = "###°##′##.#####″?";
      this._txtLonOriginInitVal.FieldPrecision = 5;
      this._txtLonOriginInitVal.FieldValue = 0;
      this._txtLonOriginInitVal.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
      this._txtLonOriginInitVal.Location = new System.Drawing.Point(173, 84);
      this._txtLonOriginInitVal.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.longitude;
      this._txtLonOriginInitVal.Name = "_txtLonOriginInitVal";
      this._txtLonOriginInitVal.Size = new System.Drawing.Size(175, 25);
      this._txtLonOriginInitVal.TabIndex = 161;
      this._txtLonOriginInitVal.Tag = null;
      this._txtLonOriginInitVal.Text = "___°__′__._____″_";
      this._txtLonOriginInitVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this._txtLonOriginInitVal.TextDetached = true;
      this._txtLonOriginInitVal.UserCultureOverride = false;
      this._txtLonOriginInitVal.Value = 0;
      // 
      // _txtLatOrigin
      // 
      this._txtLatOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._txtLatOrigin.AutoSize = false;
      this._txtLatOrigin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this._txtLatOrigin.ConversionFactor = 1D;
      this._txtLatOrigin.Culture = 127;
      this._txtLatOrigin.DataType = typeof(double);
      this._txtLatOrigin.EditMask = "##°##′##.#####″?";
      this._txtLatOrigin.FieldPrecision = 5;
      this._txtLatOrigin.FieldValue = 0;
      this._txtLatOrigin.InitialSelection = C1.Win.C1Input.InitialSelectionEnum.CaretAtStart;
      this._txtLatOrigin.Location = new System.Drawing.Point(173, 47);
      this._txtLatOrigin.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.latitude;
      this._txtLatOrigin.Name = "_txtLatOrigin";
      this._txtLatOrigin.Size = new System.Drawing.Size(175, 25);
      this._txtLatOrigin.TabIndex = 160;
      this._txtLatOrigin.Tag = null;
      this._txtLatOrigin.Text = "__°__′__._____″_";
      this._txtLatOrigin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this._txtLatOrigin.TextDetached = true;
      this._txtLatOrigin.UserCultureOverride = false;
      this._txtLatOrigin.Value = 0;
      // 
      // _lblFalseNorthing
      // 
      this._lblFalseNorthing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._lblFalseNorthing.AutoSize = false;
      this._lblFalseNorthing.Location = new System.Drawing.Point(12, 239);
      this._lblFalseNorthing.Name = "_lblFalseNorthing";
      this._lblFalseNorthing.RootElement.AccessibleDescription = null;
      this._lblFalseNorthing.RootElement.AccessibleName = null;
      this._lblFalseNorthing.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._lblFalseNorthing.RootElement.AngleTransform = 0F;
      this._lblFalseNorthing.RootElement.FlipText = false;
      this._lblFalseNorthing.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._lblFalseNorthing.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._lblFalseNorthing.RootElement.Text = null;
      this._lblFalseNorthing.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._lblFalseNorthing.Size = new System.Drawing.Size(115, 33);
      this._lblFalseNorthing.TabIndex = 159;
      this._lblFalseNorthing.Text = "False northing:";
      this._lblFalseNorthing.ThemeName = "Office2007Silver";
      // 
      // _lblFalseEastingInitVal
      // 
      this._lblFalseEastingInitVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._lblFalseEastingInitVal.AutoSize = false;
      this._lblFalseEastingInitVal.Location = new System.Drawing.Point(12, 165);
      this._lblFalseEastingInitVal.Name = "_lblFalseEastingInitVal";
      this._lblFalseEastingInitVal.RootElement.AccessibleDescription = null;
      this._lblFalseEastingInitVal.RootElement.AccessibleName = null;
      this._lblFalseEastingInitVal.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._lblFalseEastingInitVal.RootElement.AngleTransform = 0F;
      this._lblFalseEastingInitVal.RootElement.FlipText = false;
      this._lblFalseEastingInitVal.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._lblFalseEastingInitVal.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._lblFalseEastingInitVal.RootElement.Text = null;
      this._lblFalseEastingInitVal.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._lblFalseEastingInitVal.Size = new System.Drawing.Size(155, 31);
      this._lblFalseEastingInitVal.TabIndex = 158;
      this._lblFalseEastingInitVal.Text = "False easting (init value):";
      this._lblFalseEastingInitVal.ThemeName = "Office2007Silver";
      // 
      // _lblLonOriginInitVal
      // 
      this._lblLonOriginInitVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._lblLonOriginInitVal.Location = new System.Drawing.Point(12, 84);
      this._lblLonOriginInitVal.Name = "_lblLonOriginInitVal";
      this._lblLonOriginInitVal.RootElement.AccessibleDescription = null;
      this._lblLonOriginInitVal.RootElement.AccessibleName = null;
      this._lblLonOriginInitVal.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._lblLonOriginInitVal.RootElement.AngleTransform = 0F;
      this._lblLonOriginInitVal.RootElement.FlipText = false;
      this._lblLonOriginInitVal.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._lblLonOriginInitVal.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._lblLonOriginInitVal.RootElement.Text = null;
      this._lblLonOriginInitVal.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._lblLonOriginInitVal.Size = new System.Drawing.Size(160, 18);
      this._lblLonOriginInitVal.TabIndex = 157;
      this._lblLonOriginInitVal.Text = "Longitude of origin (init value):";
      this._lblLonOriginInitVal.ThemeName = "Office2007Silver";
      // 
      // _lblLatOrigin
      // 
      this._lblLatOrigin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this._lblLatOrigin.Location = new System.Drawing.Point(12, 47);
      this._lblLatOrigin.Name = "_lblLatOrigin";
      this._lblLatOrigin.RootElement.AccessibleDescription = null;
      this._lblLatOrigin.RootElement.AccessibleName = null;
      this._lblLatOrigin.RootElement.Alignment = System.Drawing.ContentAlignment.TopLeft;
      this._lblLatOrigin.RootElement.AngleTransform = 0F;
      this._lblLatOrigin.RootElement.FlipText = false;
      this._lblLatOrigin.RootElement.Margin = new System.Windows.Forms.Padding(0);
      this._lblLatOrigin.RootElement.Padding = new System.Windows.Forms.Padding(0);
      this._lblLatOrigin.RootElement.Text = null;
      this._lblLatOrigin.RootElement.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
      this._lblLatOrigin.Size = new System.Drawing.Size(95, 18);
      this._lblLatOrigin.TabIndex = 156;
      this._lblLatOrigin.Text = "Latitude of origin:";
      this._lblLatOrigin.ThemeName = "Office2007Silver";
      // 
      // TransverseMercatorMultizoneForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this._btnCancel;
      this.ClientSize = new System.Drawing.Size(369, 353);
      this.Controls.Add(this._txtScale);
      this.Controls.Add(this._lblScale);
      this.Controls.Add(this.radLabel4);
      this.Controls.Add(this._txtFalseEastingStep);
      this.Controls.Add(this._lblFalseEastingStep);
      this.Controls.Add(this._txtLonOriginStep);
      this.Controls.Add(this._lblLonOriginStep);
      this.Controls.Add(this.radLabel2);
      this.Controls.Add(this.radLabel1);
      this.Controls.Add(this._btnCancel);
      this.Controls.Add(this._btnOk);
      this.Controls.Add(this._txtFalseNorthing);
      this.Controls.Add(this._txtFalseEastingInitVal);
      this.Controls.Add(this._txtLonOriginInitVal);
      this.Controls.Add(this._txtLatOrigin);
      this.Controls.Add(this._lblFalseNorthing);
      this.Controls.Add(this._lblFalseEastingInitVal);
      this.Controls.Add(this._lblLonOriginInitVal);
      this.Controls.Add(this._lblLatOrigin);
      this.Controls.Add(this._lblCsName);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "TransverseMercatorMultizoneForm";
      this.RootElement.ApplyShapeToControl = true;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Transverse Mercator (multizone)";
      this.ThemeName = "Office2007Silver";
      this.Load += new System.EventHandler(this.TransverseMercatorMultizoneForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this._lblCsName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtScale)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblScale)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtFalseEastingStep)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblFalseEastingStep)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLonOriginStep)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLonOriginStep)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtFalseNorthing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtFalseEastingInitVal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLonOriginInitVal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtLatOrigin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblFalseNorthing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblFalseEastingInitVal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLonOriginInitVal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblLatOrigin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
