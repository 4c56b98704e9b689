/*
 * Drives the main window the way a user does to create, edit, remove and reject ellipsoids and
 * coordinate systems, then reads the database file with SQL to check what was stored. Each test
 * opens its own TestDatabase and main window and selects a tree node. It registers a handler for
 * the dialog a button will open before clicking that button. Handlers for dialogs opened from a
 * dialog are registered inside the outer handler, again before the click that opens them. Stored
 * values are read back by their localized name through Column, so the checks need no generated
 * IDs.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvdaNor.Forms.AdvancedParams;
using EvdaNor.Forms.MainForm;
using Telerik.WinControls.UI;
using Xunit;
using T = EvdaNor.Forms.MainForm.EvdaNorForm.ItemTypes;

namespace EvdaNor.Tests
{
    /// <summary>
    /// The ellipsoid and coordinate-system jobs as a user does them: main window buttons, the
    /// dialogs they open, typing into their controls, OK; the database file is read afterwards.
    /// </summary>
    public class CoordinateSystemJobTests
    {
        /// <summary>
        /// Bare class names of the five dialogs that New opens for the five tree kinds;
        /// MistakeIsReportedAndNothingIsSaved waits for whichever of them appears.
        /// </summary>
        private static readonly string[] Dialogs = { "EcefForm", "GeodeticForm", "LocalForm", "VertForm", "EllipsoidForm" };

        /// <summary>
        /// Clicks button on the next dialog whose type is named formName after act has filled it.
        /// </summary>
        private static void OnDialog(string formName, Action<Form> act, string button = "_btnOk")
        {
            // GetType().Name has no namespace, so formName is the plain class name. act runs
            // before the click, so the values it types are the ones the button acts on.
            Ui.When(f => f.GetType().Name == formName, f => { act(f); Ui.Click(f, button); });
        }

        private static object Column(TestDatabase db, string table, string idColumn, string name, string column)
        {
            return db.Execute("SELECT t." + column + " FROM " + table + " t JOIN LocalizedNames n ON n.ObjectID = t." + idColumn +
                              " WHERE n.LocalizedName = @p0", name);
        }

        /// <summary>
        /// Column for the CoordinateSystems table, keyed by CoordinateSystemID.
        /// </summary>
        private static object CsColumn(TestDatabase db, string name, string column)
        {
            return Column(db, "CoordinateSystems", "CoordinateSystemID", name, column);
        }

        [Fact]
        public void EllipsoidIsCreatedAndEditedThroughItsDialog()
        {
            using (var db = new TestDatabase())
            using (var form = Ui.ShowMainWindow(new EvdaNorForm()))
            {
                Ui.Select(form, T.Ellipsoid, "WGS 84");
                // The handler is in place before _btnNew is clicked. The flattening field takes
                // the inverse flattening, 299.1528128.
                OnDialog("EllipsoidForm", d => Ui.Type(d, "_txtName", "Bessel 1841", "_txtAxis", "6377397.155", "_txtFlat", "299.1528128", "_txtInfoSrc", "EPSG"));
                Ui.Click(form, "_btnNew");

                Assert.Contains("Bessel 1841", Ui.TreeNames(form, T.Ellipsoid));
                Assert.Equal(6377397.155, (double)Column(db, "Ellipsoids", "EllipsoidID", "Bessel 1841", "SemiMajorAxis"));
                // The file holds the flattening itself, about 0.0033427732, so its reciprocal is
                // compared with the typed 299.1528128 to six decimals.
                Assert.Equal(299.1528128, 1 / (double)Column(db, "Ellipsoids", "EllipsoidID", "Bessel 1841", "Flattening"), 6);

                Ui.Select(form, T.Ellipsoid, "Bessel 1841");
                OnDialog("EllipsoidForm", d =>
                {
                    // Reopened for editing, the dialog shows the inverse again as a double
                    // FieldValue, so the stored fraction survives the round trip through the form.
                    Assert.Equal(299.1528128, (double)Ui.Find<Controls.UniEditBox>(d, "_txtFlat").FieldValue, 6);
                    Ui.Type(d, "_txtName", "Bessel", "_txtFlat", "299.15");
                });
                Ui.Click(form, "_btnEdit");

                // Typing 299.15 stores 1/299.15 in the same item, which is now named Bessel.
                Assert.Equal(299.15, 1 / (double)Column(db, "Ellipsoids", "EllipsoidID", "Bessel", "Flattening"), 6);
                // The information source was not retyped during the edit and keeps its value from
                // creation.
                Assert.Equal("EPSG", Column(db, "Ellipsoids", "EllipsoidID", "Bessel", "InformationSource"));
                // Two rows, WGS 84 and Bessel, show that the edit updated the row instead of
                // adding one.
                Assert.Equal(2L, db.Execute("SELECT COUNT(*) FROM Ellipsoids"));
                form.Close();
            }
        }

        /// <summary>
        /// ECEF, local and vertical systems: name, comments (and zone), the information source
        /// from the advanced dialog; then a new name through Edit.
        /// </summary>
        [Theory]
        [InlineData(T.Ecef, "ECEF", "EcefForm")]
        [InlineData(T.Local, "LOCAL", "LocalForm")]
        [InlineData(T.Vertical, "VERTICAL", "VertForm")]
        public void SystemIsCreatedWithItsAdvancedParametersAndEdited(T kind, string type, string dialog)
        {
            using (var db = new TestDatabase())
            using (var form = Ui.ShowMainWindow(new EvdaNorForm()))
            {
                Ui.Select(form, kind, "Worldwide");
                OnDialog(dialog, d =>
                {
                    Ui.Type(d, "_txtName", "Site 1", "_txtComments", "test");
                    // The zone is typed only for the local kind, matching the zone check after
                    // saving.
                    if (kind == T.Local)
                        Ui.Type(d, "_txtZone", "Zone A");
                    // The advanced dialog opens from this dialog, so its handler is registered
                    // here before _btnAdvanced is clicked. It fills the information source and
                    // then clicks OK.
                    OnDialog("AdvancedCsParamsForm", a => Ui.Type(a, "_txtInfoSrc", "survey 2024"));
                    Ui.Click(d, "_btnAdvanced");
                });
                Ui.Click(form, "_btnNew");

                Assert.Contains("Site 1", Ui.TreeNames(form, kind));
                // CoordinateSystemType holds the text passed as type, for example "LOCAL" for
                // T.Local.
                Assert.Equal(type, CsColumn(db, "Site 1", "CoordinateSystemType"));
                Assert.Equal("GRP_WORLD", CsColumn(db, "Site 1", "GroupID"));
                Assert.Equal("test", CsColumn(db, "Site 1", "Remarks"));
                Assert.Equal("survey 2024", CsColumn(db, "Site 1", "InformationSource"));
                Assert.Equal("ARE_WORLD", CsColumn(db, "Site 1", "AreaID"));
                if (kind == T.Local)
                    Assert.Equal(CsColumn(db, "Site 1", "CoordinateSystemZN"), db.Execute("SELECT ObjectID FROM LocalizedNames WHERE LocalizedName = 'Zone A'"));

                // The ID is kept to prove that the rename below changes the same row.
                var id = CsColumn(db, "Site 1", "CoordinateSystemID");
                Ui.Select(form, kind, "Site 1");
                OnDialog(dialog, d =>
                {
                    Assert.Equal("test", Ui.Find<RadTextBox>(d, "_txtComments").Text);
                    Ui.Type(d, "_txtName", "Site 2");
                });
                Ui.Click(form, "_btnEdit");

                // After the rename, Site 2 is the only name starting with Site, so Edit replaced
                // the name instead of adding a system.
                Assert.Equal(new[] { "Site 2" }, Ui.TreeNames(form, kind).Where(n => n.StartsWith("Site")));
                Assert.Equal(id, CsColumn(db, "Site 2", "CoordinateSystemID"));
                form.Close();
            }
        }

        [Fact]
        public void GeodeticSystemIsCreatedWithANewPrimeMeridianAndAreaAndEdited()
        {
            using (var db = new TestDatabase())
            using (var form = Ui.ShowMainWindow(new EvdaNorForm()))
            {
                Ui.Select(form, T.Geodetic, "Worldwide");
                OnDialog("GeodeticForm", d =>
                {
                    // The combo boxes are filled by typing an item's display text; the file then
                    // holds ELL_WGS84 and CSE_WGS84, as checked below.
                    Ui.Type(d, "_txtName", "Ferro geographic", "_cbxEllipsoid", "WGS 84", "_cbxRelatedEcef", "WGS 84 geocentric");
                    // Each step waits for the advanced dialog again, as it stays open after a new
                    // prime meridian or area.
                    Ui.When(f => f is AdvancedCsParamsForm, a =>
                    {
                        // The longitude is typed in degrees, minutes and seconds with a hemisphere
                        // letter; W gives a negative stored value.
                        OnDialog("PrimeMeridianForm", p => Ui.Type(p, "_txtPrimeMeridianName", "Ferro", "_txtLon", "017°40′00.00000″W"));
                        Ui.Click(a, "_btnNewPM");
                        Ui.When(f => f is AdvancedCsParamsForm, b =>
                        {
                            OnDialog("AreaForm", r => Ui.Type(r, "_txtAreaName", "Europe", "_txtSouthLat", "35°00′00.00000″N", "_txtNorthLat", "71°00′00.00000″N",
                                                          "_txtWestLon", "010°30′00.00000″W", "_txtEastLon", "040°00′00.00000″E"));
                            // _btnNewArea opens AreaForm, whose handler was registered on the line
                            // before.
                            Ui.Click(b, "_btnNewArea");
                            // The meridian and area just created are selected: OK takes them.
                            OnDialog("AdvancedCsParamsForm", c => { });
                        });
                    });
                    Ui.Click(d, "_btnAdvanced");
                });
                Ui.Click(form, "_btnNew");

                Assert.Contains("Ferro geographic", Ui.TreeNames(form, T.Geodetic));
                Assert.Equal("ELL_WGS84", CsColumn(db, "Ferro geographic", "EllipsoidID"));
                Assert.Equal("CSE_WGS84", CsColumn(db, "Ferro geographic", "BaseSystemID"));
                // PrimeMeridianID and AreaID hold the LocalizedNames ObjectIDs of the newly
                // created Ferro and Europe.
                Assert.Equal(db.Execute("SELECT ObjectID FROM LocalizedNames WHERE LocalizedName = 'Ferro'"), CsColumn(db, "Ferro geographic", "PrimeMeridianID"));
                Assert.Equal(db.Execute("SELECT ObjectID FROM LocalizedNames WHERE LocalizedName = 'Europe'"), CsColumn(db, "Ferro geographic", "AreaID"));
                // Angles are stored in radians with west negative. 17°40′W is -(17 + 40/60)° =
                // -17.6667°, about -0.308342 rad, compared to nine decimals.
                Assert.Equal(-(17 + 40 / 60.0) * Math.PI / 180, (double)Column(db, "PrimeMeridians", "PrimeMeridianID", "Ferro", "GreenwichLongitude"), 9);
                // 71°N gives 71 × π/180, about 1.239184 rad.
                Assert.Equal(71 * Math.PI / 180, (double)Column(db, "GeographicAreas", "AreaID", "Europe", "NorthBoundLat"), 9);
                // 010°30′W is -10.5°, about -0.183260 rad.
                Assert.Equal(-10.5 * Math.PI / 180, (double)Column(db, "GeographicAreas", "AreaID", "Europe", "WestBoundLon"), 9);

                Ui.Select(form, T.Geodetic, "Ferro geographic");
                OnDialog("GeodeticForm", d =>
                {
                    Assert.Equal("WGS 84", Ui.Find<RadDropDownList>(d, "_cbxEllipsoid").Text);
                    // A new area deleted again: the system's own area is selected once more.
                    Ui.When(f => f is AdvancedCsParamsForm, a =>
                    {
                        // Reopened, the advanced dialog has the stored prime meridian Ferro
                        // selected.
                        Assert.Equal("Ferro", Ui.Find<RadDropDownList>(a, "_cbxPrimeMeridian").Text);
                        OnDialog("AreaForm", r => Ui.Type(r, "_txtAreaName", "Asia"));
                        Ui.Click(a, "_btnNewArea");
                        // The answer to the delete confirmation is arranged before _btnDeleteArea
                        // is clicked.
                        Ui.AnswerMessageBox(DialogResult.OK);
                        Ui.Click(a, "_btnDeleteArea");
                        Assert.Equal("Europe", Ui.Find<RadDropDownList>(a, "_cbxArea").Text);
                        Ui.Click(a, "_btnOk");
                    });
                    Ui.Click(d, "_btnAdvanced");
                    // The name is typed after the advanced dialog's handler has run; OnDialog then
                    // clicks OK on the geodetic dialog.
                    Ui.Type(d, "_txtName", "Ferro 2");
                });
                Ui.Click(form, "_btnEdit");

                Assert.Contains("Ferro 2", Ui.TreeNames(form, T.Geodetic));
                // The edit keeps Europe as the area, because Asia was deleted before OK.
                Assert.Equal(db.Execute("SELECT ObjectID FROM LocalizedNames WHERE LocalizedName = 'Europe'"), CsColumn(db, "Ferro 2", "AreaID"));
                form.Close();
            }
        }

        /// <summary>
        /// An editable item of each kind is removed from the list, restored, and deleted from the
        /// file.
        /// </summary>
        [Theory]
        [InlineData(T.Ellipsoid)]
        [InlineData(T.Ecef)]
        [InlineData(T.Geodetic)]
        [InlineData(T.Local)]
        [InlineData(T.Vertical)]
        public void ItemIsRemovedRestoredAndDeleted(T kind)
        {
            using (var db = new TestDatabase())
            {
                // This is the type text for the CoordinateSystems row: T.Ecef gives "ECEF" and
                // T.Geodetic gives "GEODETIC". For an ellipsoid the value goes unused, because
                // that row goes into Ellipsoids.
                string type = kind == T.Vertical ? "VERTICAL" : kind.ToString().ToUpperInvariant();
                if (kind == T.Ellipsoid)
                    db.Execute("INSERT INTO Ellipsoids VALUES ('USR_X', 6378388, 1 / 297.0, 1, NULL, NULL, NULL)");
                else
                    db.Execute("INSERT INTO CoordinateSystems (CoordinateSystemID, BaseSystemZN, CoordinateSystemType, EllipsoidID, GroupID, AreaID, Editable) " +
                            "VALUES ('USR_X', '', @p0, 'ELL_WGS84', 'GRP_WORLD', 'ARE_WORLD', 1)", type);
                // Both kinds of item get their display name through LocalizedNames, tied to USR_X
                // for en-US. The rows are inserted before the main window is created.
                db.Execute("INSERT INTO LocalizedNames VALUES ('USR_X', 'en-US', 'Item X')");

                using (var form = Ui.ShowMainWindow(new EvdaNorForm()))
                {
                    Ui.Select(form, kind, "Item X");
                    // The OK answer to Remove's message box is arranged before the click.
                    Ui.AnswerMessageBox(DialogResult.OK);
                    Ui.Click(form, "_btnRemove");
                    Assert.DoesNotContain("Item X", Ui.TreeNames(form, kind));

                    // _btnRestore brings the removed item back into the tree by its name.
                    Ui.Restore(form, "_btnRestore", "Item X");
                    Assert.Contains("Item X", Ui.TreeNames(form, kind));

                    Ui.Select(form, kind, "Item X");
                    Ui.AnswerMessageBox(DialogResult.OK);
                    Ui.Click(form, "_btnDelete");
                    Assert.DoesNotContain("Item X", Ui.TreeNames(form, kind));
                    // Unlike Remove, Delete is checked against the file: both the name row and the
                    // item row are gone.
                    Assert.Equal(0L, db.Execute("SELECT COUNT(*) FROM LocalizedNames WHERE ObjectID = 'USR_X'"));
                    Assert.Equal(0L, db.Execute("SELECT COUNT(*) FROM " + (kind == T.Ellipsoid ? "Ellipsoids WHERE EllipsoidID" : "CoordinateSystems WHERE CoordinateSystemID") + " = 'USR_X'"));
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Each check of a dialog reports its message, keeps the dialog open for correction and
        /// saves nothing.
        /// </summary>
        [Theory]
        [InlineData(T.Ellipsoid, "EllipsoidForm.MB1", "_txtName", "", "_txtAxis", "6378388", "_txtFlat", "297")]
        [InlineData(T.Ellipsoid, "EllipsoidForm.MB2", "_txtName", "Intl", "_txtAxis", "6350000", "_txtFlat", "297")]
        [InlineData(T.Ellipsoid, "EllipsoidForm.MB3", "_txtName", "Intl", "_txtAxis", "6378388", "_txtFlat", "310")]
        [InlineData(T.Ellipsoid, "EllipsoidForm.MB5", "_txtName", "WGS 84", "_txtAxis", "6378137", "_txtFlat", "298.257223563")]
        [InlineData(T.Ecef, "EcefForm.MB1", "_txtName", "")]
        [InlineData(T.Ecef, "EcefForm.MB4", "_txtName", "WGS 84 geocentric")]
        [InlineData(T.Geodetic, "GeodeticForm.MB1", "_txtName", "G", "_cbxRelatedEcef", "WGS 84 geocentric")]
        [InlineData(T.Geodetic, "GeodeticForm.MB2", "_txtName", "G", "_cbxEllipsoid", "WGS 84")]
        [InlineData(T.Geodetic, "EcefForm.MB4", "_txtName", "WGS 84 geographic", "_cbxEllipsoid", "WGS 84", "_cbxRelatedEcef", "WGS 84 geocentric")]
        [InlineData(T.Local, "EcefForm.MB1", "_txtName", "")]
        [InlineData(T.Vertical, "EcefForm.MB1", "_txtName", "")]
        [InlineData(T.Geodetic, "PrimeMeridianForm.MB1", "_btnNewPM", "PrimeMeridianForm", "_txtPrimeMeridianName", "")]
        [InlineData(T.Geodetic, "PrimeMeridianForm.MB3", "_btnNewPM", "PrimeMeridianForm", "_txtPrimeMeridianName", "Greenwich")]
        [InlineData(T.Geodetic, "AreaForm.MB1", "_btnNewArea", "AreaForm", "_txtAreaName", "")]
        [InlineData(T.Geodetic, "AreaForm.MB3", "_btnNewArea", "AreaForm", "_txtAreaName", "World")]
        public void MistakeIsReportedAndNothingIsSaved(T kind, string message, params string[] input)
        {
            // input holds control and text pairs for the system dialog. For the prime meridian and
            // area dialogs it holds a button of the advanced dialog, that dialog's class name and
            // then its pairs, for example "_btnNewPM", "PrimeMeridianForm",
            // "_txtPrimeMeridianName", "".
            using (var db = new TestDatabase())
            using (var form = Ui.ShowMainWindow(new EvdaNorForm()))
            {
                // The file's bytes before any action, compared at the end to prove that nothing
                // was written.
                var before = File.ReadAllBytes(db.Path);
                // Collects the text of each message box answered, so the test can require exactly
                // one message.
                var shown = new System.Collections.Generic.List<string>();
                bool stayed = false;
                // check answers the next message box with OK and records its text, then presses
                // OK. If the same dialog comes up again, it marks stayed and cancels the dialog.
                Action<Form> check = d =>
                {
                    Ui.AnswerMessageBox(DialogResult.OK, shown);
                    Ui.Click(d, "_btnOk");
                    Ui.When(f => f == d, f => { stayed = true; Ui.Click(f, "_btnCancel"); });
                };
                // Ellipsoids start from the WGS 84 node and systems from the Worldwide node.
                Ui.Select(form, kind, kind == T.Ellipsoid ? "WGS 84" : "Worldwide");
                Ui.When(f => Dialogs.Contains(f.GetType().Name), d =>
                {
                    // A first entry starting with _btn marks a mistake in a dialog opened from the
                    // advanced parameters rather than in the system dialog.
                    if (!input[0].StartsWith("_btn"))
                    {
                        Ui.Type(d, input);
                        check(d);
                        return;
                    }
                    // The prime meridian and area dialogs, from the geodetic system's advanced parameters.
                    OnDialog("AdvancedCsParamsForm", a =>
                    {
                        // Skip(2) drops the button and the dialog name, leaving only the pairs to
                        // type.
                        Ui.When(f => f.GetType().Name == input[1], p => { Ui.Type(p, input.Skip(2).ToArray()); check(p); });
                        Ui.Click(a, input[0]);
                    }, "_btnCancel");
                    Ui.Click(d, "_btnAdvanced");
                    Ui.Click(d, "_btnCancel");
                });
                Ui.Click(form, "_btnNew");

                // The expected text is Dict.GetStr of the message key, and the list must hold
                // exactly that one entry.
                Assert.Equal(new[] { Dict.GetStr(message) }, shown);
                Assert.True(stayed);
                Assert.Equal(before, File.ReadAllBytes(db.Path));
                form.Close();
            }
        }
    }
}
