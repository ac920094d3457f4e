namespace AMS.LINQ {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Request")]
	public class Request : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RequestNumber;
		
		private int _RequestStatus_FK;
		
		private string _RequestorID_FK;
		
		private string _Product;
		
		private string _Reference;
		
		private string _Weight;
		
		private string _Seals;
		
		private string _DroppedOffBy;
		
		private System.Nullable<System.DateTime> _SampleReceived;
		
		private System.Nullable<System.DateTime> _InstructionsReceived;
		
		public Request()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestNumber", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RequestNumber
		{
			get
			{
				return this._RequestNumber;
			}
			set
			{
				if ((this._RequestNumber != value))
				{
					this.SendPropertyChanging();
					this._RequestNumber = value;
					this.SendPropertyChanged("RequestNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestStatus_FK", DbType="Int NOT NULL")]
		public int RequestStatus_FK
		{
			get
			{
				return this._RequestStatus_FK;
			}
			set
			{
				if ((this._RequestStatus_FK != value))
				{
					this.SendPropertyChanging();
					this._RequestStatus_FK = value;
					this.SendPropertyChanged("RequestStatus_FK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestorID_FK", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string RequestorID_FK
		{
			get
			{
				return this._RequestorID_FK;
			}
			set
			{
				if ((this._RequestorID_FK != value))
				{
					this.SendPropertyChanging();
					this._RequestorID_FK = value;
					this.SendPropertyChanged("RequestorID_FK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Product", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Product
		{
			get
			{
				return this._Product;
			}
			set
			{
				if ((this._Product != value))
				{
					this.SendPropertyChanging();
					this._Product = value;
					this.SendPropertyChanged("Product");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reference", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Reference
		{
			get
			{
				return this._Reference;
			}
			set
			{
				if ((this._Reference != value))
				{
					this.SendPropertyChanging();
					this._Reference = value;
					this.SendPropertyChanged("Reference");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seals", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Seals
		{
			get
			{
				return this._Seals;
			}
			set
			{
				if ((this._Seals != value))
				{
					this.SendPropertyChanging();
					this._Seals = value;
					this.SendPropertyChanged("Seals");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DroppedOffBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string DroppedOffBy
		{
			get
			{
				return this._DroppedOffBy;
			}
			set
			{
				if ((this._DroppedOffBy != value))
				{
					this.SendPropertyChanging();
					this._DroppedOffBy = value;
					this.SendPropertyChanged("DroppedOffBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SampleReceived", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> SampleReceived
		{
			get
			{
				return this._SampleReceived;
			}
			set
			{
				if ((this._SampleReceived != value))
				{
					this.SendPropertyChanging();
					this._SampleReceived = value;
					this.SendPropertyChanged("SampleReceived");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstructionsReceived", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> InstructionsReceived
		{
			get
			{
				return this._InstructionsReceived;
			}
			set
			{
				if ((this._InstructionsReceived != value))
				{
					this.SendPropertyChanging();
					this._InstructionsReceived = value;
					this.SendPropertyChanged("InstructionsReceived");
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
