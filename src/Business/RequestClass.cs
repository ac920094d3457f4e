/*
 * Keeps one analysis request in memory and moves it to and from the database through LINQ to SQL
 * tables. A caller either constructs a new request or calls Load with a number. It then changes
 * the request through validating setters that raise isDirty, and calls Save, which inserts or
 * updates the request row and rewrites its packaging and analysis-method rows. Package counts are
 * stored as ints but exposed as strings, and analysis methods are held twice: as IDs for saving
 * and as UI objects for display. The isNew and isDirty flags decide whether Save inserts, updates
 * or writes nothing, and Delete removes the request row with its child rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace AMS.Business
{
    public class RequestClass
    {
        /// <summary>
        /// A new request starts as Nieuw. AddRequest always stores status 1, and LoadRequest reads
        /// the stored status back.
        /// </summary>
        private AMS.Enumerations.enuStatus status = AMS.Enumerations.enuStatus.Nieuw;
        /// <summary>
        /// Stays 0 until AddRequest reads it back from the inserted row or Load sets it. Every
        /// child row and every query uses it as the request key.
        /// </summary>
        private int requestNumber;
        /// <summary>
        /// Stored on the request row as its decimal text and parsed back with Convert.ToInt32 when
        /// loading.
        /// </summary>
        private int requestor;
        private string product = string.Empty;
        private string seals = string.Empty;
        private string weight = string.Empty;
        private string references = string.Empty;
        private string droppedOffBy = string.Empty;
        private DateTime sampleReceived = DateTime.Now;
        private DateTime instructionsReceived = DateTime.Now;
        private int paper = 0; // number of papers in the request
        private int glass = 0; // number of glasses in the requests
        private int linnen = 0; // number of linen in the request
        private int plastic = 0; // number of plastic in the request

        /// <summary>
        /// A setter given a changed value sets this flag; an unchanged value leaves it as it is.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// True from the constructor until Save or Load. While it is true, Save inserts and Delete
        /// does nothing.
        /// </summary>
        private bool isNew;

        /// <summary>
        /// These are the IDs that Save writes. Add, Remove and Clear keep the public AnalysisMethods
        /// list in step with them.
        /// </summary>
        private List<int> analysisMethods = new List<int>();

        /// <summary>
        /// Holds one entry per ID in analysisMethods, each created with that ID and null. The
        /// property below returns this same list, but Save reads only analysisMethods, so an item
        /// added straight to this list is not written.
        /// </summary>
        private List<AMS.UI.AnalysisMethodUIClass> analysisMethodUIClasses = new List<AMS.UI.AnalysisMethodUIClass>();
        public List<AMS.UI.AnalysisMethodUIClass> AnalysisMethods
        {
            get { return analysisMethodUIClasses; }
        }

        /// <summary>
        /// Create a new request
        /// </summary>
        public RequestClass()
        {
            // Both dates start at construction time, so a request saved without setting them
            // stores the moment it was created.
            isNew = true;
            isDirty = false;
            status = AMS.Enumerations.enuStatus.Nieuw;
            instructionsReceived = System.DateTime.Now;
            sampleReceived = System.DateTime.Now;
        }

        public string Paper
        {
            get { return paper.ToString(); }
            set
            {
                // The comparison is on text. Setting "12" when the count is 12 returns without
                // marking the request dirty, but "012" differs from "12", so it is parsed to 12
                // and still marks it dirty. Negative text such as "-3" parses and is accepted.
                if (value == paper.ToString()) { return; }

                // An empty string resets the count to 0. Null is not empty and reaches TryParse,
                // which rejects it, so null throws.
                if (value == string.Empty)
                {
                    this.paper = 0;
                }
                else
                {
                    // TryParse writes into a local, so a rejected value such as "abc" leaves the
                    // stored count as it was.
                    int amount;
                    if (!int.TryParse(value, out amount))
                    {
                        throw new Exception("Geen geldige waarde voor papier.");
                    }
                    this.paper = amount;
                }
                isDirty = true;
            }
        }
        
        public string Glass
        {
            get { return glass.ToString(); }
            set
            {
                // Follows the same rules as Paper: empty text gives 0, unparsable text throws, and
                // unchanged text returns early.
                if (value == glass.ToString()) { return; }

                if (value == string.Empty)
                {
                    this.glass = 0;
                }
                else
                {
                    int amount;
                    if (!int.TryParse(value, out amount))
                    {
                        throw new Exception("Geen geldige waarde voor glas.");
                    }
                    this.glass = amount;
                }
                isDirty = true;
            }
        }
        
        public string Linnen
        {
            get { return linnen.ToString(); }
            set
            {
                if (value == linnen.ToString()) { return; }

                if (value == string.Empty)
                {
                    this.linnen = 0;
                }
                else
                {
                    int amount;
                    if (!int.TryParse(value, out amount))
                    {
                        throw new Exception("Geen geldige waarde voor linnen.");
                    }
                    this.linnen = amount;
                }
                isDirty = true;
            }
        }

        public string Plastic
        {
            get { return plastic.ToString(); }
            set
            {
                if (value == plastic.ToString()) { return; }

                if (value == string.Empty)
                {
                    this.plastic = 0;
                }
                else
                {
                    int amount;
                    if (!int.TryParse(value, out amount))
                    {
                        throw new Exception("Geen geldige waarde voor plastic.");
                    }
                    this.plastic = amount;
                }
                isDirty = true;
            }
        }

        public bool IsDirty
        {
            get { return isDirty; }
        }

        public bool IsNew
        {
            get { return isNew; }
        }

        public int RequestNumber
        {
            get { return requestNumber; }
        }

        public Enumerations.enuStatus Status
        {
            get { return status; }
        }
        
        public int Requestor
        {
            get { return requestor; }
            // Unlike the other setters, this one marks the request dirty even when the value is
            // unchanged.
            set { requestor = value; isDirty = true; }
        }

        public string Product
        {
            get { return product; }
            set
            {
                // The length must be 1 to 50 characters. The check runs before the equality test,
                // so assigning "" throws even on a new request whose product is already empty.
                if (value.Length == 0 || value.Length > 50)
                {
                    throw new Exception("Ongeldige productwaarde.");
                }
                if (value == product) { return; }

                product = value;
                isDirty = true;
            }
        }

        public string Seals
        {
            get { return seals; }
            set
            {
                // Same 1-to-50 length rule and check order as Product.
                if (value.Length == 0 || value.Length > 50)
                {
                    throw new Exception("Ongeldige zegelwaarde");
                }
                if (value == seals) { return; }

                seals = value;
                isDirty = true;
            }
        }

        public string Weight
        {
            get { return weight; }
            set
            {
                if (value.Length == 0 || value.Length > 50)
                {
                    throw new Exception("Ongeldige gewichtwaarde.");
                }
                if (value == weight) { return; }

                weight = value;
                isDirty = true;
            }
        }

        public string References
        {
            get { return references; }
            set
            {
                if (value.Length == 0 || value.Length > 50)
                {
                    throw new Exception("Ongeldige referentiewaarde.");
                }
                if (value == references) { return; }

                references = value;
                isDirty = true;
            }
        }

        public string DroppedOffBy
        {
            get { return droppedOffBy; }
            set
            {
                if (value.Length == 0 || value.Length > 50)
                {
                    throw new Exception("Ongeldige waarde.");
                }
                if (value == droppedOffBy) { return; }

                droppedOffBy = value;
                isDirty = true;
            }
        }

        public DateTime SampleReceived
        {
            get { return sampleReceived; }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as unchanged.
                if (value == sampleReceived) { return; }

                sampleReceived = value;
                isDirty = true;
            }
        }

        public DateTime InstructionsReceived
        {
            get { return instructionsReceived; }
            set
            {
                if (value == instructionsReceived) { return; }
                instructionsReceived = value;
                isDirty = true;
            }
        }

        /// <summary>
        /// Add an analysis method to the request class
        /// </summary>
        /// <param name="analysisMethodID">The analysis method ID</param>
        public void AddAnalysisMethod(int analysisMethodID)
        {
            // A duplicate ID is ignored and leaves isDirty untouched. Otherwise both lists gain an
            // entry, which keeps them the same length and order.
            if (!analysisMethods.Contains(analysisMethodID))
            {
                analysisMethods.Add(analysisMethodID);
                analysisMethodUIClasses.Add(new AMS.UI.AnalysisMethodUIClass(analysisMethodID, null));
                isDirty = true;
            }
        }

        /// <summary>
        /// Remove an analysis method from the request class
        /// </summary>
        /// <param name="analysisMethodID">The analysis method to remove</param>
        public void RemoveAnalysisMethod(int analysisMethodID)
        {
            // Marks the request dirty even when the ID was not present. RemoveAll drops every UI
            // entry with that ID, matching the single ID that AddAnalysisMethod allows.
            analysisMethods.Remove(analysisMethodID);
            analysisMethodUIClasses.RemoveAll(a => a.AnalysisMethodID == analysisMethodID);
            isDirty = true;
        }

        /// <summary>
        /// Clear all of the analysis methods
        /// </summary>
        public void ClearAnalysisMethod()
        {
            // Clearing marks the request dirty, so Save rewrites the links.
            analysisMethods = new List<int>();
            analysisMethodUIClasses.Clear();
            isDirty = true;
        }

        /// <summary>
        /// Save the request
        /// </summary>
        public void Save()
        {
            try
            {
                // There are three paths. A new request inserts its row and falls through to the
                // child inserts. An existing dirty request updates its row and deletes its package
                // and link rows so they can be inserted fresh. An existing clean request writes
                // nothing.
                if (isNew)
                {
                    AddRequest();
                    // The row exists now: should a child insert below fail, a retry updates this row
                    // and rewrites its children instead of inserting a second request.
                    isNew = false;
                    isDirty = true;
                }
                else if (isDirty)
                {
                    UpdateRequest();
                    DeletePackageAmount();
                    DeleteAnalysisMethodToRequest();
                }

                // True after either branch above. All four counts are written, zeros included, one
                // packaging row per material.
                if (isNew || isDirty)
                {
                    AddPackageAmount(AMS.Enumerations.enuPackage.Glas, glass);
                    AddPackageAmount(AMS.Enumerations.enuPackage.Linnen, linnen);
                    AddPackageAmount(AMS.Enumerations.enuPackage.Paper, paper);
                    AddPackageAmount(AMS.Enumerations.enuPackage.Plastic, plastic);

                    // Each link is inserted and submitted on its own. If one fails, the earlier
                    // links stay in the database and isDirty is not reset below.
                    for (int i = 0; i < analysisMethods.Count; i++)
                    {
                        AddAnalysisMethodToRequest(analysisMethods[i]);
                    }
                }
                // Reached only when every write succeeded. An exception leaves the flags as the
                // branch above set them, so a later Save takes the update-and-rewrite path.
                isNew = false;
                isDirty = false;
            }
            catch (Exception)
            {
                // Every catch in this class that only rethrows uses "throw;", which keeps the
                // original stack trace, so callers see the data-layer exception unchanged.
                throw;
            }
        }

        /// <summary>
        /// Delete a request from the database
        /// </summary>
        public void Delete()
        {
            try
            {
                // A request that was never saved has no rows, so nothing is sent. The in-memory
                // fields are kept in either case.
                if (!isNew) { DeleteRequest(); }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Load all of the information from the request from the database by ID
        /// </summary>
        /// <param name="ID">The request number</param>
        public void Load(int ID)
        {
            try
            {
                // Set first because each of the three load steps queries by it. Package counts
                // with no matching row keep the values they had before Load.
                requestNumber = ID;
                LoadRequest();
                LoadPackages();
                LoadAnalysisMethodRequest();
                isNew = false;
                isDirty = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Check if the request number is known in the database
        /// </summary>
        /// <param name="RequestID">The request number to check</param>
        /// <returns>True if it exists, otherwise false</returns>
        public bool CheckRequest(int RequestID)
        {
            try
            {
                // Count runs as a query against the table. Any non-zero count means the number
                // exists. Only the argument is used, not this instance's state.
                int result = AMS.LINQ.Common.Request().Requests.Where(r => r.RequestNumber == RequestID).Count();
                if (result == 0)
                    return false;
                else
                    return true;
            }
            catch (Exception)
            {
                throw;
            }
        }


        #region Private Methods
        /// <summary>
        /// Add a request to the database
        /// </summary>
        private void AddRequest()
        {
            try
            {
                AMS.LINQ.Request r = new LINQ.Request();
                r.DroppedOffBy = droppedOffBy;                
                r.InstructionsReceived = instructionsReceived;
                r.Product = product;
                r.Reference = references;
                // The requestor column takes text, so the int is stored as its decimal string.
                r.RequestorID_FK = requestor.ToString();
                r.SampleReceived = sampleReceived;
                r.Seals = seals;
                r.Weight = weight;
                r.RequestStatus_FK = 1;
                AMS.LINQ.Common.Request().Requests.InsertOnSubmit(r);
                AMS.LINQ.Common.Request().SubmitChanges();
                // Read after SubmitChanges, once the insert has run. The child inserts that Save
                // makes next use this number as their key.
                requestNumber = r.RequestNumber;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void AddPackageAmount(Enumerations.enuPackage package, int amount)
        {
            try
            {
                AMS.LINQ.Packaging p = new LINQ.Packaging();
                p.RequestNumber_FK = requestNumber;
                p.Amount = amount;
                // The enum's numeric value becomes the packaging setting key. LoadPackages maps
                // keys 1 to 4 back to the four counts.
                p.PackagingSettingID_FK = Convert.ToInt32(package);
                AMS.LINQ.Common.Packaging().Packagings.InsertOnSubmit(p);
                // Submitted on each call, so Save sends one separate submit per package row.
                AMS.LINQ.Common.Packaging().SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void DeleteAnalysisMethodToRequest()
        {
            try
            {
                // Queues deletion of every link row for this request, then submits them together.
                // With no rows, the submit has nothing to send.
                var q = AMS.LINQ.Common.Request_AnalysisMethod().Request_AnalysisMethods.Where(ra => ra.RequestNumber_FK == requestNumber);
                foreach (AMS.LINQ.Request_AnalysisMethod ar in q)
                {
                    AMS.LINQ.Common.Request_AnalysisMethod().Request_AnalysisMethods.DeleteOnSubmit(ar);
                }
                AMS.LINQ.Common.Request_AnalysisMethod().SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void AddAnalysisMethodToRequest(int ID)
        {
            try
            {
                AMS.LINQ.Request_AnalysisMethod ram = new LINQ.Request_AnalysisMethod();
                ram.RequestNumber_FK = requestNumber;
                ram.AnalysisMethodID_FK = ID;
                AMS.LINQ.Common.Request_AnalysisMethod().Request_AnalysisMethods.InsertOnSubmit(ram);
                AMS.LINQ.Common.Request_AnalysisMethod().SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Update a request
        /// </summary>
        private void UpdateRequest()
        {
            try
            {
                // Writes every matching row. The status column is not assigned here, so an update
                // keeps the stored status.
                var q = AMS.LINQ.Common.Request().Requests.Where(r => r.RequestNumber == requestNumber);
                foreach (AMS.LINQ.Request r in q)
                {
                    r.DroppedOffBy = droppedOffBy;
                    r.InstructionsReceived = instructionsReceived;
                    r.Product = product;
                    r.Reference = references;
                    r.RequestorID_FK = requestor.ToString();
                    r.SampleReceived = sampleReceived;
                    r.Seals = seals;
                    r.Weight = weight;
                }
                AMS.LINQ.Common.Request().SubmitChanges();
            }
            catch (Exception xcp)
            {
                // This is the only method in the class that traces the message before rethrowing.
                Trace.WriteLine(xcp.Message);
                throw;
            }
        }

        /// <summary>
        /// Delete the package amount to the request
        /// </summary>
        private void DeletePackageAmount()
        {
            try
            {
                var q = AMS.LINQ.Common.Packaging().Packagings.Where(p => p.RequestNumber_FK ==
                    requestNumber
                    );
                foreach (AMS.LINQ.Packaging p in q)
                {
                    AMS.LINQ.Common.Packaging().Packagings.DeleteOnSubmit(p);
                }
                AMS.LINQ.Common.Packaging().SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Delete request information
        /// </summary>
        private void DeleteRequest()
        {
            try
            {
                var q = AMS.LINQ.Common.Request_AnalysisMethod().Request_AnalysisMethods.Where(ra =>
                    ra.RequestNumber_FK == requestNumber);
                foreach (AMS.LINQ.Request_AnalysisMethod ar in q)
                {
                    AMS.LINQ.Common.Request_AnalysisMethod().Request_AnalysisMethods.DeleteOnSubmit(ar);
                }
                var q1 = AMS.LINQ.Common.Request().Requests.Where(r => r.RequestNumber == requestNumber);
                // The number is the key, so at most one row matches. If none matches, nothing is
                // deleted.
                AMS.LINQ.Common.Request().Requests.DeleteAllOnSubmit(q1);
                // Package rows are queued the same way as the link rows above. Nothing is written
                // until the submits that follow.
                var q2 = AMS.LINQ.Common.Packaging().Packagings.Where(p => p.RequestNumber_FK == requestNumber);
                foreach (AMS.LINQ.Packaging p in q2)
                {
                    AMS.LINQ.Common.Packaging().Packagings.DeleteOnSubmit(p);
                }
                // Child rows are submitted before the request row, so rows that refer to the
                // request number are removed before the request itself.
                AMS.LINQ.Common.Packaging().SubmitChanges();
                AMS.LINQ.Common.Request_AnalysisMethod().SubmitChanges();
                AMS.LINQ.Common.Request().SubmitChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Load the request data from the database
        /// </summary>
        private void LoadRequest()
        {
            try
            {
                // If no row matches, the loop does not run and every field keeps its previous
                // value.
                var q = AMS.LINQ.Common.Request().Requests.Where(r => r.RequestNumber == requestNumber);
                foreach (AMS.LINQ.Request r in q)
                {
                    droppedOffBy = r.DroppedOffBy;
                    // The stored dates are cast to DateTime, and the status is cast from its
                    // stored number to enuStatus.
                    instructionsReceived = (DateTime)r.InstructionsReceived;
                    product = r.Product;
                    references = r.Reference;
                    sampleReceived = (DateTime)r.SampleReceived;
                    seals = r.Seals;
                    weight = r.Weight;
                    requestor = Convert.ToInt32(r.RequestorID_FK);
                    status = (AMS.Enumerations.enuStatus)r.RequestStatus_FK;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Load the package amount
        /// </summary>
        private void LoadPackages()
        {
            try
            {
                var q = AMS.LINQ.Common.Packaging().Packagings.Where(p => p.RequestNumber_FK == requestNumber);
                foreach (AMS.LINQ.Packaging p in q)
                {
                    // Keys other than 1 to 4 are ignored. If several rows share a key, the last
                    // one enumerated sets the count.
                    switch (p.PackagingSettingID_FK)
                    {
                        case 1:
                            // paper
                            paper = p.Amount;
                            break;
                        case 2:
                            // glass
                            glass = p.Amount;
                            break;
                        case 3:
                            // linnen
                            linnen = p.Amount;
                            break;
                        case 4:
                            // plastic
                            plastic = p.Amount;
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Load the analysis method for the request
        /// </summary>
        private void LoadAnalysisMethodRequest()
        {
            try
            {
                var q = AMS.LINQ.Common.Request_AnalysisMethod().Request_AnalysisMethods.Where(ar => ar.RequestNumber_FK == requestNumber);
                // Both lists are emptied first, so they hold the stored rows alone, however often
                // Load runs.
                ClearAnalysisMethod();
                // Stored links are added without AddAnalysisMethod's duplicate check.
                // ClearAnalysisMethod above sets isDirty, and Load resets it after this method
                // returns.
                foreach (AMS.LINQ.Request_AnalysisMethod ar in q)
                {
                    analysisMethods.Add(ar.AnalysisMethodID_FK);
                    analysisMethodUIClasses.Add(new AMS.UI.AnalysisMethodUIClass(ar.AnalysisMethodID_FK, null));
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
    }
}
