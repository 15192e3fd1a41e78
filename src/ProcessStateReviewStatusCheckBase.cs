using System;
namespace Welririx.CDR.Planning { 
[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
public abstract class ProcessStateReviewStatusCheckBase : Welririx.Core.Business.Component,
	 Welririx.CDR.Planning.IProcessStateReviewStatusCheckBase
{

	static object m_SchemaTableSync = new Object();
	protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
	private ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData();
	/// <summary>
	/// Constructor.
	/// </summary>
	public ProcessStateReviewStatusCheckBase()
	{
		m_sTableName = "PLANPROCSTATECHKREVIEW";
		KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APPLANPROCSTATECHKREVKEY"));

		ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APPLANPROCSTATECHKKEY","APPLANPROCSTATECHKKEY","PLANPROCSTATECHECK"));
		SetDefaultValues();
	}
	
	/// <summary>
	/// Constructor - designed to keep serialization working.
	/// </summary>
	public ProcessStateReviewStatusCheckBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
	{
		m_sTableName = "PLANPROCSTATECHKREVIEW";
		KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APPLANPROCSTATECHKREVKEY"));

		ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APPLANPROCSTATECHKKEY","APPLANPROCSTATECHKKEY","PLANPROCSTATECHECK"));
		SetDefaultValues();
	}
	
	public virtual int ProcessStateReviewStatusCheckKey
	{
		get
		{
			return _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY;
		}
		set
		{
			var notifyParent = false;
			var changed = false;
			if(_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY != value)
			{
				_processStateReviewStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKREVKEY");
				changed = true;
				IsValid = false;
				IsLoaded = false;
				notifyParent = true;
			}

			if(IsEmptyValue(value))
			{
				_processStateReviewStatusCheckBaseData.SetNull("APPLANPROCSTATECHKREVKEY");
				_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY = Welririx.Core.Business.NullDefault.IntDefault;
			}
			else
			{
				_processStateReviewStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKREVKEY");
				_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY = value;
			}

			if(notifyParent)
			{
				NotifyParent();
			}
			if (changed)
			{
				InternalOnPropertyChanged("APPLANPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY);
			}
		}
	}

	public virtual Welririx.CDR.Planning.IProcessStateStatusCheck ProcessStateStatusCheck
	{
		get
		{
			if(CanAutoLoad("APPLANPROCSTATECHKKEY"))
			{
				LoadByKey();
			}
            Welririx.Core.Result result = null;
			Welririx.Core.Business.IComponent outComp = null;
			if (_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY == Welririx.Core.Business.NullDefault.IntDefault)
			{
				_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1;
				_processStateReviewStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
			}
			result = GetChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck", out outComp, true);
			if(result[0].Code == 30 )
			{
				((IProcessStateStatusCheck) outComp).ProcessStateStatusCheckKey = _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY;
			}
			else if(outComp != null)
			{
				_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = ((IProcessStateStatusCheck) outComp).ProcessStateStatusCheckKey;
				InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY);
			}
			return (IProcessStateStatusCheck) outComp;
		}
		set
		{
			if(CanAutoLoad("APPLANPROCSTATECHKKEY"))
			{
				LoadByKey();
			}
			var changed = false;
			if((value == null && _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY != ((IProcessStateStatusCheck) value).ProcessStateStatusCheckKey))
			{
				_processStateReviewStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
				changed = true;	
			}
			if(value == null || ((IProcessStateStatusCheck) value).ProcessStateStatusCheckKey == 0)
			{
				RemoveChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck");
				_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1;		
			}
			else
			{
				SetChild("Welririx.CDR.Planning.ProcessStateStatusCheck" , "ProcessStateStatusCheck" , value);
				_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = ((IProcessStateStatusCheck) value).ProcessStateStatusCheckKey;
				
			}
			_processStateReviewStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
			if (changed)
			{
				InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY);
			}
			
		}
	}

	public virtual Welririx.CDR.Planning.IReviewResult ReviewResult
	{
		get
		{
			if(CanAutoLoad("RESULT"))
			{
				LoadByKey();
			}
            Welririx.Core.Result result = null;
			Welririx.Core.Business.IComponent outComp = null;
			if (_processStateReviewStatusCheckBaseData.RESULT == Welririx.Core.Business.NullDefault.StringDefault)
			{
				_processStateReviewStatusCheckBaseData.RESULT = " ";
				_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
			}
			result = GetChild("Welririx.CDR.Planning.ReviewResult", "ReviewResult", out outComp, true);
			if(result[0].Code == 30 )
			{
				((IReviewResult) outComp).Code = _processStateReviewStatusCheckBaseData.RESULT;
			}
			else if(outComp != null)
			{
				_processStateReviewStatusCheckBaseData.RESULT = ((IReviewResult) outComp).Code;
				InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
			}
			return (IReviewResult) outComp;
		}
		set
		{
			if(CanAutoLoad("RESULT"))
			{
				LoadByKey();
			}
			var changed = false;
			if((value == null && _processStateReviewStatusCheckBaseData.RESULT != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && _processStateReviewStatusCheckBaseData.RESULT != ((IReviewResult) value).Code))
			{
				_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
				changed = true;	
			}
			if(value == null || ((IReviewResult) value).Code == "")
			{
				RemoveChild("Welririx.CDR.Planning.ReviewResult", "ReviewResult");
				_processStateReviewStatusCheckBaseData.RESULT = " ";		
			}
			else
			{
				SetChild("Welririx.CDR.Planning.ReviewResult" , "ReviewResult" , value);
				_processStateReviewStatusCheckBaseData.RESULT = ((IReviewResult) value).Code;
				
			}
			_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
			if (changed)
			{
				InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
			}
			
		}
	}

	public virtual Welririx.CDR.Planning.IReviewType ReviewType
	{
		get
		{
			if(CanAutoLoad("APPLANREVIEWTYPEKEY"))
			{
				LoadByKey();
			}
            Welririx.Core.Result result = null;
			Welririx.Core.Business.IComponent outComp = null;
			if (_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
			{
				_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = 1;
				_processStateReviewStatusCheckBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
			}
			result = GetChild("Welririx.CDR.Planning.ReviewType", "ReviewType", out outComp, true);
			if(result[0].Code == 30 )
			{
				((IReviewType) outComp).ReviewTypeKey = _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY;
			}
			else if(outComp != null)
			{
				_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = ((IReviewType) outComp).ReviewTypeKey;
				InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY);
			}
			return (IReviewType) outComp;
		}
		set
		{
			if(CanAutoLoad("APPLANREVIEWTYPEKEY"))
			{
				LoadByKey();
			}
			var changed = false;
			if((value == null && _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY != ((IReviewType) value).ReviewTypeKey))
			{
				_processStateReviewStatusCheckBaseData.SetDirty("APPLANREVIEWTYPEKEY");
				changed = true;	
			}
			if(value == null || ((IReviewType) value).ReviewTypeKey == 0)
			{
				RemoveChild("Welririx.CDR.Planning.ReviewType", "ReviewType");
				_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = 1;		
			}
			else
			{
				SetChild("Welririx.CDR.Planning.ReviewType" , "ReviewType" , value);
				_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = ((IReviewType) value).ReviewTypeKey;
				
			}
			_processStateReviewStatusCheckBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
			if (changed)
			{
				InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY);
			}
			
		}
	}

	/// <summary>
	/// SystemLicense returns license code of this module.  This System license property is defined here and assigned within all CA and BO classes that are part of the module.  
	/// </summary>
    public override string SystemLicense
    {
        get
        {
            return "CDR Planning";
        }
    }

	[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ObjectServices)]
	public override Welririx.Core.Business.IComponentData UnderlyingDataStore
	{
		get
		{
			return _processStateReviewStatusCheckBaseData;
		}
	}
	/// <summary>
	/// CheckAllRequired will valid the data that's being kept in this CA class, and loop through the valid the class objects within this CA. It will return the a result class indicating the validity of the required fields. 
	/// </summary>
	/// <returns>
	/// Result class that contains the result of validity of the data.
	/// </returns>
	protected override Welririx.Core.Result CheckAllRequired()
	{
		var result = Welririx.Core.Result.Success;
		var childResult = Welririx.Core.Result.Success;
		result = base.CheckAllRequired();
		if(IsNull("APPLANPROCSTATECHKREVKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Deleted)
        {
            result = result.Add(new Welririx.Core.Result(3574002L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[] {"ProcessStateReviewStatusCheckKey", "ProcessStateReviewStatusCheck"})));
		}
		if(ProcessStateStatusCheck != null)
		{
			childResult = ProcessStateStatusCheck.CheckRequiredIDs();
		}
		if(ProcessStateStatusCheck == null || ProcessStateStatusCheck.IsNullRec || IsNull("APPLANPROCSTATECHKKEY") || !childResult.IsSuccess)
		{
			result = result.Add(childResult);
			result = result.Add(new Welririx.Core.Result(3574000L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[] {"ProcessStateStatusCheck", "ProcessStateReviewStatusCheck"})));
		}
		return result;
	}
	protected override Welririx.Core.Result CheckChildrenInDatabase()
	{
		var result = Welririx.Core.Result.Success;
		var childResult = Welririx.Core.Result.Success;
		result = base.CheckChildrenInDatabase();
		if (ProcessStateStatusCheck != null)
		{
			childResult = ProcessStateStatusCheck.CheckInDatabase();
			if(!childResult.IsSuccess)
			{
				result = result.Add(new Welririx.Core.Result(3574001L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ProcessStateStatusCheck"})));
				result = result.Add(childResult);
			}
			else if(IsDirty("APPLANPROCSTATECHKKEY") && !ProcessStateStatusCheck.IsEffective && ProcessStateStatusCheck.IsLoaded)
			{
				result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] {"ProcessStateStatusCheck"})));
			}
			else
			{
				ProcessStateStatusCheck = ProcessStateStatusCheck;
			}
		}

		if (ReviewResult != null)
		{
			childResult = ReviewResult.CheckInDatabase();
			if(!childResult.IsSuccess)
			{
				result = result.Add(new Welririx.Core.Result(3574004L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ReviewResult"})));
				result = result.Add(childResult);
			}
			else if(IsDirty("RESULT") && !ReviewResult.IsEffective && ReviewResult.IsLoaded)
			{
				result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] {"ReviewResult"})));
			}
			else
			{
				ReviewResult = ReviewResult;
			}
		}

		if (ReviewType != null)
		{
			childResult = ReviewType.CheckInDatabase();
			if(!childResult.IsSuccess)
			{
				result = result.Add(new Welririx.Core.Result(3574003L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[] {"ReviewType"})));
				result = result.Add(childResult);
			}
			else if(IsDirty("APPLANREVIEWTYPEKEY") && !ReviewType.IsEffective && ReviewType.IsLoaded)
			{
				result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[] {"ReviewType"})));
			}
			else
			{
				ReviewType = ReviewType;
			}
		}

		return result;
	}

	/// <summary>
	/// GetDataValue return the value as object stored inside the data class
	/// </summary>
	/// <param name="name">The column value requested from the data class
	/// </param>
	/// <returns>
	/// The value stored in the data class for the specific column .
	/// </returns>
	public override object GetDataValue(string name)
	{
		object result = null;
		switch(name.ToUpper())
		{
			case "ADDBY" :
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _processStateReviewStatusCheckBaseData.ADDBY;
				break;
			case "ADDDTTM" :
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _processStateReviewStatusCheckBaseData.ADDDTTM;
				break;
			case "APPLANPROCSTATECHKKEY" :
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY;
				break;
			case "APPLANPROCSTATECHKREVKEY" :
				result = _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY;
				break;
			case "APPLANREVIEWTYPEKEY" :
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY;
				break;
			case "MODBY" :
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _processStateReviewStatusCheckBaseData.MODBY;
				break;
			case "MODDTTM" :
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _processStateReviewStatusCheckBaseData.MODDTTM;
				break;
			case "RESULT" :
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				result = _processStateReviewStatusCheckBaseData.RESULT;
				break;
			default:
				result = base.GetDataValue(name);
				break;
		}
		return result;
	}


	/// <summary>
	/// Return all of the FK relationships for this BO, while populating a RelationPool containing 0 or more relationships.
	/// </summary>
	public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
	{
		var result = Welririx.Core.Result.Success;

		if(!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKREV_CHKKEY1"))
		{
		var r = new Welririx.Core.Data.CRelation();
		r.Name = "FK_PLANPROCSTATECHKREV_CHKKEY";
		r.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKREVIEW";
		r.FromKey = "APPLANPROCSTATECHKKEY";
		r.ToProdFamAndTable = "CDR.Planning.PLANPROCSTATECHECK";
		r.ToKey = "APPLANPROCSTATECHKKEY";
		r.CommonID = "ProcessStateReviewStatusChecks";
		oFKRelationships.Add( "FK_PLANPROCSTATECHKREV_CHKKEY1" , r);
		}
		if(!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKREV_RESULT1"))
		{
		var r = new Welririx.Core.Data.CRelation();
		r.Name = "FK_PLANPROCSTATECHKREV_RESULT";
		r.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKREVIEW";
		r.FromKey = "RESULT";
		r.ToProdFamAndTable = "CDR.Planning.PLANREVIEWRESULT";
		r.ToKey = "CODE";
		r.CommonID = "ProcessStateReviewStatusChecks";
		oFKRelationships.Add( "FK_PLANPROCSTATECHKREV_RESULT1" , r);
		}
		if(!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKREV_RVTYKY1"))
		{
		var r = new Welririx.Core.Data.CRelation();
		r.Name = "FK_PLANPROCSTATECHKREV_RVTYKY";
		r.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKREVIEW";
		r.FromKey = "APPLANREVIEWTYPEKEY";
		r.ToProdFamAndTable = "CDR.Planning.PLANREVIEWTYPE";
		r.ToKey = "APPLANREVIEWTYPEKEY";
		r.CommonID = "ProcessStateReviewStatusChecks";
		oFKRelationships.Add( "FK_PLANPROCSTATECHKREV_RVTYKY1" , r);
		}
		return result;
	}

	/// <returns>
	/// Result value
	/// </returns>
	public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
	{
		var result = Welririx.Core.Result.Success;
		var lockTaken = false;
		if (m_SchemaTable == null) {
		try
		{
			System.Threading.Monitor.Enter(m_SchemaTableSync, ref lockTaken); 
		if (m_SchemaTable == null) {
		oTable = new Welririx.Core.Data.SchemaTable();

		oTable.Name = "PLANPROCSTATECHKREVIEW";
		oTable.Owner = "CDR_Planning";
		oTable.CommonID = "ProcessStateReviewStatusCheck";
		oTable.ProductFamily = "CDR.Planning";
		oTable.HasNullRec = false;
		oTable.Moniker = "Welririx.CDR.Planning.ProcessStateReviewStatusCheck";
		oTable.TableType = Welririx.Core.Data.TableType.Detail;

		var oADDBY = new Welririx.Core.Data.SchemaColumn();
		oADDBY.Name = "ADDBY";
		oADDBY.CommonID = "AddedBy";
		oADDBY.DataType = "V";
		oADDBY.ParentObject = oTable;
		oADDBY.Length = 30;
		oADDBY.UseSearchOrder = 0;
		oADDBY.ShowSearchOrder = 0;
		oADDBY.DefaultValue = @"";
		oADDBY.HasCheckConstraint = false;
		oTable.Columns.Add("ADDBY" , oADDBY);
		var oADDDTTM = new Welririx.Core.Data.SchemaColumn();
		oADDDTTM.Name = "ADDDTTM";
		oADDDTTM.CommonID = "AddedDateTime";
		oADDDTTM.DataType = "T";
		oADDDTTM.ParentObject = oTable;
		oADDDTTM.Length = 0;
		oADDDTTM.UseSearchOrder = 0;
		oADDDTTM.ShowSearchOrder = 0;
		oADDDTTM.DefaultValue = @"GETDATE()";
		oADDDTTM.HasCheckConstraint = false;
		oTable.Columns.Add("ADDDTTM" , oADDDTTM);
		var oMODBY = new Welririx.Core.Data.SchemaColumn();
		oMODBY.Name = "MODBY";
		oMODBY.CommonID = "LastModifiedBy";
		oMODBY.DataType = "V";
		oMODBY.ParentObject = oTable;
		oMODBY.Length = 30;
		oMODBY.UseSearchOrder = 0;
		oMODBY.ShowSearchOrder = 0;
		oMODBY.DefaultValue = @"";
		oMODBY.HasCheckConstraint = false;
		oTable.Columns.Add("MODBY" , oMODBY);
		var oMODDTTM = new Welririx.Core.Data.SchemaColumn();
		oMODDTTM.Name = "MODDTTM";
		oMODDTTM.CommonID = "LastModifiedDateTime";
		oMODDTTM.DataType = "T";
		oMODDTTM.ParentObject = oTable;
		oMODDTTM.Length = 0;
		oMODDTTM.UseSearchOrder = 0;
		oMODDTTM.ShowSearchOrder = 0;
		oMODDTTM.DefaultValue = @"";
		oMODDTTM.HasCheckConstraint = false;
		oTable.Columns.Add("MODDTTM" , oMODDTTM);
		var oAPPLANPROCSTATECHKREVKEY = new Welririx.Core.Data.SchemaColumn();
		oAPPLANPROCSTATECHKREVKEY.Name = "APPLANPROCSTATECHKREVKEY";
		oAPPLANPROCSTATECHKREVKEY.CommonID = "ProcessStateReviewStatusCheckKey";
		oAPPLANPROCSTATECHKREVKEY.DataType = "I";
		oAPPLANPROCSTATECHKREVKEY.ParentObject = oTable;
		oAPPLANPROCSTATECHKREVKEY.Length = 0;
		oAPPLANPROCSTATECHKREVKEY.UseSearchOrder = 0;
		oAPPLANPROCSTATECHKREVKEY.ShowSearchOrder = 0;
		oAPPLANPROCSTATECHKREVKEY.DefaultValue = @"";
		oAPPLANPROCSTATECHKREVKEY.HasCheckConstraint = false;
		oAPPLANPROCSTATECHKREVKEY.Key = "PRIMARY";
		oAPPLANPROCSTATECHKREVKEY.RefTable = "ZEQ_PLANPROCSTATECHKREVIEW";
		oTable.PrimaryKeyColl.Add("APPLANPROCSTATECHKREVKEY");
		oTable.Columns.Add("APPLANPROCSTATECHKREVKEY" , oAPPLANPROCSTATECHKREVKEY);
		var oAPPLANPROCSTATECHKKEY = new Welririx.Core.Data.SchemaColumn();
		oAPPLANPROCSTATECHKKEY.Name = "APPLANPROCSTATECHKKEY";
		oAPPLANPROCSTATECHKKEY.CommonID = "ProcessStateStatusCheck";
		oAPPLANPROCSTATECHKKEY.DataType = "I";
		oAPPLANPROCSTATECHKKEY.ParentObject = oTable;
		oAPPLANPROCSTATECHKKEY.Length = 0;
		oAPPLANPROCSTATECHKKEY.UseSearchOrder = 0;
		oAPPLANPROCSTATECHKKEY.ShowSearchOrder = 0;
		oAPPLANPROCSTATECHKKEY.DefaultValue = @"1";
		oAPPLANPROCSTATECHKKEY.HasCheckConstraint = false;
		oAPPLANPROCSTATECHKKEY.FKey = "CDR.Planning.PLANPROCSTATECHECK";
		oAPPLANPROCSTATECHKKEY.FKeyAsCommonID = "CDR.Planning.ProcessStateStatusCheck";
		oAPPLANPROCSTATECHKKEY.FKeyColName = "APPLANPROCSTATECHKKEY";
		oTable.Columns.Add("APPLANPROCSTATECHKKEY" , oAPPLANPROCSTATECHKKEY);
		var oRESULT = new Welririx.Core.Data.SchemaColumn();
		oRESULT.Name = "RESULT";
		oRESULT.CommonID = "ReviewResult";
		oRESULT.DataType = "V";
		oRESULT.ParentObject = oTable;
		oRESULT.Length = 10;
		oRESULT.UseSearchOrder = 0;
		oRESULT.ShowSearchOrder = 0;
		oRESULT.DefaultValue = @" ";
		oRESULT.HasCheckConstraint = false;
		oRESULT.FKey = "CDR.Planning.PLANREVIEWRESULT";
		oRESULT.FKeyAsCommonID = "CDR.Planning.ReviewResult";
		oRESULT.FKeyColName = "CODE";
		oTable.Columns.Add("RESULT" , oRESULT);
		var oAPPLANREVIEWTYPEKEY = new Welririx.Core.Data.SchemaColumn();
		oAPPLANREVIEWTYPEKEY.Name = "APPLANREVIEWTYPEKEY";
		oAPPLANREVIEWTYPEKEY.CommonID = "ReviewType";
		oAPPLANREVIEWTYPEKEY.DataType = "I";
		oAPPLANREVIEWTYPEKEY.ParentObject = oTable;
		oAPPLANREVIEWTYPEKEY.Length = 0;
		oAPPLANREVIEWTYPEKEY.UseSearchOrder = 0;
		oAPPLANREVIEWTYPEKEY.ShowSearchOrder = 0;
		oAPPLANREVIEWTYPEKEY.DefaultValue = @"1";
		oAPPLANREVIEWTYPEKEY.HasCheckConstraint = false;
		oAPPLANREVIEWTYPEKEY.FKey = "CDR.Planning.PLANREVIEWTYPE";
		oAPPLANREVIEWTYPEKEY.FKeyAsCommonID = "CDR.Planning.ReviewType";
		oAPPLANREVIEWTYPEKEY.FKeyColName = "APPLANREVIEWTYPEKEY";
		oTable.Columns.Add("APPLANREVIEWTYPEKEY" , oAPPLANREVIEWTYPEKEY);
		m_SchemaTable = oTable;
		}
		} finally { if (lockTaken) System.Threading.Monitor.Exit(m_SchemaTableSync); }
		}
		oTable = m_SchemaTable;
		return result;
	}

	/// <summary>
	/// Determine the collection name where the given FK's class is stored.
	/// </summary>
	/// <returns>
	/// Collection name.
	/// </returns>
	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		return null;
	}
	/// <returns>
	/// Result value
	/// </returns>
	protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
	{
		var result = Welririx.Core.Result.Success;
		oTable = null;
		result = GetSchemaTable(out oTable);
		if(result.IsSuccess)
		{
			result = AppendParentClassColumnsToSchema(ref oTable);
		}
		return result;
	}
	
	/// <summary>
	/// This method is called to set the value of a column in this object.
	/// </summary>
	/// <param name="name">
	/// The column value will be set onto this name.
	/// </param>
	/// <param name="value">
	/// The value which will be the new value for the specified column.
	/// </param>
	/// <returns>
	/// Result indicating whether the set succeeded or failed.
	/// </returns>
	public override Welririx.Core.Result SetDataValue(string name, object value)
	{
		var result = Welririx.Core.Result.Success; 
		var sName = name.ToUpper();
		switch(sName)
		{
			case "ADDBY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is string)
				{
					if((string) value != _processStateReviewStatusCheckBaseData.ADDBY)
					{
						_processStateReviewStatusCheckBaseData.SetDirty("ADDBY");
						_processStateReviewStatusCheckBaseData.ADDBY = (string) value;
						InternalOnPropertyChanged("ADDBY", _processStateReviewStatusCheckBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_processStateReviewStatusCheckBaseData.SetNull("ADDBY");
					}
					else
					{
						_processStateReviewStatusCheckBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
				result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			case "ADDDTTM":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is System.DateTime)
				{
					if((System.DateTime) value != _processStateReviewStatusCheckBaseData.ADDDTTM)
					{
						_processStateReviewStatusCheckBaseData.SetDirty("ADDDTTM");
						_processStateReviewStatusCheckBaseData.ADDDTTM = (System.DateTime) value;
						InternalOnPropertyChanged("ADDDTTM", _processStateReviewStatusCheckBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						_processStateReviewStatusCheckBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_processStateReviewStatusCheckBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
				result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			case "APPLANPROCSTATECHKKEY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{
					if((int) value != _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY)
					{
						_processStateReviewStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
						_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = (int) value;
						InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY);
					}
					if (IsEmptyValue(value))
					{
						_processStateReviewStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
					}
					else
					{
						_processStateReviewStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
					}
				}
				else
				{
				result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			case "APPLANPROCSTATECHKREVKEY":
				if(value is int)
				{
					if((int) value != _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY)
					{
						var notifyParent = false;
						_processStateReviewStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKREVKEY");
						IsValid = false;
						IsLoaded = false;
						notifyParent = true;
						_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY = (int) value;
						if(notifyParent)
						{
							NotifyParent();
						}
						InternalOnPropertyChanged("APPLANPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY);
					}
					if (IsEmptyValue(value))
					{
						_processStateReviewStatusCheckBaseData.SetNull("APPLANPROCSTATECHKREVKEY");
					}
					else
					{
						_processStateReviewStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKREVKEY");
					}
				}
				else
				{
				result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			case "APPLANREVIEWTYPEKEY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{
					if((int) value != _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY)
					{
						_processStateReviewStatusCheckBaseData.SetDirty("APPLANREVIEWTYPEKEY");
						_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = (int) value;
						InternalOnPropertyChanged("APPLANREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY);
					}
					if (IsEmptyValue(value))
					{
						_processStateReviewStatusCheckBaseData.SetNull("APPLANREVIEWTYPEKEY");
					}
					else
					{
						_processStateReviewStatusCheckBaseData.SetNotNull("APPLANREVIEWTYPEKEY");
					}
				}
				else
				{
				result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			case "MODBY":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is string)
				{
					if((string) value != _processStateReviewStatusCheckBaseData.MODBY)
					{
						_processStateReviewStatusCheckBaseData.SetDirty("MODBY");
						_processStateReviewStatusCheckBaseData.MODBY = (string) value;
						InternalOnPropertyChanged("MODBY", _processStateReviewStatusCheckBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_processStateReviewStatusCheckBaseData.SetNull("MODBY");
					}
					else
					{
						_processStateReviewStatusCheckBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
				result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			case "MODDTTM":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is System.DateTime)
				{
					if((System.DateTime) value != _processStateReviewStatusCheckBaseData.MODDTTM)
					{
						_processStateReviewStatusCheckBaseData.SetDirty("MODDTTM");
						_processStateReviewStatusCheckBaseData.MODDTTM = (System.DateTime) value;
						InternalOnPropertyChanged("MODDTTM", _processStateReviewStatusCheckBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						_processStateReviewStatusCheckBaseData.SetNull("MODDTTM");
					}
					else
					{
						_processStateReviewStatusCheckBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
				result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			case "RESULT":
				if(CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is string)
				{
					if((string) value != _processStateReviewStatusCheckBaseData.RESULT)
					{
						_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
						_processStateReviewStatusCheckBaseData.RESULT = (string) value;
						InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
					}
					if (IsEmptyValue(value))
					{
						_processStateReviewStatusCheckBaseData.SetNull("RESULT");
					}
					else
					{
						_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
					}
				}
				else
				{
				result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
		}
		return result;
	}
	/// <summary>
	/// SetDefaultValues call SetDefaultValues in Component class( CSP ) and assigned default values to this complex attribute data container.  It is normally used in constructor.
	/// </summary>
	public override void SetDefaultValues()
	{
		_processStateReviewStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
		_processStateReviewStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_processStateReviewStatusCheckBaseData.APPLANPROCSTATECHKREVKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_processStateReviewStatusCheckBaseData.APPLANREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_processStateReviewStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
		_processStateReviewStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_processStateReviewStatusCheckBaseData.RESULT = Welririx.Core.Business.NullDefault.StringDefault;
		base.SetDefaultValues();
	}

	/// <summary>
	/// A resulting data class which encapsulates all the complex attribute data for this business object.  All columns defined for the table are created as fields inside this class along with the Copy method for copying contents between instances of the class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class ProcessStateReviewStatusCheckBaseData : Welririx.Core.Business.ComponentData<ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData> 
	{
		public string ADDBY;
		public System.DateTime ADDDTTM;
		public int APPLANPROCSTATECHKKEY;
		public int APPLANPROCSTATECHKREVKEY;
		public int APPLANREVIEWTYPEKEY;
		public string MODBY;
		public System.DateTime MODDTTM;
		public string RESULT;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ProcessStateReviewStatusCheckBaseData():base(8)
		{
		}

		/// <returns>
		/// return the column index for the passed column name, returns -1 if the column name can not be found.
		/// </returns>
		/// <param name="name">
		/// Name of the column
		/// </param>
		public override int GetColumnIndex(string name)
		{
			var iReturn = -1;
			switch(name.ToUpper())
			{
			case "ADDBY": 
				iReturn = 0;
				break;
			case "ADDDTTM": 
				iReturn = 1;
				break;
			case "APPLANPROCSTATECHKKEY": 
				iReturn = 2;
				break;
			case "APPLANPROCSTATECHKREVKEY": 
				iReturn = 3;
				break;
			case "APPLANREVIEWTYPEKEY": 
				iReturn = 4;
				break;
			case "MODBY": 
				iReturn = 5;
				break;
			case "MODDTTM": 
				iReturn = 6;
				break;
			case "RESULT": 
				iReturn = 7;
				break;
			}
			return iReturn;
		}

		/// <summary>
		/// Copy
		/// </summary>
		protected override void Copy(ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData from, ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.APPLANPROCSTATECHKKEY = from.APPLANPROCSTATECHKKEY;
			to.APPLANPROCSTATECHKREVKEY = from.APPLANPROCSTATECHKREVKEY;
			to.APPLANREVIEWTYPEKEY = from.APPLANREVIEWTYPEKEY;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.RESULT = from.RESULT;
		}
	}
}
} // namespace Welririx.CDR.Planning
