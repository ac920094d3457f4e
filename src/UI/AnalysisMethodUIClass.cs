/*
 * Pairs an analysis method's id with its name as one object for UI code, both set by the
 * constructor.
 */
namespace AMS.UI
{
    public class AnalysisMethodUIClass
    {
        public int AnalysisMethodID { get; set; }
        public string AnalysisMethodName { get; set; }

        public AnalysisMethodUIClass(int analysisMethodID, string analysisMethodName)
        {
            AnalysisMethodID = analysisMethodID;
            AnalysisMethodName = analysisMethodName;
        }
    }
}
