// Stand-in for Microsoft SQL Server: one client session. Login picks the database (a SQLite file in
// the data folder, made when it is not there yet), requests are SQL batches, RPC calls and
// transaction manager requests; each reply is a token stream built by TokenWriter.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace SqlServerStandIn
{
    public class Session
    {
        private readonly TdsServer server;
        public bool LoggedIn { get; private set; }
        public string LoginDatabase { get; private set; }
        public string Database { get; private set; }
        public SQLiteConnection Connection { get; private set; }
        public Triggers Triggers { get; private set; }
        public int TranCount;
        private long tranDescriptor;
        private static long nextDescriptor = 1;
        public bool NoCount;
        public bool FmtOnly;      // SET FMTONLY ON: metadata only
        public bool BrowseTable;  // SET NO_BROWSETABLE ON: base tables and key columns with the metadata

        public Session(TdsServer server) { this.server = server; }
        public TdsServer Server { get { return server; } }

        public byte[] Login(byte[] msg)
        {
            var r = new TdsReader(msg, 0);
            Func<int, string> field = off =>
            {
                int pos = BitConverter.ToUInt16(msg, off);
                int len = BitConverter.ToUInt16(msg, off + 2);
                return System.Text.Encoding.Unicode.GetString(msg, pos, len * 2);
            };
            // Only the user name and the database are read from the login, and the password is
            // never checked, where SQL Server fails a login whose password is wrong.
            string user = field(40);
            string database = field(68);
            if (database.Length == 0) database = "master";
            var t = new TokenWriter();
            try
            {
                // A database that does not exist yet is made here as a new file, where SQL Server
                // fails the login with error 4060.
                Open(database);
            }
            catch (Exception ex)
            {
                t.Message(4060, 1, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed. " + ex.Message, "", 1);
                t.Message(18456, 1, 14, "Login failed for user '" + user + "'.", "", 1);
                t.Done(0xFD, TokenWriter.DoneError, 0, 0);
                return t.ToArray();
            }
            LoginDatabase = Database;
            LoggedIn = true;
            t.EnvChange(1, Database, "master");
            t.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
            t.EnvChange(2, "us_english", "");
            t.LoginAck();
            // The packet size sent back is always 4096, whatever the login asked for, where SQL
            // Server takes the size the login requests within its limits.
            t.EnvChange(4, "4096", "4096");
            t.Done(0xFD, 0, 0, 0);
            return t.ToArray();
        }

        public string PathOf(string database)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                if (database.IndexOf(c) >= 0) throw new SqlError(911, "Database '" + database + "' does not exist. Make sure that the name is entered correctly.");
            // SQL Server's database names are not case-sensitive: a file of the name in another case is the database's.
            foreach (string file in Directory.GetFiles(server.DataFolder, "*.db"))
                if (Path.GetFileNameWithoutExtension(file).Equals(database, StringComparison.OrdinalIgnoreCase)) return file;
            return Path.Combine(server.DataFolder, database + ".db");
        }

        /// <summary>Opens (and so makes, when missing) the file of a database.</summary>
        public void Open(string database)
        {
            var conn = new SQLiteConnection("Data Source=" + PathOf(database) + ";Version=3;Default Timeout=30;BusyTimeout=30000");
            conn.Flags |= SQLiteConnectionFlags.NoVerifyTypeAffinity;
            conn.Open();
            // WAL lets the program's second connection read while the first writes.
            using (var wal = new SQLiteCommand("PRAGMA journal_mode=WAL", conn)) wal.ExecuteNonQuery();
            TSql.RegisterFunctions(conn);
            if (Connection != null) Connection.Close();
            Connection = conn;
            Triggers = new Triggers(conn);
            Database = database;
        }

        /// <summary>
        /// Another database named in a statement ([db].dbo.table): its file is attached to this connection under its
        /// name (once), so SQLite reads db.table there; false when the database has no file.
        /// </summary>
        public bool Attach(string database)
        {
            using (var list = new SQLiteCommand("select 1 from pragma_database_list where name = @n collate nocase", Connection))
            {
                list.Parameters.AddWithValue("@n", database);
                if (list.ExecuteScalar() != null) return true;
            }
            string path = PathOf(database);
            if (!File.Exists(path)) return false;
            using (var attach = new SQLiteCommand("ATTACH DATABASE @p AS " + TriggerText.Quote(database), Connection))
            {
                attach.Parameters.AddWithValue("@p", path);
                attach.ExecuteNonQuery();
            }
            return true;
        }

        public void Close()
        {
            if (Connection != null) Connection.Close();
            Connection = null;
        }

        public byte[] Request(byte type, byte status, byte[] msg)
        {
            var t = new TokenWriter();
            var r = new TdsReader(msg, 0);
            r.SkipAllHeaders();
            if ((status & 0x18) != 0)
            {
                // RESETCONNECTION: a pooled connection handed out again starts clean.
                if ((status & 0x10) == 0 && TranCount > 0) Rollback(t);
                if (Database != LoginDatabase) Open(LoginDatabase);
                NoCount = FmtOnly = BrowseTable = false;
                t.EnvChangeBytes(18, new byte[0], new byte[0]);
            }
            var exec = new Executor(this, t);
            switch (type)
            {
                case 0x01:
                    exec.RunBatch(r.Unicode((msg.Length - r.Pos) / 2));
                    break;
                case 0x03:
                    while (r.More)
                    {
                        exec.RunRpc(r);
                        if (r.More && (r.Data[r.Pos] == 0xFF || r.Data[r.Pos] == 0x80)) r.Pos++;
                    }
                    break;
                case 0x0E:
                    TransactionRequest(r, t);
                    break;
            }
            return t.ToArray();
        }

        private void TransactionRequest(TdsReader r, TokenWriter t)
        {
            ushort request = r.UShort();
            try
            {
                switch (request)
                {
                    case 5: Begin(t); break;
                    case 7:
                    case 8:
                        string name = r.More ? r.BVarChar() : "";
                        bool beginAgain = r.More && (r.Byte() & 1) != 0;
                        if (request == 7) Commit(t, true);
                        else if (name.Length > 0 && TranCount > 0) RollbackTo(name);
                        else Rollback(t);
                        if (beginAgain) Begin(t);
                        break;
                    case 9: Save(r.BVarChar()); break;
                    // Any other request, including those SQL Server serves for distributed
                    // transactions, gets error 8180 here.
                    default: throw new SqlError(8180, "Transaction manager request " + request + " is not supported.");
                }
                t.Done(0xFD, 0, 0, 0);
            }
            catch (Exception ex)
            {
                SqlError e = SqlError.From(ex);
                t.Message(e.Number, 1, e.Class, e.Message, "", 1);
                t.Done(0xFD, TokenWriter.DoneError, 0, 0);
            }
        }

        private void Run(string sql)
        {
            using (var cmd = new SQLiteCommand(sql, Connection)) cmd.ExecuteNonQuery();
        }

        private static byte[] Descriptor(long d) { return BitConverter.GetBytes(d); }

        public void Begin(TokenWriter t)
        {
            if (TranCount++ > 0) return;
            Run("BEGIN");
            tranDescriptor = System.Threading.Interlocked.Increment(ref nextDescriptor);
            t.EnvChangeBytes(8, Descriptor(tranDescriptor), new byte[0]);
        }

        public void Commit(TokenWriter t, bool all)
        {
            if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = all ? 0 : TranCount - 1;
            if (TranCount > 0) return;
            Run("COMMIT");
            t.EnvChangeBytes(9, new byte[0], Descriptor(tranDescriptor));
        }

        public void Rollback(TokenWriter t)
        {
            if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0;
            Run("ROLLBACK");
            t.EnvChangeBytes(10, new byte[0], Descriptor(tranDescriptor));
        }

        public void Save(string name)
        {
            if (TranCount == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
            Run("SAVEPOINT \"" + name.Replace("\"", "\"\"") + "\"");
        }

        public void RollbackTo(string name)
        {
            Run("ROLLBACK TO SAVEPOINT \"" + name.Replace("\"", "\"\"") + "\"");
        }
    }

    /// <summary>An error to send to the client as an ERROR token (SqlException there).</summary>
    public class SqlError : Exception
    {
        public int Number;
        public byte Class = 16;
        public SqlError(int number, string message) : base(message) { Number = number; }

        public static SqlError From(Exception ex)
        {
            var e = ex as SqlError;
            if (e != null) return e;
            var sx = ex as SQLiteException;
            string text = ex.Message;
            if (sx != null)
            {
                // "SQL logic error\r\nno such table: x" -> the detail line.
                string[] lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                text = lines[lines.Length - 1];
                // Messages SQL Server users know for the commonest failures.
                if (text.Contains("no such table")) return new SqlError(208, "Invalid object name '" + After(text, "no such table:") + "'.");
                if (text.Contains("no such column")) return new SqlError(207, "Invalid column name '" + After(text, "no such column:") + "'.");
                if (text.Contains("already exists"))
                {
                    // "table x already exists" (or view, index, trigger)
                    string[] words = text.Split(' ');
                    return new SqlError(2714, "There is already an object named '" + (words.Length > 1 ? words[1] : text) + "' in the database.");
                }
                if (text.Contains("syntax error")) return new SqlError(102, "Incorrect syntax: " + text + ".");
                // A SQLite failure other than the four named above reaches the client as error
                // 50000 with SQLite's text, where SQL Server gives each failure its own number and
                // message.
                return new SqlError(50000, text);
            }
            return new SqlError(50000, text);
        }

        private static string After(string text, string marker)
        {
            int i = text.LastIndexOf(marker, StringComparison.OrdinalIgnoreCase);
            return i < 0 ? text : text.Substring(i + marker.Length).Trim();
        }
    }
}
