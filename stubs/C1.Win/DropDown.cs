// A small stand-in for ComponentOne C1Input, written from the program's calls and built on
// System.Windows.Forms. This file holds the drop-down text box, the drop-down form it creates by
// class name and shows under itself, and the date editor with its calendar drop-down.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>
    /// A C1TextBox with a drop-down button. The drop-down form is created on first use from
    /// DropDownFormClassName, a full type name looked up in every loaded assembly, and is shown
    /// under the control by the button, F4 or Alt+Down.
    /// </summary>
    public class C1DropDownControl : C1TextBox
    {
        private readonly Button dropDownButton;
        private string dropDownFormClassName;
        private DropDownForm dropDownForm;
        private bool closing;

        public C1DropDownControl()
        {
            dropDownButton = new Button();
            dropDownButton.Dock = DockStyle.Right;
            dropDownButton.Width = 18;
            dropDownButton.Text = "\u25BE";
            dropDownButton.TabStop = false;
            dropDownButton.Cursor = Cursors.Default;
            dropDownButton.Click += delegate
            {
                if (dropDownForm != null && dropDownForm.Visible)
                    CloseDropDown(false);
                else
                    OpenDropDown();
            };
            Controls.Add(dropDownButton);
        }

        public bool DateTimeInput { get; set; }

        public bool NumericInput { get; set; }

        public bool MouseClickPassThrough { get; set; }

        public string DropDownFormClassName
        {
            get { return dropDownFormClassName; }
            set
            {
                if (value == dropDownFormClassName)
                    return;
                dropDownFormClassName = value;
                if (dropDownForm != null)
                {
                    dropDownForm.Dispose();
                    dropDownForm = null;
                }
            }
        }

        /// <summary>
        /// The drop-down form, created on first use; null only while no class name is set.
        /// </summary>
        public DropDownForm DropDownForm
        {
            get
            {
                if (dropDownForm == null && !string.IsNullOrEmpty(dropDownFormClassName))
                {
                    Type type = FindType(dropDownFormClassName);
                    if (type == null || !typeof(DropDownForm).IsAssignableFrom(type))
                        throw new InvalidOperationException("Drop-down form class not found: " + dropDownFormClassName);
                    dropDownForm = (DropDownForm)Activator.CreateInstance(type);
                    dropDownForm.OwnerControl = this;
                }
                return dropDownForm;
            }
        }

        private static Type FindType(string name)
        {
            Type type = Type.GetType(name, false);
            if (type != null)
                return type;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(name, false);
                if (type != null)
                    return type;
            }
            return null;
        }

        /// <summary>
        /// Shows the drop-down form under the control, owned by the control's form.
        /// </summary>
        private void OpenDropDown()
        {
            DropDownForm form = DropDownForm;
            if (form == null || form.Visible)
                return;
            Form owner = FindForm();
            if (owner != null && form.Owner != owner)
                form.Owner = owner;
            form.StartPosition = FormStartPosition.Manual;
            Point location = PointToScreen(new Point(0, Height));
            form.Location = location;
            form.Show();
            // Mono places a newly shown window itself; the place is set again once it is shown.
            form.Location = location;
            form.Activate();
            if (form.FocusControl != null)
                form.FocusControl.Focus();
        }

        /// <summary>
        /// Hides the drop-down form; with doPost the form first raises PostChanges.
        /// </summary>
        public void CloseDropDown(bool doPost)
        {
            if (closing || dropDownForm == null || !dropDownForm.Visible)
                return;
            closing = true;
            try
            {
                if (doPost)
                    dropDownForm.RaisePostChanges();
                dropDownForm.Hide();
            }
            finally
            {
                closing = false;
            }
            if (CanFocus)
                Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                OpenDropDown();
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDownForm != null)
            {
                dropDownForm.Dispose();
                dropDownForm = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The borderless form a C1DropDownControl shows. OwnerControl is set as soon as the control
    /// creates the form; losing activation or Escape closes it without posting.
    /// </summary>
    public class DropDownForm : Form
    {
        public DropDownForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
        }

        public event EventHandler PostChanges;

        public C1DropDownControl OwnerControl { get; internal set; }

        /// <summary>
        /// The control that gets the focus when the form opens.
        /// </summary>
        public Control FocusControl { get; set; }

        internal void RaisePostChanges()
        {
            OnPostChanges(EventArgs.Empty);
        }

        protected virtual void OnPostChanges(EventArgs e)
        {
            if (PostChanges != null)
                PostChanges(this, e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            if (OwnerControl != null)
                OwnerControl.CloseDropDown(false);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && OwnerControl != null)
            {
                OwnerControl.CloseDropDown(false);
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>
    /// A drop-down holding a MonthCalendar: picking a day posts it to the owner's Value.
    /// </summary>
    public class DropDownCalendar : DropDownForm
    {
        private readonly MonthCalendar calendar;

        public DropDownCalendar()
        {
            calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            calendar.Location = Point.Empty;
            calendar.DateSelected += delegate
            {
                if (OwnerControl != null)
                    OwnerControl.CloseDropDown(true);
            };
            Controls.Add(calendar);
            ClientSize = calendar.Size;
            FocusControl = calendar;
        }

        public VisualStyle VisualStyle { get; set; }

        public VisualStyle VisualStyleBaseStyle { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && OwnerControl != null && OwnerControl.Value is DateTime)
                calendar.SetDate((DateTime)OwnerControl.Value);
        }

        protected override void OnPostChanges(EventArgs e)
        {
            if (OwnerControl != null)
                OwnerControl.Value = calendar.SelectionStart;
            base.OnPostChanges(e);
        }
    }

    /// <summary>
    /// A date editor: a C1DropDownControl holding a DateTime with a DropDownCalendar.
    /// </summary>
    public class C1DateEdit : C1DropDownControl
    {
        public C1DateEdit()
        {
            DataType = typeof(DateTime);
            DropDownFormClassName = typeof(DropDownCalendar).FullName;
        }

        public DropDownCalendar Calendar
        {
            get { return (DropDownCalendar)DropDownForm; }
        }
    }
}
