/*
 * Lists the geoid transformations of one coordinate system and shows the system's name, group and
 * remarks alongside details of the selected transformation. On load the header fields are filled
 * and LoadGeoids rebuilds the list from the database, skipping entries found in the removed-items
 * set. Selecting an entry fills the detail fields and decides whether edit and delete are allowed.
 * The new, edit, delete, remove and restore actions each open a dialog or run a command, then call
 * LoadGeoids to rebuild the list. New, delete and remove also raise OnReload for subscribers.
 */
#region Using Directives

using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor.Commands;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.RestoreForms;
using EvdaNor.Interfaces;
using Telerik.WinControls.UI;
using Image = System.Drawing.Image;

#endregion

namespace EvdaNor.Forms.GeoidForms {
    public sealed partial class GeoidListForm : EvdaNor.Forms.BaseForm.BaseForm, IReload {
        /// <summary>
        /// Coordinate system whose geoids are shown; its CoordinateSystemID keys both the geoid
        /// query and the restore dialog.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// Holds the set object returned by RemoveDbObjects.Instance().RemovedItems, so adding to
        /// it here changes that object's set rather than a private copy.
        /// </summary>
        private readonly HashSet<DataItem> _removedItems;
        private readonly ParameterContext _parameterContext;

        public GeoidListForm(
            ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, RadForm parentForm) {
            InitializeComponent();
            _csRow = csRow;
            _parentForm = parentForm;
            _removedItems = RemoveDbObjects.Instance().RemovedItems;
            _parameterContext = parameterContext;
        }

        /// <summary>
        /// Rebuilds the list from scratch; any current selection is lost.
        /// </summary>
        private void LoadGeoids() {
            _lstTransform.Items.Clear();

            // If this list is empty, no entries are added and the list stays cleared.
            List<TransProjItemData> geoidsList = _parameterContext.LoadDbObjects.GetGeoidsList(_csRow.CoordinateSystemID);
            if (geoidsList.Count == 0) {
                _btnEditGeoid.Enabled = false;
                _btnDeleteGeoid.Enabled = false;
            } else {
                foreach (TransProjItemData geoid in geoidsList) {
                    // Membership in the removed set depends on DataItem's Equals and GetHashCode
                    // over this Id and ItemType pair.
                    DataItem item = new DataItem {
                                                     Id = geoid.TransRow.TransformationID,
                                                     ItemType = EvdaNorForm.ItemTypes.Geoid
                                                 };
                    if (_removedItems.Contains(item)) {
                        continue;
                    }
                    // The item's Value holds the TransformationsRow itself, which the selection
                    // and command code later reads back. A new image is loaded from the embedded
                    // resource for each item.
                    var lstTransformItem = new RadListDataItem(geoid.TransName) {
                                                                                                Value = geoid.TransRow,
                                                                                                Image =
                                                                                                    Image.FromStream(Assembly.GetExecutingAssembly().
                                                                                                                         GetManifestResourceStream(
                                                                                                                             "EvdaNor.Resources.Geoid16.png"))
                                                                                            };
                    _lstTransform.Items.Add(lstTransformItem);
                }

                // Disabled even when entries exist, because the rebuilt list has no selection;
                // only UpdateInfoForSelectedItem turns these back on.
                _btnEditGeoid.Enabled = false;
                _btnDeleteGeoid.Enabled = false;
            }
        }

        /// <summary>
        /// Copying the delegate to a local means the instance checked for null is the one invoked.
        /// The event args passed are null, so subscribers must not read them.
        /// </summary>
        private void RaiseOnReload() {
            EventHandler<EventArgs> handler = OnReload;
            if (handler != null) handler(this, null);
        }

        private void GeoidListForm_Load(object sender, EventArgs e) {
            // Header fields are filled before the list, and only once per load.
            _txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
            _txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
            _txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : String.Empty;

            LoadGeoids();
        }

        private void _lstTransform_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e) {
            UpdateInfoForSelectedItem();
        }

        /// <summary>
        /// With no selection it returns early and leaves the previous details on screen.
        /// </summary>
        private void UpdateInfoForSelectedItem() {
            var selectedItem = _lstTransform.SelectedItem;
            if (selectedItem == null)
                return;

            var transRow = selectedItem.Value as CRSDataSet.TransformationsRow;
            _btnEditGeoid.Enabled = true;
            _btnDeleteGeoid.Enabled = true;
            if (transRow != null) {
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.TransformationID);
                _txtBaseCs.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.SourceCoordinateSystemID);
                // The zone name is appended only when the zone ID is non-empty: a system named "A"
                // with zone name "B" shows "A / B".
                if (transRow.SourceCoordinateSystemZN.Length > 0) {
                    _txtBaseCs.Text += string.Format(" / {0}",
                                                     _parameterContext.LoadDbObjects.GetNameById(transRow.
                                                                                      SourceCoordinateSystemZN));
                }
                _txtTargetVertCs.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.TargetVerticalSystemID);
                if (transRow.TargetVerticalSystemZN.Length > 0) {
                    _txtTargetVertCs.Text += string.Format(" / {0}",
                                                     _parameterContext.LoadDbObjects.GetNameById(transRow.TargetVerticalSystemZN));
                }

                // The file name comes from the first transformation value row's StringValue; index
                // 0 requires at least one value row.
                _txtGeoidFile.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.GetTransformationValuesRows()[0].StringValue);
                _txtComments.Text = !transRow.IsRemarksNull() ? transRow.Remarks : string.Empty;
                _chkPreferable.Checked = transRow.Preferable;
                _pbxTargetVertCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.VERTICAL16.png"));
                // The icon depends on the source system, found by ID and zone: type "GRID" gets
                // the grid icon, and every other type gets the geodetic icon.
                if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                    transRow.SourceCoordinateSystemID, transRow.SourceCoordinateSystemZN).CoordinateSystemType == "GRID")
                    _pbxBaseCs.Image =
                        Image.FromStream(
                            Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));
                else
                    _pbxBaseCs.Image =
                        Image.FromStream(
                            Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));
                // Edit and delete stay enabled only for editable rows, unless advanced mode is on.
                _btnDeleteGeoid.Enabled = _btnEditGeoid.Enabled = transRow.Editable || Settings.Instance().AdvancedMode;
            }
        }

        private void _btnOk_Click(object sender, System.EventArgs e) {
            Close();
        }

        private void _btnNewGeoid_Click(object sender, EventArgs e) {
            var frmGeoid = new GeoidForm(_parameterContext, _csRow, null);
            if (frmGeoid.ShowDialog() == DialogResult.OK) {
                LoadGeoids();
                RaiseOnReload();
            }
        }

        /// <summary>
        /// Editing does not raise OnReload, unlike new, delete and remove.
        /// </summary>
        private void _btnEditGeoid_Click(object sender, System.EventArgs e) {
            var selectedItem = _lstTransform.SelectedItem;
            if (selectedItem == null)
                return;

            var transRow = selectedItem.Value as CRSDataSet.TransformationsRow;
           var frmGeoid = new GeoidForm(_parameterContext, _csRow, transRow) {Text = Dict.GetStr("GeoidListForm.EditGeoid") };
           if (frmGeoid.ShowDialog() == DialogResult.OK) {
                // The index is captured before LoadGeoids clears the list so the same position can
                // be reselected afterwards.
                int index = _lstTransform.SelectedIndex;
                LoadGeoids();
                _lstTransform.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Removal only hides the geoid by adding it to the removed set; nothing is deleted from
        /// the database.
        /// </summary>
        private void RemoveTransformCommand() {
            DataItem item = new DataItem {
                                             Id = GetSelectedTransformationRow().TransformationID,
                                             ItemType = EvdaNorForm.ItemTypes.Geoid
                                         };
            _removedItems.Add(item);
        }

        /// <summary>
        /// Deletes the selected transformation through DeleteDbObjects by its ID.
        /// </summary>
        private void DeleteTransformCommand() {
            _parameterContext.DeleteDbObjects.DeleteTransformation(GetSelectedTransformationRow().TransformationID);
        }

        /// <summary>
        /// Editable is checked both before and after the confirmation; advanced mode does not
        /// bypass this check. The list is rebuilt and OnReload raised even when the user cancels.
        /// </summary>
        private void DeleteTransClickImpl() {
            if (!GetSelectedTransformationRow().Editable)
                return;

            if (_lstTransform.SelectedItem != null) {
                if (EvdaNorMessageBox.Show(Dict.GetStr("GeoidListForm.MB1"), Dict.GetStr("MB.Caption"),
                                                                             MessageBoxButtons.OKCancel,
                                                                             MessageBoxIcon.Question) == DialogResult.OK) {
                    if (!GetSelectedTransformationRow().Editable)
                        return;

                    CommonCommand deleteTransCommand = new CommonCommand(DeleteTransformCommand);
                    deleteTransCommand.Execute();
                }
            }

            LoadGeoids();
            RaiseOnReload();
        }

        /// <summary>
        /// The cast requires a selected item whose Value is a TransformationsRow.
        /// </summary>
        private CRSDataSet.TransformationsRow GetSelectedTransformationRow() {
            return (CRSDataSet.TransformationsRow)_lstTransform.SelectedItem.Value;
        }


        private void _btnDeleteGeoid_Click(object sender, EventArgs e) {
            DeleteTransClickImpl();
        }

        private void _btnRemoveGeoid_Click(object sender, EventArgs e) {
            if (_lstTransform.SelectedItem == null)
                return;
            // Runs the removal through a CommonCommand, then rebuilds the list so the hidden entry
            // disappears.
            new CommonCommand(RemoveTransformCommand).Execute();
            LoadGeoids();
            RaiseOnReload();
        }

        private void _btnRestoreGeoid_Click(object sender, EventArgs e) {
            // Opens the restore dialog filtered to geoid items of this coordinate system.
            RestoreForm rstrForm = new RestoreForm(
                _parameterContext,
                this,
                Dict.GetStr("GeoidListForm.RestoreGeoids"),
                Dict.GetStr("GeoidListForm.RemovedGeoids"),
                @"EvdaNor.Resources.Geoid16.png",
                EvdaNorForm.ItemTypes.Geoid,
                _csRow.CoordinateSystemID,
                @"EvdaNor.Resources.Geoid.ico"
                );
            rstrForm.ShowDialog();
            // The list is rebuilt whatever the dialog returns, so restored entries reappear;
            // OnReload is not raised here.
            LoadGeoids();
        }

        /// <summary>
        /// The tooltip shows the full remarks text, which a narrow read-only box may cut off.
        /// </summary>
        private void _txtCommentsCs_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e) {
            e.ToolTipText = _txtCommentsCs.Text;
        }

        private void _txtComments_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e) {
            e.ToolTipText = _txtComments.Text;
        }
    }
}
