/*
 * Maps the AMS database's dbo.AnalysisMethodGroup table to LINQ to SQL. The context class connects
 * with the configured connection string or a given connection or string, and exposes the table
 * through AnalysisMethodGroups for queries and changes. Each entity holds an identity key and a
 * name. Its setters raise PropertyChanging before and PropertyChanged after every real change,
 * which the DataContext's change tracking relies on.
 */
#pragma warning disable 1591

namespace AMS.LINQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="AMS")]
	public partial class AnalysisMethodGroupTableDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every context instance shares one attribute mapping source, and the mapping
		/// attributes are read once rather than per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no implementation is removed by the language, together with its calls,
    /// so each constructor's OnCreated call costs nothing unless implemented.
    /// </summary>
    partial void OnCreated();
    #endregion
	/// <summary>
	/// Takes the connection string from the application settings entry AMSConnectionString.
	/// </summary>
	public AnalysisMethodGroupTableDataContext() : 
    base(global::AMS.Properties.Settings.Default.AMSConnectionString, mappingSource)
    {
        OnCreated();
    }
	
	public AnalysisMethodGroupTableDataContext(string connection) : 
    		base(connection, mappingSource)
    {
        OnCreated();
    }
	
	public AnalysisMethodGroupTableDataContext(System.Data.IDbConnection connection) : 
    		base(connection, mappingSource)
    {
        OnCreated();
    }
	
	public AnalysisMethodGroupTableDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
        OnCreated();
    }
	
	public AnalysisMethodGroupTableDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    		base(connection, mappingSource)
    {
        OnCreated();
    }
	
	public System.Data.Linq.Table<AnalysisMethodGroup> AnalysisMethodGroups
	{
		get
		{
			// Returns the table for the entity type. Queries built on it run only when enumerated.
			return this.GetTable<AnalysisMethodGroup>();
		}
	}
}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AnalysisMethodGroup")]
	public partial class AnalysisMethodGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed with every changing
		/// notification, so no object is allocated before each change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AnalysisMethodGroupID;
		
		private string _AnalysisMethodGroupName;
		
		#region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnAnalysisMethodGroupIDChanging(int value);
    partial void OnAnalysisMethodGroupIDChanged();
    partial void OnAnalysisMethodGroupNameChanging(string value);
    partial void OnAnalysisMethodGroupNameChanged();
    #endregion
		public AnalysisMethodGroup()
		{
			OnCreated();
		}
		
		/// <summary>
		/// An identity primary key filled by the database. With AutoSync.OnInsert, the generated
		/// value is read back into the entity after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodGroupID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AnalysisMethodGroupID
		{
			get
			{
				return this._AnalysisMethodGroupID;
			}
			set
			{
				// An unchanged value returns without events or partial hooks, so the change
				// tracker sees no modification.
				if ((this._AnalysisMethodGroupID != value))
				{
					this.OnAnalysisMethodGroupIDChanging(value);
					this.SendPropertyChanging();
					this._AnalysisMethodGroupID = value;
					this.SendPropertyChanged("AnalysisMethodGroupID");
					this.OnAnalysisMethodGroupIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps to a non-null VarChar(20) column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodGroupName", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string AnalysisMethodGroupName
		{
			get
			{
				return this._AnalysisMethodGroupName;
			}
			set
			{
				if ((this._AnalysisMethodGroupName != value))
				{
					this.OnAnalysisMethodGroupNameChanging(value);
					this.SendPropertyChanging();
					this._AnalysisMethodGroupName = value;
					this.SendPropertyChanged("AnalysisMethodGroupName");
					this.OnAnalysisMethodGroupNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes, so a listener can capture the value being replaced.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
