// A small stand-in for ComponentOne C1Ribbon, written from the program's calls and built on
// System.Windows.Forms: the ribbon form is a Form, the status bar a StatusStrip, and each ribbon
// item keeps its settings in the ToolStripItem that shows it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    /// <summary>
    /// Colour schemes of the ribbon form; the stand-in keeps the setting.
    /// </summary>
    public enum VisualStyle
    {
        Office2007Silver
    }

    /// <summary>
    /// A Form; BackgroundColor is its BackColor.
    /// </summary>
    public class C1RibbonForm : Form
    {
        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public VisualStyle VisualStyleHolder { get; set; }
    }

    /// <summary>
    /// A StatusStrip with a left and a right pane of ribbon items.
    /// </summary>
    public class C1StatusBar : StatusStrip, ISupportInitialize
    {
        public C1StatusBar()
        {
            LeftPaneItems = new RibbonItemCollection(null, Items, ToolStripItemAlignment.Left);
            RightPaneItems = new RibbonItemCollection(null, Items, ToolStripItemAlignment.Right);
        }

        public RibbonItemCollection LeftPaneItems { get; private set; }

        public RibbonItemCollection RightPaneItems { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// Ribbon items in a status bar pane or a split button's menu. Adding an item sets its Parent
    /// and shows its ToolStripItem there.
    /// </summary>
    public class RibbonItemCollection : Collection<RibbonItem>
    {
        private readonly RibbonItem owner;
        private readonly ToolStripItemCollection target;
        private readonly ToolStripItemAlignment alignment;

        internal RibbonItemCollection(RibbonItem owner, ToolStripItemCollection target, ToolStripItemAlignment alignment)
        {
            this.owner = owner;
            this.target = target;
            this.alignment = alignment;
        }

        protected override void InsertItem(int index, RibbonItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            item.ToolStripItem.Alignment = alignment;
            target.Add(item.ToolStripItem);
        }

        protected override void RemoveItem(int index)
        {
            RibbonItem item = this[index];
            target.Remove(item.ToolStripItem);
            item.Parent = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (RibbonItem item in this)
            {
                target.Remove(item.ToolStripItem);
                item.Parent = null;
            }
            base.ClearItems();
        }
    }

    /// <summary>
    /// The base of the ribbon items: name, text, tag, tooltip and images go to its ToolStripItem.
    /// </summary>
    public abstract class RibbonItem : Component
    {
        private readonly ToolStripItem toolStripItem;
        private Image smallImage;
        private Image largeImage;

        internal RibbonItem(ToolStripItem toolStripItem)
        {
            this.toolStripItem = toolStripItem;
        }

        internal ToolStripItem ToolStripItem
        {
            get { return toolStripItem; }
        }

        public RibbonItem Parent { get; internal set; }

        public string Name
        {
            get { return toolStripItem.Name; }
            set { toolStripItem.Name = value; }
        }

        public string Text
        {
            get { return toolStripItem.Text; }
            set { toolStripItem.Text = value; }
        }

        public object Tag
        {
            get { return toolStripItem.Tag; }
            set { toolStripItem.Tag = value; }
        }

        public string ToolTip
        {
            get { return toolStripItem.ToolTipText; }
            set { toolStripItem.ToolTipText = value; }
        }

        public Image SmallImage
        {
            get { return smallImage; }
            set
            {
                smallImage = value;
                toolStripItem.Image = value ?? largeImage;
            }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set
            {
                largeImage = value;
                toolStripItem.Image = smallImage ?? value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolStripItem.Dispose();
            base.Dispose(disposing);
        }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton()
            : base(new ToolStripButton())
        {
        }
    }

    public class RibbonLabel : RibbonItem
    {
        public RibbonLabel()
            : base(new ToolStripStatusLabel())
        {
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        public RibbonSeparator()
            : base(new ToolStripSeparator())
        {
        }
    }

    /// <summary>
    /// A button with a menu of ribbon items.
    /// </summary>
    public class RibbonSplitButton : RibbonItem
    {
        public RibbonSplitButton()
            : this(new ToolStripSplitButton())
        {
        }

        private RibbonSplitButton(ToolStripSplitButton button)
            : base(button)
        {
            Items = new RibbonItemCollection(this, button.DropDownItems, ToolStripItemAlignment.Left);
        }

        public RibbonItemCollection Items { get; private set; }
    }

    /// <summary>
    /// A checkable menu item. Setting Pressed raises PressedChanged; pressing one button releases
    /// the others of the same ToggleGroupName under the same parent, and clicking a grouped button
    /// only presses it.
    /// </summary>
    public class RibbonToggleButton : RibbonItem
    {
        private bool pressed;

        public RibbonToggleButton(Image smallImage)
            : base(new ToolStripMenuItem())
        {
            SmallImage = smallImage;
            ToolStripItem.Click += delegate { Pressed = string.IsNullOrEmpty(ToggleGroupName) ? !Pressed : true; };
        }

        public event EventHandler PressedChanged;

        public string ToggleGroupName { get; set; }

        public bool Pressed
        {
            get { return pressed; }
            set
            {
                if (pressed == value)
                    return;
                pressed = value;
                ((ToolStripMenuItem)ToolStripItem).Checked = value;
                if (value && !string.IsNullOrEmpty(ToggleGroupName))
                {
                    RibbonSplitButton parent = Parent as RibbonSplitButton;
                    if (parent != null)
                        foreach (RibbonItem item in parent.Items)
                        {
                            RibbonToggleButton other = item as RibbonToggleButton;
                            if (other != null && other != this && other.ToggleGroupName == ToggleGroupName)
                                other.Pressed = false;
                        }
                }
                if (PressedChanged != null)
                    PressedChanged(this, EventArgs.Empty);
            }
        }
    }
}
