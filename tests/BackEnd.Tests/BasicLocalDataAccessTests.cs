/*
 * Each test gets a fresh sqlite file in its own temporary folder, which is created with the
 * instance and deleted with the folder in Dispose, so no rows leak between tests. CreateUsers
 * builds the two-row table that the query tests read back. The failure tests pin down the error
 * contract: a failing call surfaces as ElviDexException with CouldNotExecuteSQLQuery, carrying the
 * command text, the parameter values and the underlying exception, and a failure to open the
 * database nests a CouldNotOpenConnectionToSQLDatabase exception inside it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using BridaNor;
using ElviDexLocalDataAccess;
using Microsoft.Data.Sqlite;
using Xunit;

namespace BackEnd.Tests
{
    public class BasicLocalDataAccessTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the folder already exists when
        /// the connection string is built.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;
        private readonly IBasicLocalDataAccess dataAccess;

        public BasicLocalDataAccessTests()
        {
            this.dataAccess = new BasicLocalDataAccess("Data Source=" + Path.Combine(this.folder, "test.db"));
        }

        public void Dispose()
        {
            // The delete is recursive, so the database file and anything else written in the
            // folder go with it.
            Directory.Delete(this.folder, true);
        }

        /// <summary>
        /// Returns the affected-row count of each insert, one entry per row; the second row binds a
        /// null email, which the first test counts.
        /// </summary>
        private int[] CreateUsers()
        {
            this.dataAccess.ExecuteSqlNonQuery("CREATE TABLE Users (Name TEXT, Email TEXT)");
            return new[]
            {
                this.dataAccess.ExecuteSqlNonQuery("INSERT INTO Users VALUES (@name, @email)", new[] { new SqliteParameter("@name", "ann"), new SqliteParameter("@email", "ann@example.org") }),
                this.dataAccess.ExecuteSqlNonQuery("INSERT INTO Users VALUES (@name, @email)", new[] { new SqliteParameter("@name", "bob"), new SqliteParameter("@email", null) }),
            };
        }

        [Fact]
        public void ExecuteSqlNonQuery_CreatesTableAndInsertsRowsWithNullValue()
        {
            Assert.Equal(new[] { 1, 1 }, this.CreateUsers());
            // COUNT(*) comes back as a boxed long, so the expected value must be 1L rather than 1.
            Assert.Equal(1L, this.dataAccess.ExecuteSqlScaler("SELECT COUNT(*) FROM Users WHERE Email IS NULL"));
        }

        [Fact]
        public void ExecuteRawSql_ReturnsMatchingRows()
        {
            this.CreateUsers();

            DataTable table = this.dataAccess.ExecuteRawSql("SELECT Name, Email FROM Users WHERE Name = @name", new[] { new SqliteParameter("@name", "ann") });

            // Assert.Single fails unless the name filter leaves exactly one of the two rows.
            DataRow row = Assert.Single(table.Rows.Cast<DataRow>());
            Assert.Equal("ann", row["Name"]);
            Assert.Equal("ann@example.org", row["Email"]);
        }

        [Fact]
        public void ExecuteSqlScaler_ReturnsCount()
        {
            this.CreateUsers();

            Assert.Equal(2L, this.dataAccess.ExecuteSqlScaler("SELECT COUNT(*) FROM Users"));
        }

        [Fact]
        public void BadSql_ThrowsWithCommandParametersAndLogRecord()
        {
            ElviDexException e = Assert.Throws<ElviDexException>(() => this.dataAccess.ExecuteSqlNonQuery("INSERT INTO Missing VALUES (@id)", new[] { new SqliteParameter("@id", 5) }));

            Assert.Equal(LogCodes.CouldNotExecuteSQLQuery, e.ExceptionLogRecord!.LogCode);
            Assert.Contains("INSERT INTO Missing VALUES (@id)", e.Message);
            // Each parameter appears in the message as name = value followed by a space and a
            // newline, so @id bound to 5 gives "@id = 5 \n".
            Assert.Contains("@id = 5 \n", e.Message);
            Assert.IsType<SqliteException>(e.InnerException);
            Assert.Equal(Environment.MachineName, e.ExceptionLogRecord.Server);
            Assert.False(string.IsNullOrEmpty(e.ExceptionLogRecord.BuildVersion));
            Assert.Contains(e.InnerException!.Message, e.ExceptionLogRecord.Detail);
            Assert.Equal(e.Message, e.ExceptionLogRecord.UserMessage);
            // The static flag is expected to be true after this throw.
            Assert.True(ElviDexException.HasAnExceptionBeenTriggered);
        }

        [Fact]
        public void UnopenableDatabase_ThrowsCallFailureWrappingConnectionFailure()
        {
            // Read-only mode on a file that does not exist makes opening the connection fail,
            // which exercises the open-failure path rather than a bad statement.
            IBasicLocalDataAccess readOnly = new BasicLocalDataAccess("Data Source=" + Path.Combine(this.folder, "missing.db") + ";Mode=ReadOnly");

            // The table-returning call and the scalar call are both checked for the same nesting
            // of exceptions.
            foreach (Action call in new Action[] { () => readOnly.ExecuteRawSql("SELECT 1"), () => readOnly.ExecuteSqlScaler("SELECT 1") })
            {
                ElviDexException e = Assert.Throws<ElviDexException>(call);
                Assert.Equal(LogCodes.CouldNotExecuteSQLQuery, e.ExceptionLogRecord!.LogCode);
                ElviDexException inner = Assert.IsType<ElviDexException>(e.InnerException);
                Assert.Equal(LogCodes.CouldNotOpenConnectionToSQLDatabase, inner.ExceptionLogRecord!.LogCode);
            }
        }
    }
}
