/*
 * Builds a theme-designer preview: a 100x80 collapsible pane holding one button element, returned
 * as the only style-builder entry, tied to the pane's root element.
 */
using Telerik.WinControls.Themes.Design;

namespace Telerik.Examples.WinControls.Integration.CollapsiblePane
{
    public class RadCollapsiblePaneDesignerData : RadControlDesignTimeData
    {
        public override ControlStyleBuilderInfoList GetThemeDesignedControls(System.Windows.Forms.Control previewSurface)
        {
            CollapsiblePane pane = new CollapsiblePane();
            Telerik.WinControls.UI.RadButtonElement btn = new Telerik.WinControls.UI.RadButtonElement();
            btn.Text = "Button";
            pane.Items.Add(btn);
            pane.Size = new System.Drawing.Size(100, 80);

            ControlStyleBuilderInfoList list = new ControlStyleBuilderInfoList();

            ControlStyleBuilderInfo info = new ControlStyleBuilderInfo(pane, pane.RootElement);
            // Marks the collapsible pane element's type as the main element class that this
            // style-builder entry styles.
            info.MainElementClassName = typeof(CollapsiblePaneElement).FullName;

            list.Add(info);

            return list;
        }
    }
}
