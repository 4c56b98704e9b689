/*
 * Shows the transformations stored for one coordinate system row and lets the user view, create,
 * edit, delete and restore them. On load the header boxes are filled from the row, and the list is
 * rebuilt from the database with every item in the shared removed-items set skipped. Selecting an
 * item fills the detail boxes and sets which buttons are enabled. New, edit and delete all rebuild
 * the list and then raise OnReload so subscribers can refresh. Restore rebuilds the list without
 * raising OnReload.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor.Commands;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.RestoreForms;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransOneForm;
using EvdaNor.Interfaces;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Common;
using EvdaNor.WindowManager;
using EvdaNor.DbObjects;
using EvdaNor.Exceptions;

namespace EvdaNor.Forms.TransListForms
{
    /// <summary>
    /// The IReload contract is met through the OnReload property, which other windows subscribe to
    /// in order to hear about changes made here.
    /// </summary>
    public sealed class TransListLocalForm : BaseForm.BaseForm, IReload
    {
        private RadTextBox _txtComments;
        private RadLabel radLabel1;
        private RadListControl _lstTransform;
        private RadButton _btnOk;
        private RadTextBox _txtName;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadLabel radLabel13;
        private GroupBox groupBox2;
        private RadTextBox _txtSrcCs;
        private RadTextBox _txtTargetCs;
        private RadTextBox _txtTransType;
        private RadButton _btnParams;
        private RadButton _btnRestoreTrans;
        private RadButton _btnDeleteTrans;
        private RadButton _btnEditTrans;
        private RadButton _btnNewTrans;
        private GroupBox groupBox1;
        private RadTextBox _txtGroupCs;
        private RadLabel _lblGroupCs;
        private RadLabel _lblCommentsCs;
        private RadTextBox _txtCommentsCs;
        private RadLabel _lblNameCs;
        private RadTextBox _txtNameCs;
        private RadCheckBox _chkPreferable;
        private PictureBox _pbxTargetCs;
        private PictureBox _pbxSrcCs;
        private RadLabel _lblZoneCs;
        private RadTextBox _txtZoneCs;
        private IContainer components = null;

        /// <summary>
        /// The coordinate system whose transformations are listed; its ID and zone pair is the key
        /// passed to the database lookups.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// A set shared through the RemoveDbObjects singleton, so removals recorded elsewhere also
        /// hide items here.
        /// </summary>
        private readonly HashSet<DataItem> _removedItems;
        /// <summary>
        /// Supplies the LoadDbObjects reader, the DeleteDbObjects writer and the CrsDataSet tables
        /// used throughout the form.
        /// </summary>
        private readonly ParameterContext _parameterContext;
        /// <summary>
        /// Raised after a create, edit or delete, with null event arguments.
        /// </summary>
        public EventHandler<EventArgs> OnReload { get; set; }
        
        /// <summary>
        /// Runs only the designer setup, so _csRow, _parameterContext and _removedItems stay null,
        /// yet the Load handler reads all three.
        /// </summary>
        public TransListLocalForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs before the fields are set, but it only wires handlers, so no
        /// handler reads these fields until the form loads.
        /// </summary>
        public TransListLocalForm(ParameterContext parameterContext,
                               CRSDataSet.CoordinateSystemsRow csRow)
        {
            InitializeComponent();
            _csRow = csRow;
            _removedItems = RemoveDbObjects.Instance().RemovedItems;
            _parameterContext = parameterContext;
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(TransListLocalForm));
            _txtComments = new RadTextBox();
            radLabel1 = new RadLabel();
            _lstTransform = new RadListControl();
            _btnOk = new RadButton();
            _txtName = new RadTextBox();
            radLabel2 = new RadLabel();
            radLabel3 = new RadLabel();
            radLabel4 = new RadLabel();
            radLabel5 = new RadLabel();
            radLabel13 = new RadLabel();
            groupBox2 = new GroupBox();
            _pbxTargetCs = new PictureBox();
            _chkPreferable = new RadCheckBox();
            _pbxSrcCs = new PictureBox();
            _btnParams = new RadButton();
            _txtTransType = new RadTextBox();
            _txtTargetCs = new RadTextBox();
            _txtSrcCs = new RadTextBox();
            _btnRestoreTrans = new RadButton();
            _btnDeleteTrans = new RadButton();
            _btnEditTrans = new RadButton();
            _btnNewTrans = new RadButton();
            groupBox1 = new GroupBox();
            _lblZoneCs = new RadLabel();
            _txtZoneCs = new RadTextBox();
            _txtGroupCs = new RadTextBox();
            _lblGroupCs = new RadLabel();
            _lblCommentsCs = new RadLabel();
            _txtCommentsCs = new RadTextBox();
            _lblNameCs = new RadLabel();
            _txtNameCs = new RadTextBox();
            ((ISupportInitialize)_txtComments).BeginInit();
            ((ISupportInitialize)radLabel1).BeginInit();
            ((ISupportInitialize)_lstTransform).BeginInit();
            ((ISupportInitialize)_btnOk).BeginInit();
            ((ISupportInitialize)_txtName).BeginInit();
            ((ISupportInitialize)radLabel2).BeginInit();
            ((ISupportInitialize)radLabel3).BeginInit();
            ((ISupportInitialize)radLabel4).BeginInit();
            ((ISupportInitialize)radLabel5).BeginInit();
            ((ISupportInitialize)radLabel13).BeginInit();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)_pbxTargetCs).BeginInit();
            ((ISupportInitialize)_chkPreferable).BeginInit();
            ((ISupportInitialize)_pbxSrcCs).BeginInit();
            ((ISupportInitialize)_btnParams).BeginInit();
            ((ISupportInitialize)_txtTransType).BeginInit();
            ((ISupportInitialize)_txtTargetCs).BeginInit();
            ((ISupportInitialize)_txtSrcCs).BeginInit();
            ((ISupportInitialize)_btnRestoreTrans).BeginInit();
            ((ISupportInitialize)_btnDeleteTrans).BeginInit();
            ((ISupportInitialize)_btnEditTrans).BeginInit();
            ((ISupportInitialize)_btnNewTrans).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)_lblZoneCs).BeginInit();
            ((ISupportInitialize)_txtZoneCs).BeginInit();
            ((ISupportInitialize)_txtGroupCs).BeginInit();
            ((ISupportInitialize)_lblGroupCs).BeginInit();
            ((ISupportInitialize)_lblCommentsCs).BeginInit();
            ((ISupportInitialize)_txtCommentsCs).BeginInit();
            ((ISupportInitialize)_lblNameCs).BeginInit();
            ((ISupportInitialize)_txtNameCs).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // _txtComments
            // 
            resources.ApplyResources(_txtComments, "_txtComments");
            _txtComments.Name = "_txtComments";
            _txtComments.ReadOnly = true;
            _txtComments.TabStop = false;
            _txtComments.ThemeName = "Office2007Silver";
            _txtComments.ToolTipTextNeeded += _txtComments_ToolTipTextNeeded;
            // 
            // radLabel1
            // 
            resources.ApplyResources(radLabel1, "radLabel1");
            radLabel1.Name = "radLabel1";
            radLabel1.ThemeName = "Office2007Silver";
            // 
            // _lstTransform
            // 
            _lstTransform.CaseSensitiveSort = true;
            _lstTransform.ItemHeight = 18;
            resources.ApplyResources(_lstTransform, "_lstTransform");
            _lstTransform.Name = "_lstTransform";
            _lstTransform.ThemeName = "Office2007Silver";
            _lstTransform.SelectedIndexChanged += _lstTransform_SelectedIndexChanged;
            // 
            // _btnOk
            // 
            _btnOk.DialogResult = DialogResult.OK;
            resources.ApplyResources(_btnOk, "_btnOk");
            _btnOk.Name = "_btnOk";
            _btnOk.ThemeName = "Office2007Silver";
            _btnOk.Click += _btnOk_Click;
            // 
            // _txtName
            // 
            resources.ApplyResources(_txtName, "_txtName");
            _txtName.Name = "_txtName";
            _txtName.ReadOnly = true;
            _txtName.TabStop = false;
            _txtName.ThemeName = "Office2007Silver";
            // 
            // radLabel2
            // 
            resources.ApplyResources(radLabel2, "radLabel2");
            radLabel2.Name = "radLabel2";
            radLabel2.ThemeName = "Office2007Silver";
            // 
            // radLabel3
            // 
            resources.ApplyResources(radLabel3, "radLabel3");
            radLabel3.Name = "radLabel3";
            radLabel3.ThemeName = "Office2007Silver";
            // 
            // radLabel4
            // 
            resources.ApplyResources(radLabel4, "radLabel4");
            radLabel4.Name = "radLabel4";
            radLabel4.ThemeName = "Office2007Silver";
            // 
            // radLabel5
            // 
            resources.ApplyResources(radLabel5, "radLabel5");
            radLabel5.Name = "radLabel5";
            radLabel5.ThemeName = "Office2007Silver";
            // 
            // radLabel13
            // 
            resources.ApplyResources(radLabel13, "radLabel13");
            radLabel13.Name = "radLabel13";
            radLabel13.ThemeName = "Office2007Silver";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(_pbxTargetCs);
            groupBox2.Controls.Add(_chkPreferable);
            groupBox2.Controls.Add(_pbxSrcCs);
            groupBox2.Controls.Add(_btnParams);
            groupBox2.Controls.Add(_txtTransType);
            groupBox2.Controls.Add(_txtTargetCs);
            groupBox2.Controls.Add(_txtSrcCs);
            groupBox2.Controls.Add(radLabel5);
            groupBox2.Controls.Add(radLabel4);
            groupBox2.Controls.Add(radLabel3);
            groupBox2.Controls.Add(_txtName);
            groupBox2.Controls.Add(radLabel2);
            groupBox2.Controls.Add(_txtComments);
            groupBox2.Controls.Add(radLabel1);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // _pbxTargetCs
            // 
            resources.ApplyResources(_pbxTargetCs, "_pbxTargetCs");
            _pbxTargetCs.Name = "_pbxTargetCs";
            _pbxTargetCs.TabStop = false;
            // 
            // _chkPreferable
            // 
            resources.ApplyResources(_chkPreferable, "_chkPreferable");
            _chkPreferable.Name = "_chkPreferable";
            // 
            // _pbxSrcCs
            // 
            resources.ApplyResources(_pbxSrcCs, "_pbxSrcCs");
            _pbxSrcCs.Name = "_pbxSrcCs";
            _pbxSrcCs.TabStop = false;
            // 
            // _btnParams
            // 
            _btnParams.DialogResult = DialogResult.None;
            resources.ApplyResources(_btnParams, "_btnParams");
            _btnParams.Name = "_btnParams";
            _btnParams.ThemeName = "Office2007Silver";
            _btnParams.Click += _btnParams_Click;
            // 
            // _txtTransType
            // 
            resources.ApplyResources(_txtTransType, "_txtTransType");
            _txtTransType.Name = "_txtTransType";
            _txtTransType.ReadOnly = true;
            _txtTransType.TabStop = false;
            _txtTransType.ThemeName = "Office2007Silver";
            // 
            // _txtTargetCs
            // 
            resources.ApplyResources(_txtTargetCs, "_txtTargetCs");
            _txtTargetCs.Name = "_txtTargetCs";
            _txtTargetCs.ReadOnly = true;
            _txtTargetCs.TabStop = false;
            _txtTargetCs.ThemeName = "Office2007Silver";
            // 
            // _txtSrcCs
            // 
            resources.ApplyResources(_txtSrcCs, "_txtSrcCs");
            _txtSrcCs.Name = "_txtSrcCs";
            _txtSrcCs.ReadOnly = true;
            _txtSrcCs.TabStop = false;
            _txtSrcCs.ThemeName = "Office2007Silver";
            // 
            // _btnRestoreTrans
            // 
            resources.ApplyResources(_btnRestoreTrans, "_btnRestoreTrans");
            _btnRestoreTrans.Name = "_btnRestoreTrans";
            _btnRestoreTrans.ThemeName = "Office2007Silver";
            _btnRestoreTrans.Click += _btnRestoreTrans_Click;
            // 
            // _btnDeleteTrans
            // 
            resources.ApplyResources(_btnDeleteTrans, "_btnDeleteTrans");
            _btnDeleteTrans.Name = "_btnDeleteTrans";
            _btnDeleteTrans.ThemeName = "Office2007Silver";
            _btnDeleteTrans.Click += _btnDeleteTrans_Click;
            // 
            // _btnEditTrans
            // 
            resources.ApplyResources(_btnEditTrans, "_btnEditTrans");
            _btnEditTrans.Name = "_btnEditTrans";
            _btnEditTrans.ThemeName = "Office2007Silver";
            _btnEditTrans.Click += _btnEditTrans_Click;
            // 
            // _btnNewTrans
            // 
            resources.ApplyResources(_btnNewTrans, "_btnNewTrans");
            _btnNewTrans.Name = "_btnNewTrans";
            _btnNewTrans.ThemeName = "Office2007Silver";
            _btnNewTrans.Click += _btnNewTrans_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(_lblZoneCs);
            groupBox1.Controls.Add(_txtZoneCs);
            groupBox1.Controls.Add(_txtGroupCs);
            groupBox1.Controls.Add(_lblGroupCs);
            groupBox1.Controls.Add(_lblCommentsCs);
            groupBox1.Controls.Add(_txtCommentsCs);
            groupBox1.Controls.Add(_lblNameCs);
            groupBox1.Controls.Add(_txtNameCs);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // _lblZoneCs
            // 
            resources.ApplyResources(_lblZoneCs, "_lblZoneCs");
            _lblZoneCs.Name = "_lblZoneCs";
            _lblZoneCs.RootElement.AccessibleDescription = null;
            _lblZoneCs.RootElement.AccessibleName = null;
            _lblZoneCs.RootElement.Alignment = (System.Drawing.ContentAlignment)resources.GetObject("_lblZoneCs.RootElement.Alignment");
            _lblZoneCs.RootElement.AngleTransform = (float)resources.GetObject("_lblZoneCs.RootElement.AngleTransform");
            _lblZoneCs.RootElement.FlipText = (bool)resources.GetObject("_lblZoneCs.RootElement.FlipText");
            _lblZoneCs.RootElement.Margin = (System.Windows.Forms.Padding)resources.GetObject("_lblZoneCs.RootElement.Margin");
            _lblZoneCs.RootElement.Padding = (System.Windows.Forms.Padding)resources.GetObject("_lblZoneCs.RootElement.Padding");
            _lblZoneCs.RootElement.Text = null;
            _lblZoneCs.RootElement.TextOrientation = (System.Windows.Forms.Orientation)resources.GetObject("_lblZoneCs.RootElement.TextOrientation");
            _lblZoneCs.ThemeName = "Office2007Silver";
            // 
            // _txtZoneCs
            // 
            resources.ApplyResources(_txtZoneCs, "_txtZoneCs");
            _txtZoneCs.Name = "_txtZoneCs";
            _txtZoneCs.ReadOnly = true;
            _txtZoneCs.RootElement.AccessibleDescription = null;
            _txtZoneCs.RootElement.AccessibleName = null;
            _txtZoneCs.RootElement.Alignment = (System.Drawing.ContentAlignment)resources.GetObject("_txtZoneCs.RootElement.Alignment");
            _txtZoneCs.RootElement.AngleTransform = (float)resources.GetObject("_txtZoneCs.RootElement.AngleTransform");
            _txtZoneCs.RootElement.FlipText = (bool)resources.GetObject("_txtZoneCs.RootElement.FlipText");
            _txtZoneCs.RootElement.Margin = (System.Windows.Forms.Padding)resources.GetObject("_txtZoneCs.RootElement.Margin");
            _txtZoneCs.RootElement.Padding = (System.Windows.Forms.Padding)resources.GetObject("_txtZoneCs.RootElement.Padding");
            _txtZoneCs.RootElement.Text = null;
            _txtZoneCs.RootElement.TextOrientation = (System.Windows.Forms.Orientation)resources.GetObject("_txtZoneCs.RootElement.TextOrientation");
            _txtZoneCs.TabStop = false;
            _txtZoneCs.ThemeName = "Office2007Silver";
            // 
            // _txtGroupCs
            // 
            resources.ApplyResources(_txtGroupCs, "_txtGroupCs");
            _txtGroupCs.Name = "_txtGroupCs";
            _txtGroupCs.ReadOnly = true;
            _txtGroupCs.TabStop = false;
            _txtGroupCs.ThemeName = "Office2007Silver";
            // 
            // _lblGroupCs
            // 
            resources.ApplyResources(_lblGroupCs, "_lblGroupCs");
            _lblGroupCs.Name = "_lblGroupCs";
            _lblGroupCs.ThemeName = "Office2007Silver";
            // 
            // _lblCommentsCs
            // 
            resources.ApplyResources(_lblCommentsCs, "_lblCommentsCs");
            _lblCommentsCs.Name = "_lblCommentsCs";
            _lblCommentsCs.ThemeName = "Office2007Silver";
            // 
            // _txtCommentsCs
            // 
            resources.ApplyResources(_txtCommentsCs, "_txtCommentsCs");
            _txtCommentsCs.Name = "_txtCommentsCs";
            _txtCommentsCs.ReadOnly = true;
            _txtCommentsCs.TabStop = false;
            _txtCommentsCs.ThemeName = "Office2007Silver";
            _txtCommentsCs.ToolTipTextNeeded += _txtCommentsCs_ToolTipTextNeeded;
            // 
            // _lblNameCs
            // 
            resources.ApplyResources(_lblNameCs, "_lblNameCs");
            _lblNameCs.Name = "_lblNameCs";
            _lblNameCs.ThemeName = "Office2007Silver";
            // 
            // _txtNameCs
            // 
            resources.ApplyResources(_txtNameCs, "_txtNameCs");
            _txtNameCs.Name = "_txtNameCs";
            _txtNameCs.ReadOnly = true;
            _txtNameCs.RootElement.AccessibleDescription = null;
            _txtNameCs.RootElement.AccessibleName = null;
            _txtNameCs.RootElement.Alignment = (System.Drawing.ContentAlignment)resources.GetObject("_txtNameCs.RootElement.Alignment");
            _txtNameCs.RootElement.AngleTransform = (float)resources.GetObject("_txtNameCs.RootElement.AngleTransform");
            _txtNameCs.RootElement.FlipText = (bool)resources.GetObject("_txtNameCs.RootElement.FlipText");
            _txtNameCs.RootElement.Margin = (System.Windows.Forms.Padding)resources.GetObject("_txtNameCs.RootElement.Margin");
            _txtNameCs.RootElement.Padding = (System.Windows.Forms.Padding)resources.GetObject("_txtNameCs.RootElement.Padding");
            _txtNameCs.RootElement.Text = null;
            _txtNameCs.RootElement.TextOrientation = (System.Windows.Forms.Orientation)resources.GetObject("_txtNameCs.RootElement.TextOrientation");
            _txtNameCs.TabStop = false;
            _txtNameCs.ThemeName = "Office2007Silver";
            // 
            // TransListLocalForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = _btnOk;
            Controls.Add(groupBox1);
            Controls.Add(_btnRestoreTrans);
            Controls.Add(_btnDeleteTrans);
            Controls.Add(_btnEditTrans);
            Controls.Add(_btnNewTrans);
            Controls.Add(radLabel13);
            Controls.Add(_btnOk);
            Controls.Add(_lstTransform);
            Controls.Add(groupBox2);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "TransListLocalForm";
            RootElement.ApplyShapeToControl = true;
            ThemeName = "Office2007Silver";
            Load += TransListForm_Load;
            ((ISupportInitialize)_txtComments).EndInit();
            ((ISupportInitialize)radLabel1).EndInit();
            ((ISupportInitialize)_lstTransform).EndInit();
            ((ISupportInitialize)_btnOk).EndInit();
            ((ISupportInitialize)_txtName).EndInit();
            ((ISupportInitialize)radLabel2).EndInit();
            ((ISupportInitialize)radLabel3).EndInit();
            ((ISupportInitialize)radLabel4).EndInit();
            ((ISupportInitialize)radLabel5).EndInit();
            ((ISupportInitialize)radLabel13).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((ISupportInitialize)_pbxTargetCs).EndInit();
            ((ISupportInitialize)_chkPreferable).EndInit();
            ((ISupportInitialize)_pbxSrcCs).EndInit();
            ((ISupportInitialize)_btnParams).EndInit();
            ((ISupportInitialize)_txtTransType).EndInit();
            ((ISupportInitialize)_txtTargetCs).EndInit();
            ((ISupportInitialize)_txtSrcCs).EndInit();
            ((ISupportInitialize)_btnRestoreTrans).EndInit();
            ((ISupportInitialize)_btnDeleteTrans).EndInit();
            ((ISupportInitialize)_btnEditTrans).EndInit();
            ((ISupportInitialize)_btnNewTrans).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)_lblZoneCs).EndInit();
            ((ISupportInitialize)_txtZoneCs).EndInit();
            ((ISupportInitialize)_txtGroupCs).EndInit();
            ((ISupportInitialize)_lblGroupCs).EndInit();
            ((ISupportInitialize)_lblCommentsCs).EndInit();
            ((ISupportInitialize)_txtCommentsCs).EndInit();
            ((ISupportInitialize)_lblNameCs).EndInit();
            ((ISupportInitialize)_txtNameCs).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Clears the list first, so each call fully rebuilds it rather than appending to it.
        /// </summary>
        private void LoadTransformations()
        {
            _lstTransform.Items.Clear();
            List<TransProjItemData> datas = _parameterContext.
                    LoadDbObjects.GetTransformationsList(_csRow.CoordinateSystemID, _csRow.CoordinateSystemZN);
            // With no rows, the selection-dependent buttons are turned off and nothing is added;
            // New and Restore stay usable.
            if (datas.Count == 0)
            {
                _btnParams.Enabled = false;
                _btnEditTrans.Enabled = false;
                _btnDeleteTrans.Enabled = false;
                return;
            }
            foreach (TransProjItemData data in datas)
            {
                var item = new DataItem();
                item.Id = data.TransRow.TransformationID;
                item.ItemType = MainForm.EvdaNorForm.ItemTypes.Transformation;

                // A DataItem is matched in the removed set by that set's equality for DataItem,
                // built here from the transformation ID plus the Transformation item type.
                if (_removedItems.Contains(item))
                {
                    continue;
                }

                // The list item stores the TransformationsRow itself as its Value; the selection,
                // params, edit and delete handlers cast it back.
                var listItem = new RadListDataItem(data.TransName)
                                        { Value = data.TransRow,
                                          Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Transformation16.PNG"))};
                _lstTransform.Items.Add(listItem);

            }

            // The rebuilt list has no selection yet, so the selection-dependent buttons start
            // disabled; they are enabled again only by the selection-changed handler.
            _btnParams.Enabled = false;
            _btnEditTrans.Enabled = false;
            _btnDeleteTrans.Enabled = false;
        }

        /// <summary>
        /// The switch can return four different form types, and each one is cast to ITransformation
        /// to receive its data, so a model added here must have a form that implements that
        /// interface.
        /// </summary>
        private BaseForm.BaseForm CreateLocalTransForm(CRSDataSet.TransformationsRow transRow)
        {
            BaseForm.BaseForm form;
            // The model id picks the parameters form. Any other model, including MDL_IDENTICAL and
            // MDL_SCRIPT, throws EvdaNorUIException with a localized message.
            switch (transRow.TransformationModelID)
            {
                case "MDL_GRID_2D_DIGITAL_MODEL":
                    form = new Grid2DDigitalParamsForm();
                    break;
                case "MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION":
                    form = new GridVerticalLocalParamsForm();
                    break;
                case "MDL_TRANS_DAT_RO":
                    form = new TransDatRoParamsForm();
                    break;
                case "MDL_GRID_PLANE_LOCALIZATION":
                    form = new GridLocalParamsForm();
                    break;


                default:
                    throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
            }
            ((ITransformation)form).SetParameters(_parameterContext, transRow, FormMode.EView, this);
            return form;
        }

        private void RaiseOnTransformationCreated()
        {
            // Copying the delegate to a local first means a handler unsubscribing between the null
            // check and the call cannot leave a null to invoke.
            EventHandler<EventArgs> onOnReload = OnReload;
            if (onOnReload != null)
            {
                onOnReload(this, null);
            }
        }

        private void TransListForm_Load(object sender, EventArgs e)
        {
            _txtNameCs.Text = _parameterContext.LoadDbObjects.
                         GetNameById(_csRow.CoordinateSystemID);
            
            // An empty zone string means the system has no zone, so the zone box is left blank
            // instead of being looked up.
            if (_csRow.CoordinateSystemZN.Length > 0)
            {
                _txtZoneCs.Text = _parameterContext.LoadDbObjects.
                             GetNameById(_csRow.CoordinateSystemZN);
            }
            // The group name comes from the parent group row reached through the coordinate system
            // row's relation.
            _txtGroupCs.Text = _parameterContext.LoadDbObjects.
                          GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
            _txtCommentsCs.Text = (!_csRow.IsRemarksNull()) ? _csRow.Remarks : string.Empty;
            LoadTransformations();
        }

        /// <summary>
        /// Every selection change, including an index set in code after a reload, goes through the
        /// same refresh path.
        /// </summary>
        private void _lstTransform_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            UpdateInfoForSelectedItem();
        }

        private void UpdateInfoForSelectedItem()
        {
            RadListDataItem selectedItem = _lstTransform.SelectedItem;
            // With no selection, the detail boxes keep whatever the previous selection showed.
            if (selectedItem == null)
                return;
            CRSDataSet.TransformationsRow transRow = selectedItem.Value as CRSDataSet.TransformationsRow;
            if(transRow!=null)
            {
                // Button rules by model: an identical transformation has no parameters or editor.
                // Any other model enables Params, and enables Edit for editable rows or in
                // advanced mode. A script model always disables Edit. For example, a script row
                // with Editable false in advanced mode gives Params on, Edit off and Delete on.
                if (transRow.TransformationModelID == "MDL_IDENTICAL")
                {
                    _btnParams.Enabled = false;
                    _btnEditTrans.Enabled = false;
                }
                else
                {
                    _btnParams.Enabled = true;
                    _btnEditTrans.Enabled = transRow.Editable || Common.Settings.Instance().AdvancedMode;
                    if (transRow.TransformationModelID == "MDL_SCRIPT") _btnEditTrans.Enabled = false;
                }
                // Delete ignores the model and depends only on Editable or advanced mode.
                _btnDeleteTrans.Enabled = transRow.Editable || Common.Settings.Instance().AdvancedMode;
            }
            
            if (transRow != null)
            {
                _txtName.Text = _parameterContext.LoadDbObjects.
                    GetNameById(transRow.TransformationID);
                ViewTransformation(transRow);
                _txtTransType.Text = Dict.GetStr(transRow.TransformationModelID);
                _txtComments.Text = (!transRow.IsRemarksNull()) ? transRow.Remarks : string.Empty;
                _chkPreferable.Checked = transRow.Preferable;
            }
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Any exception from CreateLocalTransForm, such as an unsupported model, leaves this click
        /// handler without being caught.
        /// </summary>
        private void _btnParams_Click(object sender, EventArgs e)
        {
            if (_lstTransform.SelectedItem != null)
            {
                CRSDataSet.TransformationsRow transRow = _lstTransform.SelectedItem.Value as CRSDataSet.TransformationsRow;
                if (transRow != null)
                {
                    var form = CreateLocalTransForm(transRow);

                    // The Closing handler removes the form from the window manager registry when
                    // it closes.
                    form.Closing += decorForm_Closing;

                    WindowManagerHelpers.ShowIfNotExist(form);

                }
            }
        }

        private static void decorForm_Closing(object sender, CancelEventArgs e)
        {
            // The sender is cast to RadForm, so the handler must be attached only to forms that
            // derive from it.
            WindowManagerHelpers.UnRegister((RadForm) sender);
        }

        private void _btnNewTrans_Click(object sender, EventArgs e)
        {
            ViewNewTransForm();
        }

        private void ViewNewTransForm()
        {
            // The null transformation row together with ENew mode asks the dialog for a new
            // transformation under this coordinate system.
            var form = new TransLocalForm(_parameterContext, _csRow, null, FormMode.ENew);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The selection is restored by position, not by row, because the reload clears the
                // list; setting the index fires the selection handler, which re-enables the
                // buttons.
                int index = _lstTransform.SelectedIndex;
                LoadTransformations();
                _lstTransform.SelectedIndex = index;
                RaiseOnTransformationCreated();
            }
        }

        private void _btnEditTrans_Click(object sender, EventArgs e)
        {
            ViewEditTransForm();
        }

        private void ViewEditTransForm()
        {
            if (_lstTransform.SelectedItem != null)
            {
                // An 'as' cast is used, so if the selected Value is not a TransformationsRow the
                // dialog receives null in edit mode.
                var form = new TransLocalForm(_parameterContext, _csRow,
                  _lstTransform.SelectedItem.Value as CRSDataSet.TransformationsRow, FormMode.EEdit)
                {
                    Text = Dict.GetStr("TransListEcefForm.EditTrans")
                };
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // As with creation, the position is kept across the reload, so after the list
                    // changes the same index may point to a different transformation.
                    int index = _lstTransform.SelectedIndex;
                    LoadTransformations();
                    _lstTransform.SelectedIndex = index;
                    RaiseOnTransformationCreated();
                }
            }
        }

        /// <summary>
        /// Fills the source and target boxes with 'name / zone' when a zone exists, for example
        /// 'UTM / 33', and just the name otherwise, then sets each icon from the system type.
        /// </summary>
        private void ViewTransformation(CRSDataSet.TransformationsRow transRow)
        {
            string srcCsName = _parameterContext.LoadDbObjects.GetNameById(transRow.SourceCoordinateSystemID);
            if (transRow.SourceCoordinateSystemZN.Length > 0)
            {
                srcCsName += String.Format(" / {0}",
                _parameterContext.LoadDbObjects.GetNameById(transRow.SourceCoordinateSystemZN));
            }
            string targetCsName = _parameterContext.LoadDbObjects.GetNameById(transRow.TargetCoordinateSystemID);
            if (transRow.TargetCoordinateSystemZN.Length > 0)
            {
                targetCsName += String.Format(" / {0}",
                _parameterContext.LoadDbObjects.GetNameById(transRow.TargetCoordinateSystemZN));
            }

            _txtSrcCs.Text = srcCsName;
            _txtTargetCs.Text = targetCsName;
            
            // Each lookup uses the composite ID and zone key, and its result is dereferenced
            // directly, so the pair must exist in CoordinateSystems. A type other than GRID, LOCAL
            // or GEODETIC sets no image, leaving the icon from the previous selection.
            if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                  transRow.SourceCoordinateSystemID, transRow.SourceCoordinateSystemZN).CoordinateSystemType == "GRID")
                _pbxSrcCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));
            if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                  transRow.TargetCoordinateSystemID, transRow.TargetCoordinateSystemZN).CoordinateSystemType == "GRID")
                _pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));

            if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                  transRow.SourceCoordinateSystemID, transRow.SourceCoordinateSystemZN).CoordinateSystemType == "LOCAL")
                _pbxSrcCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.LOCAL16.png"));
            if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                  transRow.TargetCoordinateSystemID, transRow.TargetCoordinateSystemZN).CoordinateSystemType == "LOCAL")
                _pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.LOCAL16.png"));

            if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                  transRow.SourceCoordinateSystemID, transRow.SourceCoordinateSystemZN).CoordinateSystemType == "GEODETIC")
                _pbxSrcCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));
            if (_parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                  transRow.TargetCoordinateSystemID, transRow.TargetCoordinateSystemZN).CoordinateSystemType == "GEODETIC")
                _pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));


        }

        /// <summary>
        /// A hard cast: it throws when nothing is selected or when the Value is not a
        /// TransformationsRow.
        /// </summary>
        private CRSDataSet.TransformationsRow GetSelectedTransformationRow()
        {
            return (CRSDataSet.TransformationsRow)_lstTransform.SelectedItem.Value;
        }

        /// <summary>
        /// Runs the delete command for the selected transformation, and is called from
        /// DeleteTransClickImpl only after confirmation.
        /// </summary>
        private void DeleteTransformCommand()
        {
            _parameterContext.DeleteDbObjects.DeleteTransformation(
              GetSelectedTransformationRow().TransformationID);
        }

        private void DeleteTransClickImpl()
        {
            // Deletion goes ahead only for Editable rows; the advanced mode that can enable the
            // button is not checked here, so a non-editable row returns without any reload.
            if (!GetSelectedTransformationRow().Editable)
                return;
            if (_lstTransform.SelectedItem != null)
            {
                if (EvdaNorMessageBox.Show(Dict.GetStr("TransListEcefForm.MB1"), Dict.GetStr("MB.Caption"),
                                              MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Editable is read again after the confirmation box, because the row is
                    // fetched anew from the current selection.
                    if (!GetSelectedTransformationRow().Editable)
                        return;
                    // The delete is wrapped in a CommonCommand and executed through it rather than
                    // being called directly.
                    var com = new CommonCommand(DeleteTransformCommand);
                    com.Execute();
                }
            }
            // Reloading and raising OnReload happen even when the user cancels the confirmation.
            LoadTransformations();
            RaiseOnTransformationCreated();
        }

        private void _btnDeleteTrans_Click(object sender, EventArgs e)
        {
            DeleteTransClickImpl();
        }

        private void _btnRestoreTrans_Click(object sender, EventArgs e)
        {
            // The restore dialog is scoped to transformation items of this coordinate system's ID.
            var form = new RestoreForm(_parameterContext, this, Dict.GetStr("TransListEcefForm.RestoreTransformations"),
                                         Dict.GetStr("TransListEcefForm.RemovedTransformations"),
                                         "EvdaNor.Resources.Transformation16.PNG", EvdaNorForm.ItemTypes.Transformation,
                                         _csRow.CoordinateSystemID, "EvdaNor.Resources.Transformation.ico");
            form.ShowDialog();
            // Reloads whatever the dialog result, so any change the dialog made to the removed set
            // shows in the list; OnReload is not raised.
            LoadTransformations();
        }

        private void _txtCommentsCs_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // The tooltip repeats the full comment text, which the read-only box may cut off.
            e.ToolTipText = _txtCommentsCs.Text;
        }

        private void _txtComments_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = _txtComments.Text;
        }
      }
}
