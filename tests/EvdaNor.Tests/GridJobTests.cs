/*
 * SeedGrid inserts a grid system straight into the test database with its projection, parameter
 * values and names, so the edit, delete and view tests start from known rows.
 * SeedTransverseMercator is a fixed use of it. The UI tests open the main window on the Grid tab's
 * Worldwide group and drive GridForm. FillGrid and Enter put numbers into whatever projection form
 * the chosen model opens, keeping the entered values to compare with what db.Read() returns.
 * GridNamed and Values read back a grid by name and its projection's values, sorted, since stored
 * rows carry no box order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvdaNor.Controls;
using EvdaNor.Forms.CsForms;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.ProjectionForms;
using EvdaNor.Forms.RestoreForms;
using Telerik.WinControls.UI;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// Grid (projected) systems from the main window's Grid tab: GridForm, the projection forms it
    /// opens, and the read-only projection view.
    /// </summary>
    public class GridJobTests
    {
        private const EvdaNorForm.ItemTypes Grid = EvdaNorForm.ItemTypes.Grid;

        /// <summary>
        /// A grid system in the test's database copy: id CSP_id, zone ZNA_id (none when zone is
        /// null), projection PRJ_id of the model with the given (parameter, value) pairs.
        /// </summary>
        private static void SeedGrid(TestDatabase db, string id, string name, string zone, string model, bool editable, params object[] parameters)
        {
            // A null zone gives an empty zone id, the key part of a zone-less system; otherwise
            // the zone id is ZNA_ plus the id, e.g. ZNA_T1.
            string zn = zone == null ? string.Empty : "ZNA_" + id;
            // INSERT OR IGNORE lets several seeded grids share one model row without a key clash.
            db.Execute("INSERT OR IGNORE INTO TransformationModels VALUES (@p0)", model);
            db.Execute("INSERT INTO Transformations VALUES (@p0, @p1, '', '', '', '', '', '', '', '', 'ARE_WORLD', @p2, 0, '', '', NULL)", "PRJ_" + id, model, editable);
            // parameters holds (id, value) pairs, read two at a time; the transverse Mercator call
            // passes ten items, so i runs 0, 2, 4, 6, 8.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                db.Execute("INSERT OR IGNORE INTO TransformationParameters VALUES (@p0, @p1, NULL)", model, parameters[i]);
                // A string value goes in as @p4 with @p3 null, and a number as @p3 with @p4 null:
                // "0403" gives (null, "0403"), and 0.9996 gives (0.9996, null).
                db.Execute("INSERT INTO TransformationValues VALUES (@p0, @p1, @p2, @p3, @p4, NULL, NULL, @p5)", "PRJ_" + id, model, parameters[i],
                    parameters[i + 1] is string ? null : parameters[i + 1], parameters[i + 1] as string, editable);
            }
            // The system row is GRID type, with CSG_WGS84, GRP_WORLD and the PRJ_ transformation
            // just inserted.
            db.Execute("INSERT INTO CoordinateSystems VALUES (@p0, @p1, 'CSG_WGS84', '', 'GRID', NULL, @p2, NULL, NULL, 'GRP_WORLD', 'ARE_WORLD', @p3, '', NULL, NULL)",
                "CSP_" + id, zn, "PRJ_" + id, editable);
            db.Execute("INSERT INTO LocalizedNames VALUES (@p0, 'en-US', @p1)", "CSP_" + id, name);
            // The projection gets its own name, "Projection of" plus the system name; the edit
            // test expects that name to be kept.
            db.Execute("INSERT INTO LocalizedNames VALUES (@p0, 'en-US', @p1)", "PRJ_" + id, "Projection of " + name);
            if (zone != null)
                db.Execute("INSERT INTO LocalizedNames VALUES (@p0, 'en-US', @p1)", zn, zone);
        }

        private static void SeedTransverseMercator(TestDatabase db, string id, string name, string zone, bool editable)
        {
            SeedGrid(db, id, name, zone, "MPR_TRANSVERSE_MERCATOR", editable, "PAR_LATITUDE_OF_NATURAL_ORIGIN", 0.0, "PAR_LONGITUDE_OF_NATURAL_ORIGIN", 0.2,
                     "PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN", 0.9996, "PAR_FALSE_EASTING", 500000.0, "PAR_FALSE_NORTHING", 0.0);
        }

        private static EvdaNorForm ShowMain()
        {
            // Selecting the Worldwide group on the Grid tab gives new grids a group; the
            // missing-group test clears this selection again.
            var form = Ui.ShowMainWindow(new EvdaNorForm());
            Ui.Select(form, Grid, "Worldwide");
            return form;
        }

        private static void SelectModel(GridForm grid, string model)
        {
            var types = Ui.Find<RadDropDownList>(grid, "_cbxProjType");
            // Each item's Value is a TransformationModelsRow; Single throws when the model is not
            // listed, so an unknown model fails the test here.
            types.SelectedIndex = types.Items.IndexOf(types.Items.Single(i => ((CRSDataSet.TransformationModelsRow)i.Value).TransformationModelID == model));
        }

        /// <summary>
        /// Fills GridForm's name, zone and related geodetic system; with a model, picks it and, when
        /// fill is given, enters its parameters through the projection form (OK there).
        /// </summary>
        private static void FillGrid(GridForm grid, string name, string zone, string model, Action<Form> fill)
        {
            // Name and zone are given as (box, text) pairs in one call.
            Ui.Type(grid, "_txtName", name, "_txtZone", zone);
            var geodetic = Ui.Find<RadDropDownList>(grid, "_cbxRelatedGeodetic");
            // This picks the first related geodetic system, or no selection when the list is
            // empty.
            geodetic.SelectedIndex = geodetic.Items.Count > 0 ? 0 : -1;
            if (model == null)
                return;
            SelectModel(grid, model);
            if (fill == null)
                return;
            // The steps for whichever projection form opens are given before the parameters button
            // is clicked.
            Ui.When(f => f is Interfaces.IProjection, projection =>
            {
                fill(projection);
                Ui.Click(projection, "_btnOk");
            });
            Ui.Click(grid, "_btnProjParams");
        }

        /// <summary>
        /// Gives the projection form's number boxes distinct valid values 0.1, 0.2, ... in name
        /// order, then the given (box, value) overrides.
        /// </summary>
        private static double[] Enter(Form projection, params object[] overrides)
        {
            // Ordinal name order fixes which box gets which value. With three boxes, the first
            // name gets 0.1, the next 0.2 and the last 0.3, all distinct so stored values can be
            // matched after sorting.
            var boxes = projection.Controls.OfType<UniEditBox>().OrderBy(b => b.Name, StringComparer.Ordinal).ToArray();
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].FieldValue = 0.1 * (i + 1);
            // overrides are (box name, value) pairs applied after the defaults.
            for (int i = 0; i < overrides.Length; i += 2)
                Ui.Find<UniEditBox>(projection, (string)overrides[i]).FieldValue = overrides[i + 1];
            // The values are returned in the same name order, overrides included, so a view of the
            // saved projection can be compared box by box.
            return boxes.Select(b => (double)b.FieldValue).ToArray();
        }

        private static CRSDataSet.CoordinateSystemsRow GridNamed(CRSDataSet crs, string name)
        {
            // This matches a GRID system by any of its localized names; it gives null when none
            // match, and SingleOrDefault throws if two do.
            return crs.CoordinateSystems.Where(r => r.CoordinateSystemType == "GRID")
                      .SingleOrDefault(r => crs.LocalizedNames.Any(n => n.ObjectID == r.CoordinateSystemID && n.LocalizedName == name));
        }

        private static double[] Values(CRSDataSet crs, string projectionId)
        {
            // The values are sorted because stored rows keep no link to the boxes; callers sort
            // the entered values the same way.
            return crs.Transformations.FindByTransformationID(projectionId).GetTransformationValuesRows()
                      .OrderBy(v => v.DoubleValue).Select(v => v.DoubleValue).ToArray();
        }

        [Theory]
        [InlineData("MPR_TRANSVERSE_MERCATOR", typeof(LambertConf1SpForm))]
        [InlineData("MPR_LAMBERT_CONIC_CONFORMAL_1SP", typeof(LambertConf1SpForm))]
        [InlineData("MPR_LAMBERT_CONIC_CONFORMAL_2SP", typeof(LambertConf2SpForm))]
        [InlineData("MPR_OBLIQUE_MERCATOR", typeof(ObliqueMercatorForm))]
        [InlineData("MPR_CASSINI_SOLDNER", typeof(CassiniSoldnerForm))]
        public void NewGridSavesItsProjectionAndTheProjectionButtonShowsItReadOnly(string model, Type formType)
        {
            using (var db = new TestDatabase())
            using (var form = ShowMain())
            {
                double[] entered = null;
                Type opened = null;
                Ui.When<GridForm>(grid =>
                {
                    FillGrid(grid, "Test grid", "Zone 7", model, p => { opened = p.GetType(); entered = Enter(p); });
                    Ui.Click(grid, "_btnOk");
                });
                Ui.Click(form, "_btnNew");

                // The model decides the projection form; the transverse Mercator model opens the
                // same form as Lambert 1SP.
                Assert.Equal(formType, opened);
                var crs = db.Read();
                var cs = GridNamed(crs, "Test grid");
                // The zone's name is stored as a localized name of the zone id.
                Assert.Equal("Zone 7", db.LocalizedName(cs.CoordinateSystemZN));
                Assert.Equal("CSG_WGS84", cs.BaseSystemID);
                Assert.Equal(model, crs.Transformations.FindByTransformationID(cs.ProjectionID).TransformationModelID);
                Assert.Equal(entered.OrderBy(v => v), Values(crs, cs.ProjectionID), new DoubleComparer());

                // Tree entries read as name / zone.
                Ui.Select(form, Grid, "Test grid / Zone 7");
                Ui.Click(form, "_btnProjection");
                // Last picks the form just opened by the projection button.
                var view = Application.OpenForms.OfType<Form>().Last(f => f.GetType() == formType);
                Assert.Equal("Test grid / Zone 7", Ui.Find<RadLabel>(view, "_lblCsName").Text);
                // Viewed this way, the form hides OK and makes every box read-only, yet shows the
                // saved values in box-name order.
                Assert.False(Ui.Find<RadButton>(view, "_btnOk").Visible);
                var boxes = view.Controls.OfType<UniEditBox>().OrderBy(b => b.Name, StringComparer.Ordinal).ToArray();
                Assert.All(boxes, b => Assert.True(b.ReadOnly));
                Assert.Equal(entered, boxes.Select(b => (double)b.FieldValue), new DoubleComparer());
                view.Close();
                form.Close();
            }
        }

        private class DoubleComparer : System.Collections.Generic.IEqualityComparer<double>
        {
            /// <summary>
            /// Values within 1e-9 count as equal, allowing for small differences after saving and
            /// reading back.
            /// </summary>
            public bool Equals(double x, double y) { return Math.Abs(x - y) < 1e-9; }
            /// <summary>
            /// A constant hash keeps values that Equals treats as equal from being split by
            /// hashing.
            /// </summary>
            public int GetHashCode(double obj) { return 0; }
        }

        [Fact]
        public void EditRenamesTheGridAndReplacesItsProjectionWithAnotherModel()
        {
            using (var db = new TestDatabase())
            {
                // The seeded grid is editable, since the test edits it.
                SeedTransverseMercator(db, "T1", "Old name", "Zone 1", true);
                double[] entered = null;
                using (var form = ShowMain())
                {
                    string shownZone = null;
                    Ui.Select(form, Grid, "Old name / Zone 1");
                    Ui.When<GridForm>(grid =>
                    {
                        shownZone = Ui.Find<RadTextBox>(grid, "_txtZone").Text;
                        FillGrid(grid, "New name", "Zone 2", "MPR_LAMBERT_CONIC_CONFORMAL_2SP", p => entered = Enter(p));
                        Ui.Click(grid, "_btnOk");
                    });
                    Ui.Click(form, "_btnEdit");

                    Assert.Equal("Zone 1", shownZone);
                    Assert.Contains("New name / Zone 2", Ui.TreeNames(form, Grid));
                    var crs = db.Read();
                    Assert.Equal("New name", db.LocalizedName("CSP_T1"));
                    // The projection keeps its id PRJ_T1 and its name while its model and values
                    // change.
                    Assert.Equal("Projection of Old name", db.LocalizedName("PRJ_T1"));
                    Assert.Equal("MPR_LAMBERT_CONIC_CONFORMAL_2SP", crs.Transformations.FindByTransformationID("PRJ_T1").TransformationModelID);
                    Assert.Equal(entered.OrderBy(v => v), Values(crs, "PRJ_T1"), new DoubleComparer());

                    // Back to the first model in the same session: its values are replaced again.
                    Ui.Select(form, Grid, "New name / Zone 2");
                    Ui.When<GridForm>(grid =>
                    {
                        FillGrid(grid, "New name", "Zone 2", "MPR_TRANSVERSE_MERCATOR", p => entered = Enter(p));
                        Ui.Click(grid, "_btnOk");
                    });
                    Ui.Click(form, "_btnEdit");
                    form.Close();
                }
                // This reads the file after the main window has closed.
                var reread = db.Read();
                Assert.Equal("MPR_TRANSVERSE_MERCATOR", reread.Transformations.FindByTransformationID("PRJ_T1").TransformationModelID);
                Assert.Equal(entered.OrderBy(v => v), Values(reread, "PRJ_T1"), new DoubleComparer());
            }
        }

        [Fact]
        public void DeleteDropsAGridFromTheDatabaseAndRemoveHidesOneUntilRestored()
        {
            using (var db = new TestDatabase())
            {
                // Both grids use zone Z, but their zone ids are ZNA_D1 and ZNA_H1, so the two rows
                // stay distinct.
                SeedTransverseMercator(db, "D1", "Doomed", "Z", true);
                SeedTransverseMercator(db, "H1", "Hidden", "Z", true);
                using (var form = ShowMain())
                {
                    Ui.Select(form, Grid, "Doomed / Z");
                    // The confirmation is answered OK before each click that asks for it.
                    Ui.AnswerMessageBox(DialogResult.OK);
                    Ui.Click(form, "_btnDelete");
                    Assert.DoesNotContain("Doomed / Z", Ui.TreeNames(form, Grid));

                    Ui.Select(form, Grid, "Hidden / Z");
                    Ui.AnswerMessageBox(DialogResult.OK);
                    Ui.Click(form, "_btnRemove");
                    Assert.DoesNotContain("Hidden / Z", Ui.TreeNames(form, Grid));
                    Assert.Equal(new[] { "Hidden / Z" }, Ui.Restore(form, "_btnRestore", "Hidden / Z"));
                    Assert.Contains("Hidden / Z", Ui.TreeNames(form, Grid));
                    form.Close();
                }
                var crs = db.Read();
                // After closing, delete has removed CSP_D1 from the file while remove left CSP_H1
                // there.
                Assert.Null(crs.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN("CSP_D1", "ZNA_D1"));
                Assert.NotNull(crs.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN("CSP_H1", "ZNA_H1"));
            }
        }

        [Theory]
        [InlineData("MPR_STD_SPC83", typeof(Spc83Form))]
        [InlineData("MPR_STD_SPC27", typeof(Spc83Form))]
        [InlineData("MPR_HUNGARIAN_EOV_PROJECTION", typeof(HungarianEovForm))]
        public void TheProjectionButtonShowsTheModelsOnlyItReaches(string model, Type formType)
        {
            using (var db = new TestDatabase())
            {
                // These seeds are not editable: SPC models get a string zone id, and EOV gets a
                // number, a false easting and a difference file name.
                if (formType == typeof(Spc83Form))
                    SeedGrid(db, "V1", "State plane", "Zone 0403", model, false, "PAR_ZONEID", "0403");
                else
                    SeedGrid(db, "V1", "State plane", "Zone 0403", model, false, "PAR_LATITUDE_OF_NATURAL_ORIGIN", 0.82, "PAR_FALSE_EASTING", 650000.0,
                             "PAR_EASTING_AND_NORTHING_DIFFERENCE_FILE", "eov.grd");
                using (var form = ShowMain())
                {
                    Ui.Select(form, Grid, "State plane / Zone 0403");
                    Ui.Click(form, "_btnProjection");
                    var view = Application.OpenForms.OfType<Form>().Last(f => f.GetType() == formType);
                    Assert.Equal("State plane / Zone 0403", Ui.Find<RadLabel>(view, "_lblCsName").Text);
                    Assert.False(Ui.Find<RadButton>(view, "_btnOk").Visible);
                    if (formType == typeof(Spc83Form))
                        Assert.Equal("0403", Ui.Find<RadTextBox>(view, "_txtZone").Text);
                    else
                    {
                        // Compared to six decimal places.
                        Assert.Equal(650000.0, (double)Ui.Find<UniEditBox>(view, "_txtFalseEasting").FieldValue, 6);
                        Assert.Equal("eov.grd", Ui.Find<RadTextBox>(view, "_txtEastingNorthingDifFile").Text);
                    }
                    view.Close();
                    form.Close();
                }
            }
        }

        // The rules the jobs rest on.

        /// <summary>
        /// GridForm refuses OK, with a message and staying open, while a field is missing; nothing
        /// is saved.
        /// </summary>
        [Theory]
        [InlineData("name")]
        [InlineData("zone")]
        [InlineData("group")]
        [InlineData("type")]
        [InlineData("parameters")]
        public void GridFormReportsAMissingFieldAndSavesNothing(string missing)
        {
            using (var db = new TestDatabase())
            using (var form = ShowMain())
            {
                // Clearing the tree selection leaves the new grid without a group.
                if (missing == "group")
                    Ui.Find<TreeView>(form, "_treeGrid").SelectedNode = null;
                bool stayedOpen = false;
                Ui.When<GridForm>(grid =>
                {
                    // Each case blanks one input: an empty name or zone, no model, or a model
                    // whose projection form is never opened, which leaves no parameters.
                    FillGrid(grid, missing == "name" ? "" : "Incomplete", missing == "zone" ? "" : "Z",
                             missing == "type" ? null : "MPR_CASSINI_SOLDNER", missing == "parameters" ? null : p => Enter(p));
                    Ui.AnswerMessageBox(DialogResult.OK);
                    Ui.Click(grid, "_btnOk");
                    // These steps are for a GridForm still open after the refused OK; reaching
                    // them proves the form stayed open, and then it is cancelled.
                    Ui.When<GridForm>(open => { stayedOpen = true; Ui.Click(open, "_btnCancel"); });
                });
                Ui.Click(form, "_btnNew");
                form.Close();

                Assert.True(stayedOpen);
                // No GRID row exists afterwards, so nothing was saved.
                Assert.DoesNotContain(db.Read().CoordinateSystems, r => r.CoordinateSystemType == "GRID");
            }
        }

        /// <summary>
        /// A new grid named like a zone-less grid system replaces it when that one is editable and
        /// the user agrees; a non-editable one refuses the name.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GridFormReplacesOrRefusesAGridWithTheSameName(bool editable)
        {
            using (var db = new TestDatabase())
            {
                // The grid has no zone, so its key is CSP_C1 with an empty zone.
                SeedTransverseMercator(db, "C1", "Clash", null, editable);
                using (var form = ShowMain())
                {
                    Ui.When<GridForm>(grid =>
                    {
                        FillGrid(grid, "Clash", "Z", "MPR_CASSINI_SOLDNER", p => Enter(p));
                        // Yes agrees to replace an editable grid; a non-editable one only gets an
                        // OK to its refusal.
                        Ui.AnswerMessageBox(editable ? DialogResult.Yes : DialogResult.OK);
                        Ui.Click(grid, "_btnOk");
                        // After the refusal, GridForm stays open and is cancelled.
                        if (!editable)
                            Ui.When<GridForm>(open => Ui.Click(open, "_btnCancel"));
                    });
                    Ui.Click(form, "_btnNew");
                    form.Close();
                }
                var crs = db.Read();
                // The old row survives only when it was not editable.
                Assert.Equal(!editable, crs.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN("CSP_C1", "") != null);
                // When editable, a grid named Clash exists under a new id, replacing CSP_C1.
                Assert.Equal(editable, GridNamed(crs, "Clash") != null && GridNamed(crs, "Clash").CoordinateSystemID != "CSP_C1");
            }
        }

        /// <summary>
        /// Each check of the projection forms: a value out of range is reported, the form stays
        /// open and gives GridForm no parameters.
        /// </summary>
        [Theory]
        [InlineData("MPR_LAMBERT_CONIC_CONFORMAL_1SP", "_txtLatOrigin", 0.0)]
        [InlineData("MPR_LAMBERT_CONIC_CONFORMAL_1SP", "_txtScale", 0.0)]
        [InlineData("MPR_LAMBERT_CONIC_CONFORMAL_2SP", "_txtLatFalseOrigin", Math.PI / 2)]
        [InlineData("MPR_LAMBERT_CONIC_CONFORMAL_2SP", "_txtLat1st", -Math.PI / 2)]
        [InlineData("MPR_LAMBERT_CONIC_CONFORMAL_2SP", "_txtLat1st", 0.5, "_txtLat2nd", 0.5)]
        [InlineData("MPR_LAMBERT_CONIC_CONFORMAL_2SP", "_txtLat2nd", Math.PI / 2)]
        [InlineData("MPR_OBLIQUE_MERCATOR", "_txtLatProjCenter", Math.PI / 2)]
        [InlineData("MPR_OBLIQUE_MERCATOR", "_txtScale", 0.0)]
        [InlineData("MPR_HOTINE_OBLIQUE_MERCATOR", "_txtLatProjCenter", -Math.PI / 2)]
        [InlineData("MPR_HOTINE_OBLIQUE_MERCATOR", "_txtScale", 0.0)]
        [InlineData("MPR_OBLIQUE_MERCATOR_2_POINTS", "_txtLat1stPt", 0.5, "_txtLat2ndPt", 0.5)]
        [InlineData("MPR_OBLIQUE_MERCATOR_2_POINTS", "_txtLon1stPt", 0.5, "_txtLon2ndPt", 0.5)]
        [InlineData("MPR_OBLIQUE_MERCATOR_2_POINTS", "_txtScale", 0.0)]
        public void ProjectionFormsReportAValueOutOfRange(string model, params object[] overrides)
        {
            using (var db = new TestDatabase())
            using (var form = ShowMain())
            {
                bool stayedOpen = false;
                object values = null;
                Ui.When<GridForm>(grid =>
                {
                    // No fill is passed, so the projection form's steps are given here instead.
                    FillGrid(grid, "Out of range", "Z", model, null);
                    Ui.When(f => f is Interfaces.IProjection, projection =>
                    {
                        // Every box gets a distinct value from 0.1 up, then the case's overrides.
                        // For example, _txtLat1st and _txtLat2nd both at 0.5 make the two
                        // latitudes equal, while a scale of 0.0 or a latitude of ±π/2 hits the
                        // other checks.
                        Enter(projection, overrides);
                        Ui.AnswerMessageBox(DialogResult.OK);
                        Ui.Click(projection, "_btnOk");
                        // These steps are for the same projection form still open after the
                        // message; its TransformationValuesRows is read before cancelling.
                        Ui.When(f => f == projection, open =>
                        {
                            stayedOpen = true;
                            values = ((Interfaces.IProjection)open).TransformationValuesRows;
                            Ui.Click(open, "_btnCancel");
                        });
                    });
                    Ui.Click(grid, "_btnProjParams");
                    // With the projection cancelled, GridForm is cancelled too, so no grid is
                    // saved.
                    Ui.Click(grid, "_btnCancel");
                });
                Ui.Click(form, "_btnNew");
                form.Close();

                Assert.True(stayedOpen);
                Assert.Null(values);
                // The database ends with no transformation values at all.
                Assert.Empty(db.Read().TransformationValues);
            }
        }
    }
}
