/*
 * Tests that drive the main window's transformation dialogs for grid, local and vertical systems,
 * then check what each add, edit, view and delete left in the test database. Every UI test first
 * seeds the same five systems through SaveSystems, opens a system's list from the main window, and
 * arms each dialog or message-box handler before the click that opens it. Message boxes are
 * answered and their texts collected in order, then compared with Dict strings, so the tests also
 * pin which error each step raises. The last test calls TransFormErrorChecking directly with
 * hand-built drop-down lists and text boxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EvdaNor.Common;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using EvdaNor.DbObjects;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransListForms;
using EvdaNor.Forms.TransListForms.TransFormHelpers;
using EvdaNor.Forms.TransOneForm;
using Telerik.WinControls.UI;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// The transformations of grid, local and vertical systems, added, edited, viewed and deleted
    /// through the main window's Transformations button and the dialogs it leads to.
    /// </summary>
    public class GridLocalVerticalTransformationTests
    {
        /// <summary>
        /// Two grid systems (Transverse Mercator on WGS 84), a local and two vertical systems, saved
        /// as the system dialogs save them.
        /// </summary>
        internal static void SaveSystems(TestDatabase db)
        {
            var crs = db.Read();
            // One SaveDbObjects over the freshly read data set saves all five systems, so each
            // later test starts from the same two grids, one local and two verticals.
            var save = new SaveDbObjects(crs);
            // Each grid gets a second name "Z " plus its name, which the lists show joined as
            // "Grid A / Z Grid A". Each grid also gets a Transverse Mercator transformation with
            // no values, which is why a later test counts only MDL_ models.
            foreach (var name in new[] { "Grid A", "Grid B" })
                TestDatabase.SaveSystem(save, "GRID", name, "Z " + name,
                    TestDatabase.SaveTransformation(save, "MPR_TRANSVERSE_MERCATOR", null, "", "", "", new List<CRSDataSet.TransformationValuesRow>()));
            // Local and vertical systems get an empty second name and no projection
            // transformation.
            TestDatabase.SaveSystem(save, "LOCAL", "Local A", "", null);
            TestDatabase.SaveSystem(save, "VERTICAL", "Vert A", "", null);
            TestDatabase.SaveSystem(save, "VERTICAL", "Vert B", "", null);
        }

        [Fact]
        public void GridPlaneLocalizationIsAddedEditedViewedAndDeleted()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                SaveSystems(db);
                // The list is opened by the grid's combined label, so the text must match the name
                // joined with its second name.
                var list = Ui.OpenList<TransListGridForm>(Ui.ShowMainWindow(main), EvdaNorForm.ItemTypes.Grid, "Grid A / Z Grid A");

                Ui.SaveTransformation<TransGridForm, GridLocalParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Ui.Type(trans, "_txtName", "A to local");
                    Ui.Choose(trans, "_cbxTransType", Dict.GetStr("MDL_GRID_PLANE_LOCALIZATION"));
                    Ui.Choose(trans, "_cbxTarget", "Local A");
                }, p => Ui.Type(p, "_txtNorthingOffset", "100", "_txtEastingOffset", "200"));
                var row = db.Transformation("A to local");
                Assert.Equal("MDL_GRID_PLANE_LOCALIZATION", row.TransformationModelID);
                // The target is stored as an ID, so LocalizedName turns it back into the system
                // name for the check.
                Assert.Equal("Local A", db.LocalizedName(row.TargetCoordinateSystemID));
                Assert.Equal(100.0, row.DoubleValue("PAR_NORTHING_OFFSET"));
                Assert.Equal(200.0, row.DoubleValue("PAR_EASTING_OFFSET"));

                Ui.SelectTransformation(list, "A to local");
                Ui.SaveTransformation<TransGridForm, GridLocalParamsForm>(list, "_btnEditTrans", trans => Ui.Type(trans, "_txtName", "A to local, edited"),
                    p => { Assert.Equal("100", p.Controls.Find("_txtNorthingOffset", true)[0].Text); Ui.Type(p, "_txtNorthingOffset", "150"); });
                row = db.Transformation("A to local, edited");
                Assert.Equal(150.0, row.DoubleValue("PAR_NORTHING_OFFSET"));
                // The edited transformation holds four value rows, the two offsets checked here
                // among them, so editing rewrites the set rather than adding a second one.
                Assert.Equal(4, row.GetTransformationValuesRows().Length);

                var view = Ui.ViewTransformation<GridLocalParamsForm>(list, "A to local, edited");
                // Viewing opens the same parameter form with OK hidden, and the stored 150.0 is
                // shown as "150".
                Assert.False(Ui.Find<Control>(view, "_btnOk").Visible);
                Assert.Equal("150", Ui.Find<Control>(view, "_txtNorthingOffset").Text);
                view.Close();

                Ui.DeleteTransformation(list, "A to local, edited");
                Assert.Empty(Ui.ListedTransformations(list));
                Assert.Null(db.Transformation("A to local, edited"));
                // The ID kept from before the delete is checked against a fresh read, so the value
                // rows must go with their transformation.
                Assert.DoesNotContain(db.Read().TransformationValues.Cast<CRSDataSet.TransformationValuesRow>(), v => v.TransformationID == row.TransformationID);
                main.Close();
            }
        }

        [Fact]
        public void GridPlaneAndVerticalLocalizationOfALocalSystemIsAddedEditedViewedAndDeleted()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                SaveSystems(db);
                var list = Ui.OpenList<TransListLocalForm>(Ui.ShowMainWindow(main), EvdaNorForm.ItemTypes.Local, "Local A");

                Ui.SaveTransformation<TransLocalForm, GridVerticalLocalParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Ui.Type(trans, "_txtName", "Local to B");
                    // No model is chosen here, yet the saved model is grid plane and vertical
                    // localization, so a local system with a grid target gets that model.
                    Ui.Choose(trans, "_cbxTarget", "Grid B / Z Grid B");
                }, p => Ui.Type(p, "_txtEastingOffset", "300", "_txtVertOffset", "12.5"));
                var row = db.Transformation("Local to B");
                Assert.Equal("MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION", row.TransformationModelID);
                Assert.Equal("Local A", db.LocalizedName(row.SourceCoordinateSystemID));
                Assert.Equal("Grid B", db.LocalizedName(row.TargetCoordinateSystemID));
                // Nine value rows are saved although only the easting and vertical offsets were
                // typed.
                Assert.Equal(9, row.GetTransformationValuesRows().Length);
                Assert.Equal(12.5, row.DoubleValue("PAR_VERTICAL_OFFSET"));

                Ui.SelectTransformation(list, "Local to B");
                Ui.SaveTransformation<TransLocalForm, GridVerticalLocalParamsForm>(list, "_btnEditTrans", trans => Ui.Type(trans, "_txtComments", "edited"),
                    p => Ui.Type(p, "_txtVertOffset", "-3"));
                row = db.Transformation("Local to B");
                Assert.Equal(-3.0, row.DoubleValue("PAR_VERTICAL_OFFSET"));
                Assert.Equal(300.0, row.DoubleValue("PAR_EASTING_OFFSET"));
                // The text typed into _txtComments is stored as the row's Remarks.
                Assert.Equal("edited", row.Remarks);

                var view = Ui.ViewTransformation<GridVerticalLocalParamsForm>(list, "Local to B");
                Assert.False(Ui.Find<Control>(view, "_btnOk").Visible);
                Assert.Equal("-3", Ui.Find<Control>(view, "_txtVertOffset").Text);
                view.Close();

                Ui.DeleteTransformation(list, "Local to B");
                Assert.Empty(Ui.ListedTransformations(list));
                Assert.Null(db.Transformation("Local to B"));
                main.Close();
            }
        }

        [Fact]
        public void VerticalOffsetIsAddedEditedViewedAndDeleted()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                SaveSystems(db);
                var list = Ui.OpenList<TransListVertForm>(Ui.ShowMainWindow(main), EvdaNorForm.ItemTypes.Vertical, "Vert A");

                Ui.SaveTransformation<TransVertForm, VerticalOffsetParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Ui.Type(trans, "_txtName", "A to B");
                    Ui.Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTICAL_OFFSET"));
                    Ui.Choose(trans, "_cbxTargetCs", "Vert B");
                }, p => Ui.Type(p, "_txtVertOffset", "0.25"));
                var row = db.Transformation("A to B");
                Assert.Equal("MDL_VERTICAL_OFFSET", row.TransformationModelID);
                // A vertical transformation stores its ends in the vertical system columns, not
                // the coordinate system ones.
                Assert.Equal("Vert A", db.LocalizedName(row.SourceVerticalSystemID));
                Assert.Equal("Vert B", db.LocalizedName(row.TargetVerticalSystemID));
                Assert.Equal(0.25, row.DoubleValue("PAR_VERTICAL_OFFSET"));

                Ui.SelectTransformation(list, "A to B");
                // The empty handler leaves the main dialog as it was, so only the parameter form
                // changes the offset from 0.25 to 0.5.
                Ui.SaveTransformation<TransVertForm, VerticalOffsetParamsForm>(list, "_btnEditTrans", trans => { }, p => Ui.Type(p, "_txtVertOffset", "0.5"));
                Assert.Equal(0.5, db.Transformation("A to B").DoubleValue("PAR_VERTICAL_OFFSET"));

                var view = Ui.ViewTransformation<VerticalOffsetParamsForm>(list, "A to B");
                Assert.False(Ui.Find<Control>(view, "_btnOk").Visible);
                Assert.Equal("0.5", Ui.Find<Control>(view, "_txtVertOffset").Text);
                view.Close();

                // The offset-and-slope model is offered too; changing to it replaces the values.
                Ui.SelectTransformation(list, "A to B");
                // Choosing the slope model in the edit dialog leads to
                // VerticalOffsetSlopeParamsForm, and the saved row takes the new model ID with the
                // newly typed offset 0.75.
                Ui.SaveTransformation<TransVertForm, VerticalOffsetSlopeParamsForm>(list, "_btnEditTrans",
                    trans => Ui.Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTICAL_OFFSET_AND_SLOPE")), p => Ui.Type(p, "_txtVertOffset", "0.75"));
                Assert.Equal("MDL_VERTICAL_OFFSET_AND_SLOPE", db.Transformation("A to B").TransformationModelID);
                Assert.Equal(0.75, db.Transformation("A to B").DoubleValue("PAR_VERTICAL_OFFSET"));

                Ui.DeleteTransformation(list, "A to B");
                Assert.Empty(Ui.ListedTransformations(list));
                Assert.Null(db.Transformation("A to B"));
                main.Close();
            }
        }

        [Fact]
        public void VertconIsAddedWithAFileFromTheFileDialogEditedViewedAndDeleted()
        {
            using (var db = new TestDatabase())
            using (var files = new TestFiles())
            using (var main = new EvdaNorForm())
            {
                SaveSystems(db);
                var list = Ui.OpenList<TransListVertForm>(Ui.ShowMainWindow(main), EvdaNorForm.ItemTypes.Vertical, "Vert A");

                Ui.SaveTransformation<TransVertForm, VertconParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Ui.Type(trans, "_txtName", "VERTCON A to B");
                    Ui.Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTCON"));
                    Ui.Choose(trans, "_cbxTargetCs", "Vert B");
                    Ui.Choose(trans, "_cbxGeoGridCs", "Grid A / Z Grid A");
                }, p => files.Browse(p, "vertconw.94"));
                var row = db.Transformation("VERTCON A to B");
                Assert.Equal("MDL_VERTCON", row.TransformationModelID);
                // VERTCON also needs a geodetic grid system, and the chosen Grid A is saved as the
                // source coordinate system, while the target is Vert B.
                Assert.Equal("Grid A", db.LocalizedName(row.SourceCoordinateSystemID));
                Assert.Equal("Vert B", db.LocalizedName(row.TargetVerticalSystemID));
                // A single value row holds just the file name, and the file itself is found under
                // BinFilesPath, so browsing copies the file there and stores the bare name.
                Assert.Equal("vertconw.94", row.GetTransformationValuesRows().Single().StringValue);
                Assert.True(File.Exists(Path.Combine(EvdaNorPaths.BinFilesPath, "vertconw.94")));

                // A second file is written so the edit can browse to a different grid than the
                // first.
                files.Write("vertcone.94");
                Ui.SelectTransformation(list, "VERTCON A to B");
                Ui.SaveTransformation<TransVertForm, VertconParamsForm>(list, "_btnEditTrans", trans => { }, p => files.Browse(p, "vertcone.94"));
                Assert.Equal("vertcone.94", db.Transformation("VERTCON A to B").GetTransformationValuesRows().Single().StringValue);

                var view = Ui.ViewTransformation<VertconParamsForm>(list, "VERTCON A to B");
                Assert.False(Ui.Find<Control>(view, "_btnOk").Visible);
                // The view shows the stored bare file name in the path box.
                Assert.Equal("vertcone.94", Ui.Find<Control>(view, "_txtHeightDifFilePath").Text);
                view.Close();

                Ui.DeleteTransformation(list, "VERTCON A to B");
                Assert.Empty(Ui.ListedTransformations(list));
                Assert.Null(db.Transformation("VERTCON A to B"));
                main.Close();
            }
        }

        [Fact]
        public void Grid2DDigitalModelRefusesEveryFileAndNothingIsSaved()
        {
            // VerificationFile recognises no grid digital model format (the vendor's own is not
            // described anywhere), so a NADCON grid is refused by the file dialog and by OK.
            using (var db = new TestDatabase())
            using (var files = new TestFiles())
            using (var main = new EvdaNorForm())
            {
                SaveSystems(db);
                // The grid is copied to where browsed files end up, so the name typed below
                // matches a file that is present there.
                File.Copy(files.Write("grid.las"), Path.Combine(EvdaNorPaths.BinFilesPath, "grid.las"));
                var list = Ui.OpenList<TransListGridForm>(Ui.ShowMainWindow(main), EvdaNorForm.ItemTypes.Grid, "Grid A / Z Grid A");
                var messages = new List<string>();

                // The whole dialog script is armed before _btnNewTrans is clicked at the end, and
                // the parameter-form handler inside it is armed before _btnParams.
                Ui.When<TransGridForm>(trans =>
                {
                    Ui.Type(trans, "_txtName", "A to B");
                    Ui.Choose(trans, "_cbxTransType", Dict.GetStr("MDL_GRID_2D_DIGITAL_MODEL"));
                    Ui.Choose(trans, "_cbxTarget", "Grid B / Z Grid B");
                    Ui.When<Grid2DDigitalParamsForm>(p =>
                    {
                        files.Browse(p, "grid.las", refused: true);
                        // After the refused browse the path box stays empty, so the name is then
                        // typed by hand.
                        Assert.Equal("", Ui.Find<Control>(p, "_txtEastNorthDifFilePath").Text);
                        Ui.Type(p, "_txtEastNorthDifFilePath", "grid.las");
                        Ui.AnswerMessageBox(DialogResult.OK, messages);
                        Ui.Click(p, "_btnOk");
                        // OK in the parameter form brings the Geodetic2DDigitalParamsForm message
                        // and the form is cancelled, so the main dialog has no values. Its OK then
                        // fails with TransFormErrorChecking.MB3, the missing-values message.
                        Ui.Click(p, "_btnCancel");
                    });
                    Ui.Click(trans, "_btnParams");
                    Ui.AnswerMessageBox(DialogResult.OK, messages);
                    Ui.Click(trans, "_btnOk");
                    Ui.Click(trans, "_btnCancel");
                });
                Ui.Click(list, "_btnNewTrans");

                // Two messages in this order show one refusal from the parameter form's OK and one
                // from the main dialog's OK. The browse refusal adds no message to this list.
                Assert.Equal(new[] { Dict.GetStr("Geodetic2DDigitalParamsForm.MB2"), Dict.GetStr("TransFormErrorChecking.MB3") }, messages);
                Assert.Null(db.Transformation("A to B"));
                Assert.Empty(Ui.ListedTransformations(list));
                main.Close();
            }
        }

        [Fact]
        public void TransformationDialogsReportTheMistakeAndSaveNothing()
        {
            using (var db = new TestDatabase())
            using (var files = new TestFiles())
            using (var main = new EvdaNorForm())
            {
                SaveSystems(db);
                var list = Ui.OpenList<TransListVertForm>(Ui.ShowMainWindow(main), EvdaNorForm.ItemTypes.Vertical, "Vert A");
                // A valid offset transformation "A to B" with offset 1 is saved first, so the
                // later same-name attempt meets an existing row.
                Ui.SaveTransformation<TransVertForm, VerticalOffsetParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Ui.Type(trans, "_txtName", "A to B");
                    Ui.Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTICAL_OFFSET"));
                    Ui.Choose(trans, "_cbxTargetCs", "Vert B");
                }, p => Ui.Type(p, "_txtVertOffset", "1"));
                var messages = new List<string>();

                Ui.When<TransVertForm>(trans =>
                {
                    // No target: the target left on the system itself.
                    Ui.Type(trans, "_txtName", "A to A");
                    Ui.Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTICAL_OFFSET"));
                    // OK in the parameter form is clicked with nothing typed, and no message from
                    // it appears in the collected list.
                    Ui.When<VerticalOffsetParamsForm>(p => Ui.Click(p, "_btnOk"));
                    Ui.Click(trans, "_btnParams");
                    Ui.AnswerMessageBox(DialogResult.OK, messages);
                    // The main dialog's OK then fails with TransFormErrorChecking.MB2, the same
                    // message the unit test below gets when target and source are the same entry.
                    Ui.Click(trans, "_btnOk");
                    // A name already used between the same systems, and the replacement declined.
                    Ui.Type(trans, "_txtName", "A to B");
                    Ui.Choose(trans, "_cbxTargetCs", "Vert B");
                    // The "A to B" name between the same two systems brings TransEcefForm.MB1, and
                    // answering No keeps the existing row.
                    Ui.AnswerMessageBox(DialogResult.No, messages);
                    Ui.Click(trans, "_btnOk");
                    // A VERTCON given a NADCON grid: refused by the file dialog, and by OK when typed.
                    Ui.Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTCON"));
                    Ui.When<VertconParamsForm>(p =>
                    {
                        // The copy is made inside the parameter-form handler, just before the
                        // browse that must refuse it.
                        File.Copy(files.Write("grid.las"), Path.Combine(EvdaNorPaths.BinFilesPath, "grid.las"));
                        files.Browse(p, "grid.las", refused: true);
                        Ui.Type(p, "_txtHeightDifFilePath", "grid.las");
                        Ui.AnswerMessageBox(DialogResult.OK, messages);
                        Ui.Click(p, "_btnOk");
                        Ui.Click(p, "_btnCancel");
                    });
                    Ui.Click(trans, "_btnParams");
                    // Cancelling both dialogs after the three refusals saves nothing.
                    Ui.Click(trans, "_btnCancel");
                });
                Ui.Click(list, "_btnNewTrans");

                Assert.Equal(new[] { "TransFormErrorChecking.MB2", "TransEcefForm.MB1", "VertconParamsForm.MB2" }.Select(Dict.GetStr), messages);
                var crs = db.Read();
                // The filter on the MDL_ prefix leaves out the two Transverse Mercator rows from
                // SaveSystems, so exactly one user transformation remains. Its offset is still
                // 1.0, which shows the declined replacement changed nothing.
                Assert.Single(crs.Transformations.Cast<CRSDataSet.TransformationsRow>(), t => t.TransformationModelID.StartsWith("MDL_"));
                Assert.Equal(1.0, db.Transformation("A to B").DoubleValue("PAR_VERTICAL_OFFSET"));
                main.Close();
            }
        }

        [Fact]
        public void TransFormErrorCheckingReportsTheFirstMissingInputOnly()
        {
            var messages = new List<string>();
            // The source list has "a" chosen at index 0, so a target also at index 0 is the same
            // system as the source.
            var src = Ui.DropDownList(0, "a", "b");
            // One new row, never added to its table, is enough to make the values list non-empty.
            var values = new List<CRSDataSet.TransformationValuesRow> { new CRSDataSet().TransformationValues.NewTransformationValuesRow() };
            // The helper fixes the source and wraps the name in a text box, so each call varies
            // only the name, the target and the values.
            Func<string, RadDropDownList, List<CRSDataSet.TransformationValuesRow>, bool> input = (name, target, rows) =>
                TransFormErrorChecking.InputErrorChecking(src, target, new RadTextBox { Text = name }, rows);

            Ui.AnswerMessageBox(DialogResult.OK, messages);
            // With the name empty and the target equal to the source, only MB1 for the name is
            // raised. This shows the checks stop at the first failure.
            Assert.False(input("", Ui.DropDownList(0, "a", "b"), null));
            Ui.AnswerMessageBox(DialogResult.OK, messages);
            // With a name now given, the same target is the first failure and gives MB2.
            Assert.False(input("t", Ui.DropDownList(0, "a", "b"), null));
            Ui.AnswerMessageBox(DialogResult.OK, messages);
            // With a different target, an empty values list gives MB3, while the one-row list on
            // the next line passes without a message.
            Assert.False(input("t", Ui.DropDownList(1, "a", "b"), new List<CRSDataSet.TransformationValuesRow>()));
            Assert.True(input("t", Ui.DropDownList(1, "a", "b"), values));
            // The overload taking a model ID lets MDL_IDENTICAL pass with null values, but
            // MDL_HELMERT with null values fails with MB3, the same message as missing values.
            Assert.True(TransFormErrorChecking.InputErrorChecking("MDL_IDENTICAL", src, Ui.DropDownList(1, "a", "b"), new RadTextBox { Text = "t" }, null));
            Ui.AnswerMessageBox(DialogResult.OK, messages);
            Assert.False(TransFormErrorChecking.InputErrorChecking("MDL_HELMERT", src, Ui.DropDownList(1, "a", "b"), new RadTextBox { Text = "t" }, null));

            // A list with items and none chosen fails; an empty list passes.
            Ui.AnswerMessageBox(DialogResult.OK, messages);
            // Index -1 on a list that has items means nothing chosen, and each of these three
            // checks fails with its own message.
            Assert.False(TransFormErrorChecking.CheckSrcVertCs(Ui.DropDownList(-1, "a")));
            Ui.AnswerMessageBox(DialogResult.OK, messages);
            Assert.False(TransFormErrorChecking.CheckTransType(Ui.DropDownList(-1, "a")));
            Ui.AnswerMessageBox(DialogResult.OK, messages);
            Assert.False(TransFormErrorChecking.CheckGeodeticGrid(Ui.DropDownList(-1, "a")));
            // Empty lists and a chosen item all pass, and since && stops at a false result, the
            // all-true outcome also means none of them added a message.
            Assert.True(TransFormErrorChecking.CheckSrcVertCs(Ui.DropDownList(-1)) && TransFormErrorChecking.CheckTransType(Ui.DropDownList(-1)) &&
                        TransFormErrorChecking.CheckGeodeticGrid(Ui.DropDownList(-1)) && TransFormErrorChecking.CheckTransType(Ui.DropDownList(0, "a")));

            // Seven message-box answers were armed and seven texts collected, one per failing call
            // in call order, with MB3 twice for the empty values and the Helmert case.
            Assert.Equal(new[] { "TransFormErrorChecking.MB1", "TransFormErrorChecking.MB2", "TransFormErrorChecking.MB3", "TransFormErrorChecking.MB3",
                "TransFormErrorChecking.MB4", "TransFormErrorChecking.MB5", "TransFormErrorChecking_Error_you_should_select_geodetic_grid_system" }.Select(Dict.GetStr), messages);
        }
    }
}
