/*
 * Names the kinds of forms, with default values 0 through 5.
 */
namespace AMS
{
    public enum FormTypes
    {
        LoadRequest,
        AboutBox,
        AnalysisMethod,
        Request,
        SearchRequest,
        Requestors
    }
}
