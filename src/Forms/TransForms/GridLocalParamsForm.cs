/*
 * Dialog that edits the four parameters of a grid plane localization transformation: northing and
 * easting offsets, rotation angle and scale difference. SetParameters must run before the form
 * loads, because the Load handler reads the shared dataset and the name loader from the
 * ParameterContext. Load fills the four edit boxes from the transformation's value rows, or with
 * zeros. On Ok the boxes are written either into four new value rows or into the existing rows in
 * place. The caller reads the result from TransformationValuesRows after the dialog closes.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Controls;
using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;
using Telerik.WinControls.UI;  // RadForm

namespace EvdaNor.Forms.TransForms
{
  public sealed partial class GridLocalParamsForm : BaseForm.BaseForm, ITransformation
  {
    #region Constants region

    /// <summary>
    /// Model ID compared with TransformationModelID; the four PAR_ constants below are the only
    /// parameter IDs this form accepts, and any other throws.
    /// </summary>
    const string MDL_GRID_PLANE_LOCALIZATION = "MDL_GRID_PLANE_LOCALIZATION";
    const string PAR_NORTHING_OFFSET = "PAR_NORTHING_OFFSET";
    const string PAR_EASTING_OFFSET = "PAR_EASTING_OFFSET";
    const string PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES = "PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES";
    const string PAR_SCALE_DIFFERENCE = "PAR_SCALE_DIFFERENCE";
    #endregion

    #region Fields region
    CRSDataSet.TransformationsRow _transRow;
    FormMode _formMode;
    CRSDataSet.UnitOfMeasureRow _uomLength, _uomAngle, _uomScale;
    ParameterContext _parameterContext;
    #endregion


    #region Properties region

    /// <summary>
    /// Null until Ok is pressed in new or edit mode; then it holds four rows, either newly created
    /// ones or the transformation's existing rows.
    /// </summary>
    List<CRSDataSet.TransformationValuesRow> _transformationValuesRows = null;
    public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
    {
      get { return _transformationValuesRows; }
      private set { _transformationValuesRows = value; }
    }
    #endregion

    #region Ctors, Load region

    /// <summary>
    /// Stores the context and row for Load and Ok; transRow may be null for a new transformation,
    /// which Load handles by hiding the name label.
    /// </summary>
    public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
    {
      _transRow = transRow;
      _formMode = formMode;
      _parentForm = parentForm;
      _parameterContext = parameterContext;
      // Tag carries the transformation ID, or only the prefix when no row is given.
      this.Tag = "GridLocalParamsForm: " + (_transRow != null ? _transRow.TransformationID : String.Empty);
    }

    public GridLocalParamsForm()
    {
      InitializeComponent();
    }

    private void GridLocalParamsForm_Load(object sender, EventArgs e)
    {
      // Angle, length and coefficient unit rows are looked up by fixed IDs and each is passed to
      // its edit box through Set.
      _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS"); // angle
      _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE"); // length
      _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");
      _txtNorthingOffset.Set(_uomLength, false, false);
      _txtEastingOffset.Set(_uomLength, false, false);
      _txtRotationAngle.Set(_uomAngle, false, false);
      // Overrides the designer's angle360 mask, so at runtime the rotation box uses the angle180
      // mask.
      _txtRotationAngle.MaskType = UniEditBox.MaskTypeEnum.angle180;
      _txtScale.Set(_uomScale, false, false);

      _txtNorthingOffset.FieldPrecision = _txtEastingOffset.FieldPrecision = 3;

      // View mode leaves one visible button, relabelled with the Ok caption, and makes all four
      // boxes read-only; with Ok hidden, its handler cannot run in this mode.
      if (_formMode == FormMode.EView)
      {
        _btnOk.Visible = false;
        _btnCancel.Text = _btnOk.Text;
        _txtNorthingOffset.ReadOnly = true;
        _txtEastingOffset.ReadOnly = true;
        _txtRotationAngle.ReadOnly = true;
        _txtScale.ReadOnly = true;
      }

      // New mode starts from zero; if a row of the grid localization model is also given, the
      // values read below overwrite these zeros.
      if (_formMode == FormMode.ENew)
      {
        _txtNorthingOffset.FieldValue = 0.0;
        _txtEastingOffset.FieldValue = 0.0;
        _txtRotationAngle.FieldValue = 0.0;
        _txtScale.FieldValue = 0.0;
      }

      if (_transRow != null)
      {
        _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);

        // Only rows of this model are read; a transformation of another model shows zeros, and Ok
        // will then create fresh rows instead of reusing its values.
        if (_transRow.TransformationModelID == MDL_GRID_PLANE_LOCALIZATION)
        {
          foreach (CRSDataSet.TransformationValuesRow tvr in _transRow.GetTransformationValuesRows())
          {
            switch (tvr.TransformationParameterID)
            {
              case PAR_NORTHING_OFFSET:
                _txtNorthingOffset.FieldValue = tvr.DoubleValue;
                break;
              case PAR_EASTING_OFFSET:
                _txtEastingOffset.FieldValue = tvr.DoubleValue;
                break;
              case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES:
                _txtRotationAngle.FieldValue = tvr.DoubleValue;
                break;
              case PAR_SCALE_DIFFERENCE:
                _txtScale.FieldValue = tvr.DoubleValue;
                break;
              default:
                // Any parameter ID outside the four constants aborts loading with an exception.
                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
            }
          }
        }
        else
        {
          _txtNorthingOffset.FieldValue = 0.0;
          _txtEastingOffset.FieldValue = 0.0;
          _txtRotationAngle.FieldValue = 0.0;
          _txtScale.FieldValue = 0.0;
        }
      }
      else
      { // new transformation
        _lblTransName.Visible = false;
        // Shrinks the dialog to 306 by 204 because the name label is hidden.
        this.Size = new System.Drawing.Size(306, 204);
      }
    }
    #endregion


    #region Buttons Ok, Cancel region

    /// <summary>
    /// Collects the edited values into TransformationValuesRows and closes; the button's
    /// DialogResult is OK. Edit mode needs a non-null _transRow, since its model ID is read here.
    /// </summary>
    private void _btnOk_Click(object sender, EventArgs e)
    {
      bool transRowAdd = false;
      if (_formMode == FormMode.ENew) // new mode - values will be added in new rows
      {
        // Capacity 4 matches the four parameter rows added below.
        TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
        transRowAdd = true; // transformation row will be added
      }
      if (_formMode == FormMode.EEdit) // edit mode - existing rows will be updated or new rows will be added
      {
        if (_transRow.TransformationModelID != MDL_GRID_PLANE_LOCALIZATION) // other model - new rows will be added
        {
          TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
          transRowAdd = true; // transformation row will be added
        }
        else // same model - existing rows will be updated
        {
          // Same model: the list references the existing rows, so the update loop below changes
          // them in place in the dataset.
          TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
          foreach (CRSDataSet.TransformationValuesRow tvr in _transRow.GetTransformationValuesRows())
          {
            TransformationValuesRows.Add(tvr);
          }
        }
      }

      // Rows come from NewTransformationValuesRow and are not added to the TransformationValues
      // table here; each is marked Editable and carries the model ID and one parameter ID.
      if (transRowAdd)
      {
        CRSDataSet.TransformationValuesRow tr;
        tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        tr.TransformationModelID = MDL_GRID_PLANE_LOCALIZATION;
        tr.TransformationParameterID = PAR_NORTHING_OFFSET;
        tr.DoubleValue = (double)_txtNorthingOffset.FieldValue;
        tr.Editable = true;
        TransformationValuesRows.Add(tr);

        tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        tr.TransformationModelID = MDL_GRID_PLANE_LOCALIZATION;
        tr.TransformationParameterID = PAR_EASTING_OFFSET;
        tr.DoubleValue = (double)_txtEastingOffset.FieldValue;
        tr.Editable = true;
        TransformationValuesRows.Add(tr);

        tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        tr.TransformationModelID = MDL_GRID_PLANE_LOCALIZATION;
        tr.TransformationParameterID = PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES;
        tr.DoubleValue = (double)_txtRotationAngle.FieldValue;
        tr.Editable = true;
        TransformationValuesRows.Add(tr);

        tr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        tr.TransformationModelID = MDL_GRID_PLANE_LOCALIZATION;
        tr.TransformationParameterID = PAR_SCALE_DIFFERENCE;
        tr.DoubleValue = (double)_txtScale.FieldValue;
        tr.Editable = true;
        TransformationValuesRows.Add(tr);
      }
      else // update rows
      {
        // Null only when neither new nor edit mode applied, in which case nothing is written.
        if (TransformationValuesRows != null)
        {
          foreach (CRSDataSet.TransformationValuesRow tvr in TransformationValuesRows)
          {
            switch (tvr.TransformationParameterID)
            {
              case PAR_NORTHING_OFFSET: tvr.DoubleValue = (double)_txtNorthingOffset.FieldValue; break;
              case PAR_EASTING_OFFSET: tvr.DoubleValue = (double)_txtEastingOffset.FieldValue; break;
              case PAR_ROTATION_ANGLE_OF_SOURCE_COORDINATE_REFERENCE_SYSTEM_AXES: tvr.DoubleValue = (double)_txtRotationAngle.FieldValue; break;
              case PAR_SCALE_DIFFERENCE: tvr.DoubleValue = (double)_txtScale.FieldValue; break;
              // An existing row with an unknown parameter ID throws before Close; rows handled
              // earlier in the loop keep their new values.
              default: throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
            }
          }
        }
      }
      this.Close();
    }

    /// <summary>
    /// Closes with the designer's Cancel DialogResult and leaves TransformationValuesRows
    /// unchanged.
    /// </summary>
    private void _btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    #endregion
  }
}
