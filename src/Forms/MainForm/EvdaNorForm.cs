/*
 * Loads the coordinate-system database into a CRSDataSet when the window loads, and wraps it with
 * loaders and deleters in a ParameterContext that every dialog and list window receives. Each
 * tab's tree is filled from that context, skipping the items listed in the RemoveDbObjects
 * singleton. Selection and tab changes drive UpdateButtons, which shows and enables the side
 * buttons by the selected row's type and Editable flag. Create, edit, delete and remove act on the
 * current tab and then rebuild that tab's tree. The removed-items list is read from XML in Load
 * and saved when the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using EvdaNor.Exceptions;
using EvdaNor.Forms.CsForms;
using EvdaNor.Forms.EllipsoidForms;
using EvdaNor.Forms.GeoidForms;
using EvdaNor.Forms.ProjectionForms;
using EvdaNor.Forms.RestoreForms;
using EvdaNor.Forms.TransListForms;
using EvdaNor.Interfaces;
using EvdaNor.WindowManager;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.MainForm
{
    /// <summary>
    /// The main window: one tab per kind of object (ellipsoids and the five kinds of coordinate
    /// systems), each listing its objects in their groups without the removed ones, and the
    /// buttons that open the dialogs for them.
    /// </summary>
    public partial class EvdaNorForm : RadForm
    {
        /// <summary>
        /// Tab pages carry these values in their Tag, so CurrentType and TreeOf depend on every
        /// page that AddTab creates having one. Transformation and Geoid have no tab; here
        /// Transformation only tags hidden transformations.
        /// </summary>
        public enum ItemTypes { Ecef, Geodetic, Grid, Local, Vertical, Ellipsoid, Transformation, Geoid }

        /// <summary>
        /// Null until EvdaNorForm_Load has read the database; the projection and transform-point
        /// buttons read it directly.
        /// </summary>
        private CRSDataSet _crsDataSet;
        /// <summary>
        /// Shared with every dialog and list window, so they all load and delete through the same
        /// data set; also null until Load succeeds.
        /// </summary>
        private ParameterContext _parameterContext;

        public EvdaNorForm()
        {
            InitializeComponent();
            // LoadDbObjects and every dialog read the language when they are created, so it is set
            // before anything else.
            Properties.Settings.Default.CurrentLanguageID = EvdaNorPaths.Language;
        }

        /// <summary>
        /// Casts the selected page's Tag, which AddTab sets to an ItemTypes value.
        /// </summary>
        private ItemTypes CurrentType
        {
            get { return (ItemTypes)_tabs.SelectedTab.Tag; }
        }

        /// <summary>
        /// Each page holds only the tree that AddTab put in it, so index 0 is that tree.
        /// </summary>
        private TreeView CurrentTree
        {
            get { return (TreeView)_tabs.SelectedTab.Controls[0]; }
        }

        /// <summary>
        /// A node's Tag is an EllipsoidsRow, a CoordinateSystemsRow or, for a folder, a
        /// CoordinateSystemGroupsRow; null when no node is selected.
        /// </summary>
        private object SelectedObject
        {
            get { return CurrentTree.SelectedNode != null ? CurrentTree.SelectedNode.Tag : null; }
        }

        /// <summary>
        /// Finds a tree by kind, not by selection, so a reload can rebuild a tab that is not shown;
        /// First throws if no page has that tag, as for Transformation or Geoid.
        /// </summary>
        private TreeView TreeOf(ItemTypes itemType)
        {
            return (TreeView)_tabs.TabPages.Cast<TabPage>().First(p => (ItemTypes)p.Tag == itemType).Controls[0];
        }

        private void EvdaNorForm_Load(object sender, EventArgs e)
        {
            // The data is read into a local set and assigned to the fields only after the read
            // succeeds, so a missing file leaves both fields null.
            var crsDataSet = new CRSDataSet();
            // Thrown from Load, not from the constructor, so Program's ThreadException handler
            // reports it.
            if (!SqLiteHelper.ReadSqLite3(crsDataSet, EvdaNorPaths.CrsDatabase))
                throw new EvdaNorDataException("The database file was not found: " + EvdaNorPaths.CrsDatabase);

            _crsDataSet = crsDataSet;
            _parameterContext = new ParameterContext
            {
                CrsDataSet = crsDataSet,
                LoadDbObjects = new LoadDbObjects(crsDataSet),
                DeleteDbObjects = new DeleteDbObjects(crsDataSet)
            };
            // Must run before the Load calls below, because IsRemoved reads this list while the
            // trees are built.
            RemoveDbObjects.Instance().LoadRemovedItemsFromXml();

            // Each loader ends with UpdateButtons for the current tab; the final call repeats it
            // once every tree exists.
            LoadEllipsoids();
            LoadFolder(ItemTypes.Ecef);
            LoadFolder(ItemTypes.Geodetic);
            LoadFolder(ItemTypes.Grid);
            LoadLocals();
            LoadFolder(ItemTypes.Vertical);
            UpdateButtons();
        }

        private void EvdaNorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Remove only changes the list in memory, so the removals of this session are written
            // here, once, on close.
            RemoveDbObjects.Instance().SaveRemovedItems();
            WindowManager.WindowManager.CloseAllOpenedForms();
        }

        #region Lists

        /// <summary>
        /// Contains depends on DataItem equality. Remove adds ellipsoids without a ZoneId, so the
        /// ellipsoid lookup passes null for it.
        /// </summary>
        private static bool IsRemoved(string id, string zoneId, ItemTypes itemType)
        {
            return RemoveDbObjects.Instance().RemovedItems.Contains(new DataItem { Id = id, ZoneId = zoneId, ItemType = itemType });
        }

        public void LoadEllipsoids()
        {
            var tree = TreeOf(ItemTypes.Ellipsoid);
            tree.BeginUpdate();
            // Mono keeps SelectedNode through Nodes.Clear, and its row may just have been deleted.
            tree.SelectedNode = null;
            tree.Nodes.Clear();
            foreach (var ellipsoid in _parameterContext.LoadDbObjects.GetEllipsoids())
            {
                if (IsRemoved(ellipsoid.ElRow.EllipsoidID, null, ItemTypes.Ellipsoid))
                    continue;
                // Ellipsoids form a flat list with no groups; the node keeps the row itself, so
                // Edit, Delete and Remove act on it directly.
                var node = tree.Nodes.Add(ellipsoid.EllipsoidName);
                node.Tag = ellipsoid.ElRow;
                node.ToolTipText = EllipsoidInfo(ellipsoid.ElRow);
            }
            tree.EndUpdate();
            UpdateButtons();
        }

        /// <summary>
        /// Local systems use the same group tree as the other kinds.
        /// </summary>
        public void LoadLocals()
        {
            LoadFolder(ItemTypes.Local);
        }

        /// <summary>
        /// Rebuilds the group tree of one kind of coordinate system: the groups as folders, each
        /// system of that kind inside its group.
        /// </summary>
        public void LoadFolder(ItemTypes itemType)
        {
            IEnumerable<CsItemData> systems;
            // Ellipsoid, Transformation and Geoid have no group tree here, so the method returns
            // without touching any tree.
            switch (itemType)
            {
                case ItemTypes.Ecef: systems = _parameterContext.LoadDbObjects.GetEcefCs(); break;
                case ItemTypes.Geodetic: systems = _parameterContext.LoadDbObjects.GetGeodeticCs(); break;
                case ItemTypes.Grid: systems = _parameterContext.LoadDbObjects.GetGridCs(); break;
                case ItemTypes.Local: systems = _parameterContext.LoadDbObjects.GetLocalCs(); break;
                case ItemTypes.Vertical: systems = _parameterContext.LoadDbObjects.GetVertCs(); break;
                default: return;
            }

            var tree = TreeOf(itemType);
            tree.BeginUpdate();
            // Mono keeps SelectedNode through Nodes.Clear, and its row may just have been deleted.
            tree.SelectedNode = null;
            tree.Nodes.Clear();
            // Groups are built in two passes: first a node for each GroupID, then each node is
            // attached to its parent, so a child that comes before its parent still finds it.
            var groupNodes = new Dictionary<string, TreeNode>();
            var groups = _parameterContext.LoadDbObjects.GetGroups().ToList();
            foreach (var group in groups)
                groupNodes[group.GroupRow.GroupID] = new TreeNode(group.GroupName) { Tag = group.GroupRow };
            foreach (var group in groups)
            {
                TreeNode parent;
                // A group whose parent is null or not among the loaded groups becomes a root
                // folder. All loaded groups appear on every tab, even if they hold no system of
                // that kind.
                if (!group.GroupRow.IsParentGroupNull() && groupNodes.TryGetValue(group.GroupRow.ParentGroup, out parent))
                    parent.Nodes.Add(groupNodes[group.GroupRow.GroupID]);
                else
                    tree.Nodes.Add(groupNodes[group.GroupRow.GroupID]);
            }
            foreach (var cs in systems)
            {
                // A system is hidden by the pair of ID and zone with this tab's type, the same key
                // that _btnRemove_Click adds.
                if (IsRemoved(cs.CsRow.CoordinateSystemID, cs.CsRow.CoordinateSystemZN, itemType))
                    continue;
                var node = new TreeNode(cs.CsName) { Tag = cs.CsRow, ToolTipText = cs.CsRow.IsRemarksNull() ? string.Empty : cs.CsRow.Remarks };
                TreeNode groupNode;
                // A system with no group, or whose group is not loaded, goes at the root next to
                // the folders.
                if (!cs.CsRow.IsGroupIDNull() && groupNodes.TryGetValue(cs.CsRow.GroupID, out groupNode))
                    groupNode.Nodes.Add(node);
                else
                    tree.Nodes.Add(node);
            }
            // Every folder is opened after each rebuild, so the expanded state is not kept across
            // reloads.
            tree.ExpandAll();
            tree.EndUpdate();
            UpdateButtons();
        }

        /// <summary>
        /// Tooltip text: the semi-major axis to three decimals and 1/f to nine, e.g. a flattening
        /// of 0.004 gives 250.000000000. A flattening of zero shows the Sphere text, and a null
        /// axis or flattening gives an empty tooltip.
        /// </summary>
        private static string EllipsoidInfo(CRSDataSet.EllipsoidsRow row)
        {
            if (row.IsSemiMajorAxisNull() || row.IsFlatteningNull())
                return string.Empty;
            var inverseFlattening = row.Flattening == 0
                ? Dict.GetStr("EvdaNorForm.Sphere")
                : (1 / row.Flattening).ToString("0.000000000", CultureInfo.CurrentCulture);
            return string.Format(Dict.GetStr("EvdaNorForm.FSTR1"), row.SemiMajorAxis.ToString("0.000", CultureInfo.CurrentCulture), inverseFlattening);
        }

        /// <summary>
        /// Rebuilds only the visible tab; other tabs keep what they showed after their last load.
        /// </summary>
        private void ReloadCurrent()
        {
            if (CurrentType == ItemTypes.Ellipsoid)
                LoadEllipsoids();
            else
                LoadFolder(CurrentType);
        }

        #endregion

        #region Buttons

        private void UpdateButtons()
        {
            // A folder node or no node counts as no selection, since its Tag is neither row type.
            var selected = SelectedObject;
            var csRow = selected as CRSDataSet.CoordinateSystemsRow;
            var elRow = selected as CRSDataSet.EllipsoidsRow;
            bool hasSelection = csRow != null || elRow != null;
            // AdvancedMode makes any selected item editable, but Edit and Delete still need a row
            // to be selected.
            bool editable = (csRow != null && csRow.Editable) || (elRow != null && elRow.Editable) || Settings.Instance().AdvancedMode;

            _btnEdit.Enabled = hasSelection && editable;
            _btnDelete.Enabled = hasSelection && editable;
            _btnRemove.Enabled = hasSelection;
            // Transformations is hidden on the ellipsoid tab, Geoids shows only on the vertical
            // tab and Projection only on the grid tab, and Projection also needs a system with a
            // projection. New and Restore are not changed here and stay enabled.
            _btnTransformations.Enabled = csRow != null;
            _btnTransformations.Visible = CurrentType != ItemTypes.Ellipsoid;
            _btnGeoids.Visible = CurrentType == ItemTypes.Vertical;
            _btnGeoids.Enabled = csRow != null;
            _btnProjection.Visible = CurrentType == ItemTypes.Grid;
            _btnProjection.Enabled = csRow != null && !csRow.IsProjectionIDNull();
        }

        private string SelectedGroupId()
        {
            // Walks up to the nearest folder, so a new system goes into the group of the selected
            // system or folder; null when nothing is selected or the node sits at the root.
            var node = CurrentTree.SelectedNode;
            while (node != null && !(node.Tag is CRSDataSet.CoordinateSystemGroupsRow))
                node = node.Parent;
            return node != null ? ((CRSDataSet.CoordinateSystemGroupsRow)node.Tag).GroupID : null;
        }

        private void _tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            UpdateButtons();
        }

        private void _tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void _btnNew_Click(object sender, EventArgs e)
        {
            // A new object starts with no row; a coordinate-system dialog takes its group from
            // SelectedGroupId.
            OpenDialog(null, FormMode.ENew);
        }

        private void _btnEdit_Click(object sender, EventArgs e)
        {
            // Only row nodes open a dialog; a folder node is ignored.
            if (SelectedObject is CRSDataSet.CoordinateSystemsRow || SelectedObject is CRSDataSet.EllipsoidsRow)
                OpenDialog(SelectedObject, FormMode.EEdit);
        }

        /// <summary>
        /// Opens the create or edit dialog of the current tab; each dialog saves its own object, so
        /// the list is only rebuilt after OK.
        /// </summary>
        private void OpenDialog(object row, FormMode formMode)
        {
            // Null for New and on the ellipsoid tab.
            var csRow = row as CRSDataSet.CoordinateSystemsRow;
            string action = formMode == FormMode.ENew ? "New" : "Edit";
            BaseForm.BaseForm dialog;
            switch (CurrentType)
            {
                case ItemTypes.Ellipsoid:
                    dialog = new EllipsoidForm(_parameterContext, row as CRSDataSet.EllipsoidsRow) { Text = Dict.GetStr("EvdaNorForm." + action + "Ellipsoid") };
                    break;
                case ItemTypes.Ecef:
                    dialog = new EcefForm(_parameterContext, csRow, formMode, SelectedGroupId()) { Text = Dict.GetStr("EvdaNorForm." + action + "Ecef") };
                    break;
                case ItemTypes.Geodetic:
                    dialog = new GeodeticForm(_parameterContext, csRow, formMode, SelectedGroupId()) { Text = Dict.GetStr("EvdaNorForm." + action + "Geodetic") };
                    break;
                case ItemTypes.Grid:
                    dialog = new GridForm(_parameterContext, csRow, formMode, SelectedGroupId()) { Text = Dict.GetStr("EvdaNorForm." + action + "Grid") };
                    break;
                case ItemTypes.Local:
                    dialog = new LocalForm(_parameterContext, csRow, formMode, SelectedGroupId()) { Text = Dict.GetStr("EvdaNorForm." + action + "Local") };
                    break;
                // Reached for the Vertical tab, since the tabs hold no other kinds here.
                default:
                    dialog = new VertForm(_parameterContext, csRow, formMode, SelectedGroupId()) { Text = Dict.GetStr("EvdaNorForm." + action + "Vert") };
                    break;
            }
            // Cancel leaves the tree as it is.
            if (dialog.ShowDialog() == DialogResult.OK)
                ReloadCurrent();
        }

        private void _btnDelete_Click(object sender, EventArgs e)
        {
            var selected = SelectedObject;
            // Deletes through DeleteDbObjects, unlike Remove, which only hides the item; the tab
            // is rebuilt whichever row type was deleted.
            if (EvdaNorMessageBox.Show(Dict.GetStr("EvdaNorForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OKCancel,
                                       MessageBoxIcon.Question) != DialogResult.OK)
                return;

            var csRow = selected as CRSDataSet.CoordinateSystemsRow;
            if (csRow != null)
                _parameterContext.DeleteDbObjects.DeleteCs(csRow.CoordinateSystemID, csRow.CoordinateSystemZN);
            var elRow = selected as CRSDataSet.EllipsoidsRow;
            if (elRow != null)
                _parameterContext.DeleteDbObjects.DeleteEllipsoid(elRow.EllipsoidID);
            ReloadCurrent();
        }

        /// <summary>
        /// Hides the selected item; a coordinate system takes its transformations with it, as
        /// RestoreForm brings them back together.
        /// </summary>
        private void _btnRemove_Click(object sender, EventArgs e)
        {
            if (EvdaNorMessageBox.Show(Dict.GetStr("EvdaNorForm.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OKCancel,
                                       MessageBoxIcon.Question) != DialogResult.OK)
                return;

            // Changed only in memory; IsRemoved reads it on the next rebuild and FormClosing saves
            // it.
            var removedItems = RemoveDbObjects.Instance().RemovedItems;
            var csRow = SelectedObject as CRSDataSet.CoordinateSystemsRow;
            if (csRow != null)
            {
                // Keyed by ID, zone and the current tab's type, the same key LoadFolder checks.
                removedItems.Add(new DataItem { Id = csRow.CoordinateSystemID, ZoneId = csRow.CoordinateSystemZN, ItemType = CurrentType });
                // Each transformation of the system is hidden as well, with no zone and typed
                // Transformation.
                foreach (var transformation in _parameterContext.LoadDbObjects.GetTransformationsList(csRow.CoordinateSystemID, csRow.CoordinateSystemZN))
                    removedItems.Add(new DataItem { Id = transformation.TransRow.TransformationID, ItemType = ItemTypes.Transformation });
            }
            var elRow = SelectedObject as CRSDataSet.EllipsoidsRow;
            if (elRow != null)
                removedItems.Add(new DataItem { Id = elRow.EllipsoidID, ItemType = ItemTypes.Ellipsoid });
            ReloadCurrent();
        }

        private void _btnRestore_Click(object sender, EventArgs e)
        {
            string name;
            switch (CurrentType)
            {
                case ItemTypes.Ellipsoid: name = "Ellipsoids"; break;
                case ItemTypes.Vertical: name = "Vert"; break;
                default: name = CurrentType.ToString(); break;
            }
            // On the Grid tab name is "Grid" and resource "GRID", giving the text keys
            // EvdaNorForm.RestoreGrid and EvdaNorForm.RemovedGrid and the icon
            // EvdaNor.Resources.GRID16.png. Vertical uses "Vert" for the text keys but "VERTICAL"
            // for the icons.
            string resource = CurrentType == ItemTypes.Ellipsoid ? "Ellipsoid" : CurrentType.ToString().ToUpperInvariant();
            new RestoreForm(_parameterContext, this, Dict.GetStr("EvdaNorForm.Restore" + name), Dict.GetStr("EvdaNorForm.Removed" + name),
                            "EvdaNor.Resources." + resource + "16.png", CurrentType, null,
                            "EvdaNor.Resources." + resource + ".ico").ShowDialog();
        }

        private void _btnTransformations_Click(object sender, EventArgs e)
        {
            var csRow = SelectedObject as CRSDataSet.CoordinateSystemsRow;
            if (csRow == null)
                return;
            BaseForm.BaseForm form;
            switch (CurrentType)
            {
                case ItemTypes.Ecef: form = new TransListEcefForm(_parameterContext, csRow); break;
                case ItemTypes.Geodetic: form = new TransListGeodeticForm(_parameterContext, csRow); break;
                case ItemTypes.Grid: form = new TransListGridForm(_parameterContext, csRow); break;
                case ItemTypes.Local: form = new TransListLocalForm(_parameterContext, csRow); break;
                default: form = new TransListVertForm(_parameterContext, csRow); break;
            }
            // The tag joins the list form's type name with the system's ID and zone, e.g.
            // "TransListGridForm: " followed by ID, a space and zone.
            ShowTool(form, form.GetType().Name + ": " + csRow.CoordinateSystemID + " " + csRow.CoordinateSystemZN);
        }

        private void _btnGeoids_Click(object sender, EventArgs e)
        {
            var csRow = SelectedObject as CRSDataSet.CoordinateSystemsRow;
            if (csRow != null)
                ShowTool(new GeoidListForm(_parameterContext, csRow, this), "GeoidListForm: " + csRow.CoordinateSystemID);
        }

        /// <summary>
        /// Shows the selected grid system's projection parameters read-only, in the projection
        /// form that GridForm opens for the same model.
        /// </summary>
        private void _btnProjection_Click(object sender, EventArgs e)
        {
            var csRow = SelectedObject as CRSDataSet.CoordinateSystemsRow;
            if (csRow == null || csRow.IsProjectionIDNull())
                return;
            // The projection is stored as a transformation row, and its model ID picks the form;
            // if the row is missing, the click does nothing.
            var trRow = _crsDataSet.Transformations.FindByTransformationID(csRow.ProjectionID);
            if (trRow == null)
                return;

            BaseForm.BaseForm form;
            switch (trRow.TransformationModelID)
            {
                // SPC83 and SPC27 share one form class through two factory methods, and every
                // other model goes to GridForm.CreateProjForm.
                case "MPR_STD_SPC83": form = Spc83Form.CreateSpc83(); break;
                case "MPR_STD_SPC27": form = Spc83Form.CreateSpc27(); break;
                case "MPR_HUNGARIAN_EOV_PROJECTION": form = new HungarianEovForm(); break;
                default: form = GridForm.CreateProjForm(trRow.TransformationModelID); break;
            }
            ((IProjection)form).SetParameters(_parameterContext, csRow, trRow, FormMode.EView, this);
            // Unlike ShowTool, no tag or reload handler is set, since a read-only view changes
            // nothing.
            form.Closing += ToolForm_Closing;
            WindowManagerHelpers.ShowIfNotExist(form);
        }

        /// <summary>
        /// Shows a list window once per system; its changes to the system's objects refresh the
        /// current tab.
        /// </summary>
        private void ShowTool(BaseForm.BaseForm form, string tag)
        {
            form.Tag = tag;
            form.Closing += ToolForm_Closing;
            // Captured now, so the reload rebuilds the tab the window was opened from even after
            // the user switches tabs.
            var itemType = CurrentType;
            ((IReload)form).OnReload = (s, args) => LoadFolder(itemType);
            WindowManagerHelpers.ShowIfNotExist(form);
        }

        /// <summary>
        /// Opens the one-point transformation window on the loaded systems, in metres and degrees.
        /// </summary>
        private void _btnTransformPoint_Click(object sender, EventArgs e)
        {
            // Opened modeless and outside WindowManagerHelpers, unlike the list and projection
            // windows.
            new BRINORIO.CSTransformationForm(_crsDataSet, new SpacialReferencing.CSTransFactory(_crsDataSet),
                _crsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE"), _crsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS")).Show();
        }

        private static void ToolForm_Closing(object sender, CancelEventArgs e)
        {
            // Every window shown through ShowIfNotExist in this form unregisters itself when it
            // closes.
            WindowManagerHelpers.UnRegister((RadForm)sender);
        }

        #endregion
    }
}
