/*
 * Each test opens its own TestDatabase in a using block and works on a CRSDataSet filled from it,
 * either by SqLiteHelper.ReadSqLite3 or by db.Read(). That data set is then handed to
 * LoadDbObjects, DeleteDbObjects or SaveDbObjects. Changes are checked on a second db.Read(), so
 * they must have reached the database file and not only the data set in memory.
 */
using System.Linq;
using System.Data.SQLite;
using EvdaNor.DbObjects;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// The data layer on a copy of the shipped database: reading, listing, deleting and saving.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void ReadSqLite3FillsTheDataSetAndLoadDbObjectsListsSeededObjectsByName()
        {
            using (var db = new TestDatabase())
            {
                var load = new LoadDbObjects(db.Read());

                Assert.Contains("WGS 84", load.GetEllipsoids().Select(x => x.EllipsoidName));
                Assert.Contains("WGS 84 geocentric", load.GetEcefCs().Select(x => x.CsName));
                Assert.Contains("WGS 84 geographic", load.GetGeodeticCs().Select(x => x.CsName));
                Assert.Contains("Worldwide", load.GetGroups().Select(x => x.GroupName));
            }
        }

        [Fact]
        public void ReadSqLite3ReturnsFalseForAMissingFile()
        {
            // A path that does not exist gives false; the data set passed in is not examined
            // afterwards.
            Assert.False(SqLiteHelper.ReadSqLite3(new CRSDataSet(), "/nonexistent/CoordinateSystemDB.db3"));
        }

        /// <summary>
        /// A table without a key is reported and skipped; the other tables are still read.
        /// </summary>
        [Fact]
        public void ReadSqLite3SkipsATableWithoutAKey()
        {
            using (var db = new TestDatabase())
            {
                // The table is recreated with the same three columns but no primary key, so only
                // this table lacks a key.
                db.Execute("DROP TABLE LocalizedAbbreviations");
                db.Execute("CREATE TABLE LocalizedAbbreviations (ObjectID TEXT, LanguageID TEXT, LocalizedAbbreviation TEXT)");
                var seen = new System.Collections.Generic.List<string>();
                var crs = new CRSDataSet();
                using (Ui.AnswerMessageBox(System.Windows.Forms.DialogResult.OK, seen))
                    Assert.True(SqLiteHelper.ReadSqLite3(crs, db.Path));

                // Exactly one message is shown, for the keyless table, and ReadSqLite3 still
                // returned true.
                Assert.Single(seen);
                Assert.Contains("WGS 84 geographic", new LoadDbObjects(crs).GetGeodeticCs().Select(x => x.CsName));
            }
        }

        [Fact]
        public void DeleteCsRemovesTheSystemAndItsNameFromTheFile()
        {
            using (var db = new TestDatabase())
            {
                var crs = db.Read();
                // An empty zone string is the key part of a system that has no zone.
                new DeleteDbObjects(crs).DeleteCs("CSG_WGS84", string.Empty);

                var reread = db.Read();
                Assert.Null(reread.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN("CSG_WGS84", string.Empty));
                Assert.Null(reread.LocalizedNames.FindByObjectIDLanguageID("CSG_WGS84", "en-US"));
                // The other WGS 84 system stays, so deleting one system leaves the rest in place.
                Assert.NotNull(reread.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN("CSE_WGS84", string.Empty));
            }
        }

        [Fact]
        public void SaveEllipsoidWritesANewEllipsoidThatIsReadBackFromTheFile()
        {
            using (var db = new TestDatabase())
            {
                // No EllipsoidID is given, so the saved one is generated; the check below expects
                // it to start with ELL_USR_.
                new SaveDbObjects(db.Read()).SaveEllipsoid(new EllipsoidDbItem
                {
                    SemiMajorAxis = 6378388.0,
                    Flattening = 1 / 297.0,
                    Editable = true,
                    InformationSource = "test",
                    Remarks = string.Empty,
                    LanguageId = "en-US",
                    LocalizedName = "International 1924"
                });

                // Single fails if the name is missing or was saved twice.
                var ellipsoid = new LoadDbObjects(db.Read()).GetEllipsoids().Single(x => x.EllipsoidName == "International 1924");
                Assert.Equal(6378388.0, ellipsoid.ElRow.SemiMajorAxis);
                Assert.StartsWith("ELL_USR_", ellipsoid.ElRow.EllipsoidID);
                Assert.True(ellipsoid.ElRow.Editable);
            }
        }
    }
}
