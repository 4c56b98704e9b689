/*
 * Shows the script text of a script-model transformation in a read-only, scrollable box. The
 * parent calls SetParameters first; on Load the text is taken from the PAR_SCRIPT value row, and
 * the form changes no data, so TransformationValuesRows always returns null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

using EvdaNor.Common;
using Settings = EvdaNor.Properties.Settings;

namespace EvdaNor.Forms.TransForms
{
    public sealed class ScriptParamsForm : BaseForm.BaseForm, Interfaces.ITransformation
    {
        #region Constants

        private const string PAR_SCRIPT = "PAR_SCRIPT";

        #endregion

        private RadTextBox _txtScript;
        private RadButton _btnOk;
        private RadLabel _lblTransName;

        private CRSDataSet.TransformationsRow _transRow = null;
        private FormMode _formMode;
        private ParameterContext _parameterContext = null;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OK is also the cancel button, so Esc closes the form the same way OK does.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ScriptParamsForm));
            this._txtScript = new RadTextBox();
            this._btnOk = new RadButton();
            this._lblTransName = new RadLabel();
            ((ISupportInitialize)(this._txtScript)).BeginInit();
            ((ISupportInitialize)(this._btnOk)).BeginInit();
            ((ISupportInitialize)(this._lblTransName)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _txtScript
            // 
            resources.ApplyResources(this._txtScript, "_txtScript");
            this._txtScript.HideSelection = false;
            this._txtScript.Multiline = true;
            this._txtScript.Name = "_txtScript";
            this._txtScript.ReadOnly = true;
            this._txtScript.RootElement.StretchVertically = true;
            this._txtScript.ScrollBars = ScrollBars.Both;
            this._txtScript.TabStop = false;
            this._txtScript.ThemeName = "Office2007Silver";
            this._txtScript.KeyPress += new KeyPressEventHandler(this._txtScript_KeyPress);
            // 
            // _btnOk
            // 
            resources.ApplyResources(this._btnOk, "_btnOk");
            this._btnOk.DialogResult = DialogResult.OK;
            this._btnOk.Name = "_btnOk";
            this._btnOk.ThemeName = "Office2007Silver";
            this._btnOk.Click += new EventHandler(this._btnOk_Click);
            // 
            // _lblTransName
            // 
            resources.ApplyResources(this._lblTransName, "_lblTransName");
            this._lblTransName.Name = "_lblTransName";
            this._lblTransName.ThemeName = "Office2007Silver";
            // 
            // ScriptParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this._btnOk;
            this.Controls.Add(this._lblTransName);
            this.Controls.Add(this._btnOk);
            this.Controls.Add(this._txtScript);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "ScriptParamsForm";
            this.RootElement.ApplyShapeToControl = true;
            this.ThemeName = "Office2007Silver";
            this.Load += new EventHandler(this.ScriptParamsForm_Load);
            ((ISupportInitialize)(this._txtScript)).EndInit();
            ((ISupportInitialize)(this._btnOk)).EndInit();
            ((ISupportInitialize)(this._lblTransName)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public ScriptParamsForm()
        {
            InitializeComponent();
        }

        #region Interfaces.ITransformation Members

        public List<CRSDataSet.TransformationValuesRow> TransformationValuesRows
        {
            get { return null; }
        }

        /// <summary>
        /// Must run before the form loads, because Load reads the stored transformation and
        /// parameter context.
        /// </summary>
        public void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow,
            FormMode formMode, Telerik.WinControls.UI.RadForm parentForm)
        {
            _transRow = transRow;
            _formMode = formMode;
            _parentForm = parentForm;
            _parameterContext = parameterContext;
            Tag = "ScriptParamsForm: " + (_transRow != null ? _transRow.TransformationID : String.Empty);
        }
        #endregion


        /// <summary>
        /// Only MDL_SCRIPT transformations show text; if several rows carry PAR_SCRIPT, the last
        /// one wins. DeselectAll stops the loaded text from appearing selected.
        /// </summary>
        private void ScriptParamsForm_Load(object sender, EventArgs e)
        {
            if (_transRow != null)
            {
                _lblTransName.Text = _parameterContext.LoadDbObjects.GetNameById(_transRow.TransformationID);
                if (_transRow.TransformationModelID == "MDL_SCRIPT")
                {
                    foreach (CRSDataSet.TransformationValuesRow transValRow in _transRow.GetTransformationValuesRows())
                    {
                        if (transValRow.TransformationParameterID == PAR_SCRIPT)
                        {
                            _txtScript.Text = transValRow.StringValue; 
                            _txtScript.DeselectAll();
                        }
                    }
                }
            }
            else
            {
                // With no transformation there is no name to show, so the label is hidden and the
                // form is sized to 403 by 352.
                _lblTransName.Visible = false;
                this.Size = new Size(403, 352);
            }
        }

        private void _btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ctrl+A arrives as character code 1; the handler selects all the text itself and marks
        /// the key as handled so the character is not processed further.
        /// </summary>
        private void _txtScript_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((int)e.KeyChar == 1)//ctrl-A
            {
                //add selectAll  to RadTextBox
                ((RadTextBox)sender).SelectAll();
                e.Handled = true;
            }
        }

    }
}
