/*
 * Drives the main window and its first-start paths dialog through the helpers in Ui, as a user
 * would. The main-window tests each work on their own TestDatabase copy. Because ShowDialog and
 * message boxes block, every dialog answer is registered with Ui.When or Ui.AnswerMessageBox
 * before the click that opens it, and a timer on the UI thread then acts from inside that dialog's
 * message loop.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using EvdaNor.DbObjects;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.PathForm;
using Telerik.WinControls.UI;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// The main window on a copy of the shipped database, driven through its tabs and buttons.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// TreeNames flattens each top node followed by its children. So "Worldwide" followed by an
        /// item means a group with one seeded system under it.
        /// </summary>
        [Fact]
        public void OpensOnTheDatabaseAndListsTheSeededObjects()
        {
            // The database comes first so EvdaNorPaths.CrsDatabase already names the copy when the
            // form is built. It is also disposed last, after the form.
            using (new TestDatabase())
            using (var form = new EvdaNorForm())
            {
                Ui.ShowMainWindow(form);

                Assert.Equal(new[] { "WGS 84" }, Ui.TreeNames(form, EvdaNorForm.ItemTypes.Ellipsoid));
                Assert.Equal(new[] { "Worldwide", "WGS 84 geocentric" }, Ui.TreeNames(form, EvdaNorForm.ItemTypes.Ecef));
                Assert.Equal(new[] { "Worldwide", "WGS 84 geographic" }, Ui.TreeNames(form, EvdaNorForm.ItemTypes.Geodetic));
                Assert.Equal(new[] { "Worldwide" }, Ui.TreeNames(form, EvdaNorForm.ItemTypes.Grid));
                Assert.Equal("en-US", Properties.Settings.Default.CurrentLanguageID);
                form.Close();
            }
        }

        /// <summary>
        /// The paths dialog of the first start reports a file that is not a database and stays
        /// open.
        /// </summary>
        [Fact]
        public void PathsDialogRefusesAFileThatIsNotADatabase()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "not a database");
            var seen = new List<string>();
            using (var paths = new PathsForm())
            {
                // This is registered before ShowDialog, which blocks; the tick runs inside the
                // dialog's own message loop.
                Ui.When<PathsForm>(f =>
                {
                    Ui.Type(f, "_txtFilePathCrs", file, "_txtFilePathBin", Path.GetTempPath());
                    // The answer is armed before the click, so it presses OK while _btnOk's
                    // handler waits in the message box; seen receives the box's text.
                    Ui.AnswerMessageBox(DialogResult.OK, seen);
                    Ui.Click(f, "_btnOk");
                    // The dialog is still visible after the message, which shows the file was
                    // refused.
                    Assert.True(f.Visible);
                    f.Close();
                });
                Assert.NotEqual(DialogResult.OK, paths.ShowDialog());
            }
            // Exactly one message appeared, and it was the one for PathsForm.MB6.
            Assert.Equal(new[] { Dict.GetStr("PathsForm.MB6") }, seen);
            File.Delete(file);
        }

        [Fact]
        public void RemoveHidesAnItemUntilRestoreFormBringsItBack()
        {
            using (new TestDatabase())
            using (var form = new EvdaNorForm())
            {
                Ui.ShowMainWindow(form);

                Ui.Select(form, EvdaNorForm.ItemTypes.Ecef, "WGS 84 geocentric");
                // This confirms the removal question that _btnRemove raises.
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(form, "_btnRemove");
                Assert.DoesNotContain("WGS 84 geocentric", Ui.TreeNames(form, EvdaNorForm.ItemTypes.Ecef));

                Assert.Equal(new[] { "WGS 84 geocentric" }, Ui.Restore(form, "_btnRestore", "WGS 84 geocentric"));

                Assert.Contains("WGS 84 geocentric", Ui.TreeNames(form, EvdaNorForm.ItemTypes.Ecef));
                // Restoring empties the shared removed list. ShowMainWindow also clears it, so
                // leftovers cannot leak between tests.
                Assert.Empty(RemoveDbObjects.Instance().RemovedItems);
                form.Close();
            }
        }
    }
}
