// Stand-in for Microsoft SQL Server: stored procedures. The program calls procedures that are not
// in its own sources; procedures.sql beside the server holds them as CREATE PROCEDURE texts
// (separated by GO lines), written from the program's calls. EXEC and RPC calls run a body as a
// batch with its parameters bound, each converted to its declared type as SQL Server converts them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    public class Procedure
    {
        public string Name;
        public List<ProcParam> Parameters = new List<ProcParam>();
        public string Body;
    }

    public class ProcParam
    {
        public string Name;
        public string Type = "";
        public object Default;
    }

    public class Procedures
    {
        private readonly Dictionary<string, Procedure> procs = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);

        public Procedure Find(string name)
        {
            Procedure p;
            lock (procs) return procs.TryGetValue(name, out p) ? p : null;
        }

        /// <summary>The procedures' names (sysobjects lists them with type P).</summary>
        public List<string> Names()
        {
            lock (procs) return procs.Keys.ToList();
        }

        /// <summary>
        /// A client's CREATE or ALTER PROCEDURE: as in SQL Server, CREATE of a name that exists and ALTER of one
        /// that does not fail. The procedure serves every database while the stand-in runs.
        /// </summary>
        public void Define(string text, bool alter)
        {
            List<Tok> t = TSql.Lex(text);
            int i = TSql.Next(t, TSql.Next(t, -1));
            string name = t[TSql.Next(t, i)].Text;
            for (int n = TSql.Next(t, TSql.Next(t, i)); n >= 0 && t[n].Is("."); n = TSql.Next(t, TSql.Next(t, n))) name = t[TSql.Next(t, n)].Text;
            if (alter && Find(name) == null) throw new SqlError(208, "Invalid object name '" + name + "'.");
            if (!alter && Find(name) != null) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
            Load(text);
        }

        /// <summary>Reads CREATE (or ALTER) PROCEDURE texts; a later one of the same name replaces the earlier.</summary>
        public void Load(string text)
        {
            foreach (List<Tok> stmt in Executor.Split(TSql.Lex(text)))
            {
                int i = TSql.Next(stmt, -1);
                if (i < 0 || !(stmt[i].Is("CREATE") || stmt[i].Is("ALTER"))) continue;
                i = TSql.Next(stmt, TSql.Next(stmt, i));
                var p = new Procedure { Name = stmt[i].Text };
                int n = TSql.Next(stmt, i);
                if (n >= 0 && stmt[n].Is(".")) { i = TSql.Next(stmt, n); p.Name = stmt[i].Text; }
                int depth = 0;
                for (i = TSql.Next(stmt, i); i >= 0; i = TSql.Next(stmt, i))
                {
                    Tok k = stmt[i];
                    if (k.Is("(")) depth++;
                    else if (k.Is(")")) depth--;
                    else if (depth == 0 && k.Is("AS")) break;
                    else if (k.Kind == TK.Word && k.Text.StartsWith("@") && depth == 0)
                    {
                        int ty = TSql.Next(stmt, i);
                        p.Parameters.Add(new ProcParam { Name = k.Text, Type = ty >= 0 && stmt[ty].Kind == TK.Word ? stmt[ty].Text.ToLowerInvariant() : "" });
                    }
                    else if (depth == 0 && k.Is("=") && p.Parameters.Count > 0)
                    {
                        int v = TSql.Next(stmt, i);
                        string lit = stmt[v].Text;
                        p.Parameters.Last().Default = stmt[v].Kind == TK.String ? lit.Substring(1, lit.Length - 2).Replace("''", "'")
                            : lit.Equals("NULL", StringComparison.OrdinalIgnoreCase) ? null : (object)double.Parse(lit, System.Globalization.CultureInfo.InvariantCulture);
                        i = v;
                    }
                }
                if (i < 0) continue;
                p.Body = TSql.Join(stmt.GetRange(i + 1, stmt.Count - i - 1));
                lock (procs) procs[p.Name] = p;
            }
        }
    }
}
