// Stand-in for Microsoft SQL Server: T-SQL triggers. CREATE (or ALTER) TRIGGER name ON table
// AFTER|FOR INSERT, UPDATE, DELETE AS body keeps the T-SQL text in the database itself, as an SQLite
// trigger on the same table that never runs (WHEN 0) and holds the text: so sysobjects lists it (type
// TR), DROP TRIGGER and DROP TABLE remove it, and every connection finds it. Each connection catches
// the rows an INSERT, UPDATE or DELETE writes through TEMP triggers of its own into TEMP tables (the
// new rows and the old ones); after the statement the executor runs each T-SQL trigger of the table
// once, with `inserted` and `deleted` standing for those rows, as SQL Server runs an AFTER trigger.
// As with SQL Server's defaults, a trigger does not fire again for what its own body writes to its
// table, and triggers nest up to 32 levels.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace SqlServerStandIn
{
    /// <summary>A T-SQL trigger as written: its name, table, events and body.</summary>
    public class TriggerText
    {
        public string Name, Table, Text;
        public bool OnInsert, OnUpdate, OnDelete;
        public List<Tok> Body;

        private const string Mark = "tsql trigger";

        /// <summary>Reads CREATE|ALTER TRIGGER [schema.]name ON [schema.]table {AFTER|FOR} events AS body.</summary>
        public static TriggerText Parse(string text)
        {
            List<Tok> t = TSql.Lex(text);
            var tr = new TriggerText { Text = text };
            int i = TSql.Next(t, TSql.Next(t, -1)); // TRIGGER
            i = LastPart(t, TSql.Next(t, i), out tr.Name);
            if (i < 0 || !t[i].Is("ON")) throw new SqlError(102, "Incorrect syntax near the trigger name.");
            i = LastPart(t, TSql.Next(t, i), out tr.Table);
            for (; i >= 0 && !t[i].Is("AS"); i = TSql.Next(t, i))
            {
                if (t[i].Is("INSTEAD")) throw new SqlError(50000, "INSTEAD OF triggers are not supported by this stand-in.");
                tr.OnInsert |= t[i].Is("INSERT");
                tr.OnUpdate |= t[i].Is("UPDATE");
                tr.OnDelete |= t[i].Is("DELETE");
            }
            if (i < 0) throw new SqlError(102, "Incorrect syntax: a trigger needs AS and its body.");
            tr.Body = t.GetRange(i + 1, t.Count - i - 1);
            return tr;
        }

        /// <summary>
        /// Whether a CREATE|ALTER TRIGGER statement is T-SQL (ON table right after the name); the
        /// schema's own SQLite triggers (name AFTER DELETE ON table BEGIN ... END) go to SQLite as they are.
        /// </summary>
        public static bool IsTsql(List<Tok> t)
        {
            string name;
            int i = TSql.Next(t, TSql.Next(t, TSql.Next(t, -1)));
            return i >= 0 && (i = LastPart(t, i, out name)) >= 0 && t[i].Is("ON");
        }

        /// <summary>The last part of a dotted name starting at i; returns the index after it.</summary>
        private static int LastPart(List<Tok> t, int i, out string name)
        {
            name = t[i].Text;
            int n = TSql.Next(t, i);
            while (n >= 0 && t[n].Is("."))
            {
                i = TSql.Next(t, n);
                name = t[i].Text;
                n = TSql.Next(t, i);
            }
            return n;
        }

        /// <summary>The SQLite trigger that holds this text.</summary>
        public string HolderSql()
        {
            return "CREATE TRIGGER " + Quote(Name) + " AFTER INSERT ON " + Quote(Table) + " WHEN 0 BEGIN SELECT '" + Mark + "', '"
                + Text.Replace("'", "''") + "'; END";
        }

        /// <summary>The T-SQL trigger an SQLite trigger's text holds, or null.</summary>
        public static TriggerText FromHolder(string sql)
        {
            if (sql == null) return null;
            List<Tok> t = TSql.Lex(sql);
            var strings = t.Where(k => k.Kind == TK.String).ToList();
            if (strings.Count < 2 || strings[0].Text != "'" + Mark + "'") return null;
            string s = strings[1].Text;
            return Parse(s.Substring(1, s.Length - 2).Replace("''", "'"));
        }

        public static string Quote(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }
    }

    /// <summary>The rows one statement wrote to a table with triggers, and the triggers to run.</summary>
    public class Firing
    {
        public string Table;
        public long Generation;
        public bool Inserted, Deleted;
        public List<TriggerText> Triggers;
        public string InsertedRows, DeletedRows;
    }

    /// <summary>The triggers of one connection's database and the TEMP objects that catch their rows.</summary>
    public class Triggers
    {
        private readonly SQLiteConnection conn;
        private long mainVersion = -1, tempVersion = -1;
        private long generation;
        private Dictionary<string, List<TriggerText>> byTable = new Dictionary<string, List<TriggerText>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> running = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public Triggers(SQLiteConnection conn) { this.conn = conn; }

        public int Depth { get { return running.Count; } }

        /// <summary>CREATE or ALTER TRIGGER: stores the text in the database.</summary>
        public void Define(string text, bool alter)
        {
            TriggerText tr = TriggerText.Parse(text);
            if (Scalar("select count(*) from sqlite_master where type = 'table' and name = @p collate nocase", tr.Table) == 0)
                throw new SqlError(8197, "The object '" + tr.Table + "' does not exist or is invalid for this operation.");
            bool exists = Scalar("select count(*) from sqlite_master where type = 'trigger' and name = @p collate nocase", tr.Name) > 0;
            if (alter && !exists) throw new SqlError(208, "Invalid object name '" + tr.Name + "'.");
            if (!alter && exists) throw new SqlError(2714, "There is already an object named '" + tr.Name + "' in the database.");
            if (alter) Run("DROP TRIGGER " + TriggerText.Quote(tr.Name));
            Run(tr.HolderSql());
        }

        /// <summary>
        /// Before an INSERT, UPDATE or DELETE: when the schema changed since the last look, reads the
        /// triggers again and makes this connection's TEMP tables and triggers that catch their rows.
        /// </summary>
        public bool Prepare()
        {
            long main = Scalar("PRAGMA main.schema_version", null), temp = Scalar("PRAGMA temp.schema_version", null);
            if (main == mainVersion && temp == tempVersion) return byTable.Count > 0;
            var found = new Dictionary<string, List<TriggerText>>(StringComparer.OrdinalIgnoreCase);
            foreach (string sql in Texts("select sql from main.sqlite_master where type = 'trigger'"))
            {
                TriggerText tr = TriggerText.FromHolder(sql);
                if (tr == null) continue;
                if (!found.ContainsKey(tr.Table)) found[tr.Table] = new List<TriggerText>();
                found[tr.Table].Add(tr);
            }
            foreach (string name in Texts("select name from sqlite_temp_master where type = 'trigger' and name like 'tsql_catch_%'"))
                Run("DROP TRIGGER temp." + TriggerText.Quote(name));
            foreach (string name in Texts("select name from sqlite_temp_master where type = 'table' and (name like 'tsql_inserted_%' or name like 'tsql_deleted_%')"))
                Run("DROP TABLE temp." + TriggerText.Quote(name));
            columns.Clear();
            foreach (var pair in found)
            {
                string table = pair.Key, key = table.ToLowerInvariant();
                var cols = new List<string>();
                foreach (string c in Texts("select name from pragma_table_xinfo(@p) where hidden in (0, 2, 3)", table)) cols.Add(TriggerText.Quote(c));
                string list = string.Join(", ", cols);
                columns[table] = list;
                Run("CREATE TEMP TABLE " + TriggerText.Quote("tsql_inserted_" + key) + " (" + list + ", tsql_gen integer default 0)");
                Run("CREATE TEMP TABLE " + TriggerText.Quote("tsql_deleted_" + key) + " (" + list + ", tsql_gen integer default 0)");
                string news = string.Join(", ", cols.Select(c => "NEW." + c)), olds = string.Join(", ", cols.Select(c => "OLD." + c));
                string into = " INSERT INTO " + TriggerText.Quote("tsql_inserted_" + key) + " (" + list + ") VALUES (" + news + ");";
                string from = " INSERT INTO " + TriggerText.Quote("tsql_deleted_" + key) + " (" + list + ") VALUES (" + olds + ");";
                string on = " ON main." + TriggerText.Quote(table) + " BEGIN";
                if (pair.Value.Any(x => x.OnInsert)) Run("CREATE TEMP TRIGGER " + TriggerText.Quote("tsql_catch_" + key + "_insert") + " AFTER INSERT" + on + into + " END");
                if (pair.Value.Any(x => x.OnUpdate)) Run("CREATE TEMP TRIGGER " + TriggerText.Quote("tsql_catch_" + key + "_update") + " AFTER UPDATE" + on + into + from + " END");
                if (pair.Value.Any(x => x.OnDelete)) Run("CREATE TEMP TRIGGER " + TriggerText.Quote("tsql_catch_" + key + "_delete") + " AFTER DELETE" + on + from + " END");
            }
            byTable = found;
            mainVersion = main;
            tempVersion = Scalar("PRAGMA temp.schema_version", null);
            return byTable.Count > 0;
        }

        /// <summary>
        /// After a statement: the tables whose rows it wrote, each with a generation of its own; rows
        /// a trigger's body writes to its own table are dropped (no recursion).
        /// </summary>
        public List<Firing> Take()
        {
            var list = new List<Firing>();
            foreach (var pair in byTable)
            {
                string key = pair.Key.ToLowerInvariant();
                string ins = TriggerText.Quote("tsql_inserted_" + key), del = TriggerText.Quote("tsql_deleted_" + key);
                long i = Scalar("select count(*) from temp." + ins + " where tsql_gen = 0", null);
                long d = Scalar("select count(*) from temp." + del + " where tsql_gen = 0", null);
                if (i == 0 && d == 0) continue;
                if (running.Contains(pair.Key))
                {
                    Run("DELETE FROM temp." + ins + " WHERE tsql_gen = 0");
                    Run("DELETE FROM temp." + del + " WHERE tsql_gen = 0");
                    continue;
                }
                long gen = ++generation;
                Run("UPDATE temp." + ins + " SET tsql_gen = " + gen + " WHERE tsql_gen = 0");
                Run("UPDATE temp." + del + " SET tsql_gen = " + gen + " WHERE tsql_gen = 0");
                list.Add(new Firing
                {
                    Table = pair.Key, Generation = gen, Inserted = i > 0, Deleted = d > 0, Triggers = pair.Value,
                    InsertedRows = "(select " + columns[pair.Key] + " from temp." + ins + " where tsql_gen = " + gen + ")",
                    DeletedRows = "(select " + columns[pair.Key] + " from temp." + del + " where tsql_gen = " + gen + ")",
                });
            }
            return list;
        }

        public void Enter(Firing f) { running.Add(f.Table); }

        /// <summary>The trigger has run: its rows go.</summary>
        public void Leave(Firing f)
        {
            running.Remove(f.Table);
            string key = f.Table.ToLowerInvariant();
            Run("DELETE FROM temp." + TriggerText.Quote("tsql_inserted_" + key) + " WHERE tsql_gen = " + f.Generation);
            Run("DELETE FROM temp." + TriggerText.Quote("tsql_deleted_" + key) + " WHERE tsql_gen = " + f.Generation);
        }

        /// <summary>
        /// The trigger's body for one firing: `inserted` and `deleted` (as table names, not after a dot)
        /// become the firing's rows, under their own name when no alias follows.
        /// </summary>
        public static List<Tok> Body(TriggerText tr, Firing f)
        {
            List<Tok> t = TSql.Lex(TSql.Join(tr.Body));
            var result = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                Tok k = t[i];
                int p = TSql.Prev(t, i), n = TSql.Next(t, i);
                bool table = k.Kind == TK.Word && (k.Is("inserted") || k.Is("deleted")) && !(p >= 0 && t[p].Is(".")) && !(n >= 0 && t[n].Is("."));
                if (!table) { result.Add(k); continue; }
                bool alias = n >= 0 && (t[n].Kind == TK.Quoted || (t[n].Kind == TK.Word && !NotAlias.Contains(t[n].Text)));
                result.AddRange(TSql.Lex((k.Is("inserted") ? f.InsertedRows : f.DeletedRows) + (alias ? "" : " AS " + k.Text.ToLowerInvariant())));
            }
            return result;
        }

        private static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "ON", "GROUP", "ORDER", "HAVING", "UNION",
            "EXCEPT", "INTERSECT", "WITH", "OPTION", "END", "ELSE", "THEN", "WHEN", "AND", "OR", "SELECT", "INSERT", "UPDATE",
            "DELETE", "SET", "IF", "BEGIN", "DECLARE", "PRINT", "EXEC", "EXECUTE", "RETURN", "RAISERROR", "COMMIT", "ROLLBACK",
        };

        private void Run(string sql)
        {
            using (var cmd = new SQLiteCommand(sql, conn)) cmd.ExecuteNonQuery();
        }

        private long Scalar(string sql, string p)
        {
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                if (p != null) cmd.Parameters.AddWithValue("@p", p);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        private List<string> Texts(string sql, string p = null)
        {
            var list = new List<string>();
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                if (p != null) cmd.Parameters.AddWithValue("@p", p);
                using (SQLiteDataReader rd = cmd.ExecuteReader())
                    while (rd.Read()) if (!rd.IsDBNull(0)) list.Add(rd.GetString(0));
            }
            return list;
        }
    }
}
