// Stand-in for SQL Server (not SQL Server): see Server.cs.
// dotnet run --project stubs/SqlServer -- PORT db/schema.sql
int port = SqlServerStandIn.Server.Start(int.Parse(args[0]), args[1]);
Console.WriteLine("Stand-in SQL Server listening on 127.0.0.1:" + port);
Thread.Sleep(Timeout.Infinite);
