// A small stand-in for Telerik WinControls, written from the program's calls and built on
// System.Windows.Forms. This file holds the common control base, the tooltip event, themes and
// the small enums and namespaces the program names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Telerik.WinControls
{
    public enum RadDropDownStyle
    {
        DropDown,
        DropDownList
    }

    public enum RadEasingType
    {
        Linear,
        InQuad,
        OutQuad,
        InOutQuad
    }

    public enum ThemeStorageType
    {
        File,
        Resource
    }

    /// <summary>
    /// Carries the tooltip to show; a handler sets ToolTipText, and an empty text shows nothing.
    /// </summary>
    public class ToolTipTextNeededEventArgs : EventArgs
    {
        public ToolTipTextNeededEventArgs(string toolTipText)
        {
            ToolTipText = toolTipText;
        }

        public string ToolTipText { get; set; }
    }

    public delegate void ToolTipTextNeededEventHandler(object sender, ToolTipTextNeededEventArgs e);

    /// <summary>
    /// Base of the Rad controls: a Control with an element tree (RootElement), a theme name and
    /// the ToolTipTextNeeded event, raised when the mouse rests on the control or on the WinForms
    /// control it hosts.
    /// </summary>
    public class RadControl : Control, ISupportInitialize
    {
        private readonly RootRadElement rootElement;
        private ToolTip toolTip;

        public RadControl()
        {
            rootElement = new RootRadElement(this);
            CreateChildItems(rootElement);
            HookToolTip(this);
        }

        public RootRadElement RootElement
        {
            get { return rootElement; }
        }

        /// <summary>
        /// Kept only; every theme looks like the system's own controls.
        /// </summary>
        [DefaultValue("")]
        public string ThemeName { get; set; }

        public virtual string ThemeClassName
        {
            get { return GetType().FullName; }
        }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        public RadElement GetChildAt(int index)
        {
            return rootElement.GetChildAt(index);
        }

        /// <summary>
        /// Builds the element tree under the root; called once from the constructor.
        /// </summary>
        protected virtual void CreateChildItems(RadElement parent)
        {
        }

        public virtual bool ControlDefinesThemeForElement(RadElement element)
        {
            return false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Makes a hosted control raise this control's ToolTipTextNeeded.
        /// </summary>
        protected void HookToolTip(Control control)
        {
            control.MouseHover += (sender, e) => ShowToolTip(control);
            control.MouseLeave += (sender, e) =>
            {
                if (toolTip != null)
                    toolTip.Hide(control);
            };
        }

        protected virtual void OnToolTipTextNeeded(ToolTipTextNeededEventArgs e)
        {
            ToolTipTextNeeded?.Invoke(this, e);
        }

        private void ShowToolTip(Control control)
        {
            if (ToolTipTextNeeded == null)
                return;
            var args = new ToolTipTextNeededEventArgs(string.Empty);
            OnToolTipTextNeeded(args);
            if (string.IsNullOrEmpty(args.ToolTipText))
                return;
            if (toolTip == null)
                toolTip = new ToolTip();
            Point pos = control.PointToClient(Cursor.Position);
            toolTip.Show(args.ToolTipText, control, pos.X, pos.Y + Cursor.Size.Height, 5000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
            {
                toolTip.Dispose();
                toolTip = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Registers themes. A theme read from an embedded resource is checked to be XML and its
    /// ThemeName remembered; drawing is not affected.
    /// </summary>
    public static class ThemeResolutionService
    {
        private static readonly HashSet<string> registeredThemes = new HashSet<string>();

        public static void RegisterThemeFromStorage(ThemeStorageType storageType, string location)
        {
            if (storageType != ThemeStorageType.Resource)
                return;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                using (var stream = assembly.GetManifestResourceStream(location))
                {
                    if (stream == null)
                        continue;
                    var doc = new XmlDocument();
                    doc.Load(stream);
                    string name = doc.DocumentElement.GetAttribute("ThemeName");
                    lock (registeredThemes)
                        registeredThemes.Add(name);
                    return;
                }
            }
        }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum SortStyle
    {
        None,
        Ascending,
        Descending
    }
}

namespace Telerik.WinControls.Data
{
    /// <summary>
    /// Names a property to sort by. Present so that the namespace exists.
    /// </summary>
    public class SortDescriptor
    {
        public string PropertyName { get; set; }

        public System.ComponentModel.ListSortDirection Direction { get; set; }
    }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>
    /// Dropping a theme component on a form changes nothing here.
    /// </summary>
    public class Office2007SilverTheme : Component
    {
    }

    public class Office2010SilverTheme : Component
    {
    }
}

namespace Telerik.WinControls.Themes.Design
{
    /// <summary>
    /// Names the class that gives the theme designer sample controls.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RadThemeDesignerDataAttribute : Attribute
    {
        public RadThemeDesignerDataAttribute(Type designerDataType)
        {
            DesignerDataType = designerDataType;
        }

        public Type DesignerDataType { get; private set; }
    }

    public abstract class RadControlDesignTimeData
    {
        public abstract ControlStyleBuilderInfoList GetThemeDesignedControls(Control previewSurface);
    }

    public class ControlStyleBuilderInfo
    {
        public ControlStyleBuilderInfo(Control control, RadElement rootElement)
        {
            Control = control;
            RootElement = rootElement;
        }

        public Control Control { get; private set; }

        public RadElement RootElement { get; private set; }

        public string MainElementClassName { get; set; }
    }

    public class ControlStyleBuilderInfoList : List<ControlStyleBuilderInfo>
    {
    }
}
