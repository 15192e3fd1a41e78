using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Planning
{	
	/// <summary>
	/// Summary description for ApplicationDetailCollectionBase.
	/// </summary>	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class ApplicationDetailCollectionBase : ComponentCollection , IApplicationDetailCollectionBase
	{
		/// <summary>
		/// The underlying data store of the collection
		/// </summary>
        private ApplicationDetailBase.ApplicationDetailBaseData _applicationDetailBaseData = new ApplicationDetailBase.ApplicationDetailBaseData();
		
		#region Constructor(s)
		public ApplicationDetailCollectionBase()
		{
			m_sTableName = "PLANAPPLDETAIL";  
			KeyColumns.Add(new DBRef(m_sTableName,"PLANAPPLDETAILKEY"));						
			// Create Default parent linkages
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY","APPLANKEY","PLANAPPL"));
			SetDefaultValues();
		}
		#endregion		
		#region Deserialization Constructor
		public ApplicationDetailCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "PLANAPPLDETAIL";  
			KeyColumns.Add(new DBRef(m_sTableName,"PLANAPPLDETAILKEY"));						
			// Create Default parent linkages
			ParentLinkages.Add(new DBParentLinkage("APPLANKEY","APPLANKEY","PLANAPPL"));
			SetDefaultValues();
		}
		#endregion
		
		#region Accessor Methods

		/// <summary>
		/// Returns the moniker of what objects to instantiate when you try to create a rows of the collection
		/// </summary>
		protected override string ChildMoniker 
		{
			get
			{   
			  return "Welririx.CDR.Planning.ApplicationDetail";
			}
		}			
		#endregion
		
		#region Properties (type-safe)
		
		/// <summary>
		/// This is a read-write property.
		/// Size: 4
		/// Precision: 0
		/// </summary>
		public virtual int ApplicationDetailKey
		{
			get
            {

				return _applicationDetailBaseData.PLANAPPLDETAILKEY;
			}
			set
			{
				
				bool triggerNotifyParent = false;
				bool triggerPropertyChanged = false;

				/* If the new value will update the underlying data store, set the state, unload the underlying
				 * data store and notify the parent (if this an associative child) */
				if (_applicationDetailBaseData.PLANAPPLDETAILKEY != value)
				{
					_applicationDetailBaseData.SetDirty("PLANAPPLDETAILKEY");

					triggerPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					triggerNotifyParent = true;
				}
								
				if (IsEmptyValue(value))
				{
					_applicationDetailBaseData.SetNull("PLANAPPLDETAILKEY");
					_applicationDetailBaseData.PLANAPPLDETAILKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailBaseData.SetNotNull("PLANAPPLDETAILKEY");
					_applicationDetailBaseData.PLANAPPLDETAILKEY = value;
				}
								
				if (triggerNotifyParent)
				{
					NotifyParent();
				}
				
				if (triggerPropertyChanged)
				{
					InternalOnPropertyChanged("PLANAPPLDETAILKEY",_applicationDetailBaseData.PLANAPPLDETAILKEY);
				} 
			}
		}

		/// <summary>
		/// This is a read-write property.
		/// Size: 4
		/// Precision: 0
		/// </summary>
		public virtual int ApplicationDetailType
		{
			get
            {
                    
                	if (CanAutoLoad("APPLANAPPLDTLTYPEKEY"))
                	{        
                    	LoadByKey();
                	}
            		
				return _applicationDetailBaseData.APPLANAPPLDTLTYPEKEY;
			}
			set
			{
		        	
                	if (CanAutoLoad("APPLANAPPLDTLTYPEKEY"))
                	{
	                	LoadByKey();
                	}
			
				bool triggerPropertyChanged = false;

				/* If the new value will update the underlying data store, set the state, unload the underlying
				 * data store and notify the parent (if this an associative child) */
				if (_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY != value)
				{
					_applicationDetailBaseData.SetDirty("APPLANAPPLDTLTYPEKEY");

					triggerPropertyChanged = true;
				}
								
				if (IsEmptyValue(value))
				{
					_applicationDetailBaseData.SetNull("APPLANAPPLDTLTYPEKEY");
					_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailBaseData.SetNotNull("APPLANAPPLDTLTYPEKEY");
					_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = value;
				}
								
				if (triggerPropertyChanged)
				{
					InternalOnPropertyChanged("APPLANAPPLDTLTYPEKEY",_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY);
				} 
			}
		}

		/// <summary>
		/// This is a read-write property.
		/// Size: 4
		/// Precision: 0
		/// </summary>
		public virtual int PlanningApplication
		{
			get
            {
                    
                	if (CanAutoLoad("APPLANKEY"))
                	{        
                    	LoadByKey();
                	}
            		
				return _applicationDetailBaseData.APPLANKEY;
			}
			set
			{
		        	
                	if (CanAutoLoad("APPLANKEY"))
                	{
	                	LoadByKey();
                	}
			
				bool triggerPropertyChanged = false;

				/* If the new value will update the underlying data store, set the state, unload the underlying
				 * data store and notify the parent (if this an associative child) */
				if (_applicationDetailBaseData.APPLANKEY != value)
				{
					_applicationDetailBaseData.SetDirty("APPLANKEY");

					triggerPropertyChanged = true;
				}
								
				if (IsEmptyValue(value))
				{
					_applicationDetailBaseData.SetNull("APPLANKEY");
					_applicationDetailBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailBaseData.SetNotNull("APPLANKEY");
					_applicationDetailBaseData.APPLANKEY = value;
				}
								
				if (triggerPropertyChanged)
				{
					InternalOnPropertyChanged("APPLANKEY",_applicationDetailBaseData.APPLANKEY);
				} 
			}
		}
		#endregion
		
		#region Component Specific
			  
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
			  		  
		/// <summary>
		/// Get the underlying data collection for the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
 
				return _applicationDetailBaseData;
			}
		}

		
		
		/// <summary>
		/// Retrieves the value of a property not defined as a type safe property. Note that not defined
		/// as a type safe property will cause a boxing/unboxing operation to occur.
		/// </summary>
		/// <param name="name">The name of the property, case insensitive</param>
		/// <returns>The current value of the property as an object</returns>
		public override Object GetDataValue(string name) 
		{
			object val;
			switch(name.ToUpper())
			{ 
				case "PLANAPPLDETAILKEY":
				    val = _applicationDetailBaseData.PLANAPPLDETAILKEY;
				  break;
				case "APPLANAPPLDTLTYPEKEY":
						if (CanAutoLoad(name))
						{        
		              		LoadByKey();
            			}
  
				    val = _applicationDetailBaseData.APPLANAPPLDTLTYPEKEY;
				  break;
				case "APPLANKEY":
						if (CanAutoLoad(name))
						{        
		              		LoadByKey();
            			}
  
				    val = _applicationDetailBaseData.APPLANKEY;
				  break;
			   default:
				val = base.GetDataValue(name);
				break;
			}    

			return val;
		}
		
		/// <summary>
		/// Get the Schema between object properties and database columns
		/// </summary>   
		/// <param name="oTable">A SchemaTable struct passed by reference</param> 
		/// <returns>Result.Success if successful else an error</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationDetailBase.GetSchemaTable(out oTable);  
		}
		
		/// <summary>
		/// Retrieves the schema between object properties and database columns
		/// </summary>   
		/// <param name="oTable">A SchemaTable struct passed by reference</param>
		/// <returns>Result.Success if successful else an error</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;  
			return ApplicationDetailBase.GetSchemaTable(out oTable);  
		}
		
		/// <summary>
		/// Sets the value of a property not defined as a type safe property. Note that not defined
		/// as a type safe property will cause a boxing/unboxing operation to occur.
		/// </summary>
		/// <param name="name">The name of the property, case insensitive</param>
		/// <param name="value">The new value of the property as an object</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "PLANAPPLDETAILKEY":
				  if (value is int) 
				  {		
					if ((int)value != _applicationDetailBaseData.PLANAPPLDETAILKEY)
					{
						_applicationDetailBaseData.SetDirty("PLANAPPLDETAILKEY");
 
						IsValid = false;
						IsLoaded = false;
                        
						_applicationDetailBaseData.PLANAPPLDETAILKEY = (int)value;
						
						NotifyParent();
 
						InternalOnPropertyChanged("PLANAPPLDETAILKEY",_applicationDetailBaseData.PLANAPPLDETAILKEY); 
					}
					
					if (IsEmptyValue(value))
					{
						_applicationDetailBaseData.SetNull("PLANAPPLDETAILKEY");
					}
					else
					{
						_applicationDetailBaseData.SetNotNull("PLANAPPLDETAILKEY");       
					}
				  }
				  else
				  {
				     oResult = new Result((long)ComponentErrors.ERR_NOT_WRITABLE_PROPERTY,ResultSeverity.Error,
				      	 LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
				  }
				   
				  break;
				case "APPLANAPPLDTLTYPEKEY":
					    if (CanAutoLoad(name))
					    {        
					      	LoadByKey();
					    }

				  if (value is int) 
				  {		
					if ((int)value != _applicationDetailBaseData.APPLANAPPLDTLTYPEKEY)
					{
						_applicationDetailBaseData.SetDirty("APPLANAPPLDTLTYPEKEY");                                  
						_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = (int)value;
						
						InternalOnPropertyChanged("APPLANAPPLDTLTYPEKEY",_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY); 
					}
					
					if (IsEmptyValue(value))
					{
						_applicationDetailBaseData.SetNull("APPLANAPPLDTLTYPEKEY");
					}
					else
					{
						_applicationDetailBaseData.SetNotNull("APPLANAPPLDTLTYPEKEY");       
					}
				  }
				  else
				  {
				     oResult = new Result((long)ComponentErrors.ERR_NOT_WRITABLE_PROPERTY,ResultSeverity.Error,
				      	 LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
				  }
				   
				  break;
				case "APPLANKEY":
					    if (CanAutoLoad(name))
					    {        
					      	LoadByKey();
					    }

				  if (value is int) 
				  {		
					if ((int)value != _applicationDetailBaseData.APPLANKEY)
					{
						_applicationDetailBaseData.SetDirty("APPLANKEY");                                  
						_applicationDetailBaseData.APPLANKEY = (int)value;
						
						InternalOnPropertyChanged("APPLANKEY",_applicationDetailBaseData.APPLANKEY); 
					}
					
					if (IsEmptyValue(value))
					{
						_applicationDetailBaseData.SetNull("APPLANKEY");
					}
					else
					{
						_applicationDetailBaseData.SetNotNull("APPLANKEY");       
					}
				  }
				  else
				  {
				     oResult = new Result((long)ComponentErrors.ERR_NOT_WRITABLE_PROPERTY,ResultSeverity.Error,
				      	 LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
				  }
				   
				  break;
				default:
				  oResult = base.SetDataValue(name,value);
				  break;
			}  
			
			return oResult;
		}

		
		/// <summary>
		/// This method sets all the properties back to their default value
		/// DateTime = DateTime.MinValue
		/// Numeric  = NullDefault.IntDefault
        /// String & Char = string.Empty
		/// </summary>
		public override void SetDefaultValues()
		{
		
			#region Property declarations
			
				_applicationDetailBaseData.ADDBY = NullDefault.StringDefault;
				_applicationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_applicationDetailBaseData.APPLANAPPLDTLTYPEKEY = NullDefault.IntDefault;
				_applicationDetailBaseData.APPLANKEY = NullDefault.IntDefault;
				_applicationDetailBaseData.COMMENTS = NullDefault.StringDefault;
				_applicationDetailBaseData.MODBY = NullDefault.StringDefault;
				_applicationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_applicationDetailBaseData.PLANAPPLDETAILKEY = NullDefault.IntDefault;
							
			#endregion
		

			base.SetDefaultValues();  
		}
		
		#endregion		
	}
}
