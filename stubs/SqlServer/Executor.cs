// Stand-in for Microsoft SQL Server: runs a batch. It splits the batch into statements, handles the
// ones that are about the session rather than data (USE, CREATE DATABASE, BEGIN/COMMIT/ROLLBACK
// TRAN, SET options, DECLARE/SET of variables, SELECT @v = ... and UPDATE ... SET @v = ..., IF ...
// ELSE, WHILE, BEGIN ... END, EXEC of a procedure, CREATE/ALTER PROCEDURE and TRIGGER, PRINT, RETURN, RAISERROR) and sends
// every other statement, rewritten by TSql, to SQLite, then runs the triggers of the table an INSERT,
// UPDATE or DELETE wrote (Triggers); results go back as COLMETADATA/ROW/DONE tokens.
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
            public bool InTrigger;   // a trigger's body: an error ends it and undoes its statement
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
                // A procedure sent by number is understood only for 10, sp_executesql. Any other
                // number becomes a name such as "#11" that no procedure has, so the call fails
                // with 2812, whereas SQL Server also runs the other numbered system procedures,
                // such as sp_prepare and sp_execute.
                name = id == 10 ? "sp_executesql" : "#" + id;
            }
            else name = r.Unicode(nameLen);
            r.UShort(); // option flags
            var args = new List<KeyValuePair<string, object>>();
            while (r.More && r.Data[r.Pos] != 0xFF && r.Data[r.Pos] != 0x80)
            {
                string pname = r.BVarChar();
                // The status byte is read and dropped, so an output parameter gets no RETURNVALUE
                // token back. SQL Server, by contrast, sends each output parameter's final value
                // after the call.
                r.Byte(); // status flags (output, default)
                args.Add(new KeyValuePair<string, object>(pname, ParamReader.ReadValue(r)));
            }
            var scope = new Scope { InProc = true, ProcName = name };
            ushort status = 0;
            try
            {
                // For sp_executesql the second argument, the parameter declarations, is never
                // read. Values are bound by name with the type they arrived in, where SQL Server
                // converts each one to the type declared for it.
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
                    // A positional argument that comes after a named one is still taken by its
                    // position here. SQL Server rejects that call with error 119, since every
                    // argument after the first named one must be passed by name.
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
            "DECLARE", "CREATE", "DROP", "ALTER", "IF", "TRUNCATE", "USE", "COMMIT", "ROLLBACK", "SAVE", "WITH", "WHILE",
        };

        /// <summary>
        /// Splits a batch into its statements as T-SQL reads them: at ; and GO lines, and where the
        /// next statement begins without a ; ("select ... SET FMTONLY OFF", "insert ... values (...)
        /// select scope_identity()", "declare @a int begin ... end", "if @a = 1 print 'x' set @b = 2").
        /// </summary>
        public static List<List<Tok>> Split(List<Tok> t)
        {
            var result = new List<List<Tok>>();
            for (int i = TSql.Next(t, -1); i >= 0; i = TSql.Next(t, i - 1))
            {
                // GO is taken as a separator only when it stands alone on its line, and all the
                // parts share one scope, so a variable declared before it stays visible after it.
                // SQL Server itself does not accept GO: client tools split the text there and send
                // each part as its own batch, which loses the variables.
                if (t[i].Is(";") || IsGo(t, i)) { i++; continue; }
                int end = StatementEnd(t, i);
                result.Add(t.GetRange(i, end - i));
                i = end;
                if (i >= t.Count) break;
            }
            return result;
        }

        private static bool IsGo(List<Tok> t, int i)
        {
            return t[i].Is("GO") && (i == 0 || t[i - 1].Text.Contains("\n")) && (i + 1 >= t.Count || t[i + 1].Text.Contains("\n"));
        }

        /// <summary>Index just past the statement that starts at s (its ; not included).</summary>
        public static int StatementEnd(List<Tok> t, int s)
        {
            Tok k = t[s];
            if (k.Is("BEGIN") && !IsTranWord(t, s)) return BlockEnd(t, s) + 1;
            if (k.Is("IF"))
            {
                // IF condition statement [ELSE statement]
                int branch = BranchStart(t, s);
                if (branch < 0) return t.Count;
                int end = StatementEnd(t, branch);
                int n = TSql.Next(t, end - 1);
                if (n >= 0 && t[n].Is("ELSE"))
                {
                    int e = TSql.Next(t, n);
                    return e < 0 ? t.Count : StatementEnd(t, e);
                }
                return end;
            }
            if (k.Is("WHILE"))
            {
                // WHILE condition statement
                int body = BranchStart(t, s);
                return body < 0 ? t.Count : StatementEnd(t, body);
            }
            int second = TSql.Next(t, s);
            if ((k.Is("CREATE") || k.Is("ALTER")) && second >= 0
                && (t[second].Is("PROC") || t[second].Is("PROCEDURE") || t[second].Is("TRIGGER") || t[second].Is("FUNCTION") || t[second].Is("VIEW")))
            {
                // the body runs to a ; outside its BEGIN ... END blocks, or to the end of the batch
                int depth = 0, blocks = 0;
                for (int i = second; i < t.Count; i++)
                {
                    if (t[i].Is("(")) depth++;
                    else if (t[i].Is(")")) depth--;
                    else if (t[i].Is("CASE") || (t[i].Is("BEGIN") && !IsTranWord(t, i))) blocks++;
                    else if (t[i].Is("END") && blocks > 0) blocks--;
                    else if ((t[i].Is(";") && depth == 0 && blocks == 0) || IsGo(t, i)) return i;
                }
                return t.Count;
            }
            if (k.Is("ELSE"))
            {
                int e = TSql.Next(t, s);
                return e < 0 ? t.Count : StatementEnd(t, e);
            }
            string first = k.Text.ToUpperInvariant();
            int paren = 0, cases = 0;
            bool set = false, values = false, select = first == "SELECT";
            for (int i = s + 1; i < t.Count; i++)
            {
                Tok x = t[i];
                if (x.Kind == TK.Space) continue;
                if (x.Is("(")) { paren++; continue; }
                if (x.Is(")")) { if (--paren < 0) return i; continue; }
                if (paren > 0) continue;
                if (x.Is("CASE")) { cases++; continue; }
                if (x.Is("END")) { if (cases-- == 0) return i; continue; }
                if (cases > 0) continue;
                if (x.Is(";") || x.Is("ELSE") || IsGo(t, i)) return i;
                if (x.Kind != TK.Word) continue;
                if (x.Is("VALUES")) values = true;
                if (!StatementStarts.Contains(x.Text) || x.Is("WITH")) continue;
                int p = TSql.Prev(t, i);
                string prev = p > s ? t[p].Text.ToUpperInvariant() : first;
                bool goesOn;
                switch (x.Text.ToUpperInvariant())
                {
                    case "SELECT":
                        goesOn = prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT" || prev == "FOR"
                            || ((first == "INSERT" || first == "WITH") && !values && !select);
                        select = true;
                        break;
                    case "SET":
                        goesOn = (first == "UPDATE" && !set) || first == "ALTER" || prev == "UPDATE" || prev == "DELETE";
                        set = true;
                        break;
                    case "INSERT": case "UPDATE": case "DELETE":
                        // WITH cte AS (...) INSERT|UPDATE|DELETE ...: the statement goes on as that one
                        goesOn = prev == "ON" || (first == "WITH" && !select);
                        if (first == "WITH" && !select) first = x.Text.ToUpperInvariant();
                        break;
                    case "EXEC": case "EXECUTE":
                        goesOn = first == "INSERT" && !values && !select;
                        break;
                    case "DROP": case "ALTER":
                        goesOn = first == "ALTER";
                        break;
                    case "IF":
                        goesOn = prev == "TABLE" || prev == "VIEW" || prev == "PROC" || prev == "PROCEDURE" || prev == "INDEX" || prev == "TRIGGER" || prev == "FUNCTION" || prev == "DATABASE";
                        break;
                    default:
                        goesOn = false;
                        break;
                }
                if (!goesOn) return i;
            }
            return t.Count;
        }

        /// <summary>The first token of the statement an IF (at ifAt) runs: its condition's own SELECTs are in parentheses.</summary>
        private static int BranchStart(List<Tok> t, int ifAt)
        {
            int depth = 0;
            for (int i = ifAt + 1; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && t[i].Kind == TK.Word && StatementStarts.Contains(t[i].Text)) return i;
            }
            return -1;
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
                    if (e.Number == 102 || e.Number == 207 || e.Number == 208 || e.Number == 137 || e.Number == 2812 || scope.InTrigger) throw e;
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
                    // A target written as a variable is not looked up, so ROLLBACK TRAN @name
                    // always rolls back the whole transaction. SQL Server instead uses the
                    // variable's value as the savepoint or transaction name.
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
                        session.Server.Procedures.Define(TSql.Join(t), false);
                        Done(scope, 0, 0, 0);
                        return;
                    }
                    if (w1 == "TRIGGER" && TriggerText.IsTsql(t)) { session.Triggers.Define(TSql.Join(t), false); Done(scope, 0, 0, 0); return; }
                    break;
                case "ALTER":
                    if (w1 == "PROC" || w1 == "PROCEDURE") { session.Server.Procedures.Define(TSql.Join(t), true); Done(scope, 0, 0, 0); return; }
                    if (w1 == "TRIGGER" && TriggerText.IsTsql(t)) { session.Triggers.Define(TSql.Join(t), true); Done(scope, 0, 0, 0); return; }
                    break;
                case "SELECT":
                    if (AssignSelect(t, scope)) return;
                    break;
                case "UPDATE":
                    if (AssignUpdate(t, scope)) return;
                    break;
                case "SET":
                    if (!w1.StartsWith("@"))
                    {
                        // Only NOCOUNT, FMTONLY and NO_BROWSETABLE change anything. Every other
                        // SET option, such as XACT_ABORT or TRANSACTION ISOLATION LEVEL, is
                        // accepted and ignored, unlike SQL Server, which applies it.
                        if (w1 == "NOCOUNT") session.NoCount = Word(t, 2) == "ON";
                        if (w1 == "FMTONLY") session.FmtOnly = Word(t, 2) == "ON";
                        if (w1 == "NO_BROWSETABLE") session.BrowseTable = Word(t, 2) == "ON";
                        Done(scope, 0, 0, 0);
                        return;
                    }
                    {
                        int at = TSql.Next(t, TSql.Next(t, -1));
                        int eq = TSql.Next(t, at);
                        // The variable is assigned even if it was never declared. SQL Server
                        // raises error 137 for that.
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
                            // The declared type is ignored, so the value keeps whatever type the
                            // expression gave, and declaring the same name again just overwrites
                            // it. SQL Server converts the value to the declared type and rejects a
                            // second declaration in the same batch with error 134.
                            scope.Vars[p[nameAt].Text] = eq < 0 ? null : Evaluate(p.GetRange(eq + 1, p.Count - eq - 1), scope);
                        }
                        return;
                    }
                case "IF":
                    RunIf(t, scope);
                    return;
                case "WHILE":
                    {
                        // the statement runs again while the condition holds
                        int at = TSql.Next(t, -1), body = BranchStart(t, at);
                        if (body < 0) throw new SqlError(102, "Incorrect syntax near the end of the WHILE statement.");
                        List<Tok> cond = t.GetRange(at + 1, body - at - 1), stmt = Trim(t.GetRange(body, t.Count - body));
                        for (object c = Evaluate(cond, scope, true); c != null && Convert.ToInt64(c, Inv) != 0; c = Evaluate(cond, scope, true))
                        {
                            RunStatement(stmt, scope);
                            if (scope.Returned) return;
                        }
                        return;
                    }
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
                                // Options after WITH are not read, and each backup replaces
                                // whatever the file held. SQL Server appends a new backup set to
                                // the device unless WITH INIT or FORMAT is given.
                                src.BackupDatabase(dst, "main", "main", -1, null, 0);
                            }
                        }
                        catch (Exception ex) { throw new SqlError(3201, "Cannot open backup device '" + path + "'. " + ex.Message); }
                        Done(scope, 0, 0, 0);
                        return;
                    }
                case "RESTORE":
                    {
                        // RESTORE DATABASE name FROM DISK = 'path' [WITH REPLACE, ...]: the database's file becomes a copy of
                        // what BACKUP DATABASE wrote there; an existing database is replaced only WITH REPLACE.
                        int disk = t.FindIndex(x => x.Is("DISK"));
                        int with = t.FindIndex(x => x.Is("WITH"));
                        if (w1 != "DATABASE" || disk < 0) break;
                        int eq = TSql.Next(t, disk);
                        string path = Convert.ToString(Evaluate(t.GetRange(eq + 1, (with < 0 ? t.Count : with) - eq - 1), scope), Inv);
                        string db = Name(t, 2);
                        if (db.StartsWith("@")) db = Convert.ToString(Evaluate(t.GetRange(TSql.Next(t, TSql.Next(t, TSql.Next(t, -1))), 1), scope), Inv);
                        string file = session.PathOf(db);
                        // Only this session's own current database counts as in use. SQL Server
                        // refuses with 3101 while any connection is using the database.
                        if (db.Equals(session.Database, StringComparison.OrdinalIgnoreCase))
                            throw new SqlError(3101, "Exclusive access could not be obtained because the database is in use.");
                        if (System.IO.File.Exists(file) && (with < 0 || !t.Skip(with).Any(x => x.Is("REPLACE"))))
                            throw new SqlError(3154, "The backup set holds a backup of a database other than the existing '" + db + "' database.");
                        try
                        {
                            using (var src = new SQLiteConnection("Data Source=" + path + ";Version=3;FailIfMissing=True;Read Only=True"))
                            using (var dst = new SQLiteConnection("Data Source=" + file + ";Version=3"))
                            {
                                src.Open(); dst.Open();
                                src.BackupDatabase(dst, "main", "main", -1, null, 0);
                            }
                            SQLiteConnection.ClearAllPools();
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
                        // Only the message and the severity are used. The state and any
                        // substitution arguments are ignored, so %d and %s stay in the text. A
                        // numeric first argument becomes the message text under number 50000,
                        // whereas SQL Server looks that number up among its defined messages.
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
            int branch = BranchStart(t, ifAt);
            if (branch < 0) throw new SqlError(102, "Incorrect syntax near the end of the IF statement.");
            object cond = Evaluate(t.GetRange(ifAt + 1, branch - ifAt - 1), scope, true);
            bool yes = cond != null && !(cond is DBNull) && Convert.ToInt64(cond, Inv) != 0;
            int thenEnd = StatementEnd(t, branch);
            int elseAt = TSql.Next(t, thenEnd - 1);
            if (elseAt >= 0 && !t[elseAt].Is("ELSE")) elseAt = -1;
            // A DECLARE in the branch not taken still declares its variables (NULL), as T-SQL's are declared where written.
            if (yes)
            {
                if (elseAt >= 0) DeclareSkipped(t.GetRange(elseAt + 1, t.Count - elseAt - 1), scope);
                RunStatement(Trim(t.GetRange(branch, thenEnd - branch)), scope);
                return;
            }
            DeclareSkipped(t.GetRange(branch, thenEnd - branch), scope);
            if (elseAt >= 0) RunStatement(Trim(t.GetRange(elseAt + 1, t.Count - elseAt - 1)), scope);
            else scope.LastIfFalse = true;
        }

        private static void DeclareSkipped(List<Tok> t, Scope scope)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("DECLARE")) continue;
                int end = StatementEnd(t, i), depth = 0;
                bool name = true;
                for (int j = i + 1; j < end; j++)
                {
                    if (t[j].Is("(")) depth++;
                    else if (t[j].Is(")")) depth--;
                    else if (depth == 0 && t[j].Is(",")) name = true;
                    else if (name && t[j].Kind == TK.Word && t[j].Text.StartsWith("@"))
                    {
                        if (!scope.Vars.ContainsKey(t[j].Text)) scope.Vars[t[j].Text] = null;
                        name = false;
                    }
                }
            }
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
                    // An OUTPUT argument is reduced to its variable and passed in by value only,
                    // and the procedure's scope is dropped afterwards, so the caller's variable
                    // keeps its old value. SQL Server copies the parameter's final value back into
                    // that variable.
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
            var seen = new HashSet<string>(StringComparer.Ordinal); // each spelling the text uses (@Action, @action)
            foreach (Tok k in t)
            {
                if (k.Kind != TK.Word || !k.Text.StartsWith("@") || k.Text.StartsWith("@@") || !seen.Add(k.Text)) continue;
                object v;
                if (!scope.Vars.TryGetValue(k.Text, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + k.Text + "\".");
                cmd.Parameters.Add(new SQLiteParameter(k.Text, TSql.ComparedDate(t, k.Text, v) ?? DBNull.Value));
            }
        }

        /// <summary>Any other statement: rewritten and run by SQLite; an INSERT, UPDATE or DELETE then runs its table's triggers.</summary>
        private void Query(List<Tok> t, Scope scope, string verb)
        {
            string sql = TSql.Rewrite(t, session);
            for (int i = 0, depth = 0; verb == "WITH" && i < t.Count; i++)
            {
                // WITH cte AS (...) then the statement that reads it
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && (t[i].Is("INSERT") || t[i].Is("UPDATE") || t[i].Is("DELETE") || t[i].Is("SELECT"))) verb = t[i].Text.ToUpperInvariant();
            }
            if (session.FmtOnly && verb != "SELECT" && verb != "WITH") { Done(scope, 0, 0, 0); return; }
            bool fire = (verb == "INSERT" || verb == "UPDATE" || verb == "DELETE") && session.Triggers.Prepare();
            // the statement and its triggers stand or fall together
            string save = "tsql_statement_" + session.Triggers.Depth;
            if (fire) Exec("SAVEPOINT " + save);
            try
            {
                long affected;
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
                        affected = rd.RecordsAffected;
                    }
                }
                if (fire) FireTriggers();
                ushort cmdType = verb == "INSERT" ? (ushort)0xC3 : verb == "DELETE" ? (ushort)0xC4 : verb == "UPDATE" ? (ushort)0xC5 : (ushort)0;
                ushort status = cmdType != 0 && !session.NoCount ? TokenWriter.DoneCount : (ushort)0;
                Done(scope, status, cmdType, cmdType != 0 ? affected : 0);
                if (fire) Exec("RELEASE " + save);
            }
            catch
            {
                if (fire) { Exec("ROLLBACK TO " + save); Exec("RELEASE " + save); }
                throw;
            }
        }

        private void Exec(string sql)
        {
            using (var cmd = new SQLiteCommand(sql, session.Connection)) cmd.ExecuteNonQuery();
        }

        /// <summary>Runs the triggers of each table the last statement wrote, with its inserted and deleted rows.</summary>
        private void FireTriggers()
        {
            foreach (Firing f in session.Triggers.Take())
            {
                session.Triggers.Enter(f);
                try
                {
                    foreach (TriggerText tr in f.Triggers)
                    {
                        if (!(f.Inserted && f.Deleted ? tr.OnUpdate : f.Inserted ? tr.OnInsert : tr.OnDelete)) continue;
                        if (session.Triggers.Depth > 32) throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
                        var inner = new Scope { InProc = true, ProcName = tr.Name, InTrigger = true };
                        try { RunStatements(Triggers.Body(tr, f), inner); }
                        catch (ReturnSignal) { }
                    }
                }
                finally { session.Triggers.Leave(f); }
            }
        }

        /// <summary>The select list of a SELECT at first: its range and items (each split at a top-level comma).</summary>
        private static List<List<Tok>> SelectItems(List<Tok> t, int first, out int start, out int end)
        {
            start = TSql.Next(t, first);
            while (start >= 0 && (t[start].Is("DISTINCT") || t[start].Is("ALL"))) start = TSql.Next(t, start);
            if (start >= 0 && t[start].Is("TOP"))
            {
                start = TSql.Next(t, start);
                if (start >= 0 && t[start].Is("(")) start = TSql.Close(t, start);
                start = TSql.Next(t, start);
                if (start >= 0 && t[start].Is("PERCENT")) start = TSql.Next(t, start);
            }
            end = t.Count;
            int depth = 0;
            for (int i = Math.Max(start, 0); i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && (t[i].Is("FROM") || t[i].Is("WHERE") || t[i].Is("GROUP") || t[i].Is("ORDER") || t[i].Is("UNION") || t[i].Is("OPTION"))) { end = i; break; }
            }
            return start < 0 ? new List<List<Tok>>() : SplitArgs(t.GetRange(start, end - start));
        }

        /// <summary>"@v = expr": the variable's name and the expression, or null.</summary>
        private static string Assignment(List<Tok> item, out List<Tok> expr)
        {
            expr = null;
            int v = TSql.Next(item, -1);
            if (v < 0 || item[v].Kind != TK.Word || !item[v].Text.StartsWith("@") || item[v].Text.StartsWith("@@")) return null;
            int eq = TSql.Next(item, v);
            if (eq < 0 || !item[eq].Is("=")) return null;
            expr = item.GetRange(eq + 1, item.Count - eq - 1);
            return item[v].Text;
        }

        /// <summary>SELECT @a = expr, @b = expr [FROM ...]: the variables take the last row's values (no row: they stay).</summary>
        private bool AssignSelect(List<Tok> t, Scope scope)
        {
            int start, end;
            List<List<Tok>> items = SelectItems(t, TSql.Next(t, -1), out start, out end);
            List<Tok> expr;
            if (items.Count == 0 || Assignment(items[0], out expr) == null) return false;
            var names = new List<string>();
            var q = t.GetRange(0, start);
            foreach (List<Tok> item in items)
            {
                string name = Assignment(item, out expr);
                if (name == null) throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                if (names.Count > 0) q.Add(new Tok(TK.Symbol, ","));
                names.Add(name);
                q.AddRange(expr);
            }
            q.Add(new Tok(TK.Space, " "));
            q.AddRange(t.GetRange(end, t.Count - end));
            long rows = AssignRows(q, names, scope);
            Done(scope, session.NoCount ? (ushort)0 : TokenWriter.DoneCount, 0xC1, rows);
            return true;
        }

        /// <summary>Runs a SELECT and gives each row's values to the variables in turn; returns the row count.</summary>
        private long AssignRows(List<Tok> q, List<string> names, Scope scope)
        {
            foreach (string n in names)
                if (!scope.Vars.ContainsKey(n)) throw new SqlError(137, "Must declare the scalar variable \"" + n + "\".");
            long rows = 0;
            using (var cmd = new SQLiteCommand(TSql.Rewrite(q, session), session.Connection))
            {
                Bind(cmd, q, scope);
                using (SQLiteDataReader rd = cmd.ExecuteReader())
                    while (rd.Read())
                    {
                        rows++;
                        for (int i = 0; i < names.Count; i++) scope.Vars[names[i]] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                    }
            }
            return rows;
        }

        /// <summary>
        /// UPDATE t SET col = expr, @v = expr [FROM ...] [WHERE ...]: the variables take their values
        /// from the rows the update reaches (a SELECT over the same rows, before the update), then the
        /// columns are updated as usual.
        /// </summary>
        private bool AssignUpdate(List<Tok> t, Scope scope)
        {
            int setAt, end;
            List<List<Tok>> items = TSql.SetItems(t, out setAt, out end);
            List<Tok> expr;
            if (items == null || !items.Any(x => Assignment(x, out expr) != null)) return false;
            int first = TSql.Next(t, -1);
            var target = t.GetRange(first + 1, setAt - first - 1);
            string targetName = target.Last(x => x.Kind == TK.Word || x.Kind == TK.Quoted).Text;
            var rest = t.GetRange(end, t.Count - end);
            int from = TSql.Next(rest, -1);
            if (from >= 0 && !rest[from].Is("FROM")) from = -1;
            bool joined = from >= 0 && InFromList(rest, from, targetName);
            var names = new List<string>();
            var q = new List<Tok> { new Tok(TK.Word, "select"), new Tok(TK.Space, " ") };
            var columns = new List<List<Tok>>();
            foreach (List<Tok> item in items)
            {
                string name = Assignment(item, out expr);
                if (name == null) { columns.Add(item); continue; }
                if (names.Count > 0) q.Add(new Tok(TK.Symbol, ","));
                names.Add(name);
                q.AddRange(expr);
            }
            q.Add(new Tok(TK.Space, " "));
            if (joined) q.AddRange(rest);
            else
            {
                q.Add(new Tok(TK.Word, "from"));
                q.Add(new Tok(TK.Space, " "));
                q.AddRange(target);
                q.Add(new Tok(TK.Space, " "));
                if (from >= 0) { q.Add(new Tok(TK.Symbol, ",")); q.AddRange(rest.GetRange(from + 1, rest.Count - from - 1)); }
                else q.AddRange(rest);
            }
            long rows = AssignRows(q, names, scope);
            if (columns.Count == 0)
            {
                Done(scope, session.NoCount ? (ushort)0 : TokenWriter.DoneCount, 0xC5, rows);
                return true;
            }
            var u = t.GetRange(0, setAt + 1);
            for (int i = 0; i < columns.Count; i++)
            {
                u.Add(new Tok(i > 0 ? TK.Symbol : TK.Space, i > 0 ? "," : " "));
                u.AddRange(columns[i]);
            }
            u.Add(new Tok(TK.Space, " "));
            u.AddRange(rest);
            Query(u, scope, "UPDATE");
            return true;
        }

        /// <summary>Whether a FROM clause (at from) names the table or alias at its own level.</summary>
        private static bool InFromList(List<Tok> t, int from, string name)
        {
            int depth = 0;
            for (int i = from + 1; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && t[i].Is("WHERE")) break;
                else if (depth == 0 && (t[i].Kind == TK.Word || t[i].Kind == TK.Quoted) && string.Equals(t[i].Text, name, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }
    }
}
