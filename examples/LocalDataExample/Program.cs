/*
 * Creates a user table in the sqlite file named by the first argument if it is absent, inserts one
 * row per remaining argument, then prints every stored row and a row count. It uses all three
 * query shapes of IBasicLocalDataAccess: non-query for the schema and the inserts, raw sql for the
 * listing, and scalar for the count. The exit code is 0 on success and 1 on a usage error or a
 * caught ElviDexException.
 */
using System;
using System.Data;
using BridaNor;
using ElviDexLocalDataAccess;
using Microsoft.Data.Sqlite;

namespace LocalDataExample
{
    /// <summary>
    /// Stores one GCLocalUser per name given in a local database file, then lists the stored rows
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Usage: LocalDataExample &lt;database file&gt; &lt;user name&gt;...
        /// </summary>
        public static int Main(string[] args)
        {
            // Only the database file is required; with it alone the insert loop runs zero times
            // and the program just lists what is already stored.
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: LocalDataExample <database file> <user name>...");
                return 1;
            }

            IBasicLocalDataAccess dataAccess = new BasicLocalDataAccess("Data Source=" + args[0]);
            try
            {
                // IF NOT EXISTS lets later runs against the same file append to the existing table
                // instead of failing on creation.
                dataAccess.ExecuteSqlNonQuery("CREATE TABLE IF NOT EXISTS GCLocalUser (UserName TEXT, PasswordHash TEXT, UserType TEXT, Email TEXT, Rights INTEGER, LastTimeLoggedIn TEXT)");
                for (int i = 1; i < args.Length; i++)
                {
                    GCLocalUser user = new GCLocalUser() { UserName = args[i], PasswordHash = string.Empty, UserType = "Local", Rights = 0, LastTimeLoggedIn = DateTime.UtcNow };
                    // Each placeholder in the INSERT is bound here by name, and because the
                    // statement names no columns, VALUES must list them in the table's column
                    // order.
                    SqliteParameter[] parameters =
                    {
                        new SqliteParameter("@UserName", user.UserName),
                        new SqliteParameter("@PasswordHash", user.PasswordHash),
                        new SqliteParameter("@UserType", user.UserType),
                        new SqliteParameter("@Email", user.Email),
                        new SqliteParameter("@Rights", user.Rights),
                        new SqliteParameter("@LastTimeLoggedIn", user.LastTimeLoggedIn),
                    };
                    int affected = dataAccess.ExecuteSqlNonQuery("INSERT INTO GCLocalUser VALUES (@UserName, @PasswordHash, @UserType, @Email, @Rights, @LastTimeLoggedIn)", parameters);
                    Console.WriteLine("Inserted " + user.UserName + ": " + affected + " row(s) affected");
                }

                DataTable rows = dataAccess.ExecuteRawSql("SELECT * FROM GCLocalUser");
                foreach (DataRow row in rows.Rows)
                {
                    Console.WriteLine(string.Join(" | ", row.ItemArray));
                }

                Console.WriteLine("Count: " + dataAccess.ExecuteSqlScaler("SELECT COUNT(*) FROM GCLocalUser"));
            }
            catch (ElviDexException e)
            {
                // The null-conditional prints an empty code instead of throwing when the exception
                // carries no log record.
                Console.WriteLine("Error " + e.ExceptionLogRecord?.LogCode + ": " + e.Message);
                return 1;
            }

            return 0;
        }
    }
}
