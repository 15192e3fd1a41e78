using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.CDR.Planning
{
	#region PlanCopyReviewCollectionBase
	/// <summary>
	/// A collection of PlanCopyReview objects.
	/// </summary>
	[GeneratedCode("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PlanCopyReviewCollectionBase : ComponentCollection, IPlanCopyReviewCollectionBase
	{
		private PlanCopyReviewBase.PlanCopyReviewBaseData _planCopyReviewBaseData = new PlanCopyReviewBase.PlanCopyReviewBaseData();

		#region Constructors
		/// <summary>
		/// Constructs an instance of the PlanCopyReviewCollectionBase class
		/// </summary>
		public PlanCopyReviewCollectionBase() : base() 
		{
			m_sTableName = "PLANNINGPLANCOPYREVIEW";
			this.KeyColumns.Add(new DBRef(m_sTableName,"PLANNINGPLANCOPYREVIEWKEY"));
			SetDefaultValues();
		}
		
		#region Serialization Section
		/// <summary>
		/// Initializes a new instance of the Welririx.CDR.Planning.PlanCopyReviewCollectionBase class.
		/// </summary>
		/// <param name="info">The serialized object data.</param>
		/// <param name="context">The source for the serialized stream.</param>
		public PlanCopyReviewCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "PLANNINGPLANCOPYREVIEW";			
			this.KeyColumns.Add(new DBRef(m_sTableName,"PLANNINGPLANCOPYREVIEWKEY"));
			SetDefaultValues();
		}
		#endregion
		#endregion
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Planning.PlanCopyReview";
			}
		}
		
		public virtual int PlanCopy
		{
         	get
         	{
				if(CanAutoLoad("PLANNINGPLANCOPYKEY"))
					LoadByKey();
				return _planCopyReviewBaseData.PLANNINGPLANCOPYKEY;
			}
			set
			{
				if(CanAutoLoad("PLANNINGPLANCOPYKEY"))
					LoadByKey();
				bool bDirty = false;
				
				if(_planCopyReviewBaseData.PLANNINGPLANCOPYKEY != value)
				{
					_planCopyReviewBaseData.SetDirty("PLANNINGPLANCOPYKEY");
					bDirty = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_planCopyReviewBaseData.SetNull("PLANNINGPLANCOPYKEY");
					_planCopyReviewBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault;
				} 
				else
				{
					_planCopyReviewBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
					_planCopyReviewBaseData.PLANNINGPLANCOPYKEY = value;
				}
				
				if( bDirty )
				{
               InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", _planCopyReviewBaseData.PLANNINGPLANCOPYKEY);
				}
			}
		}
		
		public virtual int PlanCopyReviewKey
		{
			get
			{
				return this._planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY;
			}
			set
			{
				bool bNotify = false;
				bool bDirty = false;
				
				if(_planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY != value)
				{
					_planCopyReviewBaseData.SetDirty("PLANNINGPLANCOPYREVIEWKEY");
					bDirty = true;
					base.IsValid = false;
            	base.IsLoaded = false;
            	bNotify = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_planCopyReviewBaseData.SetNull("PLANNINGPLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY = NullDefault.IntDefault;
				} 
				else
				{
					_planCopyReviewBaseData.SetNotNull("PLANNINGPLANCOPYREVIEWKEY");
					_planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY = value;
				}
				
				if( bNotify )
				{
         		NotifyParent();
				}
				if( bDirty )
				{
               InternalOnPropertyChanged("PLANNINGPLANCOPYREVIEWKEY", _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY);
				}
			}
		}
		
		public virtual int Review
		{
         	get
         	{
				if(CanAutoLoad("APPLANREVIEWKEY"))
					LoadByKey();
				return _planCopyReviewBaseData.APPLANREVIEWKEY;
			}
			set
			{
				if(CanAutoLoad("APPLANREVIEWKEY"))
					LoadByKey();
				bool bDirty = false;
				
				if(_planCopyReviewBaseData.APPLANREVIEWKEY != value)
				{
					_planCopyReviewBaseData.SetDirty("APPLANREVIEWKEY");
					bDirty = true;
				}

				if (Component.IsEmptyValue(value)) 
				{
					_planCopyReviewBaseData.SetNull("APPLANREVIEWKEY");
					_planCopyReviewBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
				} 
				else
				{
					_planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");
					_planCopyReviewBaseData.APPLANREVIEWKEY = value;
				}
				
				if( bDirty )
				{
               InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY);
				}
			}
		}
		
		
		
		public override string SystemLicense
		{
       	get
       	{
				return @"CDR Planning";
        	}
		}
		
      	[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
      	public override IComponentData UnderlyingDataStore
      	{
			get
			{
				return this._planCopyReviewBaseData;
			}
      	}
		
	  	public override object GetDataValue(string name)
	  	{
		  	object oValue = null;
         	string upperName = name.ToUpper();
         	switch( upperName )
         	{
				case "APPLANREVIEWKEY":
              	if(CanAutoLoad(name))
					LoadByKey();
               oValue = _planCopyReviewBaseData.APPLANREVIEWKEY;
               break;
           	case "PLANNINGPLANCOPYKEY":
              	if(CanAutoLoad(name))
					LoadByKey();
               oValue = _planCopyReviewBaseData.PLANNINGPLANCOPYKEY;
               break;
          	case "PLANNINGPLANCOPYREVIEWKEY":
               oValue = _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY;
               break;
           	default:
               oValue = base.GetDataValue(name);
               break;
         	}
         	return oValue;
	  	}
      	
      	
      	/// <summary>
      	/// Gets the SchemaTable for this collection.
      	/// </summary>
		/// <param name="oTable">The returned schema table.</param>
		/// <returns>A Result object with the success status, or error.</returns>
      	public static Result GetSchemaTable(out SchemaTable oTable)
      	{
      		return PlanCopyReviewBase.GetSchemaTable(out oTable);
      	}
      	
      	
      	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	  	{
         	oTable = null;
        	return PlanCopyReviewBase.GetSchemaTable(out oTable);
	  	}
      	
	  	public override Result SetDataValue(string name, object value)
	  	{
         	Result result = Result.Success;
         	string upperName = name.ToUpper();
         	switch( upperName )
         	{
				case "APPLANREVIEWKEY":
					if(CanAutoLoad(name))
						LoadByKey();
              	if(value is int)
              	{
              		if((int)value != _planCopyReviewBaseData.APPLANREVIEWKEY)
	               	{
	                  	_planCopyReviewBaseData.SetDirty("APPLANREVIEWKEY");
	                  	_planCopyReviewBaseData.APPLANREVIEWKEY = (int)value;
			            InternalOnPropertyChanged("APPLANREVIEWKEY", _planCopyReviewBaseData.APPLANREVIEWKEY);
	               	}

					if (Component.IsEmptyValue(value)) 
					{
						this._planCopyReviewBaseData.SetNull("APPLANREVIEWKEY");
					} 
					else
					{
						this._planCopyReviewBaseData.SetNotNull("APPLANREVIEWKEY");
					}
				}
              	else
              	{
					result  = new Result(28011L, 
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32", Convert.ToString(value)));
              	}
              	break;
           	case "PLANNINGPLANCOPYKEY":
					if(CanAutoLoad(name))
						LoadByKey();
              	if(value is int)
              	{
              		if((int)value != _planCopyReviewBaseData.PLANNINGPLANCOPYKEY)
	               	{
	                  	_planCopyReviewBaseData.SetDirty("PLANNINGPLANCOPYKEY");
	                  	_planCopyReviewBaseData.PLANNINGPLANCOPYKEY = (int)value;
			            InternalOnPropertyChanged("PLANNINGPLANCOPYKEY", _planCopyReviewBaseData.PLANNINGPLANCOPYKEY);
	               	}

					if (Component.IsEmptyValue(value)) 
					{
						this._planCopyReviewBaseData.SetNull("PLANNINGPLANCOPYKEY");
					} 
					else
					{
						this._planCopyReviewBaseData.SetNotNull("PLANNINGPLANCOPYKEY");
					}
				}
              	else
              	{
					result  = new Result(28011L, 
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32", Convert.ToString(value)));
              	}
              	break;
          	case "PLANNINGPLANCOPYREVIEWKEY":
              	if(value is int)
              	{
              		if((int)value != _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY)
	               	{
	                  	_planCopyReviewBaseData.SetDirty("PLANNINGPLANCOPYREVIEWKEY");
						base.IsValid = false;
			            base.IsLoaded = false;
	                  	_planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY = (int)value;
			            NotifyParent();
			            InternalOnPropertyChanged("PLANNINGPLANCOPYREVIEWKEY", _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY);
	               	}

					if (Component.IsEmptyValue(value)) 
					{
						this._planCopyReviewBaseData.SetNull("PLANNINGPLANCOPYREVIEWKEY");
					} 
					else
					{
						this._planCopyReviewBaseData.SetNotNull("PLANNINGPLANCOPYREVIEWKEY");
					}
				}
              	else
              	{
					result  = new Result(28011L, 
						ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32", Convert.ToString(value)));
              	}
              	break;
           	default:
               result  = base.SetDataValue(name,value);
               break;
         	}
         	return result;
      	}
      	
      	public override void SetDefaultValues()
      	{
			_planCopyReviewBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyReviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyReviewBaseData.APPLANREVIEWKEY = NullDefault.IntDefault;
            _planCopyReviewBaseData.MODBY = NullDefault.StringDefault;
            _planCopyReviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planCopyReviewBaseData.PLANNINGPLANCOPYKEY = NullDefault.IntDefault;
            _planCopyReviewBaseData.PLANNINGPLANCOPYREVIEWKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
            return;
      	}
	}
	#endregion
	#region PlanCopyReviewCollection
	/// <summary>
	/// A collection of PlanCopyReview objects.
	/// </summary>
	[Serializable]
	public class PlanCopyReviewCollection : PlanCopyReviewCollectionBase, IPlanCopyReviewCollection
	{
		#region Constructors
		/// <summary>
		/// Constructs an instance of the PlanCopyReviewCollection class
		/// </summary>
		public PlanCopyReviewCollection() : base() 
		{
		}
		
		#region Serialization Section
		/// <summary>
		/// Initializes a new instance of the Welririx.CDR.Planning.PlanCopyReviewCollection class.
		/// </summary>
		/// <param name="info">The serialized object data.</param>
		/// <param name="context">The source for the serialized stream.</param>
		public PlanCopyReviewCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#endregion
	}
	#endregion
}
