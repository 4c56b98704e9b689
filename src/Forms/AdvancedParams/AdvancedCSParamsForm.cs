/*
 * Lets the user pick a prime meridian, a geographic area and an information source for either a
 * coordinate-system row or a transformation row. Which constructor is used sets the mode. The Load
 * handler then hides the meridian controls in non-geodetic mode, fills the drop-down lists from
 * the parameter context, and sets the initial selections from the row or from Greenwich and world
 * defaults. Selection changes enable a delete button only for editable entries that no coordinate
 * system uses. The new and delete actions reload a list and reselect through SelectById, and
 * callers read the chosen values through the three public properties.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Commands;
using EvdaNor.Controls;
using EvdaNor.DbObjects;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Common;
using Telerik.WinControls;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.AdvancedParams
{
    internal sealed class AdvancedCsParamsForm : BaseForm.BaseForm
    {
        /// <summary>
        /// Set only by the coordinate-system constructor and left null by the transformation one,
        /// so later code tests it to find where the initial values come from.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// Set only by the transformation constructor and null otherwise, including whenever _csRow
        /// is set.
        /// </summary>
        private readonly CRSDataSet.TransformationsRow _transRow;
        /// <summary>
        /// When false, the meridian list is never loaded and its controls are hidden, so it stays
        /// empty and the meridian delete button stays disabled.
        /// </summary>
        private readonly bool _geodetic;
        /// <summary>
        /// True for the coordinate-system constructor; in Load it decides whether _csRow or
        /// _transRow supplies the initial information source and area.
        /// </summary>
        private readonly bool _showCsParams;
        /// <summary>
        /// The degree-minute-second unit row found in Load; it makes the two hidden edit boxes
        /// format angles for the tooltips.
        /// </summary>
        private CRSDataSet.UnitOfMeasureRow _uomAngle;
        private readonly ParameterContext _parameterContext;

        private RadLabel _lblPrimeMeridian;
        private RadDropDownList _cbxPrimeMeridian;
        private RadLabel _lblArea;
        private RadDropDownList _cbxArea;
        private RadTextBox _txtInfoSrc;
        private RadLabel _lblInfoSrc;
        private RadButton _btnCancel;
        private RadButton _btnOk;
        /// <summary>
        /// Never shown to the user: tooltip code writes a longitude into FieldValue and reads back
        /// the formatted Text.
        /// </summary>
        private UniEditBox _txtLonHidden;
        /// <summary>
        /// The latitude twin of _txtLonHidden, used the same way for north and south bounds.
        /// </summary>
        private UniEditBox _txtLatHidden;
        private RadButton _btnNewPM;
        private RadButton _btnNewArea;
        private CommandButton _btnDeleteArea;
        private CommandButton _btnDeletePM;
        private System.Windows.Forms.ToolTip _toolTip1;
        /// <summary>
        /// Holds components such as the tooltip, and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        public string InformationSource
        {
            // Returns the text box contents as typed, with no trimming.
            get { return _txtInfoSrc.Text; }
        }

        public string AreaId
        {
            get
            {
                // Needs a selected item; its Value is the row that LoadAreas stored.
                var areaRow = (CRSDataSet.GeographicAreasRow)_cbxArea.SelectedItem.Value;
                return areaRow.AreaID;
            }
        }

        public string PrimeMeridianId
        {
            get
            {
                // Needs a selected item, which only exists in geodetic mode because the list is
                // filled only then.
                var pmRow = (CRSDataSet.PrimeMeridiansRow)_cbxPrimeMeridian.SelectedItem.Value;
                return pmRow.PrimeMeridianID;
            }
        }

        public AdvancedCsParamsForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, bool geodetic)
        {
            // Every control exists only after this call, so the fields that follow can be set
            // safely.
            InitializeComponent();
            _csRow = csRow;
            _geodetic = geodetic;
            _showCsParams = true;
            _parameterContext = parameterContext;
        }

        public AdvancedCsParamsForm(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow)
        {
            InitializeComponent();
            _transRow = transRow;
            // Transformations have no prime meridian, so this dialog runs as non-geodetic and
            // hides those controls.
            _geodetic = false;
            _showCsParams = false;
            _parameterContext = parameterContext;
        }

        private void LoadPrimeMeridians()
        {
            // Clearing first keeps a reload after a new or deleted meridian from adding duplicate
            // entries.
            _cbxPrimeMeridian.Items.Clear();
            List<PrimeMeridianItemData> pms = _parameterContext.LoadDbObjects.GetPrimeMeridians();
            // Each item shows the meridian name and carries its row as Value; the properties,
            // delete logic and tooltips all cast Value back to a row.
            pms.ForEach(x => _cbxPrimeMeridian.Items.Add(new RadListDataItem(x.PrimeMeridianName) {Value = x.PrimeMeridianRow}));
            // The auto-complete source repeats the same names in the same order as the items.
            var autoCompleteCollection = new AutoCompleteStringCollection();
            foreach (PrimeMeridianItemData item in pms)
            {
                autoCompleteCollection.Add(item.PrimeMeridianName);
            }
            _cbxPrimeMeridian.AutoCompleteDataSource = autoCompleteCollection;
        }

        private void LoadAreas()
        {
            _cbxArea.Items.Clear();
            List<AreaItemData> areas = _parameterContext.LoadDbObjects.GetAreas();
            // Same pattern as the meridian list: the name is displayed and the GeographicAreasRow
            // is kept in Value.
            areas.ForEach(x => _cbxArea.Items.Add(new RadListDataItem(x.AreaName) {Value = x.AreaRow}));
            var autoCompleteCollection = new AutoCompleteStringCollection();
            foreach (AreaItemData item in areas)
            {
                autoCompleteCollection.Add(item.AreaName);
            }
            _cbxArea.AutoCompleteDataSource = autoCompleteCollection;
        }

        /// <summary>
        /// Selects the item named by id in the list, or the default's when id names none, so OK
        /// and Delete always find a selection.
        /// </summary>
        private void SelectById(RadDropDownList list, string id, string defaultId)
        {
            // Ids are mapped to display names, because FindStringExact matches item text. It
            // returns -1 when no item matches, which sends control to the fallback.
            list.SelectedIndex = list.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(id));
            if (list.SelectedIndex < 0)
                list.SelectedIndex = list.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(defaultId));
        }

        /// <summary>
        /// Deletes the selected prime meridian after the user confirms, then reloads the list so
        /// the removed entry disappears, and selects the meridian the dialog opened with.
        /// </summary>
        private void DeletePrimeMeridian()
        {
            DialogResult rslt = EvdaNorMessageBox.Show(Dict.GetStr("AdvancedCsParamsForm.MB1"),
                                                        Dict.GetStr("MB.Caption"), MessageBoxButtons.OKCancel,
                                                        MessageBoxIcon.Question);
            if (rslt != DialogResult.OK)
                return;
            // Takes the id from the row that is selected at that moment. The button is only
            // enabled when that row is editable and unused.
            _parameterContext.DeleteDbObjects.DeletePrimeMeridian(((CRSDataSet.PrimeMeridiansRow)_cbxPrimeMeridian.SelectedItem.Value).PrimeMeridianID);
            LoadPrimeMeridians();
            // In transformation mode _csRow is null, so Greenwich is used as both the target and
            // the fallback.
            SelectById(_cbxPrimeMeridian, _csRow != null ? _csRow.PrimeMeridianID : "PRM_GREENWICH", "PRM_GREENWICH");
        }

        /// <summary>
        /// Deletes the selected area after the user confirms, then reloads the list and selects
        /// the area the dialog opened with.
        /// </summary>
        private void DeleteArea()
        {
            DialogResult rslt = EvdaNorMessageBox.Show(Dict.GetStr("AdvancedCsParamsForm.MB2"),
                                                        Dict.GetStr("MB.Caption"),
                                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (rslt != DialogResult.OK)
                return;
            _parameterContext.DeleteDbObjects.DeleteArea(((CRSDataSet.GeographicAreasRow)_cbxArea.SelectedItem.Value).AreaID);
            LoadAreas();
            // Looks first to the coordinate-system row, then to the transformation row, then to
            // the world area.
            SelectById(_cbxArea, _csRow != null ? _csRow.AreaID : _transRow != null ? _transRow.AreaID : "ARE_WORLD", "ARE_WORLD");
        }

        private void AdvancedCsParamsForm_Load(object sender, EventArgs e)
        {
            // The Tag is made from the mode word plus, when a coordinate-system row exists, its
            // CoordinateSystemID followed by CoordinateSystemZN; it is empty after the mode word
            // otherwise.
            Tag = "AdvancedCsParamsForm: " + (_geodetic ? "geodetic " : "nongeodetic ") +
                              (_csRow != null ? _csRow.CoordinateSystemID + _csRow.CoordinateSystemZN : string.Empty);
            if (!_geodetic)
            {
                _lblPrimeMeridian.Visible = false;
                _cbxPrimeMeridian.Visible = false;
                _btnNewPM.Visible = false;
                _btnDeletePM.Visible = false;
                // The window is shrunk to close the gap left by the hidden meridian row.
                Size = new Size(531, 132);
            }
            if(_geodetic)
                LoadPrimeMeridians();
            LoadAreas();
            if (_geodetic)
            {
                // Reaches the popup that shows the open list, so tooltips can be given for each
                // listed item and not only the selected one.
                var pmList = _cbxPrimeMeridian.DropDownListElement.ListElement.ElementTree.Control as DropDownPopupForm;
                if (pmList != null)
                {
                    pmList.ToolTipTextNeeded += _cbxPrimeMeridian_ToolTipTextNeededList;
                }
            }
            var areaList = _cbxArea.ListElement.ElementTree.Control as DropDownPopupForm;
            if (areaList != null)
            {
                areaList.ToolTipTextNeeded += _cbxArea_ToolTipTextNeededList;
            }
            // The unit must be set before any tooltip asks the hidden boxes for text.
            _uomAngle = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_DMS");
            _txtLatHidden.Set(_uomAngle);
            _txtLonHidden.Set(_uomAngle, false, true);
            if (_showCsParams)
            {
                if (_csRow != null)
                {
                    _txtInfoSrc.Text = _csRow.IsInformationSourceNull() ? string.Empty : _csRow.InformationSource;
                    if (_geodetic)
                        _cbxPrimeMeridian.SelectedIndex = _cbxPrimeMeridian.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.PrimeMeridianID));
                    _cbxArea.SelectedIndex = _cbxArea.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.AreaID));
                }
                else
                {
                    if(_geodetic)
                        _cbxPrimeMeridian.SelectedIndex = _cbxPrimeMeridian.FindStringExact(_parameterContext.LoadDbObjects.GetNameById("PRM_GREENWICH"));
                    // A new coordinate system with no row starts on the world area, and in
                    // geodetic mode on Greenwich.
                    _cbxArea.SelectedIndex = _cbxArea.FindStringExact(_parameterContext.LoadDbObjects.GetNameById("ARE_WORLD"));
                }
            }

            else
            {
                if (_transRow != null)
                {
                    _txtInfoSrc.Text = _transRow.IsInformationSourceNull() ? string.Empty : _transRow.InformationSource;
                    _cbxArea.SelectedIndex = _cbxArea.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_transRow.AreaID));
                }
                else
                {
                    // A new transformation with no row gets only the area default, since it has no
                    // meridian.
                    _cbxArea.SelectedIndex = _cbxArea.FindStringExact(_parameterContext.LoadDbObjects.GetNameById("ARE_WORLD"));
                }
            }

            // The commands are attached only after the lists are loaded and the initial selection
            // is made, so the delete actions act on a populated list. With no initial selection
            // the delete buttons are turned off.
            _btnDeletePM.Cmd = new CommonCommand(DeletePrimeMeridian);
            _btnDeleteArea.Cmd = new CommonCommand(DeleteArea);
            // Setting SelectedIndex above may raise the change events before Cmd is attached, so
            // both handlers are run again here by hand to set the delete buttons for the final
            // selection.
            _cbxPrimeMeridian_SelectedIndexChanged(_cbxPrimeMeridian, null);
            _cbxArea_SelectedIndexChanged(_cbxArea, null);
        }

        /// <summary>
        /// Returns an empty string when there is no item or its Value is not a meridian row. It
        /// returns the no-info text when the row has no Greenwich longitude.
        /// </summary>
        private string GetPrimeMeridianToolTip(RadListDataItem radListDataItem)
        {
            if (radListDataItem != null)
            {
                var pmRow = radListDataItem.Value as CRSDataSet.PrimeMeridiansRow;
                if (pmRow != null)
                {
                    var toolTipText = string.Empty;
                    if (!(pmRow.IsGreenwichLongitudeNull()))
                    {
                        // The hidden box converts the stored value into DMS text, which is then
                        // put into the localized format string.
                        _txtLonHidden.FieldValue = pmRow.GreenwichLongitude;
                        toolTipText = string.Format(Dict.GetStr("EvdaNorForm.FSTR6"), _txtLonHidden.Text);
                    }
                    return string.IsNullOrEmpty(toolTipText) ? Dict.GetStr("AdvancedCsParamsForm.NoInfo") : toolTipText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Adds north, south, west and east parts in that order, skipping each null bound. With
        /// only the north and east bounds set, the tooltip has those two parts; with none set it
        /// falls back to the no-info text.
        /// </summary>
        private string GetAreaToolTip(RadListDataItem radListDataItem)
        {
            if (radListDataItem != null)
            {
                var areaRow = radListDataItem.Value as CRSDataSet.GeographicAreasRow;
                if (areaRow != null)
                {
                    var toolTipText = string.Empty;
                    if (!areaRow.IsNorthBoundLatNull())
                    {
                        _txtLatHidden.FieldValue = areaRow.NorthBoundLat;
                        toolTipText += string.Format(Dict.GetStr("AdvancedCsParamsForm.North"), _txtLatHidden.Text);
                    }
                    if (!areaRow.IsSouthBoundLatNull())
                    {
                        _txtLatHidden.FieldValue = areaRow.SouthBoundLat;
                        toolTipText += string.Format(Dict.GetStr("AdvancedCsParamsForm.South"), _txtLatHidden.Text);
                    }
                    if (!areaRow.IsWestBoundLonNull())
                    {
                        _txtLonHidden.FieldValue = areaRow.WestBoundLon;
                        toolTipText += string.Format(Dict.GetStr("AdvancedCsParamsForm.West"), _txtLonHidden.Text);
                    }
                    if (!areaRow.IsEastBoundLonNull())
                    {
                        _txtLonHidden.FieldValue = areaRow.EastBoundLon;
                        toolTipText += string.Format(Dict.GetStr("AdvancedCsParamsForm.East"), _txtLonHidden.Text);
                    }
                    return string.IsNullOrEmpty(toolTipText) ? Dict.GetStr("AdvancedCsParamsForm.NoInfo") : toolTipText;
                }
            }
            return string.Empty;
        }

        private void _cbxArea_ToolTipTextNeededList(object sender, ToolTipTextNeededEventArgs e)
        {
            // The sender is the visual row under the mouse in the open popup, and its Data is the
            // list item behind it.
            var listElement = sender as RadListVisualItem;
            if (listElement != null)
            {
                RadListDataItem item = listElement.Data;
                e.ToolTipText = GetAreaToolTip(item);
            }
        }

        private void _cbxPrimeMeridian_ToolTipTextNeededList(object sender, ToolTipTextNeededEventArgs e)
        {
            var listElement = sender as RadListVisualItem;
            if (listElement != null)
            {
                e.ToolTipText = GetPrimeMeridianToolTip(listElement.Data);
            }
        }



        /// <summary>
        /// The list is refreshed only when the new-meridian dialog returns OK, and the meridian it
        /// just added (the table's last row) is selected.
        /// </summary>
        private void _btnNewPM_Click(object sender, EventArgs e)
        {
            // The new-meridian dialog is given the same parameter context, so the row it adds is
            // the one read back from the shared dataset below.
            var frm = new PrimeMeridianForm(_parameterContext);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadPrimeMeridians();
                var pms = _parameterContext.CrsDataSet.PrimeMeridians;
                SelectById(_cbxPrimeMeridian, pms[pms.Count - 1].PrimeMeridianID, "PRM_GREENWICH");
            }
        }

        /// <summary>
        /// The list is refreshed only when the new-area dialog returns OK, and the area it just
        /// added (the table's last row) is selected.
        /// </summary>
        private void _btnNewArea_Click(object sender, EventArgs e)
        {
            var frm = new AreaForm(_parameterContext);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadAreas();
                var areas = _parameterContext.CrsDataSet.GeographicAreas;
                SelectById(_cbxArea, areas[areas.Count - 1].AreaID, "ARE_WORLD");
            }
        }

        #region Tooltips

        /// <summary>
        /// Gives the tooltip for the closed drop-down, which describes the current selection.
        /// </summary>
        private void _cbxArea_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = GetAreaToolTip(_cbxArea.SelectedItem);
        }

        private void _cbxPrimeMeridian_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = GetPrimeMeridianToolTip(_cbxPrimeMeridian.SelectedItem);
        }

        private void _txtInfoSrc_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // Shows the full information source, which can be longer than the box is wide.
            e.ToolTipText = _txtInfoSrc.Text;
        }

        // ReSharper disable UnusedParameter.Local
        private void _cbxPrimeMeridian_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        // ReSharper restore UnusedParameter.Local
        {
            if (_cbxPrimeMeridian.SelectedItem == null)
            {
                _btnDeletePM.Enabled = false;
                return;
            }
            // Enabled only for a row marked Editable that no coordinate-system row references. A
            // built-in or used meridian keeps the button off.
            if (((CRSDataSet.PrimeMeridiansRow)_cbxPrimeMeridian.SelectedItem.Value).Editable && ((CRSDataSet.PrimeMeridiansRow)_cbxPrimeMeridian.SelectedItem.Value).GetCoordinateSystemsRows().Length == 0)
                _btnDeletePM.Enabled = true;
            else
                _btnDeletePM.Enabled = false;
        }

        // ReSharper disable UnusedParameter.Local
        private void _cbxArea_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        // ReSharper restore UnusedParameter.Local
        {
            if (_cbxArea.SelectedItem == null)
            {
                _btnDeleteArea.Enabled = false;
                return;
            }
            // Uses the same rule as for meridians: the area must be Editable and have no
            // coordinate-system rows.
            if (((CRSDataSet.GeographicAreasRow)_cbxArea.SelectedItem.Value).Editable && ((CRSDataSet.GeographicAreasRow)_cbxArea.SelectedItem.Value).GetCoordinateSystemsRows().Length == 0)
                _btnDeleteArea.Enabled = true;
            else
                _btnDeleteArea.Enabled = false;
        }

        #endregion Tooltips

        private void AdvancedCsParamsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close not reported as UserClosing is cancelled, so the dialog stays open for
            // those reasons.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // The result the caller sees comes from the button's DialogResult of OK, set in
            // InitializeComponent.
            Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            // Returns Cancel, through the button's DialogResult and through CancelButton for the
            // Escape key.
            Close();
        }

        /// <summary>
        /// Disposes the components container only when called from Dispose and not from a
        /// finalizer, then lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and themes the controls and hooks the selection, tooltip, click, load and closing
        /// handlers. It leaves both delete commands null until Load attaches them, and sets up the
        /// hidden boxes as double-valued latitude and longitude fields with four-digit precision.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(AdvancedCsParamsForm));
            _lblPrimeMeridian = new RadLabel();
            _cbxPrimeMeridian = new RadDropDownList();
            _lblArea = new RadLabel();
            _cbxArea = new RadDropDownList();
            _txtInfoSrc = new RadTextBox();
            _lblInfoSrc = new RadLabel();
            _btnCancel = new RadButton();
            _btnOk = new RadButton();
            _btnNewPM = new RadButton();
            _btnNewArea = new RadButton();
            _toolTip1 = new System.Windows.Forms.ToolTip(components);
            _btnDeleteArea = new CommandButton();
            _btnDeletePM = new CommandButton();
            _txtLatHidden = new UniEditBox();
            _txtLonHidden = new UniEditBox();
            ((ISupportInitialize)(_lblPrimeMeridian)).BeginInit();
            ((ISupportInitialize)(_cbxPrimeMeridian)).BeginInit();
            ((ISupportInitialize)(_lblArea)).BeginInit();
            ((ISupportInitialize)(_cbxArea)).BeginInit();
            ((ISupportInitialize)(_txtInfoSrc)).BeginInit();
            ((ISupportInitialize)(_lblInfoSrc)).BeginInit();
            ((ISupportInitialize)(_btnCancel)).BeginInit();
            ((ISupportInitialize)(_btnOk)).BeginInit();
            ((ISupportInitialize)(_btnNewPM)).BeginInit();
            ((ISupportInitialize)(_btnNewArea)).BeginInit();
            ((ISupportInitialize)(_btnDeleteArea)).BeginInit();
            ((ISupportInitialize)(_btnDeletePM)).BeginInit();
            ((ISupportInitialize)(_txtLatHidden)).BeginInit();
            ((ISupportInitialize)(_txtLonHidden)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            //
            // _lblPrimeMeridian
            //
            resources.ApplyResources(_lblPrimeMeridian, "_lblPrimeMeridian");
            _lblPrimeMeridian.Name = "_lblPrimeMeridian";
            _lblPrimeMeridian.ThemeName = "Office2007Silver";
            //
            // _cbxPrimeMeridian
            //
            _cbxPrimeMeridian.DropDownAnimationEnabled = true;
            _cbxPrimeMeridian.DropDownStyle = RadDropDownStyle.DropDownList;
            resources.ApplyResources(_cbxPrimeMeridian, "_cbxPrimeMeridian");
            _cbxPrimeMeridian.Name = "_cbxPrimeMeridian";
            _cbxPrimeMeridian.ShowImageInEditorArea = true;
            _cbxPrimeMeridian.ThemeName = "Office2007Silver";
            _cbxPrimeMeridian.SelectedIndexChanged += _cbxPrimeMeridian_SelectedIndexChanged;
            _cbxPrimeMeridian.ToolTipTextNeeded += _cbxPrimeMeridian_ToolTipTextNeeded;
            //
            // _lblArea
            //
            resources.ApplyResources(_lblArea, "_lblArea");
            _lblArea.Name = "_lblArea";
            _lblArea.ThemeName = "Office2007Silver";
            //
            // _cbxArea
            //
            resources.ApplyResources(_cbxArea, "_cbxArea");
            _cbxArea.DropDownAnimationEnabled = true;
            _cbxArea.DropDownStyle = RadDropDownStyle.DropDownList;
            _cbxArea.Name = "_cbxArea";
            _cbxArea.ShowImageInEditorArea = true;
            _cbxArea.ThemeName = "Office2007Silver";
            _cbxArea.SelectedIndexChanged += _cbxArea_SelectedIndexChanged;
            _cbxArea.ToolTipTextNeeded += _cbxArea_ToolTipTextNeeded;
            //
            // _txtInfoSrc
            //
            resources.ApplyResources(_txtInfoSrc, "_txtInfoSrc");
            _txtInfoSrc.Name = "_txtInfoSrc";
            _txtInfoSrc.TabStop = false;
            _txtInfoSrc.ThemeName = "Office2007Silver";
            _txtInfoSrc.ToolTipTextNeeded += _txtInfoSrc_ToolTipTextNeeded;
            //
            // _lblInfoSrc
            //
            resources.ApplyResources(_lblInfoSrc, "_lblInfoSrc");
            _lblInfoSrc.Name = "_lblInfoSrc";
            _lblInfoSrc.ThemeName = "Office2007Silver";
            //
            // _btnCancel
            //
            resources.ApplyResources(_btnCancel, "_btnCancel");
            _btnCancel.DialogResult = DialogResult.Cancel;
            _btnCancel.Name = "_btnCancel";
            _btnCancel.ThemeName = "Office2007Silver";
            _btnCancel.Click += _btnCancel_Click;
            //
            // _btnOk
            //
            resources.ApplyResources(_btnOk, "_btnOk");
            _btnOk.DialogResult = DialogResult.OK;
            _btnOk.Name = "_btnOk";
            _btnOk.ThemeName = "Office2007Silver";
            _btnOk.Click += _btnOk_Click;
            //
            // _btnNewPM
            //
            resources.ApplyResources(_btnNewPM, "_btnNewPM");
            _btnNewPM.Name = "_btnNewPM";
            _btnNewPM.ThemeName = "Office2007Silver";
            _btnNewPM.Click += _btnNewPM_Click;
            //
            // _btnNewArea
            //
            resources.ApplyResources(_btnNewArea, "_btnNewArea");
            _btnNewArea.Name = "_btnNewArea";
            _btnNewArea.ThemeName = "Office2007Silver";
            _btnNewArea.Click += _btnNewArea_Click;
            //
            // _toolTip1
            //
            _toolTip1.ShowAlways = true;
            //
            // _btnDeleteArea
            //
            resources.ApplyResources(_btnDeleteArea, "_btnDeleteArea");
            _btnDeleteArea.Cmd = null;
            _btnDeleteArea.Name = "_btnDeleteArea";
            _btnDeleteArea.ThemeName = "Office2007Silver";
            //
            // _btnDeletePM
            //
            resources.ApplyResources(_btnDeletePM, "_btnDeletePM");
            _btnDeletePM.Cmd = null;
            _btnDeletePM.Name = "_btnDeletePM";
            _btnDeletePM.ThemeName = "Office2007Silver";
            //
            // _txtLatHidden
            //
            resources.ApplyResources(_txtLatHidden, "_txtLatHidden");
            _txtLatHidden.CharacterCasing = CharacterCasing.Upper;
            _txtLatHidden.ConversionFactor = 1d;
            _txtLatHidden.DataType = typeof(double);
            _txtLatHidden.FieldPrecision = 4;
            _txtLatHidden.FieldValue = 0;
            _txtLatHidden.MaskType = UniEditBox.MaskTypeEnum.latitude;
            _txtLatHidden.Name = "_txtLatHidden";
            _txtLatHidden.Tag = null;
            _txtLatHidden.TextDetached = true;
            //
            // _txtLonHidden
            //
            resources.ApplyResources(_txtLonHidden, "_txtLonHidden");
            _txtLonHidden.CharacterCasing = CharacterCasing.Upper;
            _txtLonHidden.ConversionFactor = 1d;
            _txtLonHidden.DataType = typeof(double);
            _txtLonHidden.FieldPrecision = 4;
            _txtLonHidden.FieldValue = 0;
            _txtLonHidden.MaskType = UniEditBox.MaskTypeEnum.longitude;
            _txtLonHidden.Name = "_txtLonHidden";
            _txtLonHidden.Tag = null;
            _txtLonHidden.TextDetached = true;
            //
            // AdvancedCsParamsForm
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = _btnCancel;
            Controls.Add(_btnDeleteArea);
            Controls.Add(_btnDeletePM);
            Controls.Add(_btnNewArea);
            Controls.Add(_btnNewPM);
            Controls.Add(_txtLatHidden);
            Controls.Add(_txtLonHidden);
            Controls.Add(_btnCancel);
            Controls.Add(_btnOk);
            Controls.Add(_txtInfoSrc);
            Controls.Add(_lblInfoSrc);
            Controls.Add(_lblArea);
            Controls.Add(_cbxArea);
            Controls.Add(_lblPrimeMeridian);
            Controls.Add(_cbxPrimeMeridian);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AdvancedCsParamsForm";
            RootElement.ApplyShapeToControl = true;
            ThemeName = "Office2007Silver";
            Load += AdvancedCsParamsForm_Load;
            FormClosing += AdvancedCsParamsForm_FormClosing;
            ((ISupportInitialize)(_lblPrimeMeridian)).EndInit();
            ((ISupportInitialize)(_cbxPrimeMeridian)).EndInit();
            ((ISupportInitialize)(_lblArea)).EndInit();
            ((ISupportInitialize)(_cbxArea)).EndInit();
            ((ISupportInitialize)(_txtInfoSrc)).EndInit();
            ((ISupportInitialize)(_lblInfoSrc)).EndInit();
            ((ISupportInitialize)(_btnCancel)).EndInit();
            ((ISupportInitialize)(_btnOk)).EndInit();
            ((ISupportInitialize)(_btnNewPM)).EndInit();
            ((ISupportInitialize)(_btnNewArea)).EndInit();
            ((ISupportInitialize)(_btnDeleteArea)).EndInit();
            ((ISupportInitialize)(_btnDeletePM)).EndInit();
            ((ISupportInitialize)(_txtLatHidden)).EndInit();
            ((ISupportInitialize)(_txtLonHidden)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
