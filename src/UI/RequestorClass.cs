/*
 * Carries a requestor's id, name and a details string together as one object for UI code, all
 * three set by the constructor.
 */
namespace AMS.UI
{
    public class RequestorClass
    {
        public string RequestorID { get; set; }
        public string RequestorName { get; set; }
        public string Details { get; set; }

        public RequestorClass(string requestorID, string requestorName, string details)
        {
            RequestorID = requestorID;
            RequestorName = requestorName;
            Details = details;
        }
    }
}
