/*
 * Dialog for creating or editing one ellipsoid. With a null row it opens empty; otherwise the load
 * handler fills the name, semi-major axis, inverse flattening and information source from the row.
 * The OK handler checks the inputs in order, asks about or refuses a name clash with another
 * ellipsoid in the current language, then saves through SaveEllipsoidCommand. The text boxes show
 * inverse flattening while the row and the saved item hold flattening, so both load and save take
 * the reciprocal. A failed check sets DialogResult to None, which keeps the dialog open despite
 * the OK button's preset result.
 */
using System;
using System.Globalization;
using System.Data;
using System.Windows.Forms;

using EvdaNor.Commands;
using EvdaNor.Common;
using EvdaNor.DbObjects;

namespace EvdaNor.Forms.EllipsoidForms
{
    public sealed partial class EllipsoidForm : BaseForm.BaseForm
    {
        private readonly ParameterContext _parameterContext;
        private readonly CRSDataSet.EllipsoidsRow _ellipsoidRow;
        /// <summary>
        /// Read once per form; the uniqueness query and the saved item both use this language.
        /// </summary>
        private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID; 

        public EllipsoidForm(ParameterContext parameterContext, CRSDataSet.EllipsoidsRow ellipsoidRow)
        {
            InitializeComponent();
            _parameterContext = parameterContext;
            _ellipsoidRow = ellipsoidRow;
        }

        private void SaveEllipsoidCommand()
        {
            // A null EllipsoidId means a new ellipsoid is being created. Flattening is the
            // reciprocal of the entered value, so an entry of 298.257223563 gives about 0.0033528.
            new SaveDbObjects(_parameterContext.CrsDataSet).SaveEllipsoid(new EllipsoidDbItem
            {
                EllipsoidId = _ellipsoidRow?.EllipsoidID,
                SemiMajorAxis = (double) _txtAxis.FieldValue,
                Flattening = 1/(double) _txtFlat.FieldValue,
                Editable = true, 
                Remarks = string.Empty,
                RevisionDate = null,
                InformationSource = _txtInfoSrc.Text,
                LanguageId = _languageId,
                LocalizedName = _txtName.Text
            });
        }

        private void EllipsoidForm_Load(object sender, EventArgs e)
        {
            // For a new ellipsoid the null id concatenates as empty, giving just "EllipsoidForm:
            // ".
            Tag = "EllipsoidForm: " + _ellipsoidRow?.EllipsoidID;

            if (_ellipsoidRow != null)
            {
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_ellipsoidRow.EllipsoidID);
                _txtAxis.Text = _ellipsoidRow.SemiMajorAxis.ToString();

                var flat = _ellipsoidRow.Flattening;
                // A stored flattening of 0 cannot be inverted, so the dictionary's sphere text is
                // shown instead of a number.
                _txtFlat.Text = (flat != 0) ? (1/flat).ToString() : Dict.GetStr("EvdaNorForm.Sphere"); 
                _txtInfoSrc.Text = _ellipsoidRow.IsInformationSourceNull() ? String.Empty : _ellipsoidRow.InformationSource;
            }
            _lblAxisComment.Text = Dict.GetStr("EllipsoidForm.MB2");
            _lblFlatComment.Text = Dict.GetStr("EllipsoidForm.MB3");
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_txtName.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("EllipsoidForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }

            // Both bounds are exclusive, so exactly 6350000 or 6390000 is rejected.
            if ((double)_txtAxis.FieldValue <= 6350000 || (double)_txtAxis.FieldValue >= 6390000)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("EllipsoidForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }

            // Checks the entered inverse flattening, not the flattening; 290 and 310 themselves
            // are rejected.
            if ((double)_txtFlat.FieldValue <= 290 || (double)_txtFlat.FieldValue >= 310)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("EllipsoidForm.MB3"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;
            }

            // Име мора да е уникално.
            string expression = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'", _txtName.Text.Replace("'", "''"), _languageId);
            // Single quotes in the name are doubled so that the filter expression stays valid.
            var rows = _parameterContext.CrsDataSet.LocalizedNames.Select(expression);
            foreach (var row in rows)
            {
                var name = (CRSDataSet.LocalizedNamesRow)row;
                // Names whose ObjectID is not an ellipsoid return null here and are skipped.
                var ellipsoid = _parameterContext.CrsDataSet.Ellipsoids.FindByEllipsoidID(name.ObjectID);
                if (ellipsoid != null)
                {
                    if (ellipsoid.Editable)
                    {
                        // Only a different ellipsoid counts as a clash; when editing, a match on
                        // the row's own id is ignored.
                        if (_ellipsoidRow != null && ellipsoid.EllipsoidID != _ellipsoidRow.EllipsoidID ||
                            _ellipsoidRow == null)
                        {
                            if (EvdaNorMessageBox.Show(Dict.GetStr("EllipsoidForm.MB4"), Dict.GetStr("MB.Caption"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Answering Yes deletes the other editable ellipsoid before the
                                // save runs.
                                _parameterContext.DeleteDbObjects.DeleteEllipsoid(ellipsoid.EllipsoidID);
                            }
                            else
                            {
                                DialogResult = DialogResult.None;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // A clash with a non-editable ellipsoid cannot be resolved by deletion, so
                        // saving stops.
                        EvdaNorMessageBox.Show(Dict.GetStr("EllipsoidForm.MB5"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
            }

            // Reached only after every check passes or each clash is deleted.
            var commonCommand = new CommonCommand(SaveEllipsoidCommand);
            commonCommand.Execute();
        }
    }
}
