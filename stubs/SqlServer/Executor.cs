// Stand-in for Microsoft SQL Server: runs a batch. It splits the batch into statements, handles the
// ones that are about the session rather than data (USE, CREATE DATABASE, BEGIN/COMMIT/ROLLBACK
// TRAN, SET options, DECLARE/SET of variables, IF ... ELSE, BEGIN ... END, EXEC of a procedure,
// PRINT, RETURN, RAISERROR) and sends every other statement, rewritten by TSql, to SQLite; results
// go back as COLMETADATA/ROW/DONE tokens.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace SqlServerStandIn
{
    public class Executor
    {
        private readonly Session session;
        private readonly TokenWriter output;
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // The DONE of the last statement waits until we know whether more tokens follow.
        private bool pending;
        private byte pendingToken;
        private ushort pendingStatus, pendingCmd;
        private long pendingCount;

        private class Scope
        {
            public Dictionary<string, object> Vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            public bool InProc;
            public string ProcName = "";
            public bool Returned;
            public int ReturnValue;
            public bool LastIfFalse;
        }

        private class ReturnSignal : Exception { }

        public Executor(Session session, TokenWriter output)
        {
            this.session = session;
            this.output = output;
        }

        private void Flush(bool more)
        {
            if (!pending) return;
            output.Done(pendingToken, (ushort)(pendingStatus | (more ? TokenWriter.DoneMore : 0)), pendingCmd, pendingCount);
            pending = false;
        }

        private void Done(Scope scope, ushort status, ushort cmd, long count)
        {
            Flush(true);
            pending = true;
            pendingToken = scope.InProc ? (byte)0xFF : (byte)0xFD;
            pendingStatus = status; pendingCmd = cmd; pendingCount = count;
        }

        private void Error(Exception ex, Scope scope)
        {
            Flush(true);
            SqlError e = SqlError.From(ex);
            output.Message(e.Number, 1, e.Class, e.Message, scope.ProcName, 1);
        }

        /// <summary>A SQL batch (packet type 1).</summary>
        public void RunBatch(string sql)
        {
            var scope = new Scope();
            try { RunStatements(TSql.Lex(sql), scope); }
            catch (ReturnSignal) { }
            catch (Exception ex)
            {
                Error(ex, scope);
                Flush(true);
                output.Done(0xFD, TokenWriter.DoneError, 0, 0);
                return;
            }
            if (!pending) Done(scope, 0, 0, 0);
            Flush(false);
        }

        /// <summary>One RPC call (packet type 3): sp_executesql or a procedure by name.</summary>
        public void RunRpc(TdsReader r)
        {
            ushort nameLen = r.UShort();
            string name;
            if (nameLen == 0xFFFF)
            {
                ushort id = r.UShort();
                name = id == 10 ? "sp_executesql" : "#" + id;
            }
            else name = r.Unicode(nameLen);
            r.UShort(); // option flags
            var args = new List<KeyValuePair<string, object>>();
            while (r.More && r.Data[r.Pos] != 0xFF && r.Data[r.Pos] != 0x80)
            {
                string pname = r.BVarChar();
                r.Byte(); // status flags (output, default)
                args.Add(new KeyValuePair<string, object>(pname, ParamReader.ReadValue(r)));
            }
            var scope = new Scope { InProc = true, ProcName = name };
            ushort status = 0;
            try
            {
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    // @stmt, @params (declarations), then the values by name.
                    foreach (var a in args.Skip(2)) scope.Vars[a.Key.Length == 0 ? "@" : a.Key] = ParamReader.ToSqlite(a.Value);
                    RunStatements(TSql.Lex(args.Count > 0 ? Convert.ToString(args[0].Value) : ""), scope);
                }
                else
                {
                    Procedure proc = session.Server.Procedures.Find(name);
                    if (proc == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
                    scope.ProcName = proc.Name;
                    BindArguments(proc, args.Select(a => new KeyValuePair<string, object>(a.Key, ParamReader.ToSqlite(a.Value))).ToList(), scope);
                    RunStatements(TSql.Lex(proc.Body), scope);
                }
            }
            catch (ReturnSignal) { }
            catch (Exception ex)
            {
                Error(ex, scope);
                status = TokenWriter.DoneError;
            }
            Flush(true);
            output.ReturnStatus(scope.ReturnValue);
            output.Done(0xFE, status, 0, 0);
        }

        private void BindArguments(Procedure proc, List<KeyValuePair<string, object>> args, Scope scope)
        {
            for (int i = 0; i < proc.Parameters.Count; i++)
                scope.Vars[proc.Parameters[i].Name] = proc.Parameters[i].Default;
            int pos = 0;
            foreach (var a in args)
            {
                if (a.Key.Length > 0 && a.Key != "@")
                {
                    ProcParam named = proc.Parameters.FirstOrDefault(p => p.Name.Equals(a.Key, StringComparison.OrdinalIgnoreCase));
                    if (named == null)
                        throw new SqlError(8145, a.Key + " is not a parameter for procedure " + proc.Name + ".");
                    scope.Vars[a.Key] = AsType(a.Value, named.Type);
                }
                else
                {
                    if (pos >= proc.Parameters.Count) throw new SqlError(8144, "Procedure or function " + proc.Name + " has too many arguments specified.");
                    scope.Vars[proc.Parameters[pos].Name] = AsType(a.Value, proc.Parameters[pos].Type);
                }
                pos++;
            }
        }

        /// <summary>An argument as its parameter's declared type takes it: '3' to an int parameter is 3, 3 to a varchar one '3'.</summary>
        private static object AsType(object v, string type)
        {
            if (v == null || v is DBNull || v is byte[]) return v;
            bool whole = type == "int" || type == "bigint" || type == "smallint" || type == "tinyint" || type == "bit";
            if (whole || type == "numeric" || type == "decimal" || type == "money" || type == "smallmoney" || type == "float" || type == "real")
            {
                double d;
                string s = v as string;
                if (s == null) d = Convert.ToDouble(v, Inv);
                else if (s.Trim().Length == 0) d = 0;
                else if (!double.TryParse(s.Trim(), NumberStyles.Float, Inv, out d))
                    throw new SqlError(8114, "Error converting data type varchar to " + type + ".");
                if (!whole) return d;
                if (s != null && d != Math.Truncate(d)) throw new SqlError(245, "Conversion failed when converting the varchar value '" + s + "' to data type " + type + ".");
                return (long)Math.Truncate(d);
            }
            if (type == "varchar" || type == "nvarchar" || type == "char" || type == "nchar" || type == "text" || type == "ntext")
                return v is double ? ((double)v).ToString("0.##############", Inv) : Convert.ToString(v, Inv);
            return v;
        }

        // ---- statements ----

        private static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "BEGIN", "EXEC", "EXECUTE", "SET", "RETURN", "PRINT", "RAISERROR",
            "DECLARE", "CREATE", "DROP", "ALTER", "IF", "TRUNCATE", "USE", "COMMIT", "ROLLBACK", "SAVE", "WITH",
        };

        /// <summary>Splits at ; and GO lines outside parentheses and BEGIN/CASE ... END blocks.</summary>
        public static List<List<Tok>> Split(List<Tok> t)
        {
            var result = new List<List<Tok>>();
            var cur = new List<Tok>();
            int paren = 0, block = 0;
            var blocks = new Stack<bool>(); // each open block: true for BEGIN, false for CASE
            bool closed = false;            // a BEGIN ... END has just ended at the outer level
            for (int i = 0; i < t.Count; i++)
            {
                Tok k = t[i];
                bool afterEnd = closed && k.Kind == TK.Word && StatementStarts.Contains(k.Text);
                if (k.Kind != TK.Space) closed = false;
                if (k.Is("(")) paren++;
                else if (k.Is(")")) paren--;
                else if (k.Kind == TK.Word && (k.Is("CASE") || (k.Is("BEGIN") && !IsTranWord(t, i)))) { block++; blocks.Push(k.Is("BEGIN")); }
                else if (k.Is("END") && block > 0) closed = blocks.Pop() & --block == 0 && paren == 0;
                bool go = k.Is("GO") && paren == 0 && (i == 0 || t[i - 1].Text.Contains("\n")) && (i + 1 >= t.Count || t[i + 1].Text.Contains("\n"));
                if (paren == 0 && block == 0 && k.Kind == TK.Word && (afterEnd || StartsUnmarked(cur, k)))
                {
                    // T-SQL needs no ; between statements: "select ... SET FMTONLY OFF" (SqlClient's schema
                    // queries), "insert ... values (...) select scope_identity()" and a statement after
                    // "IF ... BEGIN ... END".
                    if (cur.Any(x => x.Kind != TK.Space)) result.Add(cur);
                    cur = new List<Tok>();
                }
                if ((k.Is(";") && paren == 0 && block == 0) || go)
                {
                    if (cur.Any(x => x.Kind != TK.Space)) result.Add(cur);
                    cur = new List<Tok>();
                    if (go) { block = 0; blocks.Clear(); }
                    continue;
                }
                cur.Add(k);
            }
            if (cur.Any(x => x.Kind != TK.Space)) result.Add(cur);
            return result;
        }

        private static bool StartsUnmarked(List<Tok> cur, Tok k)
        {
            int first = TSql.Next(cur, -1);
            if (first < 0) return false;
            string w = cur[first].Text.ToUpperInvariant();
            if (k.Is("SET")) return w == "SELECT" || w == "INSERT" || w == "DELETE" || w == "SET";
            if (k.Is("SELECT") && w == "INSERT")
            {
                int last = TSql.Prev(cur, cur.Count);
                return cur.Any(x => x.Is("VALUES")) && last >= 0 && cur[last].Is(")");
            }
            return false;
        }

        private static bool IsTranWord(List<Tok> t, int i)
        {
            int n = TSql.Next(t, i);
            return n >= 0 && (t[n].Is("TRAN") || t[n].Is("TRANSACTION") || t[n].Is("DISTRIBUTED"));
        }

        private void RunStatements(List<Tok> toks, Scope scope)
        {
            foreach (List<Tok> stmt in Split(toks))
            {
                try { RunStatement(Trim(stmt), scope); }
                catch (ReturnSignal) { throw; }
                catch (Exception ex)
                {
                    // As in SQL Server, a failed statement ends the batch when it cannot be compiled
                    // (syntax, unknown object, column, variable or procedure); otherwise the batch goes on.
                    SqlError e = SqlError.From(ex);
                    if (e.Number == 102 || e.Number == 207 || e.Number == 208 || e.Number == 137 || e.Number == 2812) throw e;
                    Error(e, scope);
                    Done(scope, TokenWriter.DoneError, 0, 0);
                }
                if (scope.Returned) throw new ReturnSignal();
            }
        }

        private static List<Tok> Trim(List<Tok> t)
        {
            int a = 0, b = t.Count;
            while (a < b && t[a].Kind == TK.Space) a++;
            while (b > a && t[b - 1].Kind == TK.Space) b--;
            return t.GetRange(a, b - a);
        }

        private static string Word(List<Tok> t, int index)
        {
            int i = -1;
            for (int n = 0; n <= index; n++) { i = TSql.Next(t, i); if (i < 0) return ""; }
            return t[i].Kind == TK.Word ? t[i].Text.ToUpperInvariant() : t[i].Text;
        }

        private string Name(List<Tok> t, int index)
        {
            int i = -1;
            for (int n = 0; n <= index; n++) { i = TSql.Next(t, i); if (i < 0) return ""; }
            return t[i].Text;
        }

        private void RunStatement(List<Tok> t, Scope scope)
        {
            if (t.Count == 0) return;
            string w0 = Word(t, 0), w1 = Word(t, 1);
            if (w0 == "ELSE")
            {
                bool run = scope.LastIfFalse;
                scope.LastIfFalse = false;
                if (run) RunStatement(Trim(t.GetRange(TSql.Next(t, -1) + 1, t.Count - 1)), scope);
                return;
            }
            scope.LastIfFalse = false;
            switch (w0)
            {
                case "BEGIN":
                    if (w1 == "TRAN" || w1 == "TRANSACTION") { Flush(true); session.Begin(output); Done(scope, 0, 0xD4, 0); return; }
                    RunStatements(Block(t, TSql.Next(t, -1)), scope);
                    return;
                case "COMMIT":
                    Flush(true); session.Commit(output, false); Done(scope, 0, 0xD5, 0); return;
                case "ROLLBACK":
                    Flush(true);
                    string target = w1 == "TRAN" || w1 == "TRANSACTION" ? Name(t, 2) : w1 == "WORK" ? "" : Name(t, 1);
                    if (target.Length > 0 && !target.StartsWith("@") && session.TranCount > 0) session.RollbackTo(target);
                    else session.Rollback(output);
                    Done(scope, 0, 0xD6, 0);
                    return;
                case "SAVE":
                    session.Save(Name(t, 2)); Done(scope, 0, 0, 0); return;
                case "USE":
                    {
                        string db = Name(t, 1);
                        string old = session.Database;
                        if (!System.IO.File.Exists(session.PathOf(db)) && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
                            throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
                        session.Open(db);
                        Flush(true);
                        output.EnvChange(1, session.Database, old);
                        Done(scope, 0, 0, 0);
                        return;
                    }
                case "CREATE":
                    if (w1 == "DATABASE")
                    {
                        string db = Name(t, 2);
                        string path = session.PathOf(db);
                        if (System.IO.File.Exists(path)) throw new SqlError(1801, "Database '" + db + "' already exists. Choose a different database name.");
                        new SQLiteConnection("Data Source=" + path + ";Version=3").Open();
                        SQLiteConnection.ClearAllPools();
                        Done(scope, 0, 0, 0);
                        return;
                    }
                    if (w1 == "PROC" || w1 == "PROCEDURE")
                    {
                        session.Server.Procedures.Load(TSql.Join(t));
                        Done(scope, 0, 0, 0);
                        return;
                    }
                    break;
                case "SET":
                    if (!w1.StartsWith("@"))
                    {
                        if (w1 == "NOCOUNT") session.NoCount = Word(t, 2) == "ON";
                        if (w1 == "FMTONLY") session.FmtOnly = Word(t, 2) == "ON";
                        if (w1 == "NO_BROWSETABLE") session.BrowseTable = Word(t, 2) == "ON";
                        Done(scope, 0, 0, 0);
                        return;
                    }
                    {
                        int at = TSql.Next(t, TSql.Next(t, -1));
                        int eq = TSql.Next(t, at);
                        scope.Vars[t[at].Text] = Evaluate(t.GetRange(eq + 1, t.Count - eq - 1), scope);
                        return;
                    }
                case "DECLARE":
                    {
                        // DECLARE @a type [= value][, @b type [= value]]
                        int depth = 0;
                        var parts = new List<List<Tok>> { new List<Tok>() };
                        for (int i = TSql.Next(t, -1) + 1; i < t.Count; i++)
                        {
                            if (t[i].Is("(")) depth++; else if (t[i].Is(")")) depth--;
                            if (depth == 0 && t[i].Is(",")) { parts.Add(new List<Tok>()); continue; }
                            parts[parts.Count - 1].Add(t[i]);
                        }
                        foreach (var p in parts)
                        {
                            int nameAt = TSql.Next(p, -1);
                            int eq = p.FindIndex(x => x.Is("="));
                            scope.Vars[p[nameAt].Text] = eq < 0 ? null : Evaluate(p.GetRange(eq + 1, p.Count - eq - 1), scope);
                        }
                        return;
                    }
                case "IF":
                    RunIf(t, scope);
                    return;
                case "EXEC":
                case "EXECUTE":
                    RunExec(t, scope);
                    return;
                case "PRINT":
                    Flush(true);
                    output.Message(0, 1, 0, Convert.ToString(Evaluate(t.GetRange(TSql.Next(t, -1) + 1, t.Count - TSql.Next(t, -1) - 1), scope), Inv), scope.ProcName, 1);
                    return;
                case "RETURN":
                    {
                        int v = TSql.Next(t, TSql.Next(t, -1));
                        if (v >= 0) scope.ReturnValue = Convert.ToInt32(Evaluate(t.GetRange(v, t.Count - v), scope), Inv);
                        scope.Returned = true;
                        return;
                    }
                case "BACKUP":
                    {
                        // BACKUP DATABASE name TO DISK = 'path' [WITH ...]: a copy of the database file.
                        int disk = t.FindIndex(x => x.Is("DISK"));
                        int with = t.FindIndex(x => x.Is("WITH"));
                        if (w1 != "DATABASE" || disk < 0) break;
                        int eq = TSql.Next(t, disk);
                        int end = with < 0 ? t.Count : with;
                        string path = Convert.ToString(Evaluate(t.GetRange(eq + 1, end - eq - 1), scope), Inv);
                        string db = Name(t, 2);
                        if (db.StartsWith("@")) db = Convert.ToString(Evaluate(t.GetRange(TSql.Next(t, TSql.Next(t, TSql.Next(t, -1))), 1), scope), Inv);
                        string source = session.PathOf(db);
                        if (!System.IO.File.Exists(source)) throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
                        try
                        {
                            using (var src = new SQLiteConnection("Data Source=" + source + ";Version=3"))
                            using (var dst = new SQLiteConnection("Data Source=" + path + ";Version=3"))
                            {
                                src.Open(); dst.Open();
                                src.BackupDatabase(dst, "main", "main", -1, null, 0);
                            }
                        }
                        catch (Exception ex) { throw new SqlError(3201, "Cannot open backup device '" + path + "'. " + ex.Message); }
                        Done(scope, 0, 0, 0);
                        return;
                    }
                case "RAISERROR":
                    {
                        int open = TSql.Next(t, TSql.Next(t, -1));
                        int close = TSql.Close(t, open);
                        var args = SplitArgs(t.GetRange(open + 1, close - open - 1));
                        var e = new SqlError(50000, Convert.ToString(Evaluate(args[0], scope), Inv));
                        if (args.Count > 1) e.Class = (byte)Convert.ToInt32(Evaluate(args[1], scope), Inv);
                        if (e.Class <= 10) { Flush(true); output.Message(e.Number, 1, e.Class, e.Message, scope.ProcName, 1); return; }
                        throw e;
                    }
            }
            Query(t, scope, w0);
        }

        /// <summary>The statements inside BEGIN ... END (begin is the index of BEGIN).</summary>
        private static List<Tok> Block(List<Tok> t, int begin)
        {
            int end = BlockEnd(t, begin);
            return t.GetRange(begin + 1, end - begin - 1);
        }

        private static int BlockEnd(List<Tok> t, int begin)
        {
            int depth = 0;
            for (int i = begin; i < t.Count; i++)
            {
                if (t[i].Is("CASE") || (t[i].Is("BEGIN") && !IsTranWord(t, i))) depth++;
                else if (t[i].Is("END") && --depth == 0) return i;
            }
            throw new SqlError(102, "Incorrect syntax: BEGIN without END.");
        }

        private void RunIf(List<Tok> t, Scope scope)
        {
            int ifAt = TSql.Next(t, -1);
            int depth = 0, branch = -1;
            for (int i = ifAt + 1; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && t[i].Kind == TK.Word && StatementStarts.Contains(t[i].Text))
                {
                    // the condition's own SELECTs are in parentheses, so this starts the branch
                    branch = i; break;
                }
            }
            if (branch < 0) throw new SqlError(102, "Incorrect syntax near the end of the IF statement.");
            object cond = Evaluate(t.GetRange(ifAt + 1, branch - ifAt - 1), scope, true);
            bool yes = cond != null && !(cond is DBNull) && Convert.ToInt64(cond, Inv) != 0;
            int thenEnd, elseAt = -1;
            if (t[branch].Is("BEGIN") && !IsTranWord(t, branch))
            {
                thenEnd = BlockEnd(t, branch);
                int n = TSql.Next(t, thenEnd);
                if (n >= 0 && t[n].Is("ELSE")) elseAt = n;
            }
            else
            {
                int d = 0, b = 0;
                thenEnd = t.Count - 1;
                for (int i = branch; i < t.Count; i++)
                {
                    if (t[i].Is("(")) d++;
                    else if (t[i].Is(")")) d--;
                    else if (t[i].Is("CASE") || (t[i].Is("BEGIN") && !IsTranWord(t, i))) b++;
                    else if (t[i].Is("END") && b > 0) b--;
                    else if (d == 0 && b == 0 && t[i].Is("ELSE")) { elseAt = i; thenEnd = TSql.Prev(t, i); break; }
                }
            }
            if (yes) RunStatement(Trim(t.GetRange(branch, thenEnd - branch + 1)), scope);
            else if (elseAt >= 0) RunStatement(Trim(t.GetRange(elseAt + 1, t.Count - elseAt - 1)), scope);
            else scope.LastIfFalse = true;
        }

        private static List<List<Tok>> SplitArgs(List<Tok> t)
        {
            var args = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            foreach (Tok k in t)
            {
                if (k.Is("(")) depth++; else if (k.Is(")")) depth--;
                if (depth == 0 && k.Is(",")) { args.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(k);
            }
            if (cur.Any(x => x.Kind != TK.Space) || args.Count > 0) args.Add(cur);
            return args;
        }

        /// <summary>EXEC name [args] -> runs a procedure from the procedure file.</summary>
        private void RunExec(List<Tok> t, Scope scope)
        {
            int at = TSql.Next(t, TSql.Next(t, -1));
            // "exec.Name": SQL Server reads the dot after EXEC as a separator.
            if (t[at].Is(".")) at = TSql.Next(t, at);
            string name = t[at].Text;
            int n = TSql.Next(t, at);
            while (n >= 0 && t[n].Is("."))
            {
                name = t[TSql.Next(t, n)].Text;
                at = TSql.Next(t, n);
                n = TSql.Next(t, at);
            }
            var args = new List<KeyValuePair<string, object>>();
            if (n >= 0)
            {
                foreach (var a in SplitArgs(t.GetRange(n, t.Count - n)))
                {
                    var arg = Trim(a);
                    if (arg.Count == 0) continue;
                    string key = "";
                    int eq = arg.FindIndex(x => x.Is("="));
                    if (eq > 0 && arg[0].Text.StartsWith("@")) { key = arg[0].Text; arg = arg.GetRange(eq + 1, arg.Count - eq - 1); }
                    if (Word(arg, Trim(arg).Count > 1 ? 1 : 0) == "OUTPUT" || Word(arg, Trim(arg).Count > 1 ? 1 : 0) == "OUT") arg = arg.GetRange(0, 1);
                    args.Add(new KeyValuePair<string, object>(key, Evaluate(arg, scope)));
                }
            }
            Procedure proc = session.Server.Procedures.Find(name);
            if (proc == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var inner = new Scope { InProc = true, ProcName = proc.Name };
            BindArguments(proc, args, inner);
            try { RunStatements(TSql.Lex(proc.Body), inner); }
            catch (ReturnSignal) { }
            Flush(true);
            output.ReturnStatus(inner.ReturnValue);
            output.Done(0xFE, 0, 0xE0, 0);
            Done(scope, 0, 0xE0, 0);
        }

        /// <summary>Value of an expression (SELECT expr through SQLite, with the scope's variables bound).</summary>
        private object Evaluate(List<Tok> expr, Scope scope, bool condition = false)
        {
            var t = Trim(expr);
            if (t.Count == 1 && t[0].Text.StartsWith("@") && !t[0].Text.StartsWith("@@"))
            {
                object v;
                if (!scope.Vars.TryGetValue(t[0].Text, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + t[0].Text + "\".");
                return v;
            }
            string sql = TSql.Rewrite(t, session);
            using (var cmd = new SQLiteCommand(condition ? "select case when " + sql + " then 1 else 0 end" : "select " + sql, session.Connection))
            {
                Bind(cmd, t, scope);
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        private static void Bind(SQLiteCommand cmd, List<Tok> t, Scope scope)
        {
            var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (Tok k in t)
            {
                if (k.Kind != TK.Word || !k.Text.StartsWith("@") || k.Text.StartsWith("@@") || !seen.Add(k.Text)) continue;
                object v;
                if (!scope.Vars.TryGetValue(k.Text, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + k.Text + "\".");
                cmd.Parameters.Add(new SQLiteParameter(k.Text, v ?? DBNull.Value));
            }
        }

        /// <summary>Any other statement: rewritten and run by SQLite.</summary>
        private void Query(List<Tok> t, Scope scope, string verb)
        {
            string sql = TSql.Rewrite(t, session);
            if (session.FmtOnly && verb != "SELECT" && verb != "WITH") { Done(scope, 0, 0, 0); return; }
            using (var cmd = new SQLiteCommand(sql, session.Connection))
            {
                Bind(cmd, t, scope);
                using (SQLiteDataReader rd = cmd.ExecuteReader())
                {
                    if (rd.FieldCount > 0)
                    {
                        long rows = Results.Send(rd, output, () => Flush(true), session, sql);
                        Done(scope, TokenWriter.DoneCount, 0xC1, rows);
                        return;
                    }
                    ushort cmdType = verb == "INSERT" ? (ushort)0xC3 : verb == "DELETE" ? (ushort)0xC4 : verb == "UPDATE" ? (ushort)0xC5 : (ushort)0;
                    ushort status = cmdType != 0 && !session.NoCount ? TokenWriter.DoneCount : (ushort)0;
                    Done(scope, status, cmdType, cmdType != 0 ? rd.RecordsAffected : 0);
                }
            }
        }
    }
}
