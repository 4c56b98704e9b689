/*
 * Shows a dialog with the zone ID of a projection transformation, built for one of two
 * transformation models chosen by the factory methods. A caller must call SetParameters before the
 * form loads, because the Load handler reads the mode, the rows and the parameter context stored
 * there. On load the zone text box is filled from the transformation's parameter values, but only
 * when the transformation's model matches this form's model. In view mode the header label shows
 * the coordinate system name, and a single close button remains.
 */
using System;
using System.Globalization;


using Common = EvdaNor.Common;
using Exceptions = EvdaNor.Exceptions;
using Interfaces = EvdaNor.Interfaces;

using FORM = EvdaNor.Forms.BaseForm;

namespace EvdaNor.Forms.ProjectionForms {
    /// <summary>
    /// Form for SPC 83/27 parameters.
    /// </summary>
    public sealed partial class Spc83Form: FORM.BaseForm, Interfaces.IProjection {

        #region Fields and Properties
        #endregion

        #region Construction

        /// <summary>
        /// The model ID stored here is what Load compares against the transformation row to decide
        /// whether its values belong to this form.
        /// </summary>
        Spc83Form(string formText, string transModelId) {
            InitializeComponent();
            Text = formText;
            _transModelId = transModelId;
        }

        /// <summary>
        /// Creates SPC 83 form.
        /// </summary>
        /// <returns></returns>
        internal static Spc83Form CreateSpc83() {
            // The same string is both the dictionary key for the window title and the model ID.
            return new Spc83Form(Dict.GetStr("MPR_STD_SPC83"), "MPR_STD_SPC83");
        }

        /// <summary>
        /// Creates SPC 27 form.
        /// </summary>
        /// <returns></returns>
        internal static Spc83Form CreateSpc27() {
            return new Spc83Form(Dict.GetStr("MPR_STD_SPC27"), "MPR_STD_SPC27");
        }
        #endregion

        #region Methods
        #endregion

        #region Event Handlers

        #endregion

        #region IProjection Members

        public System.Collections.Generic.List<EvdaNor.CRSDataSet.TransformationValuesRow> TransformationValuesRows {
            get { throw new NotSupportedException(); }
        }

        public void SetParameters(Common.ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow,
            CRSDataSet.TransformationsRow transRow, FormMode formMode, Telerik.WinControls.UI.RadForm parentForm) {
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;

            // With no transformation row the tag is just "Spc83Form: " followed by an empty
            // string.
            this.Tag = "Spc83Form: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        #endregion

        #region Private and Private Protected Methods

        void Spc83Form_Load(object sender, EventArgs e) {
            if (_formMode == FormMode.ENew || _formMode == FormMode.EEdit) {
                this._lblCsName.Visible = false;

                this.Size = new System.Drawing.Size(338, 217);
            }

            if (_transRow != null) {
                // A transformation of a different model is skipped, so the zone box stays empty.
                if (_transRow.TransformationModelID == _transModelId) {
                    foreach (CRSDataSet.TransformationValuesRow valRow in _transRow.GetTransformationValuesRows()) {
                        switch (valRow.TransformationParameterID) {
                            case PAR_ZONEID:
                                _txtZone.Text = valRow.StringValue;
                                break;

                            // Only the zone parameter is accepted; any other parameter ID on the
                            // row aborts loading with an exception.
                            default:
                                throw new Exceptions.EvdaNorUIException(Dict.GetStr("CassiniSoldnerForm.ProjParNotSupported"));
                        }
                    }
                }
            }

            if (_formMode == FormMode.EView) {
                // The zone name is appended only when CoordinateSystemZN is non-empty, giving for
                // example "Name / ZoneName".
                string s = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                if (_csRow.CoordinateSystemZN.Length > 0) {
                    s += string.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
                }

                this._lblCsName.Text = s;

                this._btnOk.Visible = false;

                // The remaining button reads like OK but still closes with DialogResult.Cancel.
                this._btnCancel.Text = this._btnOk.Text;
            }
        }

        void _btnOk_Click(object sender, EventArgs e) {
            this.Close();
        }

        void _btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        #endregion
    }
} // EvdaNor.Forms.ProjectionForms
