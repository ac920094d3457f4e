/*
 * Gives every caller the same data context for each table group. Each context is created once,
 * when the static class is first used, and every accessor returns that instance. A query, its
 * DeleteOnSubmit or InsertOnSubmit, and the later SubmitChanges therefore all meet in one change
 * tracker. Entities loaded through a context stay tracked by it for as long as the program runs.
 */
namespace AMS.LINQ
{
    public static class Common
    {
        /// <summary>
        /// These contexts are initialised once per application domain. Any changes a caller leaves
        /// pending on one are sent by the next SubmitChanges on that same context, whoever calls
        /// it.
        /// </summary>
        private static AnalysisMethodGroupTableDataContext analysisMethodGroupTableDataContext = new AnalysisMethodGroupTableDataContext();
        private static AnalysisMethodTableDataContext analysisMethodTableDataContext = new AnalysisMethodTableDataContext();
        private static RequestTableDataContext requestTableDataContext = new RequestTableDataContext();
        private static PackagingTableDataContext packagingTableDataContext = new PackagingTableDataContext();
        private static RequestorTableDataContext requestorTableDataContext = new RequestorTableDataContext();
        private static StatusTableDataContext statusTableDataContext = new StatusTableDataContext();
        private static Request_AnalysisMethodTableDataContext request_AnalysisMethodDataContext = new Request_AnalysisMethodTableDataContext();

        /// <summary>
        /// Returns the shared instance rather than a new one on each call, which
        /// AnalysisMethodClass relies on between querying and submitting.
        /// </summary>
        public static AnalysisMethodTableDataContext AnalyseMethod()
        {
            return analysisMethodTableDataContext;
        }

        public static AnalysisMethodGroupTableDataContext AnalyseMethodGroup()
        {
            return analysisMethodGroupTableDataContext;
        }

        public static RequestTableDataContext Request()
        {
            return requestTableDataContext;
        }

        public static PackagingTableDataContext Packaging()
        {
            return packagingTableDataContext;
        }

        public static RequestorTableDataContext Requestor()
        {
            return requestorTableDataContext;
        }

        public static StatusTableDataContext Status()
        {
            return statusTableDataContext;
        }

        public static Request_AnalysisMethodTableDataContext Request_AnalysisMethod()
        {
            return request_AnalysisMethodDataContext;
        }
    }
}
