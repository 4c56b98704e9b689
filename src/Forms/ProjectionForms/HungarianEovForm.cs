/*
 * A dialog that shows the parameters of one projection transformation and lets the user edit them.
 * SetParameters must be called before the form is shown, because the Load handler reads
 * _parameterContext without a null check. On load, units of measure are looked up and attached to
 * the numeric edit boxes, and the fields are zeroed or filled from the transformation's value
 * rows, matched by parameter ID. Which controls are shown and which are editable depends on the
 * form mode. In view mode, the coordinate system name is shown and every field becomes read-only.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using EvdaNor.Controls;
using EvdaNor.Exceptions;
using EvdaNor.Interfaces;

using Telerik.WinControls.UI;

namespace EvdaNor.Forms.ProjectionForms
{
    /// <summary>
    /// Form for editing Hungarian EOV projection.
    /// </summary>
    public sealed partial class HungarianEovForm : Forms.BaseForm.BaseForm, IProjection
    {
        #region Private fields

        /// <summary>
        /// Stored values are loaded only when the transformation row's model ID equals this; any
        /// other model resets the numeric fields to zero.
        /// </summary>
        private const string TRANS_MODEL_ID = "MPR_HUNGARIAN_EOV_PROJECTION";

        /// <summary>
        /// Parameter IDs compared exactly in the Load switch; a value row whose ID is not one of
        /// these eight makes Load throw.
        /// </summary>
        private const string PAR_LATITUDE_OF_NATURAL_ORIGIN = "PAR_LATITUDE_OF_NATURAL_ORIGIN";
        private const string PAR_LONGITUDE_OF_NATURAL_ORIGIN = "PAR_LONGITUDE_OF_NATURAL_ORIGIN";
        private const string PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN = "PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN";
        private const string PAR_FALSE_EASTING = "PAR_FALSE_EASTING";
        private const string PAR_FALSE_NORTHING = "PAR_FALSE_NORTHING";

        /// <summary>
        /// These must match the stored parameter IDs character for character, since the switch uses
        /// exact string comparison.
        /// </summary>
        private const string PAR_NORMAL_PARALELL_ON_ELLIPSOID = "PAR_NORMAL_PARALELL_ON_ELLIPSOID";
        private const string PAR_NORMAL_PARALELL_ON_SPHERE = "PAR_NORMAL_PARALELL_ON_SPHERE";
        private const string PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE = "PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE";

        /// <summary>
        /// Set by SetParameters and read later by the Load handler; _csRow is needed only in view
        /// mode.
        /// </summary>
        private CRSDataSet.CoordinateSystemsRow _csRow;
        private CRSDataSet.TransformationsRow _transRow;
        private FormMode _formMode;
        /// <summary>
        /// Resolved in Load by unit ID and passed to the edit boxes through Set.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomLength;
        private CRSDataSet.UnitOfMeasureRow _uomAngle;
        private CRSDataSet.UnitOfMeasureRow _uomScale;
        private Common.ParameterContext _parameterContext;

        #endregion

        #region Public interface

        public System.Collections.Generic.List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        /// <summary>
        /// Sets the parameters.
        /// </summary>
        /// <param name="parameterContext">The parameter context.</param>
        /// <param name="csRow">The cs row.</param>
        /// <param name="transRow">The trans row.</param>
        /// <param name="formMode">The form mode.</param>
        /// <param name="parentForm">The parent form.</param>
        public void SetParameters(Common.ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
        {
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;

            // The Tag holds a label text followed by the transformation ID, or an empty ID when no
            // transformation row is given.
            base.Tag = "LambertConf1SpForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HungarianEovForm"/> class.
        /// </summary>
        public HungarianEovForm()
        {
            InitializeComponent();
        }
        #endregion

        #region EventHandlers

        /// <summary>
        /// Runs once the form loads, so it sees whatever SetParameters stored; the steps run in
        /// order: units, layout, defaults, stored values, then view-mode locking.
        /// </summary>
        private void HungarianEovForm_Load(object sender, EventArgs e)
        {
            // get units and set it to the edit boxes
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            _uomScale = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_COEFFICIENT");

            // Only the longitude box gets true as the third argument; the other angle boxes pass
            // false.
            _txtLatOrigin.Set(_uomAngle, false, false);
            _txtLonOrigin.Set(_uomAngle, false, true);
            _txtScale.Set(_uomScale, false, false);
            _txtFalseEasting.Set(_uomLength, false, false);
            _txtFalseNorthing.Set(_uomLength, false, false);
            _txtNormalParallelOnEllipsoid.Set(_uomAngle, false, false);
            _txtNormalParallelOnSphere.Set(_uomAngle, false, false);
            _txtFalseEasting.FieldPrecision = _txtFalseNorthing.FieldPrecision = 3;

            // set visibility of cs name depends on form mode
            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit)
            {
                _lblCsName.Visible = false;
                this.Size = new System.Drawing.Size(354, 379);
            }

            // Zeroes the seven numeric boxes; the difference-file text box is not cleared.
            if (_formMode == FormMode.ENew)
            {
                _txtLatOrigin.FieldValue = 0d;
                _txtLonOrigin.FieldValue = 0d;
                _txtScale.FieldValue = 0d;
                _txtFalseEasting.FieldValue = 0d;
                _txtFalseNorthing.FieldValue = 0d;
                _txtNormalParallelOnEllipsoid.FieldValue = 0d;
                _txtNormalParallelOnSphere.FieldValue = 0d;
            }

            // With no transformation row, the boxes keep the zeros set above or the designer's
            // FieldValue of 0.
            if (_transRow != null)
            {
                if (_transRow.TransformationModelID == TRANS_MODEL_ID)
                {
                    // set the params into the GUI
                    var transValRows = _transRow.GetTransformationValuesRows();

                    // Each value row is routed by its parameter ID, so row order does not matter;
                    // if an ID appears twice, the later row overwrites the earlier one. A null or
                    // unknown ID throws, which ends Load early and skips the view-mode setup
                    // below.
                    foreach (var t in transValRows)
                    {
                        var parName = t.TransformationParameterID;
                        if (parName != null)
                        {
                            switch (parName)
                            {
                                case PAR_LATITUDE_OF_NATURAL_ORIGIN:
                                    _txtLatOrigin.FieldValue = t.DoubleValue;
                                    break;

                                case PAR_LONGITUDE_OF_NATURAL_ORIGIN:
                                    _txtLonOrigin.FieldValue = t.DoubleValue;
                                    break;

                                case PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN:
                                    _txtScale.FieldValue = t.DoubleValue;
                                    break;

                                case PAR_FALSE_EASTING:
                                    _txtFalseEasting.FieldValue = t.DoubleValue;
                                    break;

                                case PAR_FALSE_NORTHING:
                                    _txtFalseNorthing.FieldValue = t.DoubleValue;
                                    break;

                                case PAR_NORMAL_PARALELL_ON_ELLIPSOID:
                                    _txtNormalParallelOnEllipsoid.FieldValue = t.DoubleValue;
                                    break;

                                case PAR_NORMAL_PARALELL_ON_SPHERE:
                                    _txtNormalParallelOnSphere.FieldValue = t.DoubleValue;
                                    break;

                                case PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE:
                                    // The difference file is the only parameter read through
                                    // StringValue; the others are read through DoubleValue.
                                    _txtEastingNorthingDifFile.Text = t.StringValue;
                                    break;

                                default:
                                    throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                            }
                        }
                        else
                        {
                            throw new EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
                else
                {
                    // A row of another model is not read; the numeric boxes are zeroed, and the
                    // file text box is left as it is.
                    _txtLatOrigin.FieldValue = 0d;
                    _txtLonOrigin.FieldValue = 0d;
                    _txtScale.FieldValue = 0d;
                    _txtFalseEasting.FieldValue = 0d;
                    _txtFalseNorthing.FieldValue = 0d;
                    _txtNormalParallelOnEllipsoid.FieldValue = 0d;
                    _txtNormalParallelOnSphere.FieldValue = 0d;
                }
            }

            // show CS name
            if (_formMode == FormMode.EView)
            {
                // View mode requires a non-null _csRow with a coordinate system ID.
                string lblText = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);

                // A non-empty zone ID adds its name after a slash: names "A" and "B" give the
                // label "A / B".
                if (_csRow.CoordinateSystemZN.Length > 0)
                {
                    lblText += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }

                _lblCsName.Text = lblText;

                // With OK hidden, the Cancel button takes OK's text and becomes the only way to
                // close; its DialogResult is still Cancel.
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;

                _txtLatOrigin.ReadOnly = true;
                _txtLonOrigin.ReadOnly = true;
                _txtScale.ReadOnly = true;
                _txtFalseEasting.ReadOnly = true;
                _txtFalseNorthing.ReadOnly = true;
                _txtNormalParallelOnEllipsoid.ReadOnly = true;
                _txtNormalParallelOnSphere.ReadOnly = true;
                _txtEastingNorthingDifFile.ReadOnly = true;
            }
        }

        /// <summary>
        /// Closes the form; the Cancel DialogResult set in the designer is what the caller sees.
        /// </summary>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
