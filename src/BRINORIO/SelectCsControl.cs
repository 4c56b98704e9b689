/*
 * Shows a drop-down tree of coordinate system groups and coordinate systems from a CRSDataSet, and
 * writes the chosen system's full name and type image back to the owning control. On Load it takes
 * the data set from the owner's top-level CSTransformationForm, the image box from the owner's Tag
 * and the language from the UI culture. It then fills the root level and centres itself on the
 * mouse. Group nodes are filled lazily: each gets an unnamed placeholder child, which BeforeExpand
 * replaces with the group's subgroups and visible systems. Only system nodes carry a Tag, and that
 * is how selection, double-click and PostChanges tell a choice from a folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Input;
using EvdaNor;
using System.Text;
using NortaNix;
using System.Threading;
using System.Data;
using System.Drawing;

namespace BRINORIO
{
    public class SelectCSControl : C1.Win.C1Input.DropDownForm
    {
        /// <summary>
        /// Backing field for CoordinateSystem. PostChanges writes it directly, so that path skips
        /// the setter's group expansion and node search.
        /// </summary>
        public CRSDataSet.CoordinateSystemsRow coordinateSystem = null;

        /// <summary>
        /// Image box taken from OwnerControl.Tag on Load. It is null when the Tag is not a
        /// PictureBox, and every image update is then skipped.
        /// </summary>
        private PictureBox picture = null;
        /// <summary>
        /// Data set behind the whole tree, taken on Load only when the owner's top-level control is
        /// a CSTransformationForm.
        /// </summary>
        private CRSDataSet crs = null;

        /// <summary>
        /// Language for name lookups. Load replaces it with the UI culture's IETF tag, and
        /// GetLocalizedName falls back to en-US.
        /// </summary>
        private string languageID = "en-US";
        /// <summary>
        /// Types of system the tree lists. Load narrows it to the four horizontal types when the
        /// owner has a Tag, else to VERTICAL alone.
        /// </summary>
        private CSTransformationForm.CRSTypeBits crsType = CSTransformationForm.CRSTypeBits.ALL;

        private BRINORIOImageCollection imageCollection = new BRINORIOImageCollection();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Nodes are named by GroupID for groups and by ID$ZN for systems, and those names are the
        /// keys every Find in this class searches by.
        /// </summary>
        public TreeView selectCSTreeView;

        /// <summary>
        /// Setting selects the matching node and shows its full name and image on the owner, so
        /// OwnerControl must already be attached. Null clears text, image and selection. When no
        /// node is found, the field is still set but the owner's text and image stay as they were.
        /// </summary>
        public CRSDataSet.CoordinateSystemsRow CoordinateSystem
        {
            get { return coordinateSystem; }
            set
            {
                coordinateSystem = value;

                if (coordinateSystem != null)
                {
                    // Nodes exist only for groups already expanded, so the groups on the path to
                    // the system are expanded first to create its node.
                    if (crs != null) ExpandGroupPath(coordinateSystem["GroupID"] as string);
                    // The key joins ID and zone with '$', matching the names CreateChildren gives
                    // system nodes; e.g. ID CSP1 with an empty zone is found as 'CSP1$'.
                    TreeNode[] nodes = selectCSTreeView.Nodes.Find(coordinateSystem.CoordinateSystemID + "$" + coordinateSystem.CoordinateSystemZN, true);
                    if (nodes.Length > 0)
                    {
                        selectCSTreeView.SelectedNode = nodes[0];

                        OwnerControl.Text = FullName(coordinateSystem);
                        if (picture != null) picture.Image = imageCollection.CSImages.Images[coordinateSystem.CoordinateSystemType];
                    }
                }
                else
                {
                    OwnerControl.Text = "";
                    if (picture != null) picture.Image = null;
                    selectCSTreeView.SelectedNode = null;
                }
            }
        }

        /// <summary>
        /// Walks up the ParentGroup links to the root first, then expands on the way back down.
        /// This order is needed because Find only sees nodes that exist, and each Expand creates
        /// the next level through BeforeExpand. For a chain A &gt; B &gt; C, the call for C expands
        /// A, then B, then C. A null or empty ID does nothing, including a DBNull GroupID that 'as
        /// string' has turned into null.
        /// </summary>
        private void ExpandGroupPath(string groupID)
        {
            if (string.IsNullOrEmpty(groupID)) return;
            CRSDataSet.CoordinateSystemGroupsRow group = crs.CoordinateSystemGroups.FindByGroupID(groupID);
            if (group != null && !group.IsParentGroupNull())
                ExpandGroupPath(group.ParentGroup);
            TreeNode[] nodes = selectCSTreeView.Nodes.Find(groupID, true);
            if (nodes.Length > 0) nodes[0].Expand();
        }

        /// <summary>
        /// Builds the owner's text: the localized system name, then ' / ' and the localized zone
        /// name when a zone is set, then a type label in parentheses chosen by the ID's first three
        /// letters. E.g. a CSG system with a zone gives 'name / zone (label)'. An ID with none of
        /// the five prefixes gets no parentheses.
        /// </summary>
        private string FullName(CRSDataSet.CoordinateSystemsRow coordinateSystem)
        {
            StringBuilder display = new StringBuilder();

            display.Append(GetLocalizedName(coordinateSystem.CoordinateSystemID));
            if (coordinateSystem.CoordinateSystemZN.Length > 0)
            {
                display.Append(" / ");
                display.Append(GetLocalizedName(coordinateSystem.CoordinateSystemZN));
            }

            string coordinateSystemType = string.Empty;

            if (coordinateSystem.CoordinateSystemID.StartsWith("CSE"))
                coordinateSystemType = "ECEF";
            else if (coordinateSystem.CoordinateSystemID.StartsWith("CSG"))
                coordinateSystemType = "GEODETIC";
            else if (coordinateSystem.CoordinateSystemID.StartsWith("CSP"))
                coordinateSystemType = "GRID";
            else if (coordinateSystem.CoordinateSystemID.StartsWith("CSL"))
                coordinateSystemType = "LOCAL";

            // This check stands apart from the else-if chain, but the prefixes exclude one
            // another, so at most one label is chosen.
            if (coordinateSystem.CoordinateSystemID.StartsWith("CSV"))
                coordinateSystemType = "VERTICAL";

            if (coordinateSystemType.Length > 0)
                display.AppendFormat(" ({0})", LD.GetName(coordinateSystemType));

            return display.ToString();
        }

        /// <summary>
        /// The image list is attached once here; the tree itself stays empty until Load.
        /// </summary>
        public SelectCSControl()
        {
            InitializeComponent();
            selectCSTreeView.ImageList = imageCollection.CSImages;
        }

        private void selectCSControl_Load(object sender, EventArgs e)
        {
            picture = OwnerControl.Tag as PictureBox;
            crs = null;
            if (OwnerControl.TopLevelControl is CSTransformationForm)
                crs = (OwnerControl.TopLevelControl as CSTransformationForm).crs;

            languageID = System.Threading.Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;
            // An owner Tag, which Load also reads as the picture box, selects the ECEF, GEODETIC,
            // GRID and LOCAL types. An owner without a Tag lists only vertical systems.
            crsType = OwnerControl.Tag != null ? CSTransformationForm.CRSTypeBits.ECEF | CSTransformationForm.CRSTypeBits.GEODETIC | CSTransformationForm.CRSTypeBits.GRID | CSTransformationForm.CRSTypeBits.LOCAL : CSTransformationForm.CRSTypeBits.VERTICAL;

            // Null builds the root level: top-level groups and systems whose GroupID is an empty
            // string.
            CreateChildren(null);
            AdjustDialogPosition();
        }

        /// <summary>
        /// Fills one level: the root when parentNode is null, else the children of parentNode. A
        /// group whose first child has a non-empty Name is already filled and is left alone.
        /// Otherwise its unnamed placeholder is removed before filling, so calling this on every
        /// expand adds no duplicates.
        /// </summary>
        private void CreateChildren(TreeNode parentNode)
        {
            if ((parentNode != null) && (parentNode.FirstNode != null) && (parentNode.FirstNode.Name != ""))
                return;

            if ((parentNode != null) && (parentNode.FirstNode != null))
                parentNode.FirstNode.Remove();

            string id = null;
            if (parentNode != null)
                id = parentNode.Name;

            selectCSTreeView.BeginUpdate();

            DataRow[] groups = null;
            // Quotes in the ID are doubled so the filter expression stays valid, e.g. O'X becomes
            // 'O''X'.
            if (id != null)
                groups = crs.CoordinateSystemGroups.Select("ParentGroup = '" + id.Replace("'", "''") + "'");
            else
                groups = crs.CoordinateSystemGroups.Select("ParentGroup IS NULL");

            // Groups are sorted by localized name, so their order follows the current language.
            Array.Sort(groups, new CoordinateSystemGroupSorter(this));

            foreach (CRSDataSet.CoordinateSystemGroupsRow group in groups)
            {
                string groupId = group.GroupID;
                string name = GetLocalizedName(groupId);
                TreeNode groupNode;
                if (parentNode == null)
                    groupNode = selectCSTreeView.Nodes.Add(groupId, name, "FOLDER", "SELECTED_FOLDER");
                else
                    groupNode = parentNode.Nodes.Add(groupId, name, "FOLDER", "SELECTED_FOLDER");
                // The unnamed placeholder gives the group an expand button before its contents
                // exist. The guard at the top of this method tells it from real children by its
                // empty Name.
                groupNode.Nodes.Add("", "");
            }

            // One bold font is shared by all system nodes of this level, setting them apart from
            // the regular-weight folders.
            Font nodeFont = new Font(this.Font.FontFamily, this.Font.Size, FontStyle.Bold, GraphicsUnit.Point);

            bool showCs = false;

            // At the root id is null, and concatenating it yields the filter GroupID=''. The next
            // line then reorders the rows by localized name.
            DataRow[] coordinateSystems = crs.CoordinateSystems.Select("GroupID='" + (id == null ? null : id.Replace("'", "''")) + "'", "CoordinateSystemID,CoordinateSystemZN");
            Array.Sort(coordinateSystems, new CoordinateSystemsSorter(this));

            foreach (CRSDataSet.CoordinateSystemsRow coordinateSystem in coordinateSystems)
            {
                showCs = false;

                // Types outside the five cases leave showCs false and are skipped, as are types
                // masked out of crsType.
                switch (coordinateSystem.CoordinateSystemType.ToUpper())
                {
                    case "ECEF":
                        showCs = (crsType & CSTransformationForm.CRSTypeBits.ECEF) != 0;
                        break;

                    case "GEODETIC":
                        showCs = (crsType & CSTransformationForm.CRSTypeBits.GEODETIC) != 0;
                        break;

                    case "GRID":
                        showCs = (crsType & CSTransformationForm.CRSTypeBits.GRID) != 0;
                        break;

                    case "LOCAL":
                        showCs = (crsType & CSTransformationForm.CRSTypeBits.LOCAL) != 0;
                        break;

                    case "VERTICAL":
                        showCs = (crsType & CSTransformationForm.CRSTypeBits.VERTICAL) != 0;
                        break;

                }

                if (!showCs)
                    continue;

                string name = GetLocalizedName(coordinateSystem.CoordinateSystemID);

                if (coordinateSystem.CoordinateSystemZN.Length > 0)
                {
                    name += " / " + GetLocalizedName(coordinateSystem.CoordinateSystemZN);
                }

                // The name ID$ZN is the key the CoordinateSystem setter searches for. The Tag
                // holds the row, which marks the node as a selectable system.
                TreeNode csNode = new TreeNode(name);
                csNode.Name = coordinateSystem.CoordinateSystemID + "$" + coordinateSystem.CoordinateSystemZN;
                // Image keys come straight from the type string, with a SELECTED_ prefix for the
                // selected state.
                csNode.ImageKey = coordinateSystem.CoordinateSystemType;
                csNode.SelectedImageKey = "SELECTED_" + coordinateSystem.CoordinateSystemType;
                csNode.Tag = coordinateSystem;
                csNode.NodeFont = nodeFont;
                if (parentNode == null)
                    selectCSTreeView.Nodes.Add(csNode);
                else
                    parentNode.Nodes.Add(csNode);

            }

            selectCSTreeView.EndUpdate();
        }

        private void selectCSControl_PostChanges(object sender, EventArgs e)
        {
            // Only a selected node with a Tag, which is a coordinate system, is taken as a
            // choice.
            if ((selectCSTreeView.SelectedNode != null) && (selectCSTreeView.SelectedNode.Tag != null))
            {
                // Only the field and the owner's text and image change here; the tree is not
                // searched again.
                coordinateSystem = (CRSDataSet.CoordinateSystemsRow)selectCSTreeView.SelectedNode.Tag;
                OwnerControl.Text = FullName(coordinateSystem);
                if (picture != null) picture.Image = imageCollection.CSImages.Images[coordinateSystem.CoordinateSystemType];
            }
        }

        /// <summary>
        /// Looks up the name in languageID, then in en-US, and finally falls back to the raw ID, so
        /// a missing translation shows the ID. E.g. under de-DE with only an en-US row, the en-US
        /// name is returned.
        /// </summary>
        string GetLocalizedName(string id)
        {
            CRSDataSet.LocalizedNamesRow localized = crs.LocalizedNames.FindByObjectIDLanguageID(id, languageID);
            if (localized != null)
                return localized.LocalizedName;

            if (languageID != "en-US")
            {
                localized = crs.LocalizedNames.FindByObjectIDLanguageID(id, "en-US");
                if (localized != null)
                    return localized.LocalizedName;
            }
            return id;
        }

        /// <summary>
        /// Returns the group's node, creating it if no node with that GroupID exists anywhere in
        /// treeView. A new node goes at the root when ParentGroup is null; otherwise it goes under
        /// its parent's node, which recursion creates first when missing. Unlike CreateChildren, it
        /// adds no placeholder, Tag or systems.
        /// </summary>
        private TreeNode CreateGeographicGroupNode(TreeView treeView, CRSDataSet.CoordinateSystemGroupsRow group)
        {
            string groupID = group.GroupID;
            string groupName = GetLocalizedName(groupID);

            TreeNode[] nodes = treeView.Nodes.Find(groupID, true);
            if (nodes.Length == 0)
            {
                TreeNode newChild = new TreeNode(groupName);
                newChild.Name = group.GroupID;
                newChild.ImageKey = "FOLDER";
                newChild.SelectedImageKey = "SELECTED_FOLDER";
                if (group.IsParentGroupNull())
                {
                    treeView.Nodes.Add(newChild);
                }
                else
                {
                    TreeNode[] parents = treeView.Nodes.Find(group.ParentGroup, true);
                    TreeNode parentNode = null;
                    if (parents.Length > 0)
                    {
                        parentNode = parents[0];
                    }
                    else
                    {
                        parentNode = CreateGeographicGroupNode(treeView, crs.CoordinateSystemGroups.FindByGroupID(group.ParentGroup));
                    }

                    if (parentNode != null)
                        parentNode.Nodes.Add(newChild);
                }
                return newChild;
            }
            else
                return nodes[0];
        }

        /// <summary>
        /// Closes the drop-down when the selected node is a system.
        /// </summary>
        private void selectCSTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (selectCSTreeView.SelectedNode.Tag != null)
                OwnerControl.CloseDropDown(true);
        }

        /// <summary>
        /// Double-clicking a folder only toggles it. A system node has a Tag, so double-clicking it
        /// closes the drop-down.
        /// </summary>
        private void selectCSTreeView_DoubleClick(object sender, EventArgs e)
        {
            if ((selectCSTreeView.SelectedNode != null) && (selectCSTreeView.SelectedNode.Tag != null))
                OwnerControl.CloseDropDown(true);
        }

        /// <summary>
        /// Fills the level just before it is shown, so the placeholder never appears on screen.
        /// </summary>
        private void selectCSTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            CreateChildren(e.Node);
        }

        /// <summary>
        /// Only groups that have children switch images, and the chosen key follows IsExpanded.
        /// </summary>
        private void selectCSTreeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node.FirstNode != null)
            {
                e.Node.ImageKey = e.Node.IsExpanded ? "OPENED_FOLDER" : "FOLDER";
                e.Node.SelectedImageKey = e.Node.IsExpanded ? "SELECTED_OPENED_FOLDER" : "SELECTED_FOLDER";
            }
        }

        /// <summary>
        /// Same switch as AfterExpand, which here leads back to the closed-folder keys.
        /// </summary>
        private void selectCSTreeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.FirstNode != null)
            {
                e.Node.ImageKey = e.Node.IsExpanded ? "OPENED_FOLDER" : "FOLDER";
                e.Node.SelectedImageKey = e.Node.IsExpanded ? "SELECTED_OPENED_FOLDER" : "SELECTED_FOLDER";
            }
        }


        /// <summary>
        /// Centres the form on the mouse, then clamps it inside the primary screen's working area.
        /// E.g. with an area of 0,0,1920x1040, a 400x300 form and the mouse at 1900,100, X 1700 and
        /// Y -50 become 1520 and 0. The right and bottom clamps run last, so a form larger than the
        /// area lines up with its right or bottom edge.
        /// </summary>
        private void AdjustDialogPosition()
        {
            Point point = Control.MousePosition;
            Rectangle rcWorkArea = Screen.PrimaryScreen.WorkingArea;
            int screenWidth = rcWorkArea.Width;
            int screenHeight = rcWorkArea.Height;
            int screenX = rcWorkArea.X;
            int screenY = rcWorkArea.Y;
            int formWidth = this.Size.Width;
            int formHeight = this.Size.Height;
            int formX = point.X - formWidth / 2;
            int formY = point.Y - formHeight / 2;

            if (formX < screenX) formX = screenX;
            if (formY < screenY) formY = screenY;

            if (formX + formWidth > screenX + screenWidth) formX = screenX + screenWidth - formWidth;
            if (formY + formHeight > screenY + screenHeight) formY = screenY + screenHeight - formHeight;

            this.Location = new System.Drawing.Point(formX, formY);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// HideSelection false keeps the chosen node highlighted while focus is elsewhere, and
        /// FocusControl hands focus to the tree.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectCSControl));
            this.selectCSTreeView = new TreeView();
            this.SuspendLayout();
            // 
            // selectCSTreeView
            // 
            this.selectCSTreeView.AccessibleDescription = null;
            this.selectCSTreeView.AccessibleName = null;
            resources.ApplyResources(this.selectCSTreeView, "selectCSTreeView");
            this.selectCSTreeView.BackgroundImage = null;
            this.selectCSTreeView.BorderStyle = BorderStyle.FixedSingle;
            this.selectCSTreeView.Font = null;
            this.selectCSTreeView.HideSelection = false;
            this.selectCSTreeView.Name = "selectCSTreeView";
            this.selectCSTreeView.AfterCheck += new TreeViewEventHandler(this.selectCSTreeView_AfterCheck);
            this.selectCSTreeView.AfterCollapse += new TreeViewEventHandler(this.selectCSTreeView_AfterCollapse);
            this.selectCSTreeView.BeforeExpand += new TreeViewCancelEventHandler(this.selectCSTreeView_BeforeExpand);
            this.selectCSTreeView.DoubleClick += new EventHandler(this.selectCSTreeView_DoubleClick);
            this.selectCSTreeView.AfterExpand += new TreeViewEventHandler(this.selectCSTreeView_AfterExpand);
            // 
            // SelectCSControl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.selectCSTreeView);
            this.FocusControl = this.selectCSTreeView;
            this.Font = null;
            this.Name = "SelectCSControl";
            this.Load += new EventHandler(this.selectCSControl_Load);
            this.PostChanges += new EventHandler(this.selectCSControl_PostChanges);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Orders group rows by localized name using the culture-sensitive string.Compare. It holds
        /// the control only to reach GetLocalizedName.
        /// </summary>
        internal class CoordinateSystemGroupSorter : IComparer<DataRow>
        {
            private SelectCSControl selectCSControl;

            public CoordinateSystemGroupSorter(SelectCSControl control)
            {
                selectCSControl = control;
            }

            public int Compare(DataRow x, DataRow y)
            {
                CRSDataSet.CoordinateSystemGroupsRow xr = x as CRSDataSet.CoordinateSystemGroupsRow;
                CRSDataSet.CoordinateSystemGroupsRow yr = y as CRSDataSet.CoordinateSystemGroupsRow;

                return string.Compare(selectCSControl.GetLocalizedName(xr.GroupID), selectCSControl.GetLocalizedName(yr.GroupID));
                
            }
        }
        /// <summary>
        /// Compares 'system / zone' strings built from localized names. The separator is added even
        /// when the zone is empty, unlike in the node text.
        /// </summary>
        internal class CoordinateSystemsSorter : IComparer<DataRow>
        {
            private SelectCSControl selectCSControl;

            public CoordinateSystemsSorter(SelectCSControl control)
            {
                selectCSControl = control;
            }

            public int Compare(DataRow x, DataRow y)
            {
                CRSDataSet.CoordinateSystemsRow xr = x as CRSDataSet.CoordinateSystemsRow;
                CRSDataSet.CoordinateSystemsRow yr = y as CRSDataSet.CoordinateSystemsRow;

                return string.Compare(selectCSControl.GetLocalizedName(xr.CoordinateSystemID) + " / " + selectCSControl.GetLocalizedName(xr.CoordinateSystemZN),
                    selectCSControl.GetLocalizedName(yr.CoordinateSystemID) + " / " + selectCSControl.GetLocalizedName(yr.CoordinateSystemZN));
            }
        }
    }
}
