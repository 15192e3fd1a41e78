using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Serialization;

namespace Welririx.CDR.Planning{
///<summary>
///Generated base class for ProcessStateConditionStatusCheck
///<para></para>
///</summary>
[System.CodeDom.Compiler.GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]	
public abstract class ProcessStateConditionStatusCheckBase : Welririx.Core.Business.Component, IProcessStateConditionStatusCheckBase
{
	protected new static Welririx.Core.Data.SchemaTable m_SchemaTable;
	private ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBaseData(); 
	private static object m_SchemaTableSync = new object();

	public ProcessStateConditionStatusCheckBase() {
		m_sTableName = "PLANPROCSTATECHKCOND";
		KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPROCSTATECHKCONDKEY"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));

		SetDefaultValues();
	} 
	public ProcessStateConditionStatusCheckBase(SerializationInfo info, StreamingContext context) : base (info, context)
	{
		m_sTableName = "PLANPROCSTATECHKCOND";
		KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPROCSTATECHKCONDKEY"));
		ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));

		SetDefaultValues();
	}

	#region Properties
	/// <summary>
	///Gets/sets the value of ProcessStateConditionStatusCheckBase.ApprovalCode
	///</summary> 
	public virtual IConditionApproval ApprovalCode
	{
		get
		{
			if (CanAutoLoad("APRV"))
			{
				LoadByKey();
			}
	
			if (_processStateConditionStatusCheckBaseData.APRV == NullDefault.StringDefault) 
			{
				_processStateConditionStatusCheckBaseData.APRV = " "; 
				_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
			}
			Result result = null;
			IComponent child = null;
			result = GetChild("Welririx.CDR.Planning.ConditionApproval", "ApprovalCode", ref child, true);	
			if (result[0].Code == 30)			
			{			
				((IConditionApproval) child).Code = _processStateConditionStatusCheckBaseData.APRV; 
			}
			else if (child != null)
			{
				_processStateConditionStatusCheckBaseData.APRV = ((IConditionApproval) child).Code; 
				InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
			}
			
			return (IConditionApproval) child;
		}
		set
		{
			if (CanAutoLoad("APRV"))
			{
				LoadByKey();
			}
					bool raised = false;
			if (value == null && _processStateConditionStatusCheckBaseData.APRV != NullDefault.StringDefault || value != null && _processStateConditionStatusCheckBaseData.APRV != value.Code) 
			{
				_processStateConditionStatusCheckBaseData.SetDirty("APRV");

				raised = true;
			}
	
			if (value == null || value.Code == "") 
			{
				RemoveChild("Welririx.CDR.Planning.ConditionApproval", "ApprovalCode");
				_processStateConditionStatusCheckBaseData.APRV = " "; 			
			}
			else 
			{
				SetChild("Welririx.CDR.Planning.ConditionApproval", "ApprovalCode", (IComponent) value);
				_processStateConditionStatusCheckBaseData.APRV = value.Code; 
			}
		
			_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
					if (raised)
			{
				InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
			}
		}
	}

	/// <summary>
	///Gets/sets the value of ProcessStateConditionStatusCheckBase.ConditionType
	///</summary> 
	public virtual IConditionType ConditionType
	{
		get
		{
			if (CanAutoLoad("APPLANCONDTYPEKEY"))
			{
				LoadByKey();
			}
	
			if (_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY == NullDefault.IntDefault) 
			{
				_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = 1; 
				_processStateConditionStatusCheckBaseData.SetNotNull("APPLANCONDTYPEKEY");
			}
			Result result = null;
			IComponent child = null;
			result = GetChild("Welririx.CDR.Planning.ConditionType", "ConditionType", ref child, true);	
			if (result[0].Code == 30)			
			{			
				((IConditionType) child).ConditionTypeKey = _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY; 
			}
			else if (child != null)
			{
				_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = ((IConditionType) child).ConditionTypeKey; 
				InternalOnPropertyChanged("APPLANCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY);
			}
			
			return (IConditionType) child;
		}
		set
		{
			if (CanAutoLoad("APPLANCONDTYPEKEY"))
			{
				LoadByKey();
			}
					bool raised = false;
			if (value == null && _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY != NullDefault.IntDefault || value != null && _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY != value.ConditionTypeKey) 
			{
				_processStateConditionStatusCheckBaseData.SetDirty("APPLANCONDTYPEKEY");

				raised = true;
			}
	
			if (value == null || value.ConditionTypeKey == 0) 
			{
				RemoveChild("Welririx.CDR.Planning.ConditionType", "ConditionType");
				_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = 1; 			
			}
			else 
			{
				SetChild("Welririx.CDR.Planning.ConditionType", "ConditionType", (IComponent) value);
				_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = value.ConditionTypeKey; 
			}
		
			_processStateConditionStatusCheckBaseData.SetNotNull("APPLANCONDTYPEKEY");
					if (raised)
			{
				InternalOnPropertyChanged("APPLANCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY);
			}
		}
	}

	/// <summary>
	///Gets/sets the value of ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckKey
	///</summary> 
	public virtual int ProcessStateConditionStatusCheckKey
	{
		get
		{
			return _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY;
		}
		set
		{
			bool raised = false;
			bool first = false;
			if (_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY != value) 
			{
				_processStateConditionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKCONDKEY");

				first = true;
				IsValid = false;
				IsLoaded = false;
				raised = true;
			}
	
			if(IsEmptyValue(value))
			{
				_processStateConditionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKCONDKEY");
				_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY = NullDefault.IntDefault;
			}
			else
			{
				_processStateConditionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKCONDKEY");
				_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY = value;
			}
					if (raised)
			{
				NotifyParent(); 
			}
			if (first)
			{
				InternalOnPropertyChanged("APPLANPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY);
			}
		}
	}

	/// <summary>
	///Gets/sets the value of ProcessStateConditionStatusCheckBase.ProcessStateStatusCheck
	///</summary> 
	public virtual IProcessStateStatusCheck ProcessStateStatusCheck
	{
		get
		{
			if (CanAutoLoad("APPLANPROCSTATECHKKEY"))
			{
				LoadByKey();
			}
	
			if (_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY == NullDefault.IntDefault) 
			{
				_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1; 
				_processStateConditionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
			}
			Result result = null;
			IComponent child = null;
			result = GetChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref child, true);	
			if (result[0].Code == 30)			
			{			
				((IProcessStateStatusCheck) child).ProcessStateStatusCheckKey = _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY; 
			}
			else if (child != null)
			{
				_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = ((IProcessStateStatusCheck) child).ProcessStateStatusCheckKey; 
				InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
			}
			
			return (IProcessStateStatusCheck) child;
		}
		set
		{
			if (CanAutoLoad("APPLANPROCSTATECHKKEY"))
			{
				LoadByKey();
			}
					bool raised = false;
			if (value == null && _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY != NullDefault.IntDefault || value != null && _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY != value.ProcessStateStatusCheckKey) 
			{
				_processStateConditionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");

				raised = true;
			}
	
			if (value == null || value.ProcessStateStatusCheckKey == 0) 
			{
				RemoveChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck");
				_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1; 			
			}
			else 
			{
				SetChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent) value);
				_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = value.ProcessStateStatusCheckKey; 
			}
		
			_processStateConditionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
					if (raised)
			{
				InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
			}
		}
	}
	public override string SystemLicense
	{
		get
		{
			return "CDR Planning";
		}
	}

	[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
	public override IComponentData UnderlyingDataStore
	{
		get
		{
			return _processStateConditionStatusCheckBaseData;
		}
	}

	#endregion Properties

	#region Functions
	///<summary>
	///This function will check whether the required IDs are filled in.
	///<para></para>
	///</summary>
	///<code>Result result = CheckAllRequired();</code>
	///<returns>
	///If successful Result.isSuccess()==true and Result.getMessage() returns a null string or an informational string.
	///<para></para>
	///If unsuccessful, Result.isSuccess()==false and Result.getMessage() returns a localized string explaining why the call was unsuccessful.
	///<para></para>
	///</returns> 
	protected override Result CheckAllRequired() 
	{
		Result result = Result.Success;
		Result tmpResult = Result.Success;
		result = base.CheckAllRequired();	

		if (IsNull("APPLANPROCSTATECHKCONDKEY") && this.ComponentStatus != ComponentProcessStatus.Delete)
			result = result.Add(new Result(3571001, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new [] {"ProcessStateConditionStatusCheckKey", "ProcessStateConditionStatusCheck"})));
		if (this.ProcessStateStatusCheck != null) 
		{ 
			tmpResult = ((IComponent) ProcessStateStatusCheck).CheckRequiredIDs();  
		}
		if (this.ProcessStateStatusCheck == null || ((IComponent) ProcessStateStatusCheck).IsNullRec || IsNull("APPLANPROCSTATECHKKEY") || tmpResult.IsSuccess == false)
		{
			result = result.Add(tmpResult);
			result = result.Add(new Result(3571002, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new [] {"ProcessStateStatusCheck", "ProcessStateConditionStatusCheck"})));
		}
		return result;
	}

	///<summary>
	///This function will check its children to make sure they exist in the database.
	///<para></para>
	///</summary>
	///<code>Result result = CheckChildrenInDatabase();</code>
	///<returns>
	///If successful Result.isSuccess()==true and Result.getMessage() returns a null string or an informational string.
	///<para></para>
	///If unsuccessful, Result.isSuccess()==false and Result.getMessage() returns a localized string explaining why the call was unsuccessful.
	///<para></para>
	///</returns> 
	protected override Result CheckChildrenInDatabase() 
	{
		Result result = Result.Success;
		Result tmpRes = Result.Success;
		result = base.CheckChildrenInDatabase();

		if (ApprovalCode != null){
			tmpRes = ((IComponent) ApprovalCode).CheckInDatabase();
			if (!tmpRes.IsSuccess){
				result = result.Add(new Result(3571004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new [] {"ApprovalCode"})));
				result = result.Add(tmpRes);
			}else if (IsDirty("APRV") && !((IComponent) ApprovalCode).IsEffective && ((IReadOnlyComponent) ApprovalCode).IsLoaded)
				result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new [] {"ApprovalCode"})));
			else
				ApprovalCode = this.ApprovalCode;
		}

		if (this.ConditionType != null){
			tmpRes = ((IComponent) ConditionType).CheckInDatabase();
			if (!tmpRes.IsSuccess){
				result = result.Add(new Result(3571000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new [] {"ConditionType"})));
				result = result.Add(tmpRes);
			}else if (IsDirty("APPLANCONDTYPEKEY") && !((IComponent) this.ConditionType).IsEffective && ((IReadOnlyComponent) this.ConditionType).IsLoaded)
				result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new [] {"ConditionType"})));
			else
				this.ConditionType = this.ConditionType;
		}

		if (this.ProcessStateStatusCheck != null){
			tmpRes = ((IComponent) ProcessStateStatusCheck).CheckInDatabase();
			if (!tmpRes.IsSuccess){
				result = result.Add(new Result(3571003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new [] {"ProcessStateStatusCheck"})));
				result = result.Add(tmpRes);
			}else if (IsDirty("APPLANPROCSTATECHKKEY") && !((IComponent) this.ProcessStateStatusCheck).IsEffective && ((IReadOnlyComponent) this.ProcessStateStatusCheck).IsLoaded)
				result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new [] {"ProcessStateStatusCheck"})));
			else
				this.ProcessStateStatusCheck = this.ProcessStateStatusCheck;
		}
		return result;
	}
	/// <summary>
	/// Gets a data value by name. Generally used for databinding.
	/// </summary>
	/// <code>object obj = GetDataValue("Description");</code>
	/// <param name="name">The name of the column to get the value from.  This name comes from the schema file, and is what all data accessor classes use as its field/column names.</param>
	/// <returns>Returns the value of the column in the object if successful, else returns null. This method will not return an exception or an error code.  To verify that this function call was successful, use the IsNull() function.</returns>
	public override object GetDataValue(string name)
	{
		object obj = null;
		switch (name.ToUpper())
		{
			case "ADDBY": 
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			obj = _processStateConditionStatusCheckBaseData.ADDBY;
			break;
			case "ADDDTTM": 
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			obj = _processStateConditionStatusCheckBaseData.ADDDTTM;
			break;
			case "APPLANCONDTYPEKEY": 
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			obj = _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY;
			break;
			case "APPLANPROCSTATECHKCONDKEY": 
			obj = _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY;
			break;
			case "APPLANPROCSTATECHKKEY": 
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			obj = _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY;
			break;
			case "APRV": 
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			obj = _processStateConditionStatusCheckBaseData.APRV;
			break;
			case "MODBY": 
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			obj = _processStateConditionStatusCheckBaseData.MODBY;
			break;
			case "MODDTTM": 
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			obj = _processStateConditionStatusCheckBaseData.MODDTTM;
			break;
			default:
				obj = base.GetDataValue(name);
				break;
		}
		return obj;
	}

	///<summary>
	///This function will copy any relationships this table may have with other tables to a RelationPool
	///</summary>
	///<code>Result result = ProcessStateConditionStatusCheck.GetFKRelationships(re);</code>
	///<param name="oFKRelationships">The pool of relationships to be checked against.  This pool will be updated if new relationships are found.</param>
	///<returns>
	///If successful Result.isSuccess()==true and Result.getMessage() returns a null string or an informational string.
	///<para></para>
	///If unsuccessful, Result.isSuccess()==false and Result.getMessage() returns a localized string explaining why the call was unsuccessful.
	///<para></para>
	///</returns> 
	public new static Result GetFKRelationships(ref RelationPool oFKRelationships) 
	{
		Result result = Result.Success;

		if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKCOND_RESULT1"))
		{
			CRelation rel = new CRelation();
			rel.Name = "FK_PLANPROCSTATECHKCOND_RESULT";
			rel.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKCOND";
			rel.FromKey = "APRV";
			rel.ToProdFamAndTable = "CDR.Planning.PLANCONDAPPROVAL";
			rel.ToKey = "CODE";
			rel.CommonID = "ProcessStateConditionStatusChecks";
			oFKRelationships.Add("FK_PLANPROCSTATECHKCOND_RESULT1", rel);
		}

		if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKCOND_CONDTY1"))
		{
			CRelation rel = new CRelation();
			rel.Name = "FK_PLANPROCSTATECHKCOND_CONDTY";
			rel.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKCOND";
			rel.FromKey = "APPLANCONDTYPEKEY";
			rel.ToProdFamAndTable = "CDR.Planning.PLANCONDTYPE";
			rel.ToKey = "APPLANCONDTYPEKEY";
			rel.CommonID = "ProcessStateConditionStatusChecks";
			oFKRelationships.Add("FK_PLANPROCSTATECHKCOND_CONDTY1", rel);
		}

		if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKCOND_CHKKEY1"))
		{
			CRelation rel = new CRelation();
			rel.Name = "FK_PLANPROCSTATECHKCOND_CHKKEY";
			rel.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKCOND";
			rel.FromKey = "APPLANPROCSTATECHKKEY";
			rel.ToProdFamAndTable = "CDR.Planning.PLANPROCSTATECHECK";
			rel.ToKey = "APPLANPROCSTATECHKKEY";
			rel.CommonID = "ProcessStateConditionStatusChecks";
			oFKRelationships.Add("FK_PLANPROCSTATECHKCOND_CHKKEY1", rel);
		}
		return result;
	}

	///<summary>
	///This function builds the appropriate table schema based on its database schema file
	///</summary>
	///<code>Result result = ProcessStateConditionStatusCheck.GetSchemaTable(out table);</code>
	///<param name="oTable">Return parameter. Use this parameter to obtain the SchemaTable object containing the schema information for the object.</param>
	///<returns>
	///If successful Result.isSuccess()==true and Result.getMessage() returns a null string or an informational string.
	///<para></para>
	///If unsuccessful, Result.isSuccess()==false and Result.getMessage() returns a localized string explaining why the call was unsuccessful. 
	///<para></para>
	///</returns> 
	public new static Result GetSchemaTable(out SchemaTable oTable)
	{
		Result result = Result.Success;
		if (m_SchemaTable == null)
		{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					oTable = new SchemaTable();


					oTable.Name = "PLANPROCSTATECHKCOND";
					oTable.Owner = "CDR_Planning";
					oTable.CommonID = "ProcessStateConditionStatusCheck";
					oTable.ProductFamily = "CDR.Planning";
					oTable.HasNullRec = false;
					oTable.Moniker = "Welririx.CDR.Planning.ProcessStateConditionStatusCheck";
					oTable.TableType = TableType.Table;
					SchemaColumn oColADDBY = new SchemaColumn();
					oColADDBY.Name = "ADDBY";
					oColADDBY.CommonID = "AddedBy";
					oColADDBY.DataType = "V";
					oColADDBY.ParentObject = oTable;
					oColADDBY.Length = 30;
					oColADDBY.UseSearchOrder = (short)0;
					oColADDBY.ShowSearchOrder = (short)0;
					oColADDBY.DefaultValue = "";
					oColADDBY.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", oColADDBY);
					
					SchemaColumn oColADDDTTM = new SchemaColumn();
					oColADDDTTM.Name = "ADDDTTM";
					oColADDDTTM.CommonID = "AddedDateTime";
					oColADDDTTM.DataType = "T";
					oColADDDTTM.ParentObject = oTable;
					oColADDDTTM.Length = 0;
					oColADDDTTM.UseSearchOrder = (short)0;
					oColADDDTTM.ShowSearchOrder = (short)0;
					oColADDDTTM.DefaultValue = "GETDATE()";
					oColADDDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", oColADDDTTM);
					
					SchemaColumn oColAPRV = new SchemaColumn();
					oColAPRV.Name = "APRV";
					oColAPRV.CommonID = "ApprovalCode";
					oColAPRV.DataType = "V";
					oColAPRV.ParentObject = oTable;
					oColAPRV.Length = 10;
					oColAPRV.UseSearchOrder = (short)0;
					oColAPRV.ShowSearchOrder = (short)0;
					oColAPRV.DefaultValue = " ";
					oColAPRV.HasCheckConstraint = false;
					oColAPRV.FKey = "CDR.Planning.PLANCONDAPPROVAL";
					oColAPRV.FKeyAsCommonID = "CDR.Planning.ConditionApproval";
					oColAPRV.FKeyColName = "CODE";
					oTable.Columns.Add("APRV", oColAPRV);
					
					SchemaColumn oColAPPLANCONDTYPEKEY = new SchemaColumn();
					oColAPPLANCONDTYPEKEY.Name = "APPLANCONDTYPEKEY";
					oColAPPLANCONDTYPEKEY.CommonID = "ConditionType";
					oColAPPLANCONDTYPEKEY.DataType = "I";
					oColAPPLANCONDTYPEKEY.ParentObject = oTable;
					oColAPPLANCONDTYPEKEY.Length = 0;
					oColAPPLANCONDTYPEKEY.UseSearchOrder = (short)0;
					oColAPPLANCONDTYPEKEY.ShowSearchOrder = (short)0;
					oColAPPLANCONDTYPEKEY.DefaultValue = "1";
					oColAPPLANCONDTYPEKEY.HasCheckConstraint = false;
					oColAPPLANCONDTYPEKEY.FKey = "CDR.Planning.PLANCONDTYPE";
					oColAPPLANCONDTYPEKEY.FKeyAsCommonID = "CDR.Planning.ConditionType";
					oColAPPLANCONDTYPEKEY.FKeyColName = "APPLANCONDTYPEKEY";
					oTable.Columns.Add("APPLANCONDTYPEKEY", oColAPPLANCONDTYPEKEY);
					
					SchemaColumn oColMODBY = new SchemaColumn();
					oColMODBY.Name = "MODBY";
					oColMODBY.CommonID = "LastModifiedBy";
					oColMODBY.DataType = "V";
					oColMODBY.ParentObject = oTable;
					oColMODBY.Length = 30;
					oColMODBY.UseSearchOrder = (short)0;
					oColMODBY.ShowSearchOrder = (short)0;
					oColMODBY.DefaultValue = "";
					oColMODBY.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", oColMODBY);
					
					SchemaColumn oColMODDTTM = new SchemaColumn();
					oColMODDTTM.Name = "MODDTTM";
					oColMODDTTM.CommonID = "LastModifiedDateTime";
					oColMODDTTM.DataType = "T";
					oColMODDTTM.ParentObject = oTable;
					oColMODDTTM.Length = 0;
					oColMODDTTM.UseSearchOrder = (short)0;
					oColMODDTTM.ShowSearchOrder = (short)0;
					oColMODDTTM.DefaultValue = "";
					oColMODDTTM.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", oColMODDTTM);
					
					SchemaColumn oColAPPLANPROCSTATECHKCONDKEY = new SchemaColumn();
					oColAPPLANPROCSTATECHKCONDKEY.Name = "APPLANPROCSTATECHKCONDKEY";
					oColAPPLANPROCSTATECHKCONDKEY.CommonID = "ProcessStateConditionStatusCheckKey";
					oColAPPLANPROCSTATECHKCONDKEY.DataType = "I";
					oColAPPLANPROCSTATECHKCONDKEY.ParentObject = oTable;
					oColAPPLANPROCSTATECHKCONDKEY.Length = 0;
					oColAPPLANPROCSTATECHKCONDKEY.UseSearchOrder = (short)0;
					oColAPPLANPROCSTATECHKCONDKEY.ShowSearchOrder = (short)0;
					oColAPPLANPROCSTATECHKCONDKEY.DefaultValue = "";
					oColAPPLANPROCSTATECHKCONDKEY.HasCheckConstraint = false;
					oColAPPLANPROCSTATECHKCONDKEY.Key = "PRIMARY";
					oColAPPLANPROCSTATECHKCONDKEY.RefTable = "ZEQ_PLANPROCSTATECHKCOND";
					oTable.PrimaryKeyColl.Add("APPLANPROCSTATECHKCONDKEY");
					oTable.Columns.Add("APPLANPROCSTATECHKCONDKEY", oColAPPLANPROCSTATECHKCONDKEY);
					
					SchemaColumn oColAPPLANPROCSTATECHKKEY = new SchemaColumn();
					oColAPPLANPROCSTATECHKKEY.Name = "APPLANPROCSTATECHKKEY";
					oColAPPLANPROCSTATECHKKEY.CommonID = "ProcessStateStatusCheck";
					oColAPPLANPROCSTATECHKKEY.DataType = "I";
					oColAPPLANPROCSTATECHKKEY.ParentObject = oTable;
					oColAPPLANPROCSTATECHKKEY.Length = 0;
					oColAPPLANPROCSTATECHKKEY.UseSearchOrder = (short)0;
					oColAPPLANPROCSTATECHKKEY.ShowSearchOrder = (short)0;
					oColAPPLANPROCSTATECHKKEY.DefaultValue = "1";
					oColAPPLANPROCSTATECHKKEY.HasCheckConstraint = false;
					oColAPPLANPROCSTATECHKKEY.FKey = "CDR.Planning.PLANPROCSTATECHECK";
					oColAPPLANPROCSTATECHKKEY.FKeyAsCommonID = "CDR.Planning.ProcessStateStatusCheck";
					oColAPPLANPROCSTATECHKKEY.FKeyColName = "APPLANPROCSTATECHKKEY";
					oTable.Columns.Add("APPLANPROCSTATECHKKEY", oColAPPLANPROCSTATECHKKEY);
					m_SchemaTable = oTable;
				}
			}
		}
		oTable = m_SchemaTable;
		return result;
	}
	
	///<summary>
	///This function returns the table name used for a specific the child class based upon its FKCommonID
	///</summary>
	///<code>string tableName = Building.GetTableNameOfChildCollection("Phases");</code>
	///<param name="sFKCommonID">The FKCommonID of the Parent</param>
	///<returns>
	///TableName for the specific child.
	///<para></para>
	///</returns> 
	public new static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		return null;
	}	
	
	/// <summary>
	///	This function is the default implementation that retrieves the schema table from the xml schema file.
	/// It can be overridden to provide a different implementation
	/// </summary>
	/// <code>Result result = GetTheSchemaTable();</code>
	/// <returns>
	///If successful, the result code associated with this function will be "Success" and Value will contain a Schematable object.
	///<para></para>
	///If unsuccessful, the result code associated with this function will be an error code, and Value will be null.  For more information regarding the error, please see Result Info.
	///<para></para>
	///</returns>
	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	{
		Result result = Result.Success;

		oTable = null;

		result = GetSchemaTable(out oTable);
		
		if (result.IsSuccess) 
		{
			result = AppendParentClassColumnsToSchema(ref oTable);
		}
		
		return result;
	}
	/// <summary>
	/// Sets a data value by name. Generally used for databinding.
	/// </summary>
	/// <code>Result result = SetDataValue("Description", "Added: " + DateTime.Now.ToString());</code>
	/// <param name="name">The name of the column to set the value in.  This name comes from the schema file, and is what all data accessor classes use as its field/column names.</param>	
	/// <param name="value">The object to set the value to.</param>	
	/// <returns>
	///If successful Result.isSuccess()==true and Result.getMessage() returns a null string or an informational string.
	///<para></para>
	///If unsuccessful, Result.isSuccess()==false and Result.getMessage() returns a localized string explaining why the call was unsuccessful.
	///<para></para>
	///</returns>
	public override Result SetDataValue(string name, object value)
	{
		Result result = Result.Success;

		switch (name.ToUpper())
		{
			case "ADDBY": 
			
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
				
			if (value is string) // string handling
			{
				if ((string) value != _processStateConditionStatusCheckBaseData.ADDBY) 
				{
					_processStateConditionStatusCheckBaseData.SetDirty("ADDBY");
					_processStateConditionStatusCheckBaseData.ADDBY = (string) value; 
					InternalOnPropertyChanged("ADDBY", _processStateConditionStatusCheckBaseData.ADDBY);
				}
				
				if (IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("ADDBY");
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("ADDBY");
				}
			}
			else
			{	
				result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", Convert.ToString(value)}));
			}
			break;
			case "ADDDTTM": 
			
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
				
			if (value is DateTime ) // DateTime handling
			{
				if ((DateTime) value != _processStateConditionStatusCheckBaseData.ADDDTTM) 
				{
					_processStateConditionStatusCheckBaseData.SetDirty("ADDDTTM");
					_processStateConditionStatusCheckBaseData.ADDDTTM = (DateTime) value; 
					InternalOnPropertyChanged("ADDDTTM", _processStateConditionStatusCheckBaseData.ADDDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("ADDDTTM");
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("ADDDTTM");
				}
			}
			else
			{	
				result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.DateTime", Convert.ToString(value)}));
			}
			break;
			case "APPLANCONDTYPEKEY": 
			
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
				
			if (value is int) // integer handling
			{
				if ((int) value != _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY) 
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APPLANCONDTYPEKEY");
					_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = (int) value; 
					InternalOnPropertyChanged("APPLANCONDTYPEKEY", _processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APPLANCONDTYPEKEY");
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APPLANCONDTYPEKEY");
				}
			}
			else
			{	
				result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.Int32", Convert.ToString(value)}));
			}
			break;
			case "APPLANPROCSTATECHKCONDKEY": 
			if (value is int) // integer handling
			{
				if ((int) value != _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY) 
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKCONDKEY");
					IsValid = false;
					IsLoaded = false;
					_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY = (int) value; 
					NotifyParent();
					InternalOnPropertyChanged("APPLANPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKCONDKEY");
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKCONDKEY");
				}
			}
			else
			{	
				result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.Int32", Convert.ToString(value)}));
			}
			break;
			case "APPLANPROCSTATECHKKEY": 
			
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
				
			if (value is int) // integer handling
			{
				if ((int) value != _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY) 
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
					_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int) value; 
					InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
				}
			}
			else
			{	
				result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.Int32", Convert.ToString(value)}));
			}
			break;
			case "APRV": 
			
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
				
			if (value is string) // string handling
			{
				if ((string) value != _processStateConditionStatusCheckBaseData.APRV) 
				{
					_processStateConditionStatusCheckBaseData.SetDirty("APRV");
					_processStateConditionStatusCheckBaseData.APRV = (string) value; 
					InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
				}
				
				if (IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("APRV");
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("APRV");
				}
			}
			else
			{	
				result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", Convert.ToString(value)}));
			}
			break;
			case "MODBY": 
			
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
				
			if (value is string) // string handling
			{
				if ((string) value != _processStateConditionStatusCheckBaseData.MODBY) 
				{
					_processStateConditionStatusCheckBaseData.SetDirty("MODBY");
					_processStateConditionStatusCheckBaseData.MODBY = (string) value; 
					InternalOnPropertyChanged("MODBY", _processStateConditionStatusCheckBaseData.MODBY);
				}
				
				if (IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("MODBY");
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("MODBY");
				}
			}
			else
			{	
				result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.String", Convert.ToString(value)}));
			}
			break;
			case "MODDTTM": 
			
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
				
			if (value is DateTime ) // DateTime handling
			{
				if ((DateTime) value != _processStateConditionStatusCheckBaseData.MODDTTM) 
				{
					_processStateConditionStatusCheckBaseData.SetDirty("MODDTTM");
					_processStateConditionStatusCheckBaseData.MODDTTM = (DateTime) value; 
					InternalOnPropertyChanged("MODDTTM", _processStateConditionStatusCheckBaseData.MODDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_processStateConditionStatusCheckBaseData.SetNull("MODDTTM");
				}
				else
				{
					_processStateConditionStatusCheckBaseData.SetNotNull("MODDTTM");
				}
			}
			else
			{	
				result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new [] {name, "System.DateTime", Convert.ToString(value)}));
			}
			break;
			default:
				result = base.SetDataValue(name, value);
				break;
		}
		return result;
	}
	public override void SetDefaultValues()
	{
		_processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
		_processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_processStateConditionStatusCheckBaseData.APPLANCONDTYPEKEY = NullDefault.IntDefault;
		_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKCONDKEY = NullDefault.IntDefault;
		_processStateConditionStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
		_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
		_processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
		_processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;

		base.SetDefaultValues();
	}
	#endregion //Functions

	#region Objects

	///<summary>
	///This class is used to obtain the fieldnames and string constants for the table and its columns
	///<para></para>
	///</summary> 
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateConditionStatusCheckBaseData : ComponentData<ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData>
	{
		public string ADDBY;
		public DateTime ADDDTTM;
		public int APPLANCONDTYPEKEY;
		public int APPLANPROCSTATECHKCONDKEY;
		public int APPLANPROCSTATECHKKEY;
		public string APRV;
		public string MODBY;
		public DateTime MODDTTM;
		public ProcessStateConditionStatusCheckBaseData() : base(8) {}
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
				case "APPLANCONDTYPEKEY": 
				index = 2;
				break;
				case "APPLANPROCSTATECHKCONDKEY": 
				index = 3;
				break;
				case "APPLANPROCSTATECHKKEY": 
				index = 4;
				break;
				case "APRV": 
				index = 5;
				break;
				case "MODBY": 
				index = 6;
				break;
				case "MODDTTM": 
				index = 7;
				break;
			}
			return index;
		}

		protected override void Copy(ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData from, ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.APPLANCONDTYPEKEY = from.APPLANCONDTYPEKEY;
			to.APPLANPROCSTATECHKCONDKEY = from.APPLANPROCSTATECHKCONDKEY;
			to.APPLANPROCSTATECHKKEY = from.APPLANPROCSTATECHKKEY;
			to.APRV = from.APRV;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
		}
	}
	#endregion
}
}
