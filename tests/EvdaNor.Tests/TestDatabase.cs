using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using EvdaNor.Common;
using EvdaNor.DbObjects;

namespace EvdaNor.Tests
{
    /// <summary>
    /// A private copy of the shipped database for one test; the program's paths point at it.
    /// </summary>
    internal sealed class TestDatabase : IDisposable
    {
        public string Path { get; }

        public TestDatabase()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "evdanor_" + Guid.NewGuid().ToString("N") + ".db3");
            File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CoordinateSystemDB.db3"), Path);
            EvdaNorPaths.CrsDatabase = Path;
        }

        public CRSDataSet Read()
        {
            var crs = new CRSDataSet();
            if (!SqLiteHelper.ReadSqLite3(crs, Path))
                throw new FileNotFoundException(Path);
            return crs;
        }

        /// <summary>
        /// Runs sql on the file, values as @p0, @p1, ...; returns the first column of the first row.
        /// </summary>
        public object Execute(string sql, params object[] values)
        {
            using (var connection = new SQLiteConnection("Data Source=" + Path))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The transformation (or geoid) with this English name, or null.
        /// </summary>
        public CRSDataSet.TransformationsRow Transformation(string name)
        {
            var crs = Read();
            var nameRow = crs.LocalizedNames.SingleOrDefault(r => r.LocalizedName == name && r.LanguageID == "en-US");
            return nameRow == null ? null : crs.Transformations.FindByTransformationID(nameRow.ObjectID);
        }

        public string LocalizedName(string objectId)
        {
            return Read().LocalizedNames.FindByObjectIDLanguageID(objectId, "en-US").LocalizedName;
        }

        /// <summary>
        /// Saves a system in the Worldwide group as its dialog saves it; a grid system is based on
        /// WGS 84 geographic.
        /// </summary>
        public static void SaveSystem(SaveDbObjects save, string type, string name, string zone, string projectionId)
        {
            save.SaveCs(new CsDbItem { CoordinateSystemZn = "", BaseSystemId = type == "GRID" ? "CSG_WGS84" : null, BaseSystemZn = "", Editable = true,
                CoordinateSystemType = type, ProjectionId = projectionId, GroupId = "GRP_WORLD", Remarks = "", InformationSource = "", AreaId = "ARE_WORLD",
                LanguageId = "en-US", LocalizedName = name, LocalizedNameZn = zone });
        }

        /// <summary>
        /// Saves a transformation between the systems as its dialog saves it (a projection when
        /// name is null); returns its id.
        /// </summary>
        public static string SaveTransformation(SaveDbObjects save, string model, string name, string source, string target, string targetVertical,
                                                List<CRSDataSet.TransformationValuesRow> values)
        {
            var item = new TrDbItem { TransformationModelId = model, SourceCoordinateSystemId = source, SourceCoordinateSystemZn = "", SourceVerticalSystemId = "",
                SourceVerticalSystemZn = "", TargetCoordinateSystemId = target, TargetCoordinateSystemZn = "", TargetVerticalSystemId = targetVertical,
                TargetVerticalSystemZn = "", AreaId = "ARE_WORLD", Editable = true, InformationSource = "", Remarks = "", LanguageId = "en-US",
                LocalizedName = name, TrValuesRows = values };
            save.SaveTransformation(ref item, name == null);
            return item.TransformationId;
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            File.Delete(Path);
        }
    }

    internal static class TransformationRowValues
    {
        public static double DoubleValue(this CRSDataSet.TransformationsRow row, string parameterId)
        {
            return row.GetTransformationValuesRows().Single(v => v.TransformationParameterID == parameterId).DoubleValue;
        }

        public static string StringValue(this CRSDataSet.TransformationsRow row, string parameterId)
        {
            return row.GetTransformationValuesRows().Single(v => v.TransformationParameterID == parameterId).StringValue;
        }
    }
}
