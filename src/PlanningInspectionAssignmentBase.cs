using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Planning
{
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanningInspectionAssignmentBase : Component, IPlanningInspectionAssignmentBase
	{
		protected static SchemaTable m_SchemaTable;
		static object m_SchemaTableSync = new object();

		private PlanningInspectionAssignmentBaseData _planningInspectionAssignmentBaseData = new PlanningInspectionAssignmentBaseData();

		#region Constructors

		public PlanningInspectionAssignmentBase()
		{
			m_sTableName = "PLANINSPASSIGNMENT";

			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));

			SetDefaultValues();
		}

		public PlanningInspectionAssignmentBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PLANINSPASSIGNMENT";

			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "PLANTYPEKEY"));

			SetDefaultValues();
		}

		#endregion
		#region Public Properties

		public virtual String AssignmentArea
		{
			get
			{
				if (CanAutoLoad("ASSGNAREA"))
				{
					LoadByKey();
				}
		
				return _planningInspectionAssignmentBaseData.ASSGNAREA;
			}
			set
			{
				if (CanAutoLoad("ASSGNAREA"))
				{
					LoadByKey();
				}
			
				bool dirty = false;
		
				if (_planningInspectionAssignmentBaseData.ASSGNAREA != value)
				{

					_planningInspectionAssignmentBaseData.SetDirty("ASSGNAREA");
					dirty = true;
			
					IsValid = false;
        
					if(Component.IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}
				
				if(Component.IsEmptyValue(value))
				{
					_planningInspectionAssignmentBaseData.SetNull("ASSGNAREA");
					_planningInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
				}
				else
				{
					_planningInspectionAssignmentBaseData.SetNotNull("ASSGNAREA");
					_planningInspectionAssignmentBaseData.ASSGNAREA = value;
				}
				
				if (dirty)
				{
					InternalOnPropertyChanged("ASSGNAREA", _planningInspectionAssignmentBaseData.ASSGNAREA);
				}
			}
		}

		public virtual IPlanningInspectionAssignmentGroup AssignmentGroup
		{
			get
			{
				if (CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent oComponent = null;
				
				if (_planningInspectionAssignmentBaseData.ASSGNGROUP == NullDefault.IntDefault)
				{
	_planningInspectionAssignmentBaseData.ASSGNGROUP = 1;
					_planningInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
				}
				
				// get by key
				result = GetChild("Welririx.CDR.Planning.PlanningInspectionAssignmentGroup", "AssignmentGroup", ref oComponent, true);

				if(result[0].Code == 30)
				{
					((IPlanningInspectionAssignmentGroupBase)oComponent).AssignmentGroupKey = _planningInspectionAssignmentBaseData.ASSGNGROUP;
				}
				else if ( oComponent != null )
				{
					_planningInspectionAssignmentBaseData.ASSGNGROUP = ((IPlanningInspectionAssignmentGroupBase)oComponent).AssignmentGroupKey;
					InternalOnPropertyChanged("ASSGNGROUP", _planningInspectionAssignmentBaseData.ASSGNGROUP);
				}

				return (IPlanningInspectionAssignmentGroup)oComponent;
			}
			set
			{
				if (CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();
				}
				
				bool dirty = false;

				if ( (value == null && _planningInspectionAssignmentBaseData.ASSGNGROUP != NullDefault.IntDefault) ||
					 (value != null && _planningInspectionAssignmentBaseData.ASSGNGROUP != ((IPlanningInspectionAssignmentGroupBase)value).AssignmentGroupKey) )
				{
					_planningInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
					dirty = true;
			
					IsValid = false;

					if(Component.IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}

				if ( value == null || ((IPlanningInspectionAssignmentGroupBase)value).AssignmentGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningInspectionAssignmentGroup", "AssignmentGroup");
	_planningInspectionAssignmentBaseData.ASSGNGROUP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningInspectionAssignmentGroup", "AssignmentGroup", value);
					_planningInspectionAssignmentBaseData.ASSGNGROUP = ((IPlanningInspectionAssignmentGroupBase)value).AssignmentGroupKey;
				}
				_planningInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
				
				if (dirty)
				{
					InternalOnPropertyChanged("ASSGNGROUP", _planningInspectionAssignmentBaseData.ASSGNGROUP);
				}
			}
		}

		public virtual Int32 AssignmentKey
		{
			get
			{
				return _planningInspectionAssignmentBaseData.ASSGNKEY;
			}
			set
			{
				bool bNotify = false;
				bool bPropChanged = false;

				if (_planningInspectionAssignmentBaseData.ASSGNKEY != value)
				{

					_planningInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
					bPropChanged = true;
			
					IsValid = false;
					IsLoaded = false;
        
                    // PropertyChange notification should occur after all the fields have been set.
                    bNotify = true;
				}
				
				if(Component.IsEmptyValue(value))
				{
					_planningInspectionAssignmentBaseData.SetNull("ASSGNKEY");
					_planningInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
					_planningInspectionAssignmentBaseData.ASSGNKEY = value;
				}
				
				// Need to notify the parent, if the key is changed, so that the parent can update the in-memory dictionary.
				if (bNotify)
				{
					NotifyParent();
				}
				
				// Notify that the property has changed only after all the fields that need to be changed have been changed
				if (bPropChanged)
				{
					InternalOnPropertyChanged("ASSGNKEY", _planningInspectionAssignmentBaseData.ASSGNKEY);
				}
			}
		}

		public virtual IInspectionType InspectionType
		{
			get
			{
				if (CanAutoLoad("INSPTYPEKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent oComponent = null;
				
				if (_planningInspectionAssignmentBaseData.INSPTYPEKEY == NullDefault.IntDefault)
				{
	_planningInspectionAssignmentBaseData.INSPTYPEKEY = 1;
					_planningInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
				}
				
				// get by key
				result = GetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", ref oComponent, true);

				if(result[0].Code == 30)
				{
					((IInspectionTypeBase)oComponent).InspectionTypeKey = _planningInspectionAssignmentBaseData.INSPTYPEKEY;
				}
				else if ( oComponent != null )
				{
					_planningInspectionAssignmentBaseData.INSPTYPEKEY = ((IInspectionTypeBase)oComponent).InspectionTypeKey;
					InternalOnPropertyChanged("INSPTYPEKEY", _planningInspectionAssignmentBaseData.INSPTYPEKEY);
				}

				return (IInspectionType)oComponent;
			}
			set
			{
				if (CanAutoLoad("INSPTYPEKEY"))
				{
					LoadByKey();
				}
				
				bool dirty = false;

				if ( (value == null && _planningInspectionAssignmentBaseData.INSPTYPEKEY != NullDefault.IntDefault) ||
					 (value != null && _planningInspectionAssignmentBaseData.INSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey) )
				{
					_planningInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
					dirty = true;
			
					IsValid = false;

					if(Component.IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}

				if ( value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.InspectionType", "InspectionType");
	_planningInspectionAssignmentBaseData.INSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.InspectionType", "InspectionType", value);
					_planningInspectionAssignmentBaseData.INSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
				}
				_planningInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
				
				if (dirty)
				{
					InternalOnPropertyChanged("INSPTYPEKEY", _planningInspectionAssignmentBaseData.INSPTYPEKEY);
				}
			}
		}

		public virtual IEmployee Inspector
		{
			get
			{
				if (CanAutoLoad("INSPECTOR"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent oComponent = null;
				
				if (_planningInspectionAssignmentBaseData.INSPECTOR == NullDefault.StringDefault)
				{
	_planningInspectionAssignmentBaseData.INSPECTOR = " ";
					_planningInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
				}
				
				// get by key
				result = GetChild("Welririx.Resources.Employee", "Inspector", ref oComponent, true);

				if(result[0].Code == 30)
				{
					((IEmployeeBase)oComponent).EmployeeID = _planningInspectionAssignmentBaseData.INSPECTOR;
				}
				else if ( oComponent != null )
				{
					_planningInspectionAssignmentBaseData.INSPECTOR = ((IEmployeeBase)oComponent).EmployeeID;
					InternalOnPropertyChanged("INSPECTOR", _planningInspectionAssignmentBaseData.INSPECTOR);
				}

				return (IEmployee)oComponent;
			}
			set
			{
				if (CanAutoLoad("INSPECTOR"))
				{
					LoadByKey();
				}
				
				bool dirty = false;

				if ( (value == null && _planningInspectionAssignmentBaseData.INSPECTOR != NullDefault.StringDefault) ||
					 (value != null && _planningInspectionAssignmentBaseData.INSPECTOR != ((IEmployeeBase)value).EmployeeID) )
				{
					_planningInspectionAssignmentBaseData.SetDirty("INSPECTOR");
					dirty = true;
				}

				if ( value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Inspector");
	_planningInspectionAssignmentBaseData.INSPECTOR = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Inspector", value);
					_planningInspectionAssignmentBaseData.INSPECTOR = ((IEmployeeBase)value).EmployeeID;
				}
				_planningInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
				
				if (dirty)
				{
					InternalOnPropertyChanged("INSPECTOR", _planningInspectionAssignmentBaseData.INSPECTOR);
				}
			}
		}

		public virtual IApplicationType PlanningType
		{
			get
			{
				if (CanAutoLoad("PLANTYPEKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent oComponent = null;
				
				if (_planningInspectionAssignmentBaseData.PLANTYPEKEY == NullDefault.IntDefault)
				{
	_planningInspectionAssignmentBaseData.PLANTYPEKEY = 1;
					_planningInspectionAssignmentBaseData.SetNotNull("PLANTYPEKEY");
				}
				
				// get by key
				result = GetChild("Welririx.CDR.Planning.ApplicationType", "PlanningType", ref oComponent, true);

				if(result[0].Code == 30)
				{
					((IApplicationTypeBase)oComponent).ApplicationTypeKey = _planningInspectionAssignmentBaseData.PLANTYPEKEY;
				}
				else if ( oComponent != null )
				{
					_planningInspectionAssignmentBaseData.PLANTYPEKEY = ((IApplicationTypeBase)oComponent).ApplicationTypeKey;
					InternalOnPropertyChanged("PLANTYPEKEY", _planningInspectionAssignmentBaseData.PLANTYPEKEY);
				}

				return (IApplicationType)oComponent;
			}
			set
			{
				if (CanAutoLoad("PLANTYPEKEY"))
				{
					LoadByKey();
				}
				
				bool dirty = false;

				if ( (value == null && _planningInspectionAssignmentBaseData.PLANTYPEKEY != NullDefault.IntDefault) ||
					 (value != null && _planningInspectionAssignmentBaseData.PLANTYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey) )
				{
					_planningInspectionAssignmentBaseData.SetDirty("PLANTYPEKEY");
					dirty = true;
			
					IsValid = false;

					if(Component.IsEmptyValue(value))
					{
						AssignmentKey = NullDefault.IntDefault;
					}
				}

				if ( value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ApplicationType", "PlanningType");
	_planningInspectionAssignmentBaseData.PLANTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ApplicationType", "PlanningType", value);
					_planningInspectionAssignmentBaseData.PLANTYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_planningInspectionAssignmentBaseData.SetNotNull("PLANTYPEKEY");
				
				if (dirty)
				{
					InternalOnPropertyChanged("PLANTYPEKEY", _planningInspectionAssignmentBaseData.PLANTYPEKEY);
				}
			}
		}
		#endregion

		public override string SystemLicense { 
			get { return "CDR Planning"; }
		}

		#region Overrides

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningInspectionAssignmentBaseData;
			}
		}

		
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			
			// check base object requirement
			result = base.CheckAllRequired();
			
			if(IsNull("ASSGNAREA"))
			{
				result = result.Add(new Result(4741000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentArea", "PlanningInspectionAssignment")));
			}
			
			if ( AssignmentGroup != null )
			{
				childResult = AssignmentGroup.CheckRequiredIDs();
			}
		
			if(AssignmentGroup == null || AssignmentGroup.IsNullRec || IsNull("ASSGNGROUP") || ! childResult.IsSuccess )
			{
				result = result.Add(childResult);
				result = result.Add(new Result(4741001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentGroup", "PlanningInspectionAssignment")));
			}
			
			if(IsNull("ASSGNKEY") && ComponentStatus != ComponentProcessStatus.Insert)
			{
				result = result.Add(new Result(4741003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentKey", "PlanningInspectionAssignment")));
			}
			
			if ( InspectionType != null )
			{
				childResult = InspectionType.CheckRequiredIDs();
			}
		
			if(InspectionType == null || InspectionType.IsNullRec || IsNull("INSPTYPEKEY") || ! childResult.IsSuccess )
			{
				result = result.Add(childResult);
				result = result.Add(new Result(4741006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionType", "PlanningInspectionAssignment")));
			}
			
			if ( Inspector != null )
			{
				childResult = Inspector.CheckRequiredIDs();
			}
		
			if(Inspector == null || Inspector.IsNullRec || IsNull("INSPECTOR") || ! childResult.IsSuccess )
			{
				result = result.Add(childResult);
				result = result.Add(new Result(4741004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Inspector", "PlanningInspectionAssignment")));
			}
			
			if ( PlanningType != null )
			{
				childResult = PlanningType.CheckRequiredIDs();
			}
		
			if(PlanningType == null || PlanningType.IsNullRec || IsNull("PLANTYPEKEY") || ! childResult.IsSuccess )
			{
				result = result.Add(childResult);
				result = result.Add(new Result(4741008, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "PlanningType", "PlanningInspectionAssignment")));
			}
			
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			
			// check base object children
			result = base.CheckChildrenInDatabase();
			
			if ( AssignmentGroup != null )
			{
				childResult = AssignmentGroup.CheckInDatabase();

				if ( ! childResult.IsSuccess )
				{
					result = result.Add(new Result(4741002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignmentGroup")));
					result = result.Add(childResult);
				}
				// Ensure that requirement: PlanningInspectionAssignmentGroup is effective. Fetch the component if needed.
				else if (IsDirty("ASSGNGROUP") && !AssignmentGroup.IsEffective && ((IReadOnlyComponent)AssignmentGroup).IsLoaded)
				{ 
				    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignmentGroup"))); 
				}
				else
				{
				    AssignmentGroup = AssignmentGroup;
				}
			}

			if ( InspectionType != null )
			{
				childResult = InspectionType.CheckInDatabase();

				if ( ! childResult.IsSuccess )
				{
					result = result.Add(new Result(4741007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					result = result.Add(childResult);
				}
				// Ensure that requirement: InspectionType is effective. Fetch the component if needed.
				else if (IsDirty("INSPTYPEKEY") && !InspectionType.IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded)
				{ 
				    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionType"))); 
				}
				else
				{
				    InspectionType = InspectionType;
				}
			}

			if ( Inspector != null )
			{
				childResult = Inspector.CheckInDatabase();

				if ( ! childResult.IsSuccess )
				{
					result = result.Add(new Result(4741005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Inspector")));
					result = result.Add(childResult);
				}
				// Ensure that requirement: Employee is effective. Fetch the component if needed.
				else if (IsDirty("INSPECTOR") && !Inspector.IsEffective && ((IReadOnlyComponent)Inspector).IsLoaded)
				{ 
				    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Inspector"))); 
				}
				else
				{
				    Inspector = Inspector;
				}
			}

			if ( PlanningType != null )
			{
				childResult = PlanningType.CheckInDatabase();

				if ( ! childResult.IsSuccess )
				{
					result = result.Add(new Result(4741009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PlanningType")));
					result = result.Add(childResult);
				}
				// Ensure that requirement: ApplicationType is effective. Fetch the component if needed.
				else if (IsDirty("PLANTYPEKEY") && !PlanningType.IsEffective && ((IReadOnlyComponent)PlanningType).IsLoaded)
				{ 
				    result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PlanningType"))); 
				}
				else
				{
				    PlanningType = PlanningType;
				}
			}
			
			return result;
		}

		public override object GetDataValue(String name)
		{
			object oValue = null;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningInspectionAssignmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningInspectionAssignmentBaseData.ADDDTTM;
					break;
				case "ASSGNAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningInspectionAssignmentBaseData.ASSGNAREA;
					break;
				case "ASSGNGROUP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningInspectionAssignmentBaseData.ASSGNGROUP;
					break;
				case "ASSGNKEY":
					oValue = _planningInspectionAssignmentBaseData.ASSGNKEY;
					break;
				case "INSPECTOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningInspectionAssignmentBaseData.INSPECTOR;
					break;
				case "INSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningInspectionAssignmentBaseData.INSPTYPEKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningInspectionAssignmentBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningInspectionAssignmentBaseData.MODDTTM;
					break;
				case "PLANTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oValue = _planningInspectionAssignmentBaseData.PLANTYPEKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
	                break;
			}
			
			return oValue;
		}

		public new static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			if( ! oFKRelationships.ContainsKey("FK_PLANINSPASSIGNMENT_ASSGNGRO1"))
			{
				CRelation myRelation = new CRelation();
				
				myRelation.Name = "FK_PLANINSPASSIGNMENT_ASSGNGRO" ; 
				myRelation.FromProdFamAndTable = "CDR.Planning.PLANINSPASSIGNMENT" ; 
				myRelation.FromKey = "ASSGNGROUP" ; 
				myRelation.ToProdFamAndTable = "CDR.Planning.PLANINSPASSGNGROUP" ; 
				myRelation.ToKey = "ASSGNGRPKEY" ; 
				myRelation.CommonID = "PlanningInspAssignmentAssgnGroup" ; 
			
				oFKRelationships.Add("FK_PLANINSPASSIGNMENT_ASSGNGRO1", myRelation);
			}
			if( ! oFKRelationships.ContainsKey("FK_PLANINSPASSIGNMENT_INSPTYPE1"))
			{
				CRelation myRelation = new CRelation();
				
				myRelation.Name = "FK_PLANINSPASSIGNMENT_INSPTYPE" ; 
				myRelation.FromProdFamAndTable = "CDR.Planning.PLANINSPASSIGNMENT" ; 
				myRelation.FromKey = "INSPTYPEKEY" ; 
				myRelation.ToProdFamAndTable = "CDR.Planning.PLANINSPTYPE" ; 
				myRelation.ToKey = "APPLANINSPTYPEKEY" ; 
				myRelation.CommonID = "PlanningInspAssignmentInspType" ; 
			
				oFKRelationships.Add("FK_PLANINSPASSIGNMENT_INSPTYPE1", myRelation);
			}
			if( ! oFKRelationships.ContainsKey("FK_PLANINSPASSIGNMENT_INSPECTO1"))
			{
				CRelation myRelation = new CRelation();
				
				myRelation.Name = "FK_PLANINSPASSIGNMENT_INSPECTO" ; 
				myRelation.FromProdFamAndTable = "CDR.Planning.PLANINSPASSIGNMENT" ; 
				myRelation.FromKey = "INSPECTOR" ; 
				myRelation.ToProdFamAndTable = "Resources.EMPLOYEE" ; 
				myRelation.ToKey = "EMPID" ; 
				myRelation.CommonID = "PlanningInspAssignmentInspector" ; 
			
				oFKRelationships.Add("FK_PLANINSPASSIGNMENT_INSPECTO1", myRelation);
			}
			if( ! oFKRelationships.ContainsKey("FK_PLANINSPASSIGNMENT_PLANTYPE1"))
			{
				CRelation myRelation = new CRelation();
				
				myRelation.Name = "FK_PLANINSPASSIGNMENT_PLANTYPE" ; 
				myRelation.FromProdFamAndTable = "CDR.Planning.PLANINSPASSIGNMENT" ; 
				myRelation.FromKey = "PLANTYPEKEY" ; 
				myRelation.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPE" ; 
				myRelation.ToKey = "APPLANDEFNKEY" ; 
				myRelation.CommonID = "PlanningInspAssignmentPlanningType" ; 
			
				oFKRelationships.Add("FK_PLANINSPASSIGNMENT_PLANTYPE1", myRelation);
			}
			
			return oResult;
		}

		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
		
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
	        			oTable = new SchemaTable();
	        			oTable.Name = "PLANINSPASSIGNMENT";
	        			oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanningInspectionAssignment";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Planning.PlanningInspectionAssignment";
						oTable.TableType = TableType.Default | TableType.ReadWrite;
						
						SchemaColumn oColumn;
	        				
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "ADDBY";
          				oColumn.CommonID = "AddedBy";
          				oColumn.DataType = "V";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 30;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = "";
      	                oColumn.HasCheckConstraint = false;
          				oTable.Columns.Add("ADDBY", oColumn);
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "ADDDTTM";
          				oColumn.CommonID = "AddedDateTime";
          				oColumn.DataType = "T";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 0;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = "GETDATE()";
      	                oColumn.HasCheckConstraint = false;
          				oTable.Columns.Add("ADDDTTM", oColumn);
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "ASSGNAREA";
          				oColumn.CommonID = "AssignmentArea";
          				oColumn.DataType = "V";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 30;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = "";
      	                oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add(oColumn.CommonID);
          				oTable.Columns.Add("ASSGNAREA", oColumn);
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "ASSGNGROUP";
          				oColumn.CommonID = "AssignmentGroup";
          				oColumn.DataType = "I";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 0;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = "1";
      	                oColumn.HasCheckConstraint = false;
      	                oColumn.FKey = "CDR.Planning.PLANINSPASSGNGROUP";
      	                oColumn.FKeyAsCommonID = "CDR.Planning.PlanningInspectionAssignmentGroup";
      	                oColumn.FKeyColName = "ASSGNGRPKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add(oColumn.CommonID);
          				oTable.Columns.Add("ASSGNGROUP", oColumn);
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "ASSGNKEY";
          				oColumn.CommonID = "AssignmentKey";
          				oColumn.DataType = "I";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 0;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = "";
      	                oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_PLANINSPASSIGNMENT";
          				oTable.PrimaryKeyColl.Add("ASSGNKEY");
          				oTable.Columns.Add("ASSGNKEY", oColumn);
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "INSPTYPEKEY";
          				oColumn.CommonID = "InspectionType";
          				oColumn.DataType = "I";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 0;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = "1";
      	                oColumn.HasCheckConstraint = false;
      	                oColumn.FKey = "CDR.Planning.PLANINSPTYPE";
      	                oColumn.FKeyAsCommonID = "CDR.Planning.InspectionType";
      	                oColumn.FKeyColName = "APPLANINSPTYPEKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add(oColumn.CommonID);
          				oTable.Columns.Add("INSPTYPEKEY", oColumn);
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "INSPECTOR";
          				oColumn.CommonID = "Inspector";
          				oColumn.DataType = "V";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 12;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = " ";
      	                oColumn.HasCheckConstraint = false;
      	                oColumn.FKey = "Resources.EMPLOYEE";
      	                oColumn.FKeyAsCommonID = "Resources.Employee";
      	                oColumn.FKeyColName = "EMPID";
          				oTable.Columns.Add("INSPECTOR", oColumn);
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "MODBY";
          				oColumn.CommonID = "LastModifiedBy";
          				oColumn.DataType = "V";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 30;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = "";
      	                oColumn.HasCheckConstraint = false;
          				oTable.Columns.Add("MODBY", oColumn);
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "MODDTTM";
          				oColumn.CommonID = "LastModifiedDateTime";
          				oColumn.DataType = "T";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 0;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = "";
      	                oColumn.HasCheckConstraint = false;
          				oTable.Columns.Add("MODDTTM", oColumn);
      		            oColumn = new SchemaColumn();
      		            oColumn.Name = "PLANTYPEKEY";
          				oColumn.CommonID = "PlanningType";
          				oColumn.DataType = "I";
          				oColumn.ParentObject = oTable;
      	                oColumn.Length = 0;
      	                oColumn.UseSearchOrder = 0;
      	                oColumn.ShowSearchOrder = 0;
      	                oColumn.DefaultValue = "1";
      	                oColumn.HasCheckConstraint = false;
      	                oColumn.FKey = "CDR.Planning.PLANAPPLTYPE";
      	                oColumn.FKeyAsCommonID = "CDR.Planning.ApplicationType";
      	                oColumn.FKeyColName = "APPLANDEFNKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add(oColumn.CommonID);
          				oTable.Columns.Add("PLANTYPEKEY", oColumn);
      		
						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			
			return oResult;
		}

		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if( oResult.IsSuccess ) // get the parent class columns ...
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return oResult;
		}

        public override Result SetDataValue(String name, object value)
		{
        	Result oResult = Result.Success;

        	String sField = name.ToUpper();
					  
			// Call virtual methods to perform business rules
			switch(sField)
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
	                if(value is String)
					{
					    if ((String)value != _planningInspectionAssignmentBaseData.ADDBY)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("ADDBY");
					        _planningInspectionAssignmentBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _planningInspectionAssignmentBaseData.ADDBY);
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
	                if(value is DateTime)
					{
					    if ((DateTime)value != _planningInspectionAssignmentBaseData.ADDDTTM)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("ADDDTTM");
					        _planningInspectionAssignmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _planningInspectionAssignmentBaseData.ADDDTTM);
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					}
					break;
				case "ASSGNAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
	                if(value is String)
					{
					    if ((String)value != _planningInspectionAssignmentBaseData.ASSGNAREA)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("ASSGNAREA");
								
							IsValid = false;
					        _planningInspectionAssignmentBaseData.ASSGNAREA = (String)value;
							InternalOnPropertyChanged("ASSGNAREA", _planningInspectionAssignmentBaseData.ASSGNAREA);
						
							if(Component.IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("ASSGNAREA");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("ASSGNAREA");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}
					break;
				case "ASSGNGROUP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
	                if(value is Int32)
					{
					    if ((Int32)value != _planningInspectionAssignmentBaseData.ASSGNGROUP)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
								
							IsValid = false;
					        _planningInspectionAssignmentBaseData.ASSGNGROUP = (Int32)value;
							InternalOnPropertyChanged("ASSGNGROUP", _planningInspectionAssignmentBaseData.ASSGNGROUP);
						
							if(Component.IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}
					break;
				case "ASSGNKEY":
					if(value is Int32)
					{
					    if ((Int32)value != _planningInspectionAssignmentBaseData.ASSGNKEY)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
								
							IsValid = false;
							IsLoaded = false;
					        _planningInspectionAssignmentBaseData.ASSGNKEY = (Int32)value;
							NotifyParent();
						InternalOnPropertyChanged("ASSGNKEY", _planningInspectionAssignmentBaseData.ASSGNKEY);
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("ASSGNKEY");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}
					break;
				case "INSPECTOR":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
	                if(value is String)
					{
					    if ((String)value != _planningInspectionAssignmentBaseData.INSPECTOR)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("INSPECTOR");
					        _planningInspectionAssignmentBaseData.INSPECTOR = (String)value;
							InternalOnPropertyChanged("INSPECTOR", _planningInspectionAssignmentBaseData.INSPECTOR);
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("INSPECTOR");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}
					break;
				case "INSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
	                if(value is Int32)
					{
					    if ((Int32)value != _planningInspectionAssignmentBaseData.INSPTYPEKEY)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
								
							IsValid = false;
					        _planningInspectionAssignmentBaseData.INSPTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("INSPTYPEKEY", _planningInspectionAssignmentBaseData.INSPTYPEKEY);
						
							if(Component.IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
	                if(value is String)
					{
					    if ((String)value != _planningInspectionAssignmentBaseData.MODBY)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("MODBY");
					        _planningInspectionAssignmentBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _planningInspectionAssignmentBaseData.MODBY);
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("MODBY");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
	                if(value is DateTime)
					{
					    if ((DateTime)value != _planningInspectionAssignmentBaseData.MODDTTM)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("MODDTTM");
					        _planningInspectionAssignmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _planningInspectionAssignmentBaseData.MODDTTM);
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					}
					break;
				case "PLANTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
	                if(value is Int32)
					{
					    if ((Int32)value != _planningInspectionAssignmentBaseData.PLANTYPEKEY)
					    {
							_planningInspectionAssignmentBaseData.SetDirty("PLANTYPEKEY");
								
							IsValid = false;
					        _planningInspectionAssignmentBaseData.PLANTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("PLANTYPEKEY", _planningInspectionAssignmentBaseData.PLANTYPEKEY);
						
							if(Component.IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
		
						
						if(Component.IsEmptyValue(value))
						{
							_planningInspectionAssignmentBaseData.SetNull("PLANTYPEKEY");
						}
						else
						{
							_planningInspectionAssignmentBaseData.SetNotNull("PLANTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			
        	return oResult;
		}

		public override void SetDefaultValues()
		{
			_planningInspectionAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_planningInspectionAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_planningInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_planningInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_planningInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
			_planningInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_planningInspectionAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_planningInspectionAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningInspectionAssignmentBaseData.PLANTYPEKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();				
		}
		#endregion
		
		#region Types
		
		[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]		
		public class PlanningInspectionAssignmentBaseData : ComponentData<PlanningInspectionAssignmentBaseData>
		{
			public String ADDBY;
			public DateTime ADDDTTM;
			public String ASSGNAREA;
			public Int32 ASSGNGROUP;
			public Int32 ASSGNKEY;
			public String INSPECTOR;
			public Int32 INSPTYPEKEY;
			public String MODBY;
			public DateTime MODDTTM;
			public Int32 PLANTYPEKEY;

			public PlanningInspectionAssignmentBaseData() 
				: base(10)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "ASSGNAREA":
						index = 2;
						break;
					case "ASSGNGROUP":
						index = 3;
						break;
					case "ASSGNKEY":
						index = 4;
						break;
					case "INSPECTOR":
						index = 5;
						break;
					case "INSPTYPEKEY":
						index = 6;
						break;
					case "MODBY":
						index = 7;
						break;
					case "MODDTTM":
						index = 8;
						break;
					case "PLANTYPEKEY":
						index = 9;
						break;
				}
				return index;
			}

			protected override void Copy(PlanningInspectionAssignmentBaseData from, PlanningInspectionAssignmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNAREA = from.ASSGNAREA;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNKEY = from.ASSGNKEY;
				to.INSPECTOR = from.INSPECTOR;
				to.INSPTYPEKEY = from.INSPTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PLANTYPEKEY = from.PLANTYPEKEY;
			}
		}
		#endregion
	}
} 
