using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
namespace Welririx.CDR.Planning
{
	///<summary>
	/// Generated abstract class for ProcessStateFeeStatusCheck Business Entity.
	///</summary>
	[GeneratedCode("Sample Entity Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProcessStateFeeStatusCheckBase : Component, IProcessStateFeeStatusCheckBase
	{
		protected static SchemaTable m_SchemaTable;
		ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData();
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ProcessStateFeeStatusCheckBase()
		{
			m_sTableName = @"PLANPROCSTATECHKFEE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used by serialization.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>

		public ProcessStateFeeStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)	{
			m_sTableName = @"PLANPROCSTATECHKFEE";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPLANPROCSTATECHKKEY", "APPLANPROCSTATECHKKEY", "PLANPROCSTATECHECK"));
			SetDefaultValues();
		}

		/// <summary>
		/// FeeStatus: STAT
		/// </summary>
		public virtual FeeStatus FeeStatus
		{
			get 
			{
				if (CanAutoLoad(@"STAT")) {
					LoadByKey();
				}

				string sValue = _processStateFeeStatusCheckBaseData.STAT;

				if (sValue.Length == 0)
				{
					return FeeStatus.NotSet;
				}
				else
				{
					return (FeeStatus)sValue[0];
				}
			}
			set 
			{
				bool bDirty = false;
				if (CanAutoLoad(@"STAT")) {
					LoadByKey();
				}
				if (_processStateFeeStatusCheckBaseData.STAT != ((char)value).ToString()) {
					_processStateFeeStatusCheckBaseData.SetDirty(@"STAT");
					bDirty = true;
				}
				
				if (value == FeeStatus.NotSet)
				{
					_processStateFeeStatusCheckBaseData.SetNull(@"STAT");
					_processStateFeeStatusCheckBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull(@"STAT");
					_processStateFeeStatusCheckBaseData.STAT = ((char)value).ToString();
				}
				
				if (bDirty) InternalOnPropertyChanged(@"STAT", _processStateFeeStatusCheckBaseData.STAT);
			}
		}
		/// <summary>
		/// FeeType: APPLANFEETYPEKEY
		/// </summary>
		public virtual IFeeType FeeType
		{
			get 
			{	
				if ( CanAutoLoad(@"APPLANFEETYPEKEY") ) LoadByKey();

				Result cr = null;
				IComponent relItem = null;
				
				if ( _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY == NullDefault.IntDefault )
				{
					_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY = 1;
					_processStateFeeStatusCheckBaseData.SetNotNull("APPLANFEETYPEKEY");
				}
				
				cr = GetChild(@"Welririx.CDR.Planning.FeeType",@"FeeType", ref relItem, true );
				
				if(cr[0].Code == 30)
				{
					((IFeeTypeBase)((IFeeType)(relItem))).FeeTypeKey = _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY;
				} 
				else if ( relItem != null ) 
				{
					_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY = ((IFeeTypeBase)((IFeeType)(relItem))).FeeTypeKey;
					InternalOnPropertyChanged("APPLANFEETYPEKEY", _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY);
				}
				
				return ((IFeeType)(relItem));
			}
			set 
			{	
				if ( CanAutoLoad(@"APPLANFEETYPEKEY") ) LoadByKey();

				bool bDirty = false;
				
				if ( ( value == null && _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY != NullDefault.IntDefault ) 
				|| ( value != null && _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey ) ) {
					_processStateFeeStatusCheckBaseData.SetDirty("APPLANFEETYPEKEY"); 
					bDirty = true;
				}
				
				if ( value == null || ((IFeeTypeBase)value).FeeTypeKey == 0 )
				{
					RemoveChild("Welririx.CDR.Planning.FeeType", @"FeeType");
					_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.FeeType", @"FeeType", value);
					_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
				}
				_processStateFeeStatusCheckBaseData.SetNotNull("APPLANFEETYPEKEY");
				if ( bDirty ) InternalOnPropertyChanged("APPLANFEETYPEKEY", _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY);
			}
		}
		/// <summary>
		/// ProcessStateFeeStatusCheckKey: APPLANPROCSTATECHKFEEKEY
		/// </summary>
		public virtual Int32 ProcessStateFeeStatusCheckKey
		{
			get 
			{
				return _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY;
			}
			set 
			{
				bool bNeedsNotify = false;
				bool bDirty = false;
				if (_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY != value) {
					_processStateFeeStatusCheckBaseData.SetDirty(@"APPLANPROCSTATECHKFEEKEY");
					bDirty = true;
					IsValid = false;
					IsLoaded = false;
					bNeedsNotify = true;
				}
				
				if (IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull(@"APPLANPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull(@"APPLANPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY = value;
				}
				
				if (bNeedsNotify) NotifyParent();
				
				if (bDirty) InternalOnPropertyChanged("APPLANPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY);
			}
		}
		/// <summary>
		/// ProcessStateStatusCheck: APPLANPROCSTATECHKKEY
		/// </summary>
		public virtual IProcessStateStatusCheck ProcessStateStatusCheck
		{
			get 
			{	
				if ( CanAutoLoad(@"APPLANPROCSTATECHKKEY") ) LoadByKey();

				Result cr = null;
				IComponent relItem = null;
				
				if ( _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY == NullDefault.IntDefault )
				{
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1;
					_processStateFeeStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
				}
				
				cr = GetChild(@"Welririx.CDR.Planning.ProcessStateStatusCheck",@"ProcessStateStatusCheck", ref relItem, true );
				
				if(cr[0].Code == 30)
				{
					((IProcessStateStatusCheckBase)((IProcessStateStatusCheck)(relItem))).ProcessStateStatusCheckKey = _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY;
				} 
				else if ( relItem != null ) 
				{
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)((IProcessStateStatusCheck)(relItem))).ProcessStateStatusCheckKey;
					InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY);
				}
				
				return ((IProcessStateStatusCheck)(relItem));
			}
			set 
			{	
				if ( CanAutoLoad(@"APPLANPROCSTATECHKKEY") ) LoadByKey();

				bool bDirty = false;
				
				if ( ( value == null && _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY != NullDefault.IntDefault ) 
				|| ( value != null && _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey ) ) {
					_processStateFeeStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY"); 
					bDirty = true;
				}
				
				if ( value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0 )
				{
					RemoveChild("Welririx.CDR.Planning.ProcessStateStatusCheck", @"ProcessStateStatusCheck");
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.ProcessStateStatusCheck", @"ProcessStateStatusCheck", value);
					_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
				}
				_processStateFeeStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
				if ( bDirty ) InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY);
			}
		}


		/// <summary>
		/// System license name this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}

		/// <summary>
		/// Data storage.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VerySecure)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateFeeStatusCheckBaseData;
			}
		}

		#region Overriden

		/// <summary>
		/// Are all the required properties set?
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result innerRes = Result.Success;

			res = base.CheckAllRequired();

			if (IsNull("STAT")) {
				res = res.Add(new Result(3572004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", @"FeeStatus", @"ProcessStateFeeStatusCheck")));
			}
			if (IsNull("APPLANPROCSTATECHKFEEKEY")) {
				if (ComponentStatus != ComponentProcessStatus.New) 
				{
					res = res.Add(new Result(3572001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", @"ProcessStateFeeStatusCheckKey", @"ProcessStateFeeStatusCheck")));
				}
			}
			if (ProcessStateStatusCheck != null)
			{
				innerRes = ProcessStateStatusCheck.CheckRequiredIDs();
			}
			if ((ProcessStateStatusCheck == null) || (ProcessStateStatusCheck.IsNullRec) || IsNull("APPLANPROCSTATECHKKEY") || !innerRes.IsSuccess) 
			{
				res = res.Add(innerRes);
				res = res.Add(new Result(3572002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", @"ProcessStateStatusCheck", @"ProcessStateFeeStatusCheck")));
			}

			return res;
		}

		/// <summary>
		/// Are all children in the DB? This will check the database 
		/// to see if the related data exists in the database
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result innerRes = Result.Success;

			res = base.CheckChildrenInDatabase();

			if(FeeType != null)
			{
				innerRes = FeeType.CheckInDatabase();
				if(!innerRes.IsSuccess)
				{
					res = res.Add(new Result(3572000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", @"FeeType")));
					res = res.Add(innerRes);
				}
				else if (IsDirty("APPLANFEETYPEKEY") && !FeeType.IsEffective && ((IReadOnlyComponent)this.FeeType).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", @"FeeType")));
				}
				else
				{
					FeeType = FeeType;
				}
			}

			if(ProcessStateStatusCheck != null)
			{
				innerRes = ProcessStateStatusCheck.CheckInDatabase();
				if(!innerRes.IsSuccess)
				{
					res = res.Add(new Result(3572003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", @"ProcessStateStatusCheck")));
					res = res.Add(innerRes);
				}
				else if (IsDirty("APPLANPROCSTATECHKKEY") && !ProcessStateStatusCheck.IsEffective && ((IReadOnlyComponent)this.ProcessStateStatusCheck).IsLoaded)
				{
					res = res.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", @"ProcessStateStatusCheck")));
				}
				else
				{
					ProcessStateStatusCheck = ProcessStateStatusCheck;
				}
			}

			return res;
		}

		/// <summary>
		/// Generic Property Getter.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case @"ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _processStateFeeStatusCheckBaseData.ADDBY;
					break;
				case @"ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _processStateFeeStatusCheckBaseData.ADDDTTM;
					break;
				case @"APPLANFEETYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY;
					break;
				case @"APPLANPROCSTATECHKFEEKEY":
					value = _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY;
					break;
				case @"APPLANPROCSTATECHKKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY;
					break;
				case @"MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _processStateFeeStatusCheckBaseData.MODBY;
					break;
				case @"MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _processStateFeeStatusCheckBaseData.MODDTTM;
					break;
				case @"STAT":
					if (CanAutoLoad(name)) LoadByKey();
					value = _processStateFeeStatusCheckBaseData.STAT;
					break;
				default:
				value = base.GetDataValue(name);
				break;
			}

			return value;
		}

		/// <summary>
		/// Populate a collection for FK relationships.
		/// </summary>
		/// <param name="oFKRelationships">A pool of CRelation objects.</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result myRes = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKFEE_FEETYPE1"))
			{
				CRelation relFeeType = new CRelation();
				relFeeType.Name = "FK_PLANPROCSTATECHKFEE_FEETYPE";
				relFeeType.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKFEE";
				relFeeType.FromKey = "APPLANFEETYPEKEY";
				relFeeType.ToProdFamAndTable = "CDR.Planning.PLANFEETYPE";
				relFeeType.ToKey = "APPLANFEETYPEKEY";
				relFeeType.CommonID = "ProcessStateFeeStatusChecks";
				oFKRelationships.Add("FK_PLANPROCSTATECHKFEE_FEETYPE1", relFeeType);
			}
			if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKFEE_CHKKEY1"))
			{
				CRelation relStatusCheck = new CRelation();
				relStatusCheck.Name = "FK_PLANPROCSTATECHKFEE_CHKKEY";
				relStatusCheck.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKFEE";
				relStatusCheck.FromKey = "APPLANPROCSTATECHKKEY";
				relStatusCheck.ToProdFamAndTable = "CDR.Planning.PLANPROCSTATECHECK";
				relStatusCheck.ToKey = "APPLANPROCSTATECHKKEY";
				relStatusCheck.CommonID = "ProcessStateFeeStatusChecks";
				oFKRelationships.Add("FK_PLANPROCSTATECHKFEE_CHKKEY1", relStatusCheck);
			}
			return myRes;
		}

		///<summary>
		/// Populate the schema table.
		///</summary>
		///<param name="oTable">The schema table to use in the component.</param>
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			Result myRes = Result.Success;

			if ( m_SchemaTable == null ) {
						lock ( m_SchemaTableSync ) {
								if ( m_SchemaTable == null ) {
									oTable = new SchemaTable();
									oTable.Name = @"PLANPROCSTATECHKFEE";
									oTable.Owner = @"CDR_Planning";
									oTable.CommonID = @"ProcessStateFeeStatusCheck";
									oTable.ProductFamily = @"CDR.Planning";
									oTable.HasNullRec = false;
									oTable.Moniker = @"Welririx.CDR.Planning.ProcessStateFeeStatusCheck";
									oTable.TableType = TableType.Transaction;

			SchemaColumn cADDBY = new SchemaColumn();
			cADDBY.Name = @"ADDBY";
			cADDBY.CommonID = @"AddedBy";
			cADDBY.DataType = @"V";
			cADDBY.ParentObject = oTable;
			cADDBY.Length = 30;
			cADDBY.UseSearchOrder = ((short)(0));
			cADDBY.ShowSearchOrder = ((short)(0));
			cADDBY.DefaultValue = @"";
			cADDBY.HasCheckConstraint = false;
			oTable.Columns.Add("ADDBY", cADDBY);

			SchemaColumn cADDDTTM = new SchemaColumn();
			cADDDTTM.Name = @"ADDDTTM";
			cADDDTTM.CommonID = @"AddedDateTime";
			cADDDTTM.DataType = @"T";
			cADDDTTM.ParentObject = oTable;
			cADDDTTM.Length = 0;
			cADDDTTM.UseSearchOrder = ((short)(0));
			cADDDTTM.ShowSearchOrder = ((short)(0));
			cADDDTTM.DefaultValue = @"GETDATE()";
			cADDDTTM.HasCheckConstraint = false;
			oTable.Columns.Add("ADDDTTM", cADDDTTM);

			SchemaColumn cSTAT = new SchemaColumn();
			cSTAT.Name = @"STAT";
			cSTAT.CommonID = @"FeeStatus";
			cSTAT.DataType = @"V";
			cSTAT.ParentObject = oTable;
			cSTAT.Length = 1;
			cSTAT.UseSearchOrder = ((short)(0));
			cSTAT.ShowSearchOrder = ((short)(0));
			cSTAT.DefaultValue = @"U";
			cSTAT.HasCheckConstraint = true;
			oTable.Columns.Add("STAT", cSTAT);

			SchemaColumn cAPPLANFEETYPEKEY = new SchemaColumn();
			cAPPLANFEETYPEKEY.Name = @"APPLANFEETYPEKEY";
			cAPPLANFEETYPEKEY.CommonID = @"FeeType";
			cAPPLANFEETYPEKEY.DataType = @"I";
			cAPPLANFEETYPEKEY.ParentObject = oTable;
			cAPPLANFEETYPEKEY.Length = 0;
			cAPPLANFEETYPEKEY.UseSearchOrder = ((short)(0));
			cAPPLANFEETYPEKEY.ShowSearchOrder = ((short)(0));
			cAPPLANFEETYPEKEY.DefaultValue = @"1";
			cAPPLANFEETYPEKEY.HasCheckConstraint = false;
			cAPPLANFEETYPEKEY.FKey = @"CDR.Planning.PLANFEETYPE";
			cAPPLANFEETYPEKEY.FKeyAsCommonID = @"CDR.Planning.FeeType";
			cAPPLANFEETYPEKEY.FKeyColName = @"APPLANFEETYPEKEY";
			oTable.Columns.Add("APPLANFEETYPEKEY", cAPPLANFEETYPEKEY);

			SchemaColumn cMODBY = new SchemaColumn();
			cMODBY.Name = @"MODBY";
			cMODBY.CommonID = @"LastModifiedBy";
			cMODBY.DataType = @"V";
			cMODBY.ParentObject = oTable;
			cMODBY.Length = 30;
			cMODBY.UseSearchOrder = ((short)(0));
			cMODBY.ShowSearchOrder = ((short)(0));
			cMODBY.DefaultValue = @"";
			cMODBY.HasCheckConstraint = false;
			oTable.Columns.Add("MODBY", cMODBY);

			SchemaColumn cMODDTTM = new SchemaColumn();
			cMODDTTM.Name = @"MODDTTM";
			cMODDTTM.CommonID = @"LastModifiedDateTime";
			cMODDTTM.DataType = @"T";
			cMODDTTM.ParentObject = oTable;
			cMODDTTM.Length = 0;
			cMODDTTM.UseSearchOrder = ((short)(0));
			cMODDTTM.ShowSearchOrder = ((short)(0));
			cMODDTTM.DefaultValue = @"";
			cMODDTTM.HasCheckConstraint = false;
			oTable.Columns.Add("MODDTTM", cMODDTTM);

			SchemaColumn cAPPLANPROCSTATECHKFEEKEY = new SchemaColumn();
			cAPPLANPROCSTATECHKFEEKEY.Name = @"APPLANPROCSTATECHKFEEKEY";
			cAPPLANPROCSTATECHKFEEKEY.CommonID = @"ProcessStateFeeStatusCheckKey";
			cAPPLANPROCSTATECHKFEEKEY.DataType = @"I";
			cAPPLANPROCSTATECHKFEEKEY.ParentObject = oTable;
			cAPPLANPROCSTATECHKFEEKEY.Length = 0;
			cAPPLANPROCSTATECHKFEEKEY.UseSearchOrder = ((short)(0));
			cAPPLANPROCSTATECHKFEEKEY.ShowSearchOrder = ((short)(0));
			cAPPLANPROCSTATECHKFEEKEY.DefaultValue = @"";
			cAPPLANPROCSTATECHKFEEKEY.HasCheckConstraint = false;
			cAPPLANPROCSTATECHKFEEKEY.Key = @"PRIMARY";
			cAPPLANPROCSTATECHKFEEKEY.RefTable = @"ZEQ_PLANPROCSTATECHKFEE";
			oTable.PrimaryKeyColl.Add("APPLANPROCSTATECHKFEEKEY");
			oTable.Columns.Add("APPLANPROCSTATECHKFEEKEY", cAPPLANPROCSTATECHKFEEKEY);

			SchemaColumn cAPPLANPROCSTATECHKKEY = new SchemaColumn();
			cAPPLANPROCSTATECHKKEY.Name = @"APPLANPROCSTATECHKKEY";
			cAPPLANPROCSTATECHKKEY.CommonID = @"ProcessStateStatusCheck";
			cAPPLANPROCSTATECHKKEY.DataType = @"I";
			cAPPLANPROCSTATECHKKEY.ParentObject = oTable;
			cAPPLANPROCSTATECHKKEY.Length = 0;
			cAPPLANPROCSTATECHKKEY.UseSearchOrder = ((short)(0));
			cAPPLANPROCSTATECHKKEY.ShowSearchOrder = ((short)(0));
			cAPPLANPROCSTATECHKKEY.DefaultValue = @"1";
			cAPPLANPROCSTATECHKKEY.HasCheckConstraint = false;
			cAPPLANPROCSTATECHKKEY.FKey = @"CDR.Planning.PLANPROCSTATECHECK";
			cAPPLANPROCSTATECHKKEY.FKeyAsCommonID = @"CDR.Planning.ProcessStateStatusCheck";
			cAPPLANPROCSTATECHKKEY.FKeyColName = @"APPLANPROCSTATECHKKEY";
			oTable.Columns.Add("APPLANPROCSTATECHKKEY", cAPPLANPROCSTATECHKKEY);
								m_SchemaTable = oTable;
								}
						}
				}
									oTable = m_SchemaTable;
			return myRes;
		}

		///<summary>
		/// Returns the child collection based on his common ID.
		///</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

			/// <summary>
		/// Gets the data schema for this Entity.
		/// </summary>
		protected override Result GetTheSchemaTable( out SchemaTable oTable)
		{
			Result myRes = Result.Success;
			
			oTable = null;
			myRes = GetSchemaTable(out oTable);
			if(myRes.IsSuccess)
			{
				myRes = AppendParentClassColumnsToSchema(ref oTable);
			}

			return myRes;
		}

		/// <summary>
		/// Generic Property Setter
		/// </summary>
		/// <param name="name">The name of the property in the schema.</param>
		/// <param name="value">Value for the property.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result myRes      = Result.Success;
			switch (name.ToUpper())
			{
				case @"ADDBY":        // Data type «V30».
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _processStateFeeStatusCheckBaseData.ADDBY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("ADDBY");
							_processStateFeeStatusCheckBaseData.ADDBY =  (string) value;
						    InternalOnPropertyChanged("ADDBY", _processStateFeeStatusCheckBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("ADDBY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{						
						myRes = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", System.Convert.ToString(value)));  //Message contains: PropertyName, DataType, Value
					}
					break;
				case @"ADDDTTM":        // Data type «T».
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateFeeStatusCheckBaseData.ADDDTTM)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("ADDDTTM");
							_processStateFeeStatusCheckBaseData.ADDDTTM =  (DateTime) value;
						    InternalOnPropertyChanged("ADDDTTM", _processStateFeeStatusCheckBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{						
						myRes = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", System.Convert.ToString(value)));  //Message contains: PropertyName, DataType, Value
					}
					break;
				case @"APPLANFEETYPEKEY":        // Data type «I».
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APPLANFEETYPEKEY");
							_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY =  (Int32) value;
						    InternalOnPropertyChanged("APPLANFEETYPEKEY", _processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APPLANFEETYPEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APPLANFEETYPEKEY");
						}
					}
					else
					{						
						myRes = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", System.Convert.ToString(value)));  //Message contains: PropertyName, DataType, Value
					}
					break;
				case @"APPLANPROCSTATECHKFEEKEY":        // Data type «I».
					if (value is Int32)
					{
						if ((Int32)value != _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKFEEKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY =  (Int32) value;
							NotifyParent();
						    InternalOnPropertyChanged("APPLANPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APPLANPROCSTATECHKFEEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKFEEKEY");
						}
					}
					else
					{						
						myRes = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", System.Convert.ToString(value)));  //Message contains: PropertyName, DataType, Value
					}
					break;
				case @"APPLANPROCSTATECHKKEY":        // Data type «I».
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APPLANPROCSTATECHKKEY");
							_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY =  (Int32) value;
						    InternalOnPropertyChanged("APPLANPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APPLANPROCSTATECHKKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APPLANPROCSTATECHKKEY");
						}
					}
					else
					{						
						myRes = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, @"System.Int32", System.Convert.ToString(value)));  //Message contains: PropertyName, DataType, Value
					}
					break;
				case @"MODBY":        // Data type «V30».
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _processStateFeeStatusCheckBaseData.MODBY)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("MODBY");
							_processStateFeeStatusCheckBaseData.MODBY =  (string) value;
						    InternalOnPropertyChanged("MODBY", _processStateFeeStatusCheckBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("MODBY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("MODBY");
						}
					}
					else
					{						
						myRes = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", System.Convert.ToString(value)));  //Message contains: PropertyName, DataType, Value
					}
					break;
				case @"MODDTTM":        // Data type «T».
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateFeeStatusCheckBaseData.MODDTTM)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("MODDTTM");
							_processStateFeeStatusCheckBaseData.MODDTTM =  (DateTime) value;
						    InternalOnPropertyChanged("MODDTTM", _processStateFeeStatusCheckBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("MODDTTM");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{						
						myRes = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, @"System.DateTime", System.Convert.ToString(value)));  //Message contains: PropertyName, DataType, Value
					}
					break;
				case @"STAT":        // Data type «V1».
					if (CanAutoLoad(name)) LoadByKey();
					if (value is FeeStatus)
					{
						SetProperty("FeeStatus", value);
					}
					else if (value is string)
					{
						if ((string)value != _processStateFeeStatusCheckBaseData.STAT)
						{
							_processStateFeeStatusCheckBaseData.SetDirty("STAT");
							_processStateFeeStatusCheckBaseData.STAT =  (string) value;
						    InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("STAT");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("STAT");
						}
					}
					else
					{						
						myRes = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, @"System.String", System.Convert.ToString(value)));  //Message contains: PropertyName, DataType, Value
					}
					break;
				default:
				myRes = base.SetDataValue(name,value);
				break;
			}

			return myRes;
		}

		/// <summary>
		/// Sets all default values for the component.
		/// </summary>
		public override void SetDefaultValues()
		{			
_processStateFeeStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
_processStateFeeStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
_processStateFeeStatusCheckBaseData.APPLANFEETYPEKEY = NullDefault.IntDefault;
_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKFEEKEY = NullDefault.IntDefault;
_processStateFeeStatusCheckBaseData.APPLANPROCSTATECHKKEY = NullDefault.IntDefault;
_processStateFeeStatusCheckBaseData.MODBY = NullDefault.StringDefault;
_processStateFeeStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
_processStateFeeStatusCheckBaseData.STAT = "U";
			
			base.SetDefaultValues();
		}
		#endregion

		///<summary>
		///Table Data Storage for ProcessStateFeeStatusCheckBase object.
		///</summary>
		[GeneratedCode("Sample Entity Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ProcessStateFeeStatusCheckBaseData : ComponentData<ProcessStateFeeStatusCheckBaseData>
		{
	    	///<summary>
			/// Data storage for ADDBY.
			///</summary>
			public string ADDBY;
	    	///<summary>
			/// Data storage for ADDDTTM.
			///</summary>
			public DateTime ADDDTTM;
	    	///<summary>
			/// Data storage for APPLANFEETYPEKEY.
			///</summary>
			public Int32 APPLANFEETYPEKEY;
	    	///<summary>
			/// Data storage for APPLANPROCSTATECHKFEEKEY.
			///</summary>
			public Int32 APPLANPROCSTATECHKFEEKEY;
	    	///<summary>
			/// Data storage for APPLANPROCSTATECHKKEY.
			///</summary>
			public Int32 APPLANPROCSTATECHKKEY;
	    	///<summary>
			/// Data storage for MODBY.
			///</summary>
			public string MODBY;
	    	///<summary>
			/// Data storage for MODDTTM.
			///</summary>
			public DateTime MODDTTM;
	    	///<summary>
			/// Data storage for STAT.
			///</summary>
			public string STAT;
			///<summary>
			/// Default constructor.
			///</summary>
			public ProcessStateFeeStatusCheckBaseData() : base(8)
			{
				
			} 

			///<summary>
			/// Finds the column index by column name.
			///</summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case @"ADDBY" :  index = 0;  break;
					case @"ADDDTTM" :  index = 1;  break;
					case @"APPLANFEETYPEKEY" :  index = 2;  break;
					case @"APPLANPROCSTATECHKFEEKEY" :  index = 3;  break;
					case @"APPLANPROCSTATECHKKEY" :  index = 4;  break;
					case @"MODBY" :  index = 5;  break;
					case @"MODDTTM" :  index = 6;  break;
					case @"STAT" :  index = 7;  break;
					default :  break;
				}
				return index;
			}

			/// <summary>
			/// Copies contents from one instance to another.
			/// </summary>
			/// <param name="from">Copy from this object.</param>
			/// <param name="to">Copy to this object.</param>
			protected override void Copy(ProcessStateFeeStatusCheckBaseData from, ProcessStateFeeStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANFEETYPEKEY = from.APPLANFEETYPEKEY;
				to.APPLANPROCSTATECHKFEEKEY = from.APPLANPROCSTATECHKFEEKEY;
				to.APPLANPROCSTATECHKKEY = from.APPLANPROCSTATECHKKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STAT = from.STAT;
			}
		} // End of Data
	} // End of Class
} // End of namespace
