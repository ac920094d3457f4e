namespace AMS.LINQ {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="AMS")]
	public class PackagingTableDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public PackagingTableDataContext() : 
				base(global::AMS.Properties.Settings.Default.AMSConnectionString, mappingSource)
		{
		}
		
		public PackagingTableDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PackagingTableDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PackagingTableDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public PackagingTableDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Packaging> Packagings
		{
			get
			{
				return this.GetTable<Packaging>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Packaging")]
	public class Packaging : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RequestNumber_FK;
		
		private int _PackagingSettingID_FK;
		
		private int _Amount;
		
		public Packaging()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackagingSettingID_FK", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PackagingSettingID_FK
		{
			get
			{
				return this._PackagingSettingID_FK;
			}
			set
			{
				if ((this._PackagingSettingID_FK != value))
				{
					this.SendPropertyChanging();
					this._PackagingSettingID_FK = value;
					this.SendPropertyChanged("PackagingSettingID_FK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Int NOT NULL")]
		public int Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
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
