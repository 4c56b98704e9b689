/*
 * Edits the three values of a geographic 2D with height offsets transformation: latitude offset,
 * longitude offset and geoid undulation. SetParameters must run before the form loads, because
 * Load reads the parameter context and the transformation row. Load fills the edit boxes from the
 * row's value rows when its model matches, and shows zeros otherwise. On OK the form builds
 * TransformationValuesRows for the caller. It creates three fresh rows when the mode is new or the
 * model differs; otherwise it writes the edited numbers into the existing rows.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Controls;
using EvdaNor.Interfaces;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransForms
{
  public sealed partial class Geographic2DHeightOffsetsParamsForm : EvdaNor.Forms.BaseForm.BaseForm, ITransformation
  {
    #region  Trans model and headings of parameters

    /// <summary>
    /// Compared with TransformationModelID to decide whether the row's existing values belong to
    /// this form.
    /// </summary>
    private const String MDL_GEOGRAPHIC_2_D_WITH_HEIGHT_OFFSETS = "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS";

    /// <summary>
    /// Matched against TransformationParameterID; any other parameter ID throws, both on load and
    /// on OK.
    /// </summary>
    private const String PAR_LATITUDE_OFFSET = "PAR_LATITUDE_OFFSET";
    private const String PAR_LONGITUDE_OFFSET = "PAR_LONGITUDE_OFFSET";
    private const String PAR_GEOID_UNDULATION = "PAR_GEOID_UNDULATION";
    #endregion

    private CRSDataSet.TransformationsRow _transRow;

    /// <summary>
    /// Output for the caller; stays null unless OK runs in ENew or EEdit mode.
    /// </summary>
    public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

    private CRSDataSet.UnitOfMeasureRow _uomAngle;
    private CRSDataSet.UnitOfMeasureRow _uomLength;

    private FormMode _formMode;
    private EvdaNor.Common.ParameterContext _parameterContext;


    /// <summary>
    /// transRow may be null, in which case Tag ends with an empty ID and Load hides the name label.
    /// </summary>
    public void SetParameters(Common.ParameterContext parameterContext,
      CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
    {
      _transRow = transRow;
      _formMode = formMode;
      _parentForm = parentForm;
      _parameterContext = parameterContext;

      Tag = "Geographic2DHeightOffsetsParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
    }

    public Geographic2DHeightOffsetsParamsForm()
    {
      InitializeComponent();
    }

    private void Geographic2dHeightOffsetsParamsForm_Load(object sender, EventArgs e)
    {
      _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
      _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");

      _txtLatOffset.Set(_uomAngle, false, false);
      _txtLonOffset.Set(_uomAngle, false, true);
      _txtGeoidUndulation.Set(_uomLength, false, false);
      // Assigned after Set so that three decimals hold whatever Set applied.
      _txtGeoidUndulation.FieldPrecision = 3;

      // Only Cancel stays visible and it takes OK's caption; because Cancel only closes, the
      // output list stays null in view mode.
      if (_formMode == FormMode.EView)
      {
        _btnOk.Visible = false;
        _btnCancel.Text = _btnOk.Text;
        _txtLatOffset.ReadOnly = true;
        _txtLonOffset.ReadOnly = true;
        _txtGeoidUndulation.ReadOnly = true;
      }
      // These zeros can still be overwritten below when the row already carries values of this
      // model.
      if (_formMode == FormMode.ENew)
      {
        _txtLatOffset.FieldValue = 0.0;
        _txtLonOffset.FieldValue = 0.0;
        _txtGeoidUndulation.FieldValue = 0.0;
      }

      if (_transRow != null)
      {
        _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
        // Rows of another model are not read, so the user starts from zeros and OK will create
        // fresh rows.
        if (_transRow.TransformationModelID == MDL_GEOGRAPHIC_2_D_WITH_HEIGHT_OFFSETS)
        {
          foreach (CRSDataSet.TransformationValuesRow itrTvr in _transRow.GetTransformationValuesRows())
          {
            switch (itrTvr.TransformationParameterID)
            {
              case PAR_LATITUDE_OFFSET:
                _txtLatOffset.FieldValue = itrTvr.DoubleValue;
                break;
              case PAR_LONGITUDE_OFFSET:
                _txtLonOffset.FieldValue = itrTvr.DoubleValue;
                break;
              case PAR_GEOID_UNDULATION:
                _txtGeoidUndulation.FieldValue = itrTvr.DoubleValue;
                break;
              default:
                throw new Exceptions.EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
            }
          }
        }
        else
        {
          _txtLatOffset.FieldValue = 0.0;
          _txtLonOffset.FieldValue = 0.0;
          _txtGeoidUndulation.FieldValue = 0.0;
        }
      }
      else
      {
        // With no transformation to name, the label is hidden and the form shrinks to 321 by 167.
        _lblTransName.Visible = false;
        Size = new Size(321, 167);
      }
    }

    private void _btnOk_Click(object sender, EventArgs e)
    {
      // When true, three new value rows are built; otherwise existing rows are updated in place.
      bool add = false;
      if (_formMode == FormMode.ENew)
      {
        TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(3);
        add = true;
      }

      CRSDataSet.TransformationValuesRow tvr;

      if (_formMode == FormMode.EEdit)
      {
        // A model change means the old value rows do not fit, so new ones are built.
        if (_transRow.TransformationModelID != MDL_GEOGRAPHIC_2_D_WITH_HEIGHT_OFFSETS)
        {
          TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(3);
          add = true;
        }
        else
        {
          // Same model: the existing rows are collected so the loop below can overwrite their
          // values.
          TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(3);
          foreach (CRSDataSet.TransformationValuesRow itrTvr in _transRow.GetTransformationValuesRows())
          {
            TransformationValuesRows.Add(itrTvr);
          }
        }
      }
      if (add)
      {
        // NewTransformationValuesRow only creates a detached row; adding it to the table is left
        // to whoever reads TransformationValuesRows.
        tvr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        tvr.TransformationModelID = MDL_GEOGRAPHIC_2_D_WITH_HEIGHT_OFFSETS;
        tvr.TransformationParameterID = PAR_LATITUDE_OFFSET;
        tvr.DoubleValue = (double)_txtLatOffset.FieldValue;
        tvr.Editable = true;
        TransformationValuesRows.Add(tvr);

        tvr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        tvr.TransformationModelID = MDL_GEOGRAPHIC_2_D_WITH_HEIGHT_OFFSETS;
        tvr.TransformationParameterID = PAR_LONGITUDE_OFFSET;
        tvr.DoubleValue = (double)_txtLonOffset.FieldValue;
        tvr.Editable = true;
        TransformationValuesRows.Add(tvr);

        tvr = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
        tvr.TransformationModelID = MDL_GEOGRAPHIC_2_D_WITH_HEIGHT_OFFSETS;
        tvr.TransformationParameterID = PAR_GEOID_UNDULATION;
        tvr.DoubleValue = (double)_txtGeoidUndulation.FieldValue;
        tvr.Editable = true;
        TransformationValuesRows.Add(tvr);
      }
      else
      {
        // The changes go straight into the dataset rows returned by GetTransformationValuesRows,
        // so they take effect even if the caller ignores the list.
        if (TransformationValuesRows != null)
        {
          foreach (CRSDataSet.TransformationValuesRow itrTvr in TransformationValuesRows)
          {
            tvr = itrTvr;
            switch (tvr.TransformationParameterID)
            {
              case PAR_LATITUDE_OFFSET:
                tvr.DoubleValue = (double)_txtLatOffset.FieldValue;
                break;
              case PAR_LONGITUDE_OFFSET:
                tvr.DoubleValue = (double)_txtLonOffset.FieldValue;
                break;
              case PAR_GEOID_UNDULATION:
                tvr.DoubleValue = (double)_txtGeoidUndulation.FieldValue;
                break;
              default:
                throw new Exceptions.EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
            }
          }
        }
      }
      // The button's DialogResult is OK, so a modal caller sees OK after this Close.
      Close();
    }

    private void _btnCancel_Click(object sender, EventArgs e)
    {
      // Leaves TransformationValuesRows as it was, so a caller that checks the result gets no new
      // values.
      Close();
    }
  }
}
