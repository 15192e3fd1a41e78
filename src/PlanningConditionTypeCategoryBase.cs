using System;
using System.Data.SqlTypes;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Planning
{
	#region PlanningConditionTypeCategoryBase
	/// <summary>
	/// Generated base class for <see cref="PlanningConditionTypeCategory"/>.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PlanningConditionTypeCategoryBase : Welririx.Core.Business.Component, IPlanningConditionTypeCategoryBase
	{
		#region PlanningConditionTypeCategoryBaseData
		/// <summary>
		/// Generated base data class for <see cref="PlanningConditionTypeCategoryBase"/>.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class PlanningConditionTypeCategoryBaseData : ComponentData<PlanningConditionTypeCategoryBase.PlanningConditionTypeCategoryBaseData>
		{
			#region Data Elements
			/// <summary>
			/// Database field ADDBY.
			/// </summary>
			public System.String ADDBY;

			/// <summary>
			/// Database field ADDDTTM.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			/// Database field APPLANPLCONDTYPECATKEY.
			/// </summary>
			public System.Int32 APPLANPLCONDTYPECATKEY;

			/// <summary>
			/// Database field CATNAME.
			/// </summary>
			public System.String CATNAME;

			/// <summary>
			/// Database field MODBY.
			/// </summary>
			public System.String MODBY;

			/// <summary>
			/// Database field MODDTTM.
			/// </summary>
			public System.DateTime MODDTTM;

			/// <summary>
			/// Database field PARENT.
			/// </summary>
			public System.Int32 PARENT;
			#endregion

			#region Constructor(s) and Destructor(s)
			/// <summary>
			/// Constructor.
			/// </summary>
			public PlanningConditionTypeCategoryBaseData() : base(7)
			{
			}
			#endregion

			#region OVERRIDE Methods
			/// <summary>
			/// Retrieves the index of this column in the property array.
			/// </summary>
			/// <param name="name">The name of the column to be found in the array.</param>
			/// <returns>An int index for the column.</returns>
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
					case "APPLANPLCONDTYPECATKEY":
						index = 2;
						break;
					case "CATNAME":
						index = 3;
						break;
					case "MODBY":
						index = 4;
						break;
					case "MODDTTM":
						index = 5;
						break;
					case "PARENT":
						index = 6;
						break;
				}
				return index;
			}

			/// <summary>
			/// Copies the specified object for internal purposes.
			/// </summary>
			/// <param name="from">The source object.</param>
			/// <param name="to">The destination object.</param>
			protected override void Copy(PlanningConditionTypeCategoryBase.PlanningConditionTypeCategoryBaseData from, PlanningConditionTypeCategoryBase.PlanningConditionTypeCategoryBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLANPLCONDTYPECATKEY = from.APPLANPLCONDTYPECATKEY;
				to.CATNAME = from.CATNAME;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENT = from.PARENT;
			}
			#endregion
		}
		#endregion

		#region Private Fields
		private static System.Object m_SchemaTableSync = new System.Object();
		#endregion


		#region Protected Fields
		/// <summary>
		/// The SchemaTable object that represents the database table.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private PlanningConditionTypeCategoryBase.PlanningConditionTypeCategoryBaseData _planningConditionTypeCategoryBaseData = new PlanningConditionTypeCategoryBase.PlanningConditionTypeCategoryBaseData();
		#endregion

		#region CONSTRUCTOR(S) and DESTRUCTOR(S)
		/// <summary>
		/// The (OPTIONAL) default constructor.
		/// </summary>
		public PlanningConditionTypeCategoryBase() : base()
		{
			m_sTableName = "PLANPLCONDTYPECAT";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDTYPECATKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			ParentLinkages.Add(new DBParentLinkage("PARENT", "APPLANPLCONDTYPECATKEY", "PLANPLCONDTYPECAT"));
			SetDefaultValues();
		}

		/// <summary>
		/// The (OPTIONAL) serialization constructor.
		/// </summary>
		/// <param name="info">The object that holds the serialized object data.</param>
		/// <param name="context">The contextual information about the source or destination.</param>
		public PlanningConditionTypeCategoryBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PLANPLCONDTYPECAT";
			KeyColumns.Add(new DBRef(m_sTableName, "APPLANPLCONDTYPECATKEY"));

			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			ParentLinkages.Add(new DBParentLinkage("PARENT", "APPLANPLCONDTYPECATKEY", "PLANPLCONDTYPECAT"));
			SetDefaultValues();
		}
		#endregion

		#region PUBLIC PROPERTY ACCESSORS
		/// <summary>
		/// Gets or sets the underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _planningConditionTypeCategoryBaseData;
			}
		}

		/// <summary>
		/// Accesses the name of the Category. ()
		/// </summary>
		public virtual System.String CategoryName
		{
			get
			{
				if (CanAutoLoad("CATNAME"))
				{
					LoadByKey();
				}
				return _planningConditionTypeCategoryBaseData.CATNAME;
			}
			set
			{
				if (CanAutoLoad("CATNAME"))
				{
					LoadByKey();
				}
				bool needNotifyParent = false;
				if (_planningConditionTypeCategoryBaseData.CATNAME != value)
				{
					_planningConditionTypeCategoryBaseData.SetDirty("CATNAME");
					needNotifyParent = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						PlanningConditionTypeCategoryKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_planningConditionTypeCategoryBaseData.SetNull("CATNAME");
					_planningConditionTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
				}
				else
				{
					_planningConditionTypeCategoryBaseData.SetNotNull("CATNAME");
					_planningConditionTypeCategoryBaseData.CATNAME = value;
				}
				if (needNotifyParent)
				{
					InternalOnPropertyChanged("CATNAME", _planningConditionTypeCategoryBaseData.CATNAME);
				}
			}
		}

		/// <summary>
		/// Accesses the ParentCategory.
		/// </summary>
		public virtual IPlanningConditionTypeCategory ParentCategory
		{
			get
			{
				if (CanAutoLoad("PARENT"))
				{
					LoadByKey();
				}
				#region Retrieve the child object
				Result oResult = null;
				IComponent child = null;

				// Load 'ParentCategory' from database
				if (_planningConditionTypeCategoryBaseData.PARENT == NullDefault.IntDefault)
				{
					_planningConditionTypeCategoryBaseData.PARENT = 1;
					_planningConditionTypeCategoryBaseData.SetNotNull("PARENT");
				}
				oResult = GetChild("Welririx.CDR.Planning.PlanningConditionTypeCategory", "ParentCategory", ref child, true);

				// Update Key With The 'ParentCategory'
				if (oResult[0].Code == 30L)
				{
					((IPlanningConditionTypeCategoryBase)child).PlanningConditionTypeCategoryKey = _planningConditionTypeCategoryBaseData.PARENT;
				}
				else if (child != null)
				{
					// Update field from the recently loaded child
					_planningConditionTypeCategoryBaseData.PARENT = ((IPlanningConditionTypeCategoryBase)(child)).PlanningConditionTypeCategoryKey;
					InternalOnPropertyChanged("PARENT", this._planningConditionTypeCategoryBaseData.PARENT);
				}
				#endregion
				return (IPlanningConditionTypeCategory)child;
			}
			set
			{
				if (CanAutoLoad("PARENT"))
				{
					LoadByKey();
				}
				bool needNotifyParent = false;
				if (((value == null && _planningConditionTypeCategoryBaseData.PARENT != NullDefault.IntDefault) || (value != null && _planningConditionTypeCategoryBaseData.PARENT != value.PlanningConditionTypeCategoryKey)))
				{
					_planningConditionTypeCategoryBaseData.SetDirty("PARENT");
					needNotifyParent = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						PlanningConditionTypeCategoryKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.PlanningConditionTypeCategoryKey == 0)
				{
					RemoveChild("Welririx.CDR.Planning.PlanningConditionTypeCategory", "ParentCategory");
					_planningConditionTypeCategoryBaseData.PARENT = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Planning.PlanningConditionTypeCategory", "ParentCategory", (IComponent)value);
					_planningConditionTypeCategoryBaseData.PARENT = value.PlanningConditionTypeCategoryKey;
				}
				_planningConditionTypeCategoryBaseData.SetNotNull("PARENT");
				if (needNotifyParent)
				{
					InternalOnPropertyChanged("PARENT", _planningConditionTypeCategoryBaseData.PARENT);
				}
			}
		}

		/// <summary>
		/// Accesses the PlanningConditionTypeCategoryConditionTypes.
		/// </summary>
		public virtual IPlanningConditionTypeCollection PlanningConditionTypeCategoryConditionTypes
		{
			get
			{
				#region Retrieve the child collection
				IComponent child;
				Result oResult = GetChild("Welririx.CDR.Planning.PlanningConditionTypeCollection", "PlanningConditionTypeCategoryConditionTypes", out child);
				if (oResult[0].Code == 30L)
				{
					((IPlanningConditionTypeCollectionBase)(child)).PlanningConditionTypeCategory = _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY;
				}
				#endregion
				return (IPlanningConditionTypeCollection)child;
			}
		}

		/// <summary>
		/// Accesses the Planning Condition Type Category Key. (ID)
		/// </summary>
		public virtual System.Int32 PlanningConditionTypeCategoryKey
		{
			get
			{
				return _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY;
			}
			set
			{
				bool needNotifyParent = false;
				bool needNotifyGUI = false;
				if (_planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY != value)
				{
					_planningConditionTypeCategoryBaseData.SetDirty("APPLANPLCONDTYPECATKEY");
					needNotifyGUI = true;
					IsValid = false;
					IsLoaded = false;
					needNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_planningConditionTypeCategoryBaseData.SetNull("APPLANPLCONDTYPECATKEY");
					_planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY = NullDefault.IntDefault;
				}
				else
				{
					_planningConditionTypeCategoryBaseData.SetNotNull("APPLANPLCONDTYPECATKEY");
					_planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY = value;
				}
				if (needNotifyParent)
				{
					NotifyParent();
				}
				if (needNotifyGUI)
				{
					InternalOnPropertyChanged("APPLANPLCONDTYPECATKEY", _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY);
				}
			}
		}

		/// <summary>
		/// Accesses the PlanningConditionTypeSubCatagories.
		/// </summary>
		public virtual IPlanningConditionTypeCategoryCollection PlanningConditionTypeSubCatagories
		{
			get
			{
				#region Retrieve the child collection
				IComponent child;
				Result oResult = GetChild("Welririx.CDR.Planning.PlanningConditionTypeCategoryCollection", "PlanningConditionTypeSubCatagories", out child);
				if (oResult[0].Code == 30L)
				{
					((IPlanningConditionTypeCategoryCollectionBase)(child)).ParentCategory = _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY;
				}
				#endregion
				return (IPlanningConditionTypeCategoryCollection)child;
			}
		}

		/// <summary>
		/// Gets the System license which should be enabled whilst using the CDR.Planning.PlanningConditionTypeCategory class.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Planning";
			}
		}
		#endregion

		#region OVERRIDE METHODS
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PLANPLCONDTYPECAT";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID = "PlanningConditionTypeCategory";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Planning.PlanningConditionTypeCategory";
						oTable.TableType = TableType.BASETABLE;
						{
							SchemaColumn oColDef = new SchemaColumn();
							oColDef.Name = "ADDBY";
							oColDef.CommonID = "AddedBy";
							oColDef.DataType = "V";
							oColDef.ParentObject = oTable;
							oColDef.Length = 30;
							oColDef.UseSearchOrder = 0;
							oColDef.ShowSearchOrder = 0;
							oColDef.DefaultValue = "";
							oColDef.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oColDef);
						}

						{
							SchemaColumn oColDef = new SchemaColumn();
							oColDef.Name = "ADDDTTM";
							oColDef.CommonID = "AddedDateTime";
							oColDef.DataType = "T";
							oColDef.ParentObject = oTable;
							oColDef.Length = (short)0;
							oColDef.UseSearchOrder = (short)0;
							oColDef.ShowSearchOrder = (short)0;
							oColDef.DefaultValue = "GETDATE()";
							oColDef.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oColDef);
						}

						{
							SchemaColumn oColDef = new SchemaColumn();
							oColDef.Name = "CATNAME";
							oColDef.CommonID = "CategoryName";
							oColDef.DataType = "V";
							oColDef.ParentObject = oTable;
							oColDef.Length = 30;
							oColDef.UseSearchOrder = 1;
							oColDef.ShowSearchOrder = 1;
							oColDef.DefaultValue = "";
							oColDef.HasCheckConstraint = false;
							oColDef.Key = "UNIQUE";
							oTable.UniqueConstraintColl.Add("CategoryName");
							oTable.Columns.Add("CATNAME", oColDef);
						}

						{
							SchemaColumn oColDef = new SchemaColumn();
							oColDef.Name = "MODBY";
							oColDef.CommonID = "LastModifiedBy";
							oColDef.DataType = "V";
							oColDef.ParentObject = oTable;
							oColDef.Length = 30;
							oColDef.UseSearchOrder = 0;
							oColDef.ShowSearchOrder = 0;
							oColDef.DefaultValue = "";
							oColDef.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oColDef);
						}

						{
							SchemaColumn oColDef = new SchemaColumn();
							oColDef.Name = "MODDTTM";
							oColDef.CommonID = "LastModifiedDateTime";
							oColDef.DataType = "T";
							oColDef.ParentObject = oTable;
							oColDef.Length = (short)0;
							oColDef.UseSearchOrder = (short)0;
							oColDef.ShowSearchOrder = (short)0;
							oColDef.DefaultValue = "";
							oColDef.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oColDef);
						}

						{
							SchemaColumn oColDef = new SchemaColumn();
							oColDef.Name = "PARENT";
							oColDef.CommonID = "ParentCategory";
							oColDef.DataType = "I";
							oColDef.ParentObject = oTable;
							oColDef.Length = (short)0;
							oColDef.UseSearchOrder = (short)2;
							oColDef.ShowSearchOrder = (short)2;
							oColDef.DefaultValue = "1";
							oColDef.HasCheckConstraint = false;
							oColDef.FKey = "CDR.Planning.PLANPLCONDTYPECAT";
							oColDef.FKeyAsCommonID = "CDR.Planning.PlanningConditionTypeCategory";
							oColDef.FKeyColName = "APPLANPLCONDTYPECATKEY";
							oColDef.Key = "UNIQUE";
							oTable.UniqueConstraintColl.Add("ParentCategory");
							oTable.Columns.Add("PARENT", oColDef);
						}

						{
							SchemaColumn oColDef = new SchemaColumn();
							oColDef.Name = "APPLANPLCONDTYPECATKEY";
							oColDef.CommonID = "PlanningConditionTypeCategoryKey";
							oColDef.DataType = "I";
							oColDef.ParentObject = oTable;
							oColDef.Length = (short)0;
							oColDef.UseSearchOrder = (short)0;
							oColDef.ShowSearchOrder = (short)0;
							oColDef.DefaultValue = "";
							oColDef.HasCheckConstraint = false;
							oColDef.Key = "PRIMARY";
							oColDef.RefTable = "ZEQ_PLANPLCONDTYPECAT";
							oTable.PrimaryKeyColl.Add("APPLANPLCONDTYPECATKEY");
							oTable.Columns.Add("APPLANPLCONDTYPECATKEY", oColDef);
						}

					m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		static public string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if(sFKCommonID.CompareTo("PlanningConditionTypeSubCatagories") == 0)
			{
				return "CDR.Planning.PlanningConditionTypeCategory";
			}
			if(sFKCommonID.CompareTo("PlanningConditionTypeCategoryConditionTypes") == 0)
			{
				return "CDR.Planning.PlanningConditionType";
			}
		
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		static public Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANPLCONDTYPECAT_PARENT1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_PLANPLCONDTYPECAT_PARENT";
				oRel.FromProdFamAndTable = "CDR.Planning.PLANPLCONDTYPECAT";
				oRel.FromKey = "PARENT";
				oRel.ToProdFamAndTable = "CDR.Planning.PLANPLCONDTYPECAT";
				oRel.ToKey = "APPLANPLCONDTYPECATKEY";
				oRel.CommonID = "PlanningConditionTypeSubCatagories";
				oFKRelationships.Add("FK_PLANPLCONDTYPECAT_PARENT1", oRel);
			}
			return oResult;
		}

		/// <summary>
		/// Gets the data value for the specified name.
		/// </summary>
		/// <param name="name">The name of the variable to retrieve value for.</param>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValue = _planningConditionTypeCategoryBaseData.ADDBY;
						break;
					}
				case "ADDDTTM":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValue = _planningConditionTypeCategoryBaseData.ADDDTTM;
						break;
					}
				case "APPLANPLCONDTYPECATKEY":
					{
						oValue = _planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY;
						break;
					}
				case "CATNAME":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValue = _planningConditionTypeCategoryBaseData.CATNAME;
						break;
					}
				case "MODBY":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValue = _planningConditionTypeCategoryBaseData.MODBY;
						break;
					}
				case "MODDTTM":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValue = _planningConditionTypeCategoryBaseData.MODDTTM;
						break;
					}
				case "PARENT":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oValue = _planningConditionTypeCategoryBaseData.PARENT;
						break;
					}
				default:
				{
					oValue = base.GetDataValue(name);
					break;
				}
			}
			return oValue;
		}

		/// <summary>
		/// Override CheckAllRequired.
		/// </summary>
		/// <returns>A Welririx.Core.Result.</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}

		/// <summary>
		/// Override CheckChildrenInDatabase.
		/// </summary>
		/// <returns>A Welririx.Core.Result.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (this.ParentCategory != null)
			{
				oChildResult = ((IComponent)ParentCategory).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(3783000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
						"ParentCategory"
					})
					));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("PARENT") && !((IComponent)ParentCategory).IsEffective && ((IReadOnlyComponent)ParentCategory).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
						"ParentCategory"
					})
					));
				}
				else
				{
					ParentCategory = this.ParentCategory;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Sets the data value for the specified name.
		/// </summary>
		/// <param name="name">The name of the variable to set value for.</param>
		/// <param name="value">The value to be set for the specified variable name.</param>
		/// <returns>A Welririx.Core.Result.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._planningConditionTypeCategoryBaseData.ADDBY)
						{
							_planningConditionTypeCategoryBaseData.SetDirty("ADDBY");
							this._planningConditionTypeCategoryBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._planningConditionTypeCategoryBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionTypeCategoryBaseData.SetNull("ADDBY");
						}
						else
						{
							_planningConditionTypeCategoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name, 
							"System.String", 
							Convert.ToString(value)
						})
						);
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._planningConditionTypeCategoryBaseData.ADDDTTM)
						{
							_planningConditionTypeCategoryBaseData.SetDirty("ADDDTTM");
							this._planningConditionTypeCategoryBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._planningConditionTypeCategoryBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionTypeCategoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_planningConditionTypeCategoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name, 
							"System.DateTime", 
							Convert.ToString(value)
						})
						);
					}
					break;
				}
				case "APPLANPLCONDTYPECATKEY":
				{
					if (value is int)
					{
						if ((int)value != this._planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY)
						{
							_planningConditionTypeCategoryBaseData.SetDirty("APPLANPLCONDTYPECATKEY");
							IsValid = false;
							IsLoaded = false;
							this._planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APPLANPLCONDTYPECATKEY", this._planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionTypeCategoryBaseData.SetNull("APPLANPLCONDTYPECATKEY");
						}
						else
						{
							_planningConditionTypeCategoryBaseData.SetNotNull("APPLANPLCONDTYPECATKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name, 
							"System.Int32", 
							Convert.ToString(value)
						})
						);
					}
					break;
				}
				case "CATNAME":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != this._planningConditionTypeCategoryBaseData.CATNAME)
						{
							_planningConditionTypeCategoryBaseData.SetDirty("CATNAME");
							IsValid = false;
							this._planningConditionTypeCategoryBaseData.CATNAME = (string)value;
							InternalOnPropertyChanged("CATNAME", this._planningConditionTypeCategoryBaseData.CATNAME);
							if (IsEmptyValue(value))
							{
								base.SetDataValue("APPLANPLCONDTYPECATKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_planningConditionTypeCategoryBaseData.SetNull("CATNAME");
						}
						else
						{
							_planningConditionTypeCategoryBaseData.SetNotNull("CATNAME");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name, 
							"System.String", 
							Convert.ToString(value)
						})
						);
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
						if ((string)value != this._planningConditionTypeCategoryBaseData.MODBY)
						{
							_planningConditionTypeCategoryBaseData.SetDirty("MODBY");
							this._planningConditionTypeCategoryBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._planningConditionTypeCategoryBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionTypeCategoryBaseData.SetNull("MODBY");
						}
						else
						{
							_planningConditionTypeCategoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name, 
							"System.String", 
							Convert.ToString(value)
						})
						);
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._planningConditionTypeCategoryBaseData.MODDTTM)
						{
							_planningConditionTypeCategoryBaseData.SetDirty("MODDTTM");
							this._planningConditionTypeCategoryBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._planningConditionTypeCategoryBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_planningConditionTypeCategoryBaseData.SetNull("MODDTTM");
						}
						else
						{
							_planningConditionTypeCategoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name, 
							"System.DateTime", 
							Convert.ToString(value)
						})
						);
					}
					break;
				}
				case "PARENT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != this._planningConditionTypeCategoryBaseData.PARENT)
						{
							_planningConditionTypeCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
							this._planningConditionTypeCategoryBaseData.PARENT = (int)value;
							InternalOnPropertyChanged("PARENT", this._planningConditionTypeCategoryBaseData.PARENT);
							if (IsEmptyValue(value))
							{
								base.SetDataValue("APPLANPLCONDTYPECATKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_planningConditionTypeCategoryBaseData.SetNull("PARENT");
						}
						else
						{
							_planningConditionTypeCategoryBaseData.SetNotNull("PARENT");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
							name, 
							"System.Int32", 
							Convert.ToString(value)
						})
						);
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Sets the specified class property to its default value when the class is created by using the default constructor. 
		/// </summary>
		public override void SetDefaultValues()
		{
			_planningConditionTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_planningConditionTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_planningConditionTypeCategoryBaseData.APPLANPLCONDTYPECATKEY = NullDefault.IntDefault;
			_planningConditionTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
			_planningConditionTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
			_planningConditionTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_planningConditionTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

	}
	#endregion
}
