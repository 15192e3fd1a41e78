namespace Welririx.CDR.Planning
{
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
#region Using Directives
	using System;
	using System.CodeDom.Compiler;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
#endregion


		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public abstract class ParentChildRelationshipBase :
				Welririx.Core.Business.LinkComponent,
				IParentChildRelationshipBase
		{
			#region Protected data
			private ParentChildRelationshipBase.ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBase.ParentChildRelationshipBaseData();
			protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
			#endregion

			#region Constructor

			public ParentChildRelationshipBase()
			{
				m_sTableName		= "PLANPARENTCHILD";
				
				// Set up the KeyColumns collection
				KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPARENTCHILDKEY"));

				// Set up the ParentLinkages collection
				ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
				ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CHILDKEY", "APPLANKEY", "PLANAPPL"));
				ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "APPLANKEY", "PLANAPPL"));

				// Set up the IDColumns collection
				IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CHILDKEY"));
				IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PARENTKEY"));

				SetDefaultValues();
			}

			public ParentChildRelationshipBase(SerializationInfo info, StreamingContext context)
				:	base (info, context)
			{
				m_sTableName		= "PLANPARENTCHILD";
				
				// Set up the KeyColumns collection
				KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLANPARENTCHILDKEY"));

				// Set up the ParentLinkages collection
				ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
				ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("CHILDKEY", "APPLANKEY", "PLANAPPL"));
				ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PARENTKEY", "APPLANKEY", "PLANAPPL"));

				// Set up the IDColumns collection
				IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CHILDKEY"));
				IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PARENTKEY"));

				SetDefaultValues();
			}

			#endregion

			#region Properties
			#region IParentChildRelationshipBase Implementation

					public virtual Welririx.CDR.IRelationCapacity Capacity
					{
						get
						{
							if (CanAutoLoad("CAPACITY"))
								LoadByKey();

							Result oResult = null;
							IComponent oReturnValue = null;

							if (_parentChildRelationshipBaseData.CAPACITY == NullDefault.StringDefault)
							{
								_parentChildRelationshipBaseData.CAPACITY = " ";
								_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
							}

							oResult = GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref oReturnValue, true);

							if (oResult[0].Code == ResultCode.NO_DATA_FOUND)
							{
								((Welririx.Core.Business.IComponentCode)(Welririx.CDR.IRelationCapacity)oReturnValue).Code = _parentChildRelationshipBaseData.CAPACITY;
							}
							else
								if (oReturnValue != null)
								{
									_parentChildRelationshipBaseData.CAPACITY = ((Welririx.Core.Business.IComponentCode)(Welririx.CDR.IRelationCapacity)oReturnValue).Code;
									InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
								}

							return (Welririx.CDR.IRelationCapacity)oReturnValue;

						}
						set
						{
							if (CanAutoLoad("CAPACITY"))
								LoadByKey();

							bool bPropertyChanged = false;

							if (((value == null) && (_parentChildRelationshipBaseData.CAPACITY != NullDefault.StringDefault)) ||
								((value != null) && (_parentChildRelationshipBaseData.CAPACITY != ((IComponentCode)value).Code)))
							{
								_parentChildRelationshipBaseData.SetDirty("CAPACITY");
								bPropertyChanged = true;
							}

							if ((value == null) || (((IComponentCode)value).Code == ""))
							{
								RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");

								_parentChildRelationshipBaseData.CAPACITY = " ";
							}
							else
							{
								SetChild("Welririx.CDR.RelationCapacity", "Capacity", value);

								_parentChildRelationshipBaseData.CAPACITY = ((IComponentCode)value).Code;
							}

							_parentChildRelationshipBaseData.SetNotNull("CAPACITY");

							if (bPropertyChanged)
								InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
						}
					}

					public virtual IPlanningApplication ChildApplication
					{
						get
						{
							if (CanAutoLoad("CHILDKEY"))
								LoadByKey();

							Result oResult = null;
							IComponent oReturnValue = null;

							if (_parentChildRelationshipBaseData.CHILDKEY == NullDefault.IntDefault)
							{
								_parentChildRelationshipBaseData.CHILDKEY = 1;
								_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
							}

							oResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "ChildApplication", ref oReturnValue, true);

							if (oResult[0].Code == ResultCode.NO_DATA_FOUND)
							{
								((IPlanningApplicationBase)(IPlanningApplication)oReturnValue).PlanningApplicationKey = _parentChildRelationshipBaseData.CHILDKEY;
							}
							else
								if (oReturnValue != null)
								{
									_parentChildRelationshipBaseData.CHILDKEY = ((IPlanningApplicationBase)(IPlanningApplication)oReturnValue).PlanningApplicationKey;
									InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
								}

							return (IPlanningApplication)oReturnValue;

						}
						set
						{
							if (CanAutoLoad("CHILDKEY"))
								LoadByKey();

							bool bPropertyChanged = false;

							if (((value == null) && (_parentChildRelationshipBaseData.CHILDKEY != NullDefault.IntDefault)) ||
								((value != null) && (_parentChildRelationshipBaseData.CHILDKEY != ((IPlanningApplicationBase)value).PlanningApplicationKey)))
							{
								_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
								bPropertyChanged = true;
								IsValid = false;

								if (Component.IsEmptyValue(value))
									ParentChildRelationshipKey = NullDefault.IntDefault;

							}
				
							if ((value == null) || (((IPlanningApplicationBase)value).PlanningApplicationKey == 0))
							{
								RemoveChild("Welririx.CDR.Planning.PlanningApplication", "ChildApplication");

								_parentChildRelationshipBaseData.CHILDKEY = 1;
							}
							else
							{
								SetChild("Welririx.CDR.Planning.PlanningApplication", "ChildApplication", value);

								_parentChildRelationshipBaseData.CHILDKEY = ((IPlanningApplicationBase)value).PlanningApplicationKey;
							}

							_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");

							if (bPropertyChanged)
								InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
						}
					}

			public virtual System.String Comments
			{
				get
				{
					if (CanAutoLoad("COMMENTS"))
						LoadByKey();

					return _parentChildRelationshipBaseData.COMMENTS;
				}
				set
				{
					if (CanAutoLoad("COMMENTS"))
						LoadByKey();

					bool bPropertyChanged = false;

					if (_parentChildRelationshipBaseData.COMMENTS != value)
					{
						_parentChildRelationshipBaseData.SetDirty("COMMENTS");
						bPropertyChanged = true;
					}

					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("COMMENTS");
						_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("COMMENTS");
						_parentChildRelationshipBaseData.COMMENTS = value;
					}

					if (bPropertyChanged)
						InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
				}
			}

					public virtual IPlanningApplication ParentApplication
					{
						get
						{
							if (CanAutoLoad("PARENTKEY"))
								LoadByKey();

							Result oResult = null;
							IComponent oReturnValue = null;

							if (_parentChildRelationshipBaseData.PARENTKEY == NullDefault.IntDefault)
							{
								_parentChildRelationshipBaseData.PARENTKEY = 1;
								_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
							}

							oResult = GetChild("Welririx.CDR.Planning.PlanningApplication", "ParentApplication", ref oReturnValue, true);

							if (oResult[0].Code == ResultCode.NO_DATA_FOUND)
							{
								((IPlanningApplicationBase)(IPlanningApplication)oReturnValue).PlanningApplicationKey = _parentChildRelationshipBaseData.PARENTKEY;
							}
							else
								if (oReturnValue != null)
								{
									_parentChildRelationshipBaseData.PARENTKEY = ((IPlanningApplicationBase)(IPlanningApplication)oReturnValue).PlanningApplicationKey;
									InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
								}

							return (IPlanningApplication)oReturnValue;

						}
						set
						{
							if (CanAutoLoad("PARENTKEY"))
								LoadByKey();

							bool bPropertyChanged = false;

							if (((value == null) && (_parentChildRelationshipBaseData.PARENTKEY != NullDefault.IntDefault)) ||
								((value != null) && (_parentChildRelationshipBaseData.PARENTKEY != ((IPlanningApplicationBase)value).PlanningApplicationKey)))
							{
								_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
								bPropertyChanged = true;
								IsValid = false;

								if (Component.IsEmptyValue(value))
									ParentChildRelationshipKey = NullDefault.IntDefault;

							}
				
							if ((value == null) || (((IPlanningApplicationBase)value).PlanningApplicationKey == 0))
							{
								RemoveChild("Welririx.CDR.Planning.PlanningApplication", "ParentApplication");

								_parentChildRelationshipBaseData.PARENTKEY = 1;
							}
							else
							{
								SetChild("Welririx.CDR.Planning.PlanningApplication", "ParentApplication", value);

								_parentChildRelationshipBaseData.PARENTKEY = ((IPlanningApplicationBase)value).PlanningApplicationKey;
							}

							_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");

							if (bPropertyChanged)
								InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
						}
					}

			public virtual System.Int32 ParentChildRelationshipKey
			{
				get
				{
					return _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY;
				}
				set
				{
					bool bCalledLoadByKey	= false;
					bool bPropertyChanged	= false;

					if (_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY != value)
					{
						_parentChildRelationshipBaseData.SetDirty("APPLANPARENTCHILDKEY");
						bPropertyChanged = true;
						IsValid = false;
						IsLoaded = false;
						bCalledLoadByKey = true;
					}

					if (Component.IsEmptyValue(value))
					{
						_parentChildRelationshipBaseData.SetNull("APPLANPARENTCHILDKEY");
						_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY = NullDefault.IntDefault;
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("APPLANPARENTCHILDKEY");
						_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY = value;
					}

					if (bCalledLoadByKey)
						NotifyParent();

					if (bPropertyChanged)
						InternalOnPropertyChanged("APPLANPARENTCHILDKEY", _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY);
				}
			}


			#endregion /* IParentChildRelationshipBase implementation */
			#endregion /* Properties */

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _parentChildRelationshipBaseData;
			}
		}

			public override string SystemLicense
			{
				get
				{
					return "CDR Planning";
				}
			}
			#region ComponentBase virtual methods

			protected override Result CheckAllRequired()
			{
				Result oResult = Result.Success;
				Result oCheckResult = Result.Success;

				oResult = base.CheckAllRequired();

				return oResult;
			}

			protected override Result CheckChildrenInDatabase()
			{
				Result lReturn  = Result.Success;
				Result lResult  = Result.Success;

				lReturn = base.CheckChildrenInDatabase();
				if (Capacity != null)
				{
					lResult = Capacity.CheckInDatabase();
					if (!lResult.IsSuccess)
					{
						lReturn = lReturn.Add(new Result(3974002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Capacity")));
						lReturn = lReturn.Add(lResult);
					}
					else 
						if (IsDirty("CAPACITY") && !Capacity.IsEffective && Capacity.IsLoaded)
							lReturn = lReturn.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Capacity")));
						else
							 Capacity = Capacity;

				}
				if (ChildApplication != null)
				{
					lResult = ChildApplication.CheckInDatabase();
					if (!lResult.IsSuccess)
					{
						lReturn = lReturn.Add(new Result(3974000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ChildApplication")));
						lReturn = lReturn.Add(lResult);
					}
					else 
						if (IsDirty("CHILDKEY") && !ChildApplication.IsEffective && ChildApplication.IsLoaded)
							lReturn = lReturn.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ChildApplication")));
						else
							 ChildApplication = ChildApplication;

				}
				if (ParentApplication != null)
				{
					lResult = ParentApplication.CheckInDatabase();
					if (!lResult.IsSuccess)
					{
						lReturn = lReturn.Add(new Result(3974001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ParentApplication")));
						lReturn = lReturn.Add(lResult);
					}
					else 
						if (IsDirty("PARENTKEY") && !ParentApplication.IsEffective && ParentApplication.IsLoaded)
							lReturn = lReturn.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ParentApplication")));
						else
							 ParentApplication = ParentApplication;

				}
				return lReturn;
			}

			public override object GetDataValue(string name)
			{
				object value;

				switch(name.ToUpper())
				{
					case "ADDBY":
						if (CanAutoLoad(name))
							LoadByKey();

						value = _parentChildRelationshipBaseData.ADDBY;
						break;

					case "ADDDTTM":
						if (CanAutoLoad(name))
							LoadByKey();

						value = _parentChildRelationshipBaseData.ADDDTTM;
						break;

					case "APPLANPARENTCHILDKEY":
						value = _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY;
						break;

					case "CAPACITY":
						if (CanAutoLoad(name))
							LoadByKey();

						value = _parentChildRelationshipBaseData.CAPACITY;
						break;

					case "CHILDKEY":
						if (CanAutoLoad(name))
							LoadByKey();

						value = _parentChildRelationshipBaseData.CHILDKEY;
						break;

					case "COMMENTS":
						if (CanAutoLoad(name))
							LoadByKey();

						value = _parentChildRelationshipBaseData.COMMENTS;
						break;

					case "MODBY":
						if (CanAutoLoad(name))
							LoadByKey();

						value = _parentChildRelationshipBaseData.MODBY;
						break;

					case "MODDTTM":
						if (CanAutoLoad(name))
							LoadByKey();

						value = _parentChildRelationshipBaseData.MODDTTM;
						break;

					case "PARENTKEY":
						if (CanAutoLoad(name))
							LoadByKey();

						value = _parentChildRelationshipBaseData.PARENTKEY;
						break;

					default:
						value = base.GetDataValue( name );
						break;
				}

				return value;
			}

			#endregion

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_PLANPARENTCHILD_CAPACITY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name							= "FK_PLANPARENTCHILD_CAPACITY";
				oRelation.FromProdFamAndTable			= "CDR.Planning.PLANPARENTCHILD";
				oRelation.FromKey						= "CAPACITY";
				oRelation.ToProdFamAndTable				= "CDR.RelationCapacity";
				oRelation.ToKey							= "CODE";
				oRelation.CommonID						= "PlanRelationshipCapacity";
				oFKRelationships.Add("FK_PLANPARENTCHILD_CAPACITY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_PLANPARENTCHILD_CHILDKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name							= "FK_PLANPARENTCHILD_CHILDKEY";
				oRelation.FromProdFamAndTable			= "CDR.Planning.PLANPARENTCHILD";
				oRelation.FromKey						= "CHILDKEY";
				oRelation.ToProdFamAndTable				= "CDR.Planning.PLANAPPL";
				oRelation.ToKey							= "APPLANKEY";
				oRelation.CommonID						= "ParentRelationships";
				oFKRelationships.Add("FK_PLANPARENTCHILD_CHILDKEY1", oRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_PLANPARENTCHILD_PARENTKEY1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name							= "FK_PLANPARENTCHILD_PARENTKEY";
				oRelation.FromProdFamAndTable			= "CDR.Planning.PLANPARENTCHILD";
				oRelation.FromKey						= "PARENTKEY";
				oRelation.ToProdFamAndTable				= "CDR.Planning.PLANAPPL";
				oRelation.ToKey							= "APPLANKEY";
				oRelation.CommonID						= "ChildRelationships";
				oFKRelationships.Add("FK_PLANPARENTCHILD_PARENTKEY1", oRelation);
			}


			return oResult;
		}

		static object					m_SchemaTableSync		= new object();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ParentChildRelationshipBaseData : ComponentData<ParentChildRelationshipBase.ParentChildRelationshipBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APPLANPARENTCHILDKEY;
			public System.String CAPACITY;
			public System.Int32 CHILDKEY;
			public System.String COMMENTS;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 PARENTKEY;

			/// <summary>
			/// Constructor.
			/// </summary>
			public ParentChildRelationshipBaseData() : base(9)
			{
			}
			
			/// <summary>
			/// Returns the zero-based column index for the supplied column name.
			/// </summary>
			/// <param name="name">The column name to fetch the column index for.</param>
			/// <returns>The corresponding column index if found, -1 otherwise.</returns>
			public override int GetColumnIndex( string name )
			{
				int iColumnIndex			= -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						iColumnIndex = 0;
						break;

					case "ADDDTTM":
						iColumnIndex = 1;
						break;

					case "APPLANPARENTCHILDKEY":
						iColumnIndex = 2;
						break;

					case "CAPACITY":
						iColumnIndex = 3;
						break;

					case "CHILDKEY":
						iColumnIndex = 4;
						break;

					case "COMMENTS":
						iColumnIndex = 5;
						break;

					case "MODBY":
						iColumnIndex = 6;
						break;

					case "MODDTTM":
						iColumnIndex = 7;
						break;

					case "PARENTKEY":
						iColumnIndex = 8;
						break;
				}
				return iColumnIndex;
			}

			protected override void Copy(ParentChildRelationshipBaseData from, ParentChildRelationshipBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANPARENTCHILDKEY = from.APPLANPARENTCHILDKEY;
				to.CAPACITY = from.CAPACITY;
				to.CHILDKEY = from.CHILDKEY;
				to.COMMENTS = from.COMMENTS;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENTKEY = from.PARENTKEY;
			}
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync) 
				{
					if (m_SchemaTable == null)
					{
						oTable							= new Welririx.Core.Data.SchemaTable();
						oTable.Name						= "PLANPARENTCHILD";
						oTable.Owner					= "CDR_Planning";
						oTable.CommonID					= "ParentChildRelationship";
						oTable.ProductFamily			= "CDR.Planning";
						oTable.HasNullRec				= true;
						oTable.Moniker					= "Welririx.CDR.Planning.ParentChildRelationship";
						oTable.TableType				= Welririx.Core.Data.TableType.LinkTable;
	
						Welririx.Core.Data.SchemaColumn oColADDBY = new Welririx.Core.Data.SchemaColumn();
						oColADDBY.Name					= "ADDBY";
						oColADDBY.CommonID				= "AddedBy";
						oColADDBY.DataType				= "V";
						oColADDBY.ParentObject			= oTable;
						oColADDBY.Length					= 30;
						oColADDBY.UseSearchOrder			= 0;
						oColADDBY.ShowSearchOrder			= 0;
						oColADDBY.DefaultValue			= "";
						oColADDBY.HasCheckConstraint		= false;
						oTable.Columns.Add("ADDBY", oColADDBY);
	
						Welririx.Core.Data.SchemaColumn oColADDDTTM = new Welririx.Core.Data.SchemaColumn();
						oColADDDTTM.Name					= "ADDDTTM";
						oColADDDTTM.CommonID				= "AddedDateTime";
						oColADDDTTM.DataType				= "T";
						oColADDDTTM.ParentObject			= oTable;
						oColADDDTTM.Length					= 0;
						oColADDDTTM.UseSearchOrder			= 0;
						oColADDDTTM.ShowSearchOrder			= 0;
						oColADDDTTM.DefaultValue			= "GETDATE()";
						oColADDDTTM.HasCheckConstraint		= false;
						oTable.Columns.Add("ADDDTTM", oColADDDTTM);
	
						Welririx.Core.Data.SchemaColumn oColCAPACITY = new Welririx.Core.Data.SchemaColumn();
						oColCAPACITY.Name					= "CAPACITY";
						oColCAPACITY.CommonID				= "Capacity";
						oColCAPACITY.DataType				= "V";
						oColCAPACITY.ParentObject			= oTable;
						oColCAPACITY.Length					= 10;
						oColCAPACITY.UseSearchOrder			= 0;
						oColCAPACITY.ShowSearchOrder			= 0;
						oColCAPACITY.DefaultValue			= " ";
						oColCAPACITY.HasCheckConstraint		= false;
						oColCAPACITY.FKey					= "CDR.RelationCapacity";
						oColCAPACITY.FKeyAsCommonID			= "CDR.RelationCapacity";
						oColCAPACITY.FKeyColName				= "CODE";
						oTable.Columns.Add("CAPACITY", oColCAPACITY);
	
						Welririx.Core.Data.SchemaColumn oColCHILDKEY = new Welririx.Core.Data.SchemaColumn();
						oColCHILDKEY.Name					= "CHILDKEY";
						oColCHILDKEY.CommonID				= "ChildApplication";
						oColCHILDKEY.DataType				= "I";
						oColCHILDKEY.ParentObject			= oTable;
						oColCHILDKEY.Length					= 0;
						oColCHILDKEY.UseSearchOrder			= 0;
						oColCHILDKEY.ShowSearchOrder			= 0;
						oColCHILDKEY.DefaultValue			= "1";
						oColCHILDKEY.HasCheckConstraint		= false;
						oColCHILDKEY.FKey					= "CDR.Planning.PLANAPPL";
						oColCHILDKEY.FKeyAsCommonID			= "CDR.Planning.PlanningApplication";
						oColCHILDKEY.FKeyColName				= "APPLANKEY";
						oColCHILDKEY.Key						= "UNIQUE";
						oTable.UniqueConstraintColl.Add("ChildApplication");
						oTable.Columns.Add("CHILDKEY", oColCHILDKEY);
	
						Welririx.Core.Data.SchemaColumn oColCOMMENTS = new Welririx.Core.Data.SchemaColumn();
						oColCOMMENTS.Name					= "COMMENTS";
						oColCOMMENTS.CommonID				= "Comments";
						oColCOMMENTS.DataType				= "N";
						oColCOMMENTS.ParentObject			= oTable;
						oColCOMMENTS.Length					= 0;
						oColCOMMENTS.UseSearchOrder			= 0;
						oColCOMMENTS.ShowSearchOrder			= 0;
						oColCOMMENTS.DefaultValue			= "";
						oColCOMMENTS.HasCheckConstraint		= false;
						oTable.Columns.Add("COMMENTS", oColCOMMENTS);
	
						Welririx.Core.Data.SchemaColumn oColMODBY = new Welririx.Core.Data.SchemaColumn();
						oColMODBY.Name					= "MODBY";
						oColMODBY.CommonID				= "LastModifiedBy";
						oColMODBY.DataType				= "V";
						oColMODBY.ParentObject			= oTable;
						oColMODBY.Length					= 30;
						oColMODBY.UseSearchOrder			= 0;
						oColMODBY.ShowSearchOrder			= 0;
						oColMODBY.DefaultValue			= "";
						oColMODBY.HasCheckConstraint		= false;
						oTable.Columns.Add("MODBY", oColMODBY);
	
						Welririx.Core.Data.SchemaColumn oColMODDTTM = new Welririx.Core.Data.SchemaColumn();
						oColMODDTTM.Name					= "MODDTTM";
						oColMODDTTM.CommonID				= "LastModifiedDateTime";
						oColMODDTTM.DataType				= "T";
						oColMODDTTM.ParentObject			= oTable;
						oColMODDTTM.Length					= 0;
						oColMODDTTM.UseSearchOrder			= 0;
						oColMODDTTM.ShowSearchOrder			= 0;
						oColMODDTTM.DefaultValue			= "";
						oColMODDTTM.HasCheckConstraint		= false;
						oTable.Columns.Add("MODDTTM", oColMODDTTM);
	
						Welririx.Core.Data.SchemaColumn oColPARENTKEY = new Welririx.Core.Data.SchemaColumn();
						oColPARENTKEY.Name					= "PARENTKEY";
						oColPARENTKEY.CommonID				= "ParentApplication";
						oColPARENTKEY.DataType				= "I";
						oColPARENTKEY.ParentObject			= oTable;
						oColPARENTKEY.Length					= 0;
						oColPARENTKEY.UseSearchOrder			= 0;
						oColPARENTKEY.ShowSearchOrder			= 0;
						oColPARENTKEY.DefaultValue			= "1";
						oColPARENTKEY.HasCheckConstraint		= false;
						oColPARENTKEY.FKey					= "CDR.Planning.PLANAPPL";
						oColPARENTKEY.FKeyAsCommonID			= "CDR.Planning.PlanningApplication";
						oColPARENTKEY.FKeyColName				= "APPLANKEY";
						oColPARENTKEY.Key						= "UNIQUE";
						oTable.UniqueConstraintColl.Add("ParentApplication");
						oTable.Columns.Add("PARENTKEY", oColPARENTKEY);
	
						Welririx.Core.Data.SchemaColumn oColAPPLANPARENTCHILDKEY = new Welririx.Core.Data.SchemaColumn();
						oColAPPLANPARENTCHILDKEY.Name					= "APPLANPARENTCHILDKEY";
						oColAPPLANPARENTCHILDKEY.CommonID				= "ParentChildRelationshipKey";
						oColAPPLANPARENTCHILDKEY.DataType				= "I";
						oColAPPLANPARENTCHILDKEY.ParentObject			= oTable;
						oColAPPLANPARENTCHILDKEY.Length					= 0;
						oColAPPLANPARENTCHILDKEY.UseSearchOrder			= 0;
						oColAPPLANPARENTCHILDKEY.ShowSearchOrder			= 0;
						oColAPPLANPARENTCHILDKEY.DefaultValue			= "";
						oColAPPLANPARENTCHILDKEY.HasCheckConstraint		= false;
						oColAPPLANPARENTCHILDKEY.Key						= "PRIMARY";
						oColAPPLANPARENTCHILDKEY.RefTable				= "ZEQ_PLANPARENTCHILD";
						oTable.PrimaryKeyColl.Add("APPLANPARENTCHILDKEY");
						oTable.Columns.Add("APPLANPARENTCHILDKEY", oColAPPLANPARENTCHILDKEY);
	
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;

			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			
			return oResult;
		}


			public override Result SetDataValue(string name, object value)
			{
				Result oReturnValue		= Result.Success;

				switch(name.ToUpper())
				{
					case "ADDBY":
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is System.String)
						{
							if ((System.String)value != _parentChildRelationshipBaseData.ADDBY)
							{
								_parentChildRelationshipBaseData.SetDirty("ADDBY");
								_parentChildRelationshipBaseData.ADDBY = (System.String)value;
								InternalOnPropertyChanged("ADDBY", _parentChildRelationshipBaseData.ADDBY);
							}

							if (Component.IsEmptyValue(value))
								_parentChildRelationshipBaseData.SetNull("ADDBY");
							else
								_parentChildRelationshipBaseData.SetNotNull("ADDBY");
						}
						else
							oReturnValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;

					case "ADDDTTM":
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _parentChildRelationshipBaseData.ADDDTTM)
							{
								_parentChildRelationshipBaseData.SetDirty("ADDDTTM");
								_parentChildRelationshipBaseData.ADDDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("ADDDTTM", _parentChildRelationshipBaseData.ADDDTTM);
							}

							if (Component.IsEmptyValue(value))
								_parentChildRelationshipBaseData.SetNull("ADDDTTM");
							else
								_parentChildRelationshipBaseData.SetNotNull("ADDDTTM");
						}
						else
							oReturnValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						break;

					case "APPLANPARENTCHILDKEY":
						if (value is System.Int32)
						{
							if ((System.Int32)value != _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY)
							{
								_parentChildRelationshipBaseData.SetDirty("APPLANPARENTCHILDKEY");
								IsValid = false;
								IsLoaded = false;
								_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY = (System.Int32)value;
								NotifyParent();
								InternalOnPropertyChanged("APPLANPARENTCHILDKEY", _parentChildRelationshipBaseData.APPLANPARENTCHILDKEY);
							}

							if (Component.IsEmptyValue(value))
								_parentChildRelationshipBaseData.SetNull("APPLANPARENTCHILDKEY");
							else
								_parentChildRelationshipBaseData.SetNotNull("APPLANPARENTCHILDKEY");
						}
						else
							oReturnValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;

					case "CAPACITY":
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is System.String)
						{
							if ((System.String)value != _parentChildRelationshipBaseData.CAPACITY)
							{
								_parentChildRelationshipBaseData.SetDirty("CAPACITY");
								_parentChildRelationshipBaseData.CAPACITY = (System.String)value;
								InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
							}

							if (Component.IsEmptyValue(value))
								_parentChildRelationshipBaseData.SetNull("CAPACITY");
							else
								_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
						}
						else
							oReturnValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;

					case "CHILDKEY":
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is System.Int32)
						{
							if ((System.Int32)value != _parentChildRelationshipBaseData.CHILDKEY)
							{
								_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
								IsValid = false;
								_parentChildRelationshipBaseData.CHILDKEY = (System.Int32)value;
								InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);

					                    if (Component.IsEmptyValue(value))
					                      SetDataValue("APPLANPARENTCHILDKEY",NullDefault.IntDefault);
							}

							if (Component.IsEmptyValue(value))
								_parentChildRelationshipBaseData.SetNull("CHILDKEY");
							else
								_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
						}
						else
							oReturnValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;

					case "COMMENTS":
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is System.String)
						{
							if ((System.String)value != _parentChildRelationshipBaseData.COMMENTS)
							{
								_parentChildRelationshipBaseData.SetDirty("COMMENTS");
								_parentChildRelationshipBaseData.COMMENTS = (System.String)value;
								InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
							}

							if (Component.IsEmptyValue(value))
								_parentChildRelationshipBaseData.SetNull("COMMENTS");
							else
								_parentChildRelationshipBaseData.SetNotNull("COMMENTS");
						}
						else
							oReturnValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;

					case "MODBY":
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is System.String)
						{
							if ((System.String)value != _parentChildRelationshipBaseData.MODBY)
							{
								_parentChildRelationshipBaseData.SetDirty("MODBY");
								_parentChildRelationshipBaseData.MODBY = (System.String)value;
								InternalOnPropertyChanged("MODBY", _parentChildRelationshipBaseData.MODBY);
							}

							if (Component.IsEmptyValue(value))
								_parentChildRelationshipBaseData.SetNull("MODBY");
							else
								_parentChildRelationshipBaseData.SetNotNull("MODBY");
						}
						else
							oReturnValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;

					case "MODDTTM":
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is System.DateTime)
						{
							if ((System.DateTime)value != _parentChildRelationshipBaseData.MODDTTM)
							{
								_parentChildRelationshipBaseData.SetDirty("MODDTTM");
								_parentChildRelationshipBaseData.MODDTTM = (System.DateTime)value;
								InternalOnPropertyChanged("MODDTTM", _parentChildRelationshipBaseData.MODDTTM);
							}

							if (Component.IsEmptyValue(value))
								_parentChildRelationshipBaseData.SetNull("MODDTTM");
							else
								_parentChildRelationshipBaseData.SetNotNull("MODDTTM");
						}
						else
							oReturnValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						break;

					case "PARENTKEY":
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is System.Int32)
						{
							if ((System.Int32)value != _parentChildRelationshipBaseData.PARENTKEY)
							{
								_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
								IsValid = false;
								_parentChildRelationshipBaseData.PARENTKEY = (System.Int32)value;
								InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);

					                    if (Component.IsEmptyValue(value))
					                      SetDataValue("APPLANPARENTCHILDKEY",NullDefault.IntDefault);
							}

							if (Component.IsEmptyValue(value))
								_parentChildRelationshipBaseData.SetNull("PARENTKEY");
							else
								_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
						}
						else
							oReturnValue = new Welririx.Core.Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;

					default:
						oReturnValue = base.SetDataValue( name, value );
						break;
				}
				return oReturnValue;
			}

		public override void SetDefaultValues()
		{
			_parentChildRelationshipBaseData.ADDBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.APPLANPARENTCHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

	}
}
