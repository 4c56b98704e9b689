// A small stand-in for the FileDialogExtenders library, written from the program's calls and built
// on System.Windows.Forms. The original docks a user control inside the Windows open-file dialog
// and reports every file the user highlights; here the control drives a plain OpenFileDialog and
// reports the file the user confirms, so the subclass checks it and decides about OK the same way.
// The control itself, the subclass's panel, is shown beside the dialog in a small borderless form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Win32Types
{
    /// <summary>
    /// The view the file list starts in; the stand-in keeps the setting.
    /// </summary>
    public enum FolderViewMode
    {
        Thumbnails = 5
    }
}

namespace FileDialogExtenders
{
    using Win32Types;

    /// <summary>
    /// A UserControl that owns an OpenFileDialog (MSDialog). ShowDialog applies the FileDlg*
    /// settings, calls OnPrepareMSDialog and shows the dialog; when the user confirms a file it
    /// raises EventFolderNameChanged and EventFileNameChanged, and returns OK only if the handlers
    /// left FileDlgEnableOkBtn set, otherwise the dialog is shown again for another choice. While
    /// the dialog is up, the control is shown beside it in a borderless form that is not modal, so
    /// the user reads what the handlers wrote about the last file chosen.
    /// </summary>
    public class FileDialogControlBase : UserControl
    {
        public delegate void PathChangedEventHandler(IWin32Window sender, string filePath);

        private readonly OpenFileDialog msDialog = new OpenFileDialog();

        public FileDialogControlBase()
        {
            FileDlgEnableOkBtn = true;
            FileDlgFilterIndex = 1;
        }

        public event PathChangedEventHandler EventFileNameChanged;

        public event PathChangedEventHandler EventFolderNameChanged;

        public OpenFileDialog MSDialog
        {
            get { return msDialog; }
        }

        public string FileDlgCaption { get; set; }

        public FolderViewMode FileDlgDefaultViewMode { get; set; }

        /// <summary>
        /// Whether the confirmed file may be taken: a subclass clears it for a file it rejects.
        /// </summary>
        public bool FileDlgEnableOkBtn { get; set; }

        public string FileDlgFileName { get; set; }

        public string FileDlgFilter { get; set; }

        public int FileDlgFilterIndex { get; set; }

        public string FileDlgInitialDirectory { get; set; }

        /// <summary>
        /// The caption of the OK button; an OpenFileDialog keeps its own.
        /// </summary>
        public string FileDlgOkCaption { get; set; }

        /// <summary>
        /// Called once before the dialog is shown, after the FileDlg* settings are applied.
        /// </summary>
        protected virtual void OnPrepareMSDialog()
        {
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            if (FileDlgCaption != null)
                msDialog.Title = FileDlgCaption;
            if (!string.IsNullOrEmpty(FileDlgFilter))
            {
                msDialog.Filter = FileDlgFilter;
                int filters = FileDlgFilter.Split('|').Length / 2;
                msDialog.FilterIndex = Math.Max(1, Math.Min(FileDlgFilterIndex, filters));
            }
            if (!string.IsNullOrEmpty(FileDlgInitialDirectory))
                msDialog.InitialDirectory = FileDlgInitialDirectory;
            if (FileDlgFileName != null)
                msDialog.FileName = FileDlgFileName;
            OnPrepareMSDialog();

            // The panel goes to the right of the first form that shows after this call: the dialog.
            var shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            var panel = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, ClientSize = Size };
            panel.Controls.Add(this);
            EventHandler showPanel = (s, e) =>
            {
                if (panel.Visible)
                    return;
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != panel && !shown.Contains(f));
                if (dialog == null)
                    return;
                panel.Location = new Point(dialog.Right, dialog.Top);
                panel.Show(owner);
            };
            Application.Idle += showPanel;
            try
            {
                while (true)
                {
                    DialogResult result = msDialog.ShowDialog(owner);
                    if (result != DialogResult.OK)
                        return result;

                    string fileName = msDialog.FileName;
                    if (EventFolderNameChanged != null)
                        EventFolderNameChanged(this, Path.GetDirectoryName(fileName));
                    if (EventFileNameChanged != null)
                        EventFileNameChanged(this, fileName);
                    if (FileDlgEnableOkBtn)
                        return DialogResult.OK;
                    msDialog.InitialDirectory = Path.GetDirectoryName(fileName);
                }
            }
            finally
            {
                Application.Idle -= showPanel;
                panel.Controls.Remove(this);
                panel.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                msDialog.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Sets the places bar of a file dialog. The places bar is a Windows shell setting, so the
    /// stand-in leaves the dialog as it is.
    /// </summary>
    public static class FileDialogPlaces
    {
        public static void SetPlaces(FileDialog dialog, object[] places)
        {
        }
    }
}
