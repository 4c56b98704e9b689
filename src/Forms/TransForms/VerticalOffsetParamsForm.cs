/*
 * A dialog for viewing or entering the vertical-offset parameter of a transformation, which hands
 * the result to its parent form as TransformationValuesRows. SetParameters must run before the
 * form loads, because Load reads the context, mode and row that it stores. Load fills the edit box
 * from the row's PAR_VERTICAL_OFFSET value, or with zero in new mode. OK either builds one new
 * values row or writes the entered value into the row's existing values, then closes the form.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using EvdaNor.Common;
using EvdaNor.Controls;
using EvdaNor.DbObjects;
using EvdaNor.Exceptions;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Interfaces;
using EvdaNor.Utils;

namespace EvdaNor.Forms.TransForms
{
    public sealed class VerticalOffsetParamsForm : BaseForm.BaseForm, ITransformation
    {
        #region privatedata
        private readonly string MDL_VERTICAL_OFFSET = "MDL_VERTICAL_OFFSET";
        private readonly string PAR_VERTICAL_OFFSET = "PAR_VERTICAL_OFFSET";
        /// <summary>
        /// This is the transformation being viewed or edited; when it is null, Load hides the name
        /// label and shrinks the form.
        /// </summary>
        private CRSDataSet.TransformationsRow _transRow;
        private CRSDataSet.UnitOfMeasureRow _uomLength;
      
        private FormMode _formMode;
        private ParameterContext _parameterContext;

        private RadButton _btnCancel;
        private RadButton _btnOk;
        private RadLabel radLabel13;
        private UniEditBox _txtVertOffset;
        private RadLabel _lblTransName;
        private RadLabel radLabel1;

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// List of Transformation values rows, result of this form to be passed to transformation parent form
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; private set; }

        /// <summary>
        /// Stores the inputs that Load and OK depend on. Tag receives the transformation ID, or an
        /// empty suffix when transRow is null.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext,
            CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            Tag = @"VerticalOffsetParamsForm: " + (_transRow != null ? _transRow.TransformationID : string.Empty);
        }

        public VerticalOffsetParamsForm()
        {
            InitializeComponent();
        }


        private void VerticalOffsetParamsForm_Load(object sender, EventArgs e)
        {
            // The offset is always edited in metres, shown with three decimals.
            _uomLength = _parameterContext.CrsDataSet.UnitOfMeasure.FindByUnitID("UOM_METRE");
            // View mode makes the box read-only, hides OK and gives Cancel OK's caption, so Cancel
            // becomes the only closing button.
            if (_formMode == FormMode.EView)
            {
                //prohlizeni parametru
                _txtVertOffset.ReadOnly = true;
                _btnOk.Visible = false;
                _btnCancel.Text = _btnOk.Text;
            }
            _txtVertOffset.Set(_uomLength, false, false);
            _txtVertOffset.FieldPrecision = 3;
            if (_formMode == FormMode.ENew)
            {
                _txtVertOffset.FieldValue = 0.0;
            }
            
            //gets specified value for the first time form is shown up
           if (_transRow != null)
            {
                _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);

                // Values are read only when the stored model is the vertical offset; for any other
                // model the box keeps its earlier value, which is zero in new mode.
                if (_transRow.TransformationModelID == MDL_VERTICAL_OFFSET)
                {
                    foreach (var transValRow in _transRow.GetTransformationValuesRows())
                    {
                        if (transValRow.TransformationParameterID == PAR_VERTICAL_OFFSET)
                            _txtVertOffset.FieldValue = transValRow.DoubleValue;
                    }
                }
            }
            else
            {
                _lblTransName.Visible = false;
                // Without a row there is no name to show, so the label is hidden and the form is
                // resized to 290 by 100.
                Size = new System.Drawing.Size(290, 100);
            }
        }

        /// <summary>
        /// In view mode OK is hidden, so TransformationValuesRows stays unset, and the null check
        /// below skips the update.
        /// </summary>
        private void _btnOk_Click(object sender, EventArgs e)
        {
            var addNewRows = false;
            CRSDataSet.TransformationValuesRow transValueRow;
            //new transformation method
            if (_formMode == FormMode.ENew) {
                TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                addNewRows = true;
            }
            //edit method
            if (_formMode == FormMode.EEdit)
            {
                //my row is different than originally assigned row to this transformation, so a new one has to be created
                if (_transRow.TransformationModelID != MDL_VERTICAL_OFFSET)
                {
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                    addNewRows = true;
                }
                else {
                    //overwrite originally stored param values
                    TransformationValuesRows = new List<CRSDataSet.TransformationValuesRow>(1);
                    // These are the row's own existing values, collected so the loop below can
                    // overwrite them in place.
                    foreach (var transVal in _transRow.GetTransformationValuesRows())
                    {
                        TransformationValuesRows.Add(transVal);
                    }
                }
            }

            if (addNewRows)
            {
                // The new row is created from the table but not added to it; the caller receives
                // it through TransformationValuesRows.
                transValueRow = _parameterContext.CrsDataSet.TransformationValues.NewTransformationValuesRow();
                transValueRow.TransformationModelID = MDL_VERTICAL_OFFSET;
                transValueRow.TransformationParameterID = PAR_VERTICAL_OFFSET;
                transValueRow.DoubleValue = (double)_txtVertOffset.FieldValue;
                //parameters are user editable
                transValueRow.Editable = true;
                TransformationValuesRows.Add(transValueRow);
            }
            else
            {
                //assigns changed values
                if (TransformationValuesRows != null) {
                    foreach (var transVal in TransformationValuesRows)
                    {

                        transValueRow = transVal;
                        switch (transValueRow.TransformationParameterID)
                        {
                            case "PAR_VERTICAL_OFFSET":
                                transValueRow.DoubleValue = (double)_txtVertOffset.FieldValue;
                                break;
                            default:
                                // Any parameter other than the vertical offset throws before
                                // Close, and rows earlier in the list may already hold the new
                                // value.
                                throw new EvdaNorUIException(Dict.GetStr("Geodetic2DDigitalParamsForm.TransParNotSupported"));
                        }
                    }
                }
            }
            // The button's DialogResult is OK, so the parent sees OK after this close.
            Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(VerticalOffsetParamsForm));
            _btnCancel = new RadButton();
            _btnOk = new RadButton();
            radLabel13 = new RadLabel();
            _lblTransName = new RadLabel();
            radLabel1 = new RadLabel();
            _txtVertOffset = new UniEditBox();
            ((System.ComponentModel.ISupportInitialize)_btnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_btnOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_lblTransName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtVertOffset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // _btnCancel
            // 
            resources.ApplyResources(_btnCancel, "_btnCancel");
            _btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _btnCancel.Name = "_btnCancel";
            _btnCancel.ThemeName = "Office2007Silver";
            _btnCancel.Click += _btnCancel_Click;
            // 
            // _btnOk
            // 
            resources.ApplyResources(_btnOk, "_btnOk");
            _btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            _btnOk.Name = "_btnOk";
            _btnOk.ThemeName = "Office2007Silver";
            _btnOk.Click += _btnOk_Click;
            // 
            // radLabel13
            // 
            resources.ApplyResources(radLabel13, "radLabel13");
            radLabel13.Name = "radLabel13";
            radLabel13.ThemeName = "Office2007Silver";
            // 
            // _lblTransName
            // 
            resources.ApplyResources(_lblTransName, "_lblTransName");
            _lblTransName.Name = "_lblTransName";
            _lblTransName.ThemeName = "Office2007Silver";
            // 
            // radLabel1
            // 
            resources.ApplyResources(radLabel1, "radLabel1");
            radLabel1.Name = "radLabel1";
            radLabel1.ThemeName = "Office2007Silver";
            // 
            // _txtVertOffset
            // 
            resources.ApplyResources(_txtVertOffset, "_txtVertOffset");
            _txtVertOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            _txtVertOffset.ConversionFactor = 1d;
            _txtVertOffset.DataType = typeof(double);
            _txtVertOffset.FieldPrecision = 3;
            _txtVertOffset.FieldValue = 0;
            _txtVertOffset.MaskType = UniEditBox.MaskTypeEnum.numeric;
            _txtVertOffset.Name = "_txtVertOffset";
            _txtVertOffset.Tag = null;
            _txtVertOffset.TextDetached = true;
            // 
            // VerticalOffsetParamsForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelButton = _btnCancel;
            Controls.Add(radLabel1);
            Controls.Add(_lblTransName);
            Controls.Add(_txtVertOffset);
            Controls.Add(radLabel13);
            Controls.Add(_btnCancel);
            Controls.Add(_btnOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "VerticalOffsetParamsForm";
            RootElement.ApplyShapeToControl = true;
            ThemeName = "Office2007Silver";
            Load += VerticalOffsetParamsForm_Load;
            ((System.ComponentModel.ISupportInitialize)_btnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)_btnOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel13).EndInit();
            ((System.ComponentModel.ISupportInitialize)_lblTransName).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtVertOffset).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
