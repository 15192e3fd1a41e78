#pragma warning disable 1591

namespace Welririx.CDR.Planning {
	
	using System;
	
	/// <summary>
	///Generated class for Business Entity Name "Planning Project Link to Application",
	///Collection Name "PlanningProjectApplicationCollection",
	///Base Class "PlanningProjectApplicationCollectionBase".
	///</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public  class PlanningProjectApplicationCollectionBase : Welririx.Core.Business.LinkComponentCollection, IPlanningProjectApplicationCollectionBase {
		
		
		
		
		#region Constructors

		private PlanningProjectApplicationBase.PlanningProjectApplicationBaseData _planningProjectApplicationBaseData = new PlanningProjectApplicationBase.PlanningProjectApplicationBaseData();
		
		/// <summary>
		///This is the default constructor for the
		///Planning Project Link to Application
		///Planning.PlanningProjectApplicationCollection
		///class.
		///</summary>
		/// <remarks>
		///This default constructor calls SetDefaultValues(). It should be noted that this constructor
		///is in the base class PlanningProjectApplicationCollectionBase and code can be added to the
		///PlanningProjectApplicationCollection class for customizations.
		///</remarks>
		public  PlanningProjectApplicationCollectionBase() : 
				base() {
			m_sTableName = "PLANPROJAPPL";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(@m_sTableName, @"APPLANPROJAPPLKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

SetDefaultValues();
		}
		
		/// <summary>
		///This is the constructor called by the deserializer.
		///</summary>
		public  PlanningProjectApplicationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context ) {
			m_sTableName = "PLANPROJAPPL";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(@m_sTableName, @"APPLANPROJAPPLKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANKEY"));
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

SetDefaultValues();
		}
		
		#endregion

		#region Properties


		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanningProjectApplication";
			}
		}
		
		public virtual int PlanningApplication {
			get {
				if (CanAutoLoad("APPLANKEY"))
					LoadByKey();

				return _planningProjectApplicationBaseData.APPLANKEY;
			}
			set {
				if (CanAutoLoad("APPLANKEY"))
					LoadByKey();

				bool propertyChanged = false;
					if(_planningProjectApplicationBaseData.APPLANKEY != value) {

						_planningProjectApplicationBaseData.SetDirty("APPLANKEY");
						propertyChanged = true;
						IsValid = false;
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this.PlanningProjectApplicationKey = Welririx.Core.Business.NullDefault.IntDefault;
						}
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
					_planningProjectApplicationBaseData.SetNull("APPLANKEY");
						_planningProjectApplicationBaseData.APPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
						
					} 
					else 
					{
						_planningProjectApplicationBaseData.SetNotNull("APPLANKEY");
						_planningProjectApplicationBaseData.APPLANKEY = value;
					};
				if(propertyChanged)
					InternalOnPropertyChanged("APPLANKEY", _planningProjectApplicationBaseData.APPLANKEY);

			}
		}
		

		public virtual int PlanningProjectApplicationKey {
			get {
				return _planningProjectApplicationBaseData.APPLANPROJAPPLKEY;
			}
			set {
				bool propertyChanged = false;
				bool valueChanged = false;
					if(_planningProjectApplicationBaseData.APPLANPROJAPPLKEY != value) {

						_planningProjectApplicationBaseData.SetDirty("APPLANPROJAPPLKEY");
						valueChanged = true;
						IsValid = false;
						IsLoaded = false;
						propertyChanged = true;
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
					_planningProjectApplicationBaseData.SetNull("APPLANPROJAPPLKEY");
						_planningProjectApplicationBaseData.APPLANPROJAPPLKEY = Welririx.Core.Business.NullDefault.IntDefault;
						
					} 
					else 
					{
						_planningProjectApplicationBaseData.SetNotNull("APPLANPROJAPPLKEY");
						_planningProjectApplicationBaseData.APPLANPROJAPPLKEY = value;
					};
				if(valueChanged)
						NotifyParent();
				if(propertyChanged)
					InternalOnPropertyChanged("APPLANPROJAPPLKEY", _planningProjectApplicationBaseData.APPLANPROJAPPLKEY);

			}
		}
		
		public virtual int ProjectApplication {
			get {
				if (CanAutoLoad("APPROJKEY"))
					LoadByKey();

				return _planningProjectApplicationBaseData.APPROJKEY;
			}
			set {
				if (CanAutoLoad("APPROJKEY"))
					LoadByKey();

				bool propertyChanged = false;
					if(_planningProjectApplicationBaseData.APPROJKEY != value) {

						_planningProjectApplicationBaseData.SetDirty("APPROJKEY");
						propertyChanged = true;
						IsValid = false;
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this.PlanningProjectApplicationKey = Welririx.Core.Business.NullDefault.IntDefault;
						}
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
					_planningProjectApplicationBaseData.SetNull("APPROJKEY");
						_planningProjectApplicationBaseData.APPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
						
					} 
					else 
					{
						_planningProjectApplicationBaseData.SetNotNull("APPROJKEY");
						_planningProjectApplicationBaseData.APPROJKEY = value;
					};
				if(propertyChanged)
					InternalOnPropertyChanged("APPROJKEY", _planningProjectApplicationBaseData.APPROJKEY);

			}
		}
		

		public override string SystemLicense
		{
			get
			{
				return "CDR|CDR Planning";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningProjectApplicationBaseData;
			}
		}
		#endregion

		#region Public Methods

		public override object GetDataValue(string name) 
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "APPLANKEY" :
				{
					if (CanAutoLoad(name))
						LoadByKey(); 
					result = _planningProjectApplicationBaseData.APPLANKEY;
					break;
				}
				case "APPLANPROJAPPLKEY" :
				{
					result = _planningProjectApplicationBaseData.APPLANPROJAPPLKEY;
					break;
				}
				case "APPROJKEY" :
				{
					if (CanAutoLoad(name))
						LoadByKey(); 
					result = _planningProjectApplicationBaseData.APPROJKEY;
					break;
				}
				default:
				{
					result = base.GetDataValue(name);
					break;
				}

			}
			return result;
		}
		

		/// <summary>
		///This method returns the schema of the Planning Project Link to Application Planning.PlanningProjectApplication.
		///</summary>
		/// <param name="oTable">
		///Out parameter containing the Schema Table for the componen
		///</param>
		///<returns>
		///When successful, returns Result.Success. When unsuccessful, returns an error code.
		///</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return PlanningProjectApplicationBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable=null;
			return PlanningProjectApplicationBase.GetSchemaTable(out oTable);
		}

		public override Welririx.Core.Result SetDataValue(string name, object value) 
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "APPLANKEY" :
				{
					if (CanAutoLoad(name))
						LoadByKey(); 
					if (value is Int32) {
						if (((Int32)value) != _planningProjectApplicationBaseData.APPLANKEY) {
							_planningProjectApplicationBaseData.SetDirty("APPLANKEY");
							IsValid = false;
							_planningProjectApplicationBaseData.APPLANKEY=(Int32)value;
							InternalOnPropertyChanged("APPLANKEY", _planningProjectApplicationBaseData.APPLANKEY);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this.SetDataValue("APPLANPROJAPPLKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningProjectApplicationBaseData.SetNull(name);
						}
						else
						{
							_planningProjectApplicationBaseData.SetNotNull(name);
						}
					} else {
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APPLANPROJAPPLKEY" :
				{
					if (value is Int32) {
						if (((Int32)value) != _planningProjectApplicationBaseData.APPLANPROJAPPLKEY) {
							_planningProjectApplicationBaseData.SetDirty("APPLANPROJAPPLKEY");
							IsValid = false;
							IsLoaded = false;
							_planningProjectApplicationBaseData.APPLANPROJAPPLKEY=(Int32)value;
							this.NotifyParent();
							InternalOnPropertyChanged("APPLANPROJAPPLKEY", _planningProjectApplicationBaseData.APPLANPROJAPPLKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningProjectApplicationBaseData.SetNull(name);
						}
						else
						{
							_planningProjectApplicationBaseData.SetNotNull(name);
						}
					} else {
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "APPROJKEY" :
				{
					if (CanAutoLoad(name))
						LoadByKey(); 
					if (value is Int32) {
						if (((Int32)value) != _planningProjectApplicationBaseData.APPROJKEY) {
							_planningProjectApplicationBaseData.SetDirty("APPROJKEY");
							IsValid = false;
							_planningProjectApplicationBaseData.APPROJKEY=(Int32)value;
							InternalOnPropertyChanged("APPROJKEY", _planningProjectApplicationBaseData.APPROJKEY);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this.SetDataValue("APPLANPROJAPPLKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningProjectApplicationBaseData.SetNull(name);
						}
						else
						{
							_planningProjectApplicationBaseData.SetNotNull(name);
						}
					} else {
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}

			}
			return result;
		}
		
		
		
		public override void SetDefaultValues()
		{
			_planningProjectApplicationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_planningProjectApplicationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_planningProjectApplicationBaseData.APPLANKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_planningProjectApplicationBaseData.APPLANPROJAPPLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_planningProjectApplicationBaseData.APPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_planningProjectApplicationBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_planningProjectApplicationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_planningProjectApplicationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
	
}
#pragma warning restore 1591
