using System;
using System.IO;
using MelraRa.Car.Components.DBUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelraRa.Tests
{
    /// <summary>Each test runs on its own scratch copy of the database that build.sh test made from the schema.</summary>
    public abstract class DatabaseTest : IDisposable
    {
        protected readonly string DatabaseFile = Path.GetTempFileName();

        protected DatabaseTest()
        {
            string built = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database.mdb");
            File.Copy(built, DatabaseFile, true);
            DbHelperOleDb.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DatabaseFile;
        }

        public void Dispose()
        {
            File.Delete(DatabaseFile);
        }
    }
}
