namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;	

	/// <summary>
	/// This is the generated class for the PLANINSPDETAIL table, Database schema CDR_Planning
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionDetailBase : Component, IInspectionDetailBase
	{
		#region Nested Classes ...	
		/// <summary>
		/// This is the generated storage class for the component, the persistene fields are stored in this class
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionDetailBaseData : ComponentData<InspectionDetailBaseData>
		{
			public string		ADDBY;
			public System.DateTime		ADDDTTM;
			public int		APPLANINSPDTLKEY;
			public int		APPLANINSPDTLTYPEKEY;
			public int		APPLANINSPKEY;
			public string		COMMENTS;
			public string		COMMENTS_SEARCH;
			public string		MODBY;
			public System.DateTime		MODDTTM;


			public InspectionDetailBaseData() : base(9)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":  index = 0;  break;
					case "ADDDTTM":  index = 1;  break;
					case "APPLANINSPDTLKEY":  index = 2;  break;
					case "APPLANINSPDTLTYPEKEY":  index = 3;  break;
					case "APPLANINSPKEY":  index = 4;  break;
					case "COMMENTS":  index = 5;  break;
					case "COMMENTS_SEARCH":  index = 6;  break;
					case "MODBY":  index = 7;  break;
					case "MODDTTM":  index = 8;  break;
					default: break;
				}
				return index;
			}

			// Copies from one object to another, used when a reset is needed.
			protected override void Copy(InspectionDetailBaseData from, InspectionDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANINSPDTLKEY = from.APPLANINSPDTLKEY;
				to.APPLANINSPDTLTYPEKEY = from.APPLANINSPDTLTYPEKEY;
				to.APPLANINSPKEY = from.APPLANINSPKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion
		
		#region Members ...
		private InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBaseData();
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new Object();
		
		
		#endregion


		/// <summary>	
		/// Constructor.
		/// </summary>
		public InspectionDetailBase() : base() 
		{
			m_sTableName = "PLANINSPDETAIL";

			// Key Columns initialization
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPDTLKEY"));

			// Parent table initialization
			this.ParentLinkages.Add(new DBParentLinkage("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANINSPDTLTYPEKEY", "APPLANINSPDTLTYPEKEY", "PLANINSPDETAILTYPE"));

            this.SetDefaultValues();
		}
		
		/// <summary>
		/// Constructor to create the object from a serialization stream.
		/// </summary>
		public InspectionDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANINSPDETAIL";

			// Key Columns initialization
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPDTLKEY"));

			// Parent table initialization
			this.ParentLinkages.Add(new DBParentLinkage("APPLANINSPKEY", "APPLANINSPKEY", "PLANINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANINSPDTLTYPEKEY", "APPLANINSPDTLTYPEKEY", "PLANINSPDETAILTYPE"));

            this.SetDefaultValues();
		}

		#region Properties ...

		/// <summary>
		/// Property: Comments
		/// </summary>
		public virtual string Comments
		{
			get
			{
  			    if(this.CanAutoLoad("COMMENTS"))
			        this.LoadByKey();
				
				return _inspectionDetailBaseData.COMMENTS;
			}
			set
			{			
			    if(this.CanAutoLoad("COMMENTS"))
					this.LoadByKey();
					
				bool valueChanged = false;
				
				if(_inspectionDetailBaseData.COMMENTS != value)
				{				
					_inspectionDetailBaseData.SetDirty("COMMENTS");
					valueChanged = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("COMMENTS");
					_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("COMMENTS");
					_inspectionDetailBaseData.COMMENTS = value;
				}

				if(valueChanged)
					this.InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
				}
			}


		/// <summary>
		/// Property: Inspection
		/// </summary>
		public virtual IInspection Inspection
		{
			get
			{
			    // Auto load before loading child
			    if(this.CanAutoLoad("APPLANINSPKEY"))
			        this.LoadByKey();
			
                Result result			= null;
                Welririx.Core.Business.IComponent component		= null;

				if(_inspectionDetailBaseData.APPLANINSPKEY == NullDefault.IntDefault)
				{
					_inspectionDetailBaseData.APPLANINSPKEY = 1;
					_inspectionDetailBaseData.SetNotNull("APPLANINSPKEY");
				}
				result = this.GetChild("Welririx.CDR.Planning.Inspection", "Inspection", ref component, true);
				
				if(result[0].Code == 30L)
				{
    			    ((IInspectionBase)component).InspectionKey = _inspectionDetailBaseData.APPLANINSPKEY;
				}
				else if(component != null)
				{
					_inspectionDetailBaseData.APPLANINSPKEY = ((IInspectionBase)component).InspectionKey;
					this.InternalOnPropertyChanged("APPLANINSPKEY", _inspectionDetailBaseData.APPLANINSPKEY);
				}

			    return (IInspection)component;
			}			
			set
			{			
			
			    if(this.CanAutoLoad("APPLANINSPKEY"))
			        this.LoadByKey();

				bool valueChanged = false;
				
				if( (value == null && _inspectionDetailBaseData.APPLANINSPKEY != NullDefault.IntDefault) ||
					(value != null && _inspectionDetailBaseData.APPLANINSPKEY != ((IInspectionBase)value).InspectionKey) )
				{				
					_inspectionDetailBaseData.SetDirty("APPLANINSPKEY");
					valueChanged = true;
				}
							
				if(value == null || ((IInspectionBase)value).InspectionKey == 0)
				{
        			this.RemoveChild("Welririx.CDR.Planning.Inspection", "Inspection");					
				    _inspectionDetailBaseData.APPLANINSPKEY = 1;
				}
				else
				{
        			this.SetChild("Welririx.CDR.Planning.Inspection", "Inspection", (Welririx.Core.Business.IComponent)value);
					_inspectionDetailBaseData.APPLANINSPKEY = ((IInspectionBase)value).InspectionKey;
				}

				_inspectionDetailBaseData.SetNotNull("APPLANINSPKEY");

				if(valueChanged)
					this.InternalOnPropertyChanged("APPLANINSPKEY", _inspectionDetailBaseData.APPLANINSPKEY);
				}
			}


        /// <summary>
		/// Property: InspectionDetail
		/// </summary>
		public virtual IInspectionDetailLogCollection InspectionDetail
		{
			get
			{
                Welririx.Core.Business.IComponent component;
				Result result = this.GetChild("Welririx.CDR.Planning.InspectionDetailLogCollection", "InspectionDetail", out component);
				if(result[0].Code == 30L)
				{
					((IInspectionDetailLogCollectionBase)component).InspectionDetail = _inspectionDetailBaseData.APPLANINSPDTLKEY;
				}

                return (IInspectionDetailLogCollection)component;
			}
		}

		/// <summary>
		/// Property: InspectionDetailKey
		/// </summary>
		public virtual int InspectionDetailKey
		{
			get
			{			
				return _inspectionDetailBaseData.APPLANINSPDTLKEY;
			}
			set
			{			
				bool valueChanged = false;
				bool keyChanged = false;

				if(_inspectionDetailBaseData.APPLANINSPDTLKEY != value)
				{				
					_inspectionDetailBaseData.SetDirty("APPLANINSPDTLKEY");				
					keyChanged = true;	
					this.IsValid = false;
					this.IsLoaded = false;				
					valueChanged = true;
				}
					
				if(Component.IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APPLANINSPDTLKEY");
					_inspectionDetailBaseData.APPLANINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("APPLANINSPDTLKEY");
					_inspectionDetailBaseData.APPLANINSPDTLKEY = value;
				}

				if(valueChanged)
					this.NotifyParent();
					
				if(keyChanged)
					this.InternalOnPropertyChanged("APPLANINSPDTLKEY", _inspectionDetailBaseData.APPLANINSPDTLKEY);
				}
			}


		/// <summary>
		/// Property: InspectionDetailType
		/// </summary>
		public virtual IInspectionDetailType InspectionDetailType
		{
			get
			{
			    // Auto load before loading child
			    if(this.CanAutoLoad("APPLANINSPDTLTYPEKEY"))
			        this.LoadByKey();
			
                Result result			= null;
                Welririx.Core.Business.IComponent component		= null;

				if(_inspectionDetailBaseData.APPLANINSPDTLTYPEKEY == NullDefault.IntDefault)
				{
					_inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = 1;
					_inspectionDetailBaseData.SetNotNull("APPLANINSPDTLTYPEKEY");
				}
				result = this.GetChild("Welririx.CDR.Planning.InspectionDetailType", "InspectionDetailType", ref component, true);
				
				if(result[0].Code == 30L)
				{
    			    ((IInspectionDetailTypeBase)component).InspectionDetailTypeKey = _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY;
				}
				else if(component != null)
				{
					_inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = ((IInspectionDetailTypeBase)component).InspectionDetailTypeKey;
					this.InternalOnPropertyChanged("APPLANINSPDTLTYPEKEY", _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY);
				}

			    return (IInspectionDetailType)component;
			}			
			set
			{			
			
			    if(this.CanAutoLoad("APPLANINSPDTLTYPEKEY"))
			        this.LoadByKey();

				bool valueChanged = false;
				
				if( (value == null && _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY != NullDefault.IntDefault) ||
					(value != null && _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY != ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey) )
				{				
					_inspectionDetailBaseData.SetDirty("APPLANINSPDTLTYPEKEY");
					valueChanged = true;
				}
							
				if(value == null || ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey == 0)
				{
        			this.RemoveChild("Welririx.CDR.Planning.InspectionDetailType", "InspectionDetailType");					
				    _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = 1;
				}
				else
				{
        			this.SetChild("Welririx.CDR.Planning.InspectionDetailType", "InspectionDetailType", (Welririx.Core.Business.IComponent)value);
					_inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey;
				}

				_inspectionDetailBaseData.SetNotNull("APPLANINSPDTLTYPEKEY");

				if(valueChanged)
					this.InternalOnPropertyChanged("APPLANINSPDTLTYPEKEY", _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY);
				}
			}

		#endregion


		#region Framework Methods ...

		public override string SystemLicense
		{ 
			get {return "CDR Planning";} 
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Custom)]
		public override IComponentData UnderlyingDataStore
		{ 
			get {return _inspectionDetailBaseData;} 
		}
		#endregion


		#region *DataValue methods ...
        protected override Result CheckAllRequired()
        {
			Result result = Result.Success;
			Result subResult = Result.Success;
			
			result = base.CheckAllRequired();

			if(this.Inspection != null)	
				subResult = ((Welririx.Core.Business.IComponent)this.Inspection).CheckRequiredIDs();
		
			if(this.Inspection == null || ((Welririx.Core.Business.IComponent)this.Inspection).IsNullRec || IsNull("APPLANINSPKEY") || !subResult.IsSuccess)
			{
				result = result.Add(subResult);
				result = result.Add(new Result(4733001L, ResultSeverity.Critical,
					LoadLocalString("Component_ErrorRequired", "Inspection", "InspectionDetail") ));
			}



			return result;
		}
		

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;
			
			result = base.CheckChildrenInDatabase();

			if(this.Inspection != null)
			{
				subResult = ((Welririx.Core.Business.IComponent)this.Inspection).CheckInDatabase();
				if(!subResult.IsSuccess)
				{	
					result = result.Add(new Result(4733002L, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "Inspection") ));

					result = result.Add(subResult);
				}
				else
				if(IsDirty("APPLANINSPKEY") && 
					!((Welririx.Core.Business.IComponent)this.Inspection).IsEffective &&
					((Welririx.Core.Business.IReadOnlyComponent)this.Inspection).IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "Inspection") ));
				}
				else
					this.Inspection = this.Inspection;		
			}

			if(this.InspectionDetailType != null)
			{
				subResult = ((Welririx.Core.Business.IComponent)this.InspectionDetailType).CheckInDatabase();
				if(!subResult.IsSuccess)
				{	
					result = result.Add(new Result(4733000L, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorInvalidRecord", "InspectionDetailType") ));

					result = result.Add(subResult);
				}
				else
				if(IsDirty("APPLANINSPDTLTYPEKEY") && 
					!((Welririx.Core.Business.IComponent)this.InspectionDetailType).IsEffective &&
					((Welririx.Core.Business.IReadOnlyComponent)this.InspectionDetailType).IsLoaded)
				{
					result = result.Add(new Result(2029L, ResultSeverity.Critical,
						LoadLocalString("Component_ErrorNotEffective", "InspectionDetailType") ));
				}
				else
					this.InspectionDetailType = this.InspectionDetailType;		
			}

			return result;
		}


		/// <summary>
		/// Gets the value of the given property, the property name is treated as a case-insensitive value.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object value = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					value = _inspectionDetailBaseData.ADDBY;
					break;

				case "ADDDTTM":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					value = _inspectionDetailBaseData.ADDDTTM;
					break;

				case "APPLANINSPDTLKEY":
					value = _inspectionDetailBaseData.APPLANINSPDTLKEY;
					break;

				case "APPLANINSPDTLTYPEKEY":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					value = _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY;
					break;

				case "APPLANINSPKEY":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					value = _inspectionDetailBaseData.APPLANINSPKEY;
					break;

				case "COMMENTS":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					value = _inspectionDetailBaseData.COMMENTS;
					break;

				case "COMMENTS_SEARCH":
					value = _inspectionDetailBaseData.COMMENTS_SEARCH;
					break;

				case "MODBY":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					value = _inspectionDetailBaseData.MODBY;
					break;

				case "MODDTTM":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					value = _inspectionDetailBaseData.MODDTTM;
					break;

				default:
					value = base.GetDataValue(name);
					break;
			}


			return value;
		}

		/// <summary>
		/// Sets the value for the given property, the property name is treated as a case-insensitive value.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string upperName = name.ToUpper();
			switch(upperName)
			{
				case "ADDBY":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					if(value is string)
					{
						if((string)value != _inspectionDetailBaseData.ADDBY)
						{
							_inspectionDetailBaseData.SetDirty("ADDBY");
							_inspectionDetailBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _inspectionDetailBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("ADDBY");
						else
							_inspectionDetailBaseData.SetNotNull("ADDBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					break;

				case "ADDDTTM":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _inspectionDetailBaseData.ADDDTTM)
						{
							_inspectionDetailBaseData.SetDirty("ADDDTTM");
							_inspectionDetailBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _inspectionDetailBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("ADDDTTM");
						else
							_inspectionDetailBaseData.SetNotNull("ADDDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					break;

				case "APPLANINSPDTLKEY":
					if(value is int)
					{
						if((int)value != _inspectionDetailBaseData.APPLANINSPDTLKEY)
						{
							_inspectionDetailBaseData.SetDirty("APPLANINSPDTLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionDetailBaseData.APPLANINSPDTLKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APPLANINSPDTLKEY", _inspectionDetailBaseData.APPLANINSPDTLKEY);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("APPLANINSPDTLKEY");
						else
							_inspectionDetailBaseData.SetNotNull("APPLANINSPDTLKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					break;

				case "APPLANINSPDTLTYPEKEY":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					if(value is int)
					{
						if((int)value != _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY)
						{
							_inspectionDetailBaseData.SetDirty("APPLANINSPDTLTYPEKEY");
							_inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = (int)value;
							this.InternalOnPropertyChanged("APPLANINSPDTLTYPEKEY", _inspectionDetailBaseData.APPLANINSPDTLTYPEKEY);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("APPLANINSPDTLTYPEKEY");
						else
							_inspectionDetailBaseData.SetNotNull("APPLANINSPDTLTYPEKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					break;

				case "APPLANINSPKEY":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					if(value is int)
					{
						if((int)value != _inspectionDetailBaseData.APPLANINSPKEY)
						{
							_inspectionDetailBaseData.SetDirty("APPLANINSPKEY");
							_inspectionDetailBaseData.APPLANINSPKEY = (int)value;
							this.InternalOnPropertyChanged("APPLANINSPKEY", _inspectionDetailBaseData.APPLANINSPKEY);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("APPLANINSPKEY");
						else
							_inspectionDetailBaseData.SetNotNull("APPLANINSPKEY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					break;

				case "COMMENTS":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					if(value is string)
					{
						if((string)value != _inspectionDetailBaseData.COMMENTS)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS");
							_inspectionDetailBaseData.COMMENTS = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("COMMENTS");
						else
							_inspectionDetailBaseData.SetNotNull("COMMENTS");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					break;

				case "COMMENTS_SEARCH":
					if(value is string)
					{
						if((string)value != _inspectionDetailBaseData.COMMENTS_SEARCH)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionDetailBaseData.COMMENTS_SEARCH = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("COMMENTS_SEARCH");
						else
							_inspectionDetailBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					break;

				case "MODBY":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					if(value is string)
					{
						if((string)value != _inspectionDetailBaseData.MODBY)
						{
							_inspectionDetailBaseData.SetDirty("MODBY");
							_inspectionDetailBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _inspectionDetailBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("MODBY");
						else
							_inspectionDetailBaseData.SetNotNull("MODBY");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					break;

				case "MODDTTM":
				    if(this.CanAutoLoad(name))
				        this.LoadByKey(); 	
					if(value is System.DateTime)
					{
						if((System.DateTime)value != _inspectionDetailBaseData.MODDTTM)
						{
							_inspectionDetailBaseData.SetDirty("MODDTTM");
							_inspectionDetailBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _inspectionDetailBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("MODDTTM");
						else
							_inspectionDetailBaseData.SetNotNull("MODDTTM");
					}
					else
						result = new Result(28011L, ResultSeverity.Error, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					break;

				default:
					result= base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		#endregion

		#region Generated methods ...


		/// <summary>
		/// Sets the Default Values for this table.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APPLANINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APPLANINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APPLANINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		/// <summary>
		/// Get this Component's table name of a child collection's table name
		/// </summary>
		public static string GetTableNameOfChildCollection(String sFKCommonID)
		{
			if(0==sFKCommonID.CompareTo("InspectionDetail"))return "CDR.Planning.InspectionDetailLog";
			return null;
		}

		/// <summary>
		/// Gets the relationships that use the given table and product family as the foreign table and product family.
		/// The relationships are then loaded into the oFKRelationships pool all ready to use.
		/// </summary>
		/// <param name="oFKRelationships">An empty Relations pool to be populated with the required relations.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_PLANINSPDETAIL_INSPECTION1"))
			{
				CRelation relation  = new CRelation();
				relation.Name = "FK_PLANINSPDETAIL_INSPECTION";
				relation.FromProdFamAndTable = "CDR.Planning.PLANINSPDETAIL";
				relation.FromKey = "APPLANINSPKEY";
				relation.ToProdFamAndTable = "CDR.Planning.PLANINSP";
				relation.ToKey = "APPLANINSPKEY";
				relation.CommonID = "InspectionDetails";
				oFKRelationships.Add("FK_PLANINSPDETAIL_INSPECTION1", relation);
			}

			if(!oFKRelationships.ContainsKey("FK_PLANINSPDETAIL_DETAILTYPE1"))
			{
				CRelation relation  = new CRelation();
				relation.Name = "FK_PLANINSPDETAIL_DETAILTYPE";
				relation.FromProdFamAndTable = "CDR.Planning.PLANINSPDETAIL";
				relation.FromKey = "APPLANINSPDTLTYPEKEY";
				relation.ToProdFamAndTable = "CDR.Planning.PLANINSPDETAILTYPE";
				relation.ToKey = "APPLANINSPDTLTYPEKEY";
				relation.CommonID = "InspectionDetailType";
				oFKRelationships.Add("FK_PLANINSPDETAIL_DETAILTYPE1", relation);
			}

			return result;
		}

		/// <summary>
		/// Builds and caches the schema table.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{	
			Result result = Result.Success;
			//	cache the schema table
			if (m_SchemaTable == null) 
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null) 
					{
						oTable = new SchemaTable();
						oTable.Name ="PLANINSPDETAIL";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "InspectionDetail";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.InspectionDetail";
						oTable.TableType = TableType.Transaction;

						SchemaColumn field;
						field = new SchemaColumn();
						field.Name = "ADDBY";
						field.CommonID = "AddedBy";
						field.DataType = "V";
						field.ParentObject = oTable;
						field.Length = 30;
						field.UseSearchOrder = 0;
						field.ShowSearchOrder = 0;
						field.DefaultValue = "";
						field.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", field);

						field = new SchemaColumn();
						field.Name = "ADDDTTM";
						field.CommonID = "AddedDateTime";
						field.DataType = "T";
						field.ParentObject = oTable;
						field.Length = 0;
						field.UseSearchOrder = 0;
						field.ShowSearchOrder = 0;
						field.DefaultValue = "GETDATE()";
						field.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", field);

						field = new SchemaColumn();
						field.Name = "COMMENTS";
						field.CommonID = "Comments";
						field.DataType = "L";
						field.ParentObject = oTable;
						field.Length = 0;
						field.UseSearchOrder = 0;
						field.ShowSearchOrder = 0;
						field.DefaultValue = "";
						field.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", field);

						field = new SchemaColumn();
						field.Name = "COMMENTS_SEARCH";
						field.CommonID = "";
						field.DataType = "V";
						field.ParentObject = oTable;
						field.Length = 2000;
						field.UseSearchOrder = 0;
						field.ShowSearchOrder = 0;
						field.DefaultValue = "";
						field.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", field);

						field = new SchemaColumn();
						field.Name = "APPLANINSPKEY";
						field.CommonID = "Inspection";
						field.DataType = "I";
						field.ParentObject = oTable;
						field.Length = 0;
						field.UseSearchOrder = 0;
						field.ShowSearchOrder = 0;
						field.DefaultValue = "1";
						field.HasCheckConstraint = false;
						field.FKey = "CDR.Planning.PLANINSP";
						field.FKeyAsCommonID = "CDR.Planning.Inspection";
						field.FKeyColName = "APPLANINSPKEY";
						oTable.Columns.Add("APPLANINSPKEY", field);

						field = new SchemaColumn();
						field.Name = "APPLANINSPDTLKEY";
						field.CommonID = "InspectionDetailKey";
						field.DataType = "I";
						field.ParentObject = oTable;
						field.Length = 0;
						field.UseSearchOrder = 0;
						field.ShowSearchOrder = 0;
						field.DefaultValue = "";
						field.HasCheckConstraint = false;
						field.Key = "PRIMARY";
						field.RefTable = "ZEQ_PLANINSPDETAIL";
						oTable.PrimaryKeyColl.Add("APPLANINSPDTLKEY");
						oTable.Columns.Add("APPLANINSPDTLKEY", field);

						field = new SchemaColumn();
						field.Name = "APPLANINSPDTLTYPEKEY";
						field.CommonID = "InspectionDetailType";
						field.DataType = "I";
						field.ParentObject = oTable;
						field.Length = 0;
						field.UseSearchOrder = 0;
						field.ShowSearchOrder = 0;
						field.DefaultValue = "1";
						field.HasCheckConstraint = false;
						field.FKey = "CDR.Planning.PLANINSPDETAILTYPE";
						field.FKeyAsCommonID = "CDR.Planning.InspectionDetailType";
						field.FKeyColName = "APPLANINSPDTLTYPEKEY";
						oTable.Columns.Add("APPLANINSPDTLTYPEKEY", field);

						field = new SchemaColumn();
						field.Name = "MODBY";
						field.CommonID = "LastModifiedBy";
						field.DataType = "V";
						field.ParentObject = oTable;
						field.Length = 30;
						field.UseSearchOrder = 0;
						field.ShowSearchOrder = 0;
						field.DefaultValue = "";
						field.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", field);

						field = new SchemaColumn();
						field.Name = "MODDTTM";
						field.CommonID = "LastModifiedDateTime";
						field.DataType = "T";
						field.ParentObject = oTable;
						field.Length = 0;
						field.UseSearchOrder = 0;
						field.ShowSearchOrder = 0;
						field.DefaultValue = "";
						field.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", field);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// Gets the schema table from the DataAccess layer.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;			
			oTable = null;	//	Return null in-case the schematable wasn't set in the getschematable method.
			
			//	Get the table schema into the parent object.
			result = GetSchemaTable(out oTable);
			
			//	If we were successful in getting the table we need to continue appending to the schema, this is for all extended tables
			if(result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
						
			return result;
		}
		
		#endregion
	}
}
