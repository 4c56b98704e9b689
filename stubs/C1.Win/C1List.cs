// A small stand-in for ComponentOne C1List, written from the program's calls and built on
// System.Windows.Forms: a multi-column combo box in AddItem mode, kept as a ComboBox whose items
// are rows of columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    public enum ComboStyleEnum
    {
        DropdownList
    }

    public enum DataModeEnum
    {
        AddItem
    }

    public enum LineStyleEnum
    {
        None
    }

    /// <summary>
    /// The row divider settings of the list.
    /// </summary>
    public class GridLines
    {
        public LineStyleEnum Style { get; set; }
    }

    /// <summary>
    /// A column as shown in a split; a hidden column is left out of the item text.
    /// </summary>
    public class C1DisplayColumn
    {
        private readonly C1Combo owner;
        private bool visible = true;

        internal C1DisplayColumn(C1Combo owner)
        {
            this.owner = owner;
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                owner.RefreshRows();
            }
        }
    }

    /// <summary>
    /// The display columns of a split, by column index; a column is made on first access.
    /// </summary>
    public class C1DisplayColumnCollection
    {
        private readonly C1Combo owner;
        private readonly List<C1DisplayColumn> columns = new List<C1DisplayColumn>();

        internal C1DisplayColumnCollection(C1Combo owner)
        {
            this.owner = owner;
        }

        public C1DisplayColumn this[int index]
        {
            get
            {
                while (columns.Count <= index)
                    columns.Add(new C1DisplayColumn(owner));
                return columns[index];
            }
        }

        internal bool IsVisible(int index)
        {
            return index >= columns.Count || columns[index].Visible;
        }
    }

    /// <summary>
    /// A view of the list's columns; the combo has a single split.
    /// </summary>
    public class Split
    {
        internal Split(C1Combo owner)
        {
            DisplayColumns = new C1DisplayColumnCollection(owner);
        }

        public C1DisplayColumnCollection DisplayColumns { get; private set; }
    }

    public class SplitsCollection
    {
        private readonly Split split;

        internal SplitsCollection(C1Combo owner)
        {
            split = new Split(owner);
        }

        public Split this[int index]
        {
            get
            {
                if (index != 0)
                    throw new ArgumentOutOfRangeException("index");
                return split;
            }
        }
    }

    /// <summary>
    /// A combo box filled with AddItem: each item is split at AddItemSeparator into columns, the
    /// visible columns make the item text, and SelectedValue is the first column of the selected
    /// row (the ValueMember column of the program's lists).
    /// </summary>
    public class C1Combo : ComboBox, ISupportInitialize
    {
        private sealed class Row
        {
            private readonly C1Combo owner;

            internal Row(C1Combo owner, string[] columns)
            {
                this.owner = owner;
                Columns = columns;
            }

            internal string[] Columns { get; private set; }

            public override string ToString()
            {
                List<string> shown = new List<string>();
                for (int i = 0; i < Columns.Length; i++)
                    if (owner.Splits[0].DisplayColumns.IsVisible(i))
                        shown.Add(Columns[i]);
                return string.Join(" ", shown.ToArray());
            }
        }

        private readonly ImageList imageList = new ImageList();
        private readonly GridLines rowDivider = new GridLines();
        private readonly SplitsCollection splits;
        private ComboStyleEnum comboStyle;
        private string shownText = "";

        public C1Combo()
        {
            splits = new SplitsCollection(this);
            AddItemSeparator = ';';
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public char AddItemSeparator { get; set; }

        public int CaptionHeight { get; set; }

        public CharacterCasing CharacterCasing { get; set; }

        public int ColumnCaptionHeight { get; set; }

        public int ColumnFooterHeight { get; set; }

        public bool ColumnHeaders { get; set; }

        public int ContentHeight { get; set; }

        public DataModeEnum DataMode { get; set; }

        public Color DeadAreaBackColor { get; set; }

        public new string DisplayMember { get; set; }

        public new string ValueMember { get; set; }

        public int EditorHeight { get; set; }

        public bool ExtendRightColumn { get; set; }

        public long MatchEntryTimeout { get; set; }

        public string PropBag { get; set; }

        public Color RowSubDividerColor { get; set; }

        public ComboStyleEnum ComboStyle
        {
            get { return comboStyle; }
            set
            {
                comboStyle = value;
                DropDownStyle = ComboBoxStyle.DropDownList;
            }
        }

        public Color EditorBackColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Font EditorFont
        {
            get { return Font; }
            set { Font = value; }
        }

        public Color EditorForeColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public Cursor MouseCursor
        {
            get { return Cursor; }
            set { Cursor = value; }
        }

        public ImageList.ImageCollection Images
        {
            get { return imageList.Images; }
        }

        public GridLines RowDivider
        {
            get { return rowDivider; }
        }

        public SplitsCollection Splits
        {
            get { return splits; }
        }

        /// <summary>
        /// The first column of the selected row, or null with no selection.
        /// </summary>
        public new object SelectedValue
        {
            get
            {
                Row row = SelectedItem as Row;
                return row == null || row.Columns.Length == 0 ? null : row.Columns[0];
            }
        }

        public void AddItem(string item)
        {
            Items.Add(new Row(this, (item ?? "").Split(AddItemSeparator)));
        }

        public void ClearItems()
        {
            Items.Clear();
        }

        public void SuspendBinding()
        {
            BeginUpdate();
        }

        public void ResumeBinding()
        {
            EndUpdate();
        }

        /// <summary>
        /// The text of a column of a row, or "" when the row or column does not exist.
        /// </summary>
        public string GetItemText(int row, int col)
        {
            if (row < 0 || row >= Items.Count)
                return "";
            Row item = Items[row] as Row;
            return item == null || col < 0 || col >= item.Columns.Length ? "" : item.Columns[col];
        }

        /// <summary>
        /// The first row from start on whose column col begins with text (ignoring case), or -1.
        /// </summary>
        public int FindString(string text, int start, int col)
        {
            for (int i = Math.Max(0, start); i < Items.Count; i++)
                if (GetItemText(i, col).StartsWith(text ?? "", true, CultureInfo.CurrentCulture))
                    return i;
            return -1;
        }

        /// <summary>
        /// The text follows the selected row, and TextChanged comes with each change of it; Mono's
        /// ComboBox raises no TextChanged for a drop-down list.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (Text != shownText)
                OnTextChanged(EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            shownText = Text;
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Adds the rows again so their text follows a change of the visible columns.
        /// </summary>
        internal void RefreshRows()
        {
            object[] rows = new object[Items.Count];
            Items.CopyTo(rows, 0);
            int selected = SelectedIndex;
            BeginUpdate();
            Items.Clear();
            Items.AddRange(rows);
            SelectedIndex = selected;
            EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                imageList.Dispose();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
