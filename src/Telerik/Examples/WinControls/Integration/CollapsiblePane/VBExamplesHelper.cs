namespace Telerik.Examples.WinControls
{
    /// <summary>
    /// Resource-name helper shared by the examples.
    /// </summary>
    public static class VBExamplesHelper
    {
        /// <summary>
        /// Gives the manifest name to load a resource by. This program embeds resources under
        /// their full name (root namespace, folders, file name), so the name is returned as it
        /// is; e.g. "EvdaNor.Resources.CollapsiblePaneDefault.xml" stays the same.
        /// </summary>
        public static string StripPath(string resourceName)
        {
            return resourceName;
        }
    }
}
