/*
 * Dialog for creating or editing one local coordinate system. On load it fills the group lists and
 * either copies name, zone, remarks, information source and area from the given row or preselects
 * the group whose id was passed in. OK checks that a name and a group are set, then looks for
 * local systems with the same localized name in the current language. An editable match can be
 * deleted after the user confirms; a non-editable match stops the save. The Advanced dialog can
 * replace the information source and area id used by the save.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using EvdaNor.Forms.AdvancedParams;
using System.Linq;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Commands;
using EvdaNor.Controls;

using System.Drawing;
using System.Reflection;
namespace EvdaNor.Forms.CsForms
{
    public sealed partial class LocalForm : BaseForm.BaseForm
    {
        /// <summary>
        /// Defaults used for a new system; the load step replaces them with the row's values when
        /// editing, and the Advanced dialog can replace them again.
        /// </summary>
        private string _infoSrc = string.Empty;
        private string _areaId = "ARE_WORLD";
        /// <summary>
        /// Null means a new system is being created; otherwise its ids are reused when saving.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow;
        private readonly FormMode _formMode;
        private readonly string _curGroupId;
        private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;
        ParameterContext _parameterContext;

        public LocalForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, 
                  FormMode formMode, string curGroupId)
        {
            InitializeComponent();
            // Gives the form an identifying tag, with an empty id when no row is given.
            Tag = "LocalForm: " + ((csRow != null) ? csRow.CoordinateSystemID : string.Empty);
            _csRow = csRow;
            _formMode = formMode;
            _curGroupId = curGroupId;
            _parameterContext = parameterContext;
        }

        /// <summary>
        /// Adds one item per group, showing the group name and holding the group row as its value;
        /// the save reads the group from _cbxGroup instead.
        /// </summary>
        private void LoadGroups()
        {
            _cbxGroupTel.Items.AddRange(
                _parameterContext.LoadDbObjects.GetGroups().Select(group =>
                                        new RadListDataItem(group.GroupName) { Value = group.GroupRow }));
        }
        private void LocalForm_Load(object sender, EventArgs e)
        {
            // The group drop-down's form is cast to SelectCsGroupControl, the class named for it
            // in the designer, and receives the dataset before a group is assigned.
            LoadGroups();
        
            ((SelectCsGroupControl)_cbxGroup.DropDownForm).Crs = _parameterContext.CrsDataSet;
            if (_csRow != null)
            {
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                _txtZone.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN);
                
                ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup = _csRow.CoordinateSystemGroupsRow;

                // Remarks is a nullable column, so it is checked first and shown as empty text
                // when null.
                _txtComments.Text = _csRow.IsRemarksNull() ? string.Empty : _csRow.Remarks;
                _infoSrc = _csRow.InformationSource;
                _areaId = _csRow.AreaID;
            }
            else
            {
              ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup = 
                  _parameterContext.CrsDataSet.CoordinateSystemGroups.FindByGroupID(_curGroupId);
            }
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_txtName.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB1"), Dict.GetStr("MB.Caption"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The OK button has DialogResult.OK, so resetting to None keeps the dialog open
                // after a failed check.
                DialogResult = DialogResult.None;
                return;
            }
           
            if (string.IsNullOrEmpty(_cbxGroup.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB2"), Dict.GetStr("MB.Caption"),
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
                return;

            }
           
            // Quotes in the name are doubled for the DataTable filter syntax, so O'Neil becomes
            // 'O''Neil'.
            string filter = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'",
                                          _txtName.Text.Replace("'", "''"), _languageId);

            foreach (var row in _parameterContext.CrsDataSet.LocalizedNames.Select(filter))
            {
                var name = (CRSDataSet.LocalizedNamesRow)row;
  
                // Only the row with an empty zone is looked up for each matching name.
                var sourceCs = _parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(name.ObjectID, string.Empty);
                    
               
                if (sourceCs != null && sourceCs.CoordinateSystemType == "LOCAL")
                {
                    if (sourceCs.Editable)
                    {
                        // && binds tighter than ||. In edit mode the system being edited is
                        // skipped, so keeping its own name raises no prompt. In new mode every
                        // matching editable system prompts.
                        if (_formMode == FormMode.EEdit && sourceCs.CoordinateSystemID != _csRow.CoordinateSystemID
                            || _formMode == FormMode.ENew)
                            if (
                                EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB3"), Dict.GetStr("MB.Caption"),
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The conflicting system is deleted at once, before the save, and
                                // each further match prompts separately.
                                _parameterContext.DeleteDbObjects.DeleteCs(sourceCs.CoordinateSystemID, sourceCs.CoordinateSystemZN);
                                   
                            }
                            
                            else
                            {
                                // Answering No leaves the dialog open with nothing deleted by this
                                // match.
                                DialogResult = DialogResult.None;
                                return;    
                            }
                    }
                    else
                    {
                        // A non-editable local system with the same name blocks the save.
                        EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB4"), Dict.GetStr("MB.Caption"),
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
            }
                    
            // The save runs inside a CommonCommand rather than being called directly.
            var saveCommand = new CommonCommand(SaveLocalCommand);
            saveCommand.Execute();
        }

        private void SaveLocalCommand()
        {
            var saveDbObjects = new SaveDbObjects(_parameterContext.CrsDataSet);
            // A new system has a null id and an empty zone id, and both are always saved as
            // editable and LOCAL. Name and zone are stored as localized names in the current
            // language.
            saveDbObjects.SaveCs(new CsDbItem
                                     {
                                         CoordinateSystemId = (_csRow!=null)? _csRow.CoordinateSystemID : null,
                                         CoordinateSystemZn = (_csRow!=null)? _csRow.CoordinateSystemZN : string.Empty,
                                         BaseSystemId = null,
                                         BaseSystemZn = null,
                                         EllipsoidId = null,
                                         Editable = true,
                                         CoordinateSystemType = "LOCAL",
                                         GroupId = ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup.GroupID,
                                         Remarks = _txtComments.Text,
                                         RevisionDate = null,
                                         InformationSource = _infoSrc,
                                         AreaId = _areaId,
                                         PrimeMeridianId = null,
                                         LanguageId = _languageId,
                                         LocalizedName = _txtName.Text,
                                         LocalizedNameZn = _txtZone.Text,
                                     });
        }

        private void _btnAdvanced_Click(object sender, EventArgs e)
        {
            // The Advanced dialog gets an icon loaded from an embedded resource stream.
            var form = new AdvancedCsParamsForm(_parameterContext, _csRow, false)
                           {
                               Icon = new Icon(Assembly.GetExecutingAssembly().
                               GetManifestResourceStream("EvdaNor.Resources.LOCAL.ico"))
                           };
            // Values are copied back only on OK, so cancelling keeps the earlier source and area.
            if (form.ShowDialog() == DialogResult.OK)
            {
                _infoSrc = form.InformationSource;
                _areaId = form.AreaId;
            }
        }
        private void _cbxGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed keys are discarded, so the group can be changed only through the drop-down
            // form.
            e.Handled = true;
        }
    }
}
