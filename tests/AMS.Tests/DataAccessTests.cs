/*
 * Checks the DataAccess transaction helpers and the sorted requestor list against the test
 * database. InsertGroup gets a connection and transaction from BeginTransaction through out
 * parameters. It runs a raw insert on them, then commits or rolls back, and disposes the
 * connection.
 */
using System.Data.SqlClient;
using AMS.Database;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Xunit;
using static AMS.Tests.Harness;

namespace AMS.Tests
{
    public class DataAccessTests : AmsTest
    {
        private static void InsertGroup(string name, bool commit)
        {
            SqlDatabase db;
            SqlConnection conn;
            SqlTransaction trans;
            DataAccess.BeginTransaction(out db, out conn, out trans);
            // Disposing the connection through using closes it even if the insert throws.
            using (conn)
            {
                // The command must carry the transaction. ADO.NET refuses to run a command on a
                // connection with a pending transaction unless the command is enlisted in it.
                SqlCommand cmd = new SqlCommand("INSERT INTO dbo.AnalysisMethodGroup (AnalysisMethodGroupName) VALUES (@name)", conn, trans);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.ExecuteNonQuery();
                if (commit)
                {
                    DataAccess.CommitTransaction(trans);
                }
                else
                {
                    DataAccess.RollBackTransaction(trans);
                }
            }
        }

        [Fact]
        public void TransactionCommitsOrRollsBack()
        {
            InsertGroup("Bewaard", true);
            InsertGroup("Teruggedraaid", false);

            // Only the committed name may be found. The rolled-back insert must leave no row.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM dbo.AnalysisMethodGroup WHERE AnalysisMethodGroupName = @p0", "Bewaard"));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM dbo.AnalysisMethodGroup WHERE AnalysisMethodGroupName = @p0", "Teruggedraaid"));
        }

        [Fact]
        public void RequestorListJoinsTheAddressAndIsSortedByName()
        {
            var requestors = DataAccess.GetRequestorList();

            // Index 0 is the first requestor by name.
            Assert.Equal("Brouwerij De Klok", requestors[0].RequestorName);
            Assert.Equal("1002", requestors[4].RequestorID);
            // Details joins address parts with " - ". An empty part leaves two separators with
            // nothing between them, and an empty last part leaves a trailing separator.
            Assert.Equal("Havenlaan 4 - Blok B - 2000 -  - Antwerpen - ", requestors[4].Details);
        }
    }
}
