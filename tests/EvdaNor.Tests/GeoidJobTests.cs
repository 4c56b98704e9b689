using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvdaNor.Common;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// A folder of transformation and geoid files written here, and the program's data folder
    /// (EvdaNorPaths.BinFilesPath) the dialogs copy chosen files into.
    /// </summary>
    internal sealed class TestFiles : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "evdanor_files_" + Guid.NewGuid().ToString("N"));

        public TestFiles()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "data"));
            EvdaNorPaths.BinFilesPath = Path.Combine(_dir, "data");
        }

        /// <summary>
        /// Writes the file the name stands for: a VERTCON grid (.94), a NADCON grid (.las) or a
        /// GEOID2003 grid (.bin).
        /// </summary>
        public string Write(string name)
        {
            string path = Path.Combine(_dir, name);
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                if (name.EndsWith(".94"))
                    VerificationFileTests.WriteNadconStyle(writer, "VERTCON WEST", "VERTCON", 461, 3, -125f, 0.05f, 24f, 0.05f);
                else if (name.EndsWith(".las"))
                    VerificationFileTests.WriteNadconStyle(writer, "NADCON EXTRACTED REGION", "NADGRD", 25, 3, -131f, 0.25f, 20f, 0.25f);
                else
                    VerificationFileTests.WriteGeoid2003(writer, false);
            }
            return path;
        }

        /// <summary>
        /// Presses the dialog's Browse button and picks the file in the open-file dialog; a file
        /// the dialog refuses brings the open-file dialog back, which is then cancelled.
        /// </summary>
        public void Browse(Form dialog, string name, bool refused = false)
        {
            string path = File.Exists(Path.Combine(_dir, name)) ? Path.Combine(_dir, name) : Write(name);
            Ui.When(f => f.GetType().Name == "DialogForm", open =>
            {
                if (refused)
                    Ui.When(f => f.GetType().Name == "DialogForm", again => again.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
                open.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                open.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            Ui.Click(dialog, "_btnBrowse");
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }
    }

    /// <summary>
    /// The geoids of a vertical system, through the main window's Vertical tab → Geoids.
    /// </summary>
    public class GeoidJobTests
    {
    }
}
