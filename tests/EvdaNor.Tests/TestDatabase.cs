using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using EvdaNor.Common;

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
