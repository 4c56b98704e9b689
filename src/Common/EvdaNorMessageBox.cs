using System.Windows.Forms;

namespace EvdaNor
{
    /// <summary>
    /// The program's message box. It shows the standard WinForms message box.
    /// </summary>
    public static class EvdaNorMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
