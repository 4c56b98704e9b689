/*
 * Lists the transformations stored for one coordinate system and lets the user view their
 * parameters, create, edit, delete and restore them. Load fills the coordinate-system header and
 * then calls LoadTransformations, which rebuilds the list from the database objects and hides
 * entries found in the shared removed-items set. Selecting a row runs UpdateInfoForSelectedItem,
 * which fills the detail fields and decides which buttons are enabled. Creating, editing or
 * deleting ends with a list reload and an OnReload notification to subscribers; restoring reloads
 * the list without notifying them.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using static EvdaNor.CRSDataSet;
using EvdaNor.Commands;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using EvdaNor.Exceptions;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Forms.EllipsoidForms;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.RestoreForms;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransOneForm;
using EvdaNor.Interfaces;
using EvdaNor.WindowManager;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransListForms
{
    // ReSharper disable once RedundantExtendsListEntry
    public sealed partial class TransListEcefForm : BaseForm.BaseForm, IReload
    {
        /// <summary>
        /// Supplies the database loaders and deleters used for name lookups, listing and deletion.
        /// </summary>
        private readonly ParameterContext _parameterContext;
        /// <summary>
        /// The coordinate system whose transformations are listed; its ID and ZN select the rows,
        /// and its ID also scopes the restore dialog.
        /// </summary>
        private readonly CoordinateSystemsRow _csRow;
        /// <summary>
        /// Shared set taken from the RemoveDbObjects singleton; list entries whose DataItem it
        /// contains are skipped on every reload.
        /// </summary>
        private readonly HashSet<DataItem> _removedItems;

        /// <summary>
        /// Raised after a transformation is created, edited or deleted, so subscribers can refresh
        /// their own views.
        /// </summary>
        public EventHandler<EventArgs> OnReload { get; set; }

        public TransListEcefForm(ParameterContext parameterContext, CoordinateSystemsRow csRow)
        {
            InitializeComponent();

            _parameterContext = parameterContext;
            _csRow = csRow;
            _removedItems = DbObjects.RemoveDbObjects.Instance().RemovedItems;
        }

        /// <summary>
        /// Both picture boxes get the same ECEF icon, and each call loads a new Image from the
        /// embedded resource stream.
        /// </summary>
        private void ViewTransformation(TransformationsRow transRow)
        {
            _txtSrcCs.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.SourceCoordinateSystemID);
            _txtTargetCs.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.TargetCoordinateSystemID);

            _chkPreferable.Checked = transRow.Preferable;

            _pbxSrcCs.Image = _pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.ECEF16.png"));
        }

        private void LoadTransformations()
        {
            // Clearing first makes every call a full rebuild, so the previous selection is lost
            // and callers that want it back must reapply it.
            _lstTransform.Items.Clear();

            var items = _parameterContext.LoadDbObjects.GetTransformationsList(_csRow.CoordinateSystemID, _csRow.CoordinateSystemZN);

            if (items.Count == 0)
            {
                _btnParams.Enabled = false;
                _btnEditTrans.Enabled = false;
                _btnDeleteTrans.Enabled = false;
            }
            else
            {
                foreach (var o in items)
                {
                    var dataItem = new DataItem
                    {
                        Id = o.TransRow.TransformationID,
                        ItemType = MainForm.EvdaNorForm.ItemTypes.Transformation
                    };

                    // A transformation marked as removed is still returned by the loader but is
                    // not shown until it is restored.
                    if (_removedItems.Contains(dataItem))
                        continue;

                    // The row itself is stored as the item value; the selection, edit and delete
                    // handlers cast it back to TransformationsRow.
                    var item = new RadListDataItem(o.TransName) { Value = o.TransRow, Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Transformation16.PNG")) };
                    _lstTransform.Items.Add(item);
                }

                // The buttons stay disabled after every rebuild until a selection change runs
                // UpdateInfoForSelectedItem and re-enables them.
                _btnParams.Enabled = false;
                _btnEditTrans.Enabled = false;
                _btnDeleteTrans.Enabled = false;
            }
        }

        
        private void RaiseOnTransformationCreated()
        {
            // Copying the delegate to a local keeps the null test and the call on the same
            // handler; subscribers receive null event args.
            var eh = OnReload;

            if (eh != null)
                eh(this, null);
        }

        private void TransListEcefForm_Load(object sender, EventArgs e)
        {
            _txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
            _txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
            // Remarks fall back to an empty string when the column is null, so the text box is
            // never given a null value.
            _txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : string.Empty;

            LoadTransformations();
        }

        private void _lstTransform_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            UpdateInfoForSelectedItem();
        }

        private void UpdateInfoForSelectedItem()
        {
            var item = _lstTransform.SelectedItem;

            // The item is null when the list is empty or nothing is selected; fields and buttons
            // then keep their current state.
            if (item == null)
                return;

            var transRow = item.Value as TransformationsRow;

            if (transRow != null)
            {
                // An identical model has no parameters, so both viewing and editing are turned off
                // for it.
                if (transRow.TransformationModelID == "MDL_IDENTICAL")
                {
                    _btnParams.Enabled = false;
                    _btnEditTrans.Enabled = false;
                }
                else
                {
                    _btnParams.Enabled = true;
                    // Editing needs the row's Editable flag or advanced mode, but a script model
                    // is turned off again below. Example: a script row with Editable true ends
                    // with Params on and Edit off.
                    _btnEditTrans.Enabled = transRow.Editable || Settings.Instance().AdvancedMode;
                    if (transRow.TransformationModelID == "MDL_SCRIPT")
                        _btnEditTrans.Enabled = false;
                }

                // удалить можно, если есть право или расширенный режим
                _btnDeleteTrans.Enabled = transRow.Editable || Settings.Instance().AdvancedMode;
            }

            if (transRow != null)
            {
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.TransformationID);
                ViewTransformation(transRow);

                // The model ID doubles as a dictionary key for the displayed type name.
                _txtTransType.Text = Dict.GetStr(transRow.TransformationModelID);
                _txtComments.Text = !transRow.IsRemarksNull() ? transRow.Remarks : string.Empty;
            }
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            // OK only closes the form; it is also the CancelButton, so Escape closes the form as
            // well.
            Close();
        }

        private void _btnParams_Click(object sender, EventArgs e)
        {
            // покажем форму для просмотра параметров преобразования 
            if (_lstTransform.SelectedItem != null)
            {
                var transRow = _lstTransform.SelectedItem.Value as TransformationsRow;

                if (transRow != null)
                {
                    BaseForm.BaseForm decorForm = CreateEcefTransForm(transRow);
                    // Unregistering on close pairs with ShowIfNotExist, which opens the non-modal
                    // parameter form through the window manager.
                    decorForm.Closing += decorForm_Closing;

                    WindowManagerHelpers.ShowIfNotExist(decorForm);
                }
            }
        }

        private static void decorForm_Closing(object sender, CancelEventArgs e)
        {
            var form = (RadForm)sender;
            WindowManagerHelpers.UnRegister(form);
        }

        private BaseForm.BaseForm CreateEcefTransForm(TransformationsRow transRow)
        {
            BaseForm.BaseForm frm;

            // Only the 7-parameter position vector, Helmert and script models have a parameter
            // form. Any other model ID throws EvdaNorUIException, which reaches the click
            // handler.
            switch (transRow.TransformationModelID)
            {
                case "MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION":
                    frm = Vector7ParamsForm.Create7ParamSpForm();
                    break;
                case "MDL_HELMERT":
                    frm = Vector7ParamsForm.CreateHelmertSpForm();
                    break;
                case "MDL_SCRIPT":
                    frm = new ScriptParamsForm();
                    break;
                default:
                    throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
            }

            ((ITransformation)frm).SetParameters(_parameterContext, transRow, FormMode.EView, this);

            return frm;
        }

        private void _btnNewTrans_Click(object sender, EventArgs e)
        {
            // A null row together with ENew makes the dialog create a new transformation for
            // _csRow.
            var transEcefForm = new TransEcefForm(_parameterContext, _csRow, null, FormMode.ENew);

            if (transEcefForm.ShowDialog() == DialogResult.OK)
            {
                // запомним, какая строка фокусирована перед обновлением
                int focusedIndex = _lstTransform.SelectedIndex;
                // The selection is restored by position, not by row: if index 3 was selected and
                // the reload puts a different row at position 3, that row becomes selected; -1
                // means nothing stays selected.
                LoadTransformations();

                // восстановим предыдущее значение
                _lstTransform.SelectedIndex = focusedIndex;

                RaiseOnTransformationCreated();
            }
        }

        private void _btnEditTrans_Click(object sender, EventArgs e)
        {
            if (_lstTransform.SelectedItem != null)
            {
                // The as-cast yields null if the item value is not a TransformationsRow, and that
                // null is passed to the dialog.
                var transEcefForm = new TransEcefForm(_parameterContext, _csRow, _lstTransform.SelectedItem.Value as TransformationsRow, FormMode.EEdit)
                {
                    Text = Dict.GetStr("TransListEcefForm.EditTrans")
                };

                if (transEcefForm.ShowDialog() == DialogResult.OK)
                {
                    // запомним, какая строка фокусирована перед обновлением
                    int focusedIndex = _lstTransform.SelectedIndex;
                    LoadTransformations();

                    // восстановим предыдущее значение
                    _lstTransform.SelectedIndex = focusedIndex;

                    RaiseOnTransformationCreated();
                }
            }
        }

        private TransformationsRow GetSelectedTransformationRow()
        {
            // Direct cast: this needs a selected item whose value is a TransformationsRow,
            // otherwise it throws.
            return (TransformationsRow)_lstTransform.SelectedItem.Value;
        }

        private void DeleteTransformCommand()
        {
            // Runs as the body of the CommonCommand, deleting whichever transformation is selected
            // at the moment the command executes.
            var row = GetSelectedTransformationRow();
            _parameterContext.DeleteDbObjects.DeleteTransformation(row.TransformationID);
        }

        private void DeleteTransClickImpl()
        {
            var row = GetSelectedTransformationRow();

            // Rows that are not Editable return here, before any prompt and without reloading the
            // list.
            if (!row.Editable)
                return;

            if (_lstTransform.SelectedItem != null)
            {
                if (EvdaNorMessageBox.Show(Dict.GetStr("TransListEcefForm.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The row is read again and its Editable flag rechecked after the confirmation
                    // dialog, before the delete command runs.
                    row = GetSelectedTransformationRow();

                    if (row.Editable)
                    {
                        var deleteCommand = new CommonCommand(DeleteTransformCommand);
                        deleteCommand.Execute();
                    }
                }
            }

            // The reload and the OnReload notification also run when the user cancels the
            // confirmation.
            LoadTransformations();
            RaiseOnTransformationCreated();
        }

        private void _btnDeleteTrans_Click(object sender, EventArgs e)
        {
            DeleteTransClickImpl();
        }

        private void _btnRestoreTrans_Click(object sender, EventArgs e)
        {
            // The dialog lists removed transformations of this coordinate system; the reload
            // afterwards makes restored items reappear in the list.
            var frm = new RestoreForm(_parameterContext, this, Dict.GetStr("TransListEcefForm.RestoreTransformations"), Dict.GetStr("TransListEcefForm.RemovedTransformations"), "EvdaNor.Resources.Transformation16.PNG", 
                MainForm.EvdaNorForm.ItemTypes.Transformation, _csRow.CoordinateSystemID, "EvdaNor.Resources.Transformation.ico");
            frm.ShowDialog();
            LoadTransformations();
        }

        private void _txtCommentsCs_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // The tooltip shows the full comment text, which may not fit inside the read-only box.
            e.ToolTipText = _txtCommentsCs.Text;
        }

        private void _txtComments_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = _txtComments.Text;
        }
    }
}
