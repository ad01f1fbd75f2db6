// Stand-in for Microsoft SQL Server: a TDS listener on 127.0.0.1 running T-SQL on SQLite, one file per database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public sealed class Server : IDisposable
    {
        readonly TcpListener listener;
        readonly Thread acceptThread;
        readonly List<TdsSession> sessions = new List<TdsSession>();
        volatile bool stopping;

        public int Port { get; }
        public string DataDir { get; }
        public string Login { get; }
        public string Password { get; }
        /// <summary>
        /// A fixed name for every instance, whereas a real server reports the name of its machine
        /// and instance.
        /// </summary>
        public string Name => "SQLSTANDIN";
        internal Databases Databases { get; }

        Server(int port, string dataDir, string login, string password)
        {
            DataDir = Path.GetFullPath(dataDir);
            Login = login; Password = password;
            Directory.CreateDirectory(DataDir);
            Functions.Register();
            Databases = new Databases(DataDir);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            acceptThread = new Thread(Accept) { IsBackground = true, Name = "SqlServer accept" };
            acceptThread.Start();
        }

        /// <summary>Starts listening on 127.0.0.1:port (0 = a free port) with the databases kept in dataDir.</summary>
        public static Server Start(int port, string dataDir, string login, string password) => new Server(port, dataDir, login, password);

        void Accept()
        {
            while (!stopping)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                var s = new TdsSession(this, client);
                lock (sessions) sessions.Add(s);
                new Thread(s.Run) { IsBackground = true, Name = "SqlServer session" }.Start();
            }
        }

        internal void Forget(TdsSession s) { lock (sessions) sessions.Remove(s); }

        public void Stop()
        {
            if (stopping) return;
            stopping = true;
            try { listener.Stop(); } catch { }
            TdsSession[] open;
            lock (sessions) open = sessions.ToArray();
            foreach (var s in open) s.Dispose();
            acceptThread.Join(2000);
        }

        public void Dispose() => Stop();
    }

    /// <summary>The databases of the server: master plus one SQLite file per database in the data folder.</summary>
    sealed class Databases
    {
        readonly string dir;
        readonly object gate = new object();

        public Databases(string dir)
        {
            this.dir = dir;
            if (!File.Exists(FileOf("master"))) Create("master");
            using (var c = Open("master"))
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "CREATE TABLE IF NOT EXISTS __databases(name TEXT PRIMARY KEY COLLATE NOCASE, database_id INTEGER, create_date TEXT)";
                cmd.ExecuteNonQuery();
            }
            foreach (var f in Directory.GetFiles(dir, "*.db"))
                Register(Path.GetFileNameWithoutExtension(f));
        }

        public string FileOf(string name) => Path.Combine(dir, name + ".db");

        static void Exec(SqliteConnection c, string sql)
        {
            using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
        }

        public SqliteConnection Open(string name)
        {
            var c = new SqliteConnection("Data Source=" + FileOf(CanonicalName(name) ?? name) + ";Version=3;");
            c.Open();
            Exec(c, "PRAGMA busy_timeout=15000");
            return c;
        }

        /// <summary>The registered databases, name → database_id.</summary>
        public List<KeyValuePair<string, int>> List()
        {
            var list = new List<KeyValuePair<string, int>>();
            lock (gate)
                using (var c = Open("master"))
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "SELECT name, database_id FROM __databases ORDER BY database_id";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) list.Add(new KeyValuePair<string, int>(r.GetString(0), Convert.ToInt32(r.GetValue(1))));
                }
            return list;
        }

        public string CanonicalName(string name)
        {
            if (string.Equals(name, "master", StringComparison.OrdinalIgnoreCase)) return "master";
            return List().Where(d => string.Equals(d.Key, name, StringComparison.OrdinalIgnoreCase)).Select(d => d.Key).FirstOrDefault();
        }

        public bool Exists(string name) => CanonicalName(name) != null && File.Exists(FileOf(CanonicalName(name)));

        void Register(string name)
        {
            lock (gate)
                using (var c = Open("master"))
                using (var cmd = c.CreateCommand())
                {
                    // Only master and user databases are kept: the tempdb, model and msdb that
                    // hold ids 2 to 4 on a real server never exist here, though user ids still
                    // start at 5 as they do there.
                    cmd.CommandText = "INSERT OR IGNORE INTO __databases(name, database_id, create_date) VALUES (@n, CASE WHEN @n = 'master' THEN 1 ELSE (SELECT max(5, ifnull(max(database_id), 0) + 1) FROM __databases) END, @d)";
                    cmd.Parameters.Add(new SqliteParameter("@n", name));
                    cmd.Parameters.Add(new SqliteParameter("@d", DateTime.Now.ToString(SqlType.DateFormat, SqlType.Inv)));
                    cmd.ExecuteNonQuery();
                }
        }

        public void Create(string name)
        {
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Length == 0)
                throw new SqlError(15233, 16, "Invalid database name '" + name + "'.");
            lock (gate)
            {
                if (File.Exists(FileOf(name)) && name != "master")
                    throw new SqlError(1801, 16, "Database '" + name + "' already exists. Choose a different database name.");
                var c = new SqliteConnection("Data Source=" + FileOf(name) + ";Version=3;");
                c.Open();
                Exec(c, "PRAGMA journal_mode=WAL");
                Exec(c, "CREATE TABLE IF NOT EXISTS __procedures(name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT, create_date TEXT)");
                c.Close();
                c.Dispose();
                if (name != "master") Register(name);
            }
        }

        public void Drop(string name)
        {
            var canonical = CanonicalName(name);
            if (canonical == null || canonical == "master")
                throw new SqlError(3701, 11, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            // Nothing checks for open sessions on the database: a real server refuses to drop a
            // database that is in use, while this removes the registration and deletes whichever
            // of the database file and its -wal and -shm files exist.
            lock (gate)
            {
                using (var c = Open("master"))
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "DELETE FROM __databases WHERE name = @n";
                    cmd.Parameters.Add(new SqliteParameter("@n", canonical));
                    cmd.ExecuteNonQuery();
                }
                SqliteConnection.ClearAllPools();
                foreach (var suffix in new[] { "", "-wal", "-shm" })
                    if (File.Exists(FileOf(canonical) + suffix)) File.Delete(FileOf(canonical) + suffix);
            }
        }
    }

    static class Program
    {
        /// <summary>SqlServer.exe port dataDir login password [Database=script.sql ...]</summary>
        static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: SqlServer.exe <port> <dataDir> <login> <password> [<database>=<script.sql> ...]");
                return 2;
            }
            var server = Server.Start(int.Parse(args[0]), args[1], args[2], args[3]);
            // Database=script.sql: a database missing at start is created and the scripts named for it run in order.
            var created = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var a in args.Skip(4))
            {
                int eq = a.IndexOf('=');
                if (eq <= 0) continue;
                string db = a.Substring(0, eq), script = a.Substring(eq + 1);
                if (!created.Contains(db))
                {
                    if (server.Databases.Exists(db)) { Console.WriteLine("database " + db + " exists, " + script + " not run"); continue; }
                    server.Databases.Create(db);
                    created.Add(db);
                }
                using (var s = new Session(server, server.Databases.CanonicalName(db)))
                    s.RunScript(File.ReadAllText(script));
                Console.WriteLine("database " + db + ": ran " + script);
            }
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + server.Port + " (data in " + server.DataDir + ")");
            var done = new ManualResetEvent(false);
            Console.CancelKeyPress += (o, e) => { e.Cancel = true; done.Set(); };
            done.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
