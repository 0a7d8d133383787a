// Stand-in for Microsoft SQL Server: a SQLite result set as a SQL Server one. Column types come from
// the declared type of a table column (int, bigint, tinyint, smallint, bit, numeric/decimal, money,
// float, real, char/varchar/nchar/nvarchar/text/ntext, datetime/smalldatetime/date, image/varbinary)
// or, for an expression, from the values it holds (a call of one of the program's user functions: its result type).
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class Results
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>Writes COLMETADATA and the rows; returns the row count.</summary>
        public static long Send(SQLiteDataReader rd, TokenWriter output, Action beforeFirstToken, Session session, string sql = null)
        {
            string head = SelectList(sql);
            int n = rd.FieldCount;
            List<string> items = null; // split only for a column of no declared type, the select list read once
            var rows = new List<object[]>();
            while (!session.FmtOnly && rd.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = Raw(rd, i);
                rows.Add(row);
            }
            var cols = new Column[n];
            for (int i = 0; i < n; i++)
            {
                cols[i] = FromDeclared(rd.GetDataTypeName(i), rd.GetOriginalName(i));
                if (cols[i] == null)
                {
                    items = items ?? Items(head);
                    cols[i] = Returned(items.Count == n ? items[i] : null) ?? Infer(rows, i, ExpressionOf(head, rd.GetName(i)));
                }
                cols[i].Name = AsWritten(ColumnName(rd.GetName(i), rd.GetOriginalName(i), head), rd.GetOriginalName(i), head);
                Fit(cols[i], rows, i);
                for (int r = 0; r < rows.Count; r++) rows[r][i] = Convert(cols[i], rows[r][i]);
            }
            beforeFirstToken();
            output.ColMetadata(cols);
            if (session.BrowseTable) BrowseInfo(rd, output, session);
            foreach (object[] row in rows) output.Row(cols, row);
            return rows.Count;
        }

        /// <summary>TABNAME and COLINFO: each column's base table, base name and whether it is part of the key.</summary>
        private static void BrowseInfo(SQLiteDataReader rd, TokenWriter output, Session session)
        {
            var tables = new List<string>();
            var info = new List<byte[]>();
            for (int i = 0; i < rd.FieldCount; i++)
            {
                string table = rd.GetTableName(i), original = rd.GetOriginalName(i);
                byte status = 0, tableNum = 0;
                if (string.IsNullOrEmpty(table) || string.IsNullOrEmpty(original)) status = 0x04;
                else
                {
                    if (!tables.Contains(table)) tables.Add(table);
                    tableNum = (byte)(tables.IndexOf(table) + 1);
                    if (IsKey(session, table, original)) status |= 0x08;
                    if (!string.Equals(original, rd.GetName(i), StringComparison.Ordinal)) status |= 0x20;
                }
                var col = new List<byte> { (byte)(i + 1), tableNum, status };
                if ((status & 0x20) != 0) { col.Add((byte)original.Length); col.AddRange(Encoding.Unicode.GetBytes(original)); }
                info.Add(col.ToArray());
            }
            output.BrowseInfo(tables, info);
        }

        private static bool IsKey(Session session, string table, string column)
        {
            using (var cmd = new SQLiteCommand("PRAGMA table_info(\"" + table.Replace("\"", "\"\"") + "\")", session.Connection))
            using (SQLiteDataReader rd = cmd.ExecuteReader())
                while (rd.Read())
                    if (string.Equals(rd.GetString(1), column, StringComparison.OrdinalIgnoreCase)) return rd.GetInt64(5) > 0;
            return false;
        }

        /// <summary>The stored value as SQLite holds it: long, double, string, byte[] or null.</summary>
        private static object Raw(SQLiteDataReader rd, int i)
        {
            switch (rd.GetFieldAffinity(i))
            {
                case TypeAffinity.Int64: return rd.GetInt64(i);
                case TypeAffinity.Double: return rd.GetDouble(i);
                case TypeAffinity.Blob: return (byte[])rd.GetValue(i);
                case TypeAffinity.Null: return null;
                default: return rd.GetString(i);
            }
        }

        /// <summary>SQL Server gives no name to an expression that has no alias (an alias may hold any character: 'Purchase A/C').</summary>
        private static string ColumnName(string name, string original, string head)
        {
            if (!string.IsNullOrEmpty(original) || name == null) return name ?? "";
            if (head != null && Regex.IsMatch(head, @"\bas\s+['\[""]" + Regex.Escape(name) + @"['\]""]", RegexOptions.IgnoreCase)) return name;
            foreach (char c in "()'+*/|")
                if (name.IndexOf(c) >= 0) return "";
            double d;
            if (double.TryParse(name, NumberStyles.Float, Inv, out d)) return "";
            return name;
        }

        /// <summary>The select list of a statement: its text up to the first FROM (all of it when there is none).</summary>
        private static string SelectList(string sql)
        {
            if (sql == null) return null;
            Match m = Regex.Match(sql, @"\bfrom\b", RegexOptions.IgnoreCase);
            return m.Success ? sql.Substring(0, m.Index) : sql;
        }

        /// <summary>
        /// SQL Server names a column by its spelling in the select list (select mfgid gives "mfgid"); SQLite
        /// gives a plain column its declared spelling ("MfgId"). A name with the declared spelling takes the
        /// spelling the select list writes it in.
        /// </summary>
        private static string AsWritten(string name, string original, string head)
        {
            if (head == null || string.IsNullOrEmpty(original) || !string.Equals(name, original, StringComparison.Ordinal)) return name;
            string word = Regex.Escape(name);
            Match m = Regex.Match(head, @"\bas\s+\[?(" + word + @")\b", RegexOptions.IgnoreCase);
            if (!m.Success) m = Regex.Match(head, @"(?<![\w@#$])(" + word + @")(?![\w$])", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : name;
        }

        /// <summary>The expression a select list names with "as alias", or null.</summary>
        private static string ExpressionOf(string head, string alias)
        {
            if (head == null || string.IsNullOrEmpty(alias)) return null;
            Match m = Regex.Match(head, @"\bas\s+\[?" + Regex.Escape(alias) + @"\b", RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            int depth = 0, start = m.Index;
            while (start > 0)
            {
                char c = head[start - 1];
                if (c == ')') depth++;
                else if (c == '(') { if (depth == 0) break; depth--; }
                else if (c == ',' && depth == 0) break;
                start--;
            }
            return head.Substring(start, m.Index - start);
        }

        /// <summary>The items of a select list (none when it holds a *), split at the commas outside brackets and quotes.</summary>
        private static List<string> Items(string head)
        {
            var items = new List<string>();
            Match m = Regex.Match(head ?? "", @"^\s*select\s+(distinct\s+)?", RegexOptions.IgnoreCase);
            bool quoted = false;
            for (int k = m.Length, depth = 0, start = k; m.Success && k <= head.Length; k++)
            {
                char c = k < head.Length ? head[k] : ',';
                if (c == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ',' && depth == 0)
                {
                    items.Add(head.Substring(start, k - start).Trim());
                    if (items[items.Count - 1].EndsWith("*")) return new List<string>();
                    start = k + 1;
                }
            }
            return items;
        }

        /// <summary>The result type of a user function (UserFunctions.Types) for a select item that is its call, with or without an alias.</summary>
        private static Column Returned(string item)
        {
            Match m = Regex.Match(item ?? "", @"^(\w+)\s*\(");
            string type;
            if (!m.Success || !UserFunctions.Types.TryGetValue(m.Groups[1].Value, out type)) return null;
            int depth = 0, k = m.Length - 1;
            for (; k < item.Length; k++)
            {
                if (item[k] == '(') depth++;
                else if (item[k] == ')' && --depth == 0) break;
            }
            return Regex.IsMatch(item.Substring(Math.Min(k + 1, item.Length)), @"^\s*((as\s+)?[\w\[\]'""]+)?$", RegexOptions.IgnoreCase) ? FromDeclared(type, m.Groups[1].Value) : null;
        }

        private static Column FromDeclared(string decl, string original)
        {
            if (string.IsNullOrEmpty(decl) || string.IsNullOrEmpty(original)) return null;
            string d = decl.ToLowerInvariant().Trim();
            int paren = d.IndexOf('(');
            string b = (paren < 0 ? d : d.Substring(0, paren)).Trim();
            int p1 = 0, p2 = 0;
            if (paren >= 0)
            {
                string[] parts = d.Substring(paren + 1).TrimEnd(')', ' ').Split(',');
                int.TryParse(parts[0].Trim(), out p1);
                if (parts.Length > 1) int.TryParse(parts[1].Trim(), out p2);
            }
            switch (b)
            {
                case "tinyint": return new Column { Kind = ColKind.Int, Size = 1 };
                case "smallint": return new Column { Kind = ColKind.Int, Size = 2 };
                case "int": case "integer": return new Column { Kind = ColKind.Int, Size = 4 };
                case "bigint": return new Column { Kind = ColKind.Int, Size = 8 };
                case "bit": return new Column { Kind = ColKind.Bit };
                case "numeric": case "decimal":
                    return new Column { Kind = ColKind.Decimal, Precision = (byte)(p1 > 0 ? Math.Min(p1, 38) : 18), Scale = (byte)(paren >= 0 ? Math.Min(p2, 38) : 0) };
                case "money": case "smallmoney": return new Column { Kind = ColKind.Money };
                case "float": case "double": return new Column { Kind = ColKind.Float };
                case "real": return new Column { Kind = ColKind.Real };
                case "datetime": case "smalldatetime": case "datetime2": return new Column { Kind = ColKind.DateTime };
                case "date": return new Column { Kind = ColKind.Date };
                case "char": case "varchar": case "nchar": case "nvarchar": case "varvarchar":
                    return new Column { Kind = ColKind.NVarChar, Size = p1 > 0 && p1 <= 4000 ? p1 : 4000 };
                case "text": case "ntext": return new Column { Kind = ColKind.NVarCharMax };
                case "image": case "blob": return new Column { Kind = ColKind.VarBinaryMax };
                case "varbinary": case "binary": return new Column { Kind = ColKind.VarBinary, Size = p1 > 0 && p1 <= 8000 ? p1 : 8000 };
                default: return null;
            }
        }

        /// <summary>
        /// An expression's type from its values; with no values, a string expression (concatenation, a quoted
        /// literal, a string function) is text as SQL Server types it, anything else int.
        /// </summary>
        private static Column Infer(List<object[]> rows, int i, string expression)
        {
            if (rows.Count == 0 && expression != null && Regex.IsMatch(expression, @"\|\||'|\b(rtrim|ltrim|trim|substr|substring|upper|lower|replace)\s*\(", RegexOptions.IgnoreCase))
                return new Column { Kind = ColKind.NVarChar, Size = 4000 };
            bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false;
            foreach (object[] r in rows)
            {
                object v = r[i];
                if (v is long) anyLong = true;
                else if (v is double) anyDouble = true;
                else if (v is string) anyText = true;
                else if (v is byte[]) anyBlob = true;
            }
            if (anyBlob && !anyText && !anyLong && !anyDouble) return new Column { Kind = ColKind.VarBinary, Size = 8000 };
            if (anyText || anyBlob) return new Column { Kind = ColKind.NVarChar, Size = 4000 };
            if (anyDouble) return new Column { Kind = ColKind.Float };
            return new Column { Kind = ColKind.Int, Size = 4 };
        }

        /// <summary>Widens a column whose values do not fit its declared size (SQLite does not enforce sizes).</summary>
        private static void Fit(Column c, List<object[]> rows, int i)
        {
            foreach (object[] r in rows)
            {
                object v = r[i];
                if (v == null) continue;
                if (c.Kind == ColKind.Int)
                {
                    long l = v is long ? (long)v : 0;
                    if (c.Size == 1 && (l < 0 || l > 255)) c.Size = 2;
                    if (c.Size == 2 && (l < short.MinValue || l > short.MaxValue)) c.Size = 4;
                    if (c.Size == 4 && (l < int.MinValue || l > int.MaxValue)) c.Size = 8;
                }
                else if (c.Kind == ColKind.NVarChar)
                {
                    int len = v is string ? ((string)v).Length : 40;
                    if (len > 4000) c.Kind = ColKind.NVarCharMax;
                    else if (len > c.Size) c.Size = 4000;
                }
                else if (c.Kind == ColKind.VarBinary && v is byte[] && ((byte[])v).Length > c.Size)
                {
                    if (((byte[])v).Length > 8000) c.Kind = ColKind.VarBinaryMax; else c.Size = 8000;
                }
            }
        }

        /// <summary>A stored value as the column's type; what cannot be read as that type is NULL ('' is 0, as SQL Server reads it).</summary>
        private static object Convert(Column c, object v)
        {
            if (v == null) return null;
            switch (c.Kind)
            {
                case ColKind.Int:
                case ColKind.Bit:
                    if (v is long) return v;
                    if (v is double) return (long)Math.Round((double)v);
                    return ParseNumber(v) is double ? (object)(long)Math.Round((double)ParseNumber(v)) : null;
                case ColKind.Decimal:
                case ColKind.Money:
                    {
                        object d = v is string ? ParseNumber(v) : v;
                        if (d is long) return (decimal)(long)d;
                        if (d is double)
                        {
                            double x = (double)d;
                            if (double.IsNaN(x) || double.IsInfinity(x) || Math.Abs(x) > 7.9e27) return null;
                            return (decimal)x;
                        }
                        return null;
                    }
                case ColKind.Float:
                case ColKind.Real:
                    if (v is long) return (double)(long)v;
                    if (v is double) return v;
                    return ParseNumber(v) is double ? ParseNumber(v) : null;
                case ColKind.DateTime:
                case ColKind.Date:
                    if (!(v is string)) return null;
                    DateTime? dt = TSql.ParseDate(v);
                    if (dt == null) return null;
                    return c.Kind == ColKind.Date ? dt.Value.Date : dt.Value;
                case ColKind.NVarChar:
                case ColKind.NVarCharMax:
                    if (v is string) return v;
                    if (v is double) return ((double)v).ToString("R", Inv);
                    if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
                    return System.Convert.ToString(v, Inv);
                default:
                    if (v is byte[]) return v;
                    return Encoding.UTF8.GetBytes(System.Convert.ToString(v, Inv));
            }
        }

        private static object ParseNumber(object v)
        {
            string s = System.Convert.ToString(v, Inv).Trim();
            if (s.Length == 0) return 0.0;
            double d;
            return double.TryParse(s, NumberStyles.Float, Inv, out d) ? (object)d : null;
        }
    }
}
