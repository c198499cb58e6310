using System;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace LorneTro.Configuration
{
    /// <summary>Runs SQL on the connection last set on the calling thread.</summary>
    public static class SQLHepler
    {
        // Each window's worker sets its database and then queries it, so the choice is kept per
        // thread and one window's worker never queries another's database.
        [ThreadStatic]
        private static string _connectionString;

        public static void SetConnectionString(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>Takes the provider connection string out of an Entity Framework one.</summary>
        public static void SetEntiesConnectingString(string entityConnectionString)
        {
            _connectionString = new EntityConnectionStringBuilder(entityConnectionString).ProviderConnectionString;
        }

        /// <summary>The first result set of the batch.</summary>
        public static DataTable RunSqlGetDataTable(string sql, params SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (SqlDataAdapter adapter = CreateAdapter(sql, parameters))
                adapter.Fill(table);
            return table;
        }

        /// <summary>Every result set of the batch.</summary>
        public static DataSet RunSqlGetDataSet(string sql)
        {
            DataSet set = new DataSet();
            using (SqlDataAdapter adapter = CreateAdapter(sql, new SqlParameter[0]))
                adapter.Fill(set);
            return set;
        }

        private static SqlDataAdapter CreateAdapter(string sql, SqlParameter[] parameters)
        {
            SqlDataAdapter adapter = new SqlDataAdapter(sql, _connectionString);
            adapter.SelectCommand.Parameters.AddRange(parameters);
            return adapter;
        }
    }
}
