/*
 * A dialog that adds a user-defined prime meridian from a name and a longitude, edited in the
 * angle unit looked up when the form loads. On OK it rejects an empty name, then searches the
 * localized names in the current language for existing meridians with the same name. An editable
 * match is deleted once the user agrees, and a non-editable match blocks the save. If nothing
 * blocks it, the new item is written through SaveDbObjects inside a CommonCommand. Whenever the
 * save is refused, DialogResult is set to None so the dialog stays open.
 */
using System;
using System.Globalization;
using System.Data;
using System.Windows.Forms;
using EvdaNor.Commands;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Properties;

namespace EvdaNor.Forms.AdvancedParams
{
    internal sealed partial class PrimeMeridianForm : BaseForm.BaseForm
    {
        readonly ParameterContext _parameterContext;
        CRSDataSet.UnitOfMeasureRow _uomAngle;
        /// <summary>
        /// Read once when the form is constructed; used both in the duplicate-name filter and as
        /// the LanguageId of the saved item.
        /// </summary>
        readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;

        public PrimeMeridianForm(ParameterContext parameterContext)
        {
            _parameterContext = parameterContext;
            InitializeComponent();
        }

        private void NewPrimeMeridianCommand()
        {
            SaveDbObjects saver = new SaveDbObjects(_parameterContext.CrsDataSet);
            // A null PrimeMeridianId marks a new record. The unboxing cast needs FieldValue to
            // hold a double, and the load handler sets 0.0 rather than the designer's boxed
            // integer 0.
            PrimeMeridianDbItem item = new PrimeMeridianDbItem
                                           {
                                               PrimeMeridianId = 
                                                   null,
                                               Editable = true,
                                               GreenwichLongitude = 
                                                   (double)_txtLon.FieldValue,
                                               InformationSource = 
                                                   string.Empty,
                                               LanguageId = _languageId,
                                               LocalizedName = 
                                                   _txtPrimeMeridianName.Text,
                                               Remarks = 
                                                   string.Empty
                                           };
            saver.SavePrimeMeridian(item);
        }

        private void PrimeMeridianForm_Load(object sender, EventArgs e)
        {
            Tag = "PrimeMeridianForm";

            // Looks up the unit row with id UOM_DMS; Set then makes _txtLon show and edit the
            // longitude in that unit.
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");

            _txtLon.Set(_uomAngle, false, true);
            _txtLon.FieldValue = 0.0;
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_txtPrimeMeridianName.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("PrimeMeridianForm.MB1"), Dict.GetStr("MB.Caption"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Overrides the OK button's DialogResult.OK so the form does not close and the
                // user can enter a name.
                DialogResult = DialogResult.None;
            }
            else
            {
                // Doubling single quotes escapes the name for DataTable.Select filter syntax, e.g.
                // Ferro's becomes 'Ferro''s'.
                string filter = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'",
                                              _txtPrimeMeridianName.Text.Replace("'", "''"), _languageId);

                foreach (CRSDataSet.LocalizedNamesRow name in _parameterContext.CrsDataSet.LocalizedNames.Select(filter))
                {
                    // A localized name can belong to another kind of object. Only ids found in
                    // PrimeMeridians count; the null check skips the rest.
                    CRSDataSet.PrimeMeridiansRow meridian = _parameterContext.CrsDataSet.PrimeMeridians.FindByPrimeMeridianID(name.ObjectID);

                    if (meridian != null)
                    {
                        if (meridian.Editable)
                        {
                            if (EvdaNorMessageBox.Show(Dict.GetStr("PrimeMeridianForm.MB2"),
                                     Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The editable duplicate is deleted before the new item is saved.
                                // The loop continues, so each further matching meridian gets its
                                // own check.
                                _parameterContext.DeleteDbObjects.DeletePrimeMeridian(meridian.PrimeMeridianID);
                            }
                            else
                            {
                                DialogResult = DialogResult.None;
                                return;
                            }
                        }
                        else
                        {
                            // A non-editable meridian with the same name cannot be replaced, so
                            // the save stops and the dialog stays open.
                            EvdaNorMessageBox.Show(Dict.GetStr("PrimeMeridianForm.MB3"),
                                  Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DialogResult = DialogResult.None;
                            return;
                        }
                    }
                }

                // Reached only when no match stopped the loop.
                var addPrimeMeridian = new CommonCommand(NewPrimeMeridianCommand);
                addPrimeMeridian.Execute();
            }
        }
    }
}
