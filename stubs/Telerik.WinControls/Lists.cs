// A small stand-in for Telerik WinControls, written from the program's calls and built on
// System.Windows.Forms. This file holds the drop-down list and the list control: each shows its
// RadListDataItem objects (text and image) in a WinForms ComboBox or ListBox and raises
// SelectedIndexChanged with the new position.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    /// <summary>
    /// Position is the new selected index, -1 when nothing is selected.
    /// </summary>
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; private set; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// One entry of a list: the shown Text, an optional Image, and the caller's Value and Tag.
    /// </summary>
    public class RadListDataItem
    {
        public RadListDataItem()
            : this(string.Empty, null)
        {
        }

        public RadListDataItem(string text)
            : this(text, null)
        {
        }

        public RadListDataItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }

        public object Value { get; set; }

        public object Tag { get; set; }

        public Image Image { get; set; }

        public override string ToString()
        {
            return Text ?? string.Empty;
        }
    }

    /// <summary>
    /// The items of a list; every change is passed on to the list that owns them.
    /// </summary>
    public class RadListDataItemCollection : Collection<RadListDataItem>
    {
        private readonly ListItemsHost host;

        internal RadListDataItemCollection(ListItemsHost host)
        {
            this.host = host;
        }

        public void AddRange(IEnumerable<RadListDataItem> items)
        {
            foreach (RadListDataItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, RadListDataItem item)
        {
            base.InsertItem(index, item);
            host.Inserted(index, item);
        }

        protected override void SetItem(int index, RadListDataItem item)
        {
            base.SetItem(index, item);
            host.Replaced(index, item);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            host.Removed(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            host.Cleared();
        }
    }

    /// <summary>
    /// Keeps a ComboBox or ListBox in step with a RadListDataItemCollection and owns the
    /// selection: the position changes only through SelectedIndex, the user's choice in the
    /// WinForms list, or the removal of the selected item, and each change raises the owner's
    /// SelectedIndexChanged once.
    /// </summary>
    internal sealed class ListItemsHost
    {
        private readonly ListControl listControl;
        private readonly IList controlItems;
        private readonly Action<PositionChangedEventArgs> selectedIndexChanged;
        private int selectedIndex = -1;
        private bool syncing;

        public ListItemsHost(ListControl listControl, IList controlItems, Action<PositionChangedEventArgs> selectedIndexChanged)
        {
            this.listControl = listControl;
            this.controlItems = controlItems;
            this.selectedIndexChanged = selectedIndexChanged;
            Items = new RadListDataItemCollection(this);
        }

        public RadListDataItemCollection Items { get; private set; }

        /// <summary>
        /// An index outside the list selects nothing.
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count)
                    value = -1;
                if (value == selectedIndex)
                {
                    SyncControl();
                    return;
                }
                selectedIndex = value;
                SyncControl();
                selectedIndexChanged(new PositionChangedEventArgs(value));
            }
        }

        public RadListDataItem SelectedItem
        {
            get { return selectedIndex >= 0 ? Items[selectedIndex] : null; }
        }

        public object SelectedValue
        {
            get
            {
                RadListDataItem item = SelectedItem;
                return item != null ? item.Value : null;
            }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Equals(Items[i].Value, value))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
            }
        }

        /// <summary>
        /// The index of the first item whose text equals s, ignoring case; -1 if there is none.
        /// </summary>
        public int FindStringExact(string s)
        {
            if (s == null)
                return -1;
            for (int i = 0; i < Items.Count; i++)
            {
                if (string.Compare(Items[i].Text, s, true, CultureInfo.CurrentCulture) == 0)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Called when the WinForms list's own selection changed.
        /// </summary>
        public void ControlSelectionChanged()
        {
            if (!syncing)
                SelectedIndex = listControl.SelectedIndex;
        }

        public void Inserted(int index, RadListDataItem item)
        {
            Update(() => controlItems.Insert(index, item));
            if (selectedIndex >= index)
                selectedIndex++;
            SyncControl();
        }

        public void Replaced(int index, RadListDataItem item)
        {
            Update(() => controlItems[index] = item);
            SyncControl();
        }

        public void Removed(int index)
        {
            Update(() => controlItems.RemoveAt(index));
            if (selectedIndex > index)
            {
                selectedIndex--;
                SyncControl();
            }
            else if (selectedIndex == index)
            {
                selectedIndex = int.MinValue;
                SelectedIndex = -1;
            }
        }

        public void Cleared()
        {
            Update(() => controlItems.Clear());
            if (selectedIndex != -1)
            {
                selectedIndex = int.MinValue;
                SelectedIndex = -1;
            }
        }

        private void Update(Action change)
        {
            syncing = true;
            try
            {
                change();
            }
            finally
            {
                syncing = false;
            }
        }

        private void SyncControl()
        {
            if (listControl.SelectedIndex != selectedIndex)
                Update(() => listControl.SelectedIndex = selectedIndex);
        }

        /// <summary>
        /// Draws one row: the item's image, if any and wanted, then its text.
        /// </summary>
        public void DrawItem(DrawItemEventArgs e, bool showImage)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                RadListDataItem item = Items[e.Index];
                Rectangle textBounds = e.Bounds;
                if (showImage && item.Image != null)
                {
                    int side = Math.Min(item.Image.Height, e.Bounds.Height);
                    int width = item.Image.Height > 0 ? item.Image.Width * side / item.Image.Height : side;
                    e.Graphics.DrawImage(item.Image, e.Bounds.Left + 1, e.Bounds.Top + (e.Bounds.Height - side) / 2, width, side);
                    textBounds = new Rectangle(e.Bounds.Left + width + 4, e.Bounds.Top, Math.Max(0, e.Bounds.Width - width - 4), e.Bounds.Height);
                }
                bool selected = (e.State & DrawItemState.Selected) != 0;
                Color color = selected ? SystemColors.HighlightText : e.ForeColor;
                TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, textBounds, color,
                                      TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            }
            e.DrawFocusRectangle();
        }
    }

    /// <summary>
    /// The popup that shows a drop-down's items. This stand-in shows the items in the ComboBox's
    /// own list, so no popup of this type is created and the list's ElementTree.Control is null.
    /// </summary>
    public class DropDownPopupForm : Form
    {
        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        protected virtual void OnToolTipTextNeeded(RadListVisualItem item, ToolTipTextNeededEventArgs e)
        {
            ToolTipTextNeeded?.Invoke(item, e);
        }
    }

    /// <summary>
    /// A drop-down list: a WinForms ComboBox fills the control and shows the Items. Text is the
    /// selected item's text (DropDownList style) or the edited text (DropDown style).
    /// GetChildAt(0) is its RadDropDownListElement.
    /// </summary>
    public class RadDropDownList : RadControl
    {
        private readonly ComboBox comboBox = new ComboBox
        {
            Dock = DockStyle.Fill,
            DrawMode = DrawMode.OwnerDrawFixed,
            ItemHeight = 18,
            DropDownStyle = ComboBoxStyle.DropDown
        };
        private readonly ListItemsHost host;
        private RadDropDownListElement dropDownListElement;
        private RadDropDownStyle dropDownStyle = RadDropDownStyle.DropDown;

        public RadDropDownList()
        {
            SetStyle(ControlStyles.Selectable, false);
            host = new ListItemsHost(comboBox, comboBox.Items, OnSelectedIndexChanged);
            comboBox.SelectedIndexChanged += (sender, e) => host.ControlSelectionChanged();
            comboBox.DrawItem += (sender, e) =>
                host.DrawItem(e, (e.State & DrawItemState.ComboBoxEdit) == 0 || ShowImageInEditorArea);
            comboBox.TextChanged += (sender, e) => OnTextChanged(e);
            comboBox.KeyDown += (sender, e) => OnKeyDown(e);
            comboBox.KeyPress += (sender, e) => OnKeyPress(e);
            comboBox.KeyUp += (sender, e) => OnKeyUp(e);
            Controls.Add(comboBox);
            HookToolTip(comboBox);
            ShowImageInEditorArea = true;
            Size = new Size(125, 20);
        }

        public event PositionChangedEventHandler SelectedIndexChanged;

        public RadListDataItemCollection Items
        {
            get { return host.Items; }
        }

        public RadDropDownListElement DropDownListElement
        {
            get { return dropDownListElement; }
        }

        public RadListElement ListElement
        {
            get { return dropDownListElement.ListElement; }
        }

        [DefaultValue(RadDropDownStyle.DropDown)]
        public RadDropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                comboBox.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                comboBox.SelectedIndex = host.SelectedIndex;
            }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return host.SelectedIndex; }
            set { host.SelectedIndex = value; }
        }

        [Browsable(false)]
        public RadListDataItem SelectedItem
        {
            get { return host.SelectedItem; }
        }

        /// <summary>
        /// The selected item's Value; setting it selects the first item with an equal Value, or
        /// nothing.
        /// </summary>
        [Browsable(false)]
        public object SelectedValue
        {
            get { return host.SelectedValue; }
            set { host.SelectedValue = value; }
        }

        public override string Text
        {
            get
            {
                if (dropDownStyle == RadDropDownStyle.DropDownList)
                    return SelectedItem != null ? SelectedItem.ToString() : string.Empty;
                return comboBox.Text;
            }
            set
            {
                if (dropDownStyle == RadDropDownStyle.DropDownList)
                    SelectedIndex = FindStringExact(value);
                else
                    comboBox.Text = value;
            }
        }

        /// <summary>
        /// Kept for suggestions while typing, which the default AutoComplete mode (None) does not
        /// offer.
        /// </summary>
        public AutoCompleteStringCollection AutoCompleteDataSource { get; set; }

        public int DefaultItemsCountInDropDown
        {
            get { return comboBox.MaxDropDownItems; }
            set { comboBox.MaxDropDownItems = value; }
        }

        public int MaxDropDownItems
        {
            get { return comboBox.MaxDropDownItems; }
            set { comboBox.MaxDropDownItems = value; }
        }

        /// <summary>
        /// The list opens without animation; these are kept only.
        /// </summary>
        public bool DropDownAnimationEnabled { get; set; }

        public RadEasingType DropDownAnimationEasing { get; set; }

        public int DropDownAnimationFrames { get; set; }

        /// <summary>
        /// Shows the selected item's image beside the text in the closed box.
        /// </summary>
        public bool ShowImageInEditorArea
        {
            get { return showImageInEditorArea; }
            set
            {
                showImageInEditorArea = value;
                comboBox.Invalidate();
            }
        }
        private bool showImageInEditorArea;

        /// <summary>
        /// Per-item tooltips come from the popup form, which this stand-in does not create.
        /// </summary>
        public bool ShowItemToolTips { get; set; }

        /// <summary>
        /// Items stay in the order they were added; only None is used.
        /// </summary>
        [DefaultValue(SortStyle.None)]
        public SortStyle SortStyle { get; set; }

        public int FindStringExact(string s)
        {
            return host.FindStringExact(s);
        }

        protected override void CreateChildItems(RadElement parent)
        {
            dropDownListElement = new RadDropDownListElement(this);
            parent.Children.Add(dropDownListElement);
        }

        protected virtual void OnSelectedIndexChanged(PositionChangedEventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            comboBox.TabStop = TabStop;
        }
    }

    /// <summary>
    /// A list: a WinForms ListBox fills the control and shows the Items with their images; one
    /// item at a time can be selected.
    /// </summary>
    public class RadListControl : RadControl
    {
        private readonly ListBox listBox = new ListBox
        {
            Dock = DockStyle.Fill,
            DrawMode = DrawMode.OwnerDrawFixed,
            IntegralHeight = false,
            ItemHeight = 18
        };
        private readonly ListItemsHost host;

        public RadListControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            host = new ListItemsHost(listBox, listBox.Items, OnSelectedIndexChanged);
            listBox.SelectedIndexChanged += (sender, e) => host.ControlSelectionChanged();
            listBox.DrawItem += (sender, e) => host.DrawItem(e, true);
            Controls.Add(listBox);
            HookToolTip(listBox);
            Size = new Size(120, 95);
        }

        public event PositionChangedEventHandler SelectedIndexChanged;

        public RadListDataItemCollection Items
        {
            get { return host.Items; }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return host.SelectedIndex; }
            set { host.SelectedIndex = value; }
        }

        [Browsable(false)]
        public RadListDataItem SelectedItem
        {
            get { return host.SelectedItem; }
        }

        [Browsable(false)]
        public object SelectedValue
        {
            get { return host.SelectedValue; }
            set { host.SelectedValue = value; }
        }

        public int ItemHeight
        {
            get { return listBox.ItemHeight; }
            set { listBox.ItemHeight = value; }
        }

        /// <summary>
        /// Items stay in the order they were added, so this is kept only.
        /// </summary>
        public bool CaseSensitiveSort { get; set; }

        protected virtual void OnSelectedIndexChanged(PositionChangedEventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            listBox.TabStop = TabStop;
        }
    }
}
