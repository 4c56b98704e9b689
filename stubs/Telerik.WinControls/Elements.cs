// A small stand-in for Telerik WinControls, written from the program's calls and built on
// System.Windows.Forms. This file holds the element tree that designer code reaches through
// RootElement and GetChildAt: plain objects that keep the properties set on them, with a fill
// primitive that passes its colours and image on to the hosting control.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// How an element sizes itself inside its parent.
    /// </summary>
    public enum RadAutoSizeMode
    {
        Auto,
        FitToAvailableSize,
        WrapAroundChildren
    }

    /// <summary>
    /// The tree an element belongs to; Control is the control that hosts it, or null when the
    /// element is not shown by any control (as for a drop-down list that has not been opened).
    /// </summary>
    public class ComponentThemableElementTree
    {
        public ComponentThemableElementTree(Control control)
        {
            Control = control;
        }

        public Control Control { get; private set; }
    }

    /// <summary>
    /// One node of a control's element tree. Layout and text properties are kept as set; the
    /// control itself does the drawing.
    /// </summary>
    public class RadElement
    {
        private ComponentThemableElementTree elementTree;
        private string text = string.Empty;

        public RadElement()
        {
            Children = new RadElementCollection(this);
            AutoSize = true;
            Alignment = ContentAlignment.MiddleLeft;
            TextOrientation = Orientation.Horizontal;
            Margin = Padding.Empty;
            Padding = Padding.Empty;
        }

        public RadElement Parent { get; internal set; }

        public RadElementCollection Children { get; private set; }

        /// <summary>
        /// The tree of the nearest element that has one of its own, normally the root's.
        /// </summary>
        public ComponentThemableElementTree ElementTree
        {
            get
            {
                if (elementTree != null)
                    return elementTree;
                return Parent != null ? Parent.ElementTree : null;
            }
            internal set { elementTree = value; }
        }

        public string AccessibleDescription { get; set; }

        public string AccessibleName { get; set; }

        public ContentAlignment Alignment { get; set; }

        public float AngleTransform { get; set; }

        public bool AutoSize { get; set; }

        public RadAutoSizeMode AutoSizeMode { get; set; }

        public bool FlipText { get; set; }

        public Padding Margin { get; set; }

        public Padding Padding { get; set; }

        public bool StretchHorizontally { get; set; }

        public bool StretchVertically { get; set; }

        public StringFormat StringFormat { get; set; }

        public string StringId { get; set; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; }
        }

        public Orientation TextOrientation { get; set; }

        public RadElement GetChildAt(int index)
        {
            return Children[index];
        }

        /// <summary>
        /// The control that shows this element, or null.
        /// </summary>
        protected Control HostControl
        {
            get
            {
                ComponentThemableElementTree tree = ElementTree;
                return tree != null ? tree.Control : null;
            }
        }
    }

    /// <summary>
    /// The root of a control's element tree; its tree is the control itself.
    /// </summary>
    public class RootRadElement : RadElement
    {
        public RootRadElement(Control control)
        {
            ElementTree = new ComponentThemableElementTree(control);
        }

        public bool ApplyShapeToControl { get; set; }
    }

    /// <summary>
    /// An element that can stand in an item collection.
    /// </summary>
    public class RadItem : RadElement
    {
    }

    /// <summary>
    /// The children of an element; adding a child makes the element its parent.
    /// </summary>
    public class RadElementCollection : Collection<RadElement>
    {
        private readonly RadElement owner;

        public RadElementCollection(RadElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RadElement item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, RadElement item)
        {
            this[index].Parent = null;
            item.Parent = owner;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (RadElement child in this)
                child.Parent = null;
            base.ClearItems();
        }
    }

    /// <summary>
    /// Items owned by an element: each item added is also added to the owner's children.
    /// </summary>
    public class RadItemOwnerCollection : Collection<RadItem>
    {
        private readonly RadElement owner;

        public RadItemOwnerCollection(RadElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RadItem item)
        {
            base.InsertItem(index, item);
            owner.Children.Add(item);
        }

        protected override void SetItem(int index, RadItem item)
        {
            owner.Children.Remove(this[index]);
            base.SetItem(index, item);
            owner.Children.Add(item);
        }

        protected override void RemoveItem(int index)
        {
            owner.Children.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (RadItem item in this)
                owner.Children.Remove(item);
            base.ClearItems();
        }
    }
}

namespace Telerik.WinControls.Primitives
{
    /// <summary>
    /// The background fill of a control. BackColor and BackgroundImage go to the hosting control;
    /// the extra gradient colours are kept, since the control paints a plain fill.
    /// </summary>
    public class FillPrimitive : RadElement
    {
        private Color backColor = Color.Empty;
        private Image backgroundImage;

        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                Control control = HostControl;
                if (control != null)
                    control.BackColor = value;
            }
        }

        public Color BackColor2 { get; set; }

        public Color BackColor3 { get; set; }

        public Color BackColor4 { get; set; }

        public Image BackgroundImage
        {
            get { return backgroundImage; }
            set
            {
                backgroundImage = value;
                Control control = HostControl;
                if (control != null)
                    control.BackgroundImage = value;
            }
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The element of a button; its first child is the button's fill.
    /// </summary>
    public class RadButtonElement : RadItem
    {
        public RadButtonElement()
        {
            Children.Add(new Primitives.FillPrimitive());
        }
    }

    /// <summary>
    /// The list part of a drop-down list. It lives in a tree of its own whose Control is null,
    /// because the list is shown by the drop-down control itself, not by a popup form.
    /// </summary>
    public class RadListElement : RadElement
    {
        public RadListElement()
        {
            ElementTree = new ComponentThemableElementTree(null);
        }
    }

    /// <summary>
    /// The main element of a RadDropDownList (its GetChildAt(0)); DropDownStyle is the owner's.
    /// </summary>
    public class RadDropDownListElement : RadItem
    {
        private readonly RadDropDownList owner;

        internal RadDropDownListElement(RadDropDownList owner)
        {
            this.owner = owner;
            ListElement = new RadListElement();
            Children.Add(new Primitives.FillPrimitive());
        }

        public RadListElement ListElement { get; private set; }

        public RadDropDownStyle DropDownStyle
        {
            get { return owner.DropDownStyle; }
            set { owner.DropDownStyle = value; }
        }
    }

    /// <summary>
    /// A shown row of a list; Data is the item it shows.
    /// </summary>
    public class RadListVisualItem : RadItem
    {
        public RadListVisualItem(RadListDataItem data)
        {
            Data = data;
        }

        public RadListDataItem Data { get; private set; }
    }
}
