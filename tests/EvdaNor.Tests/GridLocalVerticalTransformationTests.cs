using System;
using System.Collections.Generic;
using System.IO;
using EvdaNor.Common;
using System.Linq;
using System.Reflection;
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
            var save = new SaveDbObjects(crs);
            foreach (var name in new[] { "Grid A", "Grid B" })
            {
                var projection = new TrDbItem { TransformationModelId = "MPR_TRANSVERSE_MERCATOR", SourceCoordinateSystemId = "", SourceCoordinateSystemZn = "",
                    SourceVerticalSystemId = "", SourceVerticalSystemZn = "", TargetCoordinateSystemId = "", TargetCoordinateSystemZn = "", TargetVerticalSystemId = "",
                    TargetVerticalSystemZn = "", AreaId = "ARE_WORLD", Editable = true, InformationSource = "", Remarks = "", LanguageId = "en-US",
                    TrValuesRows = new List<CRSDataSet.TransformationValuesRow>() };
                save.SaveTransformation(ref projection, true);
                SaveCs(save, "GRID", name, "Z " + name, projection.TransformationId);
            }
            SaveCs(save, "LOCAL", "Local A", "", null);
            SaveCs(save, "VERTICAL", "Vert A", "", null);
            SaveCs(save, "VERTICAL", "Vert B", "", null);
        }

        private static void SaveCs(SaveDbObjects save, string type, string name, string zone, string projectionId)
        {
            save.SaveCs(new CsDbItem { CoordinateSystemZn = "", BaseSystemId = type == "GRID" ? "CSG_WGS84" : null, BaseSystemZn = "", Editable = true,
                CoordinateSystemType = type, ProjectionId = projectionId, GroupId = "GRP_WORLD", Remarks = "", InformationSource = "", AreaId = "ARE_WORLD",
                LanguageId = "en-US", LocalizedName = name, LocalizedNameZn = zone });
        }

        /// <summary>
        /// Opens the main window on the tab of the system's kind, selects the system and presses
        /// the button; returns the list window it shows.
        /// </summary>
        internal static T OpenList<T>(EvdaNorForm main, EvdaNorForm.ItemTypes itemType, string csName, string button = "_btnTransformations") where T : Form
        {
            main.Show();
            Ui.Pump();
            RemoveDbObjects.Instance().RemovedItems.Clear();
            var tabs = Ui.Find<TabControl>(main, "_tabs");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => (EvdaNorForm.ItemTypes)p.Tag == itemType);
            var tree = Ui.Find<TreeView>(main, "_tree" + itemType);
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Text == csName);
            Ui.Click(main, button);
            Ui.Pump();
            return Application.OpenForms.OfType<T>().Single();
        }

        internal static void Choose(Control form, string name, string text)
        {
            var list = Ui.Find<RadDropDownList>(form, name);
            list.SelectedIndex = list.Items.IndexOf(list.Items.First(i => i.Text == text));
        }

        internal static void Type(Control form, string name, string text)
        {
            Ui.Find<Control>(form, name).Text = text;
        }

        private static CRSDataSet.TransformationsRow Transformation(TestDatabase db, string name)
        {
            var crs = db.Read();
            var nameRow = crs.LocalizedNames.Cast<CRSDataSet.LocalizedNamesRow>().SingleOrDefault(r => r.LocalizedName == name && r.LanguageID == "en-US");
            return nameRow == null ? null : crs.Transformations.FindByTransformationID(nameRow.ObjectID);
        }

        private static double Value(CRSDataSet.TransformationsRow row, string parameterId)
        {
            return row.GetTransformationValuesRows().Single(v => v.TransformationParameterID == parameterId).DoubleValue;
        }

        /// <summary>
        /// Presses a button of the list window that opens the one-transformation dialog, fills it
        /// and its parameters dialog and presses OK on both.
        /// </summary>
        internal static void Save<TTrans, TParams>(Form list, string button, Action<TTrans> fill, Action<TParams> parameters) where TTrans : Form where TParams : Form
        {
            Ui.When<TTrans>(trans =>
            {
                fill(trans);
                Ui.When<TParams>(p => { parameters(p); Ui.Click(p, "_btnOk"); });
                Ui.Click(trans, "_btnParams");
                Ui.Click(trans, "_btnOk");
            });
            Ui.Click(list, button);
        }

        /// <summary>
        /// Selects the first transformation of the list window and opens its parameters read-only.
        /// </summary>
        internal static T View<T>(Form list) where T : Form
        {
            Ui.Find<RadListControl>(list, "_lstTransform").SelectedIndex = 0;
            Ui.Click(list, "_btnParams");
            Ui.Pump();
            var view = Application.OpenForms.OfType<T>().Single();
            Assert.False(Ui.Find<Control>(view, "_btnOk").Visible);
            return view;
        }

        internal static void Delete(Form list)
        {
            Ui.Find<RadListControl>(list, "_lstTransform").SelectedIndex = 0;
            Ui.AnswerMessageBox(DialogResult.OK);
            Ui.Click(list, "_btnDeleteTrans");
            Assert.Empty(Ui.Find<RadListControl>(list, "_lstTransform").Items);
        }

        [Fact]
        public void GridPlaneLocalizationIsAddedEditedViewedAndDeleted()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                SaveSystems(db);
                var list = OpenList<TransListGridForm>(main, EvdaNorForm.ItemTypes.Grid, "Grid A / Z Grid A");

                Save<TransGridForm, GridLocalParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Type(trans, "_txtName", "A to local");
                    Choose(trans, "_cbxTransType", Dict.GetStr("MDL_GRID_PLANE_LOCALIZATION"));
                    Choose(trans, "_cbxTarget", "Local A");
                }, p => { Type(p, "_txtNorthingOffset", "100"); Type(p, "_txtEastingOffset", "200"); });
                var row = Transformation(db, "A to local");
                Assert.Equal("MDL_GRID_PLANE_LOCALIZATION", row.TransformationModelID);
                Assert.Equal("Local A", Localize(db, row.TargetCoordinateSystemID));
                Assert.Equal(100.0, Value(row, "PAR_NORTHING_OFFSET"));
                Assert.Equal(200.0, Value(row, "PAR_EASTING_OFFSET"));

                Ui.Find<RadListControl>(list, "_lstTransform").SelectedIndex = 0;
                Save<TransGridForm, GridLocalParamsForm>(list, "_btnEditTrans", trans => Type(trans, "_txtName", "A to local, edited"),
                    p => { Assert.Equal("100", p.Controls.Find("_txtNorthingOffset", true)[0].Text); Type(p, "_txtNorthingOffset", "150"); });
                row = Transformation(db, "A to local, edited");
                Assert.Equal(150.0, Value(row, "PAR_NORTHING_OFFSET"));
                Assert.Equal(4, row.GetTransformationValuesRows().Length);

                var view = View<GridLocalParamsForm>(list);
                Assert.Equal("150", Ui.Find<Control>(view, "_txtNorthingOffset").Text);
                view.Close();

                Delete(list);
                Assert.Null(Transformation(db, "A to local, edited"));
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
                var list = OpenList<TransListLocalForm>(main, EvdaNorForm.ItemTypes.Local, "Local A");

                Save<TransLocalForm, GridVerticalLocalParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Type(trans, "_txtName", "Local to B");
                    Choose(trans, "_cbxTarget", "Grid B / Z Grid B");
                }, p => { Type(p, "_txtEastingOffset", "300"); Type(p, "_txtVertOffset", "12.5"); });
                var row = Transformation(db, "Local to B");
                Assert.Equal("MDL_GRID_PLANE_AND_VERTICAL_LOCALIZATION", row.TransformationModelID);
                Assert.Equal("Local A", Localize(db, row.SourceCoordinateSystemID));
                Assert.Equal("Grid B", Localize(db, row.TargetCoordinateSystemID));
                Assert.Equal(9, row.GetTransformationValuesRows().Length);
                Assert.Equal(12.5, Value(row, "PAR_VERTICAL_OFFSET"));

                Ui.Find<RadListControl>(list, "_lstTransform").SelectedIndex = 0;
                Save<TransLocalForm, GridVerticalLocalParamsForm>(list, "_btnEditTrans", trans => Type(trans, "_txtComments", "edited"),
                    p => Type(p, "_txtVertOffset", "-3"));
                row = Transformation(db, "Local to B");
                Assert.Equal(-3.0, Value(row, "PAR_VERTICAL_OFFSET"));
                Assert.Equal(300.0, Value(row, "PAR_EASTING_OFFSET"));
                Assert.Equal("edited", row.Remarks);

                var view = View<GridVerticalLocalParamsForm>(list);
                Assert.Equal("-3", Ui.Find<Control>(view, "_txtVertOffset").Text);
                view.Close();

                Delete(list);
                Assert.Null(Transformation(db, "Local to B"));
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
                var list = OpenList<TransListVertForm>(main, EvdaNorForm.ItemTypes.Vertical, "Vert A");

                Save<TransVertForm, VerticalOffsetParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Type(trans, "_txtName", "A to B");
                    Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTICAL_OFFSET"));
                    Choose(trans, "_cbxTargetCs", "Vert B");
                }, p => Type(p, "_txtVertOffset", "0.25"));
                var row = Transformation(db, "A to B");
                Assert.Equal("MDL_VERTICAL_OFFSET", row.TransformationModelID);
                Assert.Equal("Vert A", Localize(db, row.SourceVerticalSystemID));
                Assert.Equal("Vert B", Localize(db, row.TargetVerticalSystemID));
                Assert.Equal(0.25, Value(row, "PAR_VERTICAL_OFFSET"));

                Ui.Find<RadListControl>(list, "_lstTransform").SelectedIndex = 0;
                Save<TransVertForm, VerticalOffsetParamsForm>(list, "_btnEditTrans", trans => { }, p => Type(p, "_txtVertOffset", "0.5"));
                Assert.Equal(0.5, Value(Transformation(db, "A to B"), "PAR_VERTICAL_OFFSET"));

                var view = View<VerticalOffsetParamsForm>(list);
                Assert.Equal("0.5", Ui.Find<Control>(view, "_txtVertOffset").Text);
                view.Close();

                Delete(list);
                Assert.Null(Transformation(db, "A to B"));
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
                var list = OpenList<TransListVertForm>(main, EvdaNorForm.ItemTypes.Vertical, "Vert A");

                Save<TransVertForm, VertconParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Type(trans, "_txtName", "VERTCON A to B");
                    Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTCON"));
                    Choose(trans, "_cbxTargetCs", "Vert B");
                    Choose(trans, "_cbxGeoGridCs", "Grid A / Z Grid A");
                }, p => files.Browse(p, "vertconw.94"));
                var row = Transformation(db, "VERTCON A to B");
                Assert.Equal("MDL_VERTCON", row.TransformationModelID);
                Assert.Equal("Grid A", Localize(db, row.SourceCoordinateSystemID));
                Assert.Equal("Vert B", Localize(db, row.TargetVerticalSystemID));
                Assert.Equal("vertconw.94", row.GetTransformationValuesRows().Single().StringValue);
                Assert.True(File.Exists(Path.Combine(EvdaNorPaths.BinFilesPath, "vertconw.94")));

                files.Write("vertcone.94");
                Ui.Find<RadListControl>(list, "_lstTransform").SelectedIndex = 0;
                Save<TransVertForm, VertconParamsForm>(list, "_btnEditTrans", trans => { }, p => files.Browse(p, "vertcone.94"));
                Assert.Equal("vertcone.94", Transformation(db, "VERTCON A to B").GetTransformationValuesRows().Single().StringValue);

                var view = View<VertconParamsForm>(list);
                Assert.Equal("vertcone.94", Ui.Find<Control>(view, "_txtHeightDifFilePath").Text);
                view.Close();

                Delete(list);
                Assert.Null(Transformation(db, "VERTCON A to B"));
                main.Close();
            }
        }

        /// <summary>
        /// Answers the next message box, keeping its text.
        /// </summary>
        internal static void Answer(List<string> messages, DialogResult answer = DialogResult.OK)
        {
            Ui.When(f => f.GetType().Name.Contains("MessageBox"), f =>
            {
                messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.Controls.OfType<Button>().First(b => b.Text == answer.ToString()).PerformClick();
            });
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
                File.Copy(files.Write("grid.las"), Path.Combine(EvdaNorPaths.BinFilesPath, "grid.las"));
                var list = OpenList<TransListGridForm>(main, EvdaNorForm.ItemTypes.Grid, "Grid A / Z Grid A");
                var messages = new List<string>();

                Ui.When<TransGridForm>(trans =>
                {
                    Type(trans, "_txtName", "A to B");
                    Choose(trans, "_cbxTransType", Dict.GetStr("MDL_GRID_2D_DIGITAL_MODEL"));
                    Choose(trans, "_cbxTarget", "Grid B / Z Grid B");
                    Ui.When<Grid2DDigitalParamsForm>(p =>
                    {
                        files.Browse(p, "grid.las", refused: true);
                        Assert.Equal("", Ui.Find<Control>(p, "_txtEastNorthDifFilePath").Text);
                        Type(p, "_txtEastNorthDifFilePath", "grid.las");
                        Answer(messages);
                        Ui.Click(p, "_btnOk");
                        Ui.Click(p, "_btnCancel");
                    });
                    Ui.Click(trans, "_btnParams");
                    Answer(messages);
                    Ui.Click(trans, "_btnOk");
                    Ui.Click(trans, "_btnCancel");
                });
                Ui.Click(list, "_btnNewTrans");

                Assert.Equal(new[] { Dict.GetStr("Geodetic2DDigitalParamsForm.MB2"), Dict.GetStr("TransFormErrorChecking.MB3") }, messages);
                Assert.Null(Transformation(db, "A to B"));
                Assert.Empty(Ui.Find<RadListControl>(list, "_lstTransform").Items);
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
                var list = OpenList<TransListVertForm>(main, EvdaNorForm.ItemTypes.Vertical, "Vert A");
                Save<TransVertForm, VerticalOffsetParamsForm>(list, "_btnNewTrans", trans =>
                {
                    Type(trans, "_txtName", "A to B");
                    Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTICAL_OFFSET"));
                    Choose(trans, "_cbxTargetCs", "Vert B");
                }, p => Type(p, "_txtVertOffset", "1"));
                var messages = new List<string>();

                Ui.When<TransVertForm>(trans =>
                {
                    // No target: the target left on the system itself.
                    Type(trans, "_txtName", "A to A");
                    Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTICAL_OFFSET"));
                    Ui.When<VerticalOffsetParamsForm>(p => Ui.Click(p, "_btnOk"));
                    Ui.Click(trans, "_btnParams");
                    Answer(messages);
                    Ui.Click(trans, "_btnOk");
                    // A name already used between the same systems, and the replacement declined.
                    Type(trans, "_txtName", "A to B");
                    Choose(trans, "_cbxTargetCs", "Vert B");
                    Answer(messages, DialogResult.No);
                    Ui.Click(trans, "_btnOk");
                    // A VERTCON given a NADCON grid: refused by the file dialog, and by OK when typed.
                    Choose(trans, "_cbxTransType", Dict.GetStr("MDL_VERTCON"));
                    Ui.When<VertconParamsForm>(p =>
                    {
                        File.Copy(files.Write("grid.las"), Path.Combine(EvdaNorPaths.BinFilesPath, "grid.las"));
                        files.Browse(p, "grid.las", refused: true);
                        Type(p, "_txtHeightDifFilePath", "grid.las");
                        Answer(messages);
                        Ui.Click(p, "_btnOk");
                        Ui.Click(p, "_btnCancel");
                    });
                    Ui.Click(trans, "_btnParams");
                    Ui.Click(trans, "_btnCancel");
                });
                Ui.Click(list, "_btnNewTrans");

                Assert.Equal(new[] { "TransFormErrorChecking.MB2", "TransEcefForm.MB1", "VertconParamsForm.MB2" }.Select(Dict.GetStr), messages);
                var crs = db.Read();
                Assert.Single(crs.Transformations.Cast<CRSDataSet.TransformationsRow>(), t => t.TransformationModelID.StartsWith("MDL_"));
                Assert.Equal(1.0, Value(Transformation(db, "A to B"), "PAR_VERTICAL_OFFSET"));
                main.Close();
            }
        }

        private static RadDropDownList DropDown(int selected, params string[] values)
        {
            var list = new RadDropDownList();
            foreach (var value in values)
                list.Items.Add(new RadListDataItem(value) { Value = value });
            list.SelectedIndex = selected;
            return list;
        }

        [Fact]
        public void TransFormErrorCheckingReportsTheFirstMissingInputOnly()
        {
            var messages = new List<string>();
            var src = DropDown(0, "a", "b");
            var values = new List<CRSDataSet.TransformationValuesRow> { new CRSDataSet().TransformationValues.NewTransformationValuesRow() };
            Func<string, RadDropDownList, List<CRSDataSet.TransformationValuesRow>, bool> input = (name, target, rows) =>
                TransFormErrorChecking.InputErrorChecking(src, target, new RadTextBox { Text = name }, rows);

            Answer(messages);
            Assert.False(input("", DropDown(0, "a", "b"), null));
            Answer(messages);
            Assert.False(input("t", DropDown(0, "a", "b"), null));
            Answer(messages);
            Assert.False(input("t", DropDown(1, "a", "b"), new List<CRSDataSet.TransformationValuesRow>()));
            Assert.True(input("t", DropDown(1, "a", "b"), values));
            Assert.True(TransFormErrorChecking.InputErrorChecking("MDL_IDENTICAL", src, DropDown(1, "a", "b"), new RadTextBox { Text = "t" }, null));
            Answer(messages);
            Assert.False(TransFormErrorChecking.InputErrorChecking("MDL_HELMERT", src, DropDown(1, "a", "b"), new RadTextBox { Text = "t" }, null));

            // A list with items and none chosen fails; an empty list passes.
            Answer(messages);
            Assert.False(TransFormErrorChecking.CheckSrcVertCs(DropDown(-1, "a")));
            Answer(messages);
            Assert.False(TransFormErrorChecking.CheckTransType(DropDown(-1, "a")));
            Answer(messages);
            Assert.False(TransFormErrorChecking.CheckGeodeticGrid(DropDown(-1, "a")));
            Assert.True(TransFormErrorChecking.CheckSrcVertCs(DropDown(-1)) && TransFormErrorChecking.CheckTransType(DropDown(-1)) &&
                        TransFormErrorChecking.CheckGeodeticGrid(DropDown(-1)) && TransFormErrorChecking.CheckTransType(DropDown(0, "a")));

            Assert.Equal(new[] { "TransFormErrorChecking.MB1", "TransFormErrorChecking.MB2", "TransFormErrorChecking.MB3", "TransFormErrorChecking.MB3",
                "TransFormErrorChecking.MB4", "TransFormErrorChecking.MB5", "TransFormErrorChecking_Error_you_should_select_geodetic_grid_system" }.Select(Dict.GetStr), messages);
        }

        private static string Localize(TestDatabase db, string id)
        {
            return db.Read().LocalizedNames.FindByObjectIDLanguageID(id, "en-US").LocalizedName;
        }
    }
}
