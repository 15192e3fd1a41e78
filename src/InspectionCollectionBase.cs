namespace Welririx.CDR.Planning
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	
	
	/// <summary>
	/// This component represents a collection of InspectionCollectionBase classes
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Business Component Generator 8.4.0.0", "8.4.0.0")]
	public class InspectionCollectionBase : ComponentCollection,
		 IInspectionCollectionBase
	{
		
		private InspectionBase.InspectionBaseData _inspectionBaseData = new InspectionBase.InspectionBaseData();

		public InspectionCollectionBase() : 
				base()
		{
			
			
			m_sTableName = "PLANINSP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			
			SetDefaultValues();
		}
		public InspectionCollectionBase(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			
			
			m_sTableName = "PLANINSP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));
			
			SetDefaultValues();
		}
		protected override string ChildMoniker
		{
			get { 
				return "Welririx.CDR.Planning.Inspection";
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspections records for this Activated By
		/// Can Auto Load: Yes
		///  Returns: Activated By
		/// </summary>
		public virtual string ActivatedBy
		{
			get
			{
				if (this.CanAutoLoad("ACTVDBY" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.ACTVDBY;
			}
			set
			{
				if (this.CanAutoLoad("ACTVDBY"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.ACTVDBY != value)
				{
					_inspectionBaseData.SetDirty("ACTVDBY");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ACTVDBY");
					_inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ACTVDBY");
					_inspectionBaseData.ACTVDBY = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("ACTVDBY", 
						_inspectionBaseData.ACTVDBY);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspections records for this Assigned To
		/// Can Auto Load: Yes
		///  Returns: Assigned To
		/// </summary>
		public virtual string AssignedTo
		{
			get
			{
				if (this.CanAutoLoad("ASSIGNTO" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.ASSIGNTO;
			}
			set
			{
				if (this.CanAutoLoad("ASSIGNTO"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.ASSIGNTO != value)
				{
					_inspectionBaseData.SetDirty("ASSIGNTO");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("ASSIGNTO");
					_inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("ASSIGNTO");
					_inspectionBaseData.ASSIGNTO = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("ASSIGNTO", 
						_inspectionBaseData.ASSIGNTO);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspections records for this Inspected By
		/// Can Auto Load: Yes
		///  Returns: Inspected By
		/// </summary>
		public virtual string InspectedBy
		{
			get
			{
				if (this.CanAutoLoad("INSPBY" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.INSPBY;
			}
			set
			{
				if (this.CanAutoLoad("INSPBY"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.INSPBY != value)
				{
					_inspectionBaseData.SetDirty("INSPBY");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("INSPBY");
					_inspectionBaseData.INSPBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("INSPBY");
					_inspectionBaseData.INSPBY = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("INSPBY", 
						_inspectionBaseData.INSPBY);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspections records for this Inspection Key
		/// Can Auto Load: No
		///  Returns: Inspection Key
		/// </summary>
		public virtual int InspectionKey
		{
			get
			{				
				return _inspectionBaseData.APPLANINSPKEY;
			}
			set
			{			
				bool hasChanged = false;
				bool isChanged = false;
				if (_inspectionBaseData.APPLANINSPKEY != value)
				{
					_inspectionBaseData.SetDirty("APPLANINSPKEY");
					isChanged = true;
					
					this.IsValid = false;
					this.IsLoaded = false;
		
					hasChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("APPLANINSPKEY");
					_inspectionBaseData.APPLANINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("APPLANINSPKEY");
					_inspectionBaseData.APPLANINSPKEY = value;
				}
				if (hasChanged) {
					this.NotifyParent();
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("APPLANINSPKEY", 
						_inspectionBaseData.APPLANINSPKEY);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspection records for this Result
		/// Can Auto Load: Yes
		///  Returns: Result
		/// </summary>
		public virtual string InspectionResult
		{
			get
			{
				if (this.CanAutoLoad("RESULT" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.RESULT;
			}
			set
			{
				if (this.CanAutoLoad("RESULT"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.RESULT != value)
				{
					_inspectionBaseData.SetDirty("RESULT");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("RESULT");
					_inspectionBaseData.RESULT = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("RESULT");
					_inspectionBaseData.RESULT = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("RESULT", 
						_inspectionBaseData.RESULT);
				}
			}
		}
		/// <summary>
		/// Gets Inspection type ( FK ) record for this Inspection Type
		/// Can Auto Load: Yes
		///  Returns: Inspection type ( FK )
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
				if (this.CanAutoLoad("APPLANINSPTYPEKEY" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.APPLANINSPTYPEKEY;
			}
			set
			{
				if (this.CanAutoLoad("APPLANINSPTYPEKEY"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.APPLANINSPTYPEKEY != value)
				{
					_inspectionBaseData.SetDirty("APPLANINSPTYPEKEY");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("APPLANINSPTYPEKEY");
					_inspectionBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("APPLANINSPTYPEKEY");
					_inspectionBaseData.APPLANINSPTYPEKEY = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("APPLANINSPTYPEKEY", 
						_inspectionBaseData.APPLANINSPTYPEKEY);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspections records for this Planning Application
		/// Can Auto Load: Yes
		///  Returns: Planning Application
		/// </summary>
		public virtual int PlanningApplication
		{
			get
			{
				if (this.CanAutoLoad("APPLANKEY" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.APPLANKEY;
			}
			set
			{
				if (this.CanAutoLoad("APPLANKEY"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.APPLANKEY != value)
				{
					_inspectionBaseData.SetDirty("APPLANKEY");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("APPLANKEY");
					_inspectionBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("APPLANKEY");
					_inspectionBaseData.APPLANKEY = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("APPLANKEY", 
						_inspectionBaseData.APPLANKEY);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspections records for this Result By
		/// Can Auto Load: Yes
		///  Returns: Result By
		/// </summary>
		public virtual string ResultBy
		{
			get
			{
				if (this.CanAutoLoad("RESULTBY" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.RESULTBY;
			}
			set
			{
				if (this.CanAutoLoad("RESULTBY"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.RESULTBY != value)
				{
					_inspectionBaseData.SetDirty("RESULTBY");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("RESULTBY");
					_inspectionBaseData.RESULTBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("RESULTBY");
					_inspectionBaseData.RESULTBY = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("RESULTBY", 
						_inspectionBaseData.RESULTBY);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspections records for this Same Trip Inspection
		/// Can Auto Load: Yes
		///  Returns: Same Trip Inspection
		/// </summary>
		public virtual int SameTripInspection
		{
			get
			{
				if (this.CanAutoLoad("INSTRIPKEY" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.INSTRIPKEY;
			}
			set
			{
				if (this.CanAutoLoad("INSTRIPKEY"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.INSTRIPKEY != value)
				{
					_inspectionBaseData.SetDirty("INSTRIPKEY");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("INSTRIPKEY");
					_inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("INSTRIPKEY");
					_inspectionBaseData.INSTRIPKEY = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("INSTRIPKEY", 
						_inspectionBaseData.INSTRIPKEY);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspections records for this Scheduled By
		/// Can Auto Load: Yes
		///  Returns: Scheduled By
		/// </summary>
		public virtual string ScheduledBy
		{
			get
			{
				if (this.CanAutoLoad("SCHEDBY" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.SCHEDBY;
			}
			set
			{
				if (this.CanAutoLoad("SCHEDBY"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.SCHEDBY != value)
				{
					_inspectionBaseData.SetDirty("SCHEDBY");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("SCHEDBY");
					_inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("SCHEDBY");
					_inspectionBaseData.SCHEDBY = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("SCHEDBY", 
						_inspectionBaseData.SCHEDBY);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspection records for this Taken By
		/// Can Auto Load: Yes
		///  Returns: Taken By
		/// </summary>
		public virtual string TakenBy
		{
			get
			{
				if (this.CanAutoLoad("CALLBY" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.CALLBY;
			}
			set
			{
				if (this.CanAutoLoad("CALLBY"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.CALLBY != value)
				{
					_inspectionBaseData.SetDirty("CALLBY");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("CALLBY");
					_inspectionBaseData.CALLBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("CALLBY");
					_inspectionBaseData.CALLBY = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("CALLBY", 
						_inspectionBaseData.CALLBY);
				}
			}
		}
		/// <summary>
		/// Get PlanningApplication Inspections records for this Time Preference
		/// Can Auto Load: Yes
		///  Returns: Time Preference
		/// </summary>
		public virtual string TimePreference
		{
			get
			{
				if (this.CanAutoLoad("PREFERENCE" ))
				{
					this.LoadByKey();
				}
				return _inspectionBaseData.PREFERENCE;
			}
			set
			{
				if (this.CanAutoLoad("PREFERENCE"))
				{
					this.LoadByKey();
				}
				bool isChanged = false;
				if (_inspectionBaseData.PREFERENCE != value)
				{
					_inspectionBaseData.SetDirty("PREFERENCE");
					isChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionBaseData.SetNull("PREFERENCE");
					_inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionBaseData.SetNotNull("PREFERENCE");
					_inspectionBaseData.PREFERENCE = value;
				}
				if (isChanged)
				{
					this.InternalOnPropertyChanged("PREFERENCE", 
						_inspectionBaseData.PREFERENCE);
				}
			}
		}
		
		public override string SystemLicense
		{
			get { return "CDR Planning";}
		}
		
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _inspectionBaseData; }
		}
		/// <summary>
		/// Gets data by field name
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper()) {
				case "ACTVDBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.ACTVDBY;
					break;
				case "APPLANINSPKEY":
					value = _inspectionBaseData.APPLANINSPKEY;
					break;
				case "APPLANINSPTYPEKEY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.APPLANINSPTYPEKEY;
					break;
				case "APPLANKEY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.APPLANKEY;
					break;
				case "ASSIGNTO":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.ASSIGNTO;
					break;
				case "CALLBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.CALLBY;
					break;
				case "INSPBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.INSPBY;
					break;
				case "INSTRIPKEY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.INSTRIPKEY;
					break;
				case "PREFERENCE":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.PREFERENCE;
					break;
				case "RESULT":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.RESULT;
					break;
				case "RESULTBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.RESULTBY;
					break;
				case "SCHEDBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					value = _inspectionBaseData.SCHEDBY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		/// <summary>
		/// Get Inspection records for Component Data
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			
			return InspectionBase.GetSchemaTable
				(out oTable);
		}
		/// <summary>
		/// Gets the Schema table for this component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			
			
			return InspectionBase.GetSchemaTable
				(out oTable);
		}
		/// <summary>
		/// Sets data by field name
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Welririx.Core.Result.Success;
			
			switch(name.ToUpper()) {
				case "ACTVDBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is String)
					{
						if ((String)value != _inspectionBaseData.ACTVDBY)
						{
							_inspectionBaseData.SetDirty("ACTVDBY");
							_inspectionBaseData.ACTVDBY = (String)value;
							this.InternalOnPropertyChanged("ACTVDBY", 
								_inspectionBaseData.ACTVDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ACTVDBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ACTVDBY");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.String", 
										Convert.ToString(value)}));
					}
					break;
				case "APPLANINSPKEY":
					if (value is Int32)
					{
						if ((Int32)value != _inspectionBaseData.APPLANINSPKEY)
						{
							_inspectionBaseData.SetDirty("APPLANINSPKEY");
							
							// Indicate component needs save / load
							this.IsValid = false;
							this.IsLoaded = false;
		
							_inspectionBaseData.APPLANINSPKEY = (Int32)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APPLANINSPKEY", 
								_inspectionBaseData.APPLANINSPKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APPLANINSPKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("APPLANINSPKEY");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.Int32", 
										Convert.ToString(value)}));
					}
					break;
				case "APPLANINSPTYPEKEY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is Int32)
					{
						if ((Int32)value != _inspectionBaseData.APPLANINSPTYPEKEY)
						{
							_inspectionBaseData.SetDirty("APPLANINSPTYPEKEY");
							_inspectionBaseData.APPLANINSPTYPEKEY = (Int32)value;
							this.InternalOnPropertyChanged("APPLANINSPTYPEKEY", 
								_inspectionBaseData.APPLANINSPTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APPLANINSPTYPEKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("APPLANINSPTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.Int32", 
										Convert.ToString(value)}));
					}
					break;
				case "APPLANKEY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is Int32)
					{
						if ((Int32)value != _inspectionBaseData.APPLANKEY)
						{
							_inspectionBaseData.SetDirty("APPLANKEY");
							_inspectionBaseData.APPLANKEY = (Int32)value;
							this.InternalOnPropertyChanged("APPLANKEY", 
								_inspectionBaseData.APPLANKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("APPLANKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("APPLANKEY");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.Int32", 
										Convert.ToString(value)}));
					}
					break;
				case "ASSIGNTO":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is String)
					{
						if ((String)value != _inspectionBaseData.ASSIGNTO)
						{
							_inspectionBaseData.SetDirty("ASSIGNTO");
							_inspectionBaseData.ASSIGNTO = (String)value;
							this.InternalOnPropertyChanged("ASSIGNTO", 
								_inspectionBaseData.ASSIGNTO);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("ASSIGNTO");
						}
						else
						{
							_inspectionBaseData.SetNotNull("ASSIGNTO");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.String", 
										Convert.ToString(value)}));
					}
					break;
				case "CALLBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is String)
					{
						if ((String)value != _inspectionBaseData.CALLBY)
						{
							_inspectionBaseData.SetDirty("CALLBY");
							_inspectionBaseData.CALLBY = (String)value;
							this.InternalOnPropertyChanged("CALLBY", 
								_inspectionBaseData.CALLBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("CALLBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("CALLBY");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.String", 
										Convert.ToString(value)}));
					}
					break;
				case "INSPBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is String)
					{
						if ((String)value != _inspectionBaseData.INSPBY)
						{
							_inspectionBaseData.SetDirty("INSPBY");
							_inspectionBaseData.INSPBY = (String)value;
							this.InternalOnPropertyChanged("INSPBY", 
								_inspectionBaseData.INSPBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSPBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("INSPBY");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.String", 
										Convert.ToString(value)}));
					}
					break;
				case "INSTRIPKEY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is Int32)
					{
						if ((Int32)value != _inspectionBaseData.INSTRIPKEY)
						{
							_inspectionBaseData.SetDirty("INSTRIPKEY");
							_inspectionBaseData.INSTRIPKEY = (Int32)value;
							this.InternalOnPropertyChanged("INSTRIPKEY", 
								_inspectionBaseData.INSTRIPKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("INSTRIPKEY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("INSTRIPKEY");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.Int32", 
										Convert.ToString(value)}));
					}
					break;
				case "PREFERENCE":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is String)
					{
						if ((String)value != _inspectionBaseData.PREFERENCE)
						{
							_inspectionBaseData.SetDirty("PREFERENCE");
							_inspectionBaseData.PREFERENCE = (String)value;
							this.InternalOnPropertyChanged("PREFERENCE", 
								_inspectionBaseData.PREFERENCE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("PREFERENCE");
						}
						else
						{
							_inspectionBaseData.SetNotNull("PREFERENCE");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.String", 
										Convert.ToString(value)}));
					}
					break;
				case "RESULT":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is String)
					{
						if ((String)value != _inspectionBaseData.RESULT)
						{
							_inspectionBaseData.SetDirty("RESULT");
							_inspectionBaseData.RESULT = (String)value;
							this.InternalOnPropertyChanged("RESULT", 
								_inspectionBaseData.RESULT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULT");
						}
						else
						{
							_inspectionBaseData.SetNotNull("RESULT");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.String", 
										Convert.ToString(value)}));
					}
					break;
				case "RESULTBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is String)
					{
						if ((String)value != _inspectionBaseData.RESULTBY)
						{
							_inspectionBaseData.SetDirty("RESULTBY");
							_inspectionBaseData.RESULTBY = (String)value;
							this.InternalOnPropertyChanged("RESULTBY", 
								_inspectionBaseData.RESULTBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("RESULTBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("RESULTBY");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.String", 
										Convert.ToString(value)}));
					}
					break;
				case "SCHEDBY":
					 if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is String)
					{
						if ((String)value != _inspectionBaseData.SCHEDBY)
						{
							_inspectionBaseData.SetDirty("SCHEDBY");
							_inspectionBaseData.SCHEDBY = (String)value;
							this.InternalOnPropertyChanged("SCHEDBY", 
								_inspectionBaseData.SCHEDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionBaseData.SetNull("SCHEDBY");
						}
						else
						{
							_inspectionBaseData.SetNotNull("SCHEDBY");
						}
					}
					else
					{
						result = new Result(28011, 
							Welririx.Core.ResultSeverity.Error, 
							this.LoadLocalString(
								"Component_ErrorInvalidValue", 
								new string[] {name, "System.String", 
										Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		/// <summary>
		///  Sets defaults for virtual fields, properties, or just fields with
		///  defaults not set at client
		/// </summary>
		public override void SetDefaultValues()
		{
			
			//Table:PLANINSP
			_inspectionBaseData.ACTVD = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.APPLANINSPKEY = NullDefault.IntDefault;
			_inspectionBaseData.APPLANINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionBaseData.APPLANKEY = NullDefault.IntDefault;
			_inspectionBaseData.ASSIGNED = NullDefault.StringDefault;
			_inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
			_inspectionBaseData.CALLBY = NullDefault.StringDefault;
			_inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.CMPTRGEN = NullDefault.StringDefault;
			_inspectionBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.INSPBY = NullDefault.StringDefault;
			_inspectionBaseData.INSPGEN = NullDefault.StringDefault;
			_inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
			_inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
			_inspectionBaseData.ISPARTIAL = NullDefault.StringDefault;
			_inspectionBaseData.LOC = NullDefault.StringDefault;
			_inspectionBaseData.MODBY = NullDefault.StringDefault;
			_inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
			_inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
			_inspectionBaseData.ORD = NullDefault.ShortDefault;
			_inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
			_inspectionBaseData.RELEVANTINSP = NullDefault.StringDefault;
			_inspectionBaseData.RESULT = NullDefault.StringDefault;
			_inspectionBaseData.RESULTBY = NullDefault.StringDefault;
			_inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.SCHED = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STAT = NullDefault.ShortDefault;
			_inspectionBaseData.TYPENO = NullDefault.ShortDefault;
			base.SetDefaultValues();
		}
	}
}
