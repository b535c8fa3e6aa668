// Stand-in for SQL Server used to run IxreZa here.
// Usage: dotnet SqlServer.dll --port 14330 --data <folder> [--reset]
// Creates the databases from Sql/*.sql on first start (or with --reset) and serves TDS on 127.0.0.1.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 14330;
            string data = "data";
            bool reset = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else if (args[i] == "--reset") reset = true;
                else { Console.Error.WriteLine("usage: SqlServer --port <port> --data <folder> [--reset]"); return 2; }
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Session.DataFolder = Path.GetFullPath(data);
            Directory.CreateDirectory(Session.DataFolder);
            if (reset || Directory.GetFiles(Session.DataFolder, "*.db").Length == 0) Create();

            // The server listens only on the loopback address, unlike SQL Server, which can also
            // accept connections from other hosts. The databases are SQLite files in the data
            // folder rather than SQL Server databases.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                TcpClient tcp = listener.AcceptTcpClient();
                tcp.NoDelay = true;
                new Thread(() => new Client(tcp).Serve()) { IsBackground = true }.Start();
            }
        }

        /// <summary>Builds master (logins), both collection databases and the references database.</summary>
        static void Create()
        {
            foreach (string f in Directory.GetFiles(Session.DataFolder).Where(f => f.EndsWith(".db") || f.Contains(".db-")))
                File.Delete(f);
            string Sql(string name) => File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Sql", name));
            string collection = Sql("collection-schema.sql") + Sql("collection-sample.sql");
            Build("master", Sql("master.sql"));
            Build("DiversityCollection_IxreZa", collection);
            // the test copy starts as the production data, its projects marked
            Build("DiversityCollection_IxreZaTest", collection + "UPDATE ProjectProxy SET Project = Project || ' (Test)';");
            Build("DiversityReferences_IxreZa", Sql("references.sql"));
        }

        static void Build(string db, string script)
        {
            using var c = new SqliteConnection("Data Source=" + Path.Combine(Session.DataFolder, db + ".db") + ";Pooling=False");
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "BEGIN;" + script + ";COMMIT;";
            cmd.ExecuteNonQuery();
        }
    }
}
