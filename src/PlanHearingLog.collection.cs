using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.Planning
{
	[GeneratedCode("Code Generator 8.4.0.0","8.4.0.0")]
	public class PlanHearingLogCollectionBase : Welririx.Core.Business.ComponentCollection, IPlanHearingLogCollectionBase
	{


		private PlanHearingLogBase.PlanHearingLogBaseData _planHearingLogBaseData = new PlanHearingLogBase.PlanHearingLogBaseData();

		public PlanHearingLogCollectionBase() {

			m_sTableName = "PLANHEARLOG";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANHRLOGKEY"));			
 			
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING"));

	
		//Set Collection Default values defined in the AppSchema, for each field, as applicable
		SetDefaultValues();
		
		}


	///Constructor
	public PlanHearingLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {

			m_sTableName = "PLANHEARLOG";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PLANHRLOGKEY"));			
 			
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PLANHEARKEY", "PLANHEARKEY", "PLANHEARING"));
		
	
		//Set Collection Default values defined in the AppSchema, for each field, as applicable
		SetDefaultValues();
		}


		override protected string ChildMoniker
		{
			get { return "Welririx.CDR.Planning.PlanHearingLog" ;  }
		}



		#region Properties
		
		public virtual int HearingLogKey
		{
			get 
			{			
				return _planHearingLogBaseData.PLANHRLOGKEY ;
			}
			set
			{					
				//check for change to the value
				bool parentChanged = false; //if the key changes, must notify the parent
				bool valueChanged = false; //assume not changed
				
				if( _planHearingLogBaseData.PLANHRLOGKEY != value )
				{				
					//track dirty state
					_planHearingLogBaseData.SetDirty("PLANHRLOGKEY");
					valueChanged = true;
									
					//if this is the key, we will need to notify the parent too.
					//no matter what PriorNotification is, the value was changed, so we'll need to invalidate
					IsValid = false;
					
						
					//we are now out of sync with our DB			
					IsLoaded = false;					
						
					parentChanged = true;		
					
				}								
				
				//set the string to empty if applicable
				if(Welririx.Core.Business.Component.IsEmptyValue( value ))
				{					
					//track nullness... important for update processing...
					_planHearingLogBaseData.SetNull("PLANHRLOGKEY");
										
					//.'s intentionally at column level					
					_planHearingLogBaseData.PLANHRLOGKEY = Welririx.Core.Business.NullDefault.IntDefault ;
				}
				else
				{									
					//track nullness... important for update processing...
					_planHearingLogBaseData.SetNotNull("PLANHRLOGKEY");
											
					//.'s intentionally at column level					
					_planHearingLogBaseData.PLANHRLOGKEY = value ;
				}
		
				//notify our parent, if we have changed
				if( parentChanged )	{ NotifyParent(); }				      
				
				//Notify the world
				if( valueChanged )
				{ 
					InternalOnPropertyChanged("PLANHRLOGKEY", _planHearingLogBaseData.PLANHRLOGKEY); 
				}
				
				return;

			}
		}
		
		public virtual string LoggedBy
		{
			get 
			{
			//CheckAutoLoad
			if (CanAutoLoad("LOGBY")) { 
				LoadByKey();
			}
			
							
				return _planHearingLogBaseData.LOGBY ;
			}
			set
			{		
				//this must be before LoadByKey call, or we can start an infinite loop
				bool valueChanged = false;	//assume not changed
			
				//CheckAutoLoad
				if (CanAutoLoad("LOGBY")) {
					LoadByKey();
				}
							
				//check for change to the value
				
				if( _planHearingLogBaseData.LOGBY != value )
				{					
					//track dirty state
					_planHearingLogBaseData.SetDirty("LOGBY");
					valueChanged = true;
									
					
				}								
				
				//set the string to empty if applicable
				if(Welririx.Core.Business.Component.IsEmptyValue( value ))
				{					
					//track nullness... important for update processing...
					_planHearingLogBaseData.SetNull("LOGBY");
										
					//.'s intentionally at column level					
					_planHearingLogBaseData.LOGBY = Welririx.Core.Business.NullDefault.StringDefault ;
				}
				else
				{															
					//track nullness... important for update processing...
					_planHearingLogBaseData.SetNotNull("LOGBY");
											
					//.'s intentionally at column level					
					_planHearingLogBaseData.LOGBY = value ;
				}
		
				
				//Notify the world
				if( valueChanged )
				{ 
					InternalOnPropertyChanged("LOGBY", _planHearingLogBaseData.LOGBY); 
				}
				
				return;
				
			}
		}
		
		public virtual string LogType
		{
			get 
			{
			//CheckAutoLoad
			if (CanAutoLoad("LOGTYPE")) { 
				LoadByKey();
			}
			
							
				return _planHearingLogBaseData.LOGTYPE ;
			}
			set
			{		
				//this must be before LoadByKey call, or we can start an infinite loop
				bool valueChanged = false;	//assume not changed
			
				//CheckAutoLoad
				if (CanAutoLoad("LOGTYPE")) {
					LoadByKey();
				}
							
				//check for change to the value
				
				if( _planHearingLogBaseData.LOGTYPE != value )
				{					
					//track dirty state
					_planHearingLogBaseData.SetDirty("LOGTYPE");
					valueChanged = true;
									
					
				}								
				
				//set the string to empty if applicable
				if(Welririx.Core.Business.Component.IsEmptyValue( value ))
				{					
					//track nullness... important for update processing...
					_planHearingLogBaseData.SetNull("LOGTYPE");
										
					//.'s intentionally at column level					
					_planHearingLogBaseData.LOGTYPE = Welririx.Core.Business.NullDefault.StringDefault ;
				}
				else
				{															
					//track nullness... important for update processing...
					_planHearingLogBaseData.SetNotNull("LOGTYPE");
											
					//.'s intentionally at column level					
					_planHearingLogBaseData.LOGTYPE = value ;
				}
		
				
				//Notify the world
				if( valueChanged )
				{ 
					InternalOnPropertyChanged("LOGTYPE", _planHearingLogBaseData.LOGTYPE); 
				}
				
				return;
				
			}
		}
		
		public virtual int PlanHearing
		{
			get 
			{
			//CheckAutoLoad
			if (CanAutoLoad("PLANHEARKEY")) { 
				LoadByKey();
			}
			
							
				return _planHearingLogBaseData.PLANHEARKEY ;
			}
			set
			{		
				//this must be before LoadByKey call, or we can start an infinite loop
				bool valueChanged = false;	//assume not changed
			
				//CheckAutoLoad
				if (CanAutoLoad("PLANHEARKEY")) {
					LoadByKey();
				}
							
				//check for change to the value
				
				if( _planHearingLogBaseData.PLANHEARKEY != value )
				{					
					//track dirty state
					_planHearingLogBaseData.SetDirty("PLANHEARKEY");
					valueChanged = true;
									
					
				}								
				
				//set the string to empty if applicable
				if(Welririx.Core.Business.Component.IsEmptyValue( value ))
				{					
					//track nullness... important for update processing...
					_planHearingLogBaseData.SetNull("PLANHEARKEY");
										
					//.'s intentionally at column level					
					_planHearingLogBaseData.PLANHEARKEY = Welririx.Core.Business.NullDefault.IntDefault ;
				}
				else
				{															
					//track nullness... important for update processing...
					_planHearingLogBaseData.SetNotNull("PLANHEARKEY");
											
					//.'s intentionally at column level					
					_planHearingLogBaseData.PLANHEARKEY = value ;
				}
		
				
				//Notify the world
				if( valueChanged )
				{ 
					InternalOnPropertyChanged("PLANHEARKEY", _planHearingLogBaseData.PLANHEARKEY); 
				}
				
				return;
				
			}
		}
		
		#endregion Properties



		#region ICollection

		 override public string SystemLicense
		 {
		 	get { return "CDR Planning";}
		 }

		#endregion
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Full)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get{return _planHearingLogBaseData;}
		}
 


		#region Data

		//
		//Data values need to be retrieved 
		//from the Business Object
		//


		public override object GetDataValue(string name)
		{
			object oRtn = null;
			
			switch(name.ToUpper())
			{
		
		
				case "PLANHRLOGKEY":
					oRtn = _planHearingLogBaseData.PLANHRLOGKEY;
					break;

			
				case "LOGBY":
					
					//CheckAutoLoad
					if (CanAutoLoad(name)) { 
						LoadByKey();
					}
				
					oRtn = _planHearingLogBaseData.LOGBY;
					break;
			
				case "LOGTYPE":
					
					//CheckAutoLoad
					if (CanAutoLoad(name)) { 
						LoadByKey();
					}
				
					oRtn = _planHearingLogBaseData.LOGTYPE;
					break;
			
				case "PLANHEARKEY":
					
					//CheckAutoLoad
					if (CanAutoLoad(name)) { 
						LoadByKey();
					}
				
					oRtn = _planHearingLogBaseData.PLANHEARKEY;
					break;
			
				default:
					oRtn = base.GetDataValue(name);
					break;
			}
			
			return (oRtn);
		}
		
		

		//
		//access schema
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return PlanHearingLogBase.GetSchemaTable( out oTable);
		}		
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return PlanHearingLogBase.GetSchemaTable( out oTable );
		}
		
		//
		//Inputs the Business Logic Layer (struct) into the class (ATS)
		//
		//
		public override Result SetDataValue(string name, object value)
		{
			Result oRtn = Result.Success;
						
			switch(name.ToUpper())
			{
		
		
				case "PLANHRLOGKEY":
					
					//validate the value type is expected
					if (value is int)
					{
										
						//check for change in the value and notify as appropriate
						if( (int) value != _planHearingLogBaseData.PLANHRLOGKEY  )
						{
							//must track dirty state even for String.Empty values
							_planHearingLogBaseData.SetDirty("PLANHRLOGKEY");
							
							//if this is the key, we will need to notify the parent too.
							//no matter what PriorNotification is, the value was changed, so we'll need to invalidate
							IsValid = false;
																				
							//we are now out of sync with our DB													
							IsLoaded = false;	
		
		
							_planHearingLogBaseData.PLANHRLOGKEY = (int) value ;
							
							    						
							//notify parent since the key has changed						    
							NotifyParent();						
	
							
							
							InternalOnPropertyChanged("PLANHRLOGKEY", _planHearingLogBaseData.PLANHRLOGKEY); 
							
						}
							
						//track nullness... important for update processing...
						if( Welririx.Core.Business.Component.IsEmptyValue( value ) ) //if null
						{						   					    
						    _planHearingLogBaseData.SetNull("PLANHRLOGKEY");	
						    
						}
						else //not null
						{						    
						    _planHearingLogBaseData.SetNotNull("PLANHRLOGKEY");	
						}						
					}
					else
					{																
						oRtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;

			
				case "LOGBY":
					
					//CheckAutoLoad
					if (CanAutoLoad(name)) { 
						LoadByKey();
					}
				
					
					//validate the value type is expected
					if (value is System.String)
					{
										
						//check for change in the value and notify as appropriate
						if( (String) value != _planHearingLogBaseData.LOGBY  )
						{
							//must track dirty state even for String.Empty values
							_planHearingLogBaseData.SetDirty("LOGBY");
																					
						
		
		
							_planHearingLogBaseData.LOGBY = (System.String) value ;
																																			
							InternalOnPropertyChanged("LOGBY", _planHearingLogBaseData.LOGBY); 
							
						}
							
						//track nullness... important for update processing...
						if( Welririx.Core.Business.Component.IsEmptyValue( value ) ) //if null
						{						   					    
						    _planHearingLogBaseData.SetNull("LOGBY");	
						    
						}
						else //not null
						{						    
						    _planHearingLogBaseData.SetNotNull("LOGBY");	
						}						
					}
					else
					{																
						oRtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
			
				case "LOGTYPE":
					
					//CheckAutoLoad
					if (CanAutoLoad(name)) { 
						LoadByKey();
					}
				
					
					//validate the value type is expected
					if (value is System.String)
					{
										
						//check for change in the value and notify as appropriate
						if( (String) value != _planHearingLogBaseData.LOGTYPE  )
						{
							//must track dirty state even for String.Empty values
							_planHearingLogBaseData.SetDirty("LOGTYPE");
																					
						
		
		
							_planHearingLogBaseData.LOGTYPE = (System.String) value ;
																																			
							InternalOnPropertyChanged("LOGTYPE", _planHearingLogBaseData.LOGTYPE); 
							
						}
							
						//track nullness... important for update processing...
						if( Welririx.Core.Business.Component.IsEmptyValue( value ) ) //if null
						{						   					    
						    _planHearingLogBaseData.SetNull("LOGTYPE");	
						    
						}
						else //not null
						{						    
						    _planHearingLogBaseData.SetNotNull("LOGTYPE");	
						}						
					}
					else
					{																
						oRtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
			
				case "PLANHEARKEY":
					
					//CheckAutoLoad
					if (CanAutoLoad(name)) { 
						LoadByKey();
					}
				
					
					//validate the value type is expected
					if (value is System.Int32)
					{
										
						//check for change in the value and notify as appropriate
						if( (Int32) value != _planHearingLogBaseData.PLANHEARKEY  )
						{
							//must track dirty state even for String.Empty values
							_planHearingLogBaseData.SetDirty("PLANHEARKEY");
																					
						
		
		
							_planHearingLogBaseData.PLANHEARKEY = (System.Int32) value ;
																																			
							InternalOnPropertyChanged("PLANHEARKEY", _planHearingLogBaseData.PLANHEARKEY); 
							
						}
							
						//track nullness... important for update processing...
						if( Welririx.Core.Business.Component.IsEmptyValue( value ) ) //if null
						{						   					    
						    _planHearingLogBaseData.SetNull("PLANHEARKEY");	
						    
						}
						else //not null
						{						    
						    _planHearingLogBaseData.SetNotNull("PLANHEARKEY");	
						}						
					}
					else
					{																
						oRtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
			
				default:
					oRtn = base.SetDataValue(name, value);
					break;
			}
			return(oRtn);
		}
		
		//The default values for added records will be set in this method
		//all other fields will have the Business Logic Layers value for String.Empty (i.e. NullDefault.StringDefault)
		public override void  SetDefaultValues()
		{
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.LOGBY = Welririx.Core.Business.NullDefault.StringDefault;
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.LOGDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.LOGTYPE = Welririx.Core.Business.NullDefault.StringDefault;
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.PLANHEARKEY = Welririx.Core.Business.NullDefault.IntDefault;
			
			//.'s intentionally at column level		
			_planHearingLogBaseData.PLANHRLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;			
	
			base .SetDefaultValues();
		}

		#endregion /Data		
		


	}
}
