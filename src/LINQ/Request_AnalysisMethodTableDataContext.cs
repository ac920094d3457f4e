/*
 * Maps the Request_AnalysisMethod table of the AMS database for LINQ to SQL, with constructors
 * that take a connection string, a connection object or a custom mapping source.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace AMS.LINQ
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="AMS")]
	public partial class Request_AnalysisMethodTableDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Created once and passed by the constructors that take no mapping source, so all their
		/// instances share one attribute mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Partial hook with no body here; every constructor calls it last, and if no other part
		/// defines it the calls are dropped.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Uses the AMSConnectionString application setting as the connection.
		/// </summary>
		public Request_AnalysisMethodTableDataContext() : 
				base(global::AMS.Properties.Settings.Default.AMSConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public Request_AnalysisMethodTableDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Request_AnalysisMethodTableDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Request_AnalysisMethodTableDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Request_AnalysisMethodTableDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each get returns this context's table of Request_AnalysisMethod rows, and queries on it
		/// run over this context's connection.
		/// </summary>
		public System.Data.Linq.Table<Request_AnalysisMethod> Request_AnalysisMethods
		{
			get
			{
				return this.GetTable<Request_AnalysisMethod>();
			}
		}
	}
}
#pragma warning restore 1591
