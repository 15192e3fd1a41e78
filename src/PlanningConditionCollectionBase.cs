namespace Welririx.CDR.Planning
{
	#region Using Directives
	using System;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Collections;
	using System.Runtime.Serialization;
	using System.Resources;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	#endregion


	/* This class represents a collection of PlanningCondition components.
    Refer to the PlanningCondition comments to find out what this component is used for.
	*/
	[System.CodeDom.Compiler.GeneratedCode("Northwind Systems - Northwind Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PlanningConditionCollectionBase : Welririx.Core.Business.ComponentCollection, IPlanningConditionCollectionBase, IComponentCollection, Welririx.Core.Business.IComponent, INonValidateComponent, IReadOnlyComponent, System.IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, ICollection, IEnumerable, IListSource
	{
		
		#region Member Variables

		//The class member that acts as a backing store for the data in this component
		private PlanningConditionBase.PlanningConditionBaseData _planningConditionBaseData = new PlanningConditionBase.PlanningConditionBaseData();

		#endregion

		#region Construction and Finalization
		/// <summary>
		/// Constructor for the PlanningConditionCollection.
		/// </summary>
		public PlanningConditionCollectionBase() : 
				base()
		{
			m_sTableName = "PLANPLCOND";//No I18N
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDKEY"));//No I18N
			// parent-child linkages
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));//No I18N
			this.ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));//No I18N
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for the PlanningConditionCollection.
		/// </summary>
		/// <param name="info">the <see cref="SerializationInfo" /> that holds the serialized object data</param>
		/// <param name="context">the <see cref="StreamingContext" /> that contains the source and destination of the serialized stream</param>
		public PlanningConditionCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "PLANPLCOND";//No I18N
			this.KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDKEY"));//No I18N
			// parent-child linkages
			this.ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL"));//No I18N
			this.ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE", "APPLANPLCONDTYPEKEY", "PLANPLCONDTYPE"));//No I18N
			SetDefaultValues();
		}
		#endregion
		
		#region Component Information
		/// <summary>
		/// Constant representing the friendly name of the Child components contained in this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Planning.PlanningCondition"; }
		}
		#endregion // Component Information

		#region Business Methods

		#region Property AutoStatusFormula
		/// <summary>
		/// Gets or sets the PlanningConditionAutoStatusFormula field represented by this component.
		/// </summary>
		public virtual int AutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("AUTOSTATUSFRMKEY")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.AUTOSTATUSFRMKEY;
			}
			set
			{
				if (CanAutoLoad("AUTOSTATUSFRMKEY")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.AUTOSTATUSFRMKEY != value)
				{
					_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("AUTOSTATUSFRMKEY");//No I18N
					_planningConditionBaseData.AUTOSTATUSFRMKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");//No I18N
					_planningConditionBaseData.AUTOSTATUSFRMKEY = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY ); // No I18n
			}
		}
		#endregion

		#region Property BuildingAutoStatusFormula
		/// <summary>
		/// Gets or sets the PlanningConditionBldgAutoStatus field represented by this component.
		/// </summary>
		public virtual int BuildingAutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("BLDGAUTOSTATUSFRMKEY")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
			}
			set
			{
				if (CanAutoLoad("BLDGAUTOSTATUSFRMKEY")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY != value)
				{
					_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("BLDGAUTOSTATUSFRMKEY");//No I18N
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");//No I18N
					_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY ); // No I18n
			}
		}
		#endregion

		#region Property DefferredMilestone
		/// <summary>
		/// Gets or sets the PlanningConditionDeferMS field represented by this component.
		/// </summary>
		public virtual int DefferredMilestone
		{
			get
			{
				if (CanAutoLoad("DEFFERREDMILESTONE")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.DEFFERREDMILESTONE;
			}
			set
			{
				if (CanAutoLoad("DEFFERREDMILESTONE")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.DEFFERREDMILESTONE != value)
				{
					_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("DEFFERREDMILESTONE");//No I18N
					_planningConditionBaseData.DEFFERREDMILESTONE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");//No I18N
					_planningConditionBaseData.DEFFERREDMILESTONE = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE ); // No I18n
			}
		}
		#endregion

		#region Property Department
		/// <summary>
		/// Gets or sets the PlanningConditionDepartment field represented by this component.
		/// </summary>
		public virtual string Department
		{
			get
			{
				if (CanAutoLoad("DEPARTMENT")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.DEPARTMENT;
			}
			set
			{
				if (CanAutoLoad("DEPARTMENT")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.DEPARTMENT != value)
				{
					_planningConditionBaseData.SetDirty("DEPARTMENT");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("DEPARTMENT");//No I18N
					_planningConditionBaseData.DEPARTMENT = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("DEPARTMENT");//No I18N
					_planningConditionBaseData.DEPARTMENT = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT ); // No I18n
			}
		}
		#endregion

		#region Property InheritanceRule
		/// <summary>
		/// Gets or sets the PlanningConditionInheritRule field represented by this component.
		/// </summary>
		public virtual int InheritanceRule
		{
			get
			{
				if (CanAutoLoad("INHERITRULEKEY")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.INHERITRULEKEY;
			}
			set
			{
				if (CanAutoLoad("INHERITRULEKEY")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.INHERITRULEKEY != value)
				{
					_planningConditionBaseData.SetDirty("INHERITRULEKEY");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("INHERITRULEKEY");//No I18N
					_planningConditionBaseData.INHERITRULEKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("INHERITRULEKEY");//No I18N
					_planningConditionBaseData.INHERITRULEKEY = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY ); // No I18n
			}
		}
		#endregion

		#region Property MilestoneRule
		/// <summary>
		/// Gets or sets the PlanningConditionMilestoneRule field represented by this component.
		/// </summary>
		public virtual int MilestoneRule
		{
			get
			{
				if (CanAutoLoad("MILESTONERULE")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.MILESTONERULE;
			}
			set
			{
				if (CanAutoLoad("MILESTONERULE")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.MILESTONERULE != value)
				{
					_planningConditionBaseData.SetDirty("MILESTONERULE");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("MILESTONERULE");//No I18N
					_planningConditionBaseData.MILESTONERULE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("MILESTONERULE");//No I18N
					_planningConditionBaseData.MILESTONERULE = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE ); // No I18n
			}
		}
		#endregion

		#region Property PlanningApplication
		/// <summary>
		/// Gets or sets the PlanningApplicationKey field represented by this component.
		/// </summary>
		public virtual int PlanningApplication
		{
			get
			{
				if (CanAutoLoad("APPLANKEY")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.APPLANKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANKEY")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.APPLANKEY != value)
				{
					_planningConditionBaseData.SetDirty("APPLANKEY");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("APPLANKEY");//No I18N
					_planningConditionBaseData.APPLANKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("APPLANKEY");//No I18N
					_planningConditionBaseData.APPLANKEY = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("APPLANKEY", _planningConditionBaseData.APPLANKEY ); // No I18n
			}
		}
		#endregion

		#region Property PlanningAutoStatusFormula
		/// <summary>
		/// Gets or sets the PlanningConditionPlanAutoStatus field represented by this component.
		/// </summary>
		public virtual int PlanningAutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("PLANAUTOSTATUSFRMKEY")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
			}
			set
			{
				if (CanAutoLoad("PLANAUTOSTATUSFRMKEY")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.PLANAUTOSTATUSFRMKEY != value)
				{
					_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PLANAUTOSTATUSFRMKEY");//No I18N
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");//No I18N
					_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY ); // No I18n
			}
		}
		#endregion

		#region Property PlanningConditionKey
		/// <summary>
		/// Gets or sets the PlanningConditionKey field represented by this component.
		/// </summary>
		public virtual int PlanningConditionKey
		{
			get
			{
				return _planningConditionBaseData.APPLANPLCONDKEY;
			}
			set
			{
				bool bFireEvent = false;
				bool bKeyChanged = false;
				if (_planningConditionBaseData.APPLANPLCONDKEY != value)
				{
					_planningConditionBaseData.SetDirty("APPLANPLCONDKEY");//No I18N
					bKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("APPLANPLCONDKEY");//No I18N
					_planningConditionBaseData.APPLANPLCONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("APPLANPLCONDKEY");//No I18N
					_planningConditionBaseData.APPLANPLCONDKEY = value;
				}
				if (bFireEvent)
					NotifyParent();
				if (bKeyChanged)
					InternalOnPropertyChanged("APPLANPLCONDKEY", _planningConditionBaseData.APPLANPLCONDKEY ); // No I18n
			}
		}
		#endregion

		#region Property PlanningConditionType
		/// <summary>
		/// Gets or sets the PlanningConditionType field represented by this component.
		/// </summary>
		public virtual int PlanningConditionType
		{
			get
			{
				if (CanAutoLoad("PLCONDTYPE")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.PLCONDTYPE;
			}
			set
			{
				if (CanAutoLoad("PLCONDTYPE")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.PLCONDTYPE != value)
				{
					_planningConditionBaseData.SetDirty("PLCONDTYPE");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PLCONDTYPE");//No I18N
					_planningConditionBaseData.PLCONDTYPE = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PLCONDTYPE");//No I18N
					_planningConditionBaseData.PLCONDTYPE = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE ); // No I18n
			}
		}
		#endregion

		#region Property ProjectAutoStatusFormula
		/// <summary>
		/// Gets or sets the PlanningConditionProjAutoStatus field represented by this component.
		/// </summary>
		public virtual int ProjectAutoStatusFormula
		{
			get
			{
				if (CanAutoLoad("PROJAUTOSTATUSFRMKEY")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
			}
			set
			{
				if (CanAutoLoad("PROJAUTOSTATUSFRMKEY")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.PROJAUTOSTATUSFRMKEY != value)
				{
					_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("PROJAUTOSTATUSFRMKEY");//No I18N
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");//No I18N
					_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY ); // No I18n
			}
		}
		#endregion

		#region Property Status
		/// <summary>
		/// Gets or sets the PlanningConditionAppStatus field represented by this component.
		/// </summary>
		public virtual int Status
		{
			get
			{
				if (CanAutoLoad("APPLANSTATUSKEY")) // No I18n
					LoadByKey();
				return _planningConditionBaseData.APPLANSTATUSKEY;
			}
			set
			{
				if (CanAutoLoad("APPLANSTATUSKEY")) // No I18n
					LoadByKey();
				bool bFireEvent = false;
				if (_planningConditionBaseData.APPLANSTATUSKEY != value)
				{
					_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");//No I18N
					bFireEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionBaseData.SetNull("APPLANSTATUSKEY");//No I18N
					_planningConditionBaseData.APPLANSTATUSKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");//No I18N
					_planningConditionBaseData.APPLANSTATUSKEY = value;
				}
				if (bFireEvent)
					InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY ); // No I18n
			}
		}
		#endregion

		#endregion // end of Business Methods

		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}
	
		#region Base Member Implement
		[
		ClientVisibility(ClientVisibility.VisibilityLevel.Invisible)
		]
		public override IComponentData UnderlyingDataStore
		{
			get { return _planningConditionBaseData; }
		}
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch(name.ToUpper())
			{
				case "APPLANKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.APPLANKEY;
					break;
				case "APPLANPLCONDKEY": // Int32
					returnValue = _planningConditionBaseData.APPLANPLCONDKEY;
					break;
				case "APPLANSTATUSKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.APPLANSTATUSKEY;
					break;
				case "AUTOSTATUSFRMKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.AUTOSTATUSFRMKEY;
					break;
				case "BLDGAUTOSTATUSFRMKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
					break;
				case "DEFFERREDMILESTONE": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.DEFFERREDMILESTONE;
					break;
				case "DEPARTMENT": // String
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.DEPARTMENT;
					break;
				case "INHERITRULEKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.INHERITRULEKEY;
					break;
				case "MILESTONERULE": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.MILESTONERULE;
					break;
				case "PLANAUTOSTATUSFRMKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
					break;
				case "PLCONDTYPE": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.PLCONDTYPE;
					break;
				case "PROJAUTOSTATUSFRMKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					returnValue = _planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PlanningConditionBase.GetSchemaTable(out oTable);
		}

		/// Returns the schema table.
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PlanningConditionBase.GetSchemaTable(out oTable);
		}

		/// Sets a data value.
		public override Result SetDataValue(string name, object value)
		{
			Result returnResult = Result.Success;
    		switch(name.ToUpper())
			{
				case "APPLANKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.APPLANKEY) // No I18n
						{
							_planningConditionBaseData.SetDirty("APPLANKEY");//No I18N
							_planningConditionBaseData.APPLANKEY = (int)value;
							InternalOnPropertyChanged("APPLANKEY", _planningConditionBaseData.APPLANKEY ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("APPLANKEY");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("APPLANKEY");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "APPLANPLCONDKEY": // Int32
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.APPLANPLCONDKEY) // No I18n
						{
							_planningConditionBaseData.SetDirty("APPLANPLCONDKEY");//No I18N
							IsValid = false;
							IsLoaded = false;
							_planningConditionBaseData.APPLANPLCONDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPLCONDKEY", _planningConditionBaseData.APPLANPLCONDKEY ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("APPLANPLCONDKEY");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("APPLANPLCONDKEY");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "APPLANSTATUSKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.APPLANSTATUSKEY) // No I18n
						{
							_planningConditionBaseData.SetDirty("APPLANSTATUSKEY");//No I18N
							_planningConditionBaseData.APPLANSTATUSKEY = (int)value;
							InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("APPLANSTATUSKEY");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "AUTOSTATUSFRMKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.AUTOSTATUSFRMKEY) // No I18n
						{
							_planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");//No I18N
							_planningConditionBaseData.AUTOSTATUSFRMKEY = (int)value;
							InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("AUTOSTATUSFRMKEY");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "BLDGAUTOSTATUSFRMKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY) // No I18n
						{
							_planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");//No I18N
							_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = (int)value;
							InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("BLDGAUTOSTATUSFRMKEY");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "DEFFERREDMILESTONE": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.DEFFERREDMILESTONE) // No I18n
						{
							_planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");//No I18N
							_planningConditionBaseData.DEFFERREDMILESTONE = (int)value;
							InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("DEFFERREDMILESTONE");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "DEPARTMENT": // String
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _planningConditionBaseData.DEPARTMENT) // No I18n
						{
							_planningConditionBaseData.SetDirty("DEPARTMENT");//No I18N
							_planningConditionBaseData.DEPARTMENT = (string)value;
							InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("DEPARTMENT");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("DEPARTMENT");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));//No I18N
					}
					break;
				case "INHERITRULEKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.INHERITRULEKEY) // No I18n
						{
							_planningConditionBaseData.SetDirty("INHERITRULEKEY");//No I18N
							_planningConditionBaseData.INHERITRULEKEY = (int)value;
							InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("INHERITRULEKEY");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("INHERITRULEKEY");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "MILESTONERULE": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.MILESTONERULE) // No I18n
						{
							_planningConditionBaseData.SetDirty("MILESTONERULE");//No I18N
							_planningConditionBaseData.MILESTONERULE = (int)value;
							InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("MILESTONERULE");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("MILESTONERULE");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "PLANAUTOSTATUSFRMKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.PLANAUTOSTATUSFRMKEY) // No I18n
						{
							_planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");//No I18N
							_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = (int)value;
							InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("PLANAUTOSTATUSFRMKEY");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "PLCONDTYPE": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.PLCONDTYPE) // No I18n
						{
							_planningConditionBaseData.SetDirty("PLCONDTYPE");//No I18N
							_planningConditionBaseData.PLCONDTYPE = (int)value;
							InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("PLCONDTYPE");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("PLCONDTYPE");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				case "PROJAUTOSTATUSFRMKEY": // Int32
					if (CanAutoLoad(name)) // No I18n
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if ((int)value != _planningConditionBaseData.PROJAUTOSTATUSFRMKEY) // No I18n
						{
							_planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");//No I18N
							_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = (int)value;
							InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY ); // No I18n
						}
						if (IsEmptyValue(value))
						{
							_planningConditionBaseData.SetNull("PROJAUTOSTATUSFRMKEY");//No I18N
						}
						else
						{
							_planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");//No I18N
						}
					}
					else
					{
						returnResult = new Result(28011,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));//No I18N
					}
					break;
				default:
					returnResult = base.SetDataValue(name, value);
					break;
			}
			return returnResult;
		}
		/// <summary>
		/// Sets the default values for the fields.  
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionBaseData.ADDBY = NullDefault.StringDefault; // No I18n
			_planningConditionBaseData.ADDDTTM = NullDefault.DateTimeDefault; // No I18n
			_planningConditionBaseData.APPLANKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.APPLANPLCONDKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.APPLANSTATUSKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.AUTOSTATUSFRMKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.COMMENTS = NullDefault.StringDefault; // No I18n
			_planningConditionBaseData.CONDTEXT = NullDefault.StringDefault; // No I18n
			_planningConditionBaseData.CONDTEXTCHANGED = "N"; // No I18n
			_planningConditionBaseData.CONDTITLE = NullDefault.StringDefault; // No I18n
			_planningConditionBaseData.CONDTYPE = 1; // No I18n
			_planningConditionBaseData.DEFFERREDMILESTONE = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.DEPARTMENT = NullDefault.StringDefault; // No I18n
			_planningConditionBaseData.EFFDATE = NullDefault.DateTimeDefault; // No I18n
			_planningConditionBaseData.EXPDATE = NullDefault.DateTimeDefault; // No I18n
			_planningConditionBaseData.INHERITRULEKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.MILESTONEDATE = NullDefault.DateTimeDefault; // No I18n
			_planningConditionBaseData.MILESTONERULE = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.MODBY = NullDefault.StringDefault; // No I18n
			_planningConditionBaseData.MODDTTM = NullDefault.DateTimeDefault; // No I18n
			_planningConditionBaseData.ORIGINAPKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.ORIGINCDRTYPE = 0; // No I18n
			_planningConditionBaseData.PARENTAPKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.PARENTCDRTYPE = 0; // No I18n
			_planningConditionBaseData.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.PLANCONDNO = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.PLCONDTYPE = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault; // No I18n
			_planningConditionBaseData.STATUSBY = NullDefault.StringDefault; // No I18n
			_planningConditionBaseData.STATUSDATE = NullDefault.DateTimeDefault; // No I18n
			base.SetDefaultValues();
		}
		#endregion
	}
}
