using System;
using System.Data;

namespace Fenlevio.Datasets
{
    /// <summary>
    /// Adds the named tables of the program's data sets. The forms reach every table by name
    /// (Tables["SaleBill"]), fill most of them with a data adapter, which adds the columns a query
    /// returns, and write some columns themselves; those columns are declared here as
    /// "Name" (text) or "Name:type" (decimal, int, DateTime, bool).
    /// </summary>
    internal static class TypedTables
    {
        internal static DataTable Add(DataSet ds, string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
            {
                string[] parts = column.Split(':');
                table.Columns.Add(parts[0], parts.Length > 1 ? ColumnType(parts[1]) : typeof(string));
            }
            ds.Tables.Add(table);
            return table;
        }

        private static Type ColumnType(string name)
        {
            switch (name)
            {
                case "decimal": return typeof(decimal);
                case "int": return typeof(int);
                case "long": return typeof(long);
                case "DateTime": return typeof(DateTime);
                case "bool": return typeof(bool);
                case "byte[]": return typeof(byte[]);
                default: return typeof(string);
            }
        }
    }
}
