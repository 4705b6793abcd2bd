using System;
using System.IO;
using System.Threading;
using Selnotec.PMethod.Sql;

namespace Backend.Tests
{
    /// <summary>Starts the SQL Server stand-in once, in-process on a free port, and points SqlConn at it.</summary>
    public static class StandIn
    {
        static readonly Lazy<int> port = new Lazy<int>(() =>
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
                dir = Path.GetDirectoryName(dir);
            int p = SqlServerStandIn.Server.Start(0, Path.Combine(dir, "db", "schema.sql"));
            SqlConn.ConnectionString = "Server=127.0.0.1," + p + ";Database=Shop;User ID=sa;Password=any;Encrypt=false";
            return p;
        });
        static int next = 1000;

        public static void Start() => _ = port.Value;

        /// <summary>A key no other test uses.</summary>
        public static int NextId() => Interlocked.Increment(ref next);
    }
}
