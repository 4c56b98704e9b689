/*
 * Shows a drop-down tree of coordinate system groups from a CRSDataSet passed in through Crs, and
 * writes the chosen group's name and one fixed image to the owning control. The whole group tree
 * is built at once, but only when CoordinateSystemGroup is set while its current value is null, so
 * Crs must be set before that property. Every node carries its group row as Tag, so any node can
 * be chosen by double-click or PostChanges. Tree labels come from LocalizedNames in the configured
 * language, while the owner's text comes from LoadDbObjects.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using EvdaNor;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using C1.Win.C1Input;
using EvdaNor.Properties;
using NortaNix;
using Logger = log4net.ILog;

namespace EvdaNor.Controls
{
   public class SelectCsGroupControl : DropDownForm
   {
      /// <summary>
      /// Trace messages go out at Error level, and only while _traceEnabled is true.
      /// </summary>
      static readonly Logger Logger = log4net.LogManager.GetLogger(typeof(Program));
      /// <summary>
      /// Orders rows by localized group name. When either row is not a CoordinateSystemGroupsRow,
      /// it returns -1 and places x first.
      /// </summary>
      private class CoordinateSystemGroupSorter : IComparer<DataRow>
      {
         private readonly SelectCsGroupControl _selectCsGroupControl;

         public CoordinateSystemGroupSorter(SelectCsGroupControl groupControl)
         {
            _selectCsGroupControl = groupControl;
         }

         public int Compare(DataRow x, DataRow y)
         {
            CRSDataSet.CoordinateSystemGroupsRow xr = x as CRSDataSet.CoordinateSystemGroupsRow;
            CRSDataSet.CoordinateSystemGroupsRow yr = y as CRSDataSet.CoordinateSystemGroupsRow;
            if (xr != null)
               if (yr != null)
                  return string.Compare(_selectCsGroupControl.GetLocalizedName(xr.GroupID),
                     _selectCsGroupControl.GetLocalizedName(yr.GroupID));
            return -1;
         }
      }

      /// <summary>
      /// The language is read once from settings at construction, not from the thread's UI culture.
      /// </summary>
      readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;
      CRSDataSet _crs;
      CRSDataSet.CoordinateSystemGroupsRow _coordinateSystemGroup = null;
      PictureBox _picture = null;
      readonly BRINORIOImageCollection _imageCollection = new BRINORIOImageCollection();
      bool _traceEnabled = false;
      private IContainer components = null;
      public TreeView selectCSTreeView;

      /// <summary>
      /// When the held value is null, the tree is cleared and rebuilt from _crs before the new
      /// value is taken. So the first assignment, and any assignment after a rejected one, builds
      /// the tree. A group not found in a non-empty tree is reset to null, so the getter then
      /// returns null. Null clears text, image and selection.
      /// </summary>
      public CRSDataSet.CoordinateSystemGroupsRow CoordinateSystemGroup
      {
         get { return _coordinateSystemGroup; }
         set
         {
            if (_traceEnabled) Logger.Error("In Property CoordinateSystemGroup set");
            if (_coordinateSystemGroup == null)
            {
               if (_traceEnabled) Logger.Error("_coordinateSystemGroup == null");
               selectCSTreeView.Nodes.Clear();
               CreateChildren(null);
            }
            _coordinateSystemGroup = value;
            if (_coordinateSystemGroup != null)
            {
               if (_traceEnabled) Logger.Error("_coordinateSystemGroup != null");
               TreeNode[] nodes = selectCSTreeView.Nodes.Find(_coordinateSystemGroup.GroupID, true);
               if (nodes.Length > 0)
               {
                  selectCSTreeView.SelectedNode = nodes[0];
                  OwnerControl.Text = FullName(_coordinateSystemGroup);
                  // PostChanges uses the same image index, so every group shows one image.
                  if (_picture != null) _picture.Image = _imageCollection.CSImages.Images[16];
               }
               OwnerControl.Text = FullName(_coordinateSystemGroup);
               // In an empty tree the value is kept even without a node, because there is nothing
               // to match it against.
               if ((nodes.Length == 0) && (selectCSTreeView.Nodes.Count != 0)) _coordinateSystemGroup = null;
            }
            else
            {
               OwnerControl.Text = "";
               if (_picture != null) _picture.Image = null;
               selectCSTreeView.SelectedNode = null;
            }
         }
      }

      public CRSDataSet Crs
      {
         get { return _crs; }
         set { _crs = value; }
      }


      private string FullName(CRSDataSet.CoordinateSystemGroupsRow coordinateSystemGroup)
      {
         if (_traceEnabled) Logger.Error("In FullName");
         return new LoadDbObjects(_crs).GetNameById(coordinateSystemGroup.GroupID);
      }

      public SelectCsGroupControl()
      {
         LoggerWrapper.ConfigureLogger(Logger);
         if (_traceEnabled) Logger.Error("In SelectCsGroupControl");
         InitializeComponent();
         selectCSTreeView.ImageList = _imageCollection.CSImages;
      }

      /// <summary>
      /// Load only takes the picture box and positions the form; the CoordinateSystemGroup setter
      /// builds the tree.
      /// </summary>
      private void selectCsControl_Load(object sender, EventArgs e)
      {
         if (_traceEnabled) Logger.Error("In selectCsControl_Load");
         _picture = OwnerControl.Tag as PictureBox;
         AdjustDialogPosition();
      }

      /// <summary>
      /// Recurses into each new group node, so one call with null builds every level at once. The
      /// guard still applies: a first child with a Name stops the call, so the BeforeExpand call on
      /// an already built group adds nothing.
      /// </summary>
      private void CreateChildren(TreeNode parentNode)
      {
         if (parentNode != null && parentNode.FirstNode != null && parentNode.FirstNode.Name != "")
            return;

         if (parentNode != null && parentNode.FirstNode != null)
            parentNode.FirstNode.Remove();

         string parentId = null;
         if (parentNode != null)
            parentId = parentNode.Name;

         selectCSTreeView.BeginUpdate();

         DataRow[] groups;
         // Quotes are doubled to keep the filter expression valid, e.g. O'X becomes 'O''X'.
         if (parentId != null)
            groups = _crs.CoordinateSystemGroups.Select("ParentGroup = '" + parentId.Replace("'", "''") + "'");
         else
            groups = _crs.CoordinateSystemGroups.Select("ParentGroup IS NULL");

         Array.Sort(groups, new CoordinateSystemGroupSorter(this));

         foreach (CRSDataSet.CoordinateSystemGroupsRow group in groups)
         {
            string id = group.GroupID;
            string name = GetLocalizedName(id);
            if (parentNode == null)
            {
               TreeNode groupNode = selectCSTreeView.Nodes.Add(id, name, "FOLDER", "SELECTED_FOLDER");
               groupNode.Name = group.GroupID;
               // The Tag on every group node is what makes each one selectable.
               groupNode.Tag = group;
               CreateChildren(groupNode);
            }
            else
            {
               TreeNode groupNode = parentNode.Nodes.Add(id, name, "FOLDER", "SELECTED_FOLDER");
               groupNode.Name = group.GroupID;
               groupNode.Tag = group;
               CreateChildren(groupNode);
            }
         }

         selectCSTreeView.EndUpdate();
      }

      private void selectCSControl_PostChanges(object sender, EventArgs e)
      {
         // SelectedNode is checked for null before Tag is read.
         if (selectCSTreeView.SelectedNode != null && selectCSTreeView.SelectedNode.Tag != null)
         {
            // The field is written directly, skipping the setter's rebuild and node lookup.
            _coordinateSystemGroup = (CRSDataSet.CoordinateSystemGroupsRow)selectCSTreeView.SelectedNode.Tag;
            OwnerControl.Text = FullName(_coordinateSystemGroup);
            if (_picture != null) _picture.Image = _imageCollection.CSImages.Images[16];
         }
      }

      /// <summary>
      /// Tries _languageId, then en-US, then returns the raw ID, so an untranslated group shows its
      /// ID.
      /// </summary>
      string GetLocalizedName(string id)
      {
         CRSDataSet.LocalizedNamesRow localized = _crs.LocalizedNames.FindByObjectIDLanguageID(id, _languageId);
         if (localized != null)
            return localized.LocalizedName;
         
         if (_languageId != "en-US")
         {
            localized = _crs.LocalizedNames.FindByObjectIDLanguageID(id, "en-US");
            if (localized != null)
               return localized.LocalizedName;
         }
         return id;
      }

      private void selectCSTreeView_AfterCheck(object sender, TreeViewEventArgs e)
      {
         if (selectCSTreeView.SelectedNode.Tag != null)
            OwnerControl.CloseDropDown(true);
      }

      /// <summary>
      /// Every node has a Tag here, so double-clicking any group closes the drop-down.
      /// </summary>
      private void selectCSTreeView_DoubleClick(object sender, EventArgs e)
      {
         if (selectCSTreeView.SelectedNode != null && selectCSTreeView.SelectedNode.Tag != null)
            OwnerControl.CloseDropDown(true);
      }

      private void selectCSTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
      {
         CreateChildren(e.Node);
      }

      /// <summary>
      /// Only groups that have children switch to the open-folder images.
      /// </summary>
      private void selectCSTreeView_AfterExpand(object sender, TreeViewEventArgs e)
      {
         if (e.Node.FirstNode != null)
         {
            e.Node.ImageKey = e.Node.IsExpanded ? "OPENED_FOLDER" : "FOLDER";
            e.Node.SelectedImageKey = e.Node.IsExpanded ? "SELECTED_OPENED_FOLDER" : "SELECTED_FOLDER";
         }
      }

      private void selectCSTreeView_AfterCollapse(object sender, TreeViewEventArgs e)
      {
         if (e.Node.FirstNode != null)
         {
            e.Node.ImageKey = e.Node.IsExpanded ? "OPENED_FOLDER" : "FOLDER";
            e.Node.SelectedImageKey = e.Node.IsExpanded ? "SELECTED_OPENED_FOLDER" : "SELECTED_FOLDER";
         }
      }

      /// <summary>
      /// Centres the form on the mouse and clamps it inside the primary working area. The right and
      /// bottom clamps run last and win when the form is larger than the area.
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
         this.Location = new Point(formX, formY);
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
      /// HideSelection false keeps the chosen group highlighted after focus leaves, and
      /// FocusControl gives focus to the tree.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectCsGroupControl));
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
         // SelectCsGroupControl
         // 
         this.AccessibleDescription = null;
         this.AccessibleName = null;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackgroundImage = null;
         this.Controls.Add(this.selectCSTreeView);
         this.FocusControl = this.selectCSTreeView;
         this.Font = null;
         this.Name = "SelectCsGroupControl";
         this.Load += new EventHandler(this.selectCsControl_Load);
         this.PostChanges += new EventHandler(this.selectCSControl_PostChanges);
         this.ResumeLayout(false);
      }

   }
}
