#pragma warning disable 1591

namespace Poker.WPFClasses
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Poker")]
	public class SQLClasesDataContext : System.Data.Linq.DataContext
	{

		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public SQLClasesDataContext() : 
				base(global::Poker.Properties.Settings.Default.PokerConnectionString1, mappingSource)
		{
		}

		public SQLClasesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public SQLClasesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public SQLClasesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public SQLClasesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<Juego> Juegos
		{
			get
			{
				return this.GetTable<Juego>();
			}
		}

		public System.Data.Linq.Table<Jugador> Jugadors
		{
			get
			{
				return this.GetTable<Jugador>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Juego")]
	public class Juego : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _JuegoId;
		
		private string _Carta1;
		
		private string _Carta2;
		
		private string _Carta3;
		
		private string _Carta4;
		
		private string _Carta5;
		
		private System.Nullable<System.DateTime> _FechaComienzo;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private EntitySet<Jugador> _Jugadors;

		public Juego()
		{
			this._Jugadors = new EntitySet<Jugador>(new Action<Jugador>(this.attach_Jugadors), new Action<Jugador>(this.detach_Jugadors));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JuegoId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JuegoId
		{
			get
			{
				return this._JuegoId;
			}
			set
			{
				if ((this._JuegoId != value))
				{
					this.SendPropertyChanging();
					this._JuegoId = value;
					this.SendPropertyChanged("JuegoId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Carta1", DbType="VarChar(2)")]
		public string Carta1
		{
			get
			{
				return this._Carta1;
			}
			set
			{
				if ((this._Carta1 != value))
				{
					this.SendPropertyChanging();
					this._Carta1 = value;
					this.SendPropertyChanged("Carta1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Carta2", DbType="VarChar(2)")]
		public string Carta2
		{
			get
			{
				return this._Carta2;
			}
			set
			{
				if ((this._Carta2 != value))
				{
					this.SendPropertyChanging();
					this._Carta2 = value;
					this.SendPropertyChanged("Carta2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Carta3", DbType="VarChar(2)")]
		public string Carta3
		{
			get
			{
				return this._Carta3;
			}
			set
			{
				if ((this._Carta3 != value))
				{
					this.SendPropertyChanging();
					this._Carta3 = value;
					this.SendPropertyChanged("Carta3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Carta4", DbType="VarChar(2)")]
		public string Carta4
		{
			get
			{
				return this._Carta4;
			}
			set
			{
				if ((this._Carta4 != value))
				{
					this.SendPropertyChanging();
					this._Carta4 = value;
					this.SendPropertyChanged("Carta4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Carta5", DbType="VarChar(2)")]
		public string Carta5
		{
			get
			{
				return this._Carta5;
			}
			set
			{
				if ((this._Carta5 != value))
				{
					this.SendPropertyChanging();
					this._Carta5 = value;
					this.SendPropertyChanged("Carta5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaComienzo", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaComienzo
		{
			get
			{
				return this._FechaComienzo;
			}
			set
			{
				if ((this._FechaComienzo != value))
				{
					this.SendPropertyChanging();
					this._FechaComienzo = value;
					this.SendPropertyChanged("FechaComienzo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return this._FechaFin;
			}
			set
			{
				if ((this._FechaFin != value))
				{
					this.SendPropertyChanging();
					this._FechaFin = value;
					this.SendPropertyChanged("FechaFin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Juego_Jugador", Storage="_Jugadors", ThisKey="JuegoId", OtherKey="JuegoId")]
		public EntitySet<Jugador> Jugadors
		{
			get
			{
				return this._Jugadors;
			}
			set
			{
				this._Jugadors.Assign(value);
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
		
		private void attach_Jugadors(Jugador entity)
		{
			this.SendPropertyChanging();
			entity.Juego = this;
		}
		
		private void detach_Jugadors(Jugador entity)
		{
			this.SendPropertyChanging();
			entity.Juego = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Jugador")]
	public class Jugador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _JuegoId;
		
		private int _Jugador1;
		
		private string _Carta1;
		
		private string _Carta2;
		
		private System.Nullable<double> _CuotaFavor1;
		
		private System.Nullable<double> _CuotaFavor2;
		
		private System.Nullable<double> _CuotaFavor3;
		
		private System.Nullable<double> _CuotaFavor4;
		
		private System.Nullable<double> _CuotaContra1;
		
		private System.Nullable<double> _CuotaContra2;
		
		private System.Nullable<double> _CuotaContra3;
		
		private System.Nullable<double> _CuotaContra4;
		
		private System.Nullable<int> _ResultadoId;
		
		private EntityRef<Juego> _Juego;

		public Jugador()
		{
			this._Juego = default(EntityRef<Juego>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JuegoId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JuegoId
		{
			get
			{
				return this._JuegoId;
			}
			set
			{
				if ((this._JuegoId != value))
				{
					if (this._Juego.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JuegoId = value;
					this.SendPropertyChanged("JuegoId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Jugador", Storage="_Jugador1", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Jugador1
		{
			get
			{
				return this._Jugador1;
			}
			set
			{
				if ((this._Jugador1 != value))
				{
					this.SendPropertyChanging();
					this._Jugador1 = value;
					this.SendPropertyChanged("Jugador1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Carta1", DbType="VarChar(2)")]
		public string Carta1
		{
			get
			{
				return this._Carta1;
			}
			set
			{
				if ((this._Carta1 != value))
				{
					this.SendPropertyChanging();
					this._Carta1 = value;
					this.SendPropertyChanged("Carta1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Carta2", DbType="VarChar(2)")]
		public string Carta2
		{
			get
			{
				return this._Carta2;
			}
			set
			{
				if ((this._Carta2 != value))
				{
					this.SendPropertyChanging();
					this._Carta2 = value;
					this.SendPropertyChanged("Carta2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuotaFavor1", DbType="Float")]
		public System.Nullable<double> CuotaFavor1
		{
			get
			{
				return this._CuotaFavor1;
			}
			set
			{
				if ((this._CuotaFavor1 != value))
				{
					this.SendPropertyChanging();
					this._CuotaFavor1 = value;
					this.SendPropertyChanged("CuotaFavor1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuotaFavor2", DbType="Float")]
		public System.Nullable<double> CuotaFavor2
		{
			get
			{
				return this._CuotaFavor2;
			}
			set
			{
				if ((this._CuotaFavor2 != value))
				{
					this.SendPropertyChanging();
					this._CuotaFavor2 = value;
					this.SendPropertyChanged("CuotaFavor2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuotaFavor3", DbType="Float")]
		public System.Nullable<double> CuotaFavor3
		{
			get
			{
				return this._CuotaFavor3;
			}
			set
			{
				if ((this._CuotaFavor3 != value))
				{
					this.SendPropertyChanging();
					this._CuotaFavor3 = value;
					this.SendPropertyChanged("CuotaFavor3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuotaFavor4", DbType="Float")]
		public System.Nullable<double> CuotaFavor4
		{
			get
			{
				return this._CuotaFavor4;
			}
			set
			{
				if ((this._CuotaFavor4 != value))
				{
					this.SendPropertyChanging();
					this._CuotaFavor4 = value;
					this.SendPropertyChanged("CuotaFavor4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuotaContra1", DbType="Float")]
		public System.Nullable<double> CuotaContra1
		{
			get
			{
				return this._CuotaContra1;
			}
			set
			{
				if ((this._CuotaContra1 != value))
				{
					this.SendPropertyChanging();
					this._CuotaContra1 = value;
					this.SendPropertyChanged("CuotaContra1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuotaContra2", DbType="Float")]
		public System.Nullable<double> CuotaContra2
		{
			get
			{
				return this._CuotaContra2;
			}
			set
			{
				if ((this._CuotaContra2 != value))
				{
					this.SendPropertyChanging();
					this._CuotaContra2 = value;
					this.SendPropertyChanged("CuotaContra2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuotaContra3", DbType="Float")]
		public System.Nullable<double> CuotaContra3
		{
			get
			{
				return this._CuotaContra3;
			}
			set
			{
				if ((this._CuotaContra3 != value))
				{
					this.SendPropertyChanging();
					this._CuotaContra3 = value;
					this.SendPropertyChanged("CuotaContra3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CuotaContra4", DbType="Float")]
		public System.Nullable<double> CuotaContra4
		{
			get
			{
				return this._CuotaContra4;
			}
			set
			{
				if ((this._CuotaContra4 != value))
				{
					this.SendPropertyChanging();
					this._CuotaContra4 = value;
					this.SendPropertyChanged("CuotaContra4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResultadoId", DbType="Int")]
		public System.Nullable<int> ResultadoId
		{
			get
			{
				return this._ResultadoId;
			}
			set
			{
				if ((this._ResultadoId != value))
				{
					this.SendPropertyChanging();
					this._ResultadoId = value;
					this.SendPropertyChanged("ResultadoId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Juego_Jugador", Storage="_Juego", ThisKey="JuegoId", OtherKey="JuegoId", IsForeignKey=true)]
		public Juego Juego
		{
			get
			{
				return this._Juego.Entity;
			}
			set
			{
				Juego previousValue = this._Juego.Entity;
				if (((previousValue != value) 
							|| (this._Juego.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Juego.Entity = null;
						previousValue.Jugadors.Remove(this);
					}
					this._Juego.Entity = value;
					if ((value != null))
					{
						value.Jugadors.Add(this);
						this._JuegoId = value.JuegoId;
					}
					else
					{
						this._JuegoId = default(int);
					}
					this.SendPropertyChanged("Juego");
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
