// Stand-in for the MES application server's proxy: runs each query on SQLite.
using Microsoft.Data.Sqlite;
using System.Data;

namespace ApServerProvider
{
    public class RemotingProxy
    {
        public enum RecordStatus { All }

        private readonly SqliteConnection _connection;

        public RemotingProxy(string connectionString)
        {
            _connection = new SqliteConnection(connectionString);
            _connection.Open();
        }

        public DataTable GetDataTable(string sql)
        {
            var table = new DataTable();
            using (var command = new SqliteCommand(sql, _connection))
            {
                table.Load(command.ExecuteReader());
            }
            return table;
        }
    }
}
