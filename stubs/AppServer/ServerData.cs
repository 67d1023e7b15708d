// Stand-in for Epicor's application server data: column declarations, row copying and the seed records.
using System;
using System.Data;
using System.Reflection;

namespace AppServer
{
    internal static class ServerData
    {
        private static readonly DataSet seed = LoadSeed();

        // Adds columns given as "Name Name:Int32 ..." (no type means String). Strings default to "",
        // Booleans to false, Int32 to 0; other types have no default.
        public static void AddColumns(DataTable table, string columns)
        {
            foreach (string spec in columns.Split(' '))
            {
                string[] parts = spec.Split(':');
                Type type = parts.Length > 1 ? Type.GetType("System." + parts[1]) : typeof(string);
                DataColumn column = table.Columns.Add(parts[0], type);
                if (type == typeof(string))
                    column.DefaultValue = "";
                else if (type == typeof(bool))
                    column.DefaultValue = false;
                else if (type == typeof(int))
                    column.DefaultValue = 0;
            }
        }

        // Copies the values of the columns present in both rows.
        public static void CopyRow(DataRow from, DataRow to)
        {
            foreach (DataColumn column in to.Table.Columns)
            {
                if (from.Table.Columns.Contains(column.ColumnName))
                    to[column] = from[column.ColumnName];
            }
        }

        // Adds to the table the seed rows of the same table name that match the where clause.
        public static void Fill(DataTable table, string whereClause)
        {
            DataTable all = table.Clone();
            foreach (DataRow seedRow in seed.Tables[table.TableName].Rows)
            {
                DataRow row = all.NewRow();
                CopyRow(seedRow, row);
                all.Rows.Add(row);
            }
            foreach (DataRow row in all.Select(whereClause))
                table.ImportRow(row);
        }

        private static DataSet LoadSeed()
        {
            DataSet data = new DataSet();
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("AppServer.Seed.xml"))
                data.ReadXml(stream);
            foreach (string tableName in new[] { "CustomerList", "CustGrupList" })
            {
                DataColumn sysRowID = data.Tables[tableName].Columns.Add("SysRowID", typeof(Guid));
                foreach (DataRow row in data.Tables[tableName].Rows)
                    row[sysRowID] = Guid.NewGuid();
            }
            return data;
        }
    }
}
