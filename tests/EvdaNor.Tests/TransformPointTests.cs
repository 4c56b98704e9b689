/*
 * Opens the one-point transformation window from a shown main window and drives it. Pick chooses
 * the source and target systems in its drop-down trees, Enter types a point, and the transform or
 * inverse button converts it; Point then reads the result back. The boxes are named by axis letter
 * and side, and the geodetic values are in radians. Results are compared within a millimetre-level
 * tolerance against known WGS 84 values.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRINORIO;
using C1.Win.C1Input;
using C1.Win.C1List;
using EvdaNor.DbObjects;
using EvdaNor.Forms.MainForm;
using EvdaNor.Controls;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// The one-point transformation window, opened from the main window's button.
    /// </summary>
    public class TransformPointTests
    {
        /// <summary>
        /// Radians per degree, because the geodetic boxes hold radians; for example, 52 * Deg is
        /// about 0.9076.
        /// </summary>
        private const double Deg = Math.PI / 180;

        private static CSTransformationForm Open(EvdaNorForm main)
        {
            // The window is not modal, so a pump lets it appear, and it is then found among the
            // open forms. Single fails if more than one is open.
            Ui.Click(Ui.ShowMainWindow(main), "_btnTransformPoint");
            Ui.Pump();
            var form = Application.OpenForms.OfType<CSTransformationForm>().Single();
            // The window is disposed together with the main window, so it never outlives the test.
            main.Disposed += (s, e) => form.Dispose();
            return form;
        }

        /// <summary>
        /// The boxes show four decimals (of metres, or of arc-seconds).
        /// </summary>
        private static void Near(double[] expected, double[] actual)
        {
            // Zip compares the values pair by pair. A difference under 0.001 passes, so
            // 3800879.9403 against 3800879.940 passes.
            Assert.All(expected.Zip(actual, (e, a) => Math.Abs(e - a)), d => Assert.True(d < 1e-3, d.ToString()));
        }

        /// <summary>
        /// Opens a system drop-down, picks the system under the group as a double click does and
        /// leaves the box, which validates it.
        /// </summary>
        private static void Pick(Form form, string dropDown, string id, string zone = "")
        {
            var box = Ui.Find<C1DropDownControl>(form, dropDown);
            // Pressing the drop-down's own button creates the DropDownForm that holds the tree.
            box.Controls.OfType<Button>().Single().PerformClick();
            var tree = ((SelectCSControl)box.DropDownForm).selectCSTreeView;
            tree.Nodes[0].Expand();
            // Nodes are keyed as id, "$", zone, so the seeded system is "CSG_WGS84$". Find
            // searches every level, and Single requires exactly one match.
            tree.SelectedNode = tree.Nodes.Find(id + "$" + zone, true).Single();
            box.CloseDropDown(true);
            // OnValidated is protected, so reflection raises Validated as leaving the box would.
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        private static double[] Point(Form form, string side)
        {
            // The boxes are named "x1", "y1", "z1" on the source side and "x2", "y2", "z2" on the
            // target side.
            return "xyz".Select(a => (double)Ui.Find<UniEditBox>(form, a + side).FieldValue).ToArray();
        }

        private static void Enter(Form form, string side, params double[] values)
        {
            // Only the first three values are used; fewer than three throws.
            for (int i = 0; i < 3; i++)
                Ui.Find<UniEditBox>(form, "xyz"[i] + side).FieldValue = values[i];
        }

        [Fact]
        public void TransformsAGeodeticPointToEcefAndBack()
        {
            using (new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                var form = Open(main);
                Pick(form, "sourceCSDropDown", "CSG_WGS84");
                Pick(form, "targetCSDropDown", "CSE_WGS84");
                // A geodetic to geocentric pair on the same datum is offered as a plain
                // conversion.
                Assert.Equal("Conversion", Ui.Find<C1Combo>(form, "transformationsDropDown").Text);

                Enter(form, "1", 52 * Deg, 15 * Deg, 0);
                Ui.Click(form, "transformButton");
                var ecef = Point(form, "2");
                Near(new[] { 3800879.940, 1018442.711, 5002803.345 }, ecef);

                // Zeroing the source boxes ensures the inverse writes the result rather than
                // leaving the old input in place.
                Enter(form, "1", 0, 0, 0);
                Ui.Click(form, "inverseButton");
                var geodetic = Point(form, "1");
                // Radians are turned back into arc-seconds, so 52° gives 187200″, the unit the
                // four-decimal tolerance refers to.
                Near(new[] { 52 * 3600.0, 15 * 3600.0, 0 }, new[] { geodetic[0] / Deg * 3600, geodetic[1] / Deg * 3600, geodetic[2] });
                main.Close();
            }
        }

        /// <summary>
        /// A UTM zone saved as GridForm saves it gets the projected point in northing and easting;
        /// an ECEF system that nothing links offers no transformation and the buttons stay off.
        /// </summary>
        [Fact]
        public void ProjectsOntoASavedGridSystemAndFindsNoPathToAnUnlinkedSystem()
        {
            using (var db = new TestDatabase())
            {
                var crs = db.Read();
                var save = new SaveDbObjects(crs);
                // These are transverse Mercator values matched by index: latitude of origin 0,
                // central meridian 15°, scale 0.9996, false easting 500000, false northing 0.
                var values = new[] { 0, 15 * Deg, 0.9996, 500000, 0 }.Select((v, i) =>
                {
                    var row = crs.TransformationValues.NewTransformationValuesRow();
                    row.TransformationModelID = "MPR_TRANSVERSE_MERCATOR";
                    row.TransformationParameterID = new[] { "PAR_LATITUDE_OF_NATURAL_ORIGIN", "PAR_LONGITUDE_OF_NATURAL_ORIGIN",
                        "PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN", "PAR_FALSE_EASTING", "PAR_FALSE_NORTHING" }[i];
                    row.DoubleValue = v;
                    row.Editable = true;
                    return row;
                }).ToList();
                // The projection is saved first with a null name, which marks it as a projection.
                // Its id then becomes the ProjectionId of grid system "UTM", zone 33N.
                TestDatabase.SaveSystem(save, "GRID", "UTM", "33N", TestDatabase.SaveTransformation(save, "MPR_TRANSVERSE_MERCATOR", null, "", "", "", values));
                TestDatabase.SaveSystem(save, "ECEF", "Unlinked", "", null);
                var grid = crs.CoordinateSystems.Single(r => r.CoordinateSystemType == "GRID");
                // This is the only ECEF system other than the seeded CSE_WGS84.
                var ecef = crs.CoordinateSystems.Single(r => r.CoordinateSystemType == "ECEF" && r.CoordinateSystemID != "CSE_WGS84");

                using (var main = new EvdaNorForm())
                {
                    var form = Open(main);
                    Pick(form, "sourceCSDropDown", "CSG_WGS84");
                    Pick(form, "targetCSDropDown", grid.CoordinateSystemID, grid.CoordinateSystemZN);
                    Enter(form, "1", 52 * Deg, 15 * Deg, 0);
                    Ui.Click(form, "transformButton");
                    // The point lies on the central meridian, so the easting is exactly the false
                    // easting, 500000. The northing is the meridian distance to 52° scaled by
                    // 0.9996.
                    Near(new[] { 5761038.213, 500000, 0 }, Point(form, "2"));

                    // Nothing links the new ECEF system to WGS 84 geographic, so no transformation
                    // is listed.
                    Pick(form, "targetCSDropDown", ecef.CoordinateSystemID);
                    Assert.Equal("No transformation", Ui.Find<C1Combo>(form, "transformationsDropDown").Text);
                    Assert.False(Ui.Find<Button>(form, "transformButton").Enabled);
                    Assert.False(Ui.Find<Button>(form, "inverseButton").Enabled);
                    main.Close();
                }
            }
        }
    }
}
