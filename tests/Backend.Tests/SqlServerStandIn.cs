using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in in this process, on the port that testhost.dll.config names,
    /// loaded with PeopleDB's and ProductsDB's files. Its tests also share the config, so they run one at a time.
    /// </summary>
    public class SqlServerStandIn
    {
        public SqlServerStandIn()
        {
            string[] args = { "--port", "14330", "PeopleDB.sql", "ProductsDB.sql" };
            // Main never returns, so it runs on a background thread that ends with the test
            // process.
            new Thread(() => SqlServer.Program.Main(args)) { IsBackground = true }.Start();
            // Polls until the listener accepts, up to 100 retries 100 ms apart (about 10 s); after
            // that the SocketException escapes and the fixture fails.
            for (int i = 0; ; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 14330).Dispose();
                    return;
                }
                catch (SocketException) when (i < 100)
                {
                    Thread.Sleep(100);
                }
            }
        }
    }

    [CollectionDefinition("SQL Server stand-in")]
    public class SqlServerStandInCollection : ICollectionFixture<SqlServerStandIn>
    {
    }
}
