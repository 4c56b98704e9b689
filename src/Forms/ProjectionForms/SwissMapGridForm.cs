/*
 * Edits the four parameters of the MPR_SWISS_MAP_GRID projection model for a coordinate system in
 * new, edit or view mode: latitude and longitude of natural origin, false easting and false
 * northing. SetParameters must be called before the form is shown, because the Load handler reads
 * the data set, rows and mode that it stores. Load fills the four edit boxes from the
 * transformation's value rows, or with zeros. In view mode Load also shows the system name and
 * makes the boxes read-only. OK writes the box values into TransformationValuesRows, either as
 * four new rows or as updates to the existing ones, and the caller reads that list after the form
 * closes.
 */
namespace EvdaNor.Forms.ProjectionForms
{
    using System;
    using System.Globalization;
    using System.Collections.Generic;
    using EvdaNor.Common;
    using EvdaNor.Controls;
    using EvdaNor.Exceptions;
    using EvdaNor.Forms.BaseForm;
    using EvdaNor.Interfaces;
    using Telerik.WinControls.UI;

    /// <summary>
    ///     SwissMapGridForm
    /// </summary>
    public sealed partial class SwissMapGridForm : BaseForm, IProjection
    {
        // Field stuff
        private const string TRANS_MODEL_ID = "MPR_SWISS_MAP_GRID";
        /// <summary>
        /// Parameter ids are matched against TransformationParameterID in both Load and OK; if a
        /// value row holds any other id, either handler throws.
        /// </summary>
        private const string PAR_LATITUDE_OF_NATURAL_ORIGIN = "PAR_LATITUDE_OF_NATURAL_ORIGIN";
        private const string PAR_LONGITUDE_OF_NATURAL_ORIGIN = "PAR_LONGITUDE_OF_NATURAL_ORIGIN";
        private const string PAR_FALSE_EASTING = "PAR_FALSE_EASTING";
        private const string PAR_FALSE_NORTHING = "PAR_FALSE_NORTHING";


        
        /// <summary>
        /// Used only in view mode, to look up the names of the coordinate system and its zone.
        /// </summary>
        private CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// May be null; Load then skips reading value rows, and the boxes keep their earlier
        /// values.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;
        /// <summary>
        /// Selects layout and OK behaviour: ENew and EEdit hide the name label and shrink the form,
        /// while EView makes the boxes read-only and hides OK.
        /// </summary>
        private FormMode _formMode;
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        private CRSDataSet.UnitOfMeasureRow _uomAngle;

        /// <summary>
        /// Supplies the CRS data set for unit lookups and new value rows, and the name lookup used
        /// in view mode.
        /// </summary>
        private ParameterContext _parameterContext;

        /// <summary>
        /// Set only by the OK handler, so it stays null until OK is clicked. After OK it holds four
        /// new rows in ENew, or when the edited transformation had another model; otherwise it
        /// holds the transformation's existing rows, updated in place.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        /// <summary>
        /// Stores everything Load and OK rely on. Tag gets a label with the transformation id, or
        /// an empty id when transRow is null.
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
            Tag = "SwissMapGridForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        /// <summary>
        ///     SwissMapGridForm
        /// </summary>
        public SwissMapGridForm()
        {
            InitializeComponent();
        }

        private void SwissMapGridForm_Load(object sender, EventArgs e)
        {
            // Units are found in the data set by id: DMS for the two angle boxes and metres for
            // the two offset boxes.
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            

            _txtLatProjCenter.Set(_uomAngle, false);
            _txtLonProjCenter.Set(_uomAngle, false, true);
            _txtEastingProjCenter.Set(_uomLength, false);
            _txtNorthingProjCenter.Set(_uomLength, false);

            _txtEastingProjCenter.FieldPrecision = _txtNorthingProjCenter.FieldPrecision = 3;

            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
            {
                _lblCsName.Visible = false;
                // Compact size, used when the name label is hidden.
                Size = new System.Drawing.Size(379, 205);
            }

            if (_formMode == FormMode.ENew)
            {
                _txtLatProjCenter.FieldValue = 0.0;
                _txtLonProjCenter.FieldValue = 0.0;
                _txtEastingProjCenter.FieldValue = 0.0;
                _txtNorthingProjCenter.FieldValue = 0.0;
            }

            // Values are read only when the existing transformation already uses this model; a
            // transformation of another model resets all four boxes to zero.
            if (_transRow != null)
                if (_transRow.TransformationModelID == TRANS_MODEL_ID)
                {
                    CRSDataSet.TransformationValuesRow[] valueRows = _transRow.GetTransformationValuesRows();
                    foreach (CRSDataSet.TransformationValuesRow r in valueRows)
                    {
                        // Each value row fills one box, chosen by its parameter id; an unknown id
                        // aborts Load with an EvdaNorUIException.
                        switch (r.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                                _txtLatProjCenter.FieldValue = r.DoubleValue;
                                break;

                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                _txtLonProjCenter.FieldValue = r.DoubleValue;
                                break;

                            case PAR_FALSE_EASTING:
                                _txtEastingProjCenter.FieldValue = r.DoubleValue;
                                break;

                            case PAR_FALSE_NORTHING:
                                 _txtNorthingProjCenter.FieldValue = r.DoubleValue;
                                break;

                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
                else
                {
                    _txtLatProjCenter.FieldValue = 0.0;
                    _txtLonProjCenter.FieldValue = 0.0;
                    _txtEastingProjCenter.FieldValue = 0.0;
                    _txtNorthingProjCenter.FieldValue = 0.0;
                }

            if (_formMode == FormMode.EView)
            {
                // The label shows the system name, followed by " / " and the zone name when
                // CoordinateSystemZN is non-empty, for example "A / B".
                string text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                if (_csRow.CoordinateSystemZN.Length > 0)
                {
                    text += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }

                _lblCsName.Text = text;


                // Only one button stays visible in view mode; Cancel takes OK's caption, and
                // closing writes no rows.
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
                _txtLatProjCenter.ReadOnly = true;
                _txtLonProjCenter.ReadOnly = true;
                _txtEastingProjCenter.ReadOnly = true;
                _txtNorthingProjCenter.ReadOnly = true;
            }
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            // True when four fresh rows must be built instead of updating existing ones.
            bool createNewRows = false;

            if (_formMode == FormMode.ENew)
            {
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                createNewRows = true;   
            }

            CRSDataSet.TransformationValuesRow r;
            // When editing, a transformation of another model needs new rows. One already of this
            // model has its value rows copied into the list, so the loop below can update them in
            // place.
            if (_formMode == FormMode.EEdit)
                if (_transRow.TransformationModelID != TRANS_MODEL_ID) 
                {
                     TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                    createNewRows = true;   
                }
                else
                {
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(4);
                    foreach (var x in _transRow.GetTransformationValuesRows())
                    {
                        TransformationValuesRows.Add(x);
                    }
                }

            if (createNewRows)
            {
                // NewTransformationValuesRow creates a row that is not yet in the table; this
                // handler does not add it.
                r = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                r.TransformationModelID = TRANS_MODEL_ID;
                r.TransformationParameterID = PAR_LATITUDE_OF_NATURAL_ORIGIN;
                r.DoubleValue = (double) _txtLatProjCenter.FieldValue;
                r.Editable = true;
                TransformationValuesRows.Add(r);

                r = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                r.TransformationModelID = TRANS_MODEL_ID;
                r.TransformationParameterID = PAR_LONGITUDE_OF_NATURAL_ORIGIN;
                r.DoubleValue = (double)_txtLonProjCenter.FieldValue;
                r.Editable = true;
                TransformationValuesRows.Add(r);

                r = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                r.TransformationModelID = TRANS_MODEL_ID;
                r.TransformationParameterID = PAR_FALSE_EASTING;
                r.DoubleValue = (double)_txtEastingProjCenter.FieldValue;
                r.Editable = true;
                TransformationValuesRows.Add(r);

                r = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                r.TransformationModelID = TRANS_MODEL_ID;
                r.TransformationParameterID = PAR_FALSE_NORTHING;
                r.DoubleValue = (double)_txtNorthingProjCenter.FieldValue;
                r.Editable = true;
                TransformationValuesRows.Add(r);
            }
            else
            {
                // Only EView reaches this branch without a list, and then there is nothing to
                // update.
                if (TransformationValuesRows != null)
                    foreach (CRSDataSet.TransformationValuesRow x in TransformationValuesRows)
                    {
                        r = x;
                        // Writes the current box values straight into the existing rows. An
                        // unknown parameter id throws before Close, so the form stays open, and
                        // rows handled before the unknown one keep their new values.
                        switch (r.TransformationParameterID)
                        {
                            case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                                r.DoubleValue = (double)_txtLatProjCenter.FieldValue;
                                break;

                            case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                r.DoubleValue = (double)_txtLonProjCenter.FieldValue;
                                break;

                            case PAR_FALSE_EASTING:
                                r.DoubleValue = (double)_txtEastingProjCenter.FieldValue;
                                break;

                            case PAR_FALSE_NORTHING:
                                r.DoubleValue = (double)_txtNorthingProjCenter.FieldValue;
                                break;

                            default:
                                throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
            }

            // The button's DialogResult of OK is what the caller sees after the form closes.
            Close();
        }

        /// <summary>
        /// Cancel only closes the form and touches no rows; as the form's CancelButton it also
        /// responds to Escape.
        /// </summary>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
