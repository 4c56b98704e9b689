/*
 * Extension method on RadTextBox whose check for a needed tooltip always answers true.
 */
using Telerik.WinControls.UI;  // RadTextBox
using System.Windows.Forms; // TextBoxBase

namespace EvdaNor.Common
{
  static class ToolTipHelper
  {
    public static bool IsToolTipNeeded(this RadTextBox textbox)
    {
      return true;
    }
  }
}
