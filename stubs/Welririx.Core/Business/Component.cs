// Stand-in for Welririx.Core.Business.Component (framework replacement): the base of every generated XBase class.
// Keeps the component's data store (ComponentData), lazy loading by key, the child cache by property name
// (GetChild/SetChild/RemoveChild, code 30 = child newly created), add/update/delete of its row through the SQLite
// data layer (Rows, SchemaRegistry), named transactions on the user's provider, localised strings and cloning.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract partial class Component : IComponent, IReadOnlyComponent, INonValidateComponent, ITransactable, IStateManager,
		IDisposable, IXmlSerializable
	{
		/// <summary>Component kinds (used only in a result code expression of the generated collections).</summary>
		public enum Components
		{
			Component
		}

		protected const ResultSeverity dfdError = ResultSeverity.Error;
		protected const ResultSeverity dfdErrorWarning = ResultSeverity.Error;

		/// <summary>Result code of GetChild when the child was created here (it takes this record's key).</summary>
		public const long ChildCreatedCode = 30;
		/// <summary>Result codes of exceptions in Add / Update / Delete.</summary>
		public const long AddFailedCode = 2031, UpdateFailedCode = 2032, DeleteFailedCode = 2033;
		/// <summary>Result code of a failed check (record missing, key not set, row not found).</summary>
		public const long InvalidRecordCode = 2034;

		private const string DefaultTransactionName = "Component";

		protected string m_sTableName;
		protected List<DBRef> KeyColumns = new List<DBRef>();
		protected List<DBRef> IDColumns = new List<DBRef>();
		protected List<DBParentLinkage> ParentLinkages = new List<DBParentLinkage>();

		private readonly Dictionary<string, object> m_children = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private UserInfo m_user;
		private object m_parent;
		private bool m_loading;

		/// <summary>Set when Delete removed this component's row (a collection holding it does not add it again).</summary>
		internal bool RowDeleted { get; private set; }
		private bool m_autoLoad = true;
		private bool m_processRecursively;
		private ComponentProcessStatus m_status = ComponentProcessStatus.Normal;
		private bool m_inserted;
		private ComponentBatchFlags? m_batchFlags;
		private string m_missedKey;
		private DataSource m_dataSource;

		protected Component()
		{
		}

		protected Component(SerializationInfo info, StreamingContext context)
		{
		}

		#region members the generated classes override

		public virtual Result Add()
		{
			return RunInTransaction("Add_" + GetType().Name, AddInternal, AddFailedCode);
		}

		public virtual Result Update()
		{
			return RunInTransaction("Update_" + GetType().Name, UpdateInternal, UpdateFailedCode);
		}

		public virtual Result Delete()
		{
			return RunInTransaction("Delete_" + GetType().Name, DeleteInternal, DeleteFailedCode);
		}

		private Result RunInTransaction(string name, Func<Result> work, long exceptionCode)
		{
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				result = work();
				if (result.IsSuccess)
					result = CommitTransaction(name);
				else
					result = result + RollBackTransaction(name);
			}
			catch (Exception e)
			{
				result = result + RollBackTransaction(name);
				result = result + new Result(exceptionCode, ResultSeverity.Error, e);
			}
			return result;
		}

		/// <summary>Value of a column of the data store (the generated switch handles the known names first).</summary>
		public virtual object GetDataValue(string name)
		{
			ComponentDataBase data = Data;
			if (data == null || !data.HasColumn(name))
				return null;
			if (CanAutoLoad(name))
				LoadByKey();
			return data.GetField(name);
		}

		/// <summary>Sets a column of the data store; the value is converted to the column's type.</summary>
		public virtual Result SetDataValue(string name, object value)
		{
			return SetColumnValue(name, value);
		}

		private Result SetColumnValue(string name, object value)
		{
			ComponentDataBase data = Data;
			if (data == null || !data.HasColumn(name))
				return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "", Convert.ToString(value)));
			if (!IsKeyColumn(name) && CanAutoLoad(name))
				LoadByKey();
			object converted;
			try
			{
				converted = ComponentDataBase.ConvertValue(value, data.GetFieldType(name));
			}
			catch (Exception)
			{
				return new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,
					data.GetFieldType(name).FullName, Convert.ToString(value)));
			}
			if (!Equals(converted, data.GetField(name)))
			{
				data.SetDirty(name);
				if (IsKeyColumn(name))
				{
					IsValid = false;
					IsLoaded = false;
				}
				data.SetField(name, converted);
				if (IsKeyColumn(name))
					NotifyParent();
				InternalOnPropertyChanged(name, converted);
			}
			if (IsEmptyValue(converted))
				data.SetNull(name);
			else
				data.SetNotNull(name);
			return Result.Success;
		}

		/// <summary>Resets the flags after the generated override set every field to its NullDefault.</summary>
		public virtual void SetDefaultValues()
		{
			ComponentDataBase data = Data;
			if (data == null)
				return;
			foreach (string column in data.ColumnNames)
			{
				if (IsEmptyValue(data.GetField(column)))
					data.SetNull(column);
				else
					data.SetNotNull(column);
			}
			data.ClearDirty();
		}

		public virtual IComponentData UnderlyingDataStore
		{
			get { return null; }
		}

		public virtual string SystemLicense
		{
			get { return string.Empty; }
		}

		public virtual bool IsEffective
		{
			get { return true; }
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = SchemaRegistry.ForType(GetType());
			return oTable != null ? Result.Success : new Result(InvalidRecordCode, ResultSeverity.Error, "No schema for " + GetType().FullName);
		}

		protected virtual Result CheckBeforeAdd()
		{
			return Result.Success;
		}

		protected virtual Result CheckBeforeUpdate()
		{
			return Result.Success;
		}

		protected virtual Result InitComponent()
		{
			return Result.Success;
		}

		/// <summary>Loads by key (<paramref name="byKey"/>) or by the ID columns.</summary>
		public virtual Result Inquire(bool byKey)
		{
			return byKey ? LoadByKey() : LoadByID();
		}

		/// <summary>The statically generated schema has only this class's columns; a base class has none to add.</summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		#endregion

		#region state

		public UserInfo UserInfo
		{
			get { return m_user ?? UserInfo.Current; }
		}

		/// <summary>Called by ServerApplication.NewComponent after construction: the user and owner, then InitComponent.</summary>
		internal void AttachTo(UserInfo user, object parent)
		{
			m_user = user;
			m_parent = parent;
			InitComponent();
		}

		public object Parent
		{
			get { return m_parent; }
			set { m_parent = value; }
		}

		public IReadOnlyComponent ParentIReadOnlyComponent
		{
			get { return m_parent as IReadOnlyComponent; }
		}

		public bool IsValid { get; protected set; }

		public bool IsLoaded { get; protected set; }

		public bool IsValidating { get; protected set; }

		public bool AutoLoad
		{
			get { return m_autoLoad; }
			set { m_autoLoad = value; }
		}

		public bool ProcessCollectionsRecursively
		{
			get { return m_processRecursively; }
			set { m_processRecursively = value; }
		}

		public ComponentBatchFlags BatchFlags
		{
			get { return m_batchFlags ?? default(ComponentBatchFlags); }
			set { m_batchFlags = value; }
		}

		public ComponentProcessStatus ComponentStatus
		{
			get { return m_status; }
		}

		public string LanguageCode
		{
			get { return UserInfo != null ? UserInfo.LanguageCode : null; }
		}

		public string ObjectModel
		{
			get { return GetType().FullName; }
		}

		public string AddedBy
		{
			get { return Convert.ToString(GetDataValue("ADDBY")); }
		}

		public string LastModifiedBy
		{
			get { return Convert.ToString(GetDataValue("MODBY")); }
			set { SetDataValue("MODBY", value); }
		}

		public DateTime LastModifiedDateTime
		{
			get
			{
				object v = GetDataValue("MODDTTM");
				return v is DateTime ? (DateTime)v : NullDefault.DateTimeDefault;
			}
		}

		/// <summary>The key value (single key column), or an object[] for a composite key. Setting it sets the key
		/// column(s) (converted to the column type), which makes the component not loaded.</summary>
		public object PrimaryKey
		{
			set
			{
				List<string> keys = KeyColumnNames;
				object[] values = value as object[];
				if (keys.Count == 1 || values == null)
				{
					if (keys.Count > 0)
						SetColumnValue(keys[0], value);
					return;
				}
				for (int i = 0; i < keys.Count && i < values.Length; i++)
					SetColumnValue(keys[i], values[i]);
			}
			get
			{
				ComponentDataBase data = Data;
				List<string> keys = KeyColumnNames;
				if (data == null || keys.Count == 0)
					return null;
				if (keys.Count == 1)
					return data.GetField(keys[0]);
				object[] values = new object[keys.Count];
				for (int i = 0; i < keys.Count; i++)
					values[i] = data.GetField(keys[i]);
				return values;
			}
		}

		/// <summary>True for the null record (key 1, or a blank code) and for a component whose key is not set.</summary>
		public bool IsNullRec
		{
			get
			{
				ComponentDataBase data = Data;
				List<string> keys = KeyColumnNames;
				if (data == null || keys.Count == 0)
					return false;
				foreach (string k in keys)
				{
					if (!IsNullKeyValue(data.GetField(k)))
						return false;
				}
				return true;
			}
		}

		/// <summary>Schema of the component's table (SchemaRegistry by class, else by its table name m_sTableName).</summary>
		internal SchemaTable Schema
		{
			get
			{
				SchemaTable t = SchemaRegistry.ForType(GetType());
				if (t == null && !string.IsNullOrEmpty(m_sTableName))
					t = SchemaRegistry.ForTable(m_sTableName);
				return t;
			}
		}

		public CDBProvider GetProvider()
		{
			return UserInfo.UsersDefaultProvider;
		}

		/// <summary>A data source over this component's table, on the user's provider.</summary>
		public DataSource DataSrc
		{
			get
			{
				if (m_dataSource == null)
				{
					SchemaTable t = Schema;
					CDBSchema schema = null;
					if (t != null)
						ServerApplication.GetSchemaLoader(GetProvider()).GenerateSchemaByCommonID(t.ProductFamily, t.CommonID, ref schema);
					DataSource ds = new DataSource();
					ds.Init(schema, GetProvider());
					m_dataSource = ds;
				}
				return m_dataSource;
			}
		}

		protected ComponentDataBase Data
		{
			get { return UnderlyingDataStore as ComponentDataBase; }
		}

		private List<string> KeyColumnNames
		{
			get
			{
				List<string> names = new List<string>();
				foreach (DBRef r in KeyColumns)
					names.Add(r.Column);
				if (names.Count == 0)
				{
					SchemaTable t = Schema;
					if (t != null)
					{
						foreach (SchemaColumn c in t.GetKeyColumns())
							names.Add(c.Name);
					}
				}
				return names;
			}
		}

		private bool IsKeyColumn(string column)
		{
			foreach (string k in KeyColumnNames)
			{
				if (string.Equals(k, column, StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}

		private static bool IsNullKeyValue(object value)
		{
			if (IsEmptyValue(value))
				return true;
			if (value is int)
				return (int)value <= 1;
			if (value is short)
				return (short)value <= 1;
			if (value is long)
				return (long)value <= 1;
			string s = value as string;
			return s != null && s.Trim().Length == 0;
		}

		/// <summary>Whether every key column holds a real (not null-record) value.</summary>
		private bool KeysSet
		{
			get
			{
				ComponentDataBase data = Data;
				List<string> keys = KeyColumnNames;
				if (data == null || keys.Count == 0)
					return false;
				foreach (string k in keys)
				{
					if (data.IsNullColumn(k) || IsNullKeyValue(data.GetField(k)))
						return false;
				}
				return true;
			}
		}

		/// <summary>Whether every key column holds a value (the null record's key counts).</summary>
		private bool KeysPresent
		{
			get
			{
				Dictionary<string, object> keys = KeyValues();
				if (keys.Count == 0)
					return false;
				foreach (object v in keys.Values)
				{
					if (IsEmptyValue(v))
						return false;
				}
				return true;
			}
		}

		private Dictionary<string, object> KeyValues()
		{
			Dictionary<string, object> keys = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			ComponentDataBase data = Data;
			if (data == null)
				return keys;
			foreach (string k in KeyColumnNames)
				keys[k] = data.GetField(k);
			return keys;
		}

		private string KeyText()
		{
			List<string> parts = new List<string>();
			foreach (KeyValuePair<string, object> kv in KeyValues())
				parts.Add(kv.Key + "=" + Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture));
			return string.Join(";", parts);
		}

		public void SetDirty()
		{
			IsValid = false;
			ComponentDataBase data = Data;
			if (data == null)
				return;
			foreach (string column in data.ColumnNames)
				data.SetDirty(column);
		}

		public bool IsDirty(string column)
		{
			ComponentDataBase data = Data;
			return data != null && data.IsDirtyColumn(column);
		}

		public bool IsDataChanged(string column)
		{
			return IsDirty(column);
		}

		public bool IsNull(string column)
		{
			ComponentDataBase data = Data;
			if (data == null)
				return true;
			return data.IsNullColumn(column) || IsEmptyValue(data.GetField(column));
		}

		/// <summary>
		/// True when a getter/setter should load the row first: auto load on, not loaded, not loading or being added,
		/// and every key column set to a real key (the null record is never loaded lazily).
		/// </summary>
		protected bool CanAutoLoad(string column)
		{
			if (!m_autoLoad || IsLoaded || m_loading || m_status != ComponentProcessStatus.Normal)
				return false;
			if (!KeysSet)
				return false;
			return m_missedKey == null || m_missedKey != KeyText();
		}

		protected void InternalOnPropertyChanged(string column, object value)
		{
			ComponentDataBase data = Data;
			if (data != null && !m_loading && data.HasColumn(column))
				data.SetDirty(column);
		}

		/// <summary>A key changed: the owner must look at this component again.</summary>
		public void NotifyParent()
		{
			IsValid = false;
			ComponentCollection owner = m_parent as ComponentCollection;
			if (owner != null)
				owner.SetDirty();
		}

		public static bool IsEmptyValue(object value)
		{
			if (value == null || value is DBNull)
				return true;
			if (value is int)
				return (int)value == NullDefault.IntDefault;
			if (value is short)
				return (short)value == NullDefault.ShortDefault;
			if (value is long)
				return (long)value == NullDefault.LongDefault;
			if (value is double)
				return (double)value == NullDefault.DoubleDefault || double.IsNaN((double)value);
			if (value is decimal)
				return (decimal)value == NullDefault.DecimalDefault;
			if (value is DateTime)
				return (DateTime)value == NullDefault.DateTimeDefault;
			string s = value as string;
			if (s != null)
				return s.Length == 0;
			return false;
		}

		public static bool IsEmptyValue(object value, Type type)
		{
			if (value == null || value is DBNull)
				return true;
			if (type != null && !type.IsInstanceOfType(value))
				return false;
			return IsEmptyValue(value);
		}

		/// <summary>The record as text: its ID (natural key) column values, else its key values, separated by spaces
		/// (src compares a review type's text with "typeKey code description" and stores an employee as its ID).</summary>
		public override string ToString()
		{
			ComponentDataBase data = Data;
			if (data == null)
				return base.ToString();
			List<string> parts = new List<string>();
			foreach (DBRef r in IDColumns.Count > 0 ? IDColumns : KeyColumns)
				parts.Add(Convert.ToString(data.GetField(r.Column), global::System.Globalization.CultureInfo.InvariantCulture));
			return string.Join(" ", parts);
		}

		public object GetProperty(string name)
		{
			PropertyInfo p = FindProperty(name);
			if (p != null && p.CanRead)
				return p.GetValue(this);
			return GetDataValue(name);
		}

		public void SetProperty(string name, object value)
		{
			PropertyInfo p = FindProperty(name);
			if (p != null && p.CanWrite)
			{
				Type t = p.PropertyType;
				if (value != null && !t.IsInstanceOfType(value))
					value = t.IsEnum ? Enum.ToObject(t, value) : ComponentDataBase.ConvertValue(value, t);
				p.SetValue(this, value);
			}
			else
				SetDataValue(name, value);
		}

		private PropertyInfo FindProperty(string name)
		{
			if (string.IsNullOrEmpty(name))
				return null;
			for (Type t = GetType(); t != null; t = t.BaseType)
			{
				PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (p != null && p.GetIndexParameters().Length == 0)
					return p;
			}
			return null;
		}

		#endregion

		#region localisation

		public string LoadLocalString(string key)
		{
			return LoadLocalString(key, new string[0]);
		}

		public string LoadLocalString(string key, params string[] args)
		{
			string text = LocalStrings.Lookup(key, LanguageCode) ?? key;
			if (args != null && args.Length > 0)
			{
				try
				{
					text = string.Format(text, args);
				}
				catch (FormatException)
				{
				}
			}
			return text;
		}

		/// <summary>Replaces <paramref name="text"/> by the localised string of <paramref name="key"/>; an unknown key
		/// keeps the caller's text and answers NoDataFound.</summary>
		public Result LoadLocalString(ref string text, string key)
		{
			string found = LocalStrings.Lookup(key, LanguageCode);
			if (found == null)
				return Result.NoDataFound;
			text = found;
			return Result.Success;
		}

		/// <summary>As LoadLocalString(ref text, key), then the text (found or kept) is formatted with <paramref name="args"/>.</summary>
		public Result LoadLocalString(ref string text, string key, params string[] args)
		{
			Result result = LoadLocalString(ref text, key);
			if (text != null && args != null && args.Length > 0)
			{
				try
				{
					text = string.Format(text, args);
				}
				catch (FormatException)
				{
				}
			}
			return result;
		}

		#endregion

		#region transactions (the user's provider: a transaction, nested names are savepoints)

		public Result BeginTransaction(string name)
		{
			return GetProvider().BeginTransaction(name);
		}

		public Result BeginTransaction()
		{
			return BeginTransaction(DefaultTransactionName);
		}

		public Result CommitTransaction(string name)
		{
			return GetProvider().CommitTransaction(name);
		}

		public Result CommitTransaction()
		{
			return CommitTransaction(DefaultTransactionName);
		}

		public Result RollBackTransaction(string name)
		{
			return GetProvider().RollBackTransaction(name);
		}

		public Result RollBackTransaction()
		{
			return RollBackTransaction(DefaultTransactionName);
		}

		#endregion

		#region children by moniker

		/// <summary>
		/// The child cached under <paramref name="property"/>; when there is none and <paramref name="createChildIfNone"/>,
		/// a new component of <paramref name="moniker"/> is created, cached and returned with code 30 (the caller then
		/// gives it this record's key). A moniker that names no class gives a null child with code 0.
		/// </summary>
		public Result GetChild(string moniker, string property, ref IComponent child, bool createChildIfNone = true)
		{
			object found;
			Result result = GetChildObject(moniker, property, createChildIfNone, out found);
			child = found as IComponent;
			return result;
		}

		public Result GetChild<T>(string moniker, string property, out T child, bool createChildIfNone = true) where T : class
		{
			object found;
			Result result = GetChildObject(moniker, property, createChildIfNone, out found);
			child = found as T;
			return result;
		}

		private Result GetChildObject(string moniker, string property, bool create, out object child)
		{
			if (m_children.TryGetValue(property ?? string.Empty, out child) && child != null)
				return Result.Success;
			child = null;
			if (!create)
				return Result.Success;
			IComponent created = ServerApplication.NewComponent(moniker, this, UserInfo);
			if (created == null)
				return Result.Success;
			m_children[property ?? string.Empty] = created;
			child = created;
			return new Result(ChildCreatedCode, ResultSeverity.Information, "Child component " + moniker + " created for " + property);
		}

		public void SetChild(string moniker, string property, IComponent child)
		{
			if (child == null)
				m_children.Remove(property ?? string.Empty);
			else
				m_children[property ?? string.Empty] = child;
		}

		public void RemoveChild(string moniker, string property)
		{
			m_children.Remove(property ?? string.Empty);
		}

		/// <summary>For a search by ID: a cached child given only by its own ID columns (no key, or the null record's)
		/// is looked up by them first, so that its key takes part in this record's natural key (a planning fee type is
		/// found by its application type and the code/description of its fee library type).</summary>
		private void LoadChildrenGivenByID()
		{
			foreach (object value in new List<object>(m_children.Values))
			{
				Component child = value as Component;
				if (child == null || child.IDColumns.Count == 0 || child.KeysPresent && !child.IsNullRec)
					continue;
				ComponentDataBase data = child.Data;
				bool given = false;
				foreach (DBRef r in child.IDColumns)
				{
					if (data != null && !data.IsNullColumn(r.Column) && !IsEmptyValue(data.GetField(r.Column)))
						given = true;
				}
				if (given)
					child.LoadByID();
			}
		}

		/// <summary>Copies the key of every cached child component into the column that refers to it (column CommonID =
		/// property name): a cached child is the source of truth for its foreign key.</summary>
		private void SyncChildKeys()
		{
			SchemaTable t = Schema;
			ComponentDataBase data = Data;
			if (t == null || data == null)
				return;
			foreach (KeyValuePair<string, object> kv in new List<KeyValuePair<string, object>>(m_children))
			{
				Component child = kv.Value as Component;
				if (child == null)
					continue;
				SchemaColumn column = t.FindColumnByCommonID(kv.Key);
				if (column == null || string.IsNullOrEmpty(column.FKey) && string.IsNullOrEmpty(column.FKeyAsCommonID) || !data.HasColumn(column.Name))
					continue;
				object key = child.PrimaryKey;
				if (key == null || key is object[])
					continue;
				object value = ComponentDataBase.ConvertValue(key, data.GetFieldType(column.Name));
				if (IsEmptyValue(value))
					continue;
				if (!Equals(value, data.GetField(column.Name)) || data.IsNullColumn(column.Name))
				{
					data.SetField(column.Name, value);
					data.SetNotNull(column.Name);
					data.SetDirty(column.Name);
				}
			}
		}

		/// <summary>Forgets the cached child components (their keys come from the columns just loaded); child
		/// collections with unsaved changes stay, the others are read again by this record's key.</summary>
		private void DropChildComponents()
		{
			foreach (KeyValuePair<string, object> kv in new List<KeyValuePair<string, object>>(m_children))
			{
				ComponentCollection coll = kv.Value as ComponentCollection;
				if (coll == null || !coll.IsDirty())
					m_children.Remove(kv.Key);
			}
		}

		/// <summary>Saves the cached child collections (new items added, changed ones updated).</summary>
		private Result SaveChildCollections()
		{
			Result result = Result.Success;
			foreach (object child in new List<object>(m_children.Values))
			{
				ComponentCollection coll = child as ComponentCollection;
				if (coll == null)
					continue;
				result = result + coll.SaveItems();
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		#endregion

		#region loading

		/// <summary>Copies a row (columns by name) into the data store; IsLoaded = IsValid = true, nothing dirty.</summary>
		internal Result FillFromRow(DataRow row)
		{
			ComponentDataBase data = Data;
			if (data == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No data store on " + GetType().FullName);
			bool wasLoading = m_loading;
			m_loading = true;
			try
			{
				foreach (DataColumn dc in row.Table.Columns)
				{
					if (!data.HasColumn(dc.ColumnName))
						continue;
					object v = row[dc];
					data.SetField(dc.ColumnName, v);
					if (v == null || v is DBNull)
						data.SetNull(dc.ColumnName);
					else
						data.SetNotNull(dc.ColumnName);
				}
				data.ClearDirty();
				DropChildComponents();
				m_missedKey = null;
				IsLoaded = true;
				IsValid = true;
			}
			finally
			{
				m_loading = wasLoading;
			}
			return Result.Success;
		}

		/// <summary>Loads the row whose key columns hold this component's key. No row: NoDataFound (data kept).</summary>
		public virtual Result LoadByKey()
		{
			if (m_loading)
				return Result.Success;
			SchemaTable t = Schema;
			if (t == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No schema for " + GetType().FullName);
			Dictionary<string, object> keys = KeyValues();
			if (keys.Count == 0)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No key columns on " + GetType().FullName);
			foreach (object v in keys.Values)
			{
				if (IsEmptyValue(v))
					return new Result(InvalidRecordCode, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyText(), GetType().Name));
			}
			return LoadWhere(keys, true);
		}

		/// <summary>Loads the row matching the ID (natural key) columns; without ID columns, by key.</summary>
		public virtual Result LoadByID()
		{
			if (IDColumns.Count == 0)
				return LoadByKey();
			LoadChildrenGivenByID();
			SyncChildKeys();
			ComponentDataBase data = Data;
			Dictionary<string, object> ids = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (DBRef r in IDColumns)
			{
				object v = data != null ? data.GetField(r.Column) : null;
				if (data == null || data.IsNullColumn(r.Column) || IsEmptyValue(v))
					v = null;
				ids[r.Column] = v;
			}
			// ID columns left empty do not narrow the search (callers set only the part they know, e.g. a type's
			// code and owner without its description), unless every one is empty.
			Dictionary<string, object> given = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (KeyValuePair<string, object> kv in ids)
			{
				if (kv.Value != null)
					given[kv.Key] = kv.Value;
			}
			if (given.Count > 0)
				ids = given;
			return LoadWhere(ids, false);
		}

		/// <summary>Loads by key when the key is set, else by the ID columns.</summary>
		public virtual Result Load()
		{
			SyncChildKeys();
			if (KeysPresent)
				return LoadByKey();
			return LoadByID();
		}

		/// <summary>Loads the first row that matches the criteria.</summary>
		public virtual Result Load(DBOperativeCollection where)
		{
			SchemaTable t = Schema;
			if (t == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No schema for " + GetType().FullName);
			m_loading = true;
			DataTable table;
			try
			{
				table = Rows.Query(GetProvider(), t, where ?? new DBOperativeCollection(), null);
			}
			finally
			{
				m_loading = false;
			}
			if (table.Rows.Count == 0)
				return Result.NoDataFound;
			return FillFromRow(table.Rows[0]);
		}

		private Result LoadWhere(Dictionary<string, object> equals, bool byKey)
		{
			SchemaTable t = Schema;
			if (t == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No schema for " + GetType().FullName);
			DataTable table;
			m_loading = true;
			try
			{
				table = Rows.Select(GetProvider(), t, equals);
			}
			finally
			{
				m_loading = false;
			}
			if (table.Rows.Count == 0)
			{
				if (byKey)
					m_missedKey = KeyText();
				return Result.NoDataFound;
			}
			return FillFromRow(table.Rows[0]);
		}

		/// <summary>
		/// Loads every row that matches the columns given a value on this component (the key left out) into a
		/// collection of its class ("&lt;Class&gt;Collection"), which becomes this component's parent
		/// (ParentIReadOnlyComponent); with <paramref name="active"/> only effective rows are kept.
		/// </summary>
		public Result LoadCollectionByActiveIndex(bool active)
		{
			SchemaTable t = Schema;
			ComponentDataBase data = Data;
			ComponentCollection collection = ServerApplication.NewComponent(GetType().FullName + "Collection", null, UserInfo) as ComponentCollection;
			if (t == null || data == null || collection == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No collection for " + GetType().FullName);
			SyncChildKeys();
			List<string> keys = KeyColumnNames;
			Dictionary<string, object> given = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaColumn c in t.Columns)
			{
				if (!keys.Contains(c.Name) && data.HasColumn(c.Name) && data.IsDirtyColumn(c.Name) && !data.IsNullColumn(c.Name) && !IsEmptyValue(data.GetField(c.Name)))
					given[c.Name] = DbValue(data, c.Name);
			}
			Result result = collection.MakeItemList(Rows.Select(GetProvider(), t, given));
			if (active)
			{
				List<IComponent> loaded = new List<IComponent>();
				foreach (IComponent item in collection)
					loaded.Add(item);
				foreach (IComponent item in loaded)
				{
					if (!item.IsEffective)
						collection.Remove(item);
				}
			}
			m_parent = collection;
			return result;
		}

		/// <summary>Back to a new component: default values, nothing loaded, no children.</summary>
		/// <summary>Copies every column of another component of the same data class into this one.</summary>
		public virtual Result CopyFrom(IComponent source)
		{
			ComponentDataBase from = source == null ? null : source.UnderlyingDataStore as ComponentDataBase;
			if (from == null || Data == null || from.GetType() != Data.GetType())
				return new Result(28011L, ResultSeverity.Error, "Cannot copy " + (source == null ? "null" : source.GetType().Name) + " into " + GetType().Name);
			bool loaded = source.IsLoaded;
			Clear();
			Data.CopyFrom(from);
			foreach (string column in Data.ColumnNames)
				Data.SetDirty(column);
			IsLoaded = loaded;
			IsValid = true;
			return Result.Success;
		}

		public virtual Result Clear()
		{
			m_children.Clear();
			m_missedKey = null;
			SetDefaultValues();
			IsLoaded = false;
			IsValid = false;
			return Result.Success;
		}

		#endregion

		#region checks

		/// <summary>Success when the key columns (or else all ID columns) are set.</summary>
		public Result CheckRequiredIDs()
		{
			ComponentDataBase data = Data;
			if (data == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No data store on " + GetType().FullName);
			if (KeysPresent)
				return Result.Success;
			if (IDColumns.Count > 0)
			{
				bool all = true;
				foreach (DBRef r in IDColumns)
				{
					if (data.IsNullColumn(r.Column) || IsEmptyValue(data.GetField(r.Column)))
						all = false;
				}
				if (all)
					return Result.Success;
			}
			return new Result(InvalidRecordCode, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyText(), GetType().Name));
		}

		/// <summary>Success when the record this component stands for exists (the null record always counts).</summary>
		public Result CheckInDatabase()
		{
			if (IsNullRec)
				return Result.Success;
			// once an ID column is set anew, the record is the one its ID columns name
			Dictionary<string, object> match = KeyValues();
			ComponentDataBase data = Data;
			if (data != null && IDColumns.Exists(r => data.IsDirtyColumn(r.Column)))
			{
				match = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				foreach (DBRef r in IDColumns)
					match[r.Column] = DbValue(data, r.Column);
			}
			else if (IsLoaded)
				return Result.Success;
			SchemaTable t = Schema;
			if (t == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No schema for " + GetType().FullName);
			DataTable table = Rows.Select(GetProvider(), t, match);
			if (table.Rows.Count > 0)
				return Result.Success;
			return new Result(InvalidRecordCode, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", KeyText()));
		}

		private bool SkipChildChecks
		{
			get
			{
				return m_batchFlags.HasValue && (m_batchFlags.Value == ComponentBatchFlags.PassiveAdd
					|| m_batchFlags.Value == ComponentBatchFlags.NoValidateChildren);
			}
		}

		#endregion

		#region add / update / delete of the row

		/// <summary>
		/// Inserts the row: checks (ComponentStatus = Adding meanwhile), a new key from the table's sequence when the
		/// single int key is not set (≤ 1), ADDBY/ADDDTTM/MODBY/MODDTTM stamps, all columns (NULL where null/empty),
		/// then the child collections when ProcessCollectionsRecursively.
		/// </summary>
		protected virtual Result AddInternal()
		{
			SchemaTable t = Schema;
			ComponentDataBase data = Data;
			if (t == null || data == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No schema for " + GetType().FullName);
			Result result;
			m_status = ComponentProcessStatus.Adding;
			try
			{
				SyncChildKeys();
				result = RunChecks(CheckBeforeAdd);
				if (!result.IsSuccess)
					return result;

				List<string> keys = KeyColumnNames;
				// a component whose own row is stored already adds a new row under a new key
				if (keys.Count == 1 && data.GetFieldType(keys[0]) == typeof(int) && (IsNullKeyValue(data.GetField(keys[0])) || m_inserted))
				{
					data.SetField(keys[0], SchemaRegistry.NextKey(GetProvider(), t));
					data.SetNotNull(keys[0]);
					data.SetDirty(keys[0]);
				}
				DateTime now = ServerApplication.GetDateNow();
				string user = UserInfo != null ? UserInfo.UserName : null;
				Stamp(data, "ADDBY", user);
				Stamp(data, "ADDDTTM", now);
				Stamp(data, "MODBY", user);
				Stamp(data, "MODDTTM", now);

				Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				foreach (SchemaColumn c in t.Columns)
				{
					if (data.HasColumn(c.Name))
						values[c.Name] = DbValue(data, c.Name);
				}
				Rows.Insert(GetProvider(), t, values);
				m_inserted = true;
				data.ClearDirty();
				m_missedKey = null;
				RowDeleted = false;
				IsLoaded = true;
				IsValid = true;
			}
			finally
			{
				m_status = ComponentProcessStatus.Normal;
			}
			if (m_processRecursively)
				result = result + SaveChildCollections();
			return result;
		}

		/// <summary>Updates the changed columns of the row by key (MODBY/MODDTTM stamped), then the child collections
		/// when ProcessCollectionsRecursively.</summary>
		protected virtual Result UpdateInternal()
		{
			SchemaTable t = Schema;
			ComponentDataBase data = Data;
			if (t == null || data == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No schema for " + GetType().FullName);
			SyncChildKeys();
			Result result = RunChecks(CheckBeforeUpdate);
			if (!result.IsSuccess)
				return result;
			if (!KeysPresent)
				return new Result(InvalidRecordCode, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyText(), GetType().Name));

			Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaColumn c in t.Columns)
			{
				if (data.HasColumn(c.Name) && data.IsDirtyColumn(c.Name) && !IsKeyColumn(c.Name))
					values[c.Name] = DbValue(data, c.Name);
			}
			if (values.Count > 0)
			{
				DateTime now = ServerApplication.GetDateNow();
				Stamp(data, "MODBY", UserInfo != null ? UserInfo.UserName : null);
				Stamp(data, "MODDTTM", now);
				foreach (string c in new[] { "MODBY", "MODDTTM" })
				{
					if (data.HasColumn(c) && t.Columns.ContainsKey(c))
						values[c] = DbValue(data, c);
				}
				int n = Rows.Update(GetProvider(), t, KeyValues(), values);
				if (n == 0)
					return new Result(InvalidRecordCode, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", KeyText()));
			}
			data.ClearDirty();
			IsValid = true;
			if (m_processRecursively)
				result = result + SaveChildCollections();
			return result;
		}

		/// <summary>Deletes the row by key. No such row: NoDataFound.</summary>
		protected virtual Result DeleteInternal()
		{
			SchemaTable t = Schema;
			if (t == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "No schema for " + GetType().FullName);
			if (!KeysPresent)
				return new Result(InvalidRecordCode, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyText(), GetType().Name));
			int n = Rows.Delete(GetProvider(), t, KeyValues());
			IsLoaded = false;
			IsValid = false;
			RowDeleted = n > 0;
			return n > 0 ? Result.Success : Result.NoDataFound;
		}

		/// <summary>The checks before a save (IsValidating meanwhile): the given one, required columns, then the
		/// referenced records unless BatchFlags says PassiveAdd / NoValidateChildren.</summary>
		private Result RunChecks(Func<Result> before)
		{
			bool was = IsValidating;
			IsValidating = true;
			try
			{
				Result result = before();
				if (result.IsSuccess)
					result = result + CheckAllRequired();
				if (result.IsSuccess && !SkipChildChecks)
					result = result + CheckChildrenInDatabase();
				return result;
			}
			finally
			{
				IsValidating = was;
			}
		}

		private static void Stamp(ComponentDataBase data, string column, object value)
		{
			if (value == null || !data.HasColumn(column))
				return;
			data.SetField(column, value);
			data.SetNotNull(column);
			data.SetDirty(column);
		}

		/// <summary>The value written for a column: NULL when it holds its NullDefault (the generated setters flag a
		/// column null exactly then; code that writes the fields directly does not touch the flags).</summary>
		private static object DbValue(ComponentDataBase data, string column)
		{
			object v = data.GetField(column);
			return IsEmptyValue(v) ? null : v;
		}

		#endregion

		#region cloning

		/// <summary>
		/// Adds a copy of this component: same class, parent and user; every column copied except a single key (a new
		/// one is assigned); each replacement rule "Property[.ChildKeyProperty]" sets the column whose CommonID is
		/// Property (or the property itself) to the rule's value. The rows it owns are copied under the copy (see
		/// CopyOwnedRows), all in one transaction.
		/// </summary>
		public Result Clone(CloningRule rule, ref IComponent clone)
		{
			Component copy;
			Result result = MakeClone(rule, out copy);
			clone = copy;
			return result;
		}

		public Result Clone<T>(CloningRule rule, out T clone) where T : class
		{
			Component copy;
			Result result = MakeClone(rule, out copy);
			clone = copy as T;
			return result;
		}

		private Result MakeClone(CloningRule rule, out Component copy)
		{
			copy = null;
			if (CanAutoLoad(null))
				LoadByKey();
			SyncChildKeys();
			ComponentDataBase data = Data;
			Component c = ServerApplication.NewComponent(GetType().FullName, m_parent, UserInfo) as Component;
			if (c == null || data == null || c.Data == null)
				return new Result(InvalidRecordCode, ResultSeverity.Error, "Cannot clone " + GetType().FullName);
			ComponentDataBase target = c.Data;
			target.CopyFrom(data);
			foreach (string column in target.ColumnNames)
				target.SetDirty(column);
			List<string> keys = KeyColumnNames;
			if (keys.Count == 1 && target.GetFieldType(keys[0]) == typeof(int))
			{
				target.SetField(keys[0], NullDefault.IntDefault);
				target.SetNull(keys[0]);
			}
			c.BatchFlags = BatchFlags;
			if (rule != null)
			{
				SchemaTable t = Schema;
				foreach (CloningRule.ReplacementRule r in rule.m_oReplacementRules)
					c.ApplyReplacement(t, r.Path, r.Value);
			}
			Result result = BeginTransaction("Clone");
			if (!result.IsSuccess)
				return result;
			try
			{
				result += c.Add();
				if (result.IsSuccess && keys.Count == 1)
					CopyOwnedRows(GetProvider(), Schema, data.GetField(keys[0]), target.GetField(keys[0]));
			}
			catch (Exception ex)
			{
				result += new Result(InvalidRecordCode, ResultSeverity.Exception, ex.Message, ex);
			}
			result += result.IsSuccess ? CommitTransaction("Clone") : RollBackTransaction("Clone");
			if (result.IsSuccess)
				copy = c;
			return result;
		}

		/// <summary>
		/// Copies the rows owned by the row oldKey of t under newKey, recursively: rows of the tables whose relation
		/// to the parent table names a collection property of the parent's component (CRelation.CommonID), except
		/// link components; each gets a new key and its parent column set to the parent's copy. Afterwards every
		/// column of a copied row that refers to another row copied here is pointed at that copy.
		/// </summary>
		private static void CopyOwnedRows(CDBProvider p, SchemaTable t, object oldKey, object newKey)
		{
			Dictionary<string, Dictionary<long, object>> copied = new Dictionary<string, Dictionary<long, object>>(StringComparer.OrdinalIgnoreCase);
			copied[t.Name] = new Dictionary<long, object> { { Convert.ToInt64(oldKey), newKey } };
			List<KeyValuePair<SchemaTable, object>> rows = new List<KeyValuePair<SchemaTable, object>>();
			CopyChildRows(p, t, oldKey, newKey, copied, rows);
			foreach (KeyValuePair<SchemaTable, object> row in rows)
			{
				Dictionary<string, object> key = new Dictionary<string, object> { { row.Key.GetKeyColumns()[0].Name, row.Value } };
				DataTable stored = Rows.Select(p, row.Key, key);
				Dictionary<string, object> values = new Dictionary<string, object>();
				Dictionary<long, object> map;
				object to;
				foreach (CRelation r in SchemaRegistry.Relations)
				{
					if (stored.Rows.Count == 1 && string.Equals(r.FromTable, row.Key.Name, StringComparison.OrdinalIgnoreCase)
						&& row.Key.Columns.ContainsKey(r.FromKey) && copied.TryGetValue(r.ToTable, out map)
						&& IsIntegerKey(stored.Rows[0][r.FromKey]) && map.TryGetValue(Convert.ToInt64(stored.Rows[0][r.FromKey]), out to))
						values[r.FromKey] = to;
				}
				if (values.Count > 0)
					Rows.Update(p, row.Key, key, values);
			}
		}

		private static void CopyChildRows(CDBProvider p, SchemaTable t, object oldKey, object newKey,
			Dictionary<string, Dictionary<long, object>> copied, List<KeyValuePair<SchemaTable, object>> rows)
		{
			foreach (CRelation r in SchemaRegistry.Relations)
			{
				SchemaTable child = string.Equals(r.ToTable, t.Name, StringComparison.OrdinalIgnoreCase) ? SchemaRegistry.ForTable(r.FromTable) : null;
				if (child == null || child.GetKeyColumns().Count != 1 || !child.Columns.ContainsKey(r.FromKey)
					|| !HasChildCollection(t.Name, r.CommonID) || IsLinkTable(child.Name))
					continue;
				string keyColumn = child.GetKeyColumns()[0].Name;
				Dictionary<long, object> done;
				if (!copied.TryGetValue(child.Name, out done))
					copied[child.Name] = done = new Dictionary<long, object>();
				foreach (DataRow row in Rows.Select(p, child, new Dictionary<string, object> { { r.FromKey, oldKey } }).Rows)
				{
					if (!IsIntegerKey(row[keyColumn]) || done.ContainsKey(Convert.ToInt64(row[keyColumn]))
						|| rows.Exists(x => x.Key == child && Convert.ToInt64(x.Value) == Convert.ToInt64(row[keyColumn])))
						continue; // copied already, or a copy (its columns are pointed at the copies only at the end)
					Dictionary<string, object> values = new Dictionary<string, object>();
					foreach (DataColumn column in row.Table.Columns)
						values[column.ColumnName] = row[column] is DBNull ? null : row[column];
					object next = SchemaRegistry.NextKey(p, child);
					values[keyColumn] = next;
					values[r.FromKey] = newKey;
					Rows.Insert(p, child, values);
					done[Convert.ToInt64(row[keyColumn])] = next;
					rows.Add(new KeyValuePair<SchemaTable, object>(child, next));
					CopyChildRows(p, child, row[keyColumn], next, copied, rows);
				}
			}
		}

		private static bool IsIntegerKey(object value)
		{
			return value is int || value is long || value is short;
		}

		/// <summary>True when a component class of the table has a collection property of that name.</summary>
		private static bool HasChildCollection(string table, string property)
		{
			foreach (Type type in ComponentTypes(table))
			{
				foreach (PropertyInfo pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					if (pi.Name == property && pi.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(pi.PropertyType))
						return true;
				}
			}
			return false;
		}

		private static bool IsLinkTable(string table)
		{
			foreach (Type type in ComponentTypes(table))
			{
				if (typeof(LinkComponent).IsAssignableFrom(type))
					return true;
			}
			return false;
		}

		private static Dictionary<string, List<Type>> s_componentTypes;

		/// <summary>The concrete component classes stored in a table (by SchemaRegistry.ForType), found once.</summary>
		private static List<Type> ComponentTypes(string table)
		{
			if (s_componentTypes == null)
			{
				Dictionary<string, List<Type>> map = new Dictionary<string, List<Type>>(StringComparer.OrdinalIgnoreCase);
				string own = typeof(Component).Assembly.GetName().Name;
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (assembly.IsDynamic || (assembly != typeof(Component).Assembly
						&& !Array.Exists(assembly.GetReferencedAssemblies(), n => n.Name == own)))
						continue;
					Type[] types;
					try { types = assembly.GetTypes(); }
					catch (ReflectionTypeLoadException e) { types = e.Types; }
					foreach (Type type in types)
					{
						if (type == null || type.IsAbstract || type.ContainsGenericParameters || !typeof(Component).IsAssignableFrom(type))
							continue;
						SchemaTable st = SchemaRegistry.ForType(type);
						List<Type> list;
						if (st == null)
							continue;
						if (!map.TryGetValue(st.Name, out list))
							map[st.Name] = list = new List<Type>();
						list.Add(type);
					}
				}
				s_componentTypes = map;
			}
			List<Type> found;
			return s_componentTypes.TryGetValue(table ?? "", out found) ? found : new List<Type>();
		}

		private void ApplyReplacement(SchemaTable t, string path, object value)
		{
			if (string.IsNullOrEmpty(path))
				return;
			string[] parts = path.Split('.');
			int start = parts[0] == "this" && parts.Length > 1 ? 1 : 0;
			string property = parts[start];
			ComponentDataBase data = Data;
			SchemaColumn column = t != null ? t.FindColumnByCommonID(property) : null;
			if (column != null && data.HasColumn(column.Name))
			{
				RemoveChild(null, property);
				data.SetField(column.Name, value);
				if (IsEmptyValue(data.GetField(column.Name))) data.SetNull(column.Name); else data.SetNotNull(column.Name);
				data.SetDirty(column.Name);
			}
			else if (data.HasColumn(property))
			{
				data.SetField(property, value);
				if (IsEmptyValue(data.GetField(property))) data.SetNull(property); else data.SetNotNull(property);
				data.SetDirty(property);
			}
			else
				SetProperty(property, value);
		}

		#endregion
	
		#region IXmlSerializable, IDisposable

		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>Reads the column elements written by WriteXml.</summary>
		public void ReadXml(XmlReader reader)
		{
			ComponentDataBase data = Data;
			bool empty = reader.IsEmptyElement;
			reader.ReadStartElement();
			if (empty)
				return;
			while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
			{
				if (reader.NodeType != XmlNodeType.Element)
				{
					reader.Read();
					continue;
				}
				string column = reader.LocalName;
				string text = reader.ReadElementContentAsString();
				if (data != null && data.HasColumn(column))
				{
					data.SetField(column, text);
					if (IsEmptyValue(data.GetField(column))) data.SetNull(column); else data.SetNotNull(column);
					data.SetDirty(column);
				}
			}
			reader.ReadEndElement();
		}

		/// <summary>Writes one element per column that is not null.</summary>
		public void WriteXml(XmlWriter writer)
		{
			ComponentDataBase data = Data;
			if (data == null)
				return;
			foreach (string column in data.ColumnNames)
			{
				if (IsNull(column))
					continue;
				writer.WriteElementString(column, (string)ComponentDataBase.ConvertValue(data.GetField(column), typeof(string)));
			}
		}

		/// <summary>Drops the cached children.</summary>
		public void Dispose()
		{
			m_children.Clear();
		}

		#endregion
	}
}
