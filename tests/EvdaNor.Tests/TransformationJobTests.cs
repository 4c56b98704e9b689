/*
 * Scripts the program's WinForms windows end to end against a private database copy: each test
 * shows the main window, opens a transformation list for one system, answers the dialogs its
 * clicks raise and then reads the stored rows back through TestDatabase. A handler for a dialog is
 * always registered with Ui.When before the click that opens it, because the dialog is modal and
 * the click does not return until it closes. So a whole chain of list, transformation form,
 * parameters form, file dialog and message boxes is set up in advance. Ui.AnswerMessageBox answers
 * message boxes and can collect their texts, which tests compare with dictionary strings.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Controls;
using EvdaNor.DbObjects;
using EvdaNor.Forms.AdvancedParams;
using EvdaNor.Forms.CsForms;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.RestoreForms;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransListForms;
using EvdaNor.Forms.TransListForms.TransFormHelpers;
using EvdaNor.Forms.TransOneForm;
using Telerik.WinControls.UI;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// The transformation jobs of ECEF and geodetic systems, from the main window through the
    /// transformation list and its dialogs, checked in the database file afterwards.
    /// </summary>
    public class TransformationJobTests
    {
        /// <summary>
        /// New ECEF system "ECEF B" in the Worldwide group, through the main window.
        /// </summary>
        private static void CreateEcef(Form main, string name)
        {
            // Selecting the Worldwide group first makes the new ECEF system belong to it.
            Ui.Select(main, EvdaNorForm.ItemTypes.Ecef, "Worldwide");
            // The handler waits for the EcefForm that the _btnNew click below opens, names the
            // system and confirms it.
            Ui.When<EcefForm>(f =>
            {
                Ui.Type(f, "_txtName", name);
                Ui.Click(f, "_btnOk");
            });
            Ui.Click(main, "_btnNew");
        }

        /// <summary>
        /// A new transformation through TransEcefForm: model, name, target, dx through the
        /// parameters dialog; then OK.
        /// </summary>
        private static void NewEcef(Form list, int model, string name, string target, double dx, string infoSource = null)
        {
            // The transformation form opens from the list's _btnNewTrans button; the first action
            // fills that form and the second fills the Vector7ParamsForm.
            Ui.SaveTransformation<TransEcefForm, Vector7ParamsForm>(list, "_btnNewTrans", f =>
            {
                // The model is chosen by list index here, not by text: index 0 gives the position
                // vector model, as the first test asserts.
                Ui.Find<RadDropDownList>(f, "_cbxTransType").SelectedIndex = model;
                Ui.Type(f, "_txtName", name);
                Ui.Choose(f, "_cbxTarget", target);
                // Without an information source the advanced dialog is never opened, so the form
                // keeps whatever it already holds there.
                if (infoSource == null)
                    return;
                // The handler is registered before the _btnAdvanced click because that dialog is
                // modal too.
                Ui.When<AdvancedCsParamsForm>(a => { Ui.Type(a, "_txtInfoSrc", infoSource); Ui.Click(a, "_btnOk"); });
                Ui.Click(f, "_btnAdvanced");
            }, p => Ui.Find<UniEditBox>(p, "_txtDx").FieldValue = dx);
        }

        /// <summary>
        /// A second geodetic system and two vertical systems, saved as the dialogs save them.
        /// </summary>
        private static void Seed(TestDatabase db)
        {
            // SaveDbObjects works on a fresh read of the file, and its saves reach the file, so
            // later db.Transformation calls see them.
            var save = new SaveDbObjects(db.Read());
            // Geodetic B is a second WGS 84 based geographic system, used as the target in the
            // geodetic tests and found by its English name.
            save.SaveCs(new CsDbItem
            {
                CoordinateSystemType = "GEODETIC", LocalizedName = "Geodetic B", LanguageId = "en-US", CoordinateSystemZn = string.Empty, Editable = true,
                GroupId = "GRP_WORLD", AreaId = "ARE_WORLD", InformationSource = string.Empty, Remarks = string.Empty, BaseSystemId = "CSE_WGS84",
                BaseSystemZn = string.Empty, EllipsoidId = "ELL_WGS84", PrimeMeridianId = "PRM_GREENWICH"
            });
            // Height A serves as a source and Height B as a target vertical system for the VERTCON
            // and height offset transformations.
            TestDatabase.SaveSystem(save, "VERTICAL", "Height A", "", null);
            TestDatabase.SaveSystem(save, "VERTICAL", "Height B", "", null);
        }

        /// <summary>
        /// Answers the next open-file dialog (Mono's OpenFileDialog, shown by the stand-in) with path.
        /// </summary>
        private static void PickFile(string path)
        {
            // Only a form from the System.Windows.Forms namespace with a button whose text
            // contains "Open" matches, so the program's own forms are never taken for the file
            // dialog.
            Ui.When(f => f.GetType().Namespace == "System.Windows.Forms" && All(f).OfType<Button>().Any(b => b.Text.Contains("Open")), f =>
            {
                // Each editable combo box of the dialog, which holds the file name, gets the full
                // path before Open is pressed.
                foreach (var box in All(f).OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                    box.Text = path;
                All(f).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
            });
        }

        /// <summary>
        /// Depth first, each control comes before its own descendants; for a panel holding two
        /// buttons the result is panel, button, button.
        /// </summary>
        private static Control[] All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).ToArray();
        }

        /// <summary>
        /// The writer is closed before the path is returned, so the program can open the finished
        /// file.
        /// </summary>
        private static string WriteFile(string dir, string name, Action<BinaryWriter> write)
        {
            string path = Path.Combine(dir, name);
            using (var writer = new BinaryWriter(File.Create(path)))
                write(writer);
            return path;
        }

        /// <summary>
        /// Fills TransGeodeticForm with model, name and target, runs the parameters dialog through
        /// fill, then presses OK.
        /// </summary>
        private static void FillGeodetic(string model, string name, string target, Action<Form> fill, Action<Form> more = null)
        {
            // Only registers the handler; the caller must then click the list button that opens
            // TransGeodeticForm.
            Ui.When<TransGeodeticForm>(f =>
            {
                // Unlike NewEcef, the model is chosen by its displayed dictionary text.
                Ui.Choose(f, "_cbxTransType", Dict.GetStr(model));
                Ui.Type(f, "_txtName", name);
                Ui.Choose(f, "_cbxTarget", target);
                // The extra action runs after model and target are set, so it can pick a source
                // vertical system or measure the layout of that model's form.
                more?.Invoke(f);
                // A null fill skips the parameters dialog, as for MDL_IDENTICAL.
                if (fill != null)
                {
                    // Any form implementing ITransformation is taken as the parameters dialog, so
                    // one helper serves every model.
                    Ui.When(p => p is Interfaces.ITransformation, fill);
                    Ui.Click(f, "_btnParams");
                }
                Ui.Click(f, "_btnOk");
            });
        }

        /// <summary>
        /// Edits the named transformation of the list: its parameters through fill, then OK.
        /// </summary>
        private static void Edit(Form list, string name, Action<Form> fill)
        {
            // The row is selected first so that _btnEditTrans acts on it.
            Ui.SelectTransformation(list, name);
            // The edit form is matched by being modal and holding a _cbxTransType control rather
            // than by its type, so ECEF and geodetic forms both match.
            Ui.When(f => f.Modal && f.Controls.Find("_cbxTransType", true).Any(), f =>
            {
                Ui.When(p => p is Interfaces.ITransformation, fill);
                Ui.Click(f, "_btnParams");
                Ui.Click(f, "_btnOk");
            });
            // Clicking last lets the handler above run while the modal edit form is open.
            Ui.Click(list, "_btnEditTrans");
        }

        [Fact]
        public void EcefSevenParameterAndHelmertAreAddedEditedViewedAndDeleted()
        {
            // The database copy is made before the main window, so EvdaNorPaths.CrsDatabase
            // already points at it; it is disposed after the window, which deletes the file last.
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Ui.ShowMainWindow(main);
                // ECEF B must exist before the list opens so it can be chosen as a target.
                CreateEcef(main, "ECEF B");
                // The list belongs to WGS 84 geocentric, which becomes the source of every new
                // transformation, as the CSE_WGS84 assert shows.
                var list = Ui.OpenList<TransListEcefForm>(main, EvdaNorForm.ItemTypes.Ecef, "WGS 84 geocentric");

                NewEcef(list, 0, "PV to B", "ECEF B", 12.5);
                // Model index 1 with "EPSG" also goes through the advanced dialog, so the
                // information source is stored.
                NewEcef(list, 1, "Helmert to B", "ECEF B", -3, "EPSG");
                var pv = db.Transformation("PV to B");
                Assert.Equal("MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION", pv.TransformationModelID);
                Assert.Equal("CSE_WGS84", pv.SourceCoordinateSystemID);
                Assert.Equal(12.5, pv.DoubleValue("PAR_X_AXIS_TRANSLATION"));
                // All seven value rows are stored, though only dx was entered.
                Assert.Equal(7, db.Transformation("Helmert to B").GetTransformationValuesRows().Length);

                Ui.SelectTransformation(list, "PV to B");
                // The edit renames the transformation, so from here on it is looked up only by the
                // new name.
                Ui.SaveTransformation<TransEcefForm, Vector7ParamsForm>(list, "_btnEditTrans", f => Ui.Type(f, "_txtName", "PV to B, edited"),
                    p => Ui.Find<UniEditBox>(p, "_txtDx").FieldValue = 20.0);
                pv = db.Transformation("PV to B, edited");
                Assert.Equal(20.0, pv.DoubleValue("PAR_X_AXIS_TRANSLATION"));
                Ui.SelectTransformation(list, "Helmert to B");
                // Collects the text of each message box answered during the Helmert edit.
                var epochMessages = new System.Collections.Generic.List<string>();
                Ui.SaveTransformation<TransEcefForm, Vector7ParamsForm>(list, "_btnEditTrans", f => { }, p =>
                {
                    Ui.Find<UniEditBox>(p, "_txtDx").FieldValue = -4.0;
                    // An epoch out of range is refused, as for a new transformation.
                    Ui.Find<UniEditBox>(p, "_txtDxEpoch").FieldValue = 2150.0;
                    // The OK click with epoch 2150 is refused with one message and the dialog
                    // stays open, so the epoch can be set to 2010 before the dialog is saved.
                    using (Ui.AnswerMessageBox(DialogResult.OK, epochMessages))
                        Ui.Click(p, "_btnOk");
                    Ui.Find<UniEditBox>(p, "_txtDxEpoch").FieldValue = 2010.0;
                });
                // Exactly one refusal, for the out of range epoch.
                Assert.Single(epochMessages);
                Assert.Equal(-4.0, db.Transformation("Helmert to B").DoubleValue("PAR_X_AXIS_TRANSLATION"));
                // The epoch is stored on the same value row as the x translation.
                Assert.Equal(2010.0, db.Transformation("Helmert to B").GetTransformationValuesRows().Single(v => v.TransformationParameterID == "PAR_X_AXIS_TRANSLATION").EpochYear);
                // Saved without opening the advanced dialog, the edit keeps the information source.
                Assert.Equal("EPSG", db.Transformation("Helmert to B").InformationSource);

                // Viewing opens the parameters dialog with the stored values and the boxes
                // read-only.
                var view = Ui.ViewTransformation<Vector7ParamsForm>(list, "Helmert to B");
                Assert.Equal(-4.0, (double)Ui.Find<UniEditBox>(view, "_txtDx").FieldValue);
                Assert.True(Ui.Find<UniEditBox>(view, "_txtDx").ReadOnly);
                view.Close();

                // Deleting one transformation leaves the renamed one in the file.
                Ui.DeleteTransformation(list, "Helmert to B");
                Assert.Null(db.Transformation("Helmert to B"));
                Assert.NotNull(db.Transformation("PV to B, edited"));
                list.Close();
                main.Close();
            }
        }

        [Fact]
        public void GeodeticLocalizationHeightOffsetsAndIdenticalAreAddedEditedViewedAndDeleted()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                // The seeded systems are written to the file before the main window is shown.
                Seed(db);
                Ui.ShowMainWindow(main);
                var list = Ui.OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");

                // Localization with a vertical offset of 4.5 through its parameters dialog.
                FillGeodetic("MDL_GEODETIC_LOCALIZATION", "Local to B", "Geodetic B", p =>
                {
                    Ui.Find<UniEditBox>(p, "_txtVertOffset").FieldValue = 4.5;
                    Ui.Click(p, "_btnOk");
                });
                // Each FillGeodetic only registers its handler; this click opens the form it
                // fills.
                Ui.Click(list, "_btnNewTrans");
                FillGeodetic("MDL_IDENTICAL", "Same as B", "Geodetic B", null);
                Ui.Click(list, "_btnNewTrans");
                // Height offsets also need a source vertical system, which the extra action picks
                // as Height A.
                FillGeodetic("MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS", "Offsets to B", "Geodetic B", p =>
                {
                    Ui.Find<UniEditBox>(p, "_txtGeoidUndulation").FieldValue = 2.5;
                    Ui.Click(p, "_btnOk");
                }, f => Ui.Choose(f, "_cbxSrcVertCs", "Height A"));
                Ui.Click(list, "_btnNewTrans");
                Assert.Equal(4.5, db.Transformation("Local to B").DoubleValue("PAR_VERTICAL_OFFSET"));
                Assert.Equal(2.5, db.Transformation("Offsets to B").DoubleValue("PAR_GEOID_UNDULATION"));
                // The stored source vertical system is an id; LocalizedName turns it back into
                // "Height A".
                Assert.Equal("Height A", db.LocalizedName(db.Transformation("Offsets to B").SourceVerticalSystemID));
                Assert.Equal("MDL_IDENTICAL", db.Transformation("Same as B").TransformationModelID);

                // Editing changes the vertical offset from 4.5 to 7.0.
                Edit(list, "Local to B", p =>
                {
                    Ui.Find<UniEditBox>(p, "_txtVertOffset").FieldValue = 7.0;
                    Ui.Click(p, "_btnOk");
                });
                Assert.Equal(7.0, db.Transformation("Local to B").DoubleValue("PAR_VERTICAL_OFFSET"));
                var view = Ui.ViewTransformation<GeodeticLocalizationParamsForm>(list, "Local to B");
                Assert.Equal(7.0, (double)Ui.Find<UniEditBox>(view, "_txtVertOffset").FieldValue);
                view.Close();

                // Through two other models and back: the stored values come back with the model.
                var seen = new System.Collections.Generic.List<string>();
                // Switching the model to MDL_HELMERT, then MDL_NADCON and back, and saving under a
                // new name must raise no message and keep the 7.0 offset.
                Ui.SelectTransformation(list, "Local to B");
                Ui.When<TransGeodeticForm>(f =>
                {
                    foreach (var model in new[] { "MDL_HELMERT", "MDL_NADCON", "MDL_GEODETIC_LOCALIZATION" })
                        Ui.Choose(f, "_cbxTransType", Dict.GetStr(model));
                    Ui.Type(f, "_txtName", "Local to B, kept");
                    using (Ui.AnswerMessageBox(DialogResult.OK, seen))
                        Ui.Click(f, "_btnOk");
                    // If OK did not close the form, it is closed here so the list click can
                    // return.
                    if (f.DialogResult == DialogResult.None)
                        f.Close();
                });
                Ui.Click(list, "_btnEditTrans");
                // An empty list means no message box appeared while saving.
                Assert.Empty(seen);
                Assert.Equal(7.0, db.Transformation("Local to B, kept").DoubleValue("PAR_VERTICAL_OFFSET"));

                // Deleting the identical transformation removes its row.
                Ui.DeleteTransformation(list, "Same as B");
                Assert.Null(db.Transformation("Same as B"));
                list.Close();
                main.Close();
            }
        }

        [Fact]
        public void NadconAndVertconTakeTheirFilesThroughTheFileDialog()
        {
            // A unique temporary folder with a bin subfolder; BinFilesPath is the folder where the
            // program keeps grid files, as the File.Exists check shows.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tj_" + Guid.NewGuid().ToString("N"))).FullName;
            EvdaNorPaths.BinFilesPath = Directory.CreateDirectory(Path.Combine(dir, "bin")).FullName;
            // The same NADCON-style content serves as both the latitude and longitude file.
            Action<BinaryWriter> nadcon = w => VerificationFileTests.WriteNadconStyle(w, "NADCON EXTRACTED REGION", "NADGRD", 25, 3, -131f, 0.25f, 20f, 0.25f);
            string las = WriteFile(dir, "grid.las", nadcon), los = WriteFile(dir, "grid.los", nadcon);
            string las2 = WriteFile(dir, "next.las", nadcon), los2 = WriteFile(dir, "next.los", nadcon);
            // Starts true, so the Assert.False check fails if the extra action never runs.
            bool overlap = true;
            string vertcon = WriteFile(dir, "vertconw.94", w => VerificationFileTests.WriteNadconStyle(w, "VERTCON WEST", "VERTCON", 461, 3, -125f, 0.05f, 24f, 0.05f));
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Seed(db);
                Ui.ShowMainWindow(main);
                var list = Ui.OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");
                // The NADCON handler answers two file dialogs in turn, each PickFile registered
                // before its browse click, then confirms.
                Action<string, string> nadconFiles = (lat, lon) => Ui.When<NadconParamsForm>(p =>
                {
                    PickFile(lat);
                    Ui.Click(p, "_btnBrowseLat");
                    PickFile(lon);
                    Ui.Click(p, "_btnBrowseLon");
                    Ui.Click(p, "_btnOk");
                });

                // The fill's form argument is unused; nadconFiles waits for NadconParamsForm
                // itself.
                FillGeodetic("MDL_NADCON", "Nadcon to B", "Geodetic B", p => nadconFiles(las, los));
                Ui.Click(list, "_btnNewTrans");
                FillGeodetic("MDL_VERTCON", "Vertcon A to B", "Height B", p =>
                {
                    PickFile(vertcon);
                    Ui.Click(p, "_btnBrowse");
                    Ui.Click(p, "_btnOk");
                }, f =>
                {
                    Ui.Choose(f, "_cbxSrcVertCs", "Height A");
                    // With VERTCON chosen, the type combo box and the name box must not overlap on
                    // the form.
                    overlap = Ui.Find<Control>(f, "_cbxTransType").Bounds.IntersectsWith(Ui.Find<Control>(f, "_txtName").Bounds);
                });
                Ui.Click(list, "_btnNewTrans");
                Assert.False(overlap);

                var nad = db.Transformation("Nadcon to B");
                // Only the file names are stored, not the full paths.
                Assert.Equal(new[] { "grid.las", "grid.los" }, new[] { nad.StringValue("PAR_LATITUDE_DIFFERENCE_FILE"), nad.StringValue("PAR_LONGITUDE_DIFFERENCE_FILE") });
                // The chosen file is copied into BinFilesPath.
                Assert.True(File.Exists(Path.Combine(EvdaNorPaths.BinFilesPath, "grid.los")));
                var ver = db.Transformation("Vertcon A to B");
                Assert.Equal("vertconw.94", ver.StringValue("PAR_HEIGHT_DIFFERENCE_FILE"));
                // Both vertical ids are turned into names: Height A as source, Height B as target.
                Assert.Equal(new[] { "Height A", "Height B" }, new[] { ver.SourceVerticalSystemID, ver.TargetVerticalSystemID }.Select(db.LocalizedName));

                // Renamed without browsing: the stored file is not copied onto itself.
                var stored = new FileInfo(Path.Combine(EvdaNorPaths.BinFilesPath, "vertconw.94"));
                long size = stored.Length;
                // The Yes answer stays set until it is disposed after the edit, covering any
                // question the save might ask.
                var overwrite = Ui.AnswerMessageBox(DialogResult.Yes);
                Ui.SelectTransformation(list, "Vertcon A to B");
                // Only the name changes; the parameters action does nothing, so no file is
                // browsed.
                Ui.SaveTransformation<TransGeodeticForm, VertconParamsForm>(list, "_btnEditTrans", f => Ui.Type(f, "_txtName", "Vertcon edited"), p => { });
                overwrite.Dispose();
                // FileInfo keeps the length it first read, so Refresh is needed before comparing
                // sizes.
                stored.Refresh();
                Assert.Equal(size, stored.Length);

                // A file of another format is refused and the dialogs are cancelled: the stored
                // file name stays, also after the next save writes the table.
                File.Copy(las, Path.Combine(EvdaNorPaths.BinFilesPath, "other.94"));
                // other.94 holds the NADCON-style grid content, not VERTCON.
                Ui.SelectTransformation(list, "Vertcon edited");
                Ui.When<TransGeodeticForm>(f =>
                {
                    Ui.When<VertconParamsForm>(p =>
                    {
                        // The name is typed straight into the box instead of being browsed.
                        Ui.Type(p, "_txtHeightDifFilePath", "other.94");
                        Ui.AnswerMessageBox(DialogResult.OK);
                        Ui.Click(p, "_btnOk");
                        // After the refusal both dialogs are closed by hand, so the edit is
                        // cancelled.
                        p.Close();
                    });
                    Ui.Click(f, "_btnParams");
                    f.Close();
                });
                Ui.Click(list, "_btnEditTrans");

                // The NADCON edit picks the next files, and its save writes the table again.
                Edit(list, "Nadcon to B", p => nadconFiles(las2, los2));
                Assert.Equal("next.las", db.Transformation("Nadcon to B").StringValue("PAR_LATITUDE_DIFFERENCE_FILE"));
                var view = Ui.ViewTransformation<NadconParamsForm>(list, "Nadcon to B");
                // The view shows the stored longitude file name.
                Assert.Equal("next.los", Ui.Find<RadTextBox>(view, "_txtLonDifFilePath").Text);
                view.Close();
                var vview = Ui.ViewTransformation<VertconParamsForm>(list, "Vertcon edited");
                // The VERTCON file name is unchanged after the refused edit and the later NADCON
                // save.
                Assert.Equal("vertconw.94", Ui.Find<RadTextBox>(vview, "_txtHeightDifFilePath").Text);
                vview.Close();
                list.Close();
                main.Close();
            }
            // The folder is deleted only after the windows and database copy are disposed.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MistakesAreReportedAndNothingIsSaved()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tj_" + Guid.NewGuid().ToString("N"))).FullName;
            // The files are written straight into BinFilesPath, so the bare names typed later name
            // files in that folder.
            EvdaNorPaths.BinFilesPath = dir;
            // bad.las and bad.los hold NTv2 content rather than NADCON content.
            WriteFile(dir, "bad.las", VerificationFileTests.WriteNtv2);
            WriteFile(dir, "bad.los", VerificationFileTests.WriteNtv2);
            string gsb = WriteFile(dir, "shift.gsb", VerificationFileTests.WriteNtv2);
            string vertcon = WriteFile(dir, "vertconw.94", w => VerificationFileTests.WriteNadconStyle(w, "VERTCON WEST", "VERTCON", 461, 3, -125f, 0.05f, 24f, 0.05f));
            var seen = new System.Collections.Generic.List<string>();
            bool refused = false;
            string panel = null;
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Seed(db);
                Ui.ShowMainWindow(main);
                var list = Ui.OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");
                // "Taken" is saved first so the same name can be tried again below.
                FillGeodetic("MDL_IDENTICAL", "Taken", "Geodetic B", null);
                Ui.Click(list, "_btnNewTrans");
                // Count after the one valid save; it must not grow through the failed attempts.
                int count = db.Read().Transformations.Count;

                Ui.When<TransGeodeticForm>(f =>
                {
                    // OK before a type is chosen.
                    Ui.AnswerMessageBox(DialogResult.OK, seen);
                    // OK with no model yields the first expected message,
                    // TransFormErrorChecking.MB1.
                    Ui.Click(f, "_btnOk");
                    Ui.Choose(f, "_cbxTransType", Dict.GetStr("MDL_IDENTICAL"));
                    Ui.Type(f, "_txtName", "Taken");
                    // With the list's own system as target, OK yields TransFormErrorChecking.MB2.
                    Ui.Choose(f, "_cbxTarget", "WGS 84 geographic");
                    Ui.AnswerMessageBox(DialogResult.OK, seen);
                    Ui.Click(f, "_btnOk");
                    Ui.Choose(f, "_cbxTarget", "Geodetic B");
                    // With target Geodetic B and the name "Taken", the question is answered No and
                    // TransEcefForm.MB1 is recorded.
                    Ui.AnswerMessageBox(DialogResult.No, seen);
                    Ui.Click(f, "_btnOk");

                    Ui.Choose(f, "_cbxTransType", Dict.GetStr("MDL_NADCON"));
                    Ui.When<NadconParamsForm>(p =>
                    {
                        Ui.Find<RadTextBox>(p, "_txtLatDifFilePath").Text = "bad.las";
                        Ui.Find<RadTextBox>(p, "_txtLonDifFilePath").Text = "bad.los";
                        // The NTv2 contents are refused with NadconParamsForm.MB6 and the dialog
                        // is closed by hand.
                        Ui.AnswerMessageBox(DialogResult.OK, seen);
                        Ui.Click(p, "_btnOk");
                        p.Close();
                    });
                    Ui.Click(f, "_btnParams");
                    // OK without NADCON files then yields TransFormErrorChecking.MB3.
                    Ui.AnswerMessageBox(DialogResult.OK, seen);
                    Ui.Click(f, "_btnOk");

                    // The vendor's 2D digital model format is not recognised: the file dialog
                    // stays open on any file, and OK without a file is reported.
                    Ui.Choose(f, "_cbxTransType", Dict.GetStr("MDL_GEODETIC_2D_DIGITAL_MODEL"));
                    Ui.When<Geodetic2DDigitalParamsForm>(p =>
                    {
                        // The program's panel shows beside the dialog once the UI is idle, so the
                        // wait is for both.
                        Ui.When(d => d.GetType().Namespace == "System.Windows.Forms" && All(d).OfType<Button>().Any(b => b.Text.Contains("Open")) &&
                                     Application.OpenForms.Cast<Form>().Any(w => w.Visible && w.Controls.OfType<CustomOpenFileDialog.MyOpenFileDialogControl>().Any()), d =>
                        {
                            // The full path of the NTv2 file goes into the file name box.
                            All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = gsb;
                            All(d).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
                            // A dialog still visible after Open means the file was refused.
                            refused = d.Visible;
                            // The program's panel is shown beside the dialog, telling why.
                            panel = Application.OpenForms.Cast<Form>().Where(w => w.Visible).SelectMany(w => w.Controls.OfType<CustomOpenFileDialog.MyOpenFileDialogControl>())
                                .Select(c => Ui.Find<RadLabel>(c, "_lblFileFormatData").Text).Single();
                            // Cancelling leaves no file, so the OK below reports
                            // Geodetic2DDigitalParamsForm.MB1.
                            All(d).OfType<Button>().First(b => b.Text.Contains("Cancel")).PerformClick();
                        });
                        Ui.Click(p, "_btnBrowse");
                        Ui.AnswerMessageBox(DialogResult.OK, seen);
                        Ui.Click(p, "_btnOk");
                        p.Close();
                    });
                    Ui.Click(f, "_btnParams");

                    // VERTCON with its file but no source vertical system.
                    Ui.Choose(f, "_cbxTransType", Dict.GetStr("MDL_VERTCON"));
                    // Height B as target, but _cbxSrcVertCs is never set, so OK yields
                    // TransFormErrorChecking.MB4.
                    Ui.Choose(f, "_cbxTarget", "Height B");
                    Ui.When<VertconParamsForm>(p =>
                    {
                        PickFile(vertcon);
                        Ui.Click(p, "_btnBrowse");
                        Ui.Click(p, "_btnOk");
                    });
                    Ui.Click(f, "_btnParams");
                    Ui.AnswerMessageBox(DialogResult.OK, seen);
                    Ui.Click(f, "_btnOk");
                    // The form is closed after all checks, so nothing is saved.
                    f.Close();
                });
                Ui.Click(list, "_btnNewTrans");

                // All seven messages in the order raised, compared as dictionary texts.
                Assert.Equal(new[] { "TransFormErrorChecking.MB1", "TransFormErrorChecking.MB2", "TransEcefForm.MB1", "NadconParamsForm.MB6", "TransFormErrorChecking.MB3", "Geodetic2DDigitalParamsForm.MB1", "TransFormErrorChecking.MB4" }.Select(Dict.GetStr), seen);
                Assert.True(refused);
                Assert.Equal(Dict.GetStr("MyOpenFileDialogControl.UnknownFormat"), panel);
                // The row count is unchanged: none of the failed attempts saved a row.
                Assert.Equal(count, db.Read().Transformations.Count);
                list.Close();
                main.Close();
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Ntv2AndScriptTransformationsShowTheirParameters()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Seed(db);
                var crs = db.Read();
                var save = new SaveDbObjects(crs);
                // The target id comes from the English name of the seeded system.
                string target = crs.LocalizedNames.Single(n => n.LocalizedName == "Geodetic B").ObjectID;
                // Each entry splits at colons into model, parameter and value; "x = 1" has no
                // colon, so exactly three parts result.
                foreach (var model in new[] { "MDL_NTV2:PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE:shift.gsb", "MDL_SCRIPT:PAR_SCRIPT:x = 1" })
                {
                    var part = model.Split(':');
                    var value = crs.TransformationValues.NewTransformationValuesRow();
                    value.TransformationModelID = part[0];
                    value.TransformationParameterID = part[1];
                    value.StringValue = part[2];
                    value.Editable = true;
                    // Each transformation is named after its model id, which is how the list finds
                    // it below.
                    TestDatabase.SaveTransformation(save, part[0], part[0], "CSG_WGS84", target, "", new System.Collections.Generic.List<CRSDataSet.TransformationValuesRow> { value });
                }
                Ui.ShowMainWindow(main);
                var list = Ui.OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");

                var ntv2 = Ui.ViewTransformation<Ntv2ParamsForm>(list, "MDL_NTV2");
                Assert.Equal("shift.gsb", Ui.Find<RadTextBox>(ntv2, "_txtLatLonDifFilePath").Text);
                ntv2.Close();
                var script = Ui.ViewTransformation<ScriptParamsForm>(list, "MDL_SCRIPT");
                // While the script transformation is selected, the edit button is disabled.
                Assert.False(Ui.Find<Control>(list, "_btnEditTrans").Enabled);
                Assert.Equal("x = 1", Ui.Find<RadTextBox>(script, "_txtScript").Text);
                script.Close();
                list.Close();
                main.Close();
            }
        }

        /// <summary>
        /// Removing a system in the main window hides its transformations from the list; restoring
        /// it brings them back.
        /// </summary>
        [Fact]
        public void RemovedSystemTakesItsTransformationsAndRestoreBringsThemBack()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Seed(db);
                Ui.ShowMainWindow(main);
                var list = Ui.OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");
                // An identical transformation to Geodetic B gives the removed system something to
                // take with it.
                FillGeodetic("MDL_IDENTICAL", "Same as B", "Geodetic B", null);
                Ui.Click(list, "_btnNewTrans");
                // Opens and closes the restore dialog from the list, then returns the names the
                // list shows.
                Func<string[]> listed = () =>
                {
                    Ui.When<RestoreForm>(r => r.Close());
                    Ui.Click(list, "_btnRestoreTrans");
                    return Ui.ListedTransformations(list);
                };

                Ui.Select(main, EvdaNorForm.ItemTypes.Geodetic, "Geodetic B");
                // OK answers the confirmation the remove click raises.
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(main, "_btnRemove");
                // With Geodetic B removed, its transformation is no longer listed.
                Assert.Empty(listed());

                Ui.AnswerMessageBox(DialogResult.OK);
                // Restoring the system through the main window brings back its transformation.
                Ui.Restore(main, "_btnRestore", "Geodetic B");
                Assert.Equal(new[] { "Same as B" }, listed());
                // The row is still in the database after the restore.
                Assert.NotNull(db.Transformation("Same as B"));
                list.Close();
                main.Close();
            }
        }

        /// <summary>
        /// TransFormErrorChecking with the model: the first failing check reports its message and
        /// returns false (the identical model, the selection checks and the parameter check are
        /// in GridLocalVerticalTransformationTests).
        /// </summary>
        [Fact]
        public void ErrorCheckingReportsTheFirstFailure()
        {
            var seen = new System.Collections.Generic.List<string>();
            // One empty value row is passed as the values list.
            var values = new System.Collections.Generic.List<CRSDataSet.TransformationValuesRow> { new CRSDataSet().TransformationValues.NewTransformationValuesRow() };
            // When failure is expected, an OK answer is registered first and its message text is
            // recorded.
            Action<bool, string, int> check = (expected, name, target) =>
            {
                if (!expected)
                    Ui.AnswerMessageBox(DialogResult.OK, seen);
                // The source is always index 0 ("A"); the target index selects "A" or "B".
                Assert.Equal(expected, TransFormErrorChecking.InputErrorChecking("MDL_HELMERT", Ui.DropDownList(0, "A", "B"), Ui.DropDownList(target, "A", "B"), new RadTextBox { Text = name }, values));
            };

            // An empty name fails with TransFormErrorChecking.MB1.
            check(false, "", 0);
            // Name "T" with target "A", equal to the source, fails with MB2.
            check(false, "T", 0);
            // Name "T" from "A" to "B" passes and shows no message.
            check(true, "T", 1);

            // Only the two failures recorded messages, in order.
            Assert.Equal(new[] { "TransFormErrorChecking.MB1", "TransFormErrorChecking.MB2" }.Select(Dict.GetStr), seen);
        }
    }
}
