/*
 * A dialog for creating or editing a localization transformation between the coordinate system
 * passed in as _csRow and a grid or local coordinate system picked from two drop-down lists. On
 * load it fills read-only boxes describing _csRow and fills both lists, grid systems first and
 * then local ones. In edit mode it then restores the saved values from _transRow; in new mode it
 * selects _csRow as the source. The parameters dialog supplies the transformation values rows, the
 * advanced dialog supplies the area and information source, and OK validates the input, checks the
 * name for clashes and saves through SaveDbObjects. The two selection handlers keep _csRow on one
 * side of the pair whenever the other side changes.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor.Commands;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using EvdaNor.Exceptions;
using EvdaNor.Forms.AdvancedParams;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransListForms.TransFormHelpers;
using EvdaNor.Interfaces;
using EvdaNor.Properties;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace EvdaNor.Forms.TransOneForm
{
    #region class TransLocalForm

    /// <summary>
    /// Класс формы локальной трансформации.
    /// </summary>
    public sealed partial class TransLocalForm : BaseForm.BaseForm
    {
        # region DataMembers

        /// <summary>
        /// Источник характеристики трансформации.
        /// </summary>
        private string _infoSrc = string.Empty;

        /// <summary>
        /// Строка, где содержатся данные трансформации.
        /// </summary>
        private readonly CRSDataSet.TransformationsRow _transRow = null;

        /// <summary>
        /// Текущий идентификатор региона трансформации.
        /// </summary>
        private string _areaId = "ARE_WORLD";

        /// <summary>
        /// Режим работы формы трансформации.
        /// </summary>
        private readonly FormMode _formMode;

        /// <summary>
        /// Строка, где содержатся данные локальной СК.
        /// </summary>
        private readonly CRSDataSet.CoordinateSystemsRow _csRow = null;

        /// <summary>
        /// Список трансформируемых координат.
        /// </summary>
        private List<CRSDataSet.TransformationValuesRow> _trValuesRows = null;

        /// <summary>
        /// Класс, в котором содержатся данные, передаваемые в форму из верхнего уровня.
        /// </summary>
        private readonly ParameterContext _parameterContext;

        /// <summary>
        /// ID создаваемой трансформации.
        /// </summary>
        private const string TRANS_MODEL_ID = "MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION";


        // Пользовательский язык:
        private readonly String _languageId = Properties.Settings.Default.CurrentLanguageID;

        # endregion

        # region constructor

        /// <summary>
        /// Конструктор формы TransLocalForm.
        /// </summary>
        /// <param name="parameterContext">Класс, в котором содержатся данные, передаваемые в форму из верхнего уровня.</param>
        /// <param name="csRow">Строка, где содержатся данные проекции.</param>
        /// <param name="transRow">Строка, где содержатся данные трансформации.</param>
        /// <param name="formMode">Режим работы формы ТРАНСФОРМАЦИИ.</param>
        public TransLocalForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow, FormMode formMode)
        {
            // The controls are created first; the stored arguments are read only later, from the
            // Load handler and the button handlers.
            InitializeComponent();
            _csRow = csRow;
            _transRow = transRow;
            _formMode = formMode;
            _parameterContext = parameterContext;
        }

        # endregion

        # region PrivateMethod

        /// <summary>
        /// Загружает разномодульные СК в список.
        /// </summary>
        /// <param name="cbxCsList">Контрол списка.</param>
        private void LoadGridCs(RadDropDownList cbxCsList)
        {
            // One image instance is loaded here and shared by every grid item added to this list.
            Image image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));
            // Each item shows the system name and carries its CoordinateSystemsRow as Value, which
            // the save and name-check code later casts back from SelectedItem.Value.
            cbxCsList.Items.AddRange(_parameterContext.LoadDbObjects.GetGridCs().Select(
                grid => new RadListDataItem(grid.CsName) { Value = grid.CsRow, Image = image }));

            // A new collection replaces the list's autocomplete source; LoadLocalCs depends on it
            // already existing, so LoadGridCs must run first for each list.
            var projStringCollection = new AutoCompleteStringCollection();
            foreach (var proj in _parameterContext.LoadDbObjects.GetGridCs())
            {
                projStringCollection.Add(proj.CsName);
            }
            cbxCsList.AutoCompleteDataSource = projStringCollection;
        }

        /// <summary>
        /// Загружает локальные СК в список.
        /// </summary>
        /// <param name="cbxCsList">Контрол списка.</param>
        private void LoadLocalCs(RadDropDownList cbxCsList)
        {
            // Local systems are appended after the grid systems, so in new mode index 0 of the
            // target list is the first grid system, if there is any.
            foreach (var local in _parameterContext.LoadDbObjects.GetLocalCs())
            {
                Image image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.LOCAL16.png"));
                string itemString = local.CsName;
                // A zoned system is listed as "name / zone"; for a system named A with zone Z the
                // item text is "A / Z". Load and both selection handlers build the same text so
                // that FindStringExact can find the item.
                if (local.CsRow.CoordinateSystemZN.Length > 0)
                {
                    itemString +=
                        String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(local.CsRow.CoordinateSystemZN));
                }
                cbxCsList.Items.Add(new RadListDataItem(itemString) { Value = local.CsRow, Image = image });
            }

            // Автозаполнение в списке.
            var projStringCollection = (AutoCompleteStringCollection)cbxCsList.AutoCompleteDataSource;

            // The cast above returns the collection created by LoadGridCs; had LoadGridCs not run,
            // it would be null and the Add below would throw.
            foreach (var local in _parameterContext.LoadDbObjects.GetLocalCs())
            {
                String itemString = local.CsName;
                if (local.CsRow.CoordinateSystemZN.Length > 0)
                {
                    itemString +=
                        String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(local.CsRow.CoordinateSystemZN));
                }
                projStringCollection.Add(itemString);
            }

            // The same strings as the item texts are added, so autocomplete offers exactly the
            // names shown in the list.
            cbxCsList.AutoCompleteDataSource = projStringCollection;
        }

        /// <summary>
        /// Создает форму с заполнением параметров.
        /// </summary>
        /// <returns>Форма трансформации.</returns>
        private BaseForm.BaseForm CreateLocalTransForm(String transformationModelId)
        {
            BaseForm.BaseForm transForm;

            // Only TRANS_MODEL_ID has a parameters form; any other model id throws a UI exception
            // with a localized message.
            switch (transformationModelId)
            {
                case TRANS_MODEL_ID:
                    transForm = new GridVerticalLocalParamsForm();
                    break;
                default:
                    throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
            }

            ((ITransformation)transForm).SetParameters(_parameterContext, _transRow, _formMode, this);
            // The form's context, transformation row, mode and owner are set before it is
            // returned, so callers can show it at once.
            return transForm;
        }

        # endregion

        # region EventHandlers

        /// <summary>
        /// Головная форма трансформации загружается.
        /// </summary>
        private void TransLocalForm_Load(object sender, EventArgs e)
        {
            /* Заполнение списков проекциями из исходных данных. */
            _txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
            // The zone box is filled only for a zoned system and otherwise keeps its designer
            // text.
            if (_csRow.CoordinateSystemZN.Length > 0)
            {
                _txtZoneCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN);
            }
            _txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
            _txtCommentsCs.Text = (!_csRow.IsRemarksNull()) ? _csRow.Remarks : String.Empty;

            // Grid systems must be loaded into each list before local ones, because LoadLocalCs
            // extends the autocomplete collection that LoadGridCs creates.
            LoadGridCs(_cbxSrc);
            LoadGridCs(_cbxTarget);
            LoadLocalCs(_cbxSrc);
            LoadLocalCs(_cbxTarget);

            /*  Проверка, находимся ли формы в Edit-регионе */
            if (_formMode == FormMode.EEdit)
            {
                _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                _txtComments.Text = _transRow.IsRemarksNull() ? String.Empty : _transRow.Remarks;

                string srcString = _parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemID);
                if (_transRow.SourceCoordinateSystemZN.Length > 0)
                {
                    srcString += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemZN));
                }
                string trgString = _parameterContext.LoadDbObjects.GetNameById(_transRow.TargetCoordinateSystemID);
                if (_transRow.TargetCoordinateSystemZN.Length > 0)
                {
                    trgString += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_transRow.TargetCoordinateSystemZN));
                }

                // The selection handlers are already attached, so these assignments also run them
                // and can move the other list.
                _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(srcString);
                _cbxTarget.SelectedIndex = _cbxTarget.FindStringExact(trgString);

                _txtTransType.Text = Dict.GetStr(_transRow.TransformationModelID);
                _chkPreferable.Checked = _transRow.Preferable;
                _areaId = _transRow.AreaID;
                _infoSrc = _transRow.IsInformationSourceNull() ? string.Empty : _transRow.InformationSource;

                // The values rows are copied into a list of their own, so the save sends the rows
                // that exist at load time unless the parameters dialog replaces them.
                _trValuesRows = new List<CRSDataSet.TransformationValuesRow>(_transRow.GetTransformationValuesRows().Length);
                foreach (var valueRow in _transRow.GetTransformationValuesRows())
                {
                    _trValuesRows.Add(valueRow);
                }
            }
            else
            {
                // In new mode the model is fixed to TRANS_MODEL_ID, _csRow is put on the source
                // side, and the target starts at the first list item.
                _txtTransType.Text = Dict.GetStr(TRANS_MODEL_ID);
                _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(_parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID));
                _cbxTarget.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Нажатие на кнопку "..." для вызова формы параметров трансформации.
        /// </summary>
        private void _btnParams_Click(object sender, EventArgs e)
        {
            // In edit mode the dialog's result is not read, so _trValuesRows keeps the rows copied
            // in Load.
            if (_formMode == FormMode.EEdit)
            {
                var transForm = CreateLocalTransForm(TRANS_MODEL_ID);
                transForm.ShowDialog();
            }
            else
            {
                var transForm = CreateLocalTransForm(TRANS_MODEL_ID);
                if (transForm != null)
                    if (transForm.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK result takes over the dialog's rows; Cancel leaves the
                        // earlier rows, or null if none were set.
                        _trValuesRows = ((ITransformation)transForm).TransformationValuesRows;
                    }
            }
        }

        /// <summary>
        /// Сохраняет редактируемую трансформацию.
        /// </summary>
        private void SaveTransformationCommand()
        {
            var saveDbObjects = new SaveDbObjects(_parameterContext.CrsDataSet);
            // TransformationId is null when there is no _transRow, which marks a new
            // transformation. Both lists must have a selection, as the SelectedItem.Value casts
            // require, and this is checked in the OK handler before the save runs.
            TrDbItem trDbItem = new TrDbItem
            {
                TransformationId = (_transRow != null) ? _transRow.TransformationID : null,
                TransformationModelId = TRANS_MODEL_ID,
                SourceCoordinateSystemId = ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemID,
                SourceCoordinateSystemZn = ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemZN,
                SourceVerticalSystemId = String.Empty,
                SourceVerticalSystemZn = String.Empty,
                TargetCoordinateSystemId = ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID,
                TargetCoordinateSystemZn = ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN,
                TargetVerticalSystemId = String.Empty,
                TargetVerticalSystemZn = String.Empty,
                AreaId = _areaId,
                Editable = true,
                Preferable = _chkPreferable.Checked,
                InformationSource = _infoSrc,
                Remarks = _txtComments.Text,
                RevisionDate = null,
                TrValuesRows = _trValuesRows,
                LanguageId = _languageId,
                LocalizedName = _txtName.Text
            };

            // The item is passed by ref, so SaveTransformation may change it; this method does not
            // read it back.
            saveDbObjects.SaveTransformation(ref trDbItem, false);
        }

        /// <summary>
        /// Сохраняет редактируемую трансформацию.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            // _btnOk has DialogResult OK, so setting None here keeps the dialog open after a
            // failed check.
            if (!TransFormErrorChecking.InputErrorChecking(_cbxSrc, _cbxTarget, _txtName, _trValuesRows))
            {
                DialogResult = DialogResult.None;
                return;
            }

            // CheckUniqueName sets DialogResult to None itself when it rejects, so this line only
            // needs to return.
            if (!CheckUniqueName()) return;

            var save = new CommonCommand(SaveTransformationCommand);
            save.Execute();
        }

        /// <summary>
        /// Проверка на уникальность наименования трансформации.
        /// </summary>
        private bool CheckUniqueName()
        {
            // Single quotes are doubled for the DataTable filter syntax; for example, the name
            // O'Hara becomes O''Hara inside the expression.
            var expression =
                string.Format("LocalizedName = '{0}' AND LanguageID = '{1}'", _txtName.Text.Replace("'", "''"), _languageId);

            // Localized names are shared by several kinds of object, so each match counts only if
            // its ObjectID is found among transformations.
            var nameRows = _parameterContext.CrsDataSet.LocalizedNames.Select(expression);
            foreach (CRSDataSet.LocalizedNamesRow nameRow in nameRows)
            {
                var trRow = _parameterContext.CrsDataSet.Transformations.FindByTransformationID(nameRow.ObjectID);
                if (trRow != null)
                {
                    // A non-editable transformation with the same name in the current language
                    // always rejects the name, whatever the mode or settings.
                    if (!trRow.Editable) // в отображаемой таблице такого названия быть не должно
                    {
                        EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB2"), Dict.GetStr("MB.Caption"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        DialogResult = DialogResult.None;
                        return false;
                    }
                    // In edit mode only another transformation counts; the row being edited
                    // matches its own name and is skipped.
                    bool curEditNameRow = (_formMode == FormMode.EEdit) && (trRow.TransformationID != _transRow.TransformationID);
                    bool isNewNameRow = _formMode == FormMode.ENew;

                    // The settings are equal when the same pair of systems and zones is used in
                    // either direction; an existing A to B counts as equal for a new B to A.
                    bool transSettingsIsEqual = ((trRow.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemID)
                                                    && (trRow.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemZN)
                                                    && (trRow.TargetCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID)
                                                    && (trRow.TargetCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN))
                                                || ((trRow.TargetCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemID)
                                                    && (trRow.TargetCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxSrc.SelectedItem.Value).CoordinateSystemZN)
                                                    && (trRow.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemID)
                                                    && (trRow.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow)_cbxTarget.SelectedItem.Value).CoordinateSystemZN));
                    
                    // In edit mode any other transformation with this name clashes. A new
                    // transformation clashes only when the settings are equal, so a new A to C may
                    // share a name with an existing A to B.
                    if (curEditNameRow || (isNewNameRow && transSettingsIsEqual)) // делаем проверку на то, что одинаковые имена можно добавлять. 
                        // при этом настройки преобразования должны различаться.
                    {
                        // On Yes the clashing transformation is deleted at once, before the save,
                        // and the loop goes on to the next match; on No the dialog stays open.
                        if (EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB1"), Dict.GetStr("MB.Caption"), 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            _parameterContext.DeleteDbObjects.DeleteTransformation(trRow.TransformationID);
                        else
                        {
                            DialogResult = DialogResult.None;
                            return false;
                        }
                    }
                    
                }
            }
            // True is returned when there were no matches, or when every clash was resolved by
            // deletion.
            return true;
        }

        /// <summary>
        /// Описание всплывающей подсказки для проекции.
        /// </summary>
        private void _txtCommentsCs_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            // The tooltip shows the whole remarks text, which may not fit in the box.
            e.ToolTipText = _txtCommentsCs.Text;
        }

        /// <summary>
        /// Описание всплывающей подсказки для трансформации.
        /// </summary>
        private void _txtComments_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            e.ToolTipText = _txtComments.Text;
        }

        /// <summary>
        /// Перехватот события смены SelectedIndex в списке и возвращает обратно для невозможности смены проекции.
        /// </summary>
        private void _cbxSrc_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Any change of source moves the target to the entry for _csRow, which pins that
            // system to the side opposite the user's choice.
            string srcString = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
            if (_csRow.CoordinateSystemZN.Length > 0)
            {
                srcString += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
            }
            // Changing the target runs _cbxTarget_SelectedIndexChanged, which moves the source
            // back to _csRow.
            _cbxTarget.SelectedIndex = _cbxTarget.FindStringExact(srcString);
            // This puts the source back at the position the user chose, undoing the move made by
            // the target handler just run.
            _cbxSrc.SelectedIndex = e.Position;
        }

        /// <summary>
        /// Перехватот события смены SelectedIndex в списке и возвращает обратно для невозможности смены проекции.
        /// </summary>
        private void _cbxTarget_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // This mirrors the source handler: a new target choice puts _csRow on the source side.
            string srcString = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
            if (_csRow.CoordinateSystemZN.Length > 0)
            {
                srcString += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
            }
            _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(srcString);
            // The chosen target is set again after the source change, which ran the source handler
            // and moved the target.
            _cbxTarget.SelectedIndex = e.Position;
        }

        /// <summary>
        /// Нажатие на кнопку, открывающую форму дополнительных свойств трансформации.
        /// </summary>
        private void _btnAdvanced_Click(object sender, EventArgs e)
        {
            // _transRow is passed as is, so in new mode the advanced form gets whatever row the
            // constructor received.
            var advancedParams = new AdvancedCsParamsForm(_parameterContext, _transRow) { Icon = new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Transformation.ico")) };
            // Only OK replaces the information source and area; otherwise the values from Load or
            // the defaults (empty text and "ARE_WORLD") are saved.
            if (advancedParams.ShowDialog() == DialogResult.OK)
            {
                _infoSrc = advancedParams.InformationSource;
                _areaId = advancedParams.AreaId;
            }
        }

        # endregion
    }

    # endregion
}
