using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;


namespace Welririx.CDR.Planning
{
	/// <summary>
	/// This class implements a PlanningConditionInheritanceRuleBase object
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PlanningConditionInheritanceRuleBase : Welririx.Core.Business.Component, IPlanningConditionInheritanceRuleBase
	{
		private PlanningConditionInheritanceRuleBaseData _planningConditionInheritanceRuleBaseData = new PlanningConditionInheritanceRuleBaseData();
		
		//Save an object schema table here
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
           
        
        #region Constructors       

        public PlanningConditionInheritanceRuleBase()
		{
			m_sTableName = "PLANPLCONDINHERITRULE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPLCONDINHERITRULEKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INHERITTITLE"));
			SetDefaultValues();
		}

		public PlanningConditionInheritanceRuleBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANPLCONDINHERITRULE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPLCONDINHERITRULEKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "INHERITTITLE"));
			SetDefaultValues();
		}
		#endregion


        #region Properties

		/// <summary>
		/// Host a building application types collection.
		/// </summary>
		public virtual IPlanningConditionInheritanceBuildingApplTypeCollection BuildingApplicationTypes
		{
			get 
			{
				Welririx.Core.Business.IComponent child = null;

				Result r= base.GetChild("Welririx.CDR.Planning.PlanningConditionInheritanceBuildingApplTypeCollection", "BuildingApplicationTypes", out child);
				if(r[0].Code == ReturnCode.FKeySet)
				{
					((((IPlanningConditionInheritanceBuildingApplTypeCollection)child))).PlanningConditionInheritanceRule=_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY;
				}

				return (IPlanningConditionInheritanceBuildingApplTypeCollection)child;
			}
		}

		/// <summary>
		/// Get or set the contained component: BuildingInheritanceRuleFormula. 
		/// </summary>
		public virtual IEventHandler BuildingInheritanceRuleFormula
		{
			get 
			{
				if (CanAutoLoad("BLDGINHERITFRMLAKEY"))
				{
					LoadByKey();
				}
				Result r =null;
				Welririx.Core.Business.IComponent child = null;
				
                if ( _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY = 1;
                    _planningConditionInheritanceRuleBaseData.SetNotNull("BLDGINHERITFRMLAKEY");
                }
                r = base.GetChild("Welririx.Core.EventHandler", "BuildingInheritanceRuleFormula", ref child, true);				
				if(r[0].Code == ReturnCode.FKeySet)
				{
					((((IEventHandler)child))).HandlerKey=_planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY;
				}else if(child!=null)
				{
					_planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY = ((((IEventHandler)child))).HandlerKey;
					InternalOnPropertyChanged("BLDGINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY);

				}

				return (IEventHandler)child;
			}
            set
            {
                if (CanAutoLoad("BLDGINHERITFRMLAKEY"))
					{
						LoadByKey();
					}
                
                bool bValueChanged=false;
                if ((value == null &&
                    _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY != Welririx.Core.Business.NullDefault.IntDefault)
                    || (value != null &&
                    _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY != value.HandlerKey))
                {
                    _planningConditionInheritanceRuleBaseData.SetDirty("BLDGINHERITFRMLAKEY");
                    bValueChanged = true;
                }
				if (value == null || value.HandlerKey == 0)
                {
					RemoveChild("Welririx.Core.EventHandler", "BuildingInheritanceRuleFormula");
                    _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY = 1;
                }
				else
				{								
					SetChild("Welririx.Core.EventHandler", "BuildingInheritanceRuleFormula", (Welririx.Core.Business.IComponent) value);
					_planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY = value.HandlerKey;
				}
                _planningConditionInheritanceRuleBaseData.SetNotNull("BLDGINHERITFRMLAKEY");
                if (bValueChanged)
                    InternalOnPropertyChanged("BLDGINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY);
                }
		}

		/// <summary>
		/// Get or set the value of CDSystemApplicationType. 
		/// CDR Product family that will act as the inheritable object.
		/// </summary>
		public virtual CDRProductFamily CDSystemApplicationType
		{
			get 
			{
				if (CanAutoLoad("CDSYSTEMAPPLTYPE"))
				{
					LoadByKey();
				}
				return (CDRProductFamily)_planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE;
			}
			set 
			{
                bool bValueChanged = false;
                if (CanAutoLoad("CDSYSTEMAPPLTYPE"))
				{
					LoadByKey();
				}
				if(_planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE!=(int)value)

				{
					_planningConditionInheritanceRuleBaseData.SetDirty("CDSYSTEMAPPLTYPE");
                    bValueChanged = true;
				}
                if (value == CDRProductFamily.NotSet)
                {
                    _planningConditionInheritanceRuleBaseData.SetNull("CDSYSTEMAPPLTYPE");
                    _planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionInheritanceRuleBaseData.SetNotNull("CDSYSTEMAPPLTYPE");
                    _planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE = (int)value;
                }
                if (bValueChanged)
                    InternalOnPropertyChanged("CDSYSTEMAPPLTYPE", _planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE);
                }
		}

		/// <summary>
		/// Get or set the contained component: InheritanceRuleFormula. 
		/// </summary>
		public virtual IEventHandler InheritanceRuleFormula
		{
			get 
			{
				if (CanAutoLoad("INHERITFRMLA"))
				{
					LoadByKey();
				}
				Result r =null;
				Welririx.Core.Business.IComponent child = null;
				
                if ( _planningConditionInheritanceRuleBaseData.INHERITFRMLA == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _planningConditionInheritanceRuleBaseData.INHERITFRMLA = 1;
                    _planningConditionInheritanceRuleBaseData.SetNotNull("INHERITFRMLA");
                }
                r = base.GetChild("Welririx.Core.EventHandler", "InheritanceRuleFormula", ref child, true);				
				if(r[0].Code == ReturnCode.FKeySet)
				{
					((((IEventHandler)child))).HandlerKey=_planningConditionInheritanceRuleBaseData.INHERITFRMLA;
				}else if(child!=null)
				{
					_planningConditionInheritanceRuleBaseData.INHERITFRMLA = ((((IEventHandler)child))).HandlerKey;
					InternalOnPropertyChanged("INHERITFRMLA", _planningConditionInheritanceRuleBaseData.INHERITFRMLA);

				}

				return (IEventHandler)child;
			}
            set
            {
                if (CanAutoLoad("INHERITFRMLA"))
					{
						LoadByKey();
					}
                
                bool bValueChanged=false;
                if ((value == null &&
                    _planningConditionInheritanceRuleBaseData.INHERITFRMLA != Welririx.Core.Business.NullDefault.IntDefault)
                    || (value != null &&
                    _planningConditionInheritanceRuleBaseData.INHERITFRMLA != value.HandlerKey))
                {
                    _planningConditionInheritanceRuleBaseData.SetDirty("INHERITFRMLA");
                    bValueChanged = true;
                }
				if (value == null || value.HandlerKey == 0)
                {
					RemoveChild("Welririx.Core.EventHandler", "InheritanceRuleFormula");
                    _planningConditionInheritanceRuleBaseData.INHERITFRMLA = 1;
                }
				else
				{								
					SetChild("Welririx.Core.EventHandler", "InheritanceRuleFormula", (Welririx.Core.Business.IComponent) value);
					_planningConditionInheritanceRuleBaseData.INHERITFRMLA = value.HandlerKey;
				}
                _planningConditionInheritanceRuleBaseData.SetNotNull("INHERITFRMLA");
                if (bValueChanged)
                    InternalOnPropertyChanged("INHERITFRMLA", _planningConditionInheritanceRuleBaseData.INHERITFRMLA);
                }
		}

		/// <summary>
		/// Get or set the value of InheritanceRuleTitle. 
		/// The title of the rule.
		/// </summary>
		public virtual System.String InheritanceRuleTitle
		{
			get 
			{
				if (CanAutoLoad("INHERITTITLE"))
				{
					LoadByKey();
				}
				return _planningConditionInheritanceRuleBaseData.INHERITTITLE;
			}
			set 
			{
				bool bValueChanged=false;
				if (CanAutoLoad("INHERITTITLE"))
				{
					LoadByKey();
				}
				if(_planningConditionInheritanceRuleBaseData.INHERITTITLE!=value)

				{
					_planningConditionInheritanceRuleBaseData.SetDirty("INHERITTITLE");
					bValueChanged=true;
					IsValid=false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value)){
						PlanningConditionInheritanceRuleKey = Welririx.Core.Business.NullDefault.IntDefault;
					}					
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningConditionInheritanceRuleBaseData.SetNull("INHERITTITLE");
					_planningConditionInheritanceRuleBaseData.INHERITTITLE=Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_planningConditionInheritanceRuleBaseData.SetNotNull("INHERITTITLE");
					_planningConditionInheritanceRuleBaseData.INHERITTITLE=value;
				}
				if (bValueChanged)
					InternalOnPropertyChanged("INHERITTITLE", _planningConditionInheritanceRuleBaseData.INHERITTITLE);
				}
		}
		/// <summary>
		/// Get or set the value of InheritanceRuleType. 
		/// Type of rule.
		/// </summary>
		public virtual InheritanceRuleTypeEnum InheritanceRuleType
		{
			get 
			{
				if (CanAutoLoad("INHERITRULETYPE"))
				{
					LoadByKey();
				}
				return (InheritanceRuleTypeEnum)_planningConditionInheritanceRuleBaseData.INHERITRULETYPE;
			}
			set 
			{
                bool bValueChanged = false;
                if (CanAutoLoad("INHERITRULETYPE"))
				{
					LoadByKey();
				}
				if(_planningConditionInheritanceRuleBaseData.INHERITRULETYPE!=(int)value)

				{
					_planningConditionInheritanceRuleBaseData.SetDirty("INHERITRULETYPE");
                    bValueChanged = true;
				}
                if (value == InheritanceRuleTypeEnum.NotSet)
                {
                    _planningConditionInheritanceRuleBaseData.SetNull("INHERITRULETYPE");
                    _planningConditionInheritanceRuleBaseData.INHERITRULETYPE = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionInheritanceRuleBaseData.SetNotNull("INHERITRULETYPE");
                    _planningConditionInheritanceRuleBaseData.INHERITRULETYPE = (int)value;
                }
                if (bValueChanged)
                    InternalOnPropertyChanged("INHERITRULETYPE", _planningConditionInheritanceRuleBaseData.INHERITRULETYPE);
                }
		}

		/// <summary>
		/// Host a planning application types collection.
		/// </summary>
		public virtual IPlanningConditionInheritancePlanningApplTypeCollection PlanningApplicationTypes
		{
			get 
			{
				Welririx.Core.Business.IComponent child = null;

				Result r= base.GetChild("Welririx.CDR.Planning.PlanningConditionInheritancePlanningApplTypeCollection", "PlanningApplicationTypes", out child);
				if(r[0].Code == ReturnCode.FKeySet)
				{
					((((IPlanningConditionInheritancePlanningApplTypeCollection)child))).PlanningConditionInheritance=_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY;
				}

				return (IPlanningConditionInheritancePlanningApplTypeCollection)child;
			}
		}

		/// <summary>
		/// Get or set the value of PlanningConditionInheritanceRuleKey. 
		/// Primary key for table
		/// </summary>
		public virtual System.Int32 PlanningConditionInheritanceRuleKey
		{
			get 
			{
				return _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY;
			}
			set 
			{
				bool bValueChanged=false;
				bool bKeyChanged=false;
				if(_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY!=value)

				{
					_planningConditionInheritanceRuleBaseData.SetDirty("APPLANPLCONDINHERITRULEKEY");
					bKeyChanged = true;					
					IsValid=false;
					IsLoaded=false;
					bValueChanged=true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_planningConditionInheritanceRuleBaseData.SetNull("APPLANPLCONDINHERITRULEKEY");
					_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY=Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_planningConditionInheritanceRuleBaseData.SetNotNull("APPLANPLCONDINHERITRULEKEY");
					_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY=value;
				}
				if (bValueChanged)
					NotifyParent();
				if (bKeyChanged)
					InternalOnPropertyChanged("APPLANPLCONDINHERITRULEKEY", _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY);
				}
		}

		/// <summary>
		/// Host a planning condition types collection.
		/// </summary>
		public virtual IPlanningConditionTypeCollection PlanningConditionTypes
		{
			get 
			{
				Welririx.Core.Business.IComponent child = null;

				Result r= base.GetChild("Welririx.CDR.Planning.PlanningConditionTypeCollection", "PlanningConditionTypes", out child);
				if(r[0].Code == ReturnCode.FKeySet)
				{
					((((IPlanningConditionTypeCollection)child))).Inheritance=_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY;
				}

				return (IPlanningConditionTypeCollection)child;
			}
		}

		/// <summary>
		/// Get or set the contained component: PlanningInheritanceRuleFormula. 
		/// </summary>
		public virtual IEventHandler PlanningInheritanceRuleFormula
		{
			get 
			{
				if (CanAutoLoad("PLANINHERITFRMLAKEY"))
				{
					LoadByKey();
				}
				Result r =null;
				Welririx.Core.Business.IComponent child = null;
				
                if ( _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY = 1;
                    _planningConditionInheritanceRuleBaseData.SetNotNull("PLANINHERITFRMLAKEY");
                }
                r = base.GetChild("Welririx.Core.EventHandler", "PlanningInheritanceRuleFormula", ref child, true);				
				if(r[0].Code == ReturnCode.FKeySet)
				{
					((((IEventHandler)child))).HandlerKey=_planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY;
				}else if(child!=null)
				{
					_planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY = ((((IEventHandler)child))).HandlerKey;
					InternalOnPropertyChanged("PLANINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY);

				}

				return (IEventHandler)child;
			}
            set
            {
                if (CanAutoLoad("PLANINHERITFRMLAKEY"))
					{
						LoadByKey();
					}
                
                bool bValueChanged=false;
                if ((value == null &&
                    _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY != Welririx.Core.Business.NullDefault.IntDefault)
                    || (value != null &&
                    _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY != value.HandlerKey))
                {
                    _planningConditionInheritanceRuleBaseData.SetDirty("PLANINHERITFRMLAKEY");
                    bValueChanged = true;
                }
				if (value == null || value.HandlerKey == 0)
                {
					RemoveChild("Welririx.Core.EventHandler", "PlanningInheritanceRuleFormula");
                    _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY = 1;
                }
				else
				{								
					SetChild("Welririx.Core.EventHandler", "PlanningInheritanceRuleFormula", (Welririx.Core.Business.IComponent) value);
					_planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY = value.HandlerKey;
				}
                _planningConditionInheritanceRuleBaseData.SetNotNull("PLANINHERITFRMLAKEY");
                if (bValueChanged)
                    InternalOnPropertyChanged("PLANINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY);
                }
		}

		/// <summary>
		/// Host a project application types collection.
		/// </summary>
		public virtual IPlanningConditionInheritanceProjectApplTypeCollection ProjectApplicationTypes
		{
			get 
			{
				Welririx.Core.Business.IComponent child = null;

				Result r= base.GetChild("Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplTypeCollection", "ProjectApplicationTypes", out child);
				if(r[0].Code == ReturnCode.FKeySet)
				{
					((((IPlanningConditionInheritanceProjectApplTypeCollection)child))).PlanningConditionInheritance=_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY;
				}

				return (IPlanningConditionInheritanceProjectApplTypeCollection)child;
			}
		}

		/// <summary>
		/// Get or set the contained component: ProjectInheritanceRuleFormula. 
		/// </summary>
		public virtual IEventHandler ProjectInheritanceRuleFormula
		{
			get 
			{
				if (CanAutoLoad("PROJINHERITFRMLAKEY"))
				{
					LoadByKey();
				}
				Result r =null;
				Welririx.Core.Business.IComponent child = null;
				
                if ( _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY = 1;
                    _planningConditionInheritanceRuleBaseData.SetNotNull("PROJINHERITFRMLAKEY");
                }
                r = base.GetChild("Welririx.Core.EventHandler", "ProjectInheritanceRuleFormula", ref child, true);				
				if(r[0].Code == ReturnCode.FKeySet)
				{
					((((IEventHandler)child))).HandlerKey=_planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY;
				}else if(child!=null)
				{
					_planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY = ((((IEventHandler)child))).HandlerKey;
					InternalOnPropertyChanged("PROJINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY);

				}

				return (IEventHandler)child;
			}
            set
            {
                if (CanAutoLoad("PROJINHERITFRMLAKEY"))
					{
						LoadByKey();
					}
                
                bool bValueChanged=false;
                if ((value == null &&
                    _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY != Welririx.Core.Business.NullDefault.IntDefault)
                    || (value != null &&
                    _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY != value.HandlerKey))
                {
                    _planningConditionInheritanceRuleBaseData.SetDirty("PROJINHERITFRMLAKEY");
                    bValueChanged = true;
                }
				if (value == null || value.HandlerKey == 0)
                {
					RemoveChild("Welririx.Core.EventHandler", "ProjectInheritanceRuleFormula");
                    _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY = 1;
                }
				else
				{								
					SetChild("Welririx.Core.EventHandler", "ProjectInheritanceRuleFormula", (Welririx.Core.Business.IComponent) value);
					_planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY = value.HandlerKey;
				}
                _planningConditionInheritanceRuleBaseData.SetNotNull("PROJINHERITFRMLAKEY");
                if (bValueChanged)
                    InternalOnPropertyChanged("PROJINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY);
                }
		}

		/// <summary>
		/// Specified which CDR Product is associated with this component
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "CDR Planning";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.CDRInternal)]
		/// <summary>
		/// Get underlying data store of the object
		/// </summary>
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionInheritanceRuleBaseData;
			}
		}

        #endregion


        #region Methods

		protected override Result CheckAllRequired()
		{
			Result r = Result.Success;
			
			r = base.CheckAllRequired();
			return r;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result r, childResult = Result.Success;
			r = base.CheckChildrenInDatabase(); //check all children of base objects
			if (BuildingInheritanceRuleFormula != null)
			{			
                childResult = BuildingInheritanceRuleFormula.CheckInDatabase();
                                
				if (!childResult.IsSuccess)
				{
					r = r.Add(new Result(3784000 , ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","BuildingInheritanceRuleFormula")));
					r = r.Add(childResult);
				}
                else if (IsDirty("BLDGINHERITFRMLAKEY") && !BuildingInheritanceRuleFormula.IsEffective && BuildingInheritanceRuleFormula.IsLoaded) {
						r = r.Add(new Result((int)Welririx.Core.CDRException.ErrorCode.EFFECTIVENOTLOADED, ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","BuildingInheritanceRuleFormula")));
				}
                else
                     BuildingInheritanceRuleFormula = BuildingInheritanceRuleFormula;// to make sure the fkey column object is set.
            }
			if (InheritanceRuleFormula != null)
			{			
                childResult = InheritanceRuleFormula.CheckInDatabase();
                                
				if (!childResult.IsSuccess)
				{
					r = r.Add(new Result(3784001 , ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","InheritanceRuleFormula")));
					r = r.Add(childResult);
				}
                else if (IsDirty("INHERITFRMLA") && !InheritanceRuleFormula.IsEffective && InheritanceRuleFormula.IsLoaded) {
						r = r.Add(new Result((int)Welririx.Core.CDRException.ErrorCode.EFFECTIVENOTLOADED, ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","InheritanceRuleFormula")));
				}
                else
                     InheritanceRuleFormula = InheritanceRuleFormula;// to make sure the fkey column object is set.
            }
			if (PlanningInheritanceRuleFormula != null)
			{			
                childResult = PlanningInheritanceRuleFormula.CheckInDatabase();
                                
				if (!childResult.IsSuccess)
				{
					r = r.Add(new Result(3784002 , ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","PlanningInheritanceRuleFormula")));
					r = r.Add(childResult);
				}
                else if (IsDirty("PLANINHERITFRMLAKEY") && !PlanningInheritanceRuleFormula.IsEffective && PlanningInheritanceRuleFormula.IsLoaded) {
						r = r.Add(new Result((int)Welririx.Core.CDRException.ErrorCode.EFFECTIVENOTLOADED, ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","PlanningInheritanceRuleFormula")));
				}
                else
                     PlanningInheritanceRuleFormula = PlanningInheritanceRuleFormula;// to make sure the fkey column object is set.
            }
			if (ProjectInheritanceRuleFormula != null)
			{			
                childResult = ProjectInheritanceRuleFormula.CheckInDatabase();
                                
				if (!childResult.IsSuccess)
				{
					r = r.Add(new Result(3784003 , ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","ProjectInheritanceRuleFormula")));
					r = r.Add(childResult);
				}
                else if (IsDirty("PROJINHERITFRMLAKEY") && !ProjectInheritanceRuleFormula.IsEffective && ProjectInheritanceRuleFormula.IsLoaded) {
						r = r.Add(new Result((int)Welririx.Core.CDRException.ErrorCode.EFFECTIVENOTLOADED, ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective","ProjectInheritanceRuleFormula")));
				}
                else
                     ProjectInheritanceRuleFormula = ProjectInheritanceRuleFormula;// to make sure the fkey column object is set.
            }
			return r;
		}

		/// <summary>
		/// Implementation for GetDataValue
		/// 
		/// Returns an object relating to the name specified, or null if the object
		/// does not have a data value with the given name.
		/// </summary>
		/// <param name="name">The name of the Data Value to return</param>
		/// <returns>object, which is the Data Value for the name specified</returns>
		public override object GetDataValue(string name)
		{
			object oDataValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.ADDDTTM;
					break;
				}
				case "APPLANPLCONDINHERITRULEKEY":
				{
					oDataValue=_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY;
					break;
				}
				case "BLDGINHERITFRMLAKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY;
					break;
				}
				case "CDSYSTEMAPPLTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE;
					break;
				}
				case "INHERITFRMLA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.INHERITFRMLA;
					break;
				}
				case "INHERITRULETYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.INHERITRULETYPE;
					break;
				}
				case "INHERITTITLE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.INHERITTITLE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.MODDTTM;
					break;
				}
				case "PLANINHERITFRMLAKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY;
					break;
				}
				case "PROJINHERITFRMLAKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					oDataValue=_planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY;
					break;
				}
				default:
				{
					oDataValue=base.GetDataValue(name);
					break;
				}
			}
			return oDataValue;
		}//end GetDataValue

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result r = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANPLCNDINHRTRL_BLDGFRMLA1"))
			{
				CRelation k=new CRelation();
				k.Name="FK_PLANPLCNDINHRTRL_BLDGFRMLA";
				k.FromProdFamAndTable="CDR.Planning.PLANPLCONDINHERITRULE";
				k.FromKey="BLDGINHERITFRMLAKEY";
				k.ToProdFamAndTable="Core.EVENTHANDLER";
				k.ToKey="HANDLERKEY";
				k.CommonID="PlanningConditionInheritanceRules";
				oFKRelationships.Add("FK_PLANPLCNDINHRTRL_BLDGFRMLA1",k);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDINHERITRULE_FORMU1"))
			{
				CRelation k=new CRelation();
				k.Name="FK_PLANPLCONDINHERITRULE_FORMU";
				k.FromProdFamAndTable="CDR.Planning.PLANPLCONDINHERITRULE";
				k.FromKey="INHERITFRMLA";
				k.ToProdFamAndTable="Core.EVENTHANDLER";
				k.ToKey="HANDLERKEY";
				k.CommonID="PlanningConditionInheritanceRuleFormula";
				oFKRelationships.Add("FK_PLANPLCONDINHERITRULE_FORMU1",k);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCNDINHRTRL_PLANFRMLA1"))
			{
				CRelation k=new CRelation();
				k.Name="FK_PLANPLCNDINHRTRL_PLANFRMLA";
				k.FromProdFamAndTable="CDR.Planning.PLANPLCONDINHERITRULE";
				k.FromKey="PLANINHERITFRMLAKEY";
				k.ToProdFamAndTable="Core.EVENTHANDLER";
				k.ToKey="HANDLERKEY";
				k.CommonID="PlanningConditionInheritanceRules";
				oFKRelationships.Add("FK_PLANPLCNDINHRTRL_PLANFRMLA1",k);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPLCNDINHRTRL_PROJFRMLA1"))
			{
				CRelation k=new CRelation();
				k.Name="FK_PLANPLCNDINHRTRL_PROJFRMLA";
				k.FromProdFamAndTable="CDR.Planning.PLANPLCONDINHERITRULE";
				k.FromKey="PROJINHERITFRMLAKEY";
				k.ToProdFamAndTable="Core.EVENTHANDLER";
				k.ToKey="HANDLERKEY";
				k.CommonID="PlanningConditionInheritanceRules";
				oFKRelationships.Add("FK_PLANPLCNDINHRTRL_PROJFRMLA1",k);
			}
			return r;
		}

		/// <summary>
		/// Implementation for GetSchemaTable
		/// 
		/// Returns the shared object schema table.
		/// </summary>
		/// <param name="oTable">SchemaTable, returned</param>
		/// <returns>Result object containing return codes</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result r=Result.Success;
			if(m_SchemaTable==null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable==null)
					{

    					oTable = new SchemaTable();
						oTable.Name = "PLANPLCONDINHERITRULE";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanningConditionInheritanceRule";
						oTable.ProductFamily = "CDR.Planning";

			
						//SchemaColumn ADDBY
						SchemaColumn c;
						c = new SchemaColumn();
						c.Name = "ADDBY";
						c.CommonID = "AddedBy";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 30;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"";
						c.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDBY", c);

						//SchemaColumn ADDDTTM
						c = new SchemaColumn();
						c.Name = "ADDDTTM";
						c.CommonID = "AddedDateTime";
						c.DataType = "T";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"GETDATE()";
						c.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDDTTM", c);

						//SchemaColumn BLDGINHERITFRMLAKEY
						c = new SchemaColumn();
						c.Name = "BLDGINHERITFRMLAKEY";
						c.CommonID = "BuildingInheritanceRuleFormula";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"1";
						c.HasCheckConstraint = false;
						c.FKey = "Core.EVENTHANDLER";
						c.FKeyAsCommonID = "Core.EventHandler";
						c.FKeyColName = "HANDLERKEY";

                        oTable.Columns.Add("BLDGINHERITFRMLAKEY", c);

						//SchemaColumn CDSYSTEMAPPLTYPE
						c = new SchemaColumn();
						c.Name = "CDSYSTEMAPPLTYPE";
						c.CommonID = "CDSystemApplicationType";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"";
						c.HasCheckConstraint = true;

                        oTable.Columns.Add("CDSYSTEMAPPLTYPE", c);

						//SchemaColumn INHERITFRMLA
						c = new SchemaColumn();
						c.Name = "INHERITFRMLA";
						c.CommonID = "InheritanceRuleFormula";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"1";
						c.HasCheckConstraint = false;
						c.FKey = "Core.EVENTHANDLER";
						c.FKeyAsCommonID = "Core.EventHandler";
						c.FKeyColName = "HANDLERKEY";

                        oTable.Columns.Add("INHERITFRMLA", c);

						//SchemaColumn INHERITTITLE
						c = new SchemaColumn();
						c.Name = "INHERITTITLE";
						c.CommonID = "InheritanceRuleTitle";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 300;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"";
						c.HasCheckConstraint = false;
						c.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("InheritanceRuleTitle");

                        oTable.Columns.Add("INHERITTITLE", c);

						//SchemaColumn INHERITRULETYPE
						c = new SchemaColumn();
						c.Name = "INHERITRULETYPE";
						c.CommonID = "InheritanceRuleType";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"1";
						c.HasCheckConstraint = true;

                        oTable.Columns.Add("INHERITRULETYPE", c);

						//SchemaColumn MODBY
						c = new SchemaColumn();
						c.Name = "MODBY";
						c.CommonID = "LastModifiedBy";
						c.DataType = "V";
						c.ParentObject = oTable;
						c.Length = 30;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"";
						c.HasCheckConstraint = false;

                        oTable.Columns.Add("MODBY", c);

						//SchemaColumn MODDTTM
						c = new SchemaColumn();
						c.Name = "MODDTTM";
						c.CommonID = "LastModifiedDateTime";
						c.DataType = "T";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"";
						c.HasCheckConstraint = false;

                        oTable.Columns.Add("MODDTTM", c);

						//SchemaColumn APPLANPLCONDINHERITRULEKEY
						c = new SchemaColumn();
						c.Name = "APPLANPLCONDINHERITRULEKEY";
						c.CommonID = "PlanningConditionInheritanceRuleKey";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"";
						c.HasCheckConstraint = false;

						c.Key = "PRIMARY";
						c.RefTable = "ZEQ_PLANPLCONDINHERITRULE";

						oTable.PrimaryKeyColl.Add("APPLANPLCONDINHERITRULEKEY");

                        oTable.Columns.Add("APPLANPLCONDINHERITRULEKEY", c);

						//SchemaColumn PLANINHERITFRMLAKEY
						c = new SchemaColumn();
						c.Name = "PLANINHERITFRMLAKEY";
						c.CommonID = "PlanningInheritanceRuleFormula";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"1";
						c.HasCheckConstraint = false;
						c.FKey = "Core.EVENTHANDLER";
						c.FKeyAsCommonID = "Core.EventHandler";
						c.FKeyColName = "HANDLERKEY";

                        oTable.Columns.Add("PLANINHERITFRMLAKEY", c);

						//SchemaColumn PROJINHERITFRMLAKEY
						c = new SchemaColumn();
						c.Name = "PROJINHERITFRMLAKEY";
						c.CommonID = "ProjectInheritanceRuleFormula";
						c.DataType = "I";
						c.ParentObject = oTable;
						c.Length = 0;
						c.UseSearchOrder=0;
						c.ShowSearchOrder=0;
						c.DefaultValue = @"1";
						c.HasCheckConstraint = false;
						c.FKey = "Core.EVENTHANDLER";
						c.FKeyAsCommonID = "Core.EventHandler";
						c.FKeyColName = "HANDLERKEY";

                            oTable.Columns.Add("PROJINHERITFRMLAKEY", c);

                        oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanningConditionInheritanceRule";
						oTable.TableType = Welririx.Core.Data.TableType.PseudoUpgradable;
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return r;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("BuildingApplicationTypes") ==0)
			{
				return "CDR.Planning.PlanningConditionInheritanceBuildingApplType";
			}
			else if (sFKCommonID.CompareTo("PlanningApplicationTypes") ==0)
			{
				return "CDR.Planning.PlanningConditionInheritancePlanningApplType";
			}
			else if (sFKCommonID.CompareTo("ProjectApplicationTypes") ==0)
			{
				return "CDR.Planning.PlanningConditionInheritanceProjectApplType";
			}
			else if (sFKCommonID.CompareTo("PlanningConditionTypes") ==0)
			{
				return "CDR.Planning.PlanningConditionType";
			}
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result r = Result.Success;
			oTable = null;
			r = GetSchemaTable(out oTable);

			if (r.IsSuccess)
			{
				r = AppendParentClassColumnsToSchema(ref oTable);
			}
			return r;
		}

		/// <summary>
		/// Sets the data value for the data item with name specified
		/// </summary>
		/// <param name="name">The name of the Data Value to set</param>
		/// <param name="value">The new value</param>
		public override Result SetDataValue(string name, object value)
		{ 
			Result r = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is string)

					{
						if((string)value!=_planningConditionInheritanceRuleBaseData.ADDBY)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("ADDBY");
							_planningConditionInheritanceRuleBaseData.ADDBY=(string)value;
							InternalOnPropertyChanged("ADDBY", _planningConditionInheritanceRuleBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("ADDBY");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is DateTime)

					{
						if((DateTime)value!=_planningConditionInheritanceRuleBaseData.ADDDTTM)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("ADDDTTM");
							_planningConditionInheritanceRuleBaseData.ADDDTTM=(DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planningConditionInheritanceRuleBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				}
				case "APPLANPLCONDINHERITRULEKEY":
				{
					if (value is int)

					{
						if((int)value!=_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("APPLANPLCONDINHERITRULEKEY");
							IsValid=false;
							IsLoaded=false;
							_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY=(int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPLCONDINHERITRULEKEY", _planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("APPLANPLCONDINHERITRULEKEY");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("APPLANPLCONDINHERITRULEKEY");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
				case "BLDGINHERITFRMLAKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is int)

					{
						if((int)value!=_planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("BLDGINHERITFRMLAKEY");
							_planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY=(int)value;
							InternalOnPropertyChanged("BLDGINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("BLDGINHERITFRMLAKEY");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("BLDGINHERITFRMLAKEY");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
				case "CDSYSTEMAPPLTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is CDRProductFamily)
					{
						SetProperty("CDSystemApplicationType",value);
					}
					else if (value is int)

					{
						if((int)value!=_planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("CDSYSTEMAPPLTYPE");
							_planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE=(int)value;
							InternalOnPropertyChanged("CDSYSTEMAPPLTYPE", _planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("CDSYSTEMAPPLTYPE");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("CDSYSTEMAPPLTYPE");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
				case "INHERITFRMLA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is int)

					{
						if((int)value!=_planningConditionInheritanceRuleBaseData.INHERITFRMLA)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("INHERITFRMLA");
							_planningConditionInheritanceRuleBaseData.INHERITFRMLA=(int)value;
							InternalOnPropertyChanged("INHERITFRMLA", _planningConditionInheritanceRuleBaseData.INHERITFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("INHERITFRMLA");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("INHERITFRMLA");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
				case "INHERITRULETYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is InheritanceRuleTypeEnum)
					{
						SetProperty("InheritanceRuleType",value);
					}
					else if (value is int)

					{
						if((int)value!=_planningConditionInheritanceRuleBaseData.INHERITRULETYPE)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("INHERITRULETYPE");
							_planningConditionInheritanceRuleBaseData.INHERITRULETYPE=(int)value;
							InternalOnPropertyChanged("INHERITRULETYPE", _planningConditionInheritanceRuleBaseData.INHERITRULETYPE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("INHERITRULETYPE");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("INHERITRULETYPE");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
				case "INHERITTITLE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is string)

					{
						if((string)value!=_planningConditionInheritanceRuleBaseData.INHERITTITLE)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("INHERITTITLE");
							IsValid=false;
							_planningConditionInheritanceRuleBaseData.INHERITTITLE=(string)value;
							InternalOnPropertyChanged("INHERITTITLE", _planningConditionInheritanceRuleBaseData.INHERITTITLE);
							if (Welririx.Core.Business.Component.IsEmptyValue(value)){
								SetDataValue("APPLANPLCONDINHERITRULEKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("INHERITTITLE");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("INHERITTITLE");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is string)

					{
						if((string)value!=_planningConditionInheritanceRuleBaseData.MODBY)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("MODBY");
							_planningConditionInheritanceRuleBaseData.MODBY=(string)value;
							InternalOnPropertyChanged("MODBY", _planningConditionInheritanceRuleBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("MODBY");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is DateTime)

					{
						if((DateTime)value!=_planningConditionInheritanceRuleBaseData.MODDTTM)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("MODDTTM");
							_planningConditionInheritanceRuleBaseData.MODDTTM=(DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planningConditionInheritanceRuleBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
					}
					break;
				}
				case "PLANINHERITFRMLAKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is int)

					{
						if((int)value!=_planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("PLANINHERITFRMLAKEY");
							_planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY=(int)value;
							InternalOnPropertyChanged("PLANINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("PLANINHERITFRMLAKEY");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("PLANINHERITFRMLAKEY");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
				case "PROJINHERITFRMLAKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	

					if (value is int)

					{
						if((int)value!=_planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY)

						{
							_planningConditionInheritanceRuleBaseData.SetDirty("PROJINHERITFRMLAKEY");
							_planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY=(int)value;
							InternalOnPropertyChanged("PROJINHERITFRMLAKEY", _planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_planningConditionInheritanceRuleBaseData.SetNull("PROJINHERITFRMLAKEY");
						}
						else
						{
							_planningConditionInheritanceRuleBaseData.SetNotNull("PROJINHERITFRMLAKEY");
						}
					}
					else
					{
						r = new Result((int)Welririx.Core.CDRException.ErrorCode.INVALIDPROPERTYVALUE,
							ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					r = base.SetDataValue(name, value);
					break;
				}
			}
			return r;
		}//end SetDataValue

		/// <summary>
		/// Sets the default property values of the business object.
		/// </summary>
		public override void SetDefaultValues()
        {
			_planningConditionInheritanceRuleBaseData.ADDBY=Welririx.Core.Business.NullDefault.StringDefault;
			_planningConditionInheritanceRuleBaseData.ADDDTTM=Welririx.Core.Business.NullDefault.DateTimeDefault;
			_planningConditionInheritanceRuleBaseData.APPLANPLCONDINHERITRULEKEY=Welririx.Core.Business.NullDefault.IntDefault;
			_planningConditionInheritanceRuleBaseData.BLDGINHERITFRMLAKEY=Welririx.Core.Business.NullDefault.IntDefault;
			_planningConditionInheritanceRuleBaseData.CDSYSTEMAPPLTYPE=Welririx.Core.Business.NullDefault.IntDefault;
			_planningConditionInheritanceRuleBaseData.INHERITFRMLA=Welririx.Core.Business.NullDefault.IntDefault;
			_planningConditionInheritanceRuleBaseData.INHERITRULETYPE=1;
			_planningConditionInheritanceRuleBaseData.INHERITTITLE=Welririx.Core.Business.NullDefault.StringDefault;
			_planningConditionInheritanceRuleBaseData.MODBY=Welririx.Core.Business.NullDefault.StringDefault;
			_planningConditionInheritanceRuleBaseData.MODDTTM=Welririx.Core.Business.NullDefault.DateTimeDefault;
			_planningConditionInheritanceRuleBaseData.PLANINHERITFRMLAKEY=Welririx.Core.Business.NullDefault.IntDefault;
			_planningConditionInheritanceRuleBaseData.PROJINHERITFRMLAKEY=Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}

        #endregion

        /// <summary>
        /// Data class for PlanningConditionInheritanceRuleBaseData
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PlanningConditionInheritanceRuleBaseData :Welririx.Core.Business.ComponentData<PlanningConditionInheritanceRuleBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPLANPLCONDINHERITRULEKEY;
			public int BLDGINHERITFRMLAKEY;
			public int CDSYSTEMAPPLTYPE;
			public int INHERITFRMLA;
			public int INHERITRULETYPE;
			public string INHERITTITLE;
			public string MODBY;
			public DateTime MODDTTM;
			public int PLANINHERITFRMLAKEY;
			public int PROJINHERITFRMLAKEY;
			
			//Constructor
			/// <summary>
			/// Constructor initializes the underlying data values
			/// </summary>
			public PlanningConditionInheritanceRuleBaseData() : base(12)
			{
			}
			
	        /// <summary>
	        /// Returns the array index value for the property with the specified name
	        /// Used in the Set and Get property methods
	        /// </summary>
	        /// <param name="name">The name of the property</param>
	        /// <returns>Index value for the Property</returns>
			public override int GetColumnIndex(string name)
			{
				int iColumn = -1;
				switch(name.ToUpper())
				{
				case "ADDBY":
					iColumn=0;
					break;
				case "ADDDTTM":
					iColumn=1;
					break;
				case "APPLANPLCONDINHERITRULEKEY":
					iColumn=2;
					break;
				case "BLDGINHERITFRMLAKEY":
					iColumn=3;
					break;
				case "CDSYSTEMAPPLTYPE":
					iColumn=4;
					break;
				case "INHERITFRMLA":
					iColumn=5;
					break;
				case "INHERITRULETYPE":
					iColumn=6;
					break;
				case "INHERITTITLE":
					iColumn=7;
					break;
				case "MODBY":
					iColumn=8;
					break;
				case "MODDTTM":
					iColumn=9;
					break;
				case "PLANINHERITFRMLAKEY":
					iColumn=10;
					break;
				case "PROJINHERITFRMLAKEY":
					iColumn=11;
					break;
				}
				return iColumn;
			} 

			protected override void Copy(PlanningConditionInheritanceRuleBaseData from, PlanningConditionInheritanceRuleBaseData to)
			{
				to.ADDBY=from.ADDBY;
				to.ADDDTTM=from.ADDDTTM;
				to.APPLANPLCONDINHERITRULEKEY=from.APPLANPLCONDINHERITRULEKEY;
				to.BLDGINHERITFRMLAKEY=from.BLDGINHERITFRMLAKEY;
				to.CDSYSTEMAPPLTYPE=from.CDSYSTEMAPPLTYPE;
				to.INHERITFRMLA=from.INHERITFRMLA;
				to.INHERITRULETYPE=from.INHERITRULETYPE;
				to.INHERITTITLE=from.INHERITTITLE;
				to.MODBY=from.MODBY;
				to.MODDTTM=from.MODDTTM;
				to.PLANINHERITFRMLAKEY=from.PLANINHERITFRMLAKEY;
				to.PROJINHERITFRMLAKEY=from.PROJINHERITFRMLAKEY;
			}
		} 
    }
}
