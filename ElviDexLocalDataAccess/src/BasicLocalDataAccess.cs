using BridaNor;
using System;
using System.Data;
using System.Text;
using Microsoft.Data.Sqlite;

namespace ElviDexLocalDataAccess
{
    /// <summary>
    /// Basic local data access for accessing the local sqlite database
    /// </summary>
    public partial class BasicLocalDataAccess : IBasicLocalDataAccess
    {
        /// <summary>
        /// Each call opens and disposes its own connection from this string, and no connection is
        /// kept between calls.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Shared by every call of ExecuteSqlNonQuery so that writes run one at a time
        /// </summary>
        private static readonly object nonQueryLocker = new();

        /// <summary>
        /// Creates the data access for the given connection string
        /// </summary>
        /// <param name="connectionString">The sqlite connection string, such as "Data Source=file.db"</param>
        public BasicLocalDataAccess(string connectionString)
        {
            this.connectionString = connectionString;
        }

        #region ExecuteRawSql

        /// <summary>
        /// Executes a raw sql command and returns and optional result
        /// </summary>
        /// <param name="commandText">The raw command text to execute</param>
        /// <returns>Returns the datatable representation of the result</returns>
        /// <exception cref="ElviDexException">Thrown when an opertion fails</exception>
        public DataTable ExecuteRawSql(string commandText)
            => this.ExecuteRawSql(commandText, null);

        /// <summary>
        /// Executes a raw sql command and returns and optional result
        /// </summary>
        /// <param name="commandText">The raw command text to execute</param>
        /// <param name="parameters">List of parameters</param>
        /// <returns>Returns the datatable representation of the result</returns>
        /// <exception cref="ElviDexException">Thrown when an opertion fails</exception>
        public DataTable ExecuteRawSql(string commandText, SqliteParameter[]? parameters)
        {
            SqliteConnection? connection = default;
            SqliteCommand? command = default;
            DataTable? result = default;
            try
            {
                connection = new SqliteConnection(this.connectionString);

                command = new SqliteCommand(commandText, connection);

                if (parameters != null)
                {
                    AddParameters(parameters, command);
                }

                // The connection is opened only after the command and its parameters are set up,
                // so a failure while building them never leaves an open connection.
                OpenConnection(connection);

                result = new DataTable();
                // Load reads every row before returning, so the table stays usable after the
                // command and connection are disposed below. A statement with no result set yields
                // an empty table, never null.
                result.Load(command.ExecuteReader(), LoadOption.OverwriteChanges);
            }
            catch (Exception e)
            {
                // A failure in OpenConnection arrives here already wrapped with
                // CouldNotOpenConnectionToSQLDatabase and is wrapped again with
                // CouldNotExecuteSQLQuery, so the connection code is reachable only as the inner
                // exception. If the command constructor threw, command is still null here.
                throw new ElviDexException(LogCodes.CouldNotExecuteSQLQuery, e, this.FormatExceptionMessage(e, command));
            }
            finally
            {
                // The command is disposed before the connection it uses. Disposing the connection
                // also closes it.
                if (command != null)
                {
                    command.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }                
            }

            return result;
        }

        #endregion

        #region ExecuteSqlNonQuery

        /// <summary>
        /// Executes a raw sql command that does not produce a result
        /// </summary>
        /// <param name="commandText">The raw command text to execute</param>
        /// <returns>Returns int respresenting the number of rows affected</returns>
        /// <exception cref="ElviDexException">Thrown when an opertion fails</exception>
        public int ExecuteSqlNonQuery(string commandText)
            => this.ExecuteSqlNonQuery(commandText, null);

        /// <summary>
        /// Executes a raw sql command that does not produce a result
        /// </summary>
        /// <param name="commandText">The raw command text to execute</param>
        /// <param name="parameters">List of parameters</param>
        /// <returns>Returns int respresenting the number of rows affected</returns>
        /// <exception cref="ElviDexException">Thrown when an opertion fails</exception>
        public int ExecuteSqlNonQuery(string commandText, SqliteParameter[]? parameters)
        {
            SqliteConnection? connection = default;
            SqliteCommand? command = default;
            int result = default;
            try
            {
                lock (nonQueryLocker)
                {
                    connection = new SqliteConnection(this.connectionString);

                    // This opens the connection directly rather than through OpenConnection, so a
                    // connection failure here is reported only as CouldNotExecuteSQLQuery.
                    connection.Open();

                    command = new SqliteCommand(commandText, connection);

                    if (parameters != null)
                    {
                        AddParameters(parameters, command);
                    }
                    
                    
                    result = command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                throw new ElviDexException(LogCodes.CouldNotExecuteSQLQuery, e, this.FormatExceptionMessage(e, command));
            }
            finally
            {
                if(command != null)
                {
                    command.Dispose();
                }

                if(connection != null)
                {
                    connection.Dispose();
                }                   
                
            }

            return result;
        }

        #endregion

        #region ExecuteSqlScaler

        /// <summary>
        /// Executes a raw sql command that produces a single scaler result
        /// </summary>
        /// <param name="commandText">The raw command text to execute</param>
        /// <returns>Returns the scaler result of the raw sql command</returns>
        /// <exception cref="ElviDexException">Thrown when an opertion fails</exception>
        public object? ExecuteSqlScaler(string commandText)
            => this.ExecuteSqlScaler(commandText, null);

        /// <summary>
        /// Executes a raw sql command that produces a single scaler result
        /// </summary>
        /// <param name="commandText">The raw command text to execute</param>
        /// <param name="parameters">List of parameters</param>
        /// <returns>Returns the scaler result of the raw sql command</returns>
        /// <exception cref="ElviDexException">Thrown when an opertion fails</exception>
        public object? ExecuteSqlScaler(string commandText, SqliteParameter[]? parameters)
        {
            SqliteConnection? connection = default;
            SqliteCommand? command = default;
            object? result = default;
            try
            {
                connection = new SqliteConnection(this.connectionString);

                command = new SqliteCommand(commandText, connection);

                if (parameters != null)
                {
                    AddParameters(parameters, command);
                }

                OpenConnection(connection);

                // Returns the first column of the first row. The result is null when there are no
                // rows and DBNull.Value when that cell holds a database null.
                result = command.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw new ElviDexException(LogCodes.CouldNotExecuteSQLQuery, e, this.FormatExceptionMessage(e, command));
            }
            finally
            {
                if(command != null)
                {
                    command.Dispose();
                }

                if(connection != null)
                {
                    connection.Dispose();
                }
                
            }

            return result;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Opens the given connection
        /// </summary>
        /// <param name="connection">The connection to open</param>
        /// <exception cref="ElviDexException">Thrown when the connection cannot be opened</exception>
        private static void OpenConnection(SqliteConnection connection)
        {
            try
            {
                connection.Open();
            }
            catch (Exception e)
            {
                // No command exists at this level, so only the connection string is passed and the
                // last argument is left empty.
                throw new ElviDexException(LogCodes.CouldNotOpenConnectionToSQLDatabase, e, FormatExceptionMessage(e, connection.ConnectionString, string.Empty));
            }
        }

        /// <summary>
        /// Adds the parameters to the command, replacing null values with DBNull
        /// </summary>
        /// <param name="parameters">List of parameters</param>
        /// <param name="command">The command to add the parameters to</param>
        private static void AddParameters(SqliteParameter[]? parameters, SqliteCommand command)
        {
            // The null guard lets callers pass an optional array straight through without checking
            // it first.
            if (parameters != null)
            {
                foreach (SqliteParameter parameter in parameters)
                {
                    if (parameter.Value == null)
                    {
                        // This writes to the caller's own parameter object, so after the call its
                        // Value reads DBNull.Value instead of null.
                        parameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
        }

        /// <summary>
        /// Builds the message of a failed call from the connection string and, where it exists,
        /// the command text and its parameters
        /// </summary>
        /// <param name="exception">The failure</param>
        /// <param name="command">The command that failed, or null</param>
        /// <returns>Returns the message</returns>
        private string FormatExceptionMessage(Exception exception, SqliteCommand? command)
        {
            string commandPart = command == null ? string.Empty : command.CommandText + "\n" + FormatParameters(command.Parameters);
            return FormatExceptionMessage(exception, this.connectionString, commandPart);
        }

        /// <summary>
        /// Joins the failure's message, the connection string and the command part
        /// </summary>
        /// <param name="exception">The failure</param>
        /// <param name="connectionString">The connection string in use</param>
        /// <param name="commandPart">The command text and parameters, or empty</param>
        /// <returns>Returns the message</returns>
        private static string FormatExceptionMessage(Exception exception, string connectionString, string commandPart)
        {
            return exception.Message + "\nConnection: " + connectionString + "\n" + commandPart;
        }

        /// <summary>
        /// Builds a readable list of the parameter names and values
        /// </summary>
        /// <param name="parameters">The parameter collection</param>
        /// <returns>Returns one line per parameter</returns>
        private static string FormatParameters(SqliteParameterCollection? parameters)
        {
            if (parameters == null)
            {
                return string.Empty;
            }

            StringBuilder builder = new StringBuilder();
            foreach (SqliteParameter parameter in parameters)
            {
                string value = string.Empty;
                if (parameter.Value != null)
                {
                    // ToString may itself return null, which is turned into an empty string.
                    // DBNull also prints as empty. For example, a parameter @id holding 5 gives
                    // "@id = 5 " followed by a newline, while one holding DBNull gives "@id =  ".
                    value = parameter.Value.ToString() ?? string.Empty;
                }
                builder.Append(parameter.ParameterName + " = " + value + " \n");
            }

            return builder.ToString();
        }

        #endregion
    }
}
