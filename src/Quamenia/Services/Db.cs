using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    /// <summary>
    /// The portal's own SQLite database (connection string "ZaltaNia"), and the row reads and
    /// writes the services share. Columns are named after the record's properties. The tasks
    /// come back finished: Mono's ASP.NET loses HttpContext after a real await.
    /// </summary>
    public static class Db
    {
        private static readonly object Gate = new object();

        /// <summary>
        /// Opens the database; a file that does not exist yet is made from App_Data/ZaltaNia.sql.
        /// |DataDirectory| is the application's App_Data folder.
        /// </summary>
        public static SqliteConnection Open()
        {
            string appData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            var builder = new SqliteConnectionStringBuilder(ConfigurationManager.ConnectionStrings["ZaltaNia"].ConnectionString);
            builder.DataSource = builder.DataSource.Replace("|DataDirectory|", appData + Path.DirectorySeparatorChar);
            var connection = new SqliteConnection(builder.ToString());
            lock (Gate)
            {
                bool create = !File.Exists(builder.DataSource);
                connection.Open();
                if (create)
                    using (var transaction = connection.BeginTransaction())
                    using (var command = new SqliteCommand(File.ReadAllText(Path.Combine(appData, "ZaltaNia.sql")), connection, transaction))
                    {
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
            }
            return connection;
        }

        internal static Task<IEnumerable<T>> All<T>(string table) where T : new()
        {
            return Task.FromResult(Rows<T>(table, null));
        }

        /// <summary>
        /// The row with this Id, or null.
        /// </summary>
        internal static Task<T> One<T>(string table, int id) where T : new()
        {
            return Task.FromResult(Rows<T>(table, id).FirstOrDefault());
        }

        internal static Task<bool> Insert(string table, object req)
        {
            var columns = req.GetType().GetProperties().Select(p => p.Name).ToList();
            return Execute("INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")", req);
        }

        /// <summary>
        /// Sets the row req.Id to the request's other values; false when no row has that Id.
        /// </summary>
        internal static Task<bool> Update(string table, object req)
        {
            var columns = req.GetType().GetProperties().Select(p => p.Name).Where(n => n != "Id");
            return Execute("UPDATE " + table + " SET " + string.Join(", ", columns.Select(n => n + " = @" + n)) + " WHERE Id = @Id", req);
        }

        internal static Task<bool> Delete(string table, int id)
        {
            return Execute("DELETE FROM " + table + " WHERE Id = @Id", new { Id = id });
        }

        private static IEnumerable<T> Rows<T>(string table, int? id) where T : new()
        {
            var rows = new List<T>();
            using (var connection = Open())
            using (var command = new SqliteCommand("SELECT * FROM " + table + (id == null ? "" : " WHERE Id = @Id") + " ORDER BY Id", connection))
            {
                if (id != null)
                    command.Parameters.AddWithValue("@Id", id);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new T();
                        foreach (var p in typeof(T).GetProperties())
                            if (!reader.IsDBNull(reader.GetOrdinal(p.Name)))
                                p.SetValue(row, Convert.ChangeType(reader[p.Name], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
                        rows.Add(row);
                    }
            }
            return rows;
        }

        /// <summary>
        /// Runs the statement with each property of values as a parameter; true when it changed a row.
        /// </summary>
        private static Task<bool> Execute(string sql, object values)
        {
            using (var connection = Open())
            using (var command = new SqliteCommand(sql, connection))
            {
                foreach (var p in values.GetType().GetProperties())
                    command.Parameters.AddWithValue("@" + p.Name, p.GetValue(values) ?? DBNull.Value);
                return Task.FromResult(command.ExecuteNonQuery() > 0);
            }
        }
    }
}
