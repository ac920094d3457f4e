/*
 * Maps the AMS database's Request table to LINQ to SQL. The context class connects with the
 * configured connection string or a given connection or string, shares one static attribute
 * mapping source, and exposes the Request entity through the Requests table.
 */
#pragma warning disable 1591

namespace AMS.LINQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="AMS")]
	public partial class RequestTableDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
	/// <summary>
	/// Takes the connection string from the application settings entry AMSConnectionString.
	/// </summary>
	public RequestTableDataContext() : 
    base(global::AMS.Properties.Settings.Default.AMSConnectionString, mappingSource)
    {
        OnCreated();
    }
	
	public RequestTableDataContext(string connection) : 
    		base(connection, mappingSource)
    {
        OnCreated();
    }
	
	public RequestTableDataContext(System.Data.IDbConnection connection) : 
    		base(connection, mappingSource)
    {
        OnCreated();
    }
	
	public RequestTableDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
        OnCreated();
    }
	
	public RequestTableDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
        OnCreated();
    }
	
	/// <summary>
	/// Returns the table that queries, inserts and deletes on Request rows go through.
	/// </summary>
	public System.Data.Linq.Table<Request> Requests
	{
		get
		{
			return this.GetTable<Request>();
		}
	}
}
}
#pragma warning restore 1591
