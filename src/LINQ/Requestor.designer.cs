namespace AMS.LINQ {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="AMS")]
	public class RequestorTableDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public RequestorTableDataContext() : 
				base(global::AMS.Properties.Settings.Default.AMSConnectionString, mappingSource)
		{
		}
		
		public RequestorTableDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public RequestorTableDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public RequestorTableDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public RequestorTableDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Requestor> Requestors
		{
			get
			{
				return this.GetTable<Requestor>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Requestor")]
	public class Requestor
	{
		
		private string _KlantID;
		
		private string _Naam;
		
		private string _Adres;
		
		private string _Adres2;
		
		private System.Nullable<int> _Postnr;
		
		private string _PostnrA;
		
		private string _Woonplaats;
		
		private string _Land;
		
		public Requestor()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KlantID", DbType="NVarChar(15)")]
		public string KlantID
		{
			get
			{
				return this._KlantID;
			}
			set
			{
				if ((this._KlantID != value))
				{
					this._KlantID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naam", DbType="NVarChar(100)")]
		public string Naam
		{
			get
			{
				return this._Naam;
			}
			set
			{
				if ((this._Naam != value))
				{
					this._Naam = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adres", DbType="NVarChar(100)")]
		public string Adres
		{
			get
			{
				return this._Adres;
			}
			set
			{
				if ((this._Adres != value))
				{
					this._Adres = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adres2", DbType="NVarChar(100)")]
		public string Adres2
		{
			get
			{
				return this._Adres2;
			}
			set
			{
				if ((this._Adres2 != value))
				{
					this._Adres2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postnr", DbType="Int")]
		public System.Nullable<int> Postnr
		{
			get
			{
				return this._Postnr;
			}
			set
			{
				if ((this._Postnr != value))
				{
					this._Postnr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostnrA", DbType="NVarChar(20)")]
		public string PostnrA
		{
			get
			{
				return this._PostnrA;
			}
			set
			{
				if ((this._PostnrA != value))
				{
					this._PostnrA = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Woonplaats", DbType="NVarChar(100)")]
		public string Woonplaats
		{
			get
			{
				return this._Woonplaats;
			}
			set
			{
				if ((this._Woonplaats != value))
				{
					this._Woonplaats = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Land", DbType="NVarChar(50)")]
		public string Land
		{
			get
			{
				return this._Land;
			}
			set
			{
				if ((this._Land != value))
				{
					this._Land = value;
				}
			}
		}
	}
}
