/*
 * A Telerik RadForm base whose Show and ShowDialog first remove the maximize and size entries from
 * the system menu and lock the border to Fixed3D. Only Show also centers the form over the parent
 * form that can be passed to the constructor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvdaNor.Common;
using Telerik.WinControls.UI;

namespace EvdaNor.Forms.BaseForm
{
    public class BaseForm : RadForm
    {
        #region protected antribute
        protected RadForm _parentForm = null;
        #endregion //protected atribute

        #region private atribute
        private readonly SystemMenu _systemMenu;
        private IContainer components = null;
        #endregion //private atribute

        #region construct
        public BaseForm()
        {
            InitializeComponent();
            _systemMenu = new SystemMenu(this);
        }

        public BaseForm(RadForm parentForm)
        {
            InitializeComponent();
            _parentForm = parentForm;
            _systemMenu = new SystemMenu(this);
        }
        #endregion //construct

        #region Private methods
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(298, 279);
            Name = "BaseForm";
            RootElement.ApplyShapeToControl = true;
            Text = "BaseForm";
            ThemeName = "ControlDefault";
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        private void CenterWindow()
        {
            if (_parentForm == null)
            {
                return;
            }
            // Manual start position keeps the base Show from replacing the computed Location.
            StartPosition = FormStartPosition.Manual;
            // With the parent at X=100 and width 800, and this form 300 wide, X = 100 + 400 - 150
            // = 350, which lines up both centers.
            int X = _parentForm.Location.X + _parentForm.Width / 2 - Width / 2;
            int Y = _parentForm.Location.Y + _parentForm.Height / 2 - Height / 2;
            Location = new Point(X, Y);
        }

        private void FixBorder()
        {
            FormBorderStyle = FormBorderStyle.Fixed3D;
        }

        private void FixSysMenu()
        {
            _systemMenu.RemoveMaximize();
            _systemMenu.RemoveSize();
        }
        #endregion//Private methods

        #region Override Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion //Override methods

        #region public methods
        /// <summary>
        /// These methods hide the base ones rather than overriding them, so a call through a
        /// RadForm or Form reference skips the menu, border and centering steps.
        /// </summary>
        public new void Show()
        {
            FixSysMenu();
            FixBorder();
            CenterWindow();
            base.Show();
        }

        /// <summary>
        /// The dialog path does not center over the parent.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            FixSysMenu();
            FixBorder();
            return base.ShowDialog();
        }
        #endregion //public methods
    }

}
