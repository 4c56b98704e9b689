/*
 * Wraps a CollapsiblePaneElement in a RadControl and forwards Caption, CaptionImage, Expanded and
 * Items straight to it. The element is created in CreateChildItems and kept in a field that every
 * property reads, so those properties need CreateChildItems to have run first. The static
 * constructor registers the default theme from an embedded resource once per type.
 */
using System.ComponentModel;
using System.Drawing;

using Telerik.WinControls;
using Telerik.WinControls.Themes.Design;

namespace Telerik.Examples.WinControls.Integration.CollapsiblePane
{
    [RadThemeDesignerData(typeof(RadCollapsiblePaneDesignerData))]
    public class CollapsiblePane : RadControl
    {      
        private CollapsiblePaneElement element;

        static CollapsiblePane()
        {
            ThemeResolutionService.RegisterThemeFromStorage(ThemeStorageType.Resource, VBExamplesHelper.StripPath("EvdaNor.Resources.CollapsiblePaneDefault.xml"));
        }

        public string Caption
		{
			get { return element.Caption; }
			set { element.Caption = value; }
		}

        public Image CaptionImage
        {
            get
            {
                return element.CaptionImage;
            }
            set
            {
                element.CaptionImage = value;
            }
        }

        [DefaultValue(true)]
        public bool Expanded
        {
            get
            {
                return element.Expanded;
            }
            set
            {
                element.Expanded = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadItemOwnerCollection Items
        {
            get
            {
                return element.Items;
            }
        }
        
        public CollapsiblePane()
        {
            // The root sizes itself to fill the space it is given, so the pane follows its
            // container.
            this.RootElement.AutoSize = true;
            this.RootElement.AutoSizeMode = RadAutoSizeMode.FitToAvailableSize;
        }

        protected override void CreateChildItems(RadElement parent)
        {
            element = new CollapsiblePaneElement();
            this.RootElement.Children.Add(element);
        }

        /// <summary>
        /// Returns true for button elements, so this control's theme styles the pane's buttons;
        /// every other element defers to the base decision.
        /// </summary>
        public override bool ControlDefinesThemeForElement(RadElement element)
        {
            if (element is Telerik.WinControls.UI.RadButtonElement)
                return true;

            return base.ControlDefinesThemeForElement(element);
        }
    }
}
