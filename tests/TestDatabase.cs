using System;
using System.IO;
using Ixnelix;
using Xunit;

// The program's paths and user are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestDatabase
{
    /// <summary>
    /// Points the program at a new database in a folder that does not exist yet, as at a first start.
    /// </summary>
    public static Database Use()
    {
        FileManagement._appDatabase = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "ixnelix.db");
        Database database = new Database();
        database.connect();
        return database;
    }
}
