using System.Globalization;

namespace EvdaNor.Forms.MainForm
{
    partial class EvdaNorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// One tab a kind of object, each holding its tree; the buttons act on the current tab.
        /// </summary>
        private void InitializeComponent()
        {
            this._tabs = new System.Windows.Forms.TabControl();
            this._btnNew = new Telerik.WinControls.UI.RadButton();
            this._btnEdit = new Telerik.WinControls.UI.RadButton();
            this._btnDelete = new Telerik.WinControls.UI.RadButton();
            this._btnRemove = new Telerik.WinControls.UI.RadButton();
            this._btnRestore = new Telerik.WinControls.UI.RadButton();
            this._btnTransformations = new Telerik.WinControls.UI.RadButton();
            this._btnGeoids = new Telerik.WinControls.UI.RadButton();
            this._btnProjection = new Telerik.WinControls.UI.RadButton();
            this._btnTransformPoint = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _tabs
            // 
            this._tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tabs.Location = new System.Drawing.Point(12, 12);
            this._tabs.Name = "_tabs";
            this._tabs.ShowToolTips = true;
            this._tabs.Size = new System.Drawing.Size(470, 437);
            this._tabs.SelectedIndexChanged += new System.EventHandler(this._tabs_SelectedIndexChanged);
            AddTab(ItemTypes.Ellipsoid, "Ellipsoid", "EvdaNorForm_EllipsoidTabTooltip");
            AddTab(ItemTypes.Ecef, "ECEF", "EvdaNorForm_EcefTabTooltip");
            AddTab(ItemTypes.Geodetic, "Geodetic", "EvdaNorForm_GeodeticTabTooltip");
            AddTab(ItemTypes.Grid, "Grid", "EvdaNorForm_GridTabTooltip");
            AddTab(ItemTypes.Local, "Local", "EvdaNorForm_LocalTabTooltip");
            AddTab(ItemTypes.Vertical, "Vertical", "EvdaNorForm_VerticalTabTooltip");
            // 
            // buttons
            // 
            InitButton(this._btnNew, "_btnNew", "New", 0, new System.EventHandler(this._btnNew_Click));
            InitButton(this._btnEdit, "_btnEdit", "Edit", 1, new System.EventHandler(this._btnEdit_Click));
            InitButton(this._btnDelete, "_btnDelete", "Delete", 2, new System.EventHandler(this._btnDelete_Click));
            InitButton(this._btnRemove, "_btnRemove", "Remove", 3, new System.EventHandler(this._btnRemove_Click));
            InitButton(this._btnRestore, "_btnRestore", "Restore", 4, new System.EventHandler(this._btnRestore_Click));
            InitButton(this._btnTransformations, "_btnTransformations", "Transformations", 5, new System.EventHandler(this._btnTransformations_Click));
            InitButton(this._btnGeoids, "_btnGeoids", "Geoids", 6, new System.EventHandler(this._btnGeoids_Click));
            InitButton(this._btnProjection, "_btnProjection", "Projection", 6, new System.EventHandler(this._btnProjection_Click));
            InitButton(this._btnTransformPoint, "_btnTransformPoint", "Transform point", 7, new System.EventHandler(this._btnTransformPoint_Click));
            // 
            // EvdaNorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 461);
            this.Controls.Add(this._tabs);
            this.MinimumSize = new System.Drawing.Size(480, 400);
            this.Name = "EvdaNorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Coordinate System Editor";
            this.Load += new System.EventHandler(this.EvdaNorForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EvdaNorForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private void AddTab(ItemTypes itemType, string text, string tooltipKey)
        {
            var tree = new System.Windows.Forms.TreeView
            {
                Dock = System.Windows.Forms.DockStyle.Fill,
                HideSelection = false,
                Name = "_tree" + itemType,
                ShowNodeToolTips = true
            };
            tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._tree_AfterSelect);
            tree.NodeMouseDoubleClick += (s, e) => { if (this._btnEdit.Enabled) this._btnEdit_Click(s, e); };
            var page = new System.Windows.Forms.TabPage(text) { Tag = itemType, ToolTipText = Dict.GetStr(tooltipKey) };
            page.Controls.Add(tree);
            this._tabs.TabPages.Add(page);
        }

        private void InitButton(Telerik.WinControls.UI.RadButton button, string name, string text, int row, System.EventHandler click)
        {
            ((System.ComponentModel.ISupportInitialize)(button)).BeginInit();
            button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button.Location = new System.Drawing.Point(494, 34 + row * 34);
            button.Name = name;
            button.Size = new System.Drawing.Size(118, 26);
            button.Text = text;
            button.Click += click;
            ((System.ComponentModel.ISupportInitialize)(button)).EndInit();
            this.Controls.Add(button);
        }

        #endregion

        private System.Windows.Forms.TabControl _tabs;
        private Telerik.WinControls.UI.RadButton _btnNew;
        private Telerik.WinControls.UI.RadButton _btnEdit;
        private Telerik.WinControls.UI.RadButton _btnDelete;
        private Telerik.WinControls.UI.RadButton _btnRemove;
        private Telerik.WinControls.UI.RadButton _btnRestore;
        private Telerik.WinControls.UI.RadButton _btnTransformations;
        private Telerik.WinControls.UI.RadButton _btnGeoids;
        private Telerik.WinControls.UI.RadButton _btnProjection;
        private Telerik.WinControls.UI.RadButton _btnTransformPoint;
    }
}
