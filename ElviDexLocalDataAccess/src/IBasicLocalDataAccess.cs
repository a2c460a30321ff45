using System.Data;
using Microsoft.Data.Sqlite;

namespace ElviDexLocalDataAccess
{
    /// <summary>
    /// Runs raw sql on the local sqlite database
    /// </summary>
    public interface IBasicLocalDataAccess
    {
        /// <summary>
        /// Executes a raw sql command and returns the datatable representation of the result
        /// </summary>
        DataTable ExecuteRawSql(string commandText);

        /// <summary>
        /// Executes a raw sql command with parameters and returns the datatable representation of the result
        /// </summary>
        DataTable ExecuteRawSql(string commandText, SqliteParameter[]? parameters);

        /// <summary>
        /// Executes a raw sql command that does not produce a result and returns the number of rows affected
        /// </summary>
        int ExecuteSqlNonQuery(string commandText);

        /// <summary>
        /// Executes a raw sql command with parameters that does not produce a result and returns the number of rows affected
        /// </summary>
        int ExecuteSqlNonQuery(string commandText, SqliteParameter[]? parameters);

        /// <summary>
        /// Executes a raw sql command that produces a single scaler result
        /// </summary>
        object? ExecuteSqlScaler(string commandText);

        /// <summary>
        /// Executes a raw sql command with parameters that produces a single scaler result
        /// </summary>
        object? ExecuteSqlScaler(string commandText, SqliteParameter[]? parameters);
    }
}
