// Stand-in for Microsoft SQL Server: T-SQL to SQLite. The program's statements are mostly plain SQL;
// what SQLite lacks is rewritten here (TOP, [names], dbo., N'..', string +, CONVERT/CAST to dates,
// DATEADD-style date parts, SCOPE_IDENTITY, sysobjects/sysindexes/sys.databases/sys.master_files, index options,
// #temp tables, IDENTITY columns, UPDATE ... SET t.col, UPDATE t ... FROM t, x, DELETE t FROM x) or added as functions on each connection
// (GETDATE, SYSDATETIME, LEN, YEAR, MONTH, DAY, DATEADD, DATEDIFF, DATEPART, CONVERT, CHARINDEX, LEFT,
// RIGHT, SPACE, REPLICATE, STR, and the database's user functions in UserFunctions).
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum TK { Word, Quoted, String, Number, Symbol, Space }

    public class Tok
    {
        public TK Kind;
        public string Text;
        public Tok(TK kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) { return (Kind == TK.Word || Kind == TK.Symbol) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public override string ToString() { return Text; }
    }

    public static class TSql
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static List<Tok> Lex(string sql)
        {
            var list = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    list.Add(new Tok(TK.Space, sql.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    list.Add(new Tok(TK.Space, "\n"));
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2;
                    list.Add(new Tok(TK.Space, " "));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder("'");
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { sb.Append("''"); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Tok(TK.String, sb.Append('\'').ToString()));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == close)
                        {
                            if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new Tok(TK.Quoted, sb.ToString()));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    list.Add(new Tok(TK.Number, sql.Substring(start, i - start)));
                    // SQL Server reads a number written against a word ("5group by") as the two; 0x.. stays hex
                    if (i < n && (char.IsLetter(sql[i]) || sql[i] == '_') && !(sql[i] == 'x' && sql.Substring(start, i - start) == "0")) list.Add(new Tok(TK.Space, " "));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    list.Add(new Tok(TK.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>") { i += 2; list.Add(new Tok(TK.Symbol, two)); }
                    else { i++; list.Add(new Tok(TK.Symbol, c.ToString())); }
                }
            }
            return list;
        }

        public static string Join(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            foreach (Tok t in toks) sb.Append(Render(t));
            return sb.ToString();
        }

        private static string Render(Tok t)
        {
            if (t.Kind == TK.Quoted) return "\"" + t.Text.Replace("\"", "\"\"") + "\"";
            if (t.Kind == TK.Word && t.Text.StartsWith("#")) return "\"" + t.Text + "\"";
            return t.Text;
        }

        /// <summary>Index of the next token that is not space, or -1.</summary>
        public static int Next(List<Tok> t, int i)
        {
            for (i++; i < t.Count; i++) if (t[i].Kind != TK.Space) return i;
            return -1;
        }

        public static int Prev(List<Tok> t, int i)
        {
            for (i--; i >= 0; i--) if (t[i].Kind != TK.Space) return i;
            return -1;
        }

        /// <summary>Index of the parenthesis that closes the one at open.</summary>
        public static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        private static bool NextIs(List<Tok> t, int i, string word)
        {
            int j = Next(t, i);
            return j >= 0 && t[j].Is(word);
        }

        /// <summary>
        /// An UPDATE's SET list: its items (split at top-level commas), the index of SET and where the
        /// list ends (FROM, WHERE, OPTION or the end); null when the statement is no UPDATE ... SET.
        /// </summary>
        public static List<List<Tok>> SetItems(List<Tok> t, out int setAt, out int end)
        {
            setAt = -1;
            end = t.Count;
            int first = Next(t, -1), depth = 0;
            if (first < 0 || !t[first].Is("UPDATE")) return null;
            var items = new List<List<Tok>>();
            for (int i = first + 1; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && setAt < 0 && t[i].Is("SET")) { setAt = i; items.Add(new List<Tok>()); continue; }
                else if (depth == 0 && setAt >= 0 && (t[i].Is("FROM") || t[i].Is("WHERE") || t[i].Is("OPTION"))) { end = i; break; }
                else if (depth == 0 && setAt >= 0 && t[i].Is(",")) { items.Add(new List<Tok>()); continue; }
                if (setAt >= 0) items[items.Count - 1].Add(t[i]);
            }
            return setAt < 0 ? null : items;
        }

        /// <summary>UPDATE t SET t.col = ...: SQLite takes the column without the table before it.</summary>
        private static void StripSetQualifiers(List<Tok> t)
        {
            int setAt, end;
            if (SetItems(t, out setAt, out end) == null) return;
            int depth = 0;
            for (int i = setAt; i < end; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                if (depth != 0 || !(t[i].Is("SET") || t[i].Is(","))) continue;
                // name . [name .] column =
                int a = Next(t, i), dot = a < 0 ? -1 : Next(t, a);
                while (dot >= 0 && t[dot].Is(".") && (t[a].Kind == TK.Word || t[a].Kind == TK.Quoted))
                {
                    int col = Next(t, dot), eq = col < 0 ? -1 : Next(t, col);
                    if (eq < 0 || !(t[eq].Is("=") || t[eq].Is("."))) break;
                    t.RemoveRange(a, col - a);
                    end -= col - a;
                    dot = Next(t, a);
                }
            }
        }

        /// <summary>
        /// A computed column of CREATE TABLE, name AS (column), takes the type of its expression, as in SQL Server: SQLite's
        /// generated column of no declared type compares values as stored, so locide=@p given '4' found no row of 4.
        /// </summary>
        private static void ComputedTypes(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int name = Prev(t, i), open = Next(t, i), before = name < 0 ? -1 : Prev(t, name);
                if (!t[i].Is("AS") || before < 0 || open < 0 || !t[open].Is("(") || !(t[before].Is("(") || t[before].Is(","))) continue;
                int expr = Next(t, open);
                if (Next(t, expr) != Close(t, open) || t[expr].Kind != TK.Word) continue;
                for (int c = 1; c < t.Count; c++)
                {
                    int ty = Next(t, c), pv = Prev(t, c);
                    if (!string.Equals(t[c].Text, t[expr].Text, StringComparison.OrdinalIgnoreCase) || c == expr || pv < 0 || !(t[pv].Is("(") || t[pv].Is(","))
                        || ty < 0 || t[ty].Kind != TK.Word || t[ty].Is("AS")) continue;
                    int end = NextIs(t, ty, "(") ? Close(t, Next(t, ty)) : ty;
                    var type = t.GetRange(ty, end - ty + 1).Select(x => new Tok(x.Kind, x.Text)).ToList();
                    type.Insert(0, new Tok(TK.Space, " "));
                    t.InsertRange(name + 1, type);
                    i += type.Count;
                    break;
                }
            }
        }

        /// <summary>Rewrites one statement's tokens into SQLite text.</summary>
        public static string Rewrite(List<Tok> input, Session session)
        {
            // a copy of each token: the rewrite changes tokens in place, and a WHILE body runs its tokens again
            var t = input.Select(x => new Tok(x.Kind, x.Text)).ToList();
            bool createTable = false;
            int first = Next(t, -1);
            if (first >= 0 && t[first].Is("UPDATE")) StripSetQualifiers(t);
            if (first >= 0 && t[first].Is("CREATE") && NextIs(t, first, "TABLE")) createTable = true;
            if (createTable) ComputedTypes(t);

            for (int i = 0; i < t.Count; i++)
            {
                Tok k = t[i];
                if (k.Kind == TK.String && k.Text.StartsWith("N'")) k.Text = k.Text.Substring(1);
                if (k.Kind == TK.Symbol && (k.Text == ">" || k.Text == "<" || k.Text == "!"))
                {
                    // T-SQL takes "> =" and "< >" with a space between.
                    int op = Next(t, i);
                    if (op > i + 1 && (t[op].Is("=") || (k.Text == "<" && t[op].Is(">"))))
                    {
                        t[i] = new Tok(TK.Symbol, k.Text + t[op].Text);
                        t.RemoveRange(i + 1, op - i);
                    }
                    continue;
                }
                if (k.Kind != TK.Word && k.Kind != TK.Quoted) continue;
                int nx = Next(t, i);
                string up = k.Text.ToUpperInvariant();
                bool call = nx >= 0 && t[nx].Is("(") && k.Kind == TK.Word && up != "WITH" && up != "TOP" && !(up == "IDENTITY" && createTable);

                // dbo.name and [dbo].name lose the schema; db.dbo.name names the table of another database (attached
                // under its name) or of this one.
                if (up == "DBO" && nx >= 0 && t[nx].Is("."))
                {
                    int dot = Prev(t, i), db = dot < 0 ? -1 : Prev(t, dot);
                    if (db >= 0 && t[dot].Is(".") && (t[db].Kind == TK.Word || t[db].Kind == TK.Quoted) && session != null)
                    {
                        if (string.Equals(t[db].Text, session.Database, StringComparison.OrdinalIgnoreCase)) { t.RemoveRange(db, nx - db + 1); i = db - 1; continue; }
                        if (!session.Attach(t[db].Text))
                            throw new SqlError(208, "Invalid object name '" + t[db].Text + ".dbo." + (Next(t, nx) < 0 ? "" : t[Next(t, nx)].Text) + "'.");
                        t[db] = new Tok(TK.Quoted, t[db].Text);
                    }
                    t.RemoveRange(i, nx - i + 1);
                    i--;
                    continue;
                }
                if (k.Kind == TK.Quoted) continue;
                if (call)
                {
                    switch (up)
                    {
                        case "ISNULL": k.Text = "ifnull"; break;
                        case "LEFT": k.Text = "tsql_left"; break;
                        case "RIGHT": k.Text = "tsql_right"; break;
                        case "SCOPE_IDENTITY":
                            // last_insert_rowid gives the rowid of the connection's last insert
                            // into a rowid table, with or without an IDENTITY column, and 0 before
                            // any insert, where SCOPE_IDENTITY gives NULL when no identity value
                            // was made in the scope.
                            k.Text = "last_insert_rowid";
                            break;
                        case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                            {
                                int p = Next(t, nx);
                                if (p >= 0 && t[p].Kind == TK.Word) t[p] = new Tok(TK.String, "'" + t[p].Text + "'");
                                break;
                            }
                        case "CONVERT":
                            {
                                // CONVERT(type, expr[, style]) -> tsql_convert('type', expr[, style])
                                int close = Close(t, nx);
                                int depth = 0, comma = -1;
                                for (int j = nx + 1; j < close; j++)
                                {
                                    if (t[j].Is("(")) depth++;
                                    else if (t[j].Is(")")) depth--;
                                    else if (depth == 0 && t[j].Is(",")) { comma = j; break; }
                                }
                                if (comma < 0) break;
                                string type = Join(t.GetRange(nx + 1, comma - nx - 1)).Trim();
                                t.RemoveRange(nx + 1, comma - nx - 1);
                                t.Insert(nx + 1, new Tok(TK.String, "'" + type.Replace("'", "''") + "'"));
                                k.Text = "tsql_convert";
                                break;
                            }
                        case "CAST":
                            {
                                // CAST(expr AS date type) -> tsql_convert('type', expr); other casts stay.
                                int close = Close(t, nx);
                                int depth = 0, asAt = -1;
                                for (int j = nx + 1; j < close; j++)
                                {
                                    if (t[j].Is("(")) depth++;
                                    else if (t[j].Is(")")) depth--;
                                    else if (depth == 0 && t[j].Is("AS")) asAt = j;
                                }
                                if (asAt < 0) break;
                                string type = Join(t.GetRange(asAt + 1, close - asAt - 1)).Trim();
                                string baseType = type.ToLowerInvariant();
                                // Other casts stay SQLite's CAST, which converts where SQL Server
                                // would fail or round: CAST('1.5' AS int) gives 1 here and an
                                // error there, and CAST(1.005 AS decimal(10,2)) keeps 1.005 here
                                // and gives 1.01 there.
                                if (!(baseType.Contains("date") || baseType.Contains("time") || baseType.Contains("char") || baseType.Contains("text"))) break;
                                t.RemoveRange(asAt, close - asAt);
                                t.Insert(nx + 1, new Tok(TK.Symbol, ","));
                                t.Insert(nx + 1, new Tok(TK.String, "'" + type.Replace("'", "''") + "'"));
                                k.Text = "tsql_convert";
                                break;
                            }
                    }
                    continue;
                }
                switch (up)
                {
                    case "@@IDENTITY": k.Text = "last_insert_rowid()"; break;
                    // changes() counts the rows changed by the last INSERT, UPDATE or DELETE, and
                    // a SELECT leaves it as it was, where SQL Server's @@ROWCOUNT after a SELECT
                    // is the number of rows it returned.
                    case "@@ROWCOUNT": k.Text = "changes()"; break;
                    case "@@TRANCOUNT": k.Text = session.TranCount.ToString(Inv); break;
                    case "@@VERSION": k.Text = "'Microsoft SQL Server stand-in over SQLite " + SQLiteConnection.SQLiteVersion + "'"; break;
                    case "NONCLUSTERED": case "CLUSTERED":
                        t.RemoveAt(i); i--; break;
                    case "SYSOBJECTS":
                        if (nx >= 0 && t[nx].Is(".")) break;
                        // Every row here has id 0, and each index is listed with xtype 'IX', where
                        // SQL Server gives each object its own id and lists no plain index in
                        // sysobjects.
                        k.Text = "(select name collate nocase as name, case type when 'table' then 'U' when 'view' then 'V' when 'trigger' then 'TR' else 'IX' end as xtype, case type when 'table' then 'U' when 'view' then 'V' when 'trigger' then 'TR' else 'IX' end as type, 0 as id from sqlite_master"
                            + string.Concat(session.Server.Procedures.Names().Select(p => " union all select '" + p.Replace("'", "''") + "', 'P', 'P', 0")) + ") as sysobjects";
                        break;
                    case "SYSINDEXES":
                        if (nx >= 0 && t[nx].Is(".")) break;
                        // Only name and tbl_name are given here, where SQL Server's sysindexes has
                        // no tbl_name column and ties an index to its table by id and indid.
                        k.Text = "(select name, tbl_name from sqlite_master where type = 'index') as sysindexes";
                        break;
                    case "SYS":
                        {
                            // sys.databases and sys.master_files (a file of each database, its size in 8 KB pages)
                            int n2 = nx >= 0 ? Next(t, nx) : -1;
                            if (nx >= 0 && t[nx].Is(".") && n2 >= 0 && (t[n2].Is("databases") || t[n2].Is("master_files")))
                            {
                                string view = "sys_" + t[n2].Text.ToLowerInvariant();
                                t.RemoveRange(i + 1, n2 - i);
                                int after = Next(t, i);
                                k.Text = after >= 0 && t[after].Is(".") ? view : "(" + DatabaseList(session, view == "sys_master_files") + ") as " + view;
                            }
                            break;
                        }
                    case "TOP":
                        {
                            int sel = Prev(t, i);
                            if (sel >= 0 && (t[sel].Is("DISTINCT") || t[sel].Is("ALL"))) sel = Prev(t, sel);
                            if (sel < 0 || !t[sel].Is("SELECT")) break;
                            int end = nx;
                            string count;
                            if (t[nx].Is("(")) { end = Close(t, nx); count = Join(t.GetRange(nx + 1, end - nx - 1)); }
                            else count = t[nx].Text;
                            int pct = Next(t, end);
                            bool percent = pct >= 0 && t[pct].Is("PERCENT");
                            if (percent) end = pct;
                            t.RemoveRange(i, end - i + 1);
                            // TOP n PERCENT is dropped and no LIMIT is added, so every row comes
                            // back, where SQL Server returns only that share of them.
                            if (percent) break;
                            // LIMIT goes where this SELECT ends: the closing parenthesis of its level, or the end.
                            int depth = 0, at = t.Count;
                            for (int j = i; j < t.Count; j++)
                            {
                                if (t[j].Is("(")) depth++;
                                else if (t[j].Is(")") && --depth < 0) { at = j; break; }
                                else if (depth == 0 && (t[j].Is("UNION") || t[j].Is(";"))) { at = j; break; }
                            }
                            t.Insert(at, new Tok(TK.Space, " LIMIT " + count + " "));
                            i--;
                            break;
                        }
                    case "TRUNCATE":
                        // DELETE keeps SQLite's AUTOINCREMENT counter, so the next IDENTITY value
                        // carries on after the highest one used, where SQL Server's TRUNCATE TABLE
                        // resets it to the seed.
                        if (NextIs(t, i, "TABLE")) { k.Text = "DELETE"; t[Next(t, i)].Text = "FROM"; }
                        break;
                    case "WITH":
                        {
                            // Table hints WITH (NOLOCK) and index options WITH (PAD_INDEX = OFF, ...) go.
                            if (nx < 0 || !t[nx].Is("(")) break;
                            int inner = Next(t, nx);
                            if (inner < 0 || t[inner].Kind != TK.Word) break;
                            string w = t[inner].Text.ToUpperInvariant();
                            // Once NOLOCK and the other hints are dropped, SQLite's read sees only
                            // committed rows, where SQL Server's NOLOCK also reads the rows of
                            // uncommitted transactions.
                            if (w == "NOLOCK" || w == "ROWLOCK" || w == "UPDLOCK" || w == "HOLDLOCK" || w == "READPAST" || w == "PAD_INDEX" || w == "FILLFACTOR" || w == "STATISTICS_NORECOMPUTE" || w == "IGNORE_DUP_KEY" || w == "SORT_IN_TEMPDB" || w == "DROP_EXISTING" || w == "ONLINE" || w == "ALLOW_ROW_LOCKS" || w == "ALLOW_PAGE_LOCKS" || w == "DATA_COMPRESSION")
                            {
                                t.RemoveRange(i, Close(t, nx) - i + 1);
                                i--;
                            }
                            break;
                        }
                    case "ON":
                        {
                            // ON [PRIMARY] after a table or index definition.
                            if (nx >= 0 && t[nx].Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase) && Next(t, nx) < 0)
                            {
                                t.RemoveRange(i, nx - i + 1);
                                i--;
                            }
                            break;
                        }
                    case "INDEX":
                        {
                            // DROP INDEX table.index -> DROP INDEX index; DROP INDEX index ON table -> DROP INDEX index.
                            int pv = Prev(t, i);
                            if (pv < 0 || !t[pv].Is("DROP") || nx < 0) break;
                            int dot = Next(t, nx);
                            if (dot >= 0 && t[dot].Is(".")) t.RemoveRange(nx, dot - nx + 1);
                            else if (dot >= 0 && t[dot].Is("ON")) t.RemoveRange(dot, t.Count - dot);
                            break;
                        }
                    case "IDENTITY":
                        if (createTable)
                        {
                            int end = i;
                            if (nx >= 0 && t[nx].Is("(")) end = Close(t, nx);
                            // The seed and increment in parentheses go with it, so IDENTITY(100,
                            // 10) numbers rows 1, 2, 3 here instead of 100, 110, 120.
                            t.RemoveRange(i, end - i + 1);
                            // the column's type before it becomes the rowid alias
                            int ty = Prev(t, i);
                            if (ty >= 0) t[ty] = new Tok(TK.Word, "integer primary key autoincrement");
                            int pk = Next(t, i - 1);
                            if (pk >= 0 && t[pk].Is("PRIMARY")) t.RemoveRange(pk, Next(t, pk) - pk + 1);
                            i--;
                        }
                        break;
                }
            }

            if (createTable)
            {
                // #name -> TEMP table; text columns compare without regard to case, as SQL Server's default collation does.
                int tb = Next(t, first);
                int nameAt = Next(t, tb);
                // A ##name is made the same way, as a TEMP table of this connection only, where
                // SQL Server's global ## tables are seen by every session.
                if (nameAt >= 0 && t[nameAt].Text.StartsWith("#")) t.Insert(tb, new Tok(TK.Space, " TEMP "));
                for (int i = 0; i < t.Count; i++)
                {
                    if (t[i].Kind != TK.Word) continue;
                    string w = t[i].Text.ToLowerInvariant();
                    if (w != "varchar" && w != "nvarchar" && w != "char" && w != "nchar" && w != "text" && w != "ntext" && w != "varvarchar") continue;
                    int pv = Prev(t, i);
                    if (pv >= 0 && (t[pv].Is("(") || t[pv].Is("AS"))) continue;
                    int end = i;
                    int nx = Next(t, i);
                    if (nx >= 0 && t[nx].Is("("))
                    {
                        int close = Close(t, nx);
                        if (t[Next(t, nx)].Is("max")) t.RemoveRange(nx, close - nx + 1);
                        else end = close;
                    }
                    // NOCASE folds only the ASCII letters A to Z, so 'É' and 'é' still differ
                    // here, and 'a' and 'a ' differ too, where SQL Server's default collation
                    // folds all letters and ignores trailing spaces when it compares with =.
                    t.Insert(end + 1, new Tok(TK.Space, " COLLATE NOCASE "));
                    i = end + 1;
                }
            }

            if (first >= 0 && t[first].Is("UPDATE")) TargetInFrom(t);
            if (first >= 0 && t[first].Is("DELETE")) DeleteFrom(t);
            if (first >= 0 && t[first].Is("SELECT")) OrderBySelectedColumns(t, first);
            StoredDates(t, session);
            DateLiterals(t);
            StringPlus(t);
            return Join(t);
        }

        /// <summary>
        /// ORDER BY name, where the select list holds table.name without an alias: SQL Server takes that selected
        /// column, SQLite the name in the FROM tables (ambiguous when two hold it), so the name gets its table.
        /// </summary>
        private static void OrderBySelectedColumns(List<Tok> t, int select)
        {
            int from = -1, order = -1, depth = 0;
            for (int i = select; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && t[i].Is("UNION")) return;
                else if (depth == 0 && t[i].Is("FROM") && from < 0) from = i;
                else if (depth == 0 && t[i].Is("ORDER") && NextIs(t, i, "BY")) order = Next(t, i);
            }
            if (from < 0 || order < 0) return;
            var columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (List<Tok> item in SplitTop(t, select + 1, from))
            {
                var w = item.Where(x => x.Kind != TK.Space).ToList();
                bool qualified = w.Count == 3 && w[1].Is(".");
                string name = w.Count > 0 ? w[w.Count - 1].Text : "";
                columns[name] = columns.ContainsKey(name) || !qualified ? null : w[0].Text + "." + name;
            }
            for (int i = Next(t, order); i >= 0 && !t[i].Is(";"); i = Next(t, i))
            {
                string col;
                if (t[i].Kind == TK.Word && !NextIs(t, i, ".") && !t[Prev(t, i)].Is(".") && columns.TryGetValue(t[i].Text, out col) && col != null)
                    t[i] = new Tok(TK.Word, col);
            }
        }

        /// <summary>An item of a FROM clause: [Start, End), the comma or JOIN words before it, its ON, its table and alias.</summary>
        private class FromItem
        {
            public int Join = -1, Comma = -1, Start, End, On = -1, Table = -1, Alias = -1;
            public bool Inner = true;
        }

        /// <summary>The items of the FROM clause at from, at its own level; end is where the clause ends (WHERE, GROUP, ...).</summary>
        private static List<FromItem> FromItems(List<Tok> t, int from, out int end)
        {
            var items = new List<FromItem> { new FromItem { Start = from + 1 } };
            bool joinWords = false;
            for (end = from + 1; end < t.Count; end++)
            {
                Tok k = t[end];
                FromItem cur = items[items.Count - 1];
                if (k.Kind == TK.Space) continue;
                bool joinWord = k.Is("INNER") || k.Is("LEFT") || k.Is("RIGHT") || k.Is("FULL") || k.Is("CROSS") || k.Is("OUTER") || k.Is("JOIN");
                if (!joinWord) joinWords = false;
                if (k.Is("(")) { end = Close(t, end); continue; }
                if (k.Is(")") || k.Is(";") || k.Is("WHERE") || k.Is("GROUP") || k.Is("ORDER") || k.Is("HAVING") || k.Is("OPTION") || k.Is("UNION")) break;
                if (k.Is(",")) { cur.End = end; items.Add(new FromItem { Comma = end, Start = end + 1 }); continue; }
                if (k.Is("ON") && cur.On < 0) { cur.On = end; continue; }
                if (!joinWord) continue;
                if (!joinWords) { cur.End = end; cur = new FromItem { Join = end }; items.Add(cur); joinWords = true; }
                cur.Inner &= k.Is("INNER") || k.Is("JOIN");
                cur.Start = end + 1;
            }
            items[items.Count - 1].End = end;
            foreach (FromItem it in items)
            {
                int table = Next(t, it.Start - 1), alias = table < 0 ? -1 : Next(t, table);
                if (table < 0 || table >= it.End || (t[table].Kind != TK.Word && t[table].Kind != TK.Quoted)) continue;
                if (alias >= 0 && alias < it.End && t[alias].Is("AS")) alias = Next(t, alias);
                if (alias >= it.End || alias == it.On || (alias >= 0 && t[alias].Kind != TK.Word && t[alias].Kind != TK.Quoted)) alias = -1;
                it.Table = table;
                it.Alias = alias;
            }
            return items;
        }

        /// <summary>Whether the item is the statement's target: the table of that name without an alias, or the alias.</summary>
        private static bool IsTarget(List<Tok> t, FromItem it, string target)
        {
            if (it.Table < 0) return false;
            return string.Equals(t[it.Alias < 0 ? it.Table : it.Alias].Text, target, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// UPDATE t SET ... FROM t, x WHERE ... (or FROM x a ... with UPDATE a): SQL Server reads the FROM's t (or the
        /// FROM's table whose alias the UPDATE names) as the target itself, SQLite's UPDATE ... FROM as a second copy
        /// of the table. The target leaves the FROM (an inner JOIN's ON condition joins the WHERE) and its alias goes
        /// to the UPDATE.
        /// </summary>
        private static void TargetInFrom(List<Tok> t)
        {
            int setAt, from, end;
            if (SetItems(t, out setAt, out from) == null || from >= t.Count || !t[from].Is("FROM")) return;
            int name = Next(t, Next(t, -1));
            if (Next(t, name) != setAt || (t[name].Kind != TK.Word && t[name].Kind != TK.Quoted)) return;
            List<FromItem> items = FromItems(t, from, out end);
            int n = items.FindIndex(x => IsTarget(t, x, t[name].Text));
            if (n < 0) return;
            FromItem it = items[n];
            Tok table = new Tok(t[it.Table].Kind, t[it.Table].Text);
            bool aliased = it.Alias >= 0;
            // what goes: the item with the comma or JOIN before it, or (the first) with what joins the next to it
            FromItem next = n + 1 < items.Count ? items[n + 1] : null;
            FromItem joined = n > 0 ? it : next;
            if (joined != null && joined.Join >= 0 && !joined.Inner) return;
            int cutFrom = n > 0 ? (it.Join >= 0 ? it.Join : it.Comma) : next == null ? from : it.Start;
            int cutTo = n > 0 || next == null ? it.End : next.Start;
            if (joined != null && joined.Join >= 0 && joined.On >= 0)
            {
                var cond = new List<Tok> { new Tok(TK.Space, " "), new Tok(TK.Symbol, "(") };
                cond.AddRange(t.GetRange(joined.On + 1, joined.End - joined.On - 1));
                cond.Add(new Tok(TK.Symbol, ")"));
                if (end < t.Count && t[end].Is("WHERE")) { cond.Add(new Tok(TK.Space, " AND ")); t.InsertRange(end + 1, cond); }
                else { cond.Insert(0, new Tok(TK.Space, " WHERE")); cond.Add(new Tok(TK.Space, " ")); t.InsertRange(end, cond); }
                if (n == 0) t.RemoveRange(next.On, next.End - next.On);
            }
            t.RemoveRange(cutFrom, cutTo - cutFrom);
            t.Insert(cutFrom, new Tok(TK.Space, " "));
            if (aliased) t.InsertRange(name, new[] { table, new Tok(TK.Space, " AS ") });
        }

        /// <summary>
        /// DELETE [FROM] t FROM x, y WHERE ...: T-SQL deletes the rows of t that the FROM finds (t being the FROM's table
        /// of that name, or its alias, else joined to the FROM); SQLite takes them by rowid:
        /// DELETE FROM t WHERE rowid IN (SELECT t.rowid FROM [t,] x, y WHERE ...).
        /// </summary>
        private static void DeleteFrom(List<Tok> t)
        {
            int name = Next(t, Next(t, -1));
            if (name >= 0 && t[name].Is("FROM")) name = Next(t, name);
            int from = name < 0 ? -1 : Next(t, name);
            if (from < 0 || !t[from].Is("FROM") || (t[name].Kind != TK.Word && t[name].Kind != TK.Quoted)) return;
            int end;
            string target = t[name].Text;
            FromItem it = FromItems(t, from, out end).Find(x => IsTarget(t, x, target));
            Tok table = it == null ? new Tok(t[name].Kind, target) : new Tok(t[it.Table].Kind, t[it.Table].Text);
            var q = new List<Tok> { new Tok(TK.Word, "DELETE FROM "), table, new Tok(TK.Space, " WHERE rowid IN (SELECT "), new Tok(t[name].Kind, target),
                new Tok(TK.Symbol, "."), new Tok(TK.Word, "rowid"), new Tok(TK.Space, " FROM ") };
            if (it == null) { q.Add(table); q.Add(new Tok(TK.Symbol, ",")); }
            q.AddRange(t.GetRange(from + 1, t.Count - from - 1));
            q.Add(new Tok(TK.Symbol, ")"));
            t.Clear();
            t.AddRange(q);
        }

        // the date strings read as dates where compared: month first (us_english), ISO, and a year with a time (its 1 January;
        // a year alone, '2026', stays a string here, as a text column compared with it is not a date)
        private static readonly string[] ComparedForms = { "M/d/yyyy", "M/d/yyyy H:mm:ss", "yyyy-M-d", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy/M/d", "yyyy H:mm", "yyyy H:mm:ss" };

        /// <summary>
        /// SQL Server keeps a datetime column's value as a date: a string that an INSERT or UPDATE writes there is read
        /// as a date (us_english: month first, or ISO) and kept as one, which this stand-in keeps in the stored form
        /// (yyyy-MM-dd[ HH:mm:ss]) that it compares and orders. Each value going to a column declared date, datetime,
        /// smalldatetime or datetime2 passes through tsql_storedate (an INSERT's VALUES items, an INSERT ... SELECT's
        /// rows through a CTE of their own, an UPDATE's SET items); other columns and statements stay as they are.
        /// </summary>
        private static void StoredDates(List<Tok> t, Session session)
        {
            int first = Next(t, -1), verb = first, depth = 0;
            if (session == null || session.Connection == null || first < 0) return;
            for (int i = first; t[first].Is("WITH") && i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                else if (depth == 0 && (t[i].Is("INSERT") || t[i].Is("UPDATE") || t[i].Is("DELETE") || t[i].Is("SELECT"))) { verb = i; break; }
            }
            var wrap = new List<int[]>(); // [first, last] token of each value that goes to a date column
            if (t[verb].Is("UPDATE") && verb == first)
            {
                int setAt, end, tb = Next(t, verb);
                if (SetItems(t, out setAt, out end) == null) return;
                HashSet<string> dates = DateColumns(session, t[tb].Text, null);
                int start = -1;
                for (int i = setAt; i <= end; i++)
                {
                    if (i < end && t[i].Is("(")) depth++;
                    else if (i < end && t[i].Is(")")) depth--;
                    if (i < end && (depth != 0 || !(t[i].Is("SET") || t[i].Is(",")))) continue;
                    if (start >= 0) wrap.Add(new[] { start, Prev(t, i) });
                    int col = i < end ? Next(t, i) : -1, eq = col < 0 ? -1 : Next(t, col);
                    start = eq >= 0 && t[eq].Is("=") && dates.Contains(t[col].Text) ? Next(t, eq) : -1;
                }
            }
            else if (t[verb].Is("INSERT"))
            {
                int tb = Next(t, verb);
                if (tb >= 0 && t[tb].Is("INTO")) tb = Next(t, tb);
                while (tb >= 0 && Next(t, tb) >= 0 && t[Next(t, tb)].Is(".")) tb = Next(t, Next(t, tb));
                if (tb < 0 || (t[tb].Kind != TK.Word && t[tb].Kind != TK.Quoted)) return;
                int src = Next(t, tb);
                var cols = new List<string>();
                if (src >= 0 && t[src].Is("("))
                {
                    int close = Close(t, src);
                    foreach (List<Tok> c in SplitTop(t, src + 1, close)) cols.Add(c.Last(x => x.Kind == TK.Word || x.Kind == TK.Quoted).Text);
                    src = Next(t, close);
                }
                HashSet<string> dates = DateColumns(session, t[tb].Text, cols.Count == 0 ? cols : null);
                if (dates.Count == 0 || src < 0) return;
                if (t[src].Is("VALUES"))
                {
                    for (int g = Next(t, src); g >= 0 && t[g].Is("("); g = Next(t, Next(t, Close(t, g))))
                    {
                        int close = Close(t, g), at = g + 1;
                        var items = SplitTop(t, g + 1, close);
                        // no column list: an IDENTITY column is not given (SQL Server leaves it out)
                        List<string> names = cols.Count == items.Count + 1 && cols.Count > 0 && !dates.Contains(cols[0]) ? cols.GetRange(1, items.Count) : cols;
                        for (int n = 0; n < items.Count; at += items[n].Count + 1, n++)
                        {
                            int a = Next(t, at - 1), b = Prev(t, at + items[n].Count);
                            if (n < names.Count && dates.Contains(names[n]) && a <= b) wrap.Add(new[] { a, b });
                        }
                        if (Next(t, close) < 0 || !t[Next(t, close)].Is(",")) break;
                    }
                }
                else if (t[src].Is("SELECT") && cols.Count > 0)
                {
                    // WITH [ctes,] tsql_rows(c1, ...) AS (select ...) INSERT INTO t (cols) SELECT c1, tsql_storedate(c2), ... FROM tsql_rows
                    var q = new List<Tok>();
                    if (verb != first) { q.AddRange(t.GetRange(0, Prev(t, verb) + 1)); q.Add(new Tok(TK.Symbol, ",")); }
                    else q.Add(new Tok(TK.Word, "WITH"));
                    q.Add(new Tok(TK.Space, " tsql_rows(" + string.Join(", ", cols.Select((c, n) => "c" + n)) + ") AS ("));
                    q.AddRange(t.GetRange(src, t.Count - src));
                    q.Add(new Tok(TK.Space, ") "));
                    q.AddRange(t.GetRange(verb, src - verb));
                    q.Add(new Tok(TK.Space, " SELECT " + string.Join(", ", cols.Select((c, n) => dates.Contains(c) ? "tsql_storedate(c" + n + ")" : "c" + n)) + " FROM tsql_rows"));
                    t.Clear();
                    t.AddRange(q);
                }
            }
            foreach (int[] w in wrap.OrderByDescending(x => x[0]))
            {
                t.Insert(w[1] + 1, new Tok(TK.Symbol, ")"));
                t.Insert(w[0], new Tok(TK.Word, "tsql_storedate("));
            }
        }

        /// <summary>The items between from and to (exclusive), split at commas outside parentheses.</summary>
        private static List<List<Tok>> SplitTop(List<Tok> t, int from, int to)
        {
            var items = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                if (depth == 0 && t[i].Is(",")) items.Add(new List<Tok>());
                else items[items.Count - 1].Add(t[i]);
            }
            return items;
        }

        /// <summary>A table's columns declared date, datetime, smalldatetime or datetime2 (all its columns, in order, go to all when given).</summary>
        private static HashSet<string> DateColumns(Session session, string table, List<string> all)
        {
            var dates = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new SQLiteCommand("select name, lower(type) from pragma_table_info(@t)", session.Connection))
            {
                cmd.Parameters.AddWithValue("@t", table);
                using (SQLiteDataReader rd = cmd.ExecuteReader())
                    while (rd.Read())
                    {
                        string type = rd.IsDBNull(1) ? "" : rd.GetString(1);
                        if (all != null) all.Add(rd.GetString(0));
                        if (type == "date" || type.StartsWith("datetime") || type == "smalldatetime") dates.Add(rd.GetString(0));
                    }
            }
            return dates;
        }

        /// <summary>
        /// SQL Server compares a date with a month-first or ISO string ('12/14/2026', '2026-12-14 00:00:00') by reading the
        /// string as a date; such a literal after a comparison operator or in BETWEEN ... AND ... becomes the stored form
        /// (yyyy-MM-dd[ HH:mm:ss]).
        /// </summary>
        private static void DateLiterals(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                DateTime d;
                if (t[i].Kind != TK.String || !DateTime.TryParseExact(t[i].Text.Trim('\''), ComparedForms, Inv, DateTimeStyles.None, out d)) continue;
                int p = Prev(t, i), q = p < 0 ? -1 : Prev(t, Prev(t, p));
                bool compared = p >= 0 && (t[p].Is("=") || t[p].Is("<") || t[p].Is(">") || t[p].Is("<=") || t[p].Is(">=") || t[p].Is("<>") || t[p].Is("!=") || t[p].Is("BETWEEN"));
                // Any such literal is rewritten, whatever it is compared with, so code =
                // '12/14/2026' against a text column looks for '2026-12-14' here, where SQL Server
                // compares a character column with the string as written; ComparedDate does the
                // same for parameters.
                if (compared || (p >= 0 && t[p].Is("AND") && q >= 0 && t[q].Is("BETWEEN"))) t[i] = new Tok(TK.String, "'" + FormatDate(d, false) + "'");
            }
        }

        /// <summary>
        /// A month-first or ISO date string given to a parameter that the statement compares the same way (invdt >= @frmdt,
        /// BETWEEN @a AND @b) is bound in the stored form too, as SQL Server reads an nvarchar compared with a date as a date.
        /// </summary>
        public static object ComparedDate(List<Tok> t, string name, object value)
        {
            DateTime d;
            if (!(value is string) || !DateTime.TryParseExact(((string)value).Trim(), ComparedForms, Inv, DateTimeStyles.None, out d)) return value;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Text != name) continue;
                int p = Prev(t, i), q = p < 0 ? -1 : Prev(t, Prev(t, p));
                bool compared = p >= 0 && (t[p].Is("=") || t[p].Is("<") || t[p].Is(">") || t[p].Is("<=") || t[p].Is(">=") || t[p].Is("<>") || t[p].Is("!=") || t[p].Is("BETWEEN"));
                if (compared || (p >= 0 && t[p].Is("AND") && q >= 0 && t[q].Is("BETWEEN"))) return FormatDate(d, false);
            }
            return value;
        }

        private static readonly HashSet<string> Breakers = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            ",", ";", "=", "<", ">", "<=", ">=", "<>", "!=", "!<", "!>",
            "AS", "FROM", "WHERE", "AND", "OR", "NOT", "THEN", "ELSE", "WHEN", "END", "CASE", "ON", "SELECT", "SET",
            "IN", "LIKE", "IS", "BETWEEN", "BY", "ORDER", "GROUP", "HAVING", "UNION", "VALUES", "JOIN", "INTO",
            "DISTINCT", "ALL", "ASC", "DESC", "LIMIT", "EXISTS", "ESCAPE", "COLLATE", "INNER", "OUTER", "CROSS",
        };

        private static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "rtrim", "ltrim", "trim", "replace", "substring", "substr", "upper", "lower", "tsql_left", "tsql_right",
            "char", "space", "replicate", "datename",
        };

        /// <summary>
        /// SQL Server's + joins strings. Where a chain of + has a string operand (a literal, a string
        /// function, a CONVERT/CAST to a character type), its + become SQLite's ||. The chain is read
        /// left to right: up to its last -, *, / or % it gives a number (left(@y,4)-2010+65), so only
        /// the part after that counts.
        /// </summary>
        private static void StringPlus(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("+")) continue;
                int lo = ChainEdge(t, i, -1), hi = ChainEdge(t, i, +1);
                bool stringy = false;
                var plus = new List<int>();
                for (int j = lo; j <= hi; j++)
                {
                    if (t[j].Is("(")) j = Close(t, j);
                    else if (t[j].Is("-") || t[j].Is("*") || t[j].Is("/") || t[j].Is("%")) lo = j + 1;
                }
                for (int j = lo; j <= hi; j++)
                {
                    if (t[j].Is("(")) { int c = Close(t, j); if (IsStringy(t, j, c)) stringy = true; j = c; continue; }
                    if (t[j].Is("+")) plus.Add(j);
                    else if (t[j].Kind == TK.String) stringy = true;
                }
                // A chain with no literal, string function or character CONVERT/CAST keeps
                // SQLite's numeric +, so first + last over two text columns adds them as numbers
                // here, where SQL Server joins the strings.
                if (!stringy) continue;
                foreach (int p in plus) t[p] = new Tok(TK.Symbol, "||");
            }
        }

        /// <summary>Whether the group or call at open..close yields a string.</summary>
        private static bool IsStringy(List<Tok> t, int open, int close)
        {
            int fn = Prev(t, open);
            if (fn >= 0 && t[fn].Kind == TK.Word && !Breakers.Contains(t[fn].Text))
            {
                string name = t[fn].Text;
                if (StringFunctions.Contains(name)) return true;
                if (name.Equals("tsql_convert", StringComparison.OrdinalIgnoreCase))
                {
                    int a = Next(t, open);
                    string type = a >= 0 ? t[a].Text.ToLowerInvariant() : "";
                    return type.Contains("char") || type.Contains("text");
                }
                if (!(name.Equals("ifnull", StringComparison.OrdinalIgnoreCase) || name.Equals("coalesce", StringComparison.OrdinalIgnoreCase))) return false;
            }
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].Kind == TK.String) return true;
                if (t[j].Is("(")) { int c = Close(t, j); if (IsStringy(t, j, c)) return true; j = c; }
            }
            return false;
        }

        private static int ChainEdge(List<Tok> t, int from, int dir)
        {
            int edge = from;
            for (int j = from + dir; j >= 0 && j < t.Count; j += dir)
            {
                Tok k = t[j];
                if (k.Kind == TK.Space) continue;
                if (dir > 0 && k.Is("(")) { j = Close(t, j); edge = j; continue; }
                if (dir < 0 && k.Is(")"))
                {
                    int depth = 0;
                    for (; j >= 0; j--)
                    {
                        if (t[j].Is(")")) depth++;
                        else if (t[j].Is("(") && --depth == 0) break;
                    }
                    edge = j;
                    continue;
                }
                if (k.Is("(") || k.Is(")")) break;
                if ((k.Kind == TK.Word || k.Kind == TK.Symbol) && Breakers.Contains(k.Text)) break;
                edge = j;
            }
            return edge;
        }

        private static string DatabaseList(Session session, bool files)
        {
            // Only master and the databases in the data folder are listed, the latter numbered
            // from 5, where SQL Server also lists tempdb, model and msdb as ids 2 to 4.
            var parts = new List<string> { files ? "select 1 as database_id, 1 as file_id, 'master' as name, 0 as type, 0 as size, '' as physical_name" : "select 'master' as name, 1 as database_id" };
            int id = 5;
            foreach (string f in Directory.GetFiles(session.Server.DataFolder, "*.db").OrderBy(x => x))
            {
                string name = Path.GetFileNameWithoutExtension(f).Replace("'", "''");
                if (name.Equals("master", StringComparison.OrdinalIgnoreCase)) continue;
                if (!files) parts.Add("select '" + name + "', " + id);
                else
                {
                    // the data file, and the write-ahead log as the log file (type 1) while it stands
                    parts.Add("select " + id + ", 1, '" + name + "', 0, " + (new FileInfo(f).Length + 8191) / 8192 + ", '" + f.Replace("'", "''") + "'");
                    if (File.Exists(f + "-wal")) parts.Add("select " + id + ", 2, '" + name + "_log', 1, " + (new FileInfo(f + "-wal").Length + 8191) / 8192 + ", '" + f.Replace("'", "''") + "-wal'");
                }
                id++;
            }
            return string.Join(" union all ", parts);
        }

        // ---- functions added to each SQLite connection ----

        public static void RegisterFunctions(SQLiteConnection conn)
        {
            Bind(conn, "tsql_storedate", 1, a =>
            {
                string v = a[0] as string;
                DateTime? d = v == null || v.Trim().Length == 0 ? null : ParseDate(v);
                return d == null ? a[0] : FormatDate(d.Value, false);
            });
            // GETDATE and SYSDATETIME give local time as text, not as a date value, where SQL
            // Server returns datetime and datetime2.
            Bind(conn, "getdate", 0, a => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv));
            Bind(conn, "len", 1, a => a[0] == null || a[0] is DBNull ? null : (object)(long)Str(a[0]).TrimEnd(' ').Length);
            Bind(conn, "year", 1, a => DatePart("yy", a[0]));
            Bind(conn, "month", 1, a => DatePart("mm", a[0]));
            Bind(conn, "day", 1, a => DatePart("dd", a[0]));
            Bind(conn, "datepart", 2, a => DatePart(Str(a[0]), a[1]));
            // Only a month part gives a name: DATENAME(weekday, ...) gives the day's number as
            // text here ('1' for a Sunday), where SQL Server gives the day's name.
            Bind(conn, "datename", 2, a => { object v = DatePart(Str(a[0]), a[1]); return v == null ? null : Str(a[0]).StartsWith("m", StringComparison.OrdinalIgnoreCase) && !Str(a[0]).StartsWith("mi", StringComparison.OrdinalIgnoreCase) ? ParseDate(a[1]).Value.ToString("MMMM", Inv) : Str(v); });
            Bind(conn, "dateadd", 3, a => DateAdd(Str(a[0]), a[1], a[2]));
            Bind(conn, "datediff", 3, a => DateDiff(Str(a[0]), a[1], a[2]));
            Bind(conn, "tsql_convert", 2, a => ConvertTo(Str(a[0]), a[1], null));
            Bind(conn, "tsql_convert", 3, a => ConvertTo(Str(a[0]), a[1], a[2]));
            Bind(conn, "charindex", 2, a => IsNull(a[0]) || IsNull(a[1]) ? null : (object)(long)(Str(a[1]).IndexOf(Str(a[0]), StringComparison.OrdinalIgnoreCase) + 1));
            Bind(conn, "charindex", 3, a => IsNull(a[0]) || IsNull(a[1]) ? null : (object)(long)(Str(a[1]).IndexOf(Str(a[0]), Math.Max(0, (int)Convert.ToInt64(a[2]) - 1), StringComparison.OrdinalIgnoreCase) + 1));
            Bind(conn, "tsql_left", 2, a => IsNull(a[0]) ? null : Left(Str(a[0]), (int)Convert.ToInt64(a[1])));
            Bind(conn, "tsql_right", 2, a => { if (IsNull(a[0])) return null; string s = Str(a[0]); int n = Math.Min(s.Length, Math.Max(0, (int)Convert.ToInt64(a[1]))); return s.Substring(s.Length - n); });
            Bind(conn, "col_length", 2, a => ColLength(conn, Str(a[0]), Str(a[1])));
            Bind(conn, "space", 1, a => new string(' ', (int)Convert.ToInt64(a[0])));
            Bind(conn, "ascii", 1, a => IsNull(a[0]) || Str(a[0]).Length == 0 ? null : (object)(long)Str(a[0])[0]);
            Bind(conn, "replicate", 2, a => IsNull(a[0]) ? null : string.Concat(Enumerable.Repeat(Str(a[0]), (int)Convert.ToInt64(a[1]))));
            Bind(conn, "sysdatetime", 0, a => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff", Inv));
            for (int n = 1; n <= 3; n++) Bind(conn, "str", n, a => StrOf(a));
            // The program's own functions, which its SQL Server schema holds as dbo.q2l, dbo.l2q and dbo.txcal (txcal1-3).
            UserFunctions.Register(conn);
        }

        /// <summary>STR(number[, length[, decimals]]): the number rounded and right-aligned in length (10) places; stars when it does not fit.</summary>
        private static object StrOf(object[] a)
        {
            if (IsNull(a[0])) return null;
            int length = a.Length > 1 ? (int)Number(a[1]) : 10, decimals = a.Length > 2 ? Math.Min(16, (int)Number(a[2])) : 0;
            string s = Math.Round((decimal)Number(a[0]), decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, Inv);
            return s.Length > length ? new string('*', length) : s.PadLeft(length);
        }

        internal static void Bind(SQLiteConnection conn, string name, int args, Func<object[], object> body)
        {
            conn.BindFunction(new SQLiteFunctionAttribute(name, args, FunctionType.Scalar), new Scalar(body));
        }

        private class Scalar : SQLiteFunction
        {
            private readonly Func<object[], object> body;
            public Scalar(Func<object[], object> body) { this.body = body; }
            public override object Invoke(object[] args) { return body(args); }
        }

        /// <summary>COL_LENGTH('table', 'column'): the column's size in bytes, NULL when there is no such column.</summary>
        private static object ColLength(SQLiteConnection conn, string table, string column)
        {
            if (table == null || column == null) return null;
            using (var cmd = new SQLiteCommand("PRAGMA table_info(\"" + table.Replace("dbo.", "").Replace("\"", "\"\"") + "\")", conn))
            using (SQLiteDataReader rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                {
                    if (!string.Equals(rd.GetString(1), column, StringComparison.OrdinalIgnoreCase)) continue;
                    string type = rd.IsDBNull(2) ? "" : rd.GetString(2).ToLowerInvariant();
                    int open = type.IndexOf('('), size;
                    // A size in parentheses is taken as the byte count, doubled for the n types,
                    // so decimal(10,2) gives 10 here where SQL Server gives 9; nvarchar(max),
                    // whose size does not parse, falls to 4 below, where SQL Server gives -1.
                    if (open >= 0 && int.TryParse(type.Substring(open + 1).Split(',', ')')[0], out size)) return (long)(type.StartsWith("n") ? 2 * size : size);
                    // A date column gives 8 here, where SQL Server's date takes 3 bytes, and text
                    // or ntext gives 4 here and 16 there.
                    return type.Contains("bigint") || type.Contains("date") || type.Contains("float") ? 8L : type.Contains("tinyint") ? 1L : type.Contains("smallint") ? 2L : 4L;
                }
            }
            return null;
        }

        internal static bool IsNull(object v) { return v == null || v is DBNull; }

        private static string Str(object v)
        {
            if (IsNull(v)) return null;
            if (v is double) return ((double)v).ToString("0.##############", Inv);
            if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
            return Convert.ToString(v, Inv);
        }

        private static string Left(string s, int n) { return s.Substring(0, Math.Min(s.Length, Math.Max(0, n))); }

        private static readonly string[] IsoFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyy.MM.dd", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss",
            "M/d/yyyy", "M/d/yyyy h:mm:ss tt", "MM-dd-yyyy", "yyyy-M-d", "yyyy-M-d H:m:s", "MMM d yyyy", "MMM d yyyy h:mmtt", "dd MMM yyyy",
            "yyyy", "yyyy H:mm", "yyyy H:mm:ss", "yyyy H:mm:ss.FFFFFFF", // a year alone is its 1 January, as in SQL Server
        };

        /// <summary>Reads a stored date (text); '' is 1900-01-01 as in SQL Server.</summary>
        public static DateTime? ParseDate(object v, string style = null)
        {
            if (IsNull(v)) return null;
            string s = Str(v).Trim();
            if (s.Length == 0) return new DateTime(1900, 1, 1);
            DateTime d;
            string[] dayFirst = { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss", "dd-MM-yyyy", "d-M-yyyy", "dd.MM.yyyy", "dd/MM/yy" };
            if ((style == "103" || style == "105" || style == "104" || style == "3") && DateTime.TryParseExact(s, dayFirst, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParseExact(s, IsoFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return null;
        }

        public static string FormatDate(DateTime d, bool dateOnly)
        {
            if (dateOnly || d.TimeOfDay == TimeSpan.Zero) return d.ToString("yyyy-MM-dd", Inv);
            return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv);
        }

        private static string Part(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "yy";
                case "quarter": case "qq": case "q": return "qq";
                case "month": case "mm": case "m": return "mm";
                case "dayofyear": case "dy": case "y": return "dy";
                case "day": case "dd": case "d": return "dd";
                case "week": case "wk": case "ww": return "wk";
                case "weekday": case "dw": return "dw";
                case "hour": case "hh": return "hh";
                case "minute": case "mi": case "n": return "mi";
                case "second": case "ss": case "s": return "ss";
                case "millisecond": case "ms": return "ms";
                // Parts that SQL Server also accepts, such as microsecond (mcs), nanosecond (ns),
                // iso_week (isowk) and w for weekday, are not recognized here and raise this
                // error.
                default: throw new ArgumentException("'" + p + "' is not a recognized datepart option.");
            }
        }

        private static object DatePart(string part, object v)
        {
            DateTime? dd = ParseDate(v);
            if (dd == null) return null;
            DateTime d = dd.Value;
            switch (Part(part))
            {
                case "yy": return (long)d.Year;
                case "qq": return (long)((d.Month - 1) / 3 + 1);
                case "mm": return (long)d.Month;
                case "dy": return (long)d.DayOfYear;
                case "dd": return (long)d.Day;
                case "wk": return (long)((d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1);
                case "dw": return (long)d.DayOfWeek + 1;
                case "hh": return (long)d.Hour;
                case "mi": return (long)d.Minute;
                case "ss": return (long)d.Second;
                default: return (long)d.Millisecond;
            }
        }

        private static object DateAdd(string part, object n, object v)
        {
            DateTime? dd = ParseDate(v);
            if (dd == null || IsNull(n)) return null;
            DateTime d = dd.Value;
            int k = (int)Convert.ToDouble(n, Inv);
            switch (Part(part))
            {
                case "yy": d = d.AddYears(k); break;
                case "qq": d = d.AddMonths(3 * k); break;
                case "mm": d = d.AddMonths(k); break;
                case "dd": case "dy": case "dw": d = d.AddDays(k); break;
                case "wk": d = d.AddDays(7 * k); break;
                case "hh": d = d.AddHours(k); break;
                case "mi": d = d.AddMinutes(k); break;
                case "ss": d = d.AddSeconds(k); break;
                default: d = d.AddMilliseconds(k); break;
            }
            // The result is text in the stored form, where SQL Server's DATEADD returns a value of
            // the input's date type.
            return FormatDate(d, false);
        }

        private static object DateDiff(string part, object a, object b)
        {
            DateTime? x = ParseDate(a), y = ParseDate(b);
            if (x == null || y == null) return null;
            DateTime s = x.Value, e = y.Value;
            switch (Part(part))
            {
                case "yy": return (long)(e.Year - s.Year);
                case "qq": return (long)((e.Year - s.Year) * 4 + (e.Month - 1) / 3 - (s.Month - 1) / 3);
                case "mm": return (long)((e.Year - s.Year) * 12 + e.Month - s.Month);
                case "wk": return (long)Math.Floor(((e.Date - s.Date).TotalDays + (int)s.DayOfWeek) / 7);
                // Hours are whole hours elapsed here, so 10:59 to 11:01 gives 0, where SQL Server
                // counts the hour boundaries crossed and gives 1; minutes and seconds below count
                // boundaries as SQL Server does.
                case "hh": return (long)Math.Floor((e - s).TotalHours) ;
                case "mi": return (long)((e.Ticks / TimeSpan.TicksPerMinute) - (s.Ticks / TimeSpan.TicksPerMinute));
                case "ss": return (long)((e.Ticks / TimeSpan.TicksPerSecond) - (s.Ticks / TimeSpan.TicksPerSecond));
                case "ms": return (long)(e - s).TotalMilliseconds;
                default: return (long)(e.Date - s.Date).TotalDays;
            }
        }

        /// <summary>CONVERT(type, value[, style]) with SQL Server's date styles.</summary>
        public static object ConvertTo(string type, object v, object style)
        {
            if (IsNull(v)) return null;
            string ty = type.ToLowerInvariant().Replace(" ", "");
            int paren = ty.IndexOf('(');
            string baseType = paren < 0 ? ty : ty.Substring(0, paren);
            int length = 30;
            if (paren >= 0)
            {
                string inner = ty.Substring(paren + 1).TrimEnd(')');
                if (inner == "max") length = int.MaxValue; else int.TryParse(inner.Split(',')[0], out length);
            }
            string st = IsNull(style) ? null : Convert.ToInt64(style).ToString(Inv);
            switch (baseType)
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext":
                    {
                        string s = null;
                        if (st != null && v is string)
                        {
                            DateTime? d = ParseDate(v);
                            if (d != null) s = DateStyle(d.Value, st);
                        }
                        if (s == null) s = Str(v);
                        if (s.Length > length) s = s.Substring(0, length);
                        // A char with no length is padded to 1 here, though up to 30 characters
                        // are kept, where SQL Server reads CONVERT(char, ...) with no length as
                        // char(30) and pads to 30.
                        if (baseType.EndsWith("char") && !baseType.Contains("var")) s = s.PadRight(paren < 0 ? 1 : length);
                        return s;
                    }
                case "int": case "bigint": case "smallint": case "tinyint": case "bit":
                    {
                        // A string is read as a number and then truncated, so '1.5' gives 1 here,
                        // where SQL Server fails to convert a varchar holding '1.5' to int; a bit
                        // from 'true' fails here, though SQL Server takes 'TRUE' and 'FALSE'.
                        double d = Number(v);
                        long l = (long)Math.Truncate(d);
                        if (baseType == "bit") l = l != 0 ? 1 : 0;
                        return l;
                    }
                case "decimal": case "numeric": case "money": case "smallmoney":
                    {
                        int scale = baseType.EndsWith("money") ? 4 : 0;
                        if (paren >= 0 && ty.Contains(",")) int.TryParse(ty.Substring(ty.IndexOf(',') + 1).TrimEnd(')'), out scale);
                        double d = Math.Round(Number(v), scale, MidpointRounding.AwayFromZero);
                        // The result is a double, or a long at scale 0, and the precision is never
                        // checked, so 12345 as decimal(3,1) passes here, where SQL Server raises
                        // an arithmetic overflow.
                        return scale == 0 ? (object)(long)d : d;
                    }
                case "float": case "real":
                    return Number(v);
                case "datetime": case "smalldatetime": case "date": case "datetime2":
                    {
                        // A number becomes that many days after 1900-01-01 for date as well, where
                        // SQL Server refuses an explicit conversion from int to date.
                        if (v is long || v is double) return FormatDate(new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v)), baseType == "date");
                        DateTime? d = ParseDate(v, st);
                        if (d == null) throw new FormatException("Conversion failed when converting date and/or time from character string.");
                        return FormatDate(d.Value, baseType == "date");
                    }
                default:
                    return v;
            }
        }

        internal static double Number(object v)
        {
            if (v is long) return (long)v;
            if (v is double) return (double)v;
            string s = Str(v).Trim();
            if (s.Length == 0) return 0;
            double d;
            if (double.TryParse(s, NumberStyles.Float, Inv, out d)) return d;
            throw new FormatException("Conversion failed when converting the varchar value '" + s + "' to a number.");
        }

        private static string DateStyle(DateTime d, string style)
        {
            switch (style)
            {
                case "1": return d.ToString("MM/dd/yy", Inv);
                case "101": return d.ToString("MM/dd/yyyy", Inv);
                case "2": return d.ToString("yy.MM.dd", Inv);
                case "102": return d.ToString("yyyy.MM.dd", Inv);
                case "3": return d.ToString("dd/MM/yy", Inv);
                case "103": return d.ToString("dd/MM/yyyy", Inv);
                case "4": return d.ToString("dd.MM.yy", Inv);
                case "104": return d.ToString("dd.MM.yyyy", Inv);
                case "5": return d.ToString("dd-MM-yy", Inv);
                case "105": return d.ToString("dd-MM-yyyy", Inv);
                case "6": return d.ToString("dd MMM yy", Inv);
                case "106": return d.ToString("dd MMM yyyy", Inv);
                case "7": return d.ToString("MMM dd, yy", Inv);
                case "107": return d.ToString("MMM dd, yyyy", Inv);
                case "8": case "108": return d.ToString("HH:mm:ss", Inv);
                case "10": return d.ToString("MM-dd-yy", Inv);
                case "110": return d.ToString("MM-dd-yyyy", Inv);
                case "11": return d.ToString("yy/MM/dd", Inv);
                case "111": return d.ToString("yyyy/MM/dd", Inv);
                case "12": return d.ToString("yyMMdd", Inv);
                case "112": return d.ToString("yyyyMMdd", Inv);
                case "20": case "120": return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case "21": case "121": return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case "23": return d.ToString("yyyy-MM-dd", Inv);
                case "126": return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                case "113": return d.ToString("dd MMM yyyy HH:mm:ss:fff", Inv);
                default:
                    // Styles not listed, such as 9, 109, 127 or 130, fall to this style-100 form
                    // here, where SQL Server has forms of its own for them.
                    return string.Format(Inv, "{0} {1,2} {2} {3,2}:{4:00}{5}", d.ToString("MMM", Inv), d.Day, d.Year,
                        d.Hour % 12 == 0 ? 12 : d.Hour % 12, d.Minute, d.Hour < 12 ? "AM" : "PM");
            }
        }
    }
}
