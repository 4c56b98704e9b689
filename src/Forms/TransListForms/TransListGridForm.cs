/*
 * Shows one coordinate system's details and lists the transformations attached to it, with actions
 * to view parameters and to create, edit, delete or restore them. The constructor stores the
 * coordinate system row, the shared set of removed items and the parameter context. The Load
 * handler fills the coordinate system panel, then builds the list. Each selection change runs
 * UpdateInfoForSelectedItem, which sets which buttons are enabled and fills the detail panel from
 * the selected row. After a create, edit or delete, the list is rebuilt and OnReload is raised.
 * Restore only rebuilds the list.
 */
using EvdaNor.Commands;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.RestoreForms;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransOneForm;
using EvdaNor.Interfaces;
using EvdaNor.WindowManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor.Exceptions;
using Telerik.WinControls.UI;
using Dict = System.Globalization.Dict;

namespace EvdaNor.Forms.TransListForms
{
    public sealed partial class TransListGridForm : BaseForm.BaseForm, IReload
    {
        /// <summary>
        /// Raised through RaiseOnTransformationCreated after a create, edit or delete, with this
        /// form as sender and null event args.
        /// </summary>
        public EventHandler<EventArgs> OnReload { get; set; }

        /// <summary>
        /// Coordinate system whose transformations are listed. Its ID and ZN select the
        /// transformations, and its other columns fill the upper panel.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow;
        /// <summary>
        /// Taken from RemoveDbObjects.Instance() at construction. LoadTransformations hides any
        /// transformation whose DataItem key is in this set.
        /// </summary>
        private readonly HashSet<DataItem> _removedItems;
        private readonly ParameterContext _parameterContext;

        /// <summary>
        /// Only builds the controls and leaves every field null. The Load handler reads
        /// _parameterContext and _csRow, so the form needs the two-argument constructor to show
        /// data.
        /// </summary>
        public TransListGridForm()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="TransListGridForm" /> class.
        /// </summary>
        /// <param name="parameterContext">Context with dependencies needed to run application.</param>
        /// <param name="csRow"></param>
        public TransListGridForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow)
        {
            InitializeComponent();
            _csRow = csRow;
            _removedItems = RemoveDbObjects.Instance().RemovedItems;
            _parameterContext = parameterContext;
        }

        /// <summary>
        /// Load all transformations of coordinate system
        /// </summary>
        private void LoadTransformations()
        {
            // Cleared first, so that the reload after a create, edit, delete or restore does not
            // add the same rows twice.
            _lstTransform.Items.Clear();
            // take results from global context
            var transformations = _parameterContext.LoadDbObjects.GetTransformationsList(_csRow.CoordinateSystemID,
                _csRow.CoordinateSystemZN);
            // With no transformations, the row-dependent buttons are disabled and the list stays
            // empty. New and restore remain available.
            if (transformations.Count == 0)
            {
                _btnParams.Enabled = false;
                _btnEditTrans.Enabled = false;
                _btnDeleteTrans.Enabled = false;
                return;
            }

            foreach (var transformation in transformations)
            {
                // A key of the transformation's id plus the Transformation item type. It is
                // compared against the removed set, so removed rows are skipped.
                var item = default(DataItem);
                item.Id = transformation.TransRow.TransformationID;
                item.ItemType = EvdaNorForm.ItemTypes.Transformation;
                if (_removedItems.Contains(item))
                {
                    continue;
                }
                // The row itself is stored as Value. Every handler later casts Value back to
                // TransformationsRow to act on the selection.
                var listItem = new RadListDataItem(transformation.TransName) { Value = transformation.TransRow, Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Transformation16.PNG")) };
                _lstTransform.Items.Add(listItem);
            }

            // The rebuilt list starts with no selection, so the row-dependent buttons stay off
            // until a selection change calls UpdateInfoForSelectedItem.
            _btnParams.Enabled = false;
            _btnEditTrans.Enabled = false;
            _btnDeleteTrans.Enabled = false;
        }

        /// <summary>
        /// The delegate is copied to a local before the null check, so the invocation uses the same
        /// value that was checked.
        /// </summary>
        private void RaiseOnTransformationCreated()
        {
            var handler = OnReload;
            if (handler != null) handler(this, null);
        }

        /// <summary>
        /// Handles the Load event of the TransListGridForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void TransListGridForm_Load(object sender, EventArgs e)
        {
            // Remarks is read only when IsRemarksNull is false, because reading a null column of a
            // typed DataSet row throws. The ellipsoid is looked up through the base system. The
            // list is built last, once the panel is filled.
            _txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
            _txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : string.Empty;
            _txtGroupCs.Text =
                _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
            _txtZoneCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN);
            _txtRelatedCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.BaseSystemID);
            _txtEllipsoidCs.Text = _parameterContext.LoadDbObjects.GetEllipsoid(_csRow.BaseSystemID);
            LoadTransformations();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lstTransform control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void _lstTransform_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // This also fires when the New and Edit handlers set SelectedIndex after a reload,
            // which refreshes the buttons and the details.
            UpdateInfoForSelectedItem();
        }

        private void UpdateInfoForSelectedItem()
        {
            // With no selection, the buttons and detail fields keep whatever they last showed.
            var selectedItem = _lstTransform.SelectedItem;
            if(selectedItem == null)
                return;
            var currentTrans = selectedItem.Value as CRSDataSet.TransformationsRow;
            if (currentTrans != null)
            {
                // Example: an MDL_NTV2 row with Editable false while AdvancedMode is on enables
                // params, edit and delete. An MDL_IDENTICAL row disables params and edit. An
                // MDL_SCRIPT row enables params but never edit. Delete depends only on Editable or
                // AdvancedMode.
                if (currentTrans.TransformationModelID == "MDL_IDENTICAL")
                {
                    _btnParams.Enabled = false;
                    _btnEditTrans.Enabled = false;
                }
                else
                {
                    _btnParams.Enabled = true;
                    _btnEditTrans.Enabled = currentTrans.Editable || Common.Settings.Instance().AdvancedMode;
                    // can't edit script directly
                    if (currentTrans.TransformationModelID == "MDL_SCRIPT")
                        _btnEditTrans.Enabled = false;
                }
                _btnDeleteTrans.Enabled = currentTrans.Editable || Common.Settings.Instance().AdvancedMode;
            }

            // This is the same cast as currentTrans, so both blocks run for the same selections.
            var selectedTransRow =
                _lstTransform.SelectedItem.Value as
                    CRSDataSet.TransformationsRow;
            if (selectedTransRow != null)
            {
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(selectedTransRow.TransformationID);
                _txtSrcCs.Text = _parameterContext.LoadDbObjects.GetNameById(
                    selectedTransRow
                        .SourceCoordinateSystemID);
                // When the row has a source zone, its name is appended. For example, the text
                // becomes "SystemName / ZoneName". The target below follows the same rule.
                if (selectedTransRow.SourceCoordinateSystemZN.Length > 0)
                {
                    _txtSrcCs.Text +=
                        string.Format(" / {0}",
                            _parameterContext.LoadDbObjects.GetNameById(
                                selectedTransRow.SourceCoordinateSystemZN));
                }

                _txtTargetCs.Text = _parameterContext.LoadDbObjects.GetNameById(
                    selectedTransRow
                        .TargetCoordinateSystemID);
                if (selectedTransRow.TargetCoordinateSystemZN.Length > 0)
                {
                    _txtTargetCs.Text +=
                        string.Format(" / {0}",
                            _parameterContext.LoadDbObjects.GetNameById(
                                selectedTransRow.TargetCoordinateSystemZN));
                }

                // The icon is chosen from CoordinateSystemType for the source and target systems,
                // looked up by ID and ZN. Each of the six checks repeats the lookup. A type other
                // than GEODETIC, GRID or LOCAL leaves the picture box with its previous image.
                if (
                    _parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                        selectedTransRow.SourceCoordinateSystemID,
                        selectedTransRow.SourceCoordinateSystemZN)
                        .CoordinateSystemType == "GEODETIC")
                    _pbxSrcCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));
                if (
                    _parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                        selectedTransRow.TargetCoordinateSystemID,
                        selectedTransRow.TargetCoordinateSystemZN)
                        .CoordinateSystemType == "GEODETIC")
                    _pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GEODETIC16.png"));
                if (
                    _parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                        selectedTransRow.SourceCoordinateSystemID,
                        selectedTransRow.SourceCoordinateSystemZN)
                        .CoordinateSystemType == "GRID")
                    _pbxSrcCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));
                if (
                    _parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                        selectedTransRow.TargetCoordinateSystemID,
                        selectedTransRow.TargetCoordinateSystemZN)
                        .CoordinateSystemType == "GRID")
                    _pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));

                if (
                    _parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                        selectedTransRow.SourceCoordinateSystemID,
                        selectedTransRow.SourceCoordinateSystemZN)
                        .CoordinateSystemType == "LOCAL")
                    _pbxSrcCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.LOCAL16.png"));
                if (
                    _parameterContext.CrsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                        selectedTransRow.TargetCoordinateSystemID,
                        selectedTransRow.TargetCoordinateSystemZN)
                        .CoordinateSystemType == "LOCAL")
                    _pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.LOCAL16.png"));

                // The model id is shown through Dict.GetStr rather than as the raw id.
                _txtTransType.Text = Dict.GetStr(selectedTransRow.TransformationModelID);
                _txtComments.Text = !selectedTransRow.IsRemarksNull() ? selectedTransRow.Remarks : string.Empty;
                _chkPreferable.Checked = selectedTransRow.Preferable;
            }
        }

        /// <summary>
        /// The designer also makes this button the CancelButton, so Escape reaches the same close.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the parameters view for the selected row without blocking this form. The Closing
        /// hook unregisters the window from WindowManagerHelpers when it closes.
        /// </summary>
        private void _btnParams_Click(object sender, EventArgs e)
        {
            if (_lstTransform.SelectedItem == null) return;
            var transRow = _lstTransform.SelectedItem.Value as CRSDataSet.TransformationsRow;
            if (transRow == null) return;
            var decorForm = CreateGridTransForm(transRow);
            decorForm.Closing += decorForm_Closing;
            WindowManagerHelpers.ShowIfNotExist(decorForm);
        }

        /// <summary>
        /// Static because it uses only the sender, which is the form being closed.
        /// </summary>
        private static void decorForm_Closing(object sender, CancelEventArgs e)
        {
            WindowManagerHelpers.UnRegister((RadForm)sender);
        }

        /// <summary>
        /// Picks the parameters form that matches the transformation model and opens it read-only
        /// in view mode. Any other model id throws EvdaNorUIException with a localized message.
        /// </summary>
        private BaseForm.BaseForm CreateGridTransForm(CRSDataSet.TransformationsRow transRow)
        {
            BaseForm.BaseForm transForm;
            // MDL_IDENTICAL has no case here. UpdateInfoForSelectedItem disables the params button
            // for that model, so the params button never reaches the throw for it. Any other model
            // without a case throws, and SetParameters is never called.
            switch (transRow.TransformationModelID)
            {
                case "MDL_GRID_2D_DIGITAL_MODEL":
                    transForm = new Grid2DDigitalParamsForm();
                    break;
                case "MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION":
                    transForm = new GridVerticalLocalParamsForm();
                    break;
                case "MDL_GRID_PLANE_LOCALIZATION":
                    transForm = new GridLocalParamsForm();
                    break;
                case "MDL_NTV2":
                    transForm = new Ntv2ParamsForm();
                    break;
                case "MDL_SCRIPT":
                    transForm = new ScriptParamsForm();
                    break;
                default:
                    throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
            }
            ((ITransformation)transForm).SetParameters(_parameterContext, transRow, FormMode.EView, this);
            return transForm;
        }

        /// <summary>
        /// Passes a null row with FormMode.ENew. Only an OK result reloads the list and reapplies
        /// the previous SelectedIndex, which is -1 when nothing was selected, then raises OnReload.
        /// </summary>
        private void _btnNewTrans_Click(object sender, EventArgs e)
        {
            var transGridForm = new TransGridForm(_parameterContext, _csRow, null, FormMode.ENew);
            if (transGridForm.ShowDialog() != DialogResult.OK) return;
            var index = _lstTransform.SelectedIndex;
            LoadTransformations();
            _lstTransform.SelectedIndex = index;
            RaiseOnTransformationCreated();
        }

        /// <summary>
        /// Passes the selected row in EEdit mode and sets the caption. On OK, the reload,
        /// reselection by index and OnReload follow the same steps as a new transformation.
        /// </summary>
        private void _btnEditTrans_Click(object sender, EventArgs e)
        {
            if (_lstTransform.SelectedItem == null) return;
            var transGridForm = new TransGridForm(_parameterContext, _csRow, _lstTransform.SelectedItem.Value as CRSDataSet.TransformationsRow, FormMode.EEdit)
                                { Text = Dict.GetStr("TransListEcefForm.EditTrans") };
            if (transGridForm.ShowDialog() == DialogResult.OK)
            {
                var index = _lstTransform.SelectedIndex;
                LoadTransformations();
                _lstTransform.SelectedIndex = index;       
                RaiseOnTransformationCreated();
            }
        }

        /// <summary>
        /// Called through CommonCommand.Execute and deletes whatever row is selected at that
        /// moment.
        /// </summary>
        private void DeleteTransformCommand()
        {
            _parameterContext.DeleteDbObjects.DeleteTransformation(GetSelectedTransformationRow().TransformationID);
        }

        private void DeleteTransClickImpl()
        {
            // AdvancedMode can enable the delete button for a row that is not editable, but this
            // check returns before any prompt or reload for such a row.
            if (!GetSelectedTransformationRow().Editable) return;
            if (_lstTransform.SelectedItem != null)
            {
                if (EvdaNorMessageBox.Show(Dict.GetStr("TransListEcefForm.MB1"),
                    Dict.GetStr("MB.Caption"),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Editable is checked again after the confirmation dialog, before the delete
                    // command runs.
                    if (GetSelectedTransformationRow().Editable)
                    {
                        var delCommand = new CommonCommand(DeleteTransformCommand);
                        delCommand.Execute();
                    }
                }
            }
            // The list is rebuilt and OnReload is raised whether the user confirmed or cancelled.
            LoadTransformations();
            RaiseOnTransformationCreated();
        }

        private CRSDataSet.TransformationsRow GetSelectedTransformationRow()
        {
            // This is a direct cast, so a Value that is not a TransformationsRow throws, where the
            // other handlers' "as" casts yield null.
            return (CRSDataSet.TransformationsRow)  _lstTransform.SelectedItem.Value;
        }

        private void _btnDeleteTrans_Click(object sender, EventArgs e)
        {
            DeleteTransClickImpl();
        }

        private void _btnRestoreTrans_Click(object sender, EventArgs e)
        {
            // The restore dialog is scoped to this coordinate system's transformations. After it
            // closes, the list is rebuilt whatever the result, but OnReload is not raised.
            var restoreForm = new RestoreForm(_parameterContext, this, Dict.GetStr("TransListEcefForm.RestoreTransformations"), Dict.GetStr("TransListEcefForm.RemovedTransformations"), "EvdaNor.Resources.Transformation16.PNG", EvdaNorForm.ItemTypes.Transformation, _csRow.CoordinateSystemID, "EvdaNor.Resources.Transformation.ico");
            restoreForm.ShowDialog();
            LoadTransformations();
        }

        private void _txtCommentsCs_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            // The read-only box's full text is given as its tooltip.
            e.ToolTipText = _txtCommentsCs.Text;

        }

        private void _txtComments_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            // The selected transformation's comments are given as this box's tooltip.
            e.ToolTipText = _txtComments.Text;

        }

    }
}
