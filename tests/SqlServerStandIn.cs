namespace Tests
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Sockets;
    using Xunit;

    /// <summary>
    /// Starts the SQL Server stand-in on db/Student.sql, as the README does, for the pages that read
    /// the Student database.
    /// </summary>
    public class SqlServerStandIn : IDisposable
    {
        private readonly Process process;

        public SqlServerStandIn()
        {
            process = WebHost.Start("dotnet", "stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll db/Student.sql");
            WebHost.WaitFor<SocketException>(() =>
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, 1433);
                }
            });
        }

        public void Dispose()
        {
            WebHost.Stop(process);
        }
    }

    [CollectionDefinition("Student database")]
    public class StudentDatabase : ICollectionFixture<SqlServerStandIn>
    {
    }
}
