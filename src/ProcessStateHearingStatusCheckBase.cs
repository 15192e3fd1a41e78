using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>
	/// Implements the database business layer for Welririx.CDR.Planning.ProcessStateHearingStatusCheck.
	///
	/// Note:  To gain access to any of the custom business logic in your component, you should
	///  use Welririx.CDR.Planning.ProcessStateHearingStatusCheck instead of this class.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProcessStateHearingStatusCheckBase : Component, IProcessStateHearingStatusCheckBase
	{
		#region Protected member variables
		
		/// <summary>
		/// Holds the shared state for  ProcessStateHearingStatusCheck objects
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		
		/// <summary>
		/// Holds the unshared state for each individual  ProcessStateHearingStatusCheck object
		/// </summary>
		private ProcessStateHearingStatusCheckBaseData _processStateHearingStatusCheckBaseData = new ProcessStateHearingStatusCheckBaseData();
		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessStateHearingStatusCheckBase"/> class.
		/// </summary>
		public ProcessStateHearingStatusCheckBase(): base()
		{
			// Set the table name of this component
			m_sTableName = "PLANPROCSTATECHKHEAR";
			KeyColumns.Add(new DBRef(m_sTableName,"PROCSTATECHKHEARKEY"));
			ParentLinkages.Add(new DBParentLinkage("PROCSTATECHKKEY","APPLANPROCSTATECHKKEY","PLANPROCSTATECHECK"));
			
			// Call SetDefaultValues to set all value types to their
			// default datatype values
			// Ex:  string = System.String.Empty
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessStateHearingStatusCheckBase"/> class.
		/// </summary>
		/// <param name="info">The data necessary to serialize or deserialize an object</param>
		/// <param name="context">Describes the source and destination of a given serialized stream, and provides an additional caller-defined context</param>
		public ProcessStateHearingStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set the table name of this component
			m_sTableName = "PLANPROCSTATECHKHEAR";
			KeyColumns.Add(new DBRef(m_sTableName,"PROCSTATECHKHEARKEY"));
			ParentLinkages.Add(new DBParentLinkage("PROCSTATECHKKEY","APPLANPROCSTATECHKKEY","PLANPROCSTATECHECK"));
			
			// Call SetDefaultValues to set all non-serializable value types to their
			// default datatype values
			// Ex:  string = System.String.Empty
			SetDefaultValues();
		}
		#endregion

		#region Base classes properties

		#region HearingResult

		/// <summary>
		/// Gets the corresponding PlanHearingResult object.
		/// </summary>
		public virtual IPlanHearingResult HearingResult
		{
			get
			{
				if (CanAutoLoad("HEARRESULT"))
				{
					LoadByKey();
				}

				Result oResult = null; // stores the result and status from any operations

				IComponent oComp = null;  // the desired loaded child object

				// If the current value is null, set it to an empty string for failed load
				if (_processStateHearingStatusCheckBaseData.HEARRESULT == NullDefault.StringDefault)
				{
					_processStateHearingStatusCheckBaseData.HEARRESULT = " ";
					_processStateHearingStatusCheckBaseData.SetNotNull("HEARRESULT");
				}

				// Try to fetch the child object
				//  oResult[0] has the value RecordStatus.Success if the child has returned successfully
				//  oResult[0] has the value RecordStatus.NotFoundInDataSource if the child is empty
				//  oResult[1] has the FindFieldResult if available
				oResult = this.GetChild("Welririx.CDR.Planning.PlanHearingResult",
					"HearingResult", ref oComp, true);

				if (oResult[0].Code == (long)RecordStatus.NotFoundInDataSource)
				{
					// There is no child corresponding to this field on the parent object.
					//   This is considered a success, but here we need to frame it as
					//   a fail in order to preserve the recorded foreign key.
					((IPlanHearingResult)oComp).Code = _processStateHearingStatusCheckBaseData.HEARRESULT;
				}
				else
				{
					if (oComp != null)
					{
						// Component was found and returned successfully and has a value,
						//   update the foreign key
						_processStateHearingStatusCheckBaseData.HEARRESULT = ((IPlanHearingResult)oComp).Code;
						InternalOnPropertyChanged("HEARRESULT", _processStateHearingStatusCheckBaseData.HEARRESULT);
					}
				}

				return (IPlanHearingResult)oComp;
			}
			set
			{
				if (CanAutoLoad("HEARRESULT"))
				{
					LoadByKey();
				}

				// Check to see if this is an actual change
				bool bIsActualChange = false;
				if ((value == null &&
					_processStateHearingStatusCheckBaseData.HEARRESULT != NullDefault.StringDefault) ||
					(value != null &&
					_processStateHearingStatusCheckBaseData.HEARRESULT != ((IPlanHearingResult)value).Code))
				{
					// This is indeed a change
					_processStateHearingStatusCheckBaseData.SetDirty("HEARRESULT");
					bIsActualChange = true;
				}

				// Set the child
				if (value == null || ((IPlanHearingResult)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Planning.PlanHearingResult", "HearingResult");
					_processStateHearingStatusCheckBaseData.HEARRESULT = " ";
				}
				else
				{
                	SetChild("Welririx.CDR.Planning.PlanHearingResult", "HearingResult", ((IComponent)value));
					_processStateHearingStatusCheckBaseData.HEARRESULT = ((IPlanHearingResult)value).Code;
				}

				_processStateHearingStatusCheckBaseData.SetNotNull("HEARRESULT");

				// Notify property changed
				if (bIsActualChange)
				{
					InternalOnPropertyChanged("HEARRESULT", _processStateHearingStatusCheckBaseData.HEARRESULT);
				}
			}
		}

		#endregion

		#region HearingType

		/// <summary>
		/// Gets the corresponding PlanHearingType object.
		/// </summary>
		public virtual IPlanHearingType HearingType
		{
			get
			{
				if (CanAutoLoad("HEARINGTYPEKEY"))
				{
					LoadByKey();
				}

				Result oResult = null; // stores the result and status from any operations

				IComponent oComp = null;  // the desired loaded child object

				// If the current value is null, set it to the default key for failed load
				if (_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY == NullDefault.IntDefault)
				{
					_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = 1;
					_processStateHearingStatusCheckBaseData.SetNotNull("HEARINGTYPEKEY");
				}

				// Try to fetch the child object
				//  oResult[0] has the value RecordStatus.Success if the child has returned successfully
				//  oResult[0] has the value RecordStatus.NotFoundInDataSource if the child is empty
				//  oResult[1] has the FindFieldResult if available
				oResult = this.GetChild("Welririx.CDR.Planning.PlanHearingType",
					"HearingType", ref oComp, true);

				if (oResult[0].Code == (long)RecordStatus.NotFoundInDataSource)
				{
					// There is no child corresponding to this field on the parent object.
					//   This is considered a success, but here we need to frame it as
					//   a fail in order to preserve the recorded foreign key.
					((IPlanHearingTypeBase)oComp).HearingTypeKey = _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY;
				}
				else
				{
					if (oComp != null)
					{
						// Component was found and returned successfully and has a value,
						//   update the foreign key
						_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = ((IPlanHearingTypeBase)oComp).HearingTypeKey;
						InternalOnPropertyChanged("HEARINGTYPEKEY", _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY);
					}
				}

				return (IPlanHearingType)oComp;
			}
			set
			{
				if (CanAutoLoad("HEARINGTYPEKEY"))
				{
					LoadByKey();
				}

				// Check to see if this is an actual change
				bool bIsActualChange = false;
				if ((value == null &&
					_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY != NullDefault.IntDefault) ||
					(value != null &&
					_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY != ((IPlanHearingTypeBase)value).HearingTypeKey))
				{
					// This is indeed a change
					_processStateHearingStatusCheckBaseData.SetDirty("HEARINGTYPEKEY");
					bIsActualChange = true;
				}

				// Set the child
				if (value == null || ((IPlanHearingTypeBase)value).HearingTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanHearingType", "HearingType");
					_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = 1;
				}
				else
				{
                	SetChild("Welririx.CDR.Planning.PlanHearingType", "HearingType", ((IComponent)value));
					_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = ((IPlanHearingTypeBase)value).HearingTypeKey;
				}

				_processStateHearingStatusCheckBaseData.SetNotNull("HEARINGTYPEKEY");

				// Notify property changed
				if (bIsActualChange)
				{
					InternalOnPropertyChanged("HEARINGTYPEKEY", _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY);
				}
			}
		}

		#endregion

		#region ProcessStateHearingStatusCheckKey

		/// <summary>
		/// Gets or sets the ProcessStateHearingStatusCheckKey property.
		/// </summary>
		public virtual int ProcessStateHearingStatusCheckKey
		{
			get
			{
				return _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY;
			}
			set
			{
				bool bSendNotification = false;
				bool bIsActualChange = false;
				// Check to see if this is an actual change
				if (_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY != value)
				{
					// This is indeed a change
					_processStateHearingStatusCheckBaseData.SetDirty("PROCSTATECHKHEARKEY");
					// We also need to mark the component as invalid
					this.IsValid = false;
					// Loaded value is no longer valid since key value has changed
					this.IsLoaded = false;
					// This setter of the ProcessStateHearingStatusCheckKey property
					// will only notify the parent object of a key change if
					// the value has actually changed.
					bSendNotification = true;
					bIsActualChange = true;
				}

				if (IsEmptyValue(value))
				{
					_processStateHearingStatusCheckBaseData.SetNull("PROCSTATECHKHEARKEY");
					_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateHearingStatusCheckBaseData.SetNotNull("PROCSTATECHKHEARKEY");
					_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY = value;
				}

				// Notify parent object
				if (bSendNotification)
				{
					NotifyParent();
				}

				// Signal to listeners that a property changed.
				if (bIsActualChange)
				{
					InternalOnPropertyChanged("PROCSTATECHKHEARKEY", _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY);
				}

			}
		}

		#endregion

		#region ProcessStateStatusCheck

		/// <summary>
		/// Gets the corresponding ProcessStateStatusCheck object.
		/// </summary>
		public virtual IProcessStateStatusCheck ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("PROCSTATECHKKEY"))
				{
					LoadByKey();
				}

				Result oResult = null; // stores the result and status from any operations

				IComponent oComp = null;  // the desired loaded child object

				// If the current value is null, set it to the default key for failed load
				if (_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY == NullDefault.IntDefault)
				{
					_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = 1;
					_processStateHearingStatusCheckBaseData.SetNotNull("PROCSTATECHKKEY");
				}

				// Try to fetch the child object
				//  oResult[0] has the value RecordStatus.Success if the child has returned successfully
				//  oResult[0] has the value RecordStatus.NotFoundInDataSource if the child is empty
				//  oResult[1] has the FindFieldResult if available
				oResult = this.GetChild("Welririx.CDR.Planning.ProcessStateStatusCheck",
					"ProcessStateStatusCheck", ref oComp, true);

				if (oResult[0].Code == (long)RecordStatus.NotFoundInDataSource)
				{
					// There is no child corresponding to this field on the parent object.
					//   This is considered a success, but here we need to frame it as
					//   a fail in order to preserve the recorded foreign key.
					((IProcessStateStatusCheckBase)oComp).ProcessStateStatusCheckKey = _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY;
				}
				else
				{
					if (oComp != null)
					{
						// Component was found and returned successfully and has a value,
						//   update the foreign key
						_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = ((IProcessStateStatusCheckBase)oComp).ProcessStateStatusCheckKey;
						InternalOnPropertyChanged("PROCSTATECHKKEY", _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY);
					}
				}

				return (IProcessStateStatusCheck)oComp;
			}
			set
			{
				if (CanAutoLoad("PROCSTATECHKKEY"))
				{
					LoadByKey();
				}

				// Check to see if this is an actual change
				bool bIsActualChange = false;
				if ((value == null &&
					_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY != NullDefault.IntDefault) ||
					(value != null &&
					_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey))
				{
					// This is indeed a change
					_processStateHearingStatusCheckBaseData.SetDirty("PROCSTATECHKKEY");
					bIsActualChange = true;
				}

				// Set the child
				if (value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck");
					_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = 1;
				}
				else
				{
                	SetChild("Welririx.CDR.Planning.ProcessStateStatusCheck", "ProcessStateStatusCheck", ((IComponent)value));
					_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
				}

				_processStateHearingStatusCheckBaseData.SetNotNull("PROCSTATECHKKEY");

				// Notify property changed
				if (bIsActualChange)
				{
					InternalOnPropertyChanged("PROCSTATECHKKEY", _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY);
				}
			}
		}

		#endregion

		/// <summary>
		/// Gets the system license string for this component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Planning"; }
		}
		
		#endregion
		
		#region Public members

		/// <summary>
		/// Returns the underlying data object for this ProcessStateHearingStatusCheck object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ReadOnlyForClients)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _processStateHearingStatusCheckBaseData; }
		}

		#endregion
		
		#region Protected virtual methods

		/// <summary>
		/// Default implementation for checking the required fields on the database for errors.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result requiredObjectsResult = Result.Success;
			oResult = base.CheckAllRequired();
			
			if (IsNull("PROCSTATECHKHEARKEY") && ComponentStatus != ComponentProcessStatus.GetRecordKey)
			{
				oResult = oResult.Add(new Result(4079002L,
					ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired",
					"ProcessStateHearingStatusCheckKey","ProcessStateHearingStatusCheck")));
			}
			
			// Verify that the keys are valid if they are required
			if (this.ProcessStateStatusCheck != null)
			{
				requiredObjectsResult = ((IComponent)this.ProcessStateStatusCheck).CheckRequiredIDs();
			}
			if (this.ProcessStateStatusCheck == null || ((IComponent)this.ProcessStateStatusCheck).IsNullRec || IsNull("PROCSTATECHKKEY") || !requiredObjectsResult.IsSuccess)
			{
				oResult = oResult.Add(requiredObjectsResult);
				oResult = oResult.Add(new Result(4079003L,
					ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired",
					"ProcessStateStatusCheck","ProcessStateHearingStatusCheck")));
			}

			return oResult;
		}

		/// <summary>
		/// Default implementation for checking the validity of child objects on the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oTempResult;

			// Process the the HearingResult child object
			oResult = base.CheckChildrenInDatabase();
			if (HearingResult != null)
			{
				oTempResult = ((IComponent)HearingResult).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					// Show the error if the child fails validation
					oResult = oResult.Add(new Result(
						4079001L,
						ResultSeverity.ValidationError,
						LoadLocalString("Component_ErrorInvalidRecord","HearingResult")));
					oResult = oResult.Add(oTempResult);
				}

				// Check that the data entered for HearingResult is valid on the database
				else
				{
					if (this.IsDirty("HEARRESULT") && !((IComponent)HearingResult).IsEffective && ((IReadOnlyComponent)HearingResult).IsLoaded)
					{
						oResult = oResult.Add(new Result(
							2029L,
							ResultSeverity.ValidationError,
							LoadLocalString("Component_ErrorNotEffective",
							"HearingResult")));
					}
					else
					{
						// Just call the setter method to add the key to the class
						// in case we just fixed it.
						HearingResult = HearingResult;
					}
				}
			}

			// Process the the HearingType child object
			if (HearingType != null)
			{
				oTempResult = ((IComponent)HearingType).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					// Show the error if the child fails validation
					oResult = oResult.Add(new Result(
						4079000L,
						ResultSeverity.ValidationError,
						LoadLocalString("Component_ErrorInvalidRecord","HearingType")));
					oResult = oResult.Add(oTempResult);
				}

				// Check that the data entered for HearingType is valid on the database
				else
				{
					if (this.IsDirty("HEARINGTYPEKEY") && !((IComponent)HearingType).IsEffective && ((IReadOnlyComponent)HearingType).IsLoaded)
					{
						oResult = oResult.Add(new Result(
							2029L,
							ResultSeverity.ValidationError,
							LoadLocalString("Component_ErrorNotEffective",
							"HearingType")));
					}
					else
					{
						// Just call the setter method to add the key to the class
						// in case we just fixed it.
						HearingType = HearingType;
					}
				}
			}

			// Process the the ProcessStateStatusCheck child object
			if (this.ProcessStateStatusCheck != null)
			{
				oTempResult = ((IComponent)this.ProcessStateStatusCheck).CheckInDatabase();
				if (!oTempResult.IsSuccess)
				{
					// Show the error if the child fails validation
					oResult = oResult.Add(new Result(
						4079004L,
						ResultSeverity.ValidationError,
						LoadLocalString("Component_ErrorInvalidRecord","ProcessStateStatusCheck")));
					oResult = oResult.Add(oTempResult);
				}

				// Check that the data entered for ProcessStateStatusCheck is valid on the database
				else
				{
					if (this.IsDirty("PROCSTATECHKKEY") && !((IComponent)this.ProcessStateStatusCheck).IsEffective && ((IReadOnlyComponent)this.ProcessStateStatusCheck).IsLoaded)
					{
						oResult = oResult.Add(new Result(
							2029L,
							ResultSeverity.ValidationError,
							LoadLocalString("Component_ErrorNotEffective",
							"ProcessStateStatusCheck")));
					}
					else
					{
						// Just call the setter method to add the key to the class
						// in case we just fixed it.
						this.ProcessStateStatusCheck = this.ProcessStateStatusCheck;
					}
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Gets the data value for a given field (identified through a string) on this component.
		/// </summary>
		/// <param name="name">The name of the field within this object.</param>
		/// <returns>The data value for the given field.</returns>
		public override object GetDataValue(string name)
		{
			object returnObj = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _processStateHearingStatusCheckBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _processStateHearingStatusCheckBaseData.ADDDTTM;
					break;
				case "HEARINGTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY;
					break;
				case "HEARRESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _processStateHearingStatusCheckBaseData.HEARRESULT;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _processStateHearingStatusCheckBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _processStateHearingStatusCheckBaseData.MODDTTM;
					break;
				case "PROCSTATECHKHEARKEY":
					returnObj = _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY;
					break;
				case "PROCSTATECHKKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY;
					break;
				default:
					returnObj = base.GetDataValue(name);
					break;
			}
			return returnObj; 		
		}
		#endregion

		#region Public function

		/// <summary>
		/// Gets the foreign key relationships and stores the relationship in the RelationPool.
		/// </summary>
		/// <param name="oFKRelationships">The RelationPool to which these foreign key relationships are added.</param>
		/// <returns>Result.Failure if an error occured; Result.Success otherwise.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			#region Code
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKHEAR_RESULT1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANPROCSTATECHKHEAR_RESULT";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKHEAR";
				oRelation.FromKey = "HEARRESULT";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANHEARRESULT";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "ProcessStateHearStatusChecks";
				oFKRelationships.Add( "FK_PLANPROCSTATECHKHEAR_RESULT1", oRelation );
			}

			if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKHEAR_HEART1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANPROCSTATECHKHEAR_HEART";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKHEAR";
				oRelation.FromKey = "HEARINGTYPEKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANHEARINGTYPE";
				oRelation.ToKey = "HEARINGTYPEKEY";
				oRelation.CommonID = "ProcessStateHearingStatusChecks";
				oFKRelationships.Add( "FK_PLANPROCSTATECHKHEAR_HEART1", oRelation );
			}

			if (!oFKRelationships.ContainsKey("FK_PLANPROCSTATECHKHEAR_CHKKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_PLANPROCSTATECHKHEAR_CHKKEY";
				oRelation.FromProdFamAndTable = "CDR.Planning.PLANPROCSTATECHKHEAR";
				oRelation.FromKey = "PROCSTATECHKKEY";
				oRelation.ToProdFamAndTable = "CDR.Planning.PLANPROCSTATECHECK";
				oRelation.ToKey = "APPLANPROCSTATECHKKEY";
				oRelation.CommonID = "ProcessStateHearingStatusChecks";
				oFKRelationships.Add( "FK_PLANPROCSTATECHKHEAR_CHKKEY1", oRelation );
			}

			return oResult;
			#endregion

		}


		#region Schema information

		/// <summary>
		/// Object used to lock the class before retrieving the schema.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Gets the static SchemaTable object.
		/// </summary>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			#region Code
			Result oResult = Result.Success;

			// First we check to see if we already have the shared schema
			if (m_SchemaTable == null)
			{
				// If we don't already have it, take the lock in order to get it.
				lock(m_SchemaTableSync)
				{
					// We need to verify that another thread didn't retrive the
					// value before we did.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANPROCSTATECHKHEAR";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "ProcessStateHearingStatusCheck";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Planning.ProcessStateHearingStatusCheck";
						oTable.TableType = TableType.FACTTABLE;
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ADDBY";
							oColumn.CommonID = "AddedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 30;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = @"";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "ADDDTTM";
							oColumn.CommonID = "AddedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = @"GETDATE()";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "HEARRESULT";
							oColumn.CommonID = "HearingResult";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 10;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = @" ";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "CDR.Planning.PLANHEARRESULT";
							oColumn.FKeyAsCommonID = "CDR.Planning.PlanHearingResult";
							oColumn.FKeyColName = "CODE";
							oTable.Columns.Add("HEARRESULT", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "HEARINGTYPEKEY";
							oColumn.CommonID = "HearingType";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = @"1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "CDR.Planning.PLANHEARINGTYPE";
							oColumn.FKeyAsCommonID = "CDR.Planning.PlanHearingType";
							oColumn.FKeyColName = "HEARINGTYPEKEY";
							oTable.Columns.Add("HEARINGTYPEKEY", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "MODBY";
							oColumn.CommonID = "LastModifiedBy";
							oColumn.DataType = "V";
							oColumn.ParentObject = oTable;
							oColumn.Length = 30;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = @"";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "MODDTTM";
							oColumn.CommonID = "LastModifiedDateTime";
							oColumn.DataType = "T";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = @"";
							oColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "PROCSTATECHKHEARKEY";
							oColumn.CommonID = "ProcessStateHearingStatusCheckKey";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = @"";
							oColumn.HasCheckConstraint = false;
							oColumn.Key = "PRIMARY";
							oColumn.RefTable = "ZEQ_PLANPROCSTATECHKHEAR";
							oTable.PrimaryKeyColl.Add("PROCSTATECHKHEARKEY");
							oTable.Columns.Add("PROCSTATECHKHEARKEY", oColumn);
						}
						{
							SchemaColumn oColumn = new SchemaColumn();
							oColumn.Name = "PROCSTATECHKKEY";
							oColumn.CommonID = "ProcessStateStatusCheck";
							oColumn.DataType = "I";
							oColumn.ParentObject = oTable;
							oColumn.Length = 0;
							oColumn.UseSearchOrder = 0;
							oColumn.ShowSearchOrder = 0;
							oColumn.DefaultValue = @"1";
							oColumn.HasCheckConstraint = false;
							oColumn.FKey = "CDR.Planning.PLANPROCSTATECHECK";
							oColumn.FKeyAsCommonID = "CDR.Planning.ProcessStateStatusCheck";
							oColumn.FKeyColName = "APPLANPROCSTATECHKKEY";
							oTable.Columns.Add("PROCSTATECHKKEY", oColumn);
						}
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
			#endregion

		}

		/// <summary>
		/// Gets the name of the SQL Table for the given FK Relationship Common ID that maps to this Component.
		/// </summary>
		/// <param name="sFKCommonID">CommonID for the FK.</param>
		/// <returns>Name of table on Welririx DB.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Gets the table schema as it is stored in the database.
		/// </summary>
		/// <param name="oTable">Out param for schema.</param>
		/// <returns>Result.Success if successful.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = ProcessStateHearingStatusCheckBase.GetSchemaTable(out oTable);

		    #region Append Parent Class columns
		    // Append the inherited table schema columns from parent class(es) to the end of the column list array
		    if (oResult.IsSuccess)
		    {
		        oResult = AppendParentClassColumnsToSchema(ref oTable);
		    }
		    #endregion

		    return oResult;
		}


		#endregion
		#endregion

		#region Public functions
		/// <summary>
		/// Sets the data value for a given field (identified through a string) on this component.
		/// </summary>
		/// <param name="name">The string-based name identifier for the full object.</param>
		/// <param name="value">The resulting object value for the field.</param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _processStateHearingStatusCheckBaseData.ADDBY)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("ADDBY");
							_processStateHearingStatusCheckBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _processStateHearingStatusCheckBaseData.ADDBY);
						}

						if(IsEmptyValue(value))
						{
							_processStateHearingStatusCheckBaseData.SetNull("ADDBY");
						}
						else
						{
							_processStateHearingStatusCheckBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",
							Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _processStateHearingStatusCheckBaseData.ADDDTTM)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("ADDDTTM");
							_processStateHearingStatusCheckBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _processStateHearingStatusCheckBaseData.ADDDTTM);
						}

						if(IsEmptyValue(value))
						{
							_processStateHearingStatusCheckBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_processStateHearingStatusCheckBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",
							Convert.ToString(value)));
					}
					break;
				case "HEARINGTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("HEARINGTYPEKEY");
							_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = (int)value;
							InternalOnPropertyChanged("HEARINGTYPEKEY", _processStateHearingStatusCheckBaseData.HEARINGTYPEKEY);
						}

						if(IsEmptyValue(value))
						{
							_processStateHearingStatusCheckBaseData.SetNull("HEARINGTYPEKEY");
						}
						else
						{
							_processStateHearingStatusCheckBaseData.SetNotNull("HEARINGTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",
							Convert.ToString(value)));
					}
					break;
				case "HEARRESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _processStateHearingStatusCheckBaseData.HEARRESULT)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("HEARRESULT");
							_processStateHearingStatusCheckBaseData.HEARRESULT = (string)value;
							InternalOnPropertyChanged("HEARRESULT", _processStateHearingStatusCheckBaseData.HEARRESULT);
						}

						if(IsEmptyValue(value))
						{
							_processStateHearingStatusCheckBaseData.SetNull("HEARRESULT");
						}
						else
						{
							_processStateHearingStatusCheckBaseData.SetNotNull("HEARRESULT");
						}
					}
					else
					{
						oResult = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",
							Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _processStateHearingStatusCheckBaseData.MODBY)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("MODBY");
							_processStateHearingStatusCheckBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _processStateHearingStatusCheckBaseData.MODBY);
						}

						if(IsEmptyValue(value))
						{
							_processStateHearingStatusCheckBaseData.SetNull("MODBY");
						}
						else
						{
							_processStateHearingStatusCheckBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",
							Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _processStateHearingStatusCheckBaseData.MODDTTM)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("MODDTTM");
							_processStateHearingStatusCheckBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _processStateHearingStatusCheckBaseData.MODDTTM);
						}

						if(IsEmptyValue(value))
						{
							_processStateHearingStatusCheckBaseData.SetNull("MODDTTM");
						}
						else
						{
							_processStateHearingStatusCheckBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",
							Convert.ToString(value)));
					}
					break;
				case "PROCSTATECHKHEARKEY":
					if (value is int)
					{
						// Check to see if this is an actual change
						if ((int)value != _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY)
						{
							// This is indeed a change
							_processStateHearingStatusCheckBaseData.SetDirty("PROCSTATECHKHEARKEY");
							// We also need to mark the component as invalid
							this.IsValid = false;
							// Loaded value is no longer valid since key value has changed
							this.IsLoaded = false;
							_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROCSTATECHKHEARKEY", _processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY);
						}
						if(IsEmptyValue(value))
						{
							_processStateHearingStatusCheckBaseData.SetNull("PROCSTATECHKHEARKEY");
						}
						else
						{
							_processStateHearingStatusCheckBaseData.SetNotNull("PROCSTATECHKHEARKEY");
						}
					}
					else
					{
						oResult = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",
							Convert.ToString(value)));
					}
					break;
				case "PROCSTATECHKKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY)
						{
							_processStateHearingStatusCheckBaseData.SetDirty("PROCSTATECHKKEY");
							_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("PROCSTATECHKKEY", _processStateHearingStatusCheckBaseData.PROCSTATECHKKEY);
						}

						if(IsEmptyValue(value))
						{
							_processStateHearingStatusCheckBaseData.SetNull("PROCSTATECHKKEY");
						}
						else
						{
							_processStateHearingStatusCheckBaseData.SetNotNull("PROCSTATECHKKEY");
						}
					}
					else
					{
						oResult = new Result(28011L,
							ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",
							Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		/// <summary>
		/// Sets the default values for this object's fields.
		/// </summary>
		public override void SetDefaultValues()
		{
			#region Code
			_processStateHearingStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateHearingStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateHearingStatusCheckBaseData.HEARINGTYPEKEY = NullDefault.IntDefault;
			_processStateHearingStatusCheckBaseData.HEARRESULT = NullDefault.StringDefault;
			_processStateHearingStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateHearingStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateHearingStatusCheckBaseData.PROCSTATECHKHEARKEY = NullDefault.IntDefault;
			_processStateHearingStatusCheckBaseData.PROCSTATECHKKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
			#endregion
		}		
		#endregion

		#region Private class ProcessStateHearingStatusCheckBaseData
		/// <summary>
		/// This inner class object is used for storing unique data for each ProcessStateHearingStatusCheckBase
		/// instance.  This allows you have created an empty ProcessStateHearingStatusCheckBase in client code.  By
		/// using the inner class all pointers to the data store can be updated by the framework.
		///
		/// The intent is that the name of this inner class will always correspond to the name of its parent
		///  but but with a "Data" suffix.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ProcessStateHearingStatusCheckBaseData : ComponentData<ProcessStateHearingStatusCheckBaseData>
		{
			#region Constructors
			/// <summary>
			/// Initializes a new instance of the <see cref="ProcessStateHearingStatusCheckBaseData"/> class.
			/// </summary>
			public ProcessStateHearingStatusCheckBaseData() : base(8)
			{
			}
			#endregion
			
			#region Public member data
			/// <summary>Raw data reprsentation of  ADDBY </summary>
			public string ADDBY;
			/// <summary>Raw data reprsentation of  ADDDTTM </summary>
			public DateTime ADDDTTM;
			/// <summary>Raw data reprsentation of  HEARINGTYPEKEY </summary>
			public int HEARINGTYPEKEY;
			/// <summary>Raw data reprsentation of  HEARRESULT </summary>
			public string HEARRESULT;
			/// <summary>Raw data reprsentation of  MODBY </summary>
			public string MODBY;
			/// <summary>Raw data reprsentation of  MODDTTM </summary>
			public DateTime MODDTTM;
			/// <summary>Raw data reprsentation of  PROCSTATECHKHEARKEY </summary>
			public int PROCSTATECHKHEARKEY;
			/// <summary>Raw data reprsentation of  PROCSTATECHKKEY </summary>
			public int PROCSTATECHKKEY;
			#endregion
			
			#region Public functions
			/// <summary>
			/// Gets the index of the column given by its attribute name.
			/// </summary>
			/// <param name="name">Name of the column.</param>
			/// <returns>Index of the column, or -1 if not found.</returns>
			public override int GetColumnIndex(string name)
			{
				#region Code
				switch (name.ToUpper())
				{
					case "ADDBY":
						return 0;
					case "ADDDTTM":
						return 1;
					case "HEARINGTYPEKEY":
						return 2;
					case "HEARRESULT":
						return 3;
					case "MODBY":
						return 4;
					case "MODDTTM":
						return 5;
					case "PROCSTATECHKHEARKEY":
						return 6;
					case "PROCSTATECHKKEY":
						return 7;
					default:
						return -1;
				}
				#endregion

			}
			#endregion
			#region Protected methods
			/// <summary>
			///   Copy all of the values from one ProcessStateHearingStatusCheckBaseData object to another
			/// </summary>
			/// <param name="from"> Copy data from this object</param>
			/// <param name="to"> To this object</param>
			protected override void Copy(ProcessStateHearingStatusCheckBaseData from, ProcessStateHearingStatusCheckBaseData to)
			{
				#region Code
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.HEARINGTYPEKEY = from.HEARINGTYPEKEY;
				to.HEARRESULT = from.HEARRESULT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROCSTATECHKHEARKEY = from.PROCSTATECHKHEARKEY;
				to.PROCSTATECHKKEY = from.PROCSTATECHKKEY;
				#endregion
			}
			#endregion
		}
		#endregion
	}
}
