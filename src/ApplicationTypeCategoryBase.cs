namespace Welririx.CDR.Planning {
	using System;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;
	using Welririx.Core.Attributes;

	/// <summary>
	/// The base entity class for the ApplicationTypeCategory component.  Provides implementation for IApplicationTypeCategoryBase.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Fabrikam Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationTypeCategoryBase : Component, IApplicationTypeCategoryBase {
		#region Private Declarations

		/// <summary>
		/// The internal schema of the class.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// The structure that contains the entity.
		/// </summary>
		private ApplicationTypeCategoryBaseData _applicationTypeCategoryBaseData = new ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData();

		/// <summary>
		/// A &quot;lock&quot; for the internal schema.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		#endregion

		#region Constructors

		/// <summary>
		/// This constructor is used internally by the data framewwork when creating an entity.
		/// </summary>
		public ApplicationTypeCategoryBase() {
			m_sTableName = "PLANAPPLTYPECAT";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANAPPLTYPECATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			//
			// All the default values are set here.
			//
			SetDefaultValues();
		}

		/// <summary>
		/// This constructor is used by the .NET remoting infrastructure to receive an entity
		/// from a remote host.
		/// </summary>
		/// <param name="info">SerializationInfo passed in by the .NET remoting infrastructure.</param>
		/// <param name="context">StreamingContext passed in by the .NET remoting infrastructure.</param>
		public ApplicationTypeCategoryBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "PLANAPPLTYPECAT";
			KeyColumns.Add(new DBRef(m_sTableName, "PLANAPPLTYPECATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The surrogate key of the ApplicationTypeCategory entity.
		/// </summary>
		public virtual int ApplicationTypeCategoryKey {
			get {
				return _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY;
			}
			set {
				bool _notifyParent = false; 
				bool _changed = false; 
				if (_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY != value) {
					_applicationTypeCategoryBaseData.SetDirty("PLANAPPLTYPECATKEY");
					_changed = true; 
					IsValid = false;
					IsLoaded = false;
					_notifyParent = true; 
				}
				//
				// This is the block that will handle the NULL value, if set.
				//
				if (Component.IsEmptyValue(value)) {
					_applicationTypeCategoryBaseData.SetNull("PLANAPPLTYPECATKEY");
					_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY = NullDefault.IntDefault;
				} else {
					_applicationTypeCategoryBaseData.SetNotNull("PLANAPPLTYPECATKEY");
					_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY = value;
				}
				if (_notifyParent) {
					NotifyParent();
				}
				
				if (_changed) {
					InternalOnPropertyChanged("PLANAPPLTYPECATKEY", _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY);
				}
			}
		}

		/// <summary>
		/// The name of the application type category.
		/// </summary>
		public virtual string CategoryName {
			get {
				if (CanAutoLoad("CATNAME")) {
					LoadByKey();
				}
				return _applicationTypeCategoryBaseData.CATNAME;
			}
			set {
				if (CanAutoLoad("CATNAME")) {
					LoadByKey();
				}
				bool _changed = false; 
				if (_applicationTypeCategoryBaseData.CATNAME != value) {
					_applicationTypeCategoryBaseData.SetDirty("CATNAME");
					_changed = true; 
					IsValid = false;
					if (Component.IsEmptyValue(value)) {
						ApplicationTypeCategoryKey = NullDefault.IntDefault;
					}
				}
				//
				// This is the block that will handle the NULL value, if set.
				//
				if (Component.IsEmptyValue(value)) {
					_applicationTypeCategoryBaseData.SetNull("CATNAME");
					_applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
				} else {
					_applicationTypeCategoryBaseData.SetNotNull("CATNAME");
					_applicationTypeCategoryBaseData.CATNAME = value;
				}
				
				if (_changed) {
					InternalOnPropertyChanged("CATNAME", _applicationTypeCategoryBaseData.CATNAME);
				}
			}
		}

		/// <summary>
		/// The parent application type category.
		/// </summary>
		public virtual IApplicationTypeCategory ParentCategory {
			get {
				if (CanAutoLoad("PARENT")) {
					LoadByKey();
				}
				Result _ret = null; 
				IComponent _comp = null; 
				if (_applicationTypeCategoryBaseData.PARENT == NullDefault.IntDefault) {
					_applicationTypeCategoryBaseData.PARENT = 1;
					_applicationTypeCategoryBaseData.SetNotNull("PARENT");
				}
				_ret = GetChild("Welririx.CDR.Planning.ApplicationTypeCategory", "ParentCategory", ref _comp, true);
				if (_ret[0].Code == 30) {
					((IApplicationTypeCategoryBase)(IApplicationTypeCategory)_comp).ApplicationTypeCategoryKey = _applicationTypeCategoryBaseData.PARENT;
				} else if (_comp is IApplicationTypeCategory) {
					_applicationTypeCategoryBaseData.PARENT = ((IApplicationTypeCategoryBase)(IApplicationTypeCategory)_comp).ApplicationTypeCategoryKey;
					InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
				}
				return (IApplicationTypeCategory)_comp;
			}
			set {
				if (CanAutoLoad("PARENT")) {
					LoadByKey();
				}
				bool _changed = false; 
				if ((value == null && _applicationTypeCategoryBaseData.PARENT != NullDefault.IntDefault) || (value != null && _applicationTypeCategoryBaseData.PARENT != ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey)) {
					_applicationTypeCategoryBaseData.SetDirty("PARENT");
					_changed = true; 
					IsValid = false;
					if (Component.IsEmptyValue(value)) {
						ApplicationTypeCategoryKey = NullDefault.IntDefault;
					}
				}
				//
				// This is the block that will handle the NULL value, if set.
				//
				if (value == null    || ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey == 0) {
					RemoveChild("Welririx.CDR.Planning.ApplicationTypeCategory", "ParentCategory");
					_applicationTypeCategoryBaseData.PARENT = 1;
				} else {
					SetChild("Welririx.CDR.Planning.ApplicationTypeCategory", "ParentCategory", value);
					_applicationTypeCategoryBaseData.PARENT = ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey;
				}
				_applicationTypeCategoryBaseData.SetNotNull("PARENT");
				
				if (_changed) {
					InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
				}
			}
		}

		/// <summary>
		/// Returns the license string.
		/// </summary>
		public override string SystemLicense {
			get {
				return "CDR Planning";
			}
		}

		#endregion

		#region Protected Properties

		/// <summary>
		/// The underlying data store of the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _applicationTypeCategoryBaseData;
			}
		}

		#endregion

		#region Protected Functions

		protected override Result CheckAllRequired() {
			Result _ret = Result.Success;
			Result _inner_check;
			_inner_check = Result.Success;
			_ret = base.CheckAllRequired();
			if (IsNull("PLANAPPLTYPECATKEY") && ComponentStatus != ComponentProcessStatus.Delete) {
				_ret = _ret.Add(new Result(3466002,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "ApplicationTypeCategoryKey", "ApplicationTypeCategory")));
			}
			if (IsNull("CATNAME")) {
				_ret = _ret.Add(new Result(3466000,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired", "CategoryName", "ApplicationTypeCategory")));
			}
			return _ret;
		}

		/// <summary>
		/// Checks to make sure all the required children for this component
		/// exits. Uses the CheckInDatabase of the children.
		/// </summary>
		protected override Result CheckChildrenInDatabase() {
			Result _ret = Result.Success;
			Result _inner_check;
			_inner_check = Result.Success;
			_ret = base.CheckChildrenInDatabase();
			if (ParentCategory != null) {{
					_inner_check = ParentCategory.CheckInDatabase();
					if (!_inner_check.IsSuccess) {
						_ret = _ret.Add(new Result(3466001,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord", "ParentCategory")));
						_ret = _ret.Add(_inner_check);
					} else if (IsDirty("PARENT")) {
						if (!ParentCategory.IsEffective && ParentCategory.IsLoaded) {
							_ret = _ret.Add(new Result(2029,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective", "ParentCategory")));
						} else {
							ParentCategory = ParentCategory;
						}
					}
				}
			}
			return _ret;
		}

		/// <summary>
		/// Enables dynamic access to the properties in the class, using the property names.
		/// </summary>
		/// <param name="name">The name of the property to access.</param>
		/// <returns>The value of the property being accessed.</returns>
		public override object GetDataValue(string name) {
			switch (name.ToUpper()) {
				case "ADDBY": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					return _applicationTypeCategoryBaseData.ADDBY;
				}
				case "ADDDTTM": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					return _applicationTypeCategoryBaseData.ADDDTTM;
				}
				case "CATNAME": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					return _applicationTypeCategoryBaseData.CATNAME;
				}
				case "MODBY": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					return _applicationTypeCategoryBaseData.MODBY;
				}
				case "MODDTTM": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					return _applicationTypeCategoryBaseData.MODDTTM;
				}
				case "PARENT": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					return _applicationTypeCategoryBaseData.PARENT;
				}
				case "PLANAPPLTYPECATKEY":
					return _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY;
				default:
					return base.GetDataValue(name);
			}
		}

		#endregion

		#region Static Functions

		/// <summary>
		/// This functions fills the ForeignKeyReations collection for the class, for joining with SI_CONSTRAINTROLE during the creation of the internal schema.
		/// </summary>
		/// <param name="oFKRelationships">The collection to fill in.</param>
		/// <returns>A result containing errors and warnings of the function.</returns>
		/// <remarks>The results returned can be safely ignored.</remarks>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result oResults = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_PLANAPPLTYPECAT_PARENT1")) {
				CRelation _foreignKey = new CRelation();
				_foreignKey.Name = "FK_PLANAPPLTYPECAT_PARENT";
				_foreignKey.FromProdFamAndTable = "CDR.Planning.PLANAPPLTYPECAT";
				_foreignKey.FromKey = "PARENT";
				_foreignKey.ToProdFamAndTable = "CDR.Planning.PLANAPPLTYPECAT";
				_foreignKey.ToKey = "PLANAPPLTYPECATKEY";
				_foreignKey.CommonID = "ApplicationTypeCategory_Parent";
				oFKRelationships.Add("FK_PLANAPPLTYPECAT_PARENT1", _foreignKey);
			}
			
			return oResults;
		}

		/// <summary>
		/// Creates the internal schema of the ApplicationTypeCategoryBase class.
		/// </summary>
		/// <param name="oTable">The internal schema to create.</param>
		/// <returns>A result containing errors and warnings of the function.</returns>
		/// <remarks>The results returned can be safely ignored.</remarks>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result oResults = Result.Success;
			// This look forces the initialization of the class to be single thead
			if (m_SchemaTable == null) {
				lock(m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "PLANAPPLTYPECAT";
						oTable.Owner = "CDR_Planning";
						oTable.CommonID  = "ApplicationTypeCategory";
						oTable.ProductFamily = "CDR.Planning";
						oTable.HasNullRec = true;
						SchemaColumn  _column = new SchemaColumn();
						// Column 0
						_column = new SchemaColumn();
						_column.Name = "ADDBY";
						_column.CommonID = "AddedBy";
						_column.DataType = "V";
						_column.ParentObject = oTable;
						_column.Length = 30;
						_column.UseSearchOrder = 0;
						_column.ShowSearchOrder = 0;
						_column.DefaultValue = "";
						_column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", _column);
						// Column 1
						_column = new SchemaColumn();
						_column.Name = "ADDDTTM";
						_column.CommonID = "AddedDateTime";
						_column.DataType = "T";
						_column.ParentObject = oTable;
						_column.Length = 0;
						_column.UseSearchOrder = 0;
						_column.ShowSearchOrder = 0;
						_column.DefaultValue = "GETDATE()";
						_column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", _column);
						// Column 2
						_column = new SchemaColumn();
						_column.Name = "PLANAPPLTYPECATKEY";
						_column.CommonID = "ApplicationTypeCategoryKey";
						_column.DataType = "I";
						_column.ParentObject = oTable;
						_column.Length = 0;
						_column.UseSearchOrder = 0;
						_column.ShowSearchOrder = 0;
						_column.DefaultValue = "";
						_column.HasCheckConstraint = false;
						_column.Key = "PRIMARY";
						_column.RefTable = "ZEQ_PLANAPPLTYPECAT";
						oTable.PrimaryKeyColl.Add("PLANAPPLTYPECATKEY");
						oTable.Columns.Add("PLANAPPLTYPECATKEY", _column);
						// Column 3
						_column = new SchemaColumn();
						_column.Name = "CATNAME";
						_column.CommonID = "CategoryName";
						_column.DataType = "V";
						_column.ParentObject = oTable;
						_column.Length = 30;
						_column.UseSearchOrder = 0;
						_column.ShowSearchOrder = 0;
						_column.DefaultValue = "";
						_column.HasCheckConstraint = false;
						_column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CategoryName");
						oTable.Columns.Add("CATNAME", _column);
						// Column 4
						_column = new SchemaColumn();
						_column.Name = "MODBY";
						_column.CommonID = "LastModifiedBy";
						_column.DataType = "V";
						_column.ParentObject = oTable;
						_column.Length = 30;
						_column.UseSearchOrder = 0;
						_column.ShowSearchOrder = 0;
						_column.DefaultValue = "";
						_column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", _column);
						// Column 5
						_column = new SchemaColumn();
						_column.Name = "MODDTTM";
						_column.CommonID = "LastModifiedDateTime";
						_column.DataType = "T";
						_column.ParentObject = oTable;
						_column.Length = 0;
						_column.UseSearchOrder = 0;
						_column.ShowSearchOrder = 0;
						_column.DefaultValue = "";
						_column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", _column);
						// Column 6
						_column = new SchemaColumn();
						_column.Name = "PARENT";
						_column.CommonID = "ParentCategory";
						_column.DataType = "I";
						_column.ParentObject = oTable;
						_column.Length = 0;
						_column.UseSearchOrder = 0;
						_column.ShowSearchOrder = 0;
						_column.DefaultValue = "1";
						_column.HasCheckConstraint = false;
						_column.FKey = "CDR.Planning.PLANAPPLTYPECAT";
						_column.FKeyAsCommonID = "CDR.Planning.ApplicationTypeCategory";
						_column.FKeyColName = "PLANAPPLTYPECATKEY";
						_column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ParentCategory");
						oTable.Columns.Add("PARENT", _column);
						oTable.Moniker = "Welririx.CDR.Planning.ApplicationTypeCategory";
						oTable.TableType = TableType.Base;
						m_SchemaTable = oTable;
					}
				}
			}
			
			//
			// Get the tables for the schema.
			//
			oTable = m_SchemaTable;
			return oResults;
		}

		/// <summary>
		/// Returns the name of the root table for the given collection in a situation where there are two base tables for an entity.
		/// </summary>
		/// <param name="sFKCommonID">The common ID of the foreign key for the given collection.</param>
		/// <returns>The name of the root table.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			return null;
		}

		/// <summary>
		/// Returns the complete table for the class, including the parent class columns.
		/// </summary>
		/// <param name="oTable">The schema table to return.</param>
		/// <returns>A result containing errors and warnings of the function.</returns>
		/// <remarks>The results returned can be safely ignored.</remarks>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result oResults = Result.Success;
			oTable=null;
			oResults = ApplicationTypeCategoryBase.GetSchemaTable(out oTable);
			if (oResults.IsSuccess) {
				oResults = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResults;
		}

		/// <summary>
		/// Enables dynamic modification of the properties of the component, using the property names.
		/// </summary>
		/// <param name="name">The name of the property to modify.</param>
		/// <param name="value">The new value of the named property.</param>
		/// <returns>A result containing errors and warnings of the function.</returns>
		/// <remarks>The results returned can be safely ignored.</remarks>
		public override Result SetDataValue(string name, object value){
			Result _ret = Result.Success;
			switch (name.ToUpper()) {
				case "ADDBY": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != _applicationTypeCategoryBaseData.ADDBY) {
							_applicationTypeCategoryBaseData.SetDirty("ADDBY");
							_applicationTypeCategoryBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _applicationTypeCategoryBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value)) {
							_applicationTypeCategoryBaseData.SetNull("ADDBY");
						} else {
							_applicationTypeCategoryBaseData.SetNotNull("ADDBY");
						}
					} else {
						_ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is DateTime) {
						if ((DateTime)value != _applicationTypeCategoryBaseData.ADDDTTM) {
							_applicationTypeCategoryBaseData.SetDirty("ADDDTTM");
							_applicationTypeCategoryBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicationTypeCategoryBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value)) {
							_applicationTypeCategoryBaseData.SetNull("ADDDTTM");
						} else {
							_applicationTypeCategoryBaseData.SetNotNull("ADDDTTM");
						}
					} else {
						_ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "CATNAME": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != _applicationTypeCategoryBaseData.CATNAME) {
							_applicationTypeCategoryBaseData.SetDirty("CATNAME");
							IsValid = false;
							_applicationTypeCategoryBaseData.CATNAME = (string)value;
							InternalOnPropertyChanged("CATNAME", _applicationTypeCategoryBaseData.CATNAME);
							if (Component.IsEmptyValue(value)) {
								SetDataValue("PLANAPPLTYPECATKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value)) {
							_applicationTypeCategoryBaseData.SetNull("CATNAME");
						} else {
							_applicationTypeCategoryBaseData.SetNotNull("CATNAME");
						}
					} else {
						_ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != _applicationTypeCategoryBaseData.MODBY) {
							_applicationTypeCategoryBaseData.SetDirty("MODBY");
							_applicationTypeCategoryBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _applicationTypeCategoryBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value)) {
							_applicationTypeCategoryBaseData.SetNull("MODBY");
						} else {
							_applicationTypeCategoryBaseData.SetNotNull("MODBY");
						}
					} else {
						_ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is DateTime) {
						if ((DateTime)value != _applicationTypeCategoryBaseData.MODDTTM) {
							_applicationTypeCategoryBaseData.SetDirty("MODDTTM");
							_applicationTypeCategoryBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicationTypeCategoryBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value)) {
							_applicationTypeCategoryBaseData.SetNull("MODDTTM");
						} else {
							_applicationTypeCategoryBaseData.SetNotNull("MODDTTM");
						}
					} else {
						_ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "PARENT": {
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is int) {
						if ((int)value != _applicationTypeCategoryBaseData.PARENT) {
							_applicationTypeCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
							_applicationTypeCategoryBaseData.PARENT = (int)value;
							InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
							if (Component.IsEmptyValue(value)) {
								SetDataValue("PLANAPPLTYPECATKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value)) {
							_applicationTypeCategoryBaseData.SetNull("PARENT");
						} else {
							_applicationTypeCategoryBaseData.SetNotNull("PARENT");
						}
					} else {
						_ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "PLANAPPLTYPECATKEY": {
					if (value is int) {
						if ((int)value != _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY) {
							_applicationTypeCategoryBaseData.SetDirty("PLANAPPLTYPECATKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PLANAPPLTYPECATKEY", _applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY);
						}
						if (Component.IsEmptyValue(value)) {
							_applicationTypeCategoryBaseData.SetNull("PLANAPPLTYPECATKEY");
						} else {
							_applicationTypeCategoryBaseData.SetNotNull("PLANAPPLTYPECATKEY");
						}
					} else {
						_ret = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
					_ret = base.SetDataValue(name,value);
					break;
			}
			return _ret;
		}

		/// <summary>
		/// Sets default values.
		/// </summary>
		public override void SetDefaultValues() {
			_applicationTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
			_applicationTypeCategoryBaseData.PLANAPPLTYPECATKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Generic Data Structure
		/// <summary>
		/// The data structure used by component.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Fabrikam Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationTypeCategoryBaseData : ComponentData<ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData> {
			/// <summary>
			/// Constructor for this component data structure.
			/// </summary>
			public ApplicationTypeCategoryBaseData() : base(7) {
			}

			/// <summary>
			/// The internal name for the field that maps to the database column ADDBY.
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// The internal name for the field that maps to the database column ADDDTTM.
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// The internal name for the field that maps to the database column CATNAME.
			/// </summary>
			public string CATNAME;
			/// <summary>
			/// The internal name for the field that maps to the database column MODBY.
			/// </summary>
			public string MODBY;
			/// <summary>
			/// The internal name for the field that maps to the database column MODDTTM.
			/// </summary>
			public DateTime MODDTTM;
			/// <summary>
			/// The internal name for the field that maps to the database column PARENT.
			/// </summary>
			public int PARENT;
			/// <summary>
			/// The internal name for the field that maps to the database column PLANAPPLTYPECATKEY.
			/// </summary>
			public int PLANAPPLTYPECATKEY;
			/// <summary>
			/// Gets the index of the column based on the column name.
			/// </summary>
			/// <param name="name">Name of the column to get the index for.</param>
			/// <returns>The index of the column, or -1 if the name is unknown.</returns>
			public override int GetColumnIndex(string name) {
				int iColumnIndex = -1;
				switch (name.ToUpper()) {
					case "ADDBY":
						iColumnIndex = 0;
						break;
					case "ADDDTTM":
						iColumnIndex = 1;
						break;
					case "CATNAME":
						iColumnIndex = 2;
						break;
					case "MODBY":
						iColumnIndex = 3;
						break;
					case "MODDTTM":
						iColumnIndex = 4;
						break;
					case "PARENT":
						iColumnIndex = 5;
						break;
					case "PLANAPPLTYPECATKEY":
						iColumnIndex = 6;
						break;
				}
				return iColumnIndex;
			}

			/// <summary>
			/// Copies an instance of this structure to another one.
			/// </summary>
			/// <param name="from">From structure.</param>
			/// <param name="to">To structure.</param>
			protected override void Copy(ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData from, ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CATNAME = from.CATNAME;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENT = from.PARENT;
				to.PLANAPPLTYPECATKEY = from.PLANAPPLTYPECATKEY;
			}

		}
		#endregion
	}
}
