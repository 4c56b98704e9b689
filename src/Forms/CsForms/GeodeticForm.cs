/*
 * Creates or edits a geodetic coordinate system record. On load it fills the ECEF and ellipsoid
 * drop-downs from the parameter context. When an existing row was passed to the constructor, Load
 * also copies that row's name, group, ellipsoid, base system, remarks and advanced values into the
 * controls and fields. OK checks the required inputs and looks for other geodetic systems with the
 * same localized name in the current language, deleting an editable one only after the user
 * confirms. It then saves through a command, and the Advanced dialog can replace the information
 * source, area and prime meridian values before that save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor.Commands;
using EvdaNor.Common;
using EvdaNor.Controls;
using EvdaNor.DbObjects;
using EvdaNor.Forms.AdvancedParams;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Properties;
using C1.Win.C1Input;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Dict = System.Globalization.Dict;

namespace EvdaNor.Forms.CsForms
{
    public sealed class GeodeticForm : BaseForm.BaseForm
    {
        #region Controls
        private RadTextBox _txtName;
        private RadLabel _lblName;
        private RadLabel _lblRelatedEcef;
        private RadDropDownList _cbxRelatedEcef;
        private RadLabel _lblEllipsoid;
        private RadDropDownList _cbxEllipsoid;
        private RadLabel _lblGroup;
        private RadDropDownList _cbxGroupTel;
        private RadTextBox _txtComments;
        private RadLabel _lblComments;
        private RadButton _btnCancel;
        private RadButton _btnOk;        
        private RadButton _btnAdvanced;
        private C1DropDownControl _cbxGroup;
        #endregion
        #region Private Fields
        /// <summary>
        /// Supplies the loader, deleter and data set that every step of the form reads or writes.
        /// </summary>
        private readonly ParameterContext _parameterContext;
        /// <summary>
        /// Null when creating a new system; Load, the duplicate check and the save all branch on
        /// it.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow;
        private readonly FormMode _formMode;
        /// <summary>
        /// Read only when _csRow is null, to preselect a group in the group picker.
        /// </summary>
        private readonly string _curGroupId;
        /// <summary>
        /// Together with the two fields below, these defaults are sent by the save unless Load
        /// copies them from an existing row or the Advanced dialog replaces them.
        /// </summary>
        private string _infoSrc = string.Empty;
        private string _areaId = "ARE_WORLD";
        private string _primeMeridianId = "PRM_GREENWICH";
        /// <summary>
        /// Read once per form, then used both to filter the duplicate-name query and as the saved
        /// name's language.
        /// </summary>
        private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;
        #endregion
        #region Overrides of Form
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeodeticForm));
            this._txtName = new Telerik.WinControls.UI.RadTextBox();
            this._lblName = new Telerik.WinControls.UI.RadLabel();
            this._lblRelatedEcef = new Telerik.WinControls.UI.RadLabel();
            this._cbxRelatedEcef = new Telerik.WinControls.UI.RadDropDownList();
            this._lblEllipsoid = new Telerik.WinControls.UI.RadLabel();
            this._cbxEllipsoid = new Telerik.WinControls.UI.RadDropDownList();
            this._lblGroup = new Telerik.WinControls.UI.RadLabel();
            this._cbxGroupTel = new Telerik.WinControls.UI.RadDropDownList();
            this._txtComments = new Telerik.WinControls.UI.RadTextBox();
            this._lblComments = new Telerik.WinControls.UI.RadLabel();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._btnOk = new Telerik.WinControls.UI.RadButton();
            this._btnAdvanced = new Telerik.WinControls.UI.RadButton();
            this._cbxGroup = new C1.Win.C1Input.C1DropDownControl();
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRelatedEcef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxRelatedEcef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEllipsoid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxEllipsoid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxGroupTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _txtName
            // 
            this._txtName.AutoSize = true;
            resources.ApplyResources(this._txtName, "_txtName");
            this._txtName.Name = "_txtName";
            this._txtName.TabStop = false;
            this._txtName.ThemeName = "Office2007Silver";

            // 
            // _lblName
            // 
            resources.ApplyResources(this._lblName, "_lblName");
            this._lblName.Name = "_lblName";
            this._lblName.ThemeName = "Office2007Silver";

            // 
            // _lblRelatedEcef
            // 
            resources.ApplyResources(this._lblRelatedEcef, "_lblRelatedEcef");
            this._lblRelatedEcef.Name = "_lblRelatedEcef";
            // 
            // 
            // 
            this._lblRelatedEcef.RootElement.AccessibleDescription = null;
            this._lblRelatedEcef.RootElement.AccessibleName = null;
            this._lblRelatedEcef.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_lblRelatedEcef.RootElement.Alignment")));
            this._lblRelatedEcef.RootElement.AngleTransform = ((float)(resources.GetObject("_lblRelatedEcef.RootElement.AngleTransform")));
            this._lblRelatedEcef.RootElement.FlipText = ((bool)(resources.GetObject("_lblRelatedEcef.RootElement.FlipText")));
            this._lblRelatedEcef.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_lblRelatedEcef.RootElement.Margin")));
            this._lblRelatedEcef.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_lblRelatedEcef.RootElement.Padding")));
            this._lblRelatedEcef.RootElement.Text = null;
            this._lblRelatedEcef.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_lblRelatedEcef.RootElement.TextOrientation")));
            this._lblRelatedEcef.ThemeName = "Office2007Silver";
            // 
            // _cbxRelatedEcef
            // 
            this._cbxRelatedEcef.AutoSize = true;
            this._cbxRelatedEcef.DropDownAnimationEnabled = true;
            this._cbxRelatedEcef.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            resources.ApplyResources(this._cbxRelatedEcef, "_cbxRelatedEcef");
            this._cbxRelatedEcef.Name = "_cbxRelatedEcef";
            this._cbxRelatedEcef.ShowImageInEditorArea = true;
            this._cbxRelatedEcef.ThemeName = "Office2007Silver";

            // 
            // _lblEllipsoid
            // 
            resources.ApplyResources(this._lblEllipsoid, "_lblEllipsoid");
            this._lblEllipsoid.Name = "_lblEllipsoid";
            this._lblEllipsoid.ThemeName = "Office2007Silver";

            // 
            // _cbxEllipsoid
            // 
            this._cbxEllipsoid.AutoSize = true;
            this._cbxEllipsoid.DropDownAnimationEnabled = true;
            this._cbxEllipsoid.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            resources.ApplyResources(this._cbxEllipsoid, "_cbxEllipsoid");
            this._cbxEllipsoid.Name = "_cbxEllipsoid";
            this._cbxEllipsoid.ShowImageInEditorArea = true;
            this._cbxEllipsoid.ThemeName = "Office2007Silver";
            this._cbxEllipsoid.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this._cbxEllipsoid_ToolTipTextNeeded);
            // 
            // _lblGroup
            // 
            resources.ApplyResources(this._lblGroup, "_lblGroup");
            this._lblGroup.Name = "_lblGroup";
            this._lblGroup.ThemeName = "Office2007Silver";

            // 
            // _cbxGroupTel
            // 
            this._cbxGroupTel.AutoSize = true;
            this._cbxGroupTel.DropDownAnimationEnabled = true;
            this._cbxGroupTel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            resources.ApplyResources(this._cbxGroupTel, "_cbxGroupTel");
            this._cbxGroupTel.Name = "_cbxGroupTel";
            this._cbxGroupTel.ShowImageInEditorArea = true;
            this._cbxGroupTel.ThemeName = "Office2007Silver";

            // 
            // _txtComments
            // 
            resources.ApplyResources(this._txtComments, "_txtComments");
            this._txtComments.Name = "_txtComments";
            this._txtComments.TabStop = false;
            this._txtComments.ThemeName = "Office2007Silver";
            // 
            // _lblComments
            // 
            resources.ApplyResources(this._lblComments, "_lblComments");
            this._lblComments.Name = "_lblComments";
            this._lblComments.ThemeName = "Office2007Silver";

            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this._btnCancel, "_btnCancel");
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.ThemeName = "Office2007Silver";

            // 
            // _btnOk
            // 
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
            // 
            // _btnAdvanced
            // 
            resources.ApplyResources(this._btnAdvanced, "_btnAdvanced");
            this._btnAdvanced.Name = "_btnAdvanced";
            this._btnAdvanced.ThemeName = "Office2007Silver";
            this._btnAdvanced.Click += new System.EventHandler(this._btnAdvanced_Click);
            // 
            // _cbxGroup
            // 
            this._cbxGroup.DateTimeInput = false;
            this._cbxGroup.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(resources.GetObject("_cbxGroup.DisplayFormat.Inherit")));
            this._cbxGroup.DropDownFormClassName = "EvdaNor.Controls.SelectCsGroupControl";
            resources.ApplyResources(this._cbxGroup, "_cbxGroup");
            this._cbxGroup.MouseClickPassThrough = true;
            this._cbxGroup.Name = "_cbxGroup";
            this._cbxGroup.NumericInput = false;
            this._cbxGroup.Tag = null;
            this._cbxGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._cbxGroup_KeyPress);
            // 
            // GeodeticForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this._btnCancel;
            this.Controls.Add(this._cbxGroup);
            this.Controls.Add(this._btnAdvanced);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtComments);
            this.Controls.Add(this._lblComments);
            this.Controls.Add(this._lblGroup);
            this.Controls.Add(this._cbxGroupTel);
            this.Controls.Add(this._lblEllipsoid);
            this.Controls.Add(this._cbxEllipsoid);
            this.Controls.Add(this._lblRelatedEcef);
            this.Controls.Add(this._cbxRelatedEcef);
            this.Controls.Add(this._txtName);
            this.Controls.Add(this._lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GeodeticForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new System.EventHandler(this.GeodeticForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblRelatedEcef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxRelatedEcef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblEllipsoid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxEllipsoid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxGroupTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cbxGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Reads the group held by the group picker's drop-down form, the same value
        /// SaveGeodeticCommand stores as GroupId.
        /// </summary>
        public string GetGroupId()
        {            
            return ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup.GroupID;
        }
        #endregion
        #region Private Methods
        private void GeodeticForm_Load(object sender, EventArgs e)
        {
            // A single decoded image is shared by every ECEF list item.
            Image image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.ECEF16.png"));
            // Each item's Value is the coordinate system row, which SaveGeodeticCommand casts back
            // to read the base system ID and zone.
            _cbxRelatedEcef.Items.AddRange(_parameterContext.LoadDbObjects.GetEcefCs().Select(ecef => new RadListDataItem(ecef.CsName) {Value = ecef.CsRow, Image = image}));
            var ecefNames = new AutoCompleteStringCollection();
            foreach (CsItemData ci in _parameterContext.LoadDbObjects.GetEcefCs())
                ecefNames.Add(ci.CsName);
            _cbxRelatedEcef.AutoCompleteDataSource = ecefNames;

            // Each item's Value is the ellipsoid row, read by both tooltip handlers and by the
            // save.
            _cbxEllipsoid.Items.AddRange(_parameterContext.LoadDbObjects.GetEllipsoids().
                                            Select(ellipsoid => new RadListDataItem(ellipsoid.EllipsoidName) { Value = ellipsoid.ElRow })
                                        );
            _cbxEllipsoid.ShowItemToolTips = true;
            var ellipsoidNames = new AutoCompleteStringCollection();
            foreach (EllipsoidItemData ei in _parameterContext.LoadDbObjects.GetEllipsoids())
                ellipsoidNames.Add(ei.EllipsoidName);
            _cbxEllipsoid.AutoCompleteDataSource = ellipsoidNames;
            // The popup list raises its own tooltip event, so its handler is attached only when
            // the popup control is a DropDownPopupForm.
            var popupForm = _cbxEllipsoid.DropDownListElement.ListElement.ElementTree.Control as DropDownPopupForm;
            if (popupForm != null)
                popupForm.ToolTipTextNeeded +=
                    new ToolTipTextNeededEventHandler(_cbxEllipsoid_ToolTipTextNeededList);

            ((SelectCsGroupControl) _cbxGroup.DropDownForm).Crs =_parameterContext.CrsDataSet;
            if (_csRow != null)
            {
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
                ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup = _csRow.CoordinateSystemGroupsRow;
               
                // Selection is by exact display name; if no item matches, FindStringExact returns
                // -1 and nothing is selected, so OK will reject the form until the user picks one.
                _cbxEllipsoid.SelectedIndex = _cbxEllipsoid.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.EllipsoidID));
                _cbxRelatedEcef.SelectedIndex = _cbxRelatedEcef.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.BaseSystemID));

                // Remarks is a nullable column, so a null value becomes an empty comment box.
                _txtComments.Text = _csRow.IsRemarksNull() ? string.Empty : _csRow.Remarks;

                _infoSrc = _csRow.InformationSource;
                _areaId = _csRow.AreaID;
                _primeMeridianId = _csRow.PrimeMeridianID;
            }
            else
                ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup = _parameterContext.CrsDataSet.CoordinateSystemGroups.FindByGroupID(_curGroupId);
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {           
            // The checks run in order and stop at the first failure; resetting DialogResult to
            // None keeps the dialog open, since the OK button otherwise closes it with OK.
            if (string.IsNullOrEmpty(_txtName.Text))
            {
               EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB1"), Dict.GetStr("MB.Caption"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
               DialogResult = DialogResult.None;
            }
            else
            if (string.IsNullOrEmpty(_cbxGroup.Text))
            {
                EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB2"), Dict.GetStr("MB.Caption"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
            }
            else
            if (_cbxEllipsoid.SelectedItem == null)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("GeodeticForm.MB1"), Dict.GetStr("MB.Caption"),
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
            }
            else
            if ( _cbxRelatedEcef.SelectedItem == null)
            {
                EvdaNorMessageBox.Show(Dict.GetStr("GeodeticForm.MB2"), Dict.GetStr("MB.Caption"),
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
            }
            else
            {
                // Single quotes are doubled for the DataTable filter syntax, so a name O'Neil
                // becomes O''Neil inside the expression.
                string findThisName = string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'",
                                            _txtName.Text.Replace("'", "''"), _languageId);
                var lnArr = _parameterContext.CrsDataSet.LocalizedNames.Select(findThisName);
                foreach (CRSDataSet.LocalizedNamesRow lnRow in lnArr)
                {
                    // Each matching name is resolved to a coordinate system with an empty zone,
                    // the same zone the save writes.
                    CRSDataSet.CoordinateSystemsRow curCsRow =
                  _parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                      lnRow.ObjectID, string.Empty);
                    // Names belonging to non-geodetic systems or to no system row are ignored.
                    if (curCsRow != null && curCsRow.CoordinateSystemType == "GEODETIC")
                    {
                        if (curCsRow.Editable)
                        {
                            // In edit mode the row being edited may keep its own name; any other
                            // editable geodetic match, or any match in new mode, asks whether to
                            // delete it. Yes deletes and keeps scanning, No leaves the form open
                            // and saves nothing.
                            if ((_formMode == FormMode.EEdit && curCsRow.CoordinateSystemID != _csRow.CoordinateSystemID) ||
                                (_formMode == FormMode.ENew))
                                if (EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB3"), Dict.GetStr("MB.Caption"),
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    _parameterContext.DeleteDbObjects.DeleteCs(curCsRow.CoordinateSystemID, curCsRow.CoordinateSystemZN);
                                }
                                else
                                {
                                    DialogResult = DialogResult.None;
                                    return;
                                }
                        }
                        else
                        {
                            // A non-editable system with the same name blocks the save outright.
                            EvdaNorMessageBox.Show(Dict.GetStr("EcefForm.MB4"), Dict.GetStr("MB.Caption"),
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                            DialogResult = DialogResult.None;
                            return;
                        }
                    }
                }
                var cmd = new CommonCommand(SaveGeodeticCommand);
                cmd.Execute();
            }                   
        }

        /// <summary>
        /// Builds the item from the current control values and fields; it runs only after every
        /// check in _btnOk_Click has passed, so both drop-downs have a selection.
        /// </summary>
        private void SaveGeodeticCommand()
        {
            var saveDbObject = new SaveDbObjects(_parameterContext.CrsDataSet);           
            saveDbObject.SaveCs(new CsDbItem
            {
                CoordinateSystemId = _csRow != null ?_csRow.CoordinateSystemID:null,
                CoordinateSystemZn = string.Empty,
                BaseSystemId = ((CRSDataSet.CoordinateSystemsRow) _cbxRelatedEcef.SelectedItem.Value).CoordinateSystemID,
                BaseSystemZn = ((CRSDataSet.CoordinateSystemsRow)_cbxRelatedEcef.SelectedItem.Value).CoordinateSystemZN,
                EllipsoidId = ((CRSDataSet.EllipsoidsRow)_cbxEllipsoid.SelectedItem.Value).EllipsoidID,
                Editable = true,
                CoordinateSystemType = "GEODETIC",
                GroupId = ((SelectCsGroupControl)_cbxGroup.DropDownForm).CoordinateSystemGroup.GroupID,
                Remarks = _txtComments.Text,
                RevisionDate = null,
                InformationSource = _infoSrc,
                AreaId = _areaId,
                PrimeMeridianId = _primeMeridianId,
                LanguageId = _languageId,
                LocalizedName = _txtName.Text
            });
        }

        /// <summary>
        /// Passes the current row, which may be null, and the flag true; the returned values are
        /// applied only when the dialog closes with OK.
        /// </summary>
        private void _btnAdvanced_Click(object sender, EventArgs e)
        {
            var frm = new AdvancedCsParamsForm(_parameterContext, _csRow, true);
            frm.Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC.ico"));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _infoSrc = frm.InformationSource;
                _areaId = frm.AreaId;
                _primeMeridianId = frm.PrimeMeridianId;
            }
        }

        /// <summary>
        /// Handles tooltips for items in the open popup list, where the sender is the visual item
        /// and its Data carries the ellipsoid row. A flattening of zero is shown as a sphere;
        /// otherwise the inverse flattening is shown, so a flattening of 0.0033528106647474805
        /// appears as roughly 298.257.
        /// </summary>
        private static void _cbxEllipsoid_ToolTipTextNeededList(object sender, ToolTipTextNeededEventArgs e)
        {
            var listItem = sender as RadListVisualItem;
            if (listItem != null)
            {
                RadListDataItem item = listItem.Data;
                if (item != null)
                {
                    CRSDataSet.EllipsoidsRow elRow = item.Value as CRSDataSet.EllipsoidsRow;
                    if (elRow != null)
                        e.ToolTipText = elRow.Flattening != 0
                                            ? string.Format("a: {0} m, 1/f: {1}", elRow.SemiMajorAxis,
                                                            1.0/
                                                            elRow.Flattening)
                                            : string.Format("a: {0} m, SPHERE",
                                                            elRow.SemiMajorAxis);
                }
            }            
        }

        /// <summary>
        /// Shows the same text for the closed editor, based on the currently selected ellipsoid;
        /// with nothing selected no tooltip text is set.
        /// </summary>
        private void _cbxEllipsoid_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            if (_cbxEllipsoid.SelectedItem != null)
            {
                CRSDataSet.EllipsoidsRow elRow = _cbxEllipsoid.SelectedItem.Value as CRSDataSet.EllipsoidsRow;
                if(elRow != null)
                    e.ToolTipText = elRow.Flattening != 0
                                        ? string.Format("a: {0} m, 1/f: {1}", elRow.SemiMajorAxis, 1.0/elRow.Flattening)
                                        : string.Format("a: {0} m, SPHERE", elRow.SemiMajorAxis);
            }
        }
        #endregion  

        /// <summary>
        /// Swallows every key press, so the group text can change only through its drop-down form.
        /// </summary>
        private void _cbxGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        public GeodeticForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow,
                                 FormMode formMode, string curGroupId)

        {
            InitializeComponent();
            // Tag holds the system ID when editing, or just the prefix for a new system.
            Tag = "GeodeticForm: " + (csRow != null ? csRow.CoordinateSystemID : string.Empty);
            // Fields are set after InitializeComponent but before Load can run, which reads _csRow
            // and _curGroupId.
            _parameterContext = parameterContext;
            _csRow = csRow;
            _formMode = formMode;
            _curGroupId = curGroupId;
        }
    }
}
