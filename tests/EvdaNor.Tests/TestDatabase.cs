using System;
using System.Data.SQLite;
using System.IO;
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

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            File.Delete(Path);
        }
    }
}
