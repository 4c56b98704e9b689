/*
 * Shows a dialog that creates or edits a grid-based coordinate transformation between two
 * coordinate systems, chosen from the grid and local systems stored in the database. On load it
 * shows details of the coordinate system passed in and fills the source and target lists. In edit
 * mode it also copies the stored transformation's fields and value rows into the controls. Picking
 * a model type reloads both lists and either drops or restores the value rows. The parameters
 * button opens a form for that model, which can return new value rows and a file copier. OK
 * validates the input, resolves name clashes by deleting or refusing, copies files, then saves.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace EvdaNor.Forms.TransOneForm
{
  /// <summary>
  /// Runs as a modal dialog. The OK button's default result is OK, and it is set back to None
  /// whenever validation or the name check fails, which keeps the dialog open.
  /// </summary>
  public sealed class TransGridForm : BaseForm.BaseForm
  {
    #region private P:System.Windows.Forms.Control

    private RadTextBox _txtName;
    private RadLabel _lblName;
    private RadLabel _lblSrc;
    private RadDropDownList _cbxSrc;
    private RadLabel _lblTarget;
    private RadDropDownList _cbxTarget;
    private RadTextBox _txtRelatedCs;
    private RadLabel _lblNameCs;
    private RadTextBox _txtNameCs;
    private System.Windows.Forms.GroupBox groupBox1;
    private RadLabel _lblRelatedCs;
    private RadLabel _lblCommentsCs;
    private RadTextBox _txtCommentsCs;
    private RadTextBox _txtComments;
    private RadLabel _lblComments;
    private RadLabel _lblTrans;
    private RadDropDownList _cbxTransType;
    private RadButton _btnCancel;
    private RadButton _btnOk;
    private System.Windows.Forms.GroupBox groupBox2;
    private RadTextBox _txtGroupCs;
    private RadLabel _lblZoneCs;
    private RadLabel _lblGroupCs;
    private RadTextBox _txtZoneCs;
    private RadButton _btnParams;
    private RadLabel _lblEllipsoidCs;
    private RadTextBox _txtEllipsoidCs;
    private RadCheckBox _chkPreferable;
    private RadButton _btnAdvanced;

    #endregion
  
    // ReSharper disable ConvertToConstant.Local
    // ReSharper disable FieldCanBeMadeReadOnly.Local

    private string _infoSrc = String.Empty;  // Информация об источнике данных
    /// <summary>
    /// Written to AreaId on save. Replaced by the stored row's value in edit mode, or by the
    /// advanced dialog when it returns OK.
    /// </summary>
    private string _areaId = "ARE_WORLD";
    // ReSharper restore ConvertToConstant.Local
    // ReSharper restore FieldCanBeMadeReadOnly.Local

    private readonly CRSDataSet.CoordinateSystemsRow _csRow;
    /// <summary>
    /// Null when no transformation was passed in; SaveTransformationCommand and the type-change
    /// handler test for that, while edit-mode paths read it directly.
    /// </summary>
    private readonly CRSDataSet.TransformationsRow _transRow;
    /// <summary>
    /// Chooses between edit mode (EEdit) and the other modes in Load, the parameters handler and
    /// CheckUniqueName.
    /// </summary>
    private readonly FormMode _formMode;
    // Строки таблицы TransformationValuesRow, описывающие трансформацию
    private List<CRSDataSet.TransformationValuesRow> _trValuesRows;
    /// <summary>
    /// Holds the rows set aside by ResetTransValues until RestoreTransValues takes them back.
    /// </summary>
    private List<CRSDataSet.TransformationValuesRow> _trValuesRowsOld;
    /// <summary>
    /// Last display text chosen in the source list; SetSrcTarget uses it to reselect the same entry
    /// after the list is rebuilt.
    /// </summary>
    private string _srcCs;
    /// <summary>
    /// Last display text chosen in the target list, used the same way as _srcCs.
    /// </summary>
    private string _targetCs;
    /// <summary>
    /// Set only when the parameters form implements ITransformationFileCopy; OK calls CopyFiles on
    /// it before saving.
    /// </summary>
    private ITransformationFileCopy _trFileCopy;
    /// <summary>
    /// Shared context giving this form its loader, deleter and the CRSDataSet that every lookup and
    /// save goes through.
    /// </summary>
    private readonly ParameterContext _parameterContext;

    /// <summary>
    /// Read once at construction; used both as the language of the saved name and in the
    /// name-uniqueness filter.
    /// </summary>
    private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="parameterContext"></param>
    /// <param name="csRow">Строка таблицы ParticularCS.CoordinateSystems - выбранная в мастере как исходная/целевая система координат</param>
    /// <param name="transRow">Строка в таблице ParticularCS.Transformations - используется, если форма используется для редактирования или для копирования существующей трансформации</param>
    /// <param name="formMode">Режим работы формы</param>
    public TransGridForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow, CRSDataSet.TransformationsRow transRow, FormMode formMode)
    {
      // Controls are built before the fields are set, but nothing reads the fields until the Load
      // event, so the order is harmless.
      InitializeComponent();

      _csRow = csRow;
      _transRow = transRow;
      _formMode = formMode;
      _parameterContext = parameterContext;
    }

    /// <summary>
    /// Загрузить в список выбора исходных и конечных систем координат
    /// Сеточные системы координат из базы данных
    /// </summary>
    /// <param name="cbxCsList"></param>
    private void LoadGridCs(RadDropDownList cbxCsList)
    {
      // Заполняем исходную систему координат имеющимися в базе данных сеточными системами координат
      var ms = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.GRID16.png"));
      // Each item's Value is the CoordinateSystemsRow; SaveTransformationCommand and
      // CheckUniqueName cast SelectedItem.Value back to that type. All grid items share one image
      // instance.
      cbxCsList.Items.AddRange(_parameterContext.LoadDbObjects.GetGridCs().Select(grid => new RadListDataItem(grid.CsName) { Value = grid.CsRow, Image = ms }));

      // A new autocomplete collection replaces any earlier one, so LoadLocalCs, which appends to
      // it, must run after this on the same list.
      var list = new AutoCompleteStringCollection();

      // The grid systems are fetched a second time, here only for their names.
      foreach(var ccd in _parameterContext.LoadDbObjects.GetGridCs())
      {
        list.Add(ccd.CsName);
      }

      cbxCsList.AutoCompleteDataSource = list;
    }

    /// <summary>
    /// Загрузить в список выбора исходных и конечных систем координат
    /// Локальные системы координат из базы данных
    /// </summary>
    /// <param name="cbxCsList"></param>
    private void LoadLocalCs(RadDropDownList cbxCsList)
    {
      // Заполняем исходную систему координат имеющимися в базе данных локальными системами координат

      foreach (var localCs in _parameterContext.LoadDbObjects.GetLocalCs())
      {
        // A local item's display text gets " / " and the zone name when CoordinateSystemZN is
        // non-empty: a system "N" with a zone named "Z" shows as "N / Z". Load and the selection
        // handlers build the same text for FindStringExact.
        var ccd = localCs;
        // One image is loaded per local system.
        var ms = Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.LOCAL16.png"));
        var n = ccd.CsName;

        if (ccd.CsRow.CoordinateSystemZN.Length > 0)
        {
          n += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(ccd.CsRow.CoordinateSystemZN));
        }

        cbxCsList.Items.Add(new RadListDataItem(n) {Value = ccd.CsRow, Image = ms});
      }

      // Assumes LoadGridCs has already set an AutoCompleteStringCollection on this list; the cast
      // fails otherwise.
      var list = (AutoCompleteStringCollection)cbxCsList.AutoCompleteDataSource;

      // A second pass rebuilds the same display strings for autocomplete.
      foreach (var localCs in _parameterContext.LoadDbObjects.GetLocalCs())
      {
        var ccd = localCs;
        var n = ccd.CsName;

        if (ccd.CsRow.CoordinateSystemZN.Length > 0)
        {
          n += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(ccd.CsRow.CoordinateSystemZN));
        }

        list.Add(n);
      }

      cbxCsList.AutoCompleteDataSource = list;
    }

    /// <summary>
    /// Очистить список выбора исходных и конечных систем координат
    /// </summary>
    /// <param name="cbxCsList"></param>
    private static void ClearList(RadDropDownList cbxCsList)
    {
      // Only the items are cleared; the autocomplete source is replaced by the next LoadGridCs
      // call.
      cbxCsList.Items.Clear();
    }

    /// <summary>
    /// Заполнить список предполагаемых типов трансформаций
    /// </summary>
    private void LoadTransTypes()
    {
      // Each model ID is stored as the item Value, and its localized text is shown.
      // CreateGridTransForm and the type-change handler switch on these IDs. Edit mode finds the
      // stored model by Dict.GetStr of its ID, so that text must match an entry here.
      var arr = new[]
                  {
                    new ListItemInfo("MDL_GRID_2D_DIGITAL_MODEL", Dict.GetStr("MDL_GRID_2D_DIGITAL_MODEL")),
                    new ListItemInfo("MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION", Dict.GetStr("MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION")),
                    new ListItemInfo("MDL_GRID_PLANE_LOCALIZATION", Dict.GetStr("MDL_GRID_PLANE_LOCALIZATION")),
                 };

      // Заполняем список выбора типов трансформаций
      for (int i = 0; i < arr.Length; i++)
      {
        var lbi = new RadListDataItem(arr[i].Name) { Value = arr[i].Id };
        _cbxTransType.Items.Add(lbi);
      }
    }

    /// <summary>
    /// Задать начальные состояния органов управления формы
    /// </summary>
    private void EnableControls()
    {
      // Enables the editable controls once a model type has been chosen.
      _txtName.Enabled = _cbxSrc.Enabled = _cbxTarget.Enabled = _txtComments.Enabled = _btnParams.Enabled = true;
    }

    /// <summary>
    /// Выставить указанные системы координат
    /// </summary>
    private void SetSrcTarget()
    {
      // Restores the user's earlier picks by display text after both lists have been rebuilt for a
      // new model type.
      int src = _cbxSrc.FindStringExact(_srcCs);
      int target = _cbxTarget.FindStringExact(_targetCs);

      if(src != -1)
        _cbxSrc.SelectedIndex = src;
      else
      {
        // No exact match falls back to the first entry.
        _cbxSrc.SelectedIndex = 0;
      }

      if(target != -1)
        _cbxTarget.SelectedIndex = target;
      else
      {
        _cbxTarget.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Обнулить значения
    /// </summary>
    private void ResetTransValues()
    {
      // The current rows are kept so RestoreTransValues can bring them back if the user returns to
      // the original model. A saved copy is kept until it has been restored.
      if (_trValuesRowsOld == null)
        _trValuesRowsOld = _trValuesRows;
      // _trValuesRows stays null until the parameters form returns OK or RestoreTransValues runs.
      _trValuesRows = null;
    }

    /// <summary>
    /// Восстановить значения
    /// </summary>
    private void RestoreTransValues()
    {
      // Example: editing a model-A transformation, switching to B sets A's rows aside, and
      // switching back to A returns them and empties the slot. A to B to C keeps A's rows, because
      // the slot is already filled. If nothing was set aside, the rows become null.
      _trValuesRows = _trValuesRowsOld;
      _trValuesRowsOld = null;
    }

    /// <summary>
    /// Fills the read-only panel from the passed-in system, loads the lists and model types, then
    /// either copies the stored transformation (edit) or preselects the passed-in system as source.
    /// </summary>
    private void TransGridForm_Load(object sender, EventArgs e)
    {
      // The read-only fields describe the coordinate system passed to the constructor, not the
      // selected source or target.
      _txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
      _txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : String.Empty;
      _txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemGroupsRow.GroupID);
      _txtZoneCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN);
      _txtRelatedCs.Text = _parameterContext.LoadDbObjects.GetNameById(_csRow.BaseSystemID);
      _txtEllipsoidCs.Text = _parameterContext.LoadDbObjects.GetEllipsoid(_csRow.BaseSystemID);

      #region Список исходных и целевых систем координат

      // Both lists get grid systems first and then local ones; LoadGridCs must come first per list
      // because LoadLocalCs appends to its autocomplete collection.
      LoadGridCs(_cbxSrc);
      LoadGridCs(_cbxTarget);
      LoadLocalCs(_cbxSrc);
      LoadLocalCs(_cbxTarget);

      #endregion

      LoadTransTypes();

      if (_formMode == FormMode.EEdit)
      {
        // The type is selected before the value rows are copied. If the type-change handler runs
        // here, it restores from the still-empty slot and sets the rows to null, so the rows are
        // copied afterwards. If the localized text is not found, FindStringExact returns -1.
        _cbxTransType.SelectedIndex = _cbxTransType.FindStringExact(Dict.GetStr(_transRow.TransformationModelID));

        // Builds "name / zone" the same way LoadLocalCs does, so the exact-text search can find
        // the stored source.
        string src = _parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemID);

        if (_transRow.SourceCoordinateSystemZN.Length > 0)
        {
          src += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_transRow.SourceCoordinateSystemZN));
        }

        string target = _parameterContext.LoadDbObjects.GetNameById(_transRow.TargetCoordinateSystemID);

        if (_transRow.TargetCoordinateSystemZN.Length > 0)
        {
          target += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_transRow.TargetCoordinateSystemZN));
        }

        _txtName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
        _txtComments.Text = _transRow.IsRemarksNull() ? String.Empty : _transRow.Remarks;
        // Setting these indexes may raise the source and target handlers, which also change the
        // other list's selection.
        _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(src);
        _cbxTarget.SelectedIndex = _cbxTarget.FindStringExact(target);
        _chkPreferable.Checked = _transRow.Preferable;
        _areaId = _transRow.AreaID;
        _infoSrc = _transRow.IsInformationSourceNull() ? String.Empty : _transRow.InformationSource;

        // Сохраняем трансформационные строки для возможности дальнейшей передачи их в TransFormParamsForm
        _trValuesRows = new List<CRSDataSet.TransformationValuesRow>(_transRow.GetTransformationValuesRows().Length);

        foreach(var tr in _transRow.GetTransformationValuesRows())
        {
          _trValuesRows.Add(tr);
        }
      }
      else
      {
        // For a new transformation the passed-in system is preselected as source, and the target
        // starts at the first entry.
        string src = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
        if(_csRow.CoordinateSystemZN.Length > 0) src += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
        _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(src);
        _cbxTarget.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// Кнопка показа более детальной информации о трансформации
    /// </summary>
    private void _btnParams_Click(object sender, EventArgs e)
    {
      if (_formMode == FormMode.EEdit)
      {
        if (_cbxTransType.SelectedItem != null)
        {
          // Value is a model ID from LoadTransTypes; CreateGridTransForm throws EvdaNorUIException
          // for any other ID.
          var transType = (string) _cbxTransType.SelectedItem.Value;
          var frm = CreateGridTransForm(transType);
          
          if(frm != null)
            if (frm.ShowDialog() == DialogResult.OK)
            {
              // Only an OK result replaces the value rows; the file copier becomes null if the
              // returned form does not implement ITransformationFileCopy.
              _trValuesRows = ((ITransformation)frm).TransformationValuesRows;
              _trFileCopy = frm as ITransformationFileCopy;
            }
        }
      }
      else
      {
        if (_cbxTransType.SelectedItem != null)
        {
          var transType = (string) _cbxTransType.SelectedItem.Value;
          var frm = CreateGridTransForm(transType);
          if(frm != null)
            if (frm.ShowDialog() == DialogResult.OK)
            {
              _trValuesRows = ((ITransformation)frm).TransformationValuesRows;
              _trFileCopy = frm as ITransformationFileCopy;
            }
        }
      }
    }

    /// <summary>
    /// Creates the parameter form for the given model ID and passes it the shared context, the
    /// edited row, the mode and this form as owner. An unknown ID throws EvdaNorUIException.
    /// </summary>
    private BaseForm.BaseForm CreateGridTransForm(string transformationModelId)
    {
      BaseForm.BaseForm frm;

      // These three IDs must match LoadTransTypes and the switch in the type-change handler; a new
      // model needs all three places updated.
      switch (transformationModelId)
      {
        case "MDL_GRID_2D_DIGITAL_MODEL":
        {
          frm = new Grid2DDigitalParamsForm();
          break;
        }
        case "MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION":
        {
          frm = new GridVerticalLocalParamsForm();
          break;
        }
        case "MDL_GRID_PLANE_LOCALIZATION":
        {
          frm = new GridLocalParamsForm();
          break;
        }
        default:
          throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
      }

      ((ITransformation)frm).SetParameters(_parameterContext, _transRow, _formMode, this);
      return frm;
    }

    /// <summary>
    /// Сохранение трансформации
    /// </summary>
    private void SaveTransformationCommand()
    {
      // Saves into the shared data set held by the parameter context.
      var saveDbObjects = new SaveDbObjects(_parameterContext.CrsDataSet);

      // TransformationId is null when no row was passed in. Vertical-system fields are always
      // empty strings, and Editable is always true for rows saved here. Every system field is read
      // from the Value of the selected list items.
      var trDb = new TrDbItem
            {
              TransformationId = _transRow != null ? _transRow.TransformationID : null,
              TransformationModelId = (string) _cbxTransType.SelectedItem.Value,
              SourceCoordinateSystemId = ((CRSDataSet.CoordinateSystemsRow) _cbxSrc.SelectedItem.Value).CoordinateSystemID,
              SourceCoordinateSystemZn = ((CRSDataSet.CoordinateSystemsRow) _cbxSrc.SelectedItem.Value).CoordinateSystemZN,
              SourceVerticalSystemId = String.Empty,
              SourceVerticalSystemZn = String.Empty,
              TargetCoordinateSystemId = ((CRSDataSet.CoordinateSystemsRow) _cbxTarget.SelectedItem.Value).CoordinateSystemID,
              TargetCoordinateSystemZn = ((CRSDataSet.CoordinateSystemsRow) _cbxTarget.SelectedItem.Value).CoordinateSystemZN,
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

      // The item is passed by reference, so SaveTransformation may replace it.
      saveDbObjects.SaveTransformation(ref trDb, false);
    }

    /// <summary>
    /// Нажатие на кнопку OK
    /// </summary>
    private void _btnOk_Click(object sender, EventArgs e)
    {
      // 1. Проверка исходных данных
      if (!TransFormErrorChecking.InputErrorChecking(_cbxSrc, _cbxTarget, _txtName, _trValuesRows))
      {
        // Setting the result back to None undoes the OK that the button assigned, so the dialog
        // stays open for correction.
        DialogResult = DialogResult.None;
        return;
      }

      // The model type is checked separately from the other inputs and handled the same way on
      // failure.
      if (!TransFormErrorChecking.CheckTransType(_cbxTransType))
      {
        DialogResult = DialogResult.None;
        return;
      }

      // 2. На имя преобразования
      if(!CheckUniqueName()) return;
      
      // Копирование файлов
      if(_trFileCopy != null) _trFileCopy.CopyFiles();

      // 2. Сохранение данных
      var cmd = new CommonCommand(SaveTransformationCommand);
      // Steps run in this order: input checks, name-clash resolution (which may already have
      // deleted rows), file copying, and finally the save.
      cmd.Execute();
    }

    /// <summary>
    /// Проверка уникальности имени трансформации
    /// </summary>
    /// <returns>Результат проверки</returns>
    private bool CheckUniqueName()
    {
      // Проверка уникальности имени. Имя не должно совпадать с именем, уже имеющимся в в базе данных.
      string condition = String.Format("LocalizedName = '{0}' AND LanguageID = '{1}'", (_txtName.Text ?? String.Empty).Replace("'", "''"), _languageId);
      // Single quotes in the name are doubled for the DataTable filter syntax, so "a'b" becomes
      // 'a''b'. Only names in the current language are compared.
      var ldr = _parameterContext.CrsDataSet.LocalizedNames.Select(condition);

      foreach (var row in ldr)
      {
        var ldrRow = (CRSDataSet.LocalizedNamesRow) row;
        // Localized names may belong to any kind of object; only rows whose ObjectID is a
        // transformation are considered.
        var transRow = _parameterContext.CrsDataSet.Transformations.FindByTransformationID(ldrRow.ObjectID);

        if (transRow != null)
        {
          if (transRow.Editable)
          {
            // In edit mode, only a different transformation with this name counts as a clash; the
            // edited row itself is ignored.
            bool isOtherWithSameName = _formMode == FormMode.EEdit && transRow.TransformationID != _transRow.TransformationID;
            bool isNew = _formMode == FormMode.ENew;
            // True when the existing transformation joins the same two systems (ID and zone) in
            // either direction. Example: the form has A to B and the existing one is B to A, so
            // the value is true.
            bool linksSameSystems =
             (transRow.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow) _cbxSrc.SelectedItem.Value).CoordinateSystemID
               && transRow.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow) _cbxSrc.SelectedItem.Value).CoordinateSystemZN
               && transRow.TargetCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow) _cbxTarget.SelectedItem.Value).CoordinateSystemID
               && transRow.TargetCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow) _cbxTarget.SelectedItem.Value).CoordinateSystemZN)
               ||
             (transRow.TargetCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow) _cbxSrc.SelectedItem.Value).CoordinateSystemID
              && transRow.TargetCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow) _cbxSrc.SelectedItem.Value).CoordinateSystemZN
              && transRow.SourceCoordinateSystemID == ((CRSDataSet.CoordinateSystemsRow) _cbxTarget.SelectedItem.Value).CoordinateSystemID
              && transRow.SourceCoordinateSystemZN == ((CRSDataSet.CoordinateSystemsRow) _cbxTarget.SelectedItem.Value).CoordinateSystemZN);

            // && binds tighter than ||, so this reads isOtherWithSameName || (isNew && linksSameSystems).
            if (isOtherWithSameName || isNew && linksSameSystems)
            {
              // A new transformation with a reused name but different systems passes without
              // asking.
              if (
                EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB1"),
                                        Dict.GetStr("MB.Caption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
              {
                // Yes deletes the clashing transformation at once and the loop goes on to any
                // further matches.
                _parameterContext.DeleteDbObjects.DeleteTransformation(transRow.TransformationID);
              }
              else
              {
                DialogResult = DialogResult.None;
                return false;
              }
            }
          }
          else // Нередактируемая трансформация
          {
            // Any non-editable transformation with this name blocks the save, whatever the mode or
            // systems.
            EvdaNorMessageBox.Show(Dict.GetStr("TransEcefForm.MB2"), Dict.GetStr("MB.Caption"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            DialogResult = DialogResult.None;
            return false;
          }
        }
        
      }

      // Reached when there were no clashes or every clash was deleted.
      return true;
    }

    /// <summary>
    /// Получение подсказки для многострочного текстового окна
    /// </summary>
    private void _txtComments_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
    {
      // The tooltip shows the full comment text, which the box may not fit.
      e.ToolTipText = _txtComments.Text;
    }

    /// <summary>
    /// Получение подсказки для многострочного текстового окна
    /// </summary>
    private void _txtCommentsCs_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
    {
      // Same as the comment tooltip, for the read-only comment of the passed-in system.
      e.ToolTipText = _txtCommentsCs.Text;
    }

    /// <summary>
    /// Изменение типа трансформации
    /// </summary>
    private void _cbxTransType_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
    {
      // With no item selected, selected stays empty and the switch throws EvdaNorUIException.
      string selected = String.Empty;

      if (_cbxTransType.SelectedItem != null)
      {
        selected = (string) _cbxTransType.SelectedItem.Value;
      }

      // Handlers are detached so that clearing, reloading and SetSrcTarget do not run the source
      // and target handlers, which would change the other list and overwrite _srcCs and _targetCs.
      _cbxSrc.SelectedIndexChanged -= _cbxSrc_SelectedIndexChanged;
      _cbxTarget.SelectedIndexChanged -= _cbxTarget_SelectedIndexChanged;

      switch (selected)
      {
        // The digital-model type offers grid systems only on both sides.
        case "MDL_GRID_2D_DIGITAL_MODEL":
          {
            ClearList(_cbxSrc);
            LoadGridCs(_cbxSrc);
            ClearList(_cbxTarget);
            LoadGridCs(_cbxTarget);
            break;
          }
        // Both localization types offer grid and local systems on both sides.
        case "MDL_GRID_PLANE_LOCALIZATION":
        case "MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION":
          {
            ClearList(_cbxSrc);
            LoadGridCs(_cbxSrc);
            LoadLocalCs(_cbxSrc);
            ClearList(_cbxTarget);
            LoadGridCs(_cbxTarget);
            LoadLocalCs(_cbxTarget);
            
            break;
          }
        default:
          throw new EvdaNorUIException(Dict.GetStr("TransGeodeticForm.TransTypeNotSupported"));
      }
      EnableControls();

      SetSrcTarget();

      // Value rows survive only when the chosen model equals the stored row's model; a new
      // transformation always starts with no rows.
      if (_transRow != null)
      {
        if (selected != _transRow.TransformationModelID)
          ResetTransValues();
        else
          RestoreTransValues();
      }
      else
      {
        ResetTransValues();
      }

      // Reattached only after all programmatic selection changes are done.
      _cbxSrc.SelectedIndexChanged += _cbxSrc_SelectedIndexChanged;
      _cbxTarget.SelectedIndexChanged += _cbxTarget_SelectedIndexChanged;
    }

    /// <summary>
    /// Изменены исходные параметры
    /// </summary>
    private void _cbxSrc_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
    {
      // Selects the passed-in system in the target list. Example: for a passed-in "X / Z", picking
      // "Y" as source sets the target to "X / Z", and the source stays "Y".
      string src = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);

      if(_csRow.CoordinateSystemZN.Length > 0)
      {
        src += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
      }

      _cbxTarget.SelectedIndex = _cbxTarget.FindStringExact(src);
      // Setting the target can raise the target handler, which selects the passed-in system in the
      // source list; reassigning e.Position puts the user's pick back.
      _cbxSrc.SelectedIndex = e.Position;
      _srcCs = _cbxSrc.Text;
    }

    /// <summary>
    /// Изменены целевые параметры
    /// </summary>
    private void _cbxTarget_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
    {
      // Mirror of the source handler: picking a target moves the source list to the passed-in
      // system.
      string target = _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemID);
      if (_csRow.CoordinateSystemZN.Length > 0)
      {
        target += String.Format(" / {0}", _parameterContext.LoadDbObjects.GetNameById(_csRow.CoordinateSystemZN));
      }

      _cbxSrc.SelectedIndex = _cbxSrc.FindStringExact(target);
      // Reapplied for the same reason as in the source handler, since changing the source list can
      // run that handler.
      _cbxTarget.SelectedIndex = e.Position;
      _targetCs = _cbxTarget.Text;
    }

    /// <summary>
    /// Расширенные параметры
    /// </summary>
    private void _btnAdvanced_Click(object sender, EventArgs e)
    {
      // Receives the stored row, which is null for a new transformation.
      var frm = new AdvancedCsParamsForm(_parameterContext, _transRow);
      frm.Icon = new Icon(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Transformation.ico"));

      if (frm.ShowDialog() == DialogResult.OK)
      {
        // Kept only in fields here; they reach the database when OK saves.
        _infoSrc = frm.InformationSource;
        _areaId = frm.AreaId;
      }
    }
    #region Designer Code


    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, wires the Load, selection-change, button and tooltip handlers; the Cancel
    /// button returns Cancel and doubles as the form's CancelButton.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransGridForm));
      this._txtName = new Telerik.WinControls.UI.RadTextBox();
      this._lblName = new Telerik.WinControls.UI.RadLabel();
      this._lblSrc = new Telerik.WinControls.UI.RadLabel();
      this._cbxSrc = new Telerik.WinControls.UI.RadDropDownList();
      this._lblTarget = new Telerik.WinControls.UI.RadLabel();
      this._cbxTarget = new Telerik.WinControls.UI.RadDropDownList();
      this._txtRelatedCs = new Telerik.WinControls.UI.RadTextBox();
      this._lblNameCs = new Telerik.WinControls.UI.RadLabel();
      this._txtNameCs = new Telerik.WinControls.UI.RadTextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this._lblEllipsoidCs = new Telerik.WinControls.UI.RadLabel();
      this._txtGroupCs = new Telerik.WinControls.UI.RadTextBox();
      this._lblZoneCs = new Telerik.WinControls.UI.RadLabel();
      this._lblGroupCs = new Telerik.WinControls.UI.RadLabel();
      this._lblCommentsCs = new Telerik.WinControls.UI.RadLabel();
      this._txtCommentsCs = new Telerik.WinControls.UI.RadTextBox();
      this._lblRelatedCs = new Telerik.WinControls.UI.RadLabel();
      this._txtEllipsoidCs = new Telerik.WinControls.UI.RadTextBox();
      this._txtZoneCs = new Telerik.WinControls.UI.RadTextBox();
      this._txtComments = new Telerik.WinControls.UI.RadTextBox();
      this._lblComments = new Telerik.WinControls.UI.RadLabel();
      this._lblTrans = new Telerik.WinControls.UI.RadLabel();
      this._cbxTransType = new Telerik.WinControls.UI.RadDropDownList();
      this._btnCancel = new Telerik.WinControls.UI.RadButton();
      this._btnOk = new Telerik.WinControls.UI.RadButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this._btnAdvanced = new Telerik.WinControls.UI.RadButton();
      this._chkPreferable = new Telerik.WinControls.UI.RadCheckBox();
      this._btnParams = new Telerik.WinControls.UI.RadButton();
      ((System.ComponentModel.ISupportInitialize)(this._txtName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblSrc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._cbxSrc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTarget)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._cbxTarget)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtRelatedCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblNameCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._lblEllipsoidCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblZoneCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblRelatedCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtEllipsoidCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtZoneCs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblComments)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTrans)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._cbxTransType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).BeginInit();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnParams)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // _txtName
      // 
      resources.ApplyResources(this._txtName, "_txtName");
      this._txtName.Name = "_txtName";
      // 
      // 
      // 
      this._txtName.RootElement.AccessibleDescription = null;
      this._txtName.RootElement.AccessibleName = null;
      this._txtName.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_txtName.RootElement.Alignment")));
      this._txtName.RootElement.AngleTransform = ((float)(resources.GetObject("_txtName.RootElement.AngleTransform")));
      this._txtName.RootElement.FlipText = ((bool)(resources.GetObject("_txtName.RootElement.FlipText")));
      this._txtName.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_txtName.RootElement.Margin")));
      this._txtName.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_txtName.RootElement.Padding")));
      this._txtName.RootElement.Text = null;
      this._txtName.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_txtName.RootElement.TextOrientation")));
      this._txtName.TabStop = false;
      this._txtName.ThemeName = "Office2007Silver";
      // 
      // _lblName
      // 
      resources.ApplyResources(this._lblName, "_lblName");
      this._lblName.Name = "_lblName";
      this._lblName.ThemeName = "Office2007Silver";
      // 
      // _lblSrc
      // 
      resources.ApplyResources(this._lblSrc, "_lblSrc");
      this._lblSrc.Name = "_lblSrc";
      this._lblSrc.ThemeName = "Office2007Silver";
      // 
      // _cbxSrc
      // 
      this._cbxSrc.DefaultItemsCountInDropDown = 10;
      this._cbxSrc.DropDownAnimationEnabled = true;
      this._cbxSrc.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      resources.ApplyResources(this._cbxSrc, "_cbxSrc");
      this._cbxSrc.MaxDropDownItems = 15;
      this._cbxSrc.Name = "_cbxSrc";
      // 
      // 
      // 
      this._cbxSrc.RootElement.AccessibleDescription = null;
      this._cbxSrc.RootElement.AccessibleName = null;
      this._cbxSrc.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_cbxSrc.RootElement.Alignment")));
      this._cbxSrc.RootElement.AngleTransform = ((float)(resources.GetObject("_cbxSrc.RootElement.AngleTransform")));
      this._cbxSrc.RootElement.FlipText = ((bool)(resources.GetObject("_cbxSrc.RootElement.FlipText")));
      this._cbxSrc.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_cbxSrc.RootElement.Margin")));
      this._cbxSrc.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_cbxSrc.RootElement.Padding")));
      this._cbxSrc.RootElement.Text = null;
      this._cbxSrc.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_cbxSrc.RootElement.TextOrientation")));
      this._cbxSrc.ShowImageInEditorArea = true;
      this._cbxSrc.ThemeName = "Office2007Silver";
      this._cbxSrc.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxSrc_SelectedIndexChanged);
      ((Telerik.WinControls.UI.RadDropDownListElement)(this._cbxSrc.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      // 
      // _lblTarget
      // 
      resources.ApplyResources(this._lblTarget, "_lblTarget");
      this._lblTarget.Name = "_lblTarget";
      this._lblTarget.ThemeName = "Office2007Silver";
      // 
      // _cbxTarget
      // 
      this._cbxTarget.DefaultItemsCountInDropDown = 10;
      this._cbxTarget.DropDownAnimationEnabled = true;
      this._cbxTarget.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      resources.ApplyResources(this._cbxTarget, "_cbxTarget");
      this._cbxTarget.MaxDropDownItems = 15;
      this._cbxTarget.Name = "_cbxTarget";
      // 
      // 
      // 
      this._cbxTarget.RootElement.AccessibleDescription = null;
      this._cbxTarget.RootElement.AccessibleName = null;
      this._cbxTarget.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_cbxTarget.RootElement.Alignment")));
      this._cbxTarget.RootElement.AngleTransform = ((float)(resources.GetObject("_cbxTarget.RootElement.AngleTransform")));
      this._cbxTarget.RootElement.FlipText = ((bool)(resources.GetObject("_cbxTarget.RootElement.FlipText")));
      this._cbxTarget.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_cbxTarget.RootElement.Margin")));
      this._cbxTarget.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_cbxTarget.RootElement.Padding")));
      this._cbxTarget.RootElement.Text = null;
      this._cbxTarget.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_cbxTarget.RootElement.TextOrientation")));
      this._cbxTarget.ShowImageInEditorArea = true;
      this._cbxTarget.ThemeName = "Office2007Silver";
      this._cbxTarget.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxTarget_SelectedIndexChanged);
      ((Telerik.WinControls.UI.RadDropDownListElement)(this._cbxTarget.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      // 
      // _txtRelatedCs
      // 
      resources.ApplyResources(this._txtRelatedCs, "_txtRelatedCs");
      this._txtRelatedCs.Name = "_txtRelatedCs";
      this._txtRelatedCs.ReadOnly = true;
      this._txtRelatedCs.TabStop = false;
      this._txtRelatedCs.ThemeName = "Office2007Silver";
      // 
      // _lblNameCs
      // 
      resources.ApplyResources(this._lblNameCs, "_lblNameCs");
      this._lblNameCs.Name = "_lblNameCs";
      this._lblNameCs.ThemeName = "Office2007Silver";
      // 
      // _txtNameCs
      // 
      resources.ApplyResources(this._txtNameCs, "_txtNameCs");
      this._txtNameCs.Name = "_txtNameCs";
      this._txtNameCs.ReadOnly = true;
      this._txtNameCs.TabStop = false;
      this._txtNameCs.ThemeName = "Office2007Silver";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this._lblEllipsoidCs);
      this.groupBox1.Controls.Add(this._txtGroupCs);
      this.groupBox1.Controls.Add(this._lblZoneCs);
      this.groupBox1.Controls.Add(this._lblGroupCs);
      this.groupBox1.Controls.Add(this._lblCommentsCs);
      this.groupBox1.Controls.Add(this._txtCommentsCs);
      this.groupBox1.Controls.Add(this._lblRelatedCs);
      this.groupBox1.Controls.Add(this._txtRelatedCs);
      this.groupBox1.Controls.Add(this._txtEllipsoidCs);
      this.groupBox1.Controls.Add(this._txtZoneCs);
      this.groupBox1.Controls.Add(this._lblNameCs);
      this.groupBox1.Controls.Add(this._txtNameCs);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // _lblEllipsoidCs
      // 
      resources.ApplyResources(this._lblEllipsoidCs, "_lblEllipsoidCs");
      this._lblEllipsoidCs.Name = "_lblEllipsoidCs";
      this._lblEllipsoidCs.ThemeName = "Office2007Silver";
      // 
      // _txtGroupCs
      // 
      resources.ApplyResources(this._txtGroupCs, "_txtGroupCs");
      this._txtGroupCs.Name = "_txtGroupCs";
      this._txtGroupCs.ReadOnly = true;
      this._txtGroupCs.TabStop = false;
      this._txtGroupCs.ThemeName = "Office2007Silver";
      // 
      // _lblZoneCs
      // 
      resources.ApplyResources(this._lblZoneCs, "_lblZoneCs");
      this._lblZoneCs.Name = "_lblZoneCs";
      this._lblZoneCs.ThemeName = "Office2007Silver";
      // 
      // _lblGroupCs
      // 
      resources.ApplyResources(this._lblGroupCs, "_lblGroupCs");
      this._lblGroupCs.Name = "_lblGroupCs";
      this._lblGroupCs.ThemeName = "Office2007Silver";
      // 
      // _lblCommentsCs
      // 
      resources.ApplyResources(this._lblCommentsCs, "_lblCommentsCs");
      this._lblCommentsCs.Name = "_lblCommentsCs";
      this._lblCommentsCs.ThemeName = "Office2007Silver";
      // 
      // _txtCommentsCs
      // 
      resources.ApplyResources(this._txtCommentsCs, "_txtCommentsCs");
      this._txtCommentsCs.Name = "_txtCommentsCs";
      this._txtCommentsCs.ReadOnly = true;
      this._txtCommentsCs.TabStop = false;
      this._txtCommentsCs.ThemeName = "Office2007Silver";
      this._txtCommentsCs.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this._txtCommentsCs_ToolTipTextNeeded);
      // 
      // _lblRelatedCs
      // 
      resources.ApplyResources(this._lblRelatedCs, "_lblRelatedCs");
      this._lblRelatedCs.Name = "_lblRelatedCs";
      this._lblRelatedCs.ThemeName = "Office2007Silver";
      // 
      // _txtEllipsoidCs
      // 
      resources.ApplyResources(this._txtEllipsoidCs, "_txtEllipsoidCs");
      this._txtEllipsoidCs.Name = "_txtEllipsoidCs";
      this._txtEllipsoidCs.ReadOnly = true;
      this._txtEllipsoidCs.TabStop = false;
      this._txtEllipsoidCs.ThemeName = "Office2007Silver";
      // 
      // _txtZoneCs
      // 
      resources.ApplyResources(this._txtZoneCs, "_txtZoneCs");
      this._txtZoneCs.Name = "_txtZoneCs";
      this._txtZoneCs.ReadOnly = true;
      this._txtZoneCs.TabStop = false;
      this._txtZoneCs.ThemeName = "Office2007Silver";
      // 
      // _txtComments
      // 
      resources.ApplyResources(this._txtComments, "_txtComments");
      this._txtComments.Name = "_txtComments";
      this._txtComments.TabStop = false;
      this._txtComments.ThemeName = "Office2007Silver";
      this._txtComments.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this._txtComments_ToolTipTextNeeded);
      // 
      // _lblComments
      // 
      resources.ApplyResources(this._lblComments, "_lblComments");
      this._lblComments.Name = "_lblComments";
      this._lblComments.ThemeName = "Office2007Silver";
      // 
      // _lblTrans
      // 
      resources.ApplyResources(this._lblTrans, "_lblTrans");
      this._lblTrans.Name = "_lblTrans";
      this._lblTrans.ThemeName = "Office2007Silver";
      // 
      // _cbxTransType
      // 
      this._cbxTransType.DropDownAnimationEnabled = true;
      this._cbxTransType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      resources.ApplyResources(this._cbxTransType, "_cbxTransType");
      this._cbxTransType.Name = "_cbxTransType";
      // 
      // 
      // 
      this._cbxTransType.RootElement.AccessibleDescription = null;
      this._cbxTransType.RootElement.AccessibleName = null;
      this._cbxTransType.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_cbxTransType.RootElement.Alignment")));
      this._cbxTransType.RootElement.AngleTransform = ((float)(resources.GetObject("_cbxTransType.RootElement.AngleTransform")));
      this._cbxTransType.RootElement.FlipText = ((bool)(resources.GetObject("_cbxTransType.RootElement.FlipText")));
      this._cbxTransType.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_cbxTransType.RootElement.Margin")));
      this._cbxTransType.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_cbxTransType.RootElement.Padding")));
      this._cbxTransType.RootElement.Text = null;
      this._cbxTransType.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_cbxTransType.RootElement.TextOrientation")));
      this._cbxTransType.ShowImageInEditorArea = true;
      this._cbxTransType.ThemeName = "Office2007Silver";
      this._cbxTransType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this._cbxTransType_SelectedIndexChanged);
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
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this._btnAdvanced);
      this.groupBox2.Controls.Add(this._chkPreferable);
      this.groupBox2.Controls.Add(this._btnParams);
      this.groupBox2.Controls.Add(this._lblTrans);
      this.groupBox2.Controls.Add(this._lblComments);
      this.groupBox2.Controls.Add(this._txtComments);
      this.groupBox2.Controls.Add(this._lblName);
      this.groupBox2.Controls.Add(this._txtName);
      this.groupBox2.Controls.Add(this._cbxTransType);
      this.groupBox2.Controls.Add(this._lblTarget);
      this.groupBox2.Controls.Add(this._cbxTarget);
      this.groupBox2.Controls.Add(this._lblSrc);
      this.groupBox2.Controls.Add(this._cbxSrc);
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      // 
      // _btnAdvanced
      // 
      resources.ApplyResources(this._btnAdvanced, "_btnAdvanced");
      this._btnAdvanced.Name = "_btnAdvanced";
      this._btnAdvanced.ThemeName = "Office2007Silver";
      this._btnAdvanced.Click += new System.EventHandler(this._btnAdvanced_Click);
      // 
      // _chkPreferable
      // 
      resources.ApplyResources(this._chkPreferable, "_chkPreferable");
      this._chkPreferable.Name = "_chkPreferable";
      // 
      // _btnParams
      // 
      resources.ApplyResources(this._btnParams, "_btnParams");
      this._btnParams.Name = "_btnParams";
      this._btnParams.ThemeName = "Office2007Silver";
      this._btnParams.Click += new System.EventHandler(this._btnParams_Click);
      // 
      // TransGridForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this._btnCancel;
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this._btnCancel);
      this.Controls.Add(this._btnOk);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TransGridForm";
      // 
      // 
      // 
      this.RootElement.AccessibleDescription = null;
      this.RootElement.AccessibleName = null;
      this.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("TransGridForm.RootElement.Alignment")));
      this.RootElement.AngleTransform = ((float)(resources.GetObject("TransGridForm.RootElement.AngleTransform")));
      this.RootElement.ApplyShapeToControl = true;
      this.RootElement.FlipText = ((bool)(resources.GetObject("TransGridForm.RootElement.FlipText")));
      this.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("TransGridForm.RootElement.Margin")));
      this.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("TransGridForm.RootElement.Padding")));
      this.RootElement.Text = null;
      this.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("TransGridForm.RootElement.TextOrientation")));
      this.ThemeName = "Office2007Silver";
      this.Load += new System.EventHandler(this.TransGridForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this._txtName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblSrc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._cbxSrc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTarget)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._cbxTarget)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtRelatedCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblNameCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtNameCs)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._lblEllipsoidCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtGroupCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblZoneCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblGroupCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblCommentsCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtCommentsCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblRelatedCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtEllipsoidCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtZoneCs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblComments)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._lblTrans)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._cbxTransType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnOk)).EndInit();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this._btnAdvanced)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._chkPreferable)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._btnParams)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }


    #endregion

  }
}
