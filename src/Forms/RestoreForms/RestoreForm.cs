/*
 * Lets the user bring back items that were marked as removed and are held in the RemovedItems set
 * of the RemoveDbObjects singleton. On load, RestoreFormsHelpers.LoadRemovedItems fills the list
 * with removed items of the form's type. When a coordinate-system id is given, the list shows only
 * removed transformations that reference that id. Restoring a coordinate system also restores its
 * transformations once the user confirms. A transformation is refused while the coordinate system
 * at its other end is still removed. After a restore the item leaves the set, the list reloads
 * with the same filter, and the owning main form reloads the matching section.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using System.Reflection;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.BaseForm;

namespace EvdaNor.Forms.RestoreForms
{
    public sealed partial class RestoreForm : EvdaNor.Forms.BaseForm.BaseForm
    {
        /// <summary>
        /// Holds what RemoveDbObjects.Instance().RemovedItems returned at construction, and is read
        /// by the load filter and by the check on a transformation's other end.
        /// </summary>
        private readonly HashSet<DataItem> _removedItems;
        /// <summary>
        /// Owner form whose sections are reloaded after a restore; UpdateView casts it to
        /// EvdaNorForm.
        /// </summary>
        private readonly RadForm _evdaNorForm;
        private readonly string _imageResourceName;
        private readonly EvdaNorForm.ItemTypes _itemType;
        /// <summary>
        /// When not null, the list is limited to transformations touching this id, and it picks
        /// which end of a restored transformation is checked.
        /// </summary>
        private readonly string _csId;
        private readonly ParameterContext _parameterContext;


        public RestoreForm(
            ParameterContext parameterContext, RadForm evdaNorForm, string formTitle,
            string listTitle, string imageResourceName, EvdaNorForm.ItemTypes itemType, string csId, string iconResourceName)
        {
            // Must run before the assignments below, because _lblLocal only exists after
            // InitializeComponent creates it.
            InitializeComponent();
            _evdaNorForm = evdaNorForm;
            _imageResourceName = imageResourceName;
            _itemType = itemType;
            _csId = csId;
            _removedItems = RemoveDbObjects.Instance().RemovedItems;
            Text = formTitle;
            _lblLocal.Text = listTitle;
            Icon = new System.Drawing.Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream(iconResourceName));
            _parameterContext = parameterContext;
        }


        /// <summary>
        /// Reloads only the main-view section matching the restored item's type. Transformation has
        /// no branch, so restoring a transformation refreshes nothing here. The cast assumes the
        /// owner is a EvdaNorForm.
        /// </summary>
        private void UpdateView(EvdaNorForm.ItemTypes itemType)
        {
            if (itemType == EvdaNorForm.ItemTypes.Local)
                (_evdaNorForm as EvdaNorForm).LoadLocals();
            if (itemType == EvdaNorForm.ItemTypes.Ellipsoid)
                (_evdaNorForm as EvdaNorForm).LoadEllipsoids();
            if (itemType == EvdaNorForm.ItemTypes.Ecef)
                (_evdaNorForm as EvdaNorForm).LoadFolder(EvdaNorForm.ItemTypes.Ecef);
            if (itemType == EvdaNorForm.ItemTypes.Geodetic)
                (_evdaNorForm as EvdaNorForm).LoadFolder(EvdaNorForm.ItemTypes.Geodetic);
            if (itemType == EvdaNorForm.ItemTypes.Grid)
                (_evdaNorForm as EvdaNorForm).LoadFolder(EvdaNorForm.ItemTypes.Grid);
            if (itemType == EvdaNorForm.ItemTypes.Vertical)
                (_evdaNorForm as EvdaNorForm).LoadFolder(EvdaNorForm.ItemTypes.Vertical);
        }


        private void RestoreForm_Load(object sender, EventArgs e)
        {
            // Each removed item's Id is looked up as a transformation, and items with no matching
            // row are dropped. A row is kept if any of its four system ids equals _csId, so one
            // whose only match is TargetVerticalSystemID is still listed.
            if (_csId != null)
                RestoreFormsHelpers.LoadRemovedItems(
                    _parameterContext.LoadDbObjects, _lstLocal, _imageResourceName, _itemType,
                    _removedItems.Select(x => new { x, transformation = _parameterContext.CrsDataSet.Transformations.FindByTransformationID(x.Id) })
                        .Where(
                            d =>
                                d.transformation != null &&
                                (d.transformation.SourceCoordinateSystemID == _csId ||
                                    d.transformation.SourceVerticalSystemID == _csId ||
                                        d.transformation.TargetCoordinateSystemID == _csId ||
                                            d.transformation.TargetVerticalSystemID == _csId))
                        .Select(d => d.x));
            else
                RestoreFormsHelpers.LoadRemovedItems(_parameterContext.LoadDbObjects, _lstLocal, _imageResourceName, _itemType);
            // Starts disabled, so nothing can be restored before the user picks an entry.
            _btnRestore.Enabled = false;
        }

        void _lstLocal_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Any change of position enables the button, so the click handler still guards against
            // a null selection.
            _btnRestore.Enabled = true;
        }

        private void _btnRestore_Click(object sender, EventArgs e)
        {
            if (_lstLocal.SelectedItem != null)
            {
                // The five coordinate-system kinds take this branch; ellipsoids and
                // transformations skip it.
                if (((DataItem)_lstLocal.SelectedItem.Value).ItemType == EvdaNorForm.ItemTypes.Ecef ||
                    ((DataItem)_lstLocal.SelectedItem.Value).ItemType == EvdaNorForm.ItemTypes.Geodetic ||
                    ((DataItem)_lstLocal.SelectedItem.Value).ItemType == EvdaNorForm.ItemTypes.Grid ||
                    ((DataItem)_lstLocal.SelectedItem.Value).ItemType == EvdaNorForm.ItemTypes.Local ||
                    ((DataItem)_lstLocal.SelectedItem.Value).ItemType == EvdaNorForm.ItemTypes.Vertical)
                {
                    // Looks up the transformations tied to this system by Id and ZoneId; with
                    // none, the system is restored without a prompt.
                    List<TransProjItemData> transformations = _parameterContext.LoadDbObjects.GetTransformationsList(
                        ((DataItem)_lstLocal.SelectedItem.Value).Id, ((DataItem)_lstLocal.SelectedItem.Value).ZoneId);
                    if (transformations.Count != 0)
                    {
                        // Anything but OK abandons the whole restore, leaving both the system and
                        // its transformations in the removed set.
                        if (EvdaNorMessageBox.Show(Dict.GetStr("RestoreForm.MB1"),
                            Dict.GetStr("MB.Caption"), System.Windows.Forms.MessageBoxButtons.OKCancel,
                            System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
                            return;
                        foreach (TransProjItemData transformation in transformations)
                        {
                            // Builds a lookup key carrying only Id and ItemType; the removal takes
                            // effect only if DataItem equality treats it as equal to the stored
                            // entry.
                            DataItem transformationItem = new DataItem()
                            {
                                Id = transformation.TransRow.TransformationID, 
                                ItemType = EvdaNorForm.ItemTypes.Transformation
                            };
                            // A transformation that was never removed is not in the set, so
                            // HashSet.Remove returns false and changes nothing.
                            RemoveDbObjects.Instance().RemovedItems.Remove(transformationItem);
                        }
                    }
                }
                if (((DataItem)_lstLocal.SelectedItem.Value).ItemType == EvdaNorForm.ItemTypes.Transformation)
                {
                    CRSDataSet.TransformationsRow transformItem =
                        _parameterContext.CrsDataSet.Transformations.FindByTransformationID(
                        ((DataItem) _lstLocal.SelectedItem.Value).Id);
                    if (transformItem != null)
                    {
                        // Assumes the source end is the other end first, then switches to the
                        // target when _csId is the source. For example, with source A, target B
                        // and _csId A, B is checked; with _csId null or B, A is checked.
                        DataItem csItem = new DataItem()
                        {
                            Id = transformItem.SourceCoordinateSystemID, 
                            ZoneId = transformItem.SourceCoordinateSystemZN
                        };
                        if (_csId == transformItem.SourceCoordinateSystemID)
                        {
                            csItem.Id = transformItem.TargetCoordinateSystemID;
                            csItem.ZoneId = transformItem.TargetCoordinateSystemZN;
                        }
                        // If the system is not found, ItemType is never set, and the Contains
                        // check below compares the key with that unset type.
                        if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(csItem.Id, csItem.ZoneId) != null)
                        {
                            // Maps the stored type string to an item type; an unknown string
                            // throws here, before anything has been removed from the set.
                            switch (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(csItem.Id, csItem.ZoneId).CoordinateSystemType)
                            {
                                case "ECEF":
                                    csItem.ItemType = EvdaNorForm.ItemTypes.Ecef;
                                    break;
                                case "GEODETIC":
                                    csItem.ItemType = EvdaNorForm.ItemTypes.Geodetic;
                                    break;
                                case "GRID":
                                    csItem.ItemType = EvdaNorForm.ItemTypes.Grid;
                                    break;
                                case "LOCAL":
                                    csItem.ItemType = EvdaNorForm.ItemTypes.Local;
                                    break;
                                case "VERTICAL":
                                    csItem.ItemType = EvdaNorForm.ItemTypes.Vertical;
                                    break;
                                default:
                                    throw new NotSupportedException("The coordinate system type is not supported.");
                            }
                        }
                        // A still-removed other end blocks the restore with an error, and the
                        // removed set is left unchanged.
                        if (_removedItems.Contains(csItem))
                        {
                            EvdaNorMessageBox.Show(Dict.GetStr("RestoreForm.MB2"),
                                Dict.GetStr("MB.Caption"), System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                // Captured before the reload below, which rebuilds the list and so replaces the
                // selected entry.
                DataItem restoredItem = (DataItem)_lstLocal.SelectedItem.Value;
                // For a system, any cascaded transformations are already gone from the set at this
                // point; this removes the selected item itself.
                RemoveDbObjects.Instance().RemovedItems.Remove((DataItem)_lstLocal.SelectedItem.Value);
                // Reapplies the same filter used on load, so the restored item drops out of the
                // list.
                if (_csId != null)
                    RestoreFormsHelpers.LoadRemovedItems(
                        _parameterContext.LoadDbObjects, _lstLocal, _imageResourceName, _itemType,
                        _removedItems.Select(x => new { x, transformation = _parameterContext.CrsDataSet.Transformations.FindByTransformationID(x.Id) })
                            .Where(
                                d =>
                                    d.transformation != null &&
                                    (d.transformation.SourceCoordinateSystemID == _csId ||
                                        d.transformation.SourceVerticalSystemID == _csId ||
                                            d.transformation.TargetCoordinateSystemID == _csId ||
                                                d.transformation.TargetVerticalSystemID == _csId))
                            .Select(d => d.x));
                else
                    RestoreFormsHelpers.LoadRemovedItems(_parameterContext.LoadDbObjects, _lstLocal, _imageResourceName, _itemType);
                // Refreshes only the section for the restored item's own type; transformations
                // restored by the cascade get no separate refresh here.
                UpdateView(restoredItem.ItemType);
            }
        }
    }
}
