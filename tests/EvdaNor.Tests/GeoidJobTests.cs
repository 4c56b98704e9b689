/*
 * TestFiles writes small grid files into a fresh temporary folder, choosing each file's format
 * from the name's extension, and points EvdaNorPaths.BinFilesPath at a data subfolder of it. Its
 * Browse method drives a dialog's Browse button with one of those files. The tests use it three
 * ways. One geoid is taken through add, edit, remove, restore and delete in GeoidListForm, with
 * each step checked against the database. VerificationFile.VerifyFl is run on every written file
 * for three dialog settings. GeoidForm is fed a run of mistakes whose messages are collected and
 * which must leave the database as seeded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.DbObjects;
using EvdaNor.Forms.GeoidForms;
using EvdaNor.Forms.MainForm;
using EvdaNor.TransFileParsers;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// A folder of transformation and geoid files written here, and the program's data folder
    /// (EvdaNorPaths.BinFilesPath) the dialogs copy chosen files into.
    /// </summary>
    internal sealed class TestFiles : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each instance gets its own
        /// folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "evdanor_files_" + Guid.NewGuid().ToString("N"));

        public TestFiles()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "data"));
            // This is set on every construction, so the most recently created TestFiles decides
            // where copied files land; the folder exists before any dialog copies into it.
            EvdaNorPaths.BinFilesPath = Path.Combine(_dir, "data");
        }

        /// <summary>
        /// Writes the file the name stands for: a VERTCON grid (.94), a NADCON grid (.las) or a
        /// GEOID2003 grid (.bin).
        /// </summary>
        public string Write(string name)
        {
            // Any name not ending in .94 or .las, such as geoid.bin, gets the GEOID2003 grid.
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
            // A file already written under this name is reused, so browsing the same name twice
            // does not rewrite it.
            string path = File.Exists(Path.Combine(_dir, name)) ? Path.Combine(_dir, name) : Write(name);
            // The open-file dialog is matched by its type name DialogForm; these steps are given
            // before the Browse click at the end, which opens it.
            Ui.When(f => f.GetType().Name == "DialogForm", open =>
            {
                // With refused, steps for the reopened dialog are given before Open is pressed,
                // and they cancel it.
                if (refused)
                    Ui.When(f => f.GetType().Name == "DialogForm", again => again.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
                // The editable combo box is the file-name field; the full path is typed so no
                // folder has to be navigated.
                open.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                open.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            Ui.Click(dialog, "_btnBrowse");
        }

        public void Dispose()
        {
            // The recursive delete removes the data folder and every written file with it.
            Directory.Delete(_dir, true);
        }
    }

    /// <summary>
    /// The geoids of a vertical system, through the main window's Vertical tab → Geoids.
    /// </summary>
    public class GeoidJobTests
    {
        [Fact]
        public void GeoidWithAGeoid2003FileIsAddedEditedRemovedRestoredAndDeleted()
        {
            using (var db = new TestDatabase())
            using (var files = new TestFiles())
            using (var main = new EvdaNorForm())
            {
                // This seeds the systems this test picks by name, among them Vert A.
                GridLocalVerticalTransformationTests.SaveSystems(db);
                var list = Ui.OpenList<GeoidListForm>(Ui.ShowMainWindow(main), EvdaNorForm.ItemTypes.Vertical, "Vert A", "_btnGeoids");

                Ui.When<GeoidForm>(geoid =>
                {
                    Ui.Type(geoid, "_txtName", "Geoid A");
                    Ui.Choose(geoid, "_cbxBaseCs", "WGS 84 geographic");
                    files.Browse(geoid, "geoid.bin");
                    Ui.Click(geoid, "_btnOk");
                });
                Ui.Click(list, "_btnNewGeoid");
                var row = db.Transformation("Geoid A");
                // Choosing WGS 84 geographic as base makes CSG_WGS84 the source and Vert A the
                // target of a geoid-model transformation.
                Assert.Equal("MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_US", row.TransformationModelID);
                Assert.Equal("CSG_WGS84", row.SourceCoordinateSystemID);
                Assert.Equal("Vert A", db.LocalizedName(row.TargetVerticalSystemID));
                // Only the bare file name is stored, while the file itself is copied into the data
                // folder.
                Assert.Equal("geoid.bin", row.GetTransformationValuesRows().Single().StringValue);
                Assert.True(File.Exists(Path.Combine(EvdaNorPaths.BinFilesPath, "geoid.bin")));
                Assert.Equal(new[] { "Geoid A" }, Ui.ListedTransformations(list));

                Ui.SelectTransformation(list, "Geoid A");
                Ui.When<GeoidForm>(geoid =>
                {
                    Assert.Equal("geoid.bin", Ui.Find<Control>(geoid, "_txtGeoidFile").Text);
                    Ui.Type(geoid, "_txtName", "Geoid A, edited");
                    Ui.Click(geoid, "_btnOk");
                });
                Ui.Click(list, "_btnEditGeoid");
                // The edit renames the same transformation; its id does not change.
                Assert.Equal(row.TransformationID, db.Transformation("Geoid A, edited").TransformationID);
                Assert.Equal(new[] { "Geoid A, edited" }, Ui.ListedTransformations(list));

                Ui.SelectTransformation(list, "Geoid A, edited");
                Ui.Click(list, "_btnRemoveGeoid");
                // Remove only hides the geoid: it leaves the list but can be restored, after which
                // RemoveDbObjects holds no removed items.
                Assert.Empty(Ui.ListedTransformations(list));
                Assert.Equal(new[] { "Geoid A, edited" }, Ui.Restore(list, "_btnRestoreGeoid", "Geoid A, edited"));
                Assert.Empty(RemoveDbObjects.Instance().RemovedItems);
                Assert.Equal(new[] { "Geoid A, edited" }, Ui.ListedTransformations(list));

                // Delete, unlike remove, takes the row out of the database.
                Ui.DeleteTransformation(list, "Geoid A, edited", "_btnDeleteGeoid");
                Assert.Null(db.Transformation("Geoid A, edited"));
                Assert.Empty(Ui.ListedTransformations(list));
                // The window is closed here, before the using block disposes it.
                main.Close();
            }
        }

        /// <summary>
        /// What each file dialog asks VerificationFile for, and which written files pass: the
        /// geoid dialog any geoid, the VERTCON dialog a VERTCON grid, the grid digital model dialog
        /// the vendor's format, which nothing here can write.
        /// </summary>
        [Theory]
        [InlineData(VerificationFile.TypeSyst.All, VerificationFile.TypeTrans.Geoid, VerificationFile.FormatFl.All, "geoid.bin")]
        [InlineData(VerificationFile.TypeSyst.Geodetic, VerificationFile.TypeTrans.VertSys, VerificationFile.FormatFl.Vertcon, "vertconw.94")]
        [InlineData(VerificationFile.TypeSyst.Grid, VerificationFile.TypeTrans.DigMdl, VerificationFile.FormatFl.DravirixDigMdl, null)]
        public void FileDialogsTakeOnlyTheFormatTheyAskFor(VerificationFile.TypeSyst csType, VerificationFile.TypeTrans transType, VerificationFile.FormatFl format, string accepted)
        {
            // Every case checks all three files, so a file is expected to pass only when its name
            // equals accepted; a null accepted expects every file to fail.
            using (var files = new TestFiles())
            {
                foreach (var name in new[] { "geoid.bin", "vertconw.94", "grid.las" })
                {
                    // VerifyFl takes these by ref, so fresh copies for each file keep one file's
                    // results from feeding the next check.
                    var cs = csType;
                    var trans = transType;
                    var fileFormat = format;
                    // Four dashes are passed as the area, also by ref.
                    var area = new[] { "-", "-", "-", "-" };
                    Assert.Equal(name == accepted, VerificationFile.VerifyFl(files.Write(name), ref cs, ref trans, ref fileFormat, ref area));
                }
            }
        }

        [Fact]
        public void GeoidFormReportsTheMistakeAndSavesNothing()
        {
            using (var db = new TestDatabase())
            using (var files = new TestFiles())
            using (var main = new EvdaNorForm())
            {
                GridLocalVerticalTransformationTests.SaveSystems(db);
                var crs = db.Read();
                // This builds a detached values row naming geoid.bin as the geoid model file,
                // saved below as the existing Geoid A between WGS 84 geographic and Vert A.
                var value = crs.TransformationValues.NewTransformationValuesRow();
                value.TransformationModelID = "MDL_GEOGRAPHIC3D_TO_GRAVITYRELATEDHEIGHT_US";
                value.TransformationParameterID = "PAR_GEOID_MODEL_FILE";
                value.StringValue = "geoid.bin";
                var vertA = new LoadDbObjects(crs).GetVertCs().Single(v => v.CsName == "Vert A").CsRow.CoordinateSystemID;
                // Its id is compared at the end to show Geoid A was never replaced.
                var existingId = TestDatabase.SaveTransformation(new SaveDbObjects(crs), value.TransformationModelID, "Geoid A", "CSG_WGS84", "", vertA,
                                                                 new List<CRSDataSet.TransformationValuesRow> { value });
                // A NADCON grid is placed in the data folder under the bare name typed into the
                // file box below.
                File.Copy(files.Write("grid.las"), Path.Combine(EvdaNorPaths.BinFilesPath, "grid.las"));
                var list = Ui.OpenList<GeoidListForm>(Ui.ShowMainWindow(main), EvdaNorForm.ItemTypes.Vertical, "Vert A", "_btnGeoids");
                var messages = new List<string>();

                Ui.When<GeoidForm>(geoid =>
                {
                    // No file.
                    Ui.Type(geoid, "_txtName", "Geoid B");
                    // Each mistake's message box is answered before the click that raises it, and
                    // its text is collected in messages.
                    Ui.AnswerMessageBox(DialogResult.OK, messages);
                    Ui.Click(geoid, "_btnOk");
                    // A NADCON grid: refused by the file dialog, and by OK when typed.
                    files.Browse(geoid, "grid.las", refused: true);
                    Ui.Type(geoid, "_txtGeoidFile", "grid.las");
                    Ui.Choose(geoid, "_cbxBaseCs", "WGS 84 geographic");
                    Ui.AnswerMessageBox(DialogResult.OK, messages);
                    Ui.Click(geoid, "_btnOk");
                    // A geodetic geoid grid on a grid base system.
                    files.Browse(geoid, "geoid.bin");
                    Ui.Choose(geoid, "_cbxBaseCs", "Grid A / Z Grid A");
                    Ui.AnswerMessageBox(DialogResult.OK, messages);
                    Ui.Click(geoid, "_btnOk");
                    // A name already used between the same systems, and the replacement declined.
                    Ui.Choose(geoid, "_cbxBaseCs", "WGS 84 geographic");
                    Ui.Type(geoid, "_txtName", "Geoid A");
                    // Answering No declines replacing the existing Geoid A.
                    Ui.AnswerMessageBox(DialogResult.No, messages);
                    Ui.Click(geoid, "_btnOk");
                    // The same name with a file that fails the check: the file is refused before
                    // the replacement is offered.
                    files.Browse(geoid, "grid.las", refused: true);
                    Ui.Type(geoid, "_txtGeoidFile", "grid.las");
                    Ui.AnswerMessageBox(DialogResult.OK, messages);
                    Ui.Click(geoid, "_btnOk");
                    Ui.Click(geoid, "_btnCancel");
                });
                Ui.Click(list, "_btnNewGeoid");

                // Five messages are expected in order, one per mistake, with the refused file
                // giving the same key both times; the keys are turned into texts through
                // Dict.GetStr before comparing.
                Assert.Equal(new[] { "GeoidForm.MB1", "GeoidForm.MB9", "GeoidForm.MB10", "GeoidForm.MB7", "GeoidForm.MB9" }.Select(Dict.GetStr), messages);
                Assert.Equal(existingId, db.Transformation("Geoid A").TransformationID);
                // Exactly one MDL_ transformation remains, the Geoid A saved above, so no attempt
                // saved anything.
                Assert.Single(db.Read().Transformations.Cast<CRSDataSet.TransformationsRow>(), t => t.TransformationModelID.StartsWith("MDL_"));
                main.Close();
            }
        }
    }
}
