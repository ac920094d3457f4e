/*
 * Reads requestors, analysis methods, statuses and analysis method groups for the UI, and runs
 * stored procedures through the Enterprise Library database named "AMS". The readers return either
 * LINQ to SQL queries or lists built from them. CreateConnection stores the database in the static
 * field db, which ExecuteStoredProcedure reads right after, so that call has to come first.
 * BeginTransaction, CommitTransaction and RollBackTransaction let a caller open a connection, run
 * work in one SQL transaction and then end it.
 */
using AMS.LINQ;
using AMS.UI;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AMS.Database {
    public class DataAccess {
        /// <summary>
        /// Shared by every caller; each CreateConnection call replaces it, and
        /// ExecuteStoredProcedure uses whatever instance it holds at that moment.
        /// </summary>
        private static SqlDatabase db;

        /// <summary>
        /// The query runs in the foreach and yields requestors sorted by name, each with its
        /// address fields joined by " - " into one detail string; parts "A" to "F" give "A - B - C
        /// - D - E - F".
        /// </summary>
        public static List<RequestorClass> GetRequestorList() {
            try {
                AMS.LINQ.RequestorTableDataContext context = AMS.LINQ.Common.Requestor();

                var requestors = from r in context.Requestors
                                 orderby r.Naam ascending
                                 select new { r.KlantID, r.Naam, Details = (r.Adres + " - " + r.Adres2 + " - " + r.Postnr + " - " + r.PostnrA + " - " + r.Woonplaats + " - " + r.Land) };

                List<RequestorClass> requestorClasses = new List<RequestorClass>();
                foreach (var requestor in requestors) {
                    requestorClasses.Add(new RequestorClass(requestor.KlantID, requestor.Naam, requestor.Details));
                }
                return requestorClasses;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Returns the result of the stored procedure GetAnalysisMethodList as a DataSet; the
        /// procedure gets no parameters.
        /// </summary>
        public static DataSet GetAnalysisMethodList() {
            try {
                return ExecuteStoredProcedure("GetAnalysisMethodList");
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Keeps only methods whose Active flag is true, sorted by name and then scientific
        /// version; the display text joins both, so name "X" and version "2" give "X - 2".
        /// </summary>
        public static List<AnalysisMethodUIClass> GetAvailableAnalysisMethodList() {
            try {
                AMS.LINQ.AnalysisMethodTableDataContext context = AMS.LINQ.Common.AnalyseMethod();
                var analysisMethods = from a in context.AnalysisMethods
                                      where a.Active == true
                                      orderby a.AnalysisMethodName, a.AnalysisMethodScientificVersion
                                      select new { a.AnalysisMethodID, WeergaveMethode = (a.AnalysisMethodName + " - " + a.AnalysisMethodScientificVersion) };

                List<AnalysisMethodUIClass> analysisMethodsClasses = new List<AnalysisMethodUIClass>();
                foreach (var analysisMethod in analysisMethods) {
                    analysisMethodsClasses.Add(new AnalysisMethodUIClass(analysisMethod.AnalysisMethodID, analysisMethod.WeergaveMethode));
                }
                return analysisMethodsClasses;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Returns the query itself, not its results; it runs each time the caller enumerates it,
        /// as the status list of the search window does.
        /// </summary>
        public static object GetStatusList() {
            try {
                AMS.LINQ.StatusTableDataContext context = AMS.LINQ.Common.Status();

                var statussen = from s in context.Status
                                select s;
                return statussen;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Like GetStatusList, this returns the unrun query over every requestor with all its
        /// columns, which frmRequestors binds to its grid.
        /// </summary>
        public static object GetRequestorListFull() {
            try {
                AMS.LINQ.RequestorTableDataContext context = AMS.LINQ.Common.Requestor();

                var requestors = from r in context.Requestors
                                 select r;
                return requestors;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Returns the unrun query over all analysis method groups; it has no try block, while the
        /// others only rethrow what they catch.
        /// </summary>
        public static object GetAnalysisMethodGroupList() {
            AMS.LINQ.AnalysisMethodGroupTableDataContext context = AMS.LINQ.Common.AnalyseMethodGroup();

            var analyseMethodGroups = from a in context.AnalysisMethodGroups
                                      select a;
            return analyseMethodGroups;
        }

        /// <summary>
        /// Builds the database from the configuration entry "AMS", keeps it in the static field and
        /// returns it; the cast fails if that entry is not a SQL Server database.
        /// </summary>
        public static SqlDatabase CreateConnection() {
            try {
                db = (SqlDatabase)DatabaseFactory.CreateDatabase("AMS");
                return db;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Opens a new connection from a fresh database and starts a transaction on it; nothing
        /// here closes the connection, so the caller owns it after committing or rolling back.
        /// </summary>
        public static void BeginTransaction(out SqlDatabase db, out SqlConnection conn, out SqlTransaction trans) {
            try {
                db = CreateConnection();
                conn = (SqlConnection)db.CreateConnection();
                conn.Open();
                trans = conn.BeginTransaction();
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// A null transaction is ignored, so this can be called even when BeginTransaction never
        /// ran.
        /// </summary>
        public static void CommitTransaction(SqlTransaction trans) {
            if (trans != null) {
                trans.Commit();
            }
        }

        /// <summary>
        /// As with CommitTransaction, a null transaction is skipped without error.
        /// </summary>
        public static void RollBackTransaction(SqlTransaction trans) {
            if (trans != null) {
                trans.Rollback();
            }
        }

        private static DataSet ExecuteStoredProcedure(string storedProcedureName) {
            try {
                // Refreshes the static db before use; the command runs on its own, outside any
                // transaction begun with BeginTransaction.
                CreateConnection();
                SqlCommand cmd = new SqlCommand();

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = storedProcedureName;

                DataSet dataSet = db.ExecuteDataSet(cmd);

                return dataSet;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
