#pragma warning disable 1591

namespace AMS.LINQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Request_AnalysisMethod")]
	public class Request_AnalysisMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _RequestNumber_FK;
		private int _AnalysisMethodID_FK;
		public Request_AnalysisMethod()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestNumber_FK", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RequestNumber_FK
		{
			get
			{
				return this._RequestNumber_FK;
			}
			set
			{
				if ((this._RequestNumber_FK != value))
				{
					this.SendPropertyChanging();
					this._RequestNumber_FK = value;
					this.SendPropertyChanged("RequestNumber_FK");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodID_FK", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AnalysisMethodID_FK
		{
			get
			{
				return this._AnalysisMethodID_FK;
			}
			set
			{
				if ((this._AnalysisMethodID_FK != value))
				{
					this.SendPropertyChanging();
					this._AnalysisMethodID_FK = value;
					this.SendPropertyChanged("AnalysisMethodID_FK");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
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
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="AMS")]
	public class AnalysisMethodTableDataContext : DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();
		public AnalysisMethodTableDataContext() : 
				base(global::AMS.Properties.Settings.Default.AMSConnectionString, mappingSource)
		{
		}
		public AnalysisMethodTableDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		public AnalysisMethodTableDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		public AnalysisMethodTableDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public AnalysisMethodTableDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public System.Data.Linq.Table<AnalysisMethod> AnalysisMethods
		{
			get
			{
				return this.GetTable<AnalysisMethod>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AnalysisMethod")]
	public class AnalysisMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _AnalysisMethodID;
		private string _AnalysisMethodName;
		private string _AnalysisMethodNameFR;
		private string _AnalysisMethodNameDE;
		private string _AnalysisMethodNameEN;
		private string _AnalysisMethodScientificVersion;
		private bool _Active;
		private System.Nullable<int> _AnalysisMethodGroupID_FK;
		public AnalysisMethod()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AnalysisMethodID
		{
			get
			{
				return this._AnalysisMethodID;
			}
			set
			{
				if ((this._AnalysisMethodID != value))
				{
					this.SendPropertyChanging();
					this._AnalysisMethodID = value;
					this.SendPropertyChanged("AnalysisMethodID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AnalysisMethodName
		{
			get
			{
				return this._AnalysisMethodName;
			}
			set
			{
				if ((this._AnalysisMethodName != value))
				{
					this.SendPropertyChanging();
					this._AnalysisMethodName = value;
					this.SendPropertyChanged("AnalysisMethodName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodNameFR", DbType="VarChar(50)")]
		public string AnalysisMethodNameFR
		{
			get
			{
				return this._AnalysisMethodNameFR;
			}
			set
			{
				if ((this._AnalysisMethodNameFR != value))
				{
					this.SendPropertyChanging();
					this._AnalysisMethodNameFR = value;
					this.SendPropertyChanged("AnalysisMethodNameFR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodNameDE", DbType="VarChar(50)")]
		public string AnalysisMethodNameDE
		{
			get
			{
				return this._AnalysisMethodNameDE;
			}
			set
			{
				if ((this._AnalysisMethodNameDE != value))
				{
					this.SendPropertyChanging();
					this._AnalysisMethodNameDE = value;
					this.SendPropertyChanged("AnalysisMethodNameDE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodNameEN", DbType="VarChar(50)")]
		public string AnalysisMethodNameEN
		{
			get
			{
				return this._AnalysisMethodNameEN;
			}
			set
			{
				if ((this._AnalysisMethodNameEN != value))
				{
					this.SendPropertyChanging();
					this._AnalysisMethodNameEN = value;
					this.SendPropertyChanged("AnalysisMethodNameEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodScientificVersion", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string AnalysisMethodScientificVersion
		{
			get
			{
				return this._AnalysisMethodScientificVersion;
			}
			set
			{
				if ((this._AnalysisMethodScientificVersion != value))
				{
					this.SendPropertyChanging();
					this._AnalysisMethodScientificVersion = value;
					this.SendPropertyChanged("AnalysisMethodScientificVersion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnalysisMethodGroupID_FK", DbType="Int")]
		public System.Nullable<int> AnalysisMethodGroupID_FK
		{
			get
			{
				return this._AnalysisMethodGroupID_FK;
			}
			set
			{
				if ((this._AnalysisMethodGroupID_FK != value))
				{
					this.SendPropertyChanging();
					this._AnalysisMethodGroupID_FK = value;
					this.SendPropertyChanged("AnalysisMethodGroupID_FK");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
