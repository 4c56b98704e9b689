using System.Drawing;

using Telerik.WinControls;

namespace Telerik.Examples.WinControls.Integration.CollapsiblePane
{
    /// <summary>
    /// The element behind CollapsiblePane: a caption with an optional image, the expanded state
    /// and the items shown in the pane. Items added here also become the element's children.
    /// </summary>
    public class CollapsiblePaneElement : RadItem
    {
        private readonly RadItemOwnerCollection items;

        public CollapsiblePaneElement()
        {
            items = new RadItemOwnerCollection(this);
            Caption = string.Empty;
            Expanded = true;
        }

        public string Caption { get; set; }

        public Image CaptionImage { get; set; }

        public bool Expanded { get; set; }

        public RadItemOwnerCollection Items
        {
            get { return items; }
        }
    }
}
